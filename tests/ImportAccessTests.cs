/*
 * Runs ImportAccess's import window against an old-format SQLite database and folders under the
 * user's Personal folder, then checks the rows and files that reach the archives data folder. The
 * static constructor reads the source folder path from the form once. Each test's constructor
 * rebuilds that folder empty with the old tables and a version row. Start presses the start button
 * through reflection, with the dialog answers queued in order, and calls DBOpen before the test
 * queries the result.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using Xunit;

namespace Tests
{
	/// <summary>
	/// ImportAccess's MainForm on an old database (the OLEDB stand-in's SQLite file) and the archives data folder.
	/// </summary>
	public class ImportAccessTests
	{
		/// <summary>
		/// The Personal folder plus the form's OldVersionDataBaseSubDir, with '/' separators and a
		/// trailing slash, so subfolder names can simply be appended.
		/// </summary>
		private static readonly string Source;

		static ImportAccessTests()
		{
			using (ImportAccess.MainForm _Form = new ImportAccess.MainForm())
				Source = (Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Field<string>(_Form, "OldVersionDataBaseSubDir")).Replace('\\', '/') + "/";
		}

		/// <summary>
		/// The old schema the import reads: profiles, a category tree, documents with their images,
		/// files and events, combo lists, custom labels, and a table of string values.
		/// </summary>
		private const string OldTables =
			"CREATE TABLE PROFILES (Id INTEGER PRIMARY KEY, LoginName TEXT, LoginPassword TEXT);" +
			"CREATE TABLE TREE (Id INTEGER PRIMARY KEY, Id_File INTEGER, NodeTitle TEXT, NodeLevel INTEGER, NodePos INTEGER);" +
			"CREATE TABLE DOCUMENT (Id INTEGER PRIMARY KEY, Id_File INTEGER, Category TEXT, Code TEXT, Designation TEXT, Title TEXT, Support TEXT, Origin TEXT, Author TEXT, State TEXT, Date_Doc DATETIME, Date_Arch DATETIME, Keyword TEXT, Detail TEXT, Remark1 TEXT," +
			" Misc01 TEXT, Misc02 TEXT, Misc03 TEXT, Misc04 TEXT, Misc05 TEXT, Misc06 TEXT, Misc07 TEXT, Misc08 TEXT, Misc09 TEXT, Misc10 TEXT, Misc11 TEXT, Misc12 TEXT);" +
			"CREATE TABLE DOCUMENTIMG (Id INTEGER PRIMARY KEY, Id_File INTEGER, Id_Doc INTEGER, Title TEXT, ImgMini BLOB);" +
			"CREATE TABLE DOCUMENTFILE (Id INTEGER PRIMARY KEY, Id_File INTEGER, Id_Doc INTEGER, Title TEXT, FileName TEXT, FileType TEXT, FileSize INTEGER, FileIcon BLOB, Remark TEXT);" +
			"CREATE TABLE EVENT (Id INTEGER PRIMARY KEY, Id_File INTEGER, Id_Doc INTEGER, DateEvent DATETIME, Description TEXT);" +
			"CREATE TABLE COMBOITEMS (Id INTEGER PRIMARY KEY, Id_File INTEGER, Doc_Designation TEXT, Doc_Support TEXT, Doc_State TEXT, Doc_Origin TEXT, Doc_Author TEXT," +
			" Doc_Misc01 TEXT, Doc_Misc02 TEXT, Doc_Misc03 TEXT, Doc_Misc04 TEXT, Doc_Misc05 TEXT, Doc_Misc06 TEXT, Doc_Misc07 TEXT, Doc_Misc08 TEXT, Doc_Misc09 TEXT, Doc_Misc10 TEXT);" +
			"CREATE TABLE CUSTOMLAB (Id INTEGER PRIMARY KEY, Id_File INTEGER, Doc_Misc01 TEXT, Doc_Misc02 TEXT, Doc_Misc03 TEXT, Doc_Misc04 TEXT, Doc_Misc05 TEXT, Doc_Misc06 TEXT," +
			" Doc_Misc07 TEXT, Doc_Misc08 TEXT, Doc_Misc09 TEXT, Doc_Misc10 TEXT, Doc_Misc11 TEXT, Doc_Misc12 TEXT);" +
			"CREATE TABLE OBJECT_VAL_STR (Id INTEGER PRIMARY KEY, ID_CLASS INTEGER, ID_ATTRIBUTE INTEGER, USERID INTEGER, Value TEXT);";

		public ImportAccessTests()
		{
			TestEnv.NewDataFolder();
			// The source is deleted first so that no rows or files from an earlier test remain.
			if (Directory.Exists(Source)) Directory.Delete(Source, true);
			Directory.CreateDirectory(Source + "Access");
			Directory.CreateDirectory(Source + "Images");
			Directory.CreateDirectory(Source + "Files");
			// The single OBJECT_VAL_STR row holds the version string the form checks. With '2.84'
			// the start button is enabled, as the first test shows.
			OldSql(OldTables + "INSERT INTO OBJECT_VAL_STR VALUES (1, -99, -99, -99, '2.84');");
		}

		private static void OldSql(string _Sql)
		{
			// Opens miniged.mdb as a SQLite file and runs all the given statements in one command.
			using (SQLiteConnection _Cn = new SQLiteConnection("Data Source=" + Source + "Access/miniged.mdb"))
			{
				_Cn.Open();
				new SQLiteCommand(_Sql, _Cn).ExecuteNonQuery();
			}
		}

		private static T Field<T>(object _Form, string _Name)
		{
			return (T)typeof(ImportAccess.MainForm).GetField(_Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Form);
		}

		/// <summary>
		/// Starts the import as the button does, answering its questions in turn.
		/// </summary>
		private static void Start(ImportAccess.MainForm _Form, params DialogResult[] _Answers)
		{
			Action<int> _Arm = null;
			// Each answer's callback arms the next one, so answer i goes to the i-th dialog in the
			// order the dialogs open. _Arm is declared as null first so that the lambda can call
			// itself.
			_Arm = i => { if (i < _Answers.Length) TestEnv.Answer(_Answers[i], f => _Arm(i + 1)); };
			_Arm(0);
			// The click handler is called directly, with Btn_Start as sender.
			typeof(ImportAccess.MainForm).GetMethod("Btn_Start_Click", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(_Form, new object[] { Field<GlassCtrl.GlassBtn>(_Form, "Btn_Start"), EventArgs.Empty });
			DB.Connection.DBOpen();
		}

		private static object Scalar(string _Sql)
		{
			return new SQLiteCommand(_Sql, DB.Connection.DBConnection).ExecuteScalar();
		}

		[Fact]
		public void ChecksAcceptVersion284AndOfferTheUpdateOtherwise()
		{
			// With one profile the action text shows ' - 1 dossier(s)'. After the version is
			// changed to 2.50, the start button is disabled, the check label becomes a link naming
			// that version, and no count is shown.
			OldSql("INSERT INTO PROFILES VALUES (1, 'Marie', '');");
			using (ImportAccess.MainForm _Form = new ImportAccess.MainForm())
			{
				_Form.Show();
				Assert.True(Field<GlassCtrl.GlassBtn>(_Form, "Btn_Start").Enabled);
				Assert.Contains(" - 1 dossier(s)", Field<TextBox>(_Form, "TextBox_Action").Text);
			}

			OldSql("UPDATE OBJECT_VAL_STR SET Value='2.50';");
			using (ImportAccess.MainForm _Form = new ImportAccess.MainForm())
			{
				_Form.Show();
				Assert.False(Field<GlassCtrl.GlassBtn>(_Form, "Btn_Start").Enabled);
				Assert.True(Field<MiscCtrl.LabelPlus>(_Form, "Lab_SourceCheck").LinkActive);
				Assert.Contains("version 2.50", Field<MiscCtrl.LabelPlus>(_Form, "Lab_SourceCheck").Text);
				Assert.DoesNotContain("dossier(s)", Field<TextBox>(_Form, "TextBox_Action").Text);
			}
		}

		[Fact]
		public void ImportCopiesProfilesCategoriesDocumentsImagesFilesAndJournal()
		{
			// '2008' sits under 'Factures' by level and position. The document names it as
			// 'Factures / 2008', and the item must land in the new category whose full path is
			// 'Factures\2008'.
			OldSql("INSERT INTO PROFILES VALUES (1, 'Marie', 'secret');" +
				"INSERT INTO TREE VALUES (10, 1, 'Factures', 0, 1), (11, 1, '2008', 1, 2), (12, 1, 'Courrier', 0, 3);" +
				"INSERT INTO DOCUMENT (Id, Id_File, Category, Code, Title, Support, Date_Doc) VALUES (57, 1, 'Factures / 2008', 'F001', 'Electricité', 'Papier', '2008-05-01');" +
				"INSERT INTO DOCUMENTIMG VALUES (5, 1, 57, 'Scan', NULL);" +
				"INSERT INTO DOCUMENTFILE VALUES (7, 1, 57, 'Lettre', 'lettre.txt', 'txt', 14, NULL, '');" +
				"INSERT INTO EVENT VALUES (1, 1, 57, '2008-06-01', 'Payée');" +
				"INSERT INTO CUSTOMLAB (Id, Id_File, Doc_Misc01) VALUES (1, 1, 'Montant');");
			// Doc5.jpg matches DOCUMENTIMG row 5. File7.f, a cabinet built with gcab that holds
			// File.Tmp, matches DOCUMENTFILE row 7.
			File.WriteAllText(Source + "Images/Doc5.jpg", "jpeg");
			string _Cab = Path.Combine(Path.GetTempPath(), "impacc-cab");
			Directory.CreateDirectory(_Cab);
			File.WriteAllText(_Cab + "/File.Tmp", "Bonjour lettre");
			Process.Start(new ProcessStartInfo("gcab", "-c \"" + Source + "Files/File7.f\" File.Tmp") { WorkingDirectory = _Cab, UseShellExecute = false }).WaitForExit();

			using (ImportAccess.MainForm _Form = new ImportAccess.MainForm())
			{
				_Form.Show();
				// No declines the first question, which empties the destination when answered Yes
				// twice in the last test. OK closes the final message.
				Start(_Form, DialogResult.No, DialogResult.OK);

				int _IdFile = Convert.ToInt32(Scalar("SELECT Id FROM USERFILE WHERE Title='Marie'"));
				// The profile's password is not stored as given.
				Assert.NotEqual("secret", Scalar("SELECT Password FROM USERFILE WHERE Id=" + _IdFile));
				int _IdCategory = Convert.ToInt32(Scalar("SELECT Id FROM TREE_CATEGORY WHERE Id_File=" + _IdFile + " AND NodeFullPath='Factures\\2008'"));
				int _IdItem = Convert.ToInt32(Scalar("SELECT Id FROM ITEM WHERE Code='F001' AND Id_File=" + _IdFile + " AND Id_Category=" + _IdCategory + " AND Medium='Papier'"));
				// ItemIdList maps the old document id 57 to the new item id.
				Assert.Equal(_IdItem.ToString(), Field<CommonLib.StringsList>(_Form, "ItemIdList").GetValue("57"));

				object _IdImg = Scalar("SELECT Id FROM DOCUMENTIMG WHERE Id_Ref=" + _IdItem);
				Assert.Equal("jpeg", File.ReadAllText(Location.DataImagesPath().Replace('\\', '/') + "Doc" + _IdImg + ".jpg"));
				object _IdDoc = Scalar("SELECT Id FROM DOCUMENTFILE WHERE Id_Ref=" + _IdItem);
				// The imported file is stored as a zip archive whose first entry holds the text
				// taken from the cabinet.
				using (ZipArchive _Zip = ZipFile.OpenRead(Location.DataFilesPath().Replace('\\', '/') + "file" + _IdDoc + ".f"))
				using (StreamReader _Reader = new StreamReader(_Zip.Entries[0].Open()))
					Assert.Equal("Bonjour lettre", _Reader.ReadToEnd());
				Assert.Equal("Payée", Scalar("SELECT EventDesc FROM EVENTJOURNAL WHERE Id_Ref=" + _IdItem));
				// Item_Misc02 had no label in the old CUSTOMLAB, and it is expected to read
				// Divers2.
				Assert.Equal("Divers2", Scalar("SELECT Item_Misc02 FROM CUSTOMLAB WHERE Id_File=" + _IdFile));

				// A second import, once the paths are checked again, links the journal to its own copy of the document.
				typeof(ImportAccess.MainForm).GetMethod("TestDataBase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Form, null);
				Start(_Form, DialogResult.No, DialogResult.OK);
				Assert.Equal(Scalar("SELECT MAX(Id) FROM ITEM WHERE Code='F001'"), Scalar("SELECT MAX(Id_Ref) FROM EVENTJOURNAL"));
			}
		}

		[Fact]
		public void EmptyingTheDestinationAfterTwoConfirmations()
		{
			// An item and one file in each store are created so that emptying has something to
			// remove.
			int _Id = DB.Tools.AddNewEmptyRecord("ITEM");
			File.WriteAllText(Location.DataImagesPath().Replace('\\', '/') + "Doc1.jpg", "x");
			File.WriteAllText(Location.DataFilesPath().Replace('\\', '/') + "file1.f", "x");

			using (ImportAccess.MainForm _Form = new ImportAccess.MainForm())
			{
				_Form.Show();
				// Two Yes answers confirm emptying the destination, then OK closes the final
				// message. Items, files and both folders must end up empty.
				Start(_Form, DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
				Assert.Equal(0, DB.Command.RecordCount("ITEM"));
				Assert.Equal(0, DB.Command.RecordCount("USERFILE"));
				Assert.Empty(Directory.GetFiles(Location.DataImagesPath().Replace('\\', '/')));
				Assert.Empty(Directory.GetFiles(Location.DataFilesPath().Replace('\\', '/')));
			}
		}
	}
}
