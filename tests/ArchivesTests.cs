/*
 * Runs the archives program against a new data folder for each test, since xUnit builds a new
 * instance of the class per test and the constructor prepares the folder. Items are added field by
 * field and the tests then check database helpers, settings, tree texts, navigation, and the main
 * window with its tree, editor, search window and tree dialogs. Private fields and handlers are
 * reached through reflection. Dialogs that open along the way are answered in advance with
 * TestEnv.Answer, whose callback gets the opened form so the test can work in it before it closes.
 * Several assertions depend on the order in which items are added, because codes, ids and tree
 * positions follow that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Archives;
using Xunit;

namespace Tests
{
	public class ArchivesTests
	{
		public ArchivesTests()
		{
			TestEnv.NewDataFolder();
		}

		/// <summary>
		/// Adds an ITEM row to the current file, sets Code, Title, Designation (given the title
		/// too) and Id_Category one field at a time, and returns the new id so callers can compare
		/// ids in the order they were added.
		/// </summary>
		private static int NewItem(string _Code, string _Title, int _Id_Category)
		{
			int _Id = DB.Tools.AddNewEmptyRecord("ITEM");
			DB.Direct.SetField("ITEM", "Id_File", _Id, AppLib.AppData.Id_File);
			DB.Direct.SetField("ITEM", "Code", _Id, _Code);
			DB.Direct.SetField("ITEM", "Title", _Id, _Title);
			DB.Direct.SetField("ITEM", "Designation", _Id, _Title);
			DB.Direct.SetField("ITEM", "Id_Category", _Id, _Id_Category);
			return _Id;
		}

		[Fact]
		public void FirstStartCreatesTheDataBaseAndItsFile()
		{
			// The stored path uses backslashes, so they are mapped to '/' before the file system
			// is asked.
			Assert.True(File.Exists(Location.DataBaseFileName().Replace('\\', '/')));
			Assert.Equal(1, CommonLib.UserFile.Count());
			Assert.Equal("Mes archives", CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File));
			// A second start keeps the same file.
			fMain.OpenDataBase();
			// Opening the database again must not add a second USERFILE row.
			Assert.Equal(1, DB.Command.RecordCount("USERFILE"));
		}

		[Fact]
		public void DeleteAllEmptiesTablesStoresAndCounter()
		{
			// The item is given code DOC1 and the counter is advanced once; after DeleteAll the
			// counter is expected to read DOC1.
			NewItem("DOC1", "Facture", -1);
			CodeCounter.IncInDataBase("Item");
			// A file in the images folder lets the test check that DeleteAll also empties the
			// stored documents on disk.
			File.WriteAllText(Location.DataImagesPath() + "Doc1.jpg", "x");
			Assert.True(PeldeNex.Archives.Data.DeleteAll());
			Assert.Equal(0, DB.Command.RecordCount("ITEM"));
			Assert.Equal(0, DB.Command.RecordCount("USERFILE"));
			Assert.Empty(Directory.GetFiles(Location.DataImagesPath()));
			Assert.Equal("DOC1", CodeCounter.CurrentString("Item"));
		}

		[Fact]
		public void DemoDataBaseAndGString()
		{
			// A new database is not a demo, but once the file title is 'Exemple de dossier' and an
			// item with no code exists, IsDemoDataBase returns true.
			Assert.False(PeldeNex.Archives.Data.IsDemoDataBase());
			DB.Direct.SetField("USERFILE", "Title", AppLib.AppData.Id_File, "Exemple de dossier");
			NewItem("", "Facture EDF", -1);
			Assert.True(PeldeNex.Archives.Data.IsDemoDataBase());
			// SetGString is called twice, and the expected string still holds each entry once: the
			// demo flag, then one count for each of four tables, each entry ending in '%%'. So the
			// string is rebuilt each time, not appended to.
			PeldeNex.Archives.Data.SetGString();
			PeldeNex.Archives.Data.SetGString();
			Assert.Equal("DEMODB=True%%Count_USERFILE=1%%Count_ITEM=1%%Count_TREE_CATEGORY=0%%Count_TREE_LOCATION=0%%", AppLib.SoftwareDesc.GString);
		}

		[Fact]
		public void ConfigIsSavedAndLoadedThroughTheRegistry()
		{
			AppLib.SoftwareDesc.SoftName = "Archives tests " + Guid.NewGuid().ToString("N");
			Config.MainFormWidth = 812;
			Config.MainFormMaximized = true;
			Config.Save();
			// Both values are reset before Load, so the assertions pass only if Load brings back
			// what Save wrote.
			Config.MainFormWidth = 0;
			Config.MainFormMaximized = false;
			Config.Load();
			Assert.Equal(812, Config.MainFormWidth);
			Assert.True(Config.MainFormMaximized);
		}

		[Fact]
		public void TreeOrderSettingAndTexts()
		{
			// With no TreeOrder stored, items sort by code then title. Once a TreeOrder string is
			// stored for the file, GetOrderFields returns it as it is.
			Assert.Equal("[Code], [Title]", MainTree.GetOrderFields());
			BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Title], [Code], [ReleaseDate]");
			Assert.Equal("[Title], [Code], [ReleaseDate]", MainTree.GetOrderFields());

			// The tree text joins code and title with ' - ' and adds the third value in
			// parentheses with no space. If all three are empty, a fixed placeholder text is used.
			Assert.Equal("A12 - Lamp(1999)", Item.Desc.Tree.ToString("A12", "Lamp", "1999"));
			Assert.Equal("Désignation inconnue", Item.Desc.Tree.ToString("", "", ""));
			// GetDesignation puts the third value in parentheses after a space. The overload that
			// takes an id returns only the title when the item's code is empty.
			Assert.Equal("A12 - Lamp (X)", Item.GetDesignation("A12", "Lamp", "X", ""));
			Assert.Equal("Lamp", Item.GetDesignation(NewItem("", "Lamp", -1)));
			// Alias.ToString gives ' as <name>' only when its flag is true. When the flag is false
			// it returns an empty string and ignores the third argument.
			Assert.Equal(" as Total", Sql.Alias.ToString(true, "Total", ""));
			Assert.Equal("", Sql.Alias.ToString(false, "Total", " as X"));
			Assert.Equal("Sociétés de maintenance", Types.Company.ToString(Types.Company.Item.Maintenance, true));
			Assert.Equal(Types.Company.Item.Supplier, Types.Contract.GetCompanyType(Types.Contract.Item.Guarantee));
		}

		[Fact]
		public void NavigationFollowsTheOrderInsideTheFile()
		{
			// Items are added as B, A, C so that id order differs from code order, and every
			// navigation call must follow [Code].
			int _B = NewItem("B", "b", -1), _A = NewItem("A", "a", -1), _C = NewItem("C", "c", -1);
			string _Where = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File;
			Assert.Equal(_A, DB.Command.GetFirstId("[ITEM]", _Where, "[Code]"));
			Assert.Equal(_C, DB.Command.GetLastId("[ITEM]", _Where, "[Code]"));
			Assert.Equal(_B, DB.Command.GetNextId("[ITEM]", _Where, "[Code]", _A));
			Assert.Equal(_A, DB.Command.GetPriorId("[ITEM]", _Where, "[Code]", _B));
			// Précédent on the first item stays on it.
			Assert.Equal(_A, DB.Command.GetPriorId("[ITEM]", _Where, "[Code]", _A));

			// Supprimer leaves the editor on an existing item, or empty when none is left.
			BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", false);
			// The editor sorts by [Code] like the queries above, and the Delete_Item confirmation
			// was just turned off, so the delete handler opens no dialog.
			var _Editor = new PeldeNex.Archives.Components.EnterItemCtrl { OrderBy = "[Code]" };
			_Editor.DataInitialization();
			// The private menu handler is called through reflection with a null sender, as if the
			// menu item had been clicked.
			System.Reflection.MethodInfo _Delete = _Editor.GetType().GetMethod("Menu_Delete_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			List<int> _Shown = new List<int>();
			// Deleting A leaves the editor on its next item, B. Deleting C, the last, falls back
			// to its prior, B. Deleting B, the only one left, leaves -1. That gives B, B, -1.
			foreach (int _Id in new[] { _A, _C, _B })
			{
				_Editor.Set(_Id);
				_Delete.Invoke(_Editor, new object[] { null, EventArgs.Empty });
				_Shown.Add(_Editor.Id);
			}
			Assert.Equal(new[] { _B, _B, -1 }, _Shown);
		}

		/// <summary>
		/// Reads a private instance field by name. If no such field exists, GetField returns null
		/// and the call throws.
		/// </summary>
		private static T Field<T>(object _Ctrl, string _Name)
		{
			return (T)_Ctrl.GetType().GetField(_Name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_Ctrl);
		}

		[Fact]
		public void ItemPostedInTheEditorShowsInTheTreeAndDuplicates()
		{
			// Categories and locations are added through EnterTree. The returned node's Name holds
			// the new row's id as text, which is why it is converted.
			int _Id_Category = Convert.ToInt32(new EnterTree("TREE_CATEGORY").AddNode(null, "Papiers").Name);
			string _Mail = new EnterTree("TREE_CATEGORY").AddNode(null, "Courrier").Name;
			int[] _Places = { Convert.ToInt32(new EnterTree("TREE_LOCATION").AddNode(null, "Cave").Name), Convert.ToInt32(new EnterTree("TREE_LOCATION").AddNode(null, "Grenier").Name) };
			fMain _Main = new fMain();
			_Main.Show();
			// The tree sits inside the main window's MainTreeCtrl field. Its top nodes are used by
			// index: 2 holds all items, 1 the categories and 0 the locations, as the later
			// assertions show.
			TreeView _Tree = Field<TreeView>(Field<Control>(_Main, "MainTreeCtrl"), "TreeView");
			// The all-items node is selected and the category node expanded before adding, and the
			// new item is expected to appear under both.
			_Tree.SelectedNode = _Tree.Nodes[2];
			_Tree.Nodes[1].Expand();
			PeldeNex.Archives.Components.EnterItemCtrl _Editor = Field<PeldeNex.Archives.Components.EnterItemCtrl>(_Main, "EnterItemCtrl");
			// Btn_Add starts a new item in the editor. The designation and category are then
			// filled in, and SaveData posts them.
			Field<Button>(_Main, "Btn_Add").PerformClick();
			Field<Control>(_Editor, "Cb_Designation").Text = "Facture EDF";
			MiscCtrl.SelectCategoryCtrl _Category = Field<MiscCtrl.SelectCategoryCtrl>(_Editor, "SelectCategoryCtrl");
			_Category.Id = _Id_Category;
			_Editor.SaveData();

			Assert.Equal("Facture EDF", DB.Direct.GetField("ITEM", "Designation", _Editor.Id));
			Assert.Equal((long)_Id_Category, DB.Direct.GetField("ITEM", "Id_Category", _Editor.Id));
			// The saved item shows under the expanded "Tous" and its category, and moves with its category.
			Assert.Equal("DOC1 - Facture EDF", _Tree.Nodes[2].Nodes[0].Text.Substring(0, 18));
			Assert.Single(_Tree.Nodes[1].Nodes[_Id_Category.ToString()].Nodes);
			// Saving again with the other category must move the node: the first category's node
			// becomes empty and the second gets the item.
			_Category.Id = Convert.ToInt32(_Mail);
			_Editor.SaveData();
			Assert.Empty(_Tree.Nodes[1].Nodes[_Id_Category.ToString()].Nodes);
			Assert.Single(_Tree.Nodes[1].Nodes[_Mail].Nodes);

			TestEnv.Answer(DialogResult.Yes);
			// The Yes answer is for the confirmation that Duplicate asks. Two copies with code
			// incrementing get DOC2 and DOC3.
			int[] _Copies = Item.Data.Duplicate.Start(_Editor.Id, Item.Data.Duplicate.XmlItemModel, 2, true);
			Assert.Equal(new object[] { "DOC2", "DOC3" }, Array.ConvertAll(_Copies, i => DB.Direct.GetField("ITEM", "Code", i)));
			// Without "Incrémenter le code" the copy keeps the source's code and the counter stays.
			TestEnv.Answer(DialogResult.Yes);
			// One copy without incrementing keeps DOC1, and the counter still reads DOC4, as it
			// did after the two incremented copies.
			Assert.Equal("DOC1", DB.Direct.GetField("ITEM", "Code", Item.Data.Duplicate.Start(_Editor.Id, Item.Data.Duplicate.XmlItemModel, 1, false)[0]));
			Assert.Equal("DOC4", CodeCounter.CurrentString("Item"));

			// Rows deleted side by side elsewhere all leave the tree when it is refreshed.
			PeldeNex.Archives.Components.MainTreeCtrl _TreeCtrl = Field<PeldeNex.Archives.Components.MainTreeCtrl>(_Main, "MainTreeCtrl");
			// After refreshing, the all-items node lists four items: the source and its three
			// copies.
			_TreeCtrl.UpdateItemsInTree();
			Assert.Equal(4, _Tree.Nodes[2].Nodes.Count);
			// Rows are deleted straight in the database, so only the three Update calls can bring
			// the tree back in line. The source and the DOC1 copy remain, and the category and
			// location nodes empty.
			foreach (int _Id in _Copies) DB.Command.DeleteRecord("ITEM", _Id);
			DB.Command.DeleteRecord("TREE_CATEGORY", _Id_Category);
			DB.Command.DeleteRecord("TREE_CATEGORY", Convert.ToInt32(_Mail));
			foreach (int _Id in _Places) DB.Command.DeleteRecord("TREE_LOCATION", _Id);
			_TreeCtrl.UpdateItemsInTree();
			_TreeCtrl.UpdateCategoryNodes();
			_TreeCtrl.UpdateLocationNodes();
			Assert.Equal(2, _Tree.Nodes[2].Nodes.Count);
			Assert.Empty(_Tree.Nodes[1].Nodes);
			Assert.Empty(_Tree.Nodes[0].Nodes);
			_Main.Dispose();
		}

		/// <summary>
		/// Calls a private instance method by name with the given arguments, which lets the test
		/// raise events the way the controls would.
		/// </summary>
		private static void Invoke(object _Ctrl, string _Method, params object[] _Args)
		{
			_Ctrl.GetType().GetMethod(_Method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Ctrl, _Args);
		}

		[Fact]
		public void SearchOpensAnItemInItsWindowAndClosingBringsTheSelectedOneToTheEditor()
		{
			int _Id = NewItem("A", "Lettre", -1);
			fMain _Main = new fMain();
			_Main.Show();
			bool _SearchEnabled = false, _Refused = false, _Listed = false;
			// The OK answer is for the search window that the menu click below opens. Its callback
			// runs the whole search scenario while that window is shown and stores the results in
			// flags, which are checked after it closes.
			TestEnv.Answer(DialogResult.OK, s =>
			{
				// Ticking the date box alone (as Mono's picker does it, on the mouse) enables Rechercher.
				DateTimePicker _Picker = s.Controls.Find("DateTime_ReleaseDate", true)[0].Controls.OfType<DateTimePicker>().First();
				// CheckBoxRect is read through reflection because it is not public. The click goes
				// to its centre through OnMouseDown and OnMouseUp, so the box is ticked the way a
				// mouse click would tick it.
				Rectangle _Box = (Rectangle)typeof(DateTimePicker).GetProperty("CheckBoxRect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_Picker);
				MouseEventArgs _Click = new MouseEventArgs(MouseButtons.Left, 1, _Box.X + _Box.Width / 2, _Box.Y + _Box.Height / 2, 0);
				Invoke(_Picker, "OnMouseDown", _Click);
				Invoke(_Picker, "OnMouseUp", _Click);
				_SearchEnabled = s.Controls.Find("Btn_Search", true)[0].Enabled;

				// A double click opens the item's window: OK with no designation is refused, then the title is saved.
				Control _List = s.Controls.Find("ItemListCtrl", true)[0];
				// This answer is armed before the double click so that the item window the click
				// opens gets these steps. The inner OK answers the message shown when OK is
				// pressed with an empty designation.
				TestEnv.Answer(DialogResult.OK, f =>
				{
					Control _Designation = f.Controls.Find("Cb_Designation", true)[0];
					Button _Ok = f.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "OK");
					_Designation.Text = "";
					TestEnv.Answer(DialogResult.OK);
					_Ok.PerformClick();
					// A refused OK shows up as the window's DialogResult staying None while the
					// stored designation is still 'Lettre'.
					_Refused = f.DialogResult == DialogResult.None && DB.Direct.GetField("ITEM", "Designation", _Id).ToString() == "Lettre";
					_Designation.Text = "Lettre";
					f.Controls.Find("Cb_Title", true)[0].Text = "Relevé 2020";
					_Ok.PerformClick();
				});
				// Cell (0, 0) is the only listed row, the item created at the start of the test.
				Invoke(_List, "Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
				_Listed = ((DataGridView)_List.Controls.OfType<DataGridView>().First()).Rows[0].Cells["Title"].Value.ToString() == "Relevé 2020";
				// Btn_Ok_Click is called with Btn_Close as sender. Closing this way brings the
				// selected item into the main editor, which the last assertion checks.
				Invoke(s, "Btn_Ok_Click", s.Controls.Find("Btn_Close", true)[0], EventArgs.Empty);
			});
			((ToolStripMenuItem)Field<MenuStrip>(_Main, "Menu_Main").Items[1]).DropDownItems[1].PerformClick();
			Assert.True(_SearchEnabled);
			Assert.True(_Refused);
			Assert.True(_Listed);
			Assert.Equal("Relevé 2020", DB.Direct.GetField("ITEM", "Title", _Id));
			Assert.Equal(_Id, Field<PeldeNex.Archives.Components.EnterItemCtrl>(_Main, "EnterItemCtrl").Id);
			_Main.Dispose();
		}

		[Fact]
		public void DeletingACategoryMovesItsItemsAway()
		{
			// The child 'Factures' under 'Papiers' gets a full path joined with a backslash.
			// Deleting the parent removes both rows, and the item's category then reads back as
			// -1.
			EnterTree _Form = new EnterTree("TREE_CATEGORY");
			TreeNode _Papers = _Form.AddNode(null, "Papiers");
			TreeNode _Bills = _Form.AddNode(_Papers, "Factures");
			int _Id_Bills = Convert.ToInt32(_Bills.Name);
			Assert.Equal("Papiers\\Factures", DB.Direct.GetField("TREE_CATEGORY", "NodeFullPath", _Id_Bills));
			int _Item = NewItem("A", "a", _Id_Bills);
			_Form.DeleteNode(_Papers);
			Assert.Equal(0, DB.Command.RecordCount("TREE_CATEGORY"));
			Assert.Equal(-1L, DB.Direct.GetField("ITEM", "Id_Category", _Item));
			_Form.Dispose();

			// Outils > Localisations from the main window: the pending edit is asked about first, the location is
			// deleted without a question when its confirmation is off, and the editor then shows the item as stored.
			int _Cave = Convert.ToInt32(new EnterTree("TREE_LOCATION").AddNode(null, "Cave").Name);
			DB.Direct.SetField("ITEM", "Id_Location", _Item, _Cave);
			BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", false);
			fMain _Main = new fMain();
			_Main.Show();
			PeldeNex.Archives.Components.EnterItemCtrl _Editor = Field<PeldeNex.Archives.Components.EnterItemCtrl>(_Main, "EnterItemCtrl");
			_Editor.Set(_Item);
			Field<Control>(_Editor, "Cb_Title").Text = "Relevés";
			bool _Asked = false;
			// The answers are nested. Yes is for the question about the pending edit. OK is for
			// the locations dialog, in which the first node is selected and Supprimer is pressed.
			// No is for any further question, which would set _Asked.
			TestEnv.Answer(DialogResult.Yes, q => TestEnv.Answer(DialogResult.OK, d =>
			{
				TestEnv.Answer(DialogResult.No, m => _Asked = true);
				((EnterTree)d).TreeView.SelectedNode = ((EnterTree)d).TreeView.Nodes[0];
				foreach (Control _Btn in d.Controls.OfType<FlowLayoutPanel>().First().Controls) if (_Btn.Text == "Supprimer") ((Button)_Btn).PerformClick();
			}));
			((ToolStripMenuItem)Field<MenuStrip>(_Main, "Menu_Main").Items[2]).DropDownItems[1].PerformClick();
			bool _AskedInDialog = _Asked;
			// If no question came while the dialog was open, the No answer is still armed, so an
			// empty modal form is shown to use it up before the test goes on.
			if (!_AskedInDialog) using (Form _Unused = new Form()) _Unused.ShowDialog();
			Assert.False(_AskedInDialog);
			// The Yes answer saved the pending title before the dialog opened. The editor then
			// shows no location, and saving stores -1.
			Assert.Equal("Relevés", DB.Direct.GetField("ITEM", "Title", _Item));
			Assert.Equal(-1, Field<MiscCtrl.SelectLocationCtrl>(_Editor, "SelectLocationCtrl").Id);
			_Editor.SaveData();
			Assert.Equal(-1L, DB.Direct.GetField("ITEM", "Id_Location", _Item));
			_Main.Dispose();
		}
	}
}
