/*
 * Tests the data controls and stores around items, each against a new data folder: the evaluation
 * version's item limit, combo lists, category selection, document storage with its copies and
 * opening, the event journal, and the properties dialog. Items are created with only their file id
 * set, so a test can put rows in the current file or in another one and check that only the
 * current file's rows count. Find and Inner reach controls inside composite controls by name or by
 * type. Dialogs are answered in advance through TestEnv.Answer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Archives;
using Xunit;

namespace Tests
{
	public class DataCtlTests
	{
		public DataCtlTests()
		{
			TestEnv.NewDataFolder();
		}

		/// <summary>
		/// Adds an ITEM with only Id_File set and returns its id.
		/// </summary>
		private static int NewItem(int _Id_File)
		{
			int _Id = DB.Tools.AddNewEmptyRecord("ITEM");
			DB.Direct.SetField("ITEM", "Id_File", _Id, _Id_File);
			return _Id;
		}

		/// <summary>
		/// Searches the whole control tree by name and takes the first match. It throws if nothing
		/// matches.
		/// </summary>
		private static T Find<T>(Control _Parent, string _Name) where T : Control
		{
			return (T)_Parent.Controls.Find(_Name, true)[0];
		}

		/// <summary>
		/// Returns the first direct child of type T, such as the ComboBox held inside a
		/// DataComboBox.
		/// </summary>
		private static T Inner<T>(Control _Ctrl) where T : Control
		{
			return _Ctrl.Controls.OfType<T>().First();
		}

		[Fact]
		public void SharewareAllowsTwentyItemsPerFile()
		{
			Assert.Equal(20, SharewareLib.Data.Limitation[0].MaxRecord);
			// Nineteen items go into the current file and one into the next file id. That last one
			// must not count, so adding is still allowed.
			int _First = NewItem(AppLib.AppData.Id_File);
			for (int i = 1; i < 19; i++) NewItem(AppLib.AppData.Id_File);
			NewItem(AppLib.AppData.Id_File + 1);
			Assert.True(SharewareLib.Key.IsShareware());
			Assert.True(SharewareLib.Demo.CanAdd());

			// Duplicating three copies stops at the limit, with the evaluation message.
			BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", false);
			string _Msg = null;
			TestEnv.Answer(DialogResult.OK, f => _Msg = f.Text);
			// Three copies are asked for, but only one is made: that copy is the twentieth item of
			// the file. The next attempt shows a message whose window title is the software name,
			// and adding is refused from then on.
			Assert.Single(Item.Data.Duplicate.Start(_First, Item.Data.Duplicate.XmlItemModel, 3, true));
			Assert.Equal(SharewareLib.Data.SoftwareName, _Msg);
			Assert.False(SharewareLib.Demo.CanAdd());
			Assert.Equal(20L, DB.Command.ExeScalar("COUNT(*)", "[ITEM]", "[Id_File]=" + AppLib.AppData.Id_File, ""));
		}

		[Fact]
		public void EnterItemCombosAreFilledFromTheFileComboItems()
		{
			// The stored list mixes CRLF, LF and an empty line. The combo shows the non-empty
			// entries sorted, and the entry stored for the other file is left out.
			DBComboBox.SetListText(AppLib.AppData.Id_File, "Item_Author", "Hugo\r\nZola\n\nBalzac");
			DBComboBox.SetListText(AppLib.AppData.Id_File + 1, "Item_Author", "Autre");
			var _Ctrl = new PeldeNex.Archives.Components.EnterItemCtrl();
			_Ctrl.RefreshComboBox();
			ComboBox _Cb = Inner<ComboBox>(Find<MiscCtrl.DataComboBox>(_Ctrl, "Cb_Author"));
			Assert.Equal(new[] { "Balzac", "Hugo", "Zola" }, _Cb.Items.Cast<object>().Select(o => o.ToString()).ToArray());
		}

		[Fact]
		public void SelectCategoryGivesIdAndFullPath()
		{
			// Rows 7 and 8 belong to the current file, and row 9 to file 999.
			DB.Command.ExecuteNonQuery("INSERT INTO TREE_CATEGORY (Id, Id_File, NodeTitle, NodeLevel, NodePos, NodeFullPath) VALUES (7, " + AppLib.AppData.Id_File + ", 'Factures', 0, 0, 'Factures'), (8, " + AppLib.AppData.Id_File + ", '2008', 1, 1, 'Factures\\2008'), (9, 999, 'Autre', 0, 0, 'Autre')");
			var _Ctrl = new MiscCtrl.SelectCategoryCtrl();
			int _Changed = 0;
			// Setting Id to 8 raises SelectionChanged once. Setting Id to 9, a row of another
			// file, leaves the control at -1 with an empty path.
			_Ctrl.SelectionChanged += delegate { _Changed++; };
			_Ctrl.Id = 8;
			Assert.Equal(8, _Ctrl.Id);
			Assert.Equal("Factures\\2008", _Ctrl.FullPath);
			Assert.Equal(1, _Changed);
			_Ctrl.Id = 9;
			Assert.Equal(-1, _Ctrl.Id);
			Assert.Equal("", _Ctrl.FullPath);
		}

		/// <summary>
		/// Where the desktop's program would open a document: a stand-in xdg-open that writes down its argument.
		/// </summary>
		private static string FakeXdgOpen()
		{//{{{
			// The script lives in a fake-bin folder under the temp path and appends its first
			// argument to opened.txt there.
			string _Bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fake-bin")).FullName;
			string _Log = Path.Combine(_Bin, "opened.txt");
			File.WriteAllText(Path.Combine(_Bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + _Log + "\"\n");
			// The script must be executable before it can be run from PATH, so chmod is awaited
			// first.
			System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(_Bin, "xdg-open") + "\"").WaitForExit();
			// The old log is deleted so that the line count below covers only this test's
			// openings.
			File.Delete(_Log);
			// Putting the folder first on PATH makes this xdg-open the one that is found.
			Environment.SetEnvironmentVariable("PATH", _Bin + ":" + Environment.GetEnvironmentVariable("PATH"));
			return _Log;
		}//}}}

		[Fact]
		public void DocumentsAreStoredCopiedByDuplicateAndRemovedWithTheItem()
		{
			BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", false);
			int _Item = NewItem(AppLib.AppData.Id_File);
			string _Src = Path.Combine(Path.GetTempPath(), "facture.pdf");
			File.WriteAllText(_Src, "%PDF contenu");
			string _Img = Path.Combine(Path.GetTempPath(), "photo.png");
			new Bitmap(8, 8).Save(_Img);
			// The same PDF source is stored in the PDF store and again as a plain file, along with
			// the image. Each Add returns the new row's id, which also names the stored file.
			int _Pdf = MiscCtrl.Ged_Pdf.Store.Add(AppLib.AppData.Id_File, _Item, Item.Tag(), _Src);
			int _Image = MiscCtrl.Ged_Images.Store.Add(AppLib.AppData.Id_File, _Item, Item.Tag(), _Img);
			MiscCtrl.Ged_Files.Store.Add(AppLib.AppData.Id_File, _Item, Item.Tag(), _Src);
			Assert.True(File.Exists(Location.DataPdfFilesPath() + "file" + _Pdf + ".f"));
			// The image is stored in the data folder under its real separators, not as a file named with backslashes.
			string _ImagesDir = Location.DataImagesPath().Replace('\\', '/');
			Assert.Equal(new[] { _ImagesDir + "Doc" + _Image + ".jpg" }, Directory.GetFiles(_ImagesDir));

			// One copy is made, without code increment. The copy must get document rows and files
			// of its own.
			int _Copy = Item.Data.Duplicate.Start(_Item, Item.Data.Duplicate.XmlItemModel, 1, false)[0];
			var _Ged = new MiscCtrl.GedTabsCtrl { DataTag = Item.Tag(), Id_File = AppLib.AppData.Id_File, Id_Ref = _Copy };
			_Ged.RefreshData();
			TabControl _Tabs = _Ged.Controls.OfType<TabControl>().First();
			// Every tab title ends with (1), because the copy has one document of each kind.
			Assert.All(_Tabs.TabPages.Cast<TabPage>(), p => Assert.EndsWith("(1)", p.Text));
			int _PdfCopy = Convert.ToInt32(MiscCtrl.Ged_Pdf.Store.List(AppLib.AppData.Id_File, _Copy, Item.Tag()).Rows[0]["Id"]);
			Assert.Equal("%PDF contenu", File.ReadAllText(MiscCtrl.Ged_Pdf.Store.Extract(_PdfCopy)));
			// The image is copied on disk as well, so the images folder now holds two files.
			Assert.Equal(2, Directory.GetFiles(_ImagesDir).Length);

			// Ouvrir hands each extracted document on to the desktop's program.
			string _Log = FakeXdgOpen();
			Form _Form = new Form();
			_Form.Controls.Add(_Ged);
			_Form.Show();
			// On each tab the first document is selected and Ouvrir is pressed, so three documents
			// are opened in tab order.
			foreach (TabPage _Page in _Tabs.TabPages)
			{
				_Tabs.SelectedTab = _Page;
				_Page.Controls.OfType<ListView>().First().Items[0].Selected = true;
				_Page.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Ouvrir").PerformClick();
			}
			// The script runs in its own process, so the log is polled for up to five seconds (50
			// × 100 ms) until it holds three lines.
			for (int i = 0; i < 50 && (!File.Exists(_Log) || File.ReadAllLines(_Log).Length < 3); i++) System.Threading.Thread.Sleep(100);
			string[] _Opened = File.ReadAllLines(_Log);
			// The PDF is extracted to the temp folder under its first name. The image opens from
			// the images folder under the id that follows the source image, which is the copy's.
			Assert.Equal(Path.GetTempPath() + "facture.pdf", _Opened[0]);
			Assert.Equal(_ImagesDir + "Doc" + (_Image + 1) + ".jpg", _Opened[1]);
			Assert.Equal(3, _Opened.Length);
			_Form.Dispose();

			// Deleting the copy removes its three document rows and files, while the source's PDF
			// and image stay.
			Item.Delete(_Copy);
			Assert.Equal(3, DB.Command.RecordCount("DOCUMENTPDF") + DB.Command.RecordCount("DOCUMENTIMG") + DB.Command.RecordCount("DOCUMENTFILE"));
			Assert.False(File.Exists(MiscCtrl.Ged_Pdf.Store.FilePath(_PdfCopy)));
			Assert.True(File.Exists(MiscCtrl.Ged_Pdf.Store.FilePath(_Pdf)));
			Assert.Equal(new[] { _ImagesDir + "Doc" + _Image + ".jpg" }, Directory.GetFiles(_ImagesDir));
		}

		[Fact]
		public void JournalListsTheItemEntriesOfTheFile()
		{
			int _Item = NewItem(AppLib.AppData.Id_File);
			// Four journal rows are added: two for the item in the current file, one for another
			// item, and one with the same item id in file 999. Only the first two may be listed,
			// newest first.
			DB.Command.ExecuteNonQuery("INSERT INTO EVENTJOURNAL (Id_File, Id_Ref, EventDate, EventDesc) VALUES (" + AppLib.AppData.Id_File + ", " + _Item + ", '2020-01-02', 'Prêté'), (" + AppLib.AppData.Id_File + ", " + _Item + ", '2021-01-02', 'Rendu'), (" + AppLib.AppData.Id_File + ", " + (_Item + 1) + ", '2021-01-02', 'Autre'), (999, " + _Item + ", '2021-01-02', 'Autre dossier')");
			var _Journal = new MiscCtrl.EventJournalListCtrl { RefId = _Item };
			_Journal.CreateDataSet();
			_Journal.RefreshList(-1);
			ListView _List = Inner<ListView>(_Journal);
			Assert.Equal(new[] { "Rendu", "Prêté" }, _List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());

			// Item.Delete removes only the item's two entries, so the other two rows remain.
			Item.Delete(_Item);
			_Journal.RefreshList(-1);
			Assert.Empty(_List.Items);
			Assert.Equal(2, DB.Command.RecordCount("EVENTJOURNAL"));
		}

		[Fact]
		public void PropertiesSavedAreReadBackAndByCodeCounter()
		{
			string _Page = null;
			bool _Masked = false;
			// The callback works in the properties window. It records the page that opened and
			// whether the password box is masked, sets prefix ARC and counter 42, an SMTP host,
			// and turns off the delete confirmation. Then it calls the OK handler.
			TestEnv.Answer(DialogResult.OK, f =>
			{
				_Page = Find<MiscCtrl.TreePanelsCtrl>(f, "TreePanelsCtrl").SelectPage;
				_Masked = Find<TextBox>(f, "Ed_Smtp_PassWord").PasswordChar != '\0';
				Find<TextBox>(f, "Ed_ItemPrefix").Text = "ARC";
				Find<NumericUpDown>(f, "Ed_ItemCounter").Value = 42;
				Find<ComboBox>(f, "Cb_Smtp_Host").Text = "smtp.exemple.fr";
				Find<CheckBox>(f, "CheckBox_ConfirmMsg_Delete_Item").Checked = false;
				f.GetType().GetMethod("Btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
			});
			// Show with a page name opens on that page and returns true after OK. The code counter
			// then reads prefix and counter joined, ARC42.
			Assert.True(Dialog.EnterProperties.Show("internet_smtp"));
			Assert.Equal("internet_smtp", _Page);
			Assert.True(_Masked);
			Assert.Equal("ARC42", CodeCounter.CurrentString("Item"));
			Assert.False(BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", true));

			string _Host = null;
			// Cancel makes Show return false, and the host saved earlier is shown again when the
			// window reopens.
			TestEnv.Answer(DialogResult.Cancel, f => _Host = Find<ComboBox>(f, "Cb_Smtp_Host").Text);
			Assert.False(Dialog.EnterProperties.Show());
			Assert.Equal("smtp.exemple.fr", _Host);
		}
	}
}
