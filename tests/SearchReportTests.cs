/*
 * Tests for item search, export and import, sheet reports, e-mail sending and file import. Each
 * test first calls TestEnv.NewDataFolder, then adds rows with AddItem. It then registers When
 * handlers before the call that opens a dialog, because that call blocks until the dialog closes.
 * The helpers tie this together: When answers windows from a UI timer, CodesOfFile reads back the
 * current file's codes, and SmtpReceiver captures a single mailed message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Archives;
using PeldeNex.Archives.Components;
using Xunit;

namespace Tests
{
	public class SearchReportTests
	{
		#region Helpers
		/// <summary>
		/// Creates an empty ITEM record, sets four fields and returns its id; an aIdFile of 0 means
		/// the current file, while a value such as Id_File + 100 puts the row in another file that
		/// file-limited queries must skip.
		/// </summary>
		private static int AddItem(string aCode, string aDesignation, string aTitle, int aIdFile = 0)
		{
			int _Id = DB.Tools.AddNewEmptyRecord("ITEM");
			DB.Direct.SetField("ITEM", "Id_File", _Id, aIdFile != 0 ? aIdFile : AppLib.AppData.Id_File);
			DB.Direct.SetField("ITEM", "Code", _Id, aCode);
			DB.Direct.SetField("ITEM", "Designation", _Id, aDesignation);
			DB.Direct.SetField("ITEM", "Title", _Id, aTitle);
			return _Id;
		}

		/// <summary>
		/// Runs aAct on the first open form that aMatch accepts, from a timer of the UI thread (so
		/// also while a modal dialog runs).
		/// </summary>
		private static void When(Func<Form, bool> aMatch, Action<Form> aAct)
		{
			// A Windows Forms timer ticks on the UI thread, so it can see forms opened by a modal
			// loop; it polls every 100 ms until a match appears.
			System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 100 };
			_Timer.Tick += (s, e) =>
			{
				Form _Form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && aMatch(f));
				if (_Form == null) return;
				// Stopping before aAct keeps the action to a single run, even if the form stays
				// open.
				_Timer.Stop();
				aAct(_Form);
			};
			_Timer.Start();
		}

		private static bool IsMessageBox(Form aForm)
		{
			// Matches by runtime type name, so any form whose class is named MessageBoxForm
			// counts.
			return aForm.GetType().Name == "MessageBoxForm";
		}

		private static string CodesOfFile()
		{
			// Joins the current file's codes in code order, giving strings such as "A1,A2,A4" for
			// the tests to compare.
			return DB.Command.ExeScalar("group_concat([Code])", "(SELECT [Code] FROM [ITEM] WHERE [Id_File]=" + AppLib.AppData.Id_File + " ORDER BY [Code])", "", "").ToString();
		}

		private static string NewTempDir()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>
		/// A one-message SMTP receiver on 127.0.0.1: it keeps what follows DATA.
		/// </summary>
		private class SmtpReceiver
		{
			/// <summary>
			/// Port 0 lets the system pick a free port, which Port reads back from the started
			/// listener.
			/// </summary>
			private TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			public string Data = "";
			public bool Connected = false;
			public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

			public SmtpReceiver()
			{
				Listener.Start();
				// A background thread, so a test that never connects does not keep the process
				// alive; it accepts one client only.
				new Thread(Run) { IsBackground = true }.Start();
			}

			private void Run()
			{
				using (TcpClient _Client = Listener.AcceptTcpClient())
				{
					// Set as soon as a client is accepted; the refusal test checks that it stays
					// false.
					Connected = true;
					StreamReader _In = new StreamReader(_Client.GetStream(), Encoding.ASCII);
					StreamWriter _Out = new StreamWriter(_Client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
					_Out.WriteLine("220 localhost");
					string _Line;
					while ((_Line = _In.ReadLine()) != null)
					{
						// The verb is the first space-separated word, upper-cased; any verb other
						// than DATA or QUIT gets "250 ok".
						string _Verb = _Line.Split(' ')[0].ToUpperInvariant();
						if (_Verb == "DATA")
						{
							_Out.WriteLine("354 go on");
							StringBuilder _Data = new StringBuilder();
							while ((_Line = _In.ReadLine()) != null && _Line != ".") _Data.AppendLine(_Line);
							Data = _Data.ToString();
							_Out.WriteLine("250 ok");
						}
						else if (_Verb == "QUIT") { _Out.WriteLine("221 bye"); break; }
						else _Out.WriteLine("250 ok");
					}
				}
				// Frees the port once the single session ends.
				Listener.Stop();
			}
		}
		#endregion

		/// <summary>
		/// Filter Designation "Liv" plus keywords "rouge noir" leave only A1: A2 lacks "rouge", B1
		/// is a Disque, and A3 belongs to another file.
		/// </summary>
		[Fact]
		public void ItemQueryList_FieldAndKeywordSearch()
		{
			TestEnv.NewDataFolder();
			int _Found = AddItem("A1", "Livre", "Rouge et noir");
			AddItem("A2", "Livre", "Bleu");
			AddItem("B1", "Disque", "Rouge");
			AddItem("A3", "Livre", "Rouge", AppLib.AppData.Id_File + 100);
			Item.Data.Fields.Reset();
			Item.Data.Fields.Designation = "Liv";
			Item.Data.Fields.Save();
			Item.Data.Keyword.Save("rouge noir");

			ItemQueryList _Form = new ItemQueryList();
			_Form.Show();
			// Lets the form run its pending load and search before the list is read.
			Application.DoEvents();
			ItemListCtrl _List = (ItemListCtrl)_Form.Controls.Find("ItemListCtrl", true)[0];
			Assert.Equal(new int[] { _Found }, _List.IdList());
			Assert.Equal("Résultat : 1 trouvé(s)", _Form.Controls.Find("Lab_Result", true)[0].Text);
			_Form.Close();

			// Search fields holding the characters that XML reserves are saved and read back.
			Item.Data.Fields.Author = "Dupont & <Fils>";
			Item.Data.Fields.Save();
			Item.Data.Fields.Load();
			Assert.Equal("Dupont & <Fils>", Item.Data.Fields.Author);
		}

		[Fact]
		public void Export_ThenImportStart_RoundTrip()
		{
			TestEnv.NewDataFolder();
			AddItem("A1", "Livre", "Titre 1");
			AddItem("A2", "Disque", "Titre; deux");
			Item.Data.Fields.Reset();
			Item.Data.Fields.Save();
			Item.Data.Keyword.Save("");
			string _File = Path.Combine(NewTempDir(), "export.txt");

			ItemQueryList _Form = new ItemQueryList();
			_Form.Show();
			Application.DoEvents();
			// Mono's save dialog: type the name into its file name box, then press its save button.
			When(f => f.GetType().Name == "DialogForm", f =>
			{
				// Looks through the dialog's controls and their direct children for a plain
				// ComboBox in DropDown style, which is the file name box.
				f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = _File;
				f.AcceptButton.PerformClick();
			});
			// The handler is private, so reflection calls it; the save dialog is answered by the
			// When above.
			typeof(ItemQueryList).GetMethod("Btn_Export_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Form, new object[] { null, EventArgs.Empty });
			_Form.Close();

			string[] _Lines = File.ReadAllLines(_File);
			// One header line plus the two items gives 3 lines.
			Assert.Equal(3, _Lines.Length);
			Assert.StartsWith("Code\tDésignation\tTitre\t", _Lines[0]);

			// Empties the current file so the import alone must recreate A1 and A2.
			DB.Command.Delete("ITEM", "[Id_File]=" + AppLib.AppData.Id_File);
			string _Model = "<Columns>";
			foreach (string _Name in new[] { "ItemCode", "ItemDesignation", "ItemTitle" })
				_Model += "<Column name='" + _Name + "'><FieldName>" + _Name + "</FieldName><ImportColumnTitle>" + XmlLib.DataBaseModel.GetData(Item.Data.GetXmlDataBaseFieldsModelString(), "Name", "Title", _Name) + "</ImportColumnTitle></Column>";
			When(IsMessageBox, f => f.DialogResult = DialogResult.OK);
			Item.Data.Import.Start(Item.Data.GetXmlDataBaseFieldsModelString(), _Model + "</Columns>", _Lines, "\t", true);

			Assert.Equal("A1,A2", CodesOfFile());
			// The title keeps its semicolon because the file is split on tabs.
			Assert.Equal("Titre; deux", DB.Command.ExeScalar("[Title]", "[ITEM]", "[Code]='A2'", "").ToString());
		}

		[Fact]
		public void Fich_Export_WritesFileNamedAfterReport()
		{
			TestEnv.NewDataFolder();
			int _Id = AddItem("A1", "Livre", "Le titre de la fiche");
			// The trailing slash is needed because the report path is built as _Dir + _Name +
			// ".pdf".
			string _Dir = NewTempDir() + "/";

			string _Name = Reports.Item.Fich(_Id, _Dir, ReportLib.Export.Format.Pdf, false);

			Assert.Equal("Fiche_d_une_archive", _Name);
			Assert.Contains("Le titre de la fiche", File.ReadAllText(_Dir + _Name + ".pdf"));
		}

		[Fact]
		public void List_LimitsRowsToCurrentFileAndCondition()
		{
			TestEnv.NewDataFolder();
			AddItem("A1", "Livre", "Un");
			AddItem("B1", "Livre", "Deux");
			AddItem("A2", "Livre", "Trois", AppLib.AppData.Id_File + 100);
			string _Text = null;
			// Captures the preview text and closes the window so that List can return.
			When(f => f.Text == "Aperçu", f => { _Text = f.Controls.Find("Txt_Report", true)[0].Text; f.Close(); });

			// The LIKE condition plus the current-file limit leave A1 only.
			Reports.Item.List("[ITEM].[Code] LIKE 'A%'", "", Reports.Item.ListType.Light);

			Assert.Contains("Code=A1", _Text);
			Assert.DoesNotContain("Code=B1", _Text);
			Assert.DoesNotContain("Code=A2", _Text);
		}

		[Fact]
		public void SendByEmail_DeliversSheetToSmtpServer()
		{
			TestEnv.NewDataFolder();
			int _Id = AddItem("A1", "Livre", "Titre envoyé");
			SmtpReceiver _Smtp = new SmtpReceiver();
			// Points the SMTP settings of the current file at the local receiver.
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "127.0.0.1");
			BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", _Smtp.Port);
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "user");
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "pass");
			When(f => f.Text == "Envoyer par e-mail", f => f.DialogResult = DialogResult.OK);
			When(IsMessageBox, f => f.DialogResult = DialogResult.OK);

			Assert.True(Item.SendByEmail(_Id, null));
			// The attachment name appears in the message captured after DATA.
			Assert.Contains("Fiche_d_une_archive.pdf", _Smtp.Data);
		}

		[Fact]
		public void SendByEmail_WithoutHostOrUser_Refuses()
		{
			TestEnv.NewDataFolder();
			int _Id = AddItem("A1", "Livre", "Titre");
			SmtpReceiver _Smtp = new SmtpReceiver();
			BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", _Smtp.Port);
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "pass");
			// First pass: no host. Second pass: a host but no user name. Each pass registers fresh
			// handlers and answers the settings question with No.
			foreach (string _Host in new[] { "", "127.0.0.1" })
			{
				BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", _Host);
				string _Question = null;
				When(f => f.Text == "Envoyer par e-mail", f => f.DialogResult = DialogResult.OK);
				When(IsMessageBox, f => { _Question = f.Text; f.DialogResult = DialogResult.No; });

				Assert.False(Item.SendByEmail(_Id, null));
				Assert.Equal("Défaut de paramètrage", _Question);
			}
			// Neither refusal opened a connection.
			Assert.False(_Smtp.Connected);
		}

		[Fact]
		public void Import_AddsLines_SkipsNoTitleAndDuplicateCode()
		{
			TestEnv.NewDataFolder();
			AddItem("A1", "Livre", "Existant");
			string _File = Path.Combine(NewTempDir(), "import.txt");
			// A2 is added; A3 has no title and A1 repeats an existing code, so both are skipped;
			// A4 is kept despite its empty Support, giving A1,A2,A4.
			File.WriteAllLines(_File, new[] { "Code;Titre;Support", "A2;Deux;CD", "A3;;CD", "A1;Double;CD", "A4;Quatre;" });
			When(f => f is ItemImportDialog, f =>
			{
				f.Controls.OfType<TextBox>().First().Text = _File;
				f.Controls.OfType<ComboBox>().First().SelectedIndex = 1;
				f.AcceptButton.PerformClick();
			});
			When(IsMessageBox, f => f.DialogResult = DialogResult.OK);

			Assert.True(ItemImportDialog.Show());

			Assert.Equal("A1,A2,A4", CodesOfFile());
			// The Support column is stored in Medium.
			Assert.Equal("CD", DB.Command.ExeScalar("[Medium]", "[ITEM]", "[Code]='A2'", "").ToString());
		}
	}
}
