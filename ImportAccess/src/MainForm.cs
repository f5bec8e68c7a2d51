/*
 * A Windows Forms tool that copies the data of an older Access database, read through Jet OLEDB,
 * into a newer SQLite database, together with the image and attachment files stored beside each
 * one. On load it fills in default source and destination folders, TestDataBase checks both
 * databases and enables the start button, and DataBaseAnalysis writes record counts to the log
 * text box. The start button can first empty the destination, then opens both connections and runs
 * Import_UserFile. Import_UserFile walks the PROFILES rows and, for each one, calls the category,
 * item, image, file, journal, combo and label imports in a fixed order. The two DataBaseLib
 * connections are shared by every helper, so each helper sets the connection string before opening
 * one, and ItemIdList carries old-to-new document Ids from the item import to the imports after
 * it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;

using CommonLib;
using DataBaseLib;

namespace ImportAccess
{
	/// <summary>
	/// Main window of the migration tool. It holds the path fields, the check labels and icons, the
	/// two progress bars, the elapsed-time label and the log text box, and it drives every import
	/// step on the UI thread.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private GlassCtrl.GlassBtn Btn_Start;
		private System.Windows.Forms.TextBox Ed_SourcePath;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Ed_DestinationPath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Lab_ProgressBar_Data;
		private System.Windows.Forms.ProgressBar ProgressBar_Data;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ProgressBar ProgressBar_UserFile;
		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
		private GlassCtrl.GlassBtn Btn_SourcePath;
		private GlassCtrl.GlassBtn Btn_DestinationPath;
		private MiscCtrl.LabelPlus labelPlus2;
		private MiscCtrl.LabelPlus Lab_SourceCheck;
		private MiscCtrl.SimpleImage Img_SourceCheck;
		private MiscCtrl.SimpleImage Img_DestinationCheck;
		private MiscCtrl.LabelPlus Lab_DestinationCheck;
		private MiscCtrl.LabelPlus Lab_Chrono;
		private System.Windows.Forms.Timer Timer_Chrono;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox TextBox_Action;
		private System.Windows.Forms.Panel panel1;
		private MiscCtrl.ModPanel modPanel14;
		private MiscCtrl.ModPanel modPanel15;
		private System.Windows.Forms.Panel panel3;
		private MiscCtrl.ModPanel modPanel2;
		/// <summary>
		/// Elapsed time shown at the end of the import. It is worked out from the static StartTime_
		/// and recomputed by Timer_Chrono_Tick and at the end of Import_UserFile.
		/// </summary>
		private TimeSpan Chrono = DateTime.Now-StartTime_;
		/// <summary>
		/// Maps old DOCUMENT Id to new ITEM Id as "old=new" lines, for example "57=312". It is
		/// filled by Import_Item and read by the image, file and journal imports, so Import_Item
		/// must run before them for each profile. Import_UserFile empties it at the start of each import.
		/// </summary>
		private StringsList ItemIdList = new StringsList();

		private System.Data.SQLite.SQLiteConnection SqliteDB_Connection = new System.Data.SQLite.SQLiteConnection();

		//OLD VERSION (ARCHIVES PERSO VER:2.84)
		//DataBase
		private string OldVersionNo = "2.84";
		private string OldVersionSoftName = "Archives Perso";
		/// <summary>
		/// Name of the Access file, which is looked for under "&lt;source folder&gt;\Access\".
		/// </summary>
		private string OldVersionDataBaseFileName = "miniged.mdb";
		/// <summary>
		/// Appended to the user's Personal folder to build the default source path in
		/// MainForm_Load.
		/// </summary>
		private string OldVersionDataBaseSubDir = "\\VelviRel Software Development\\Archives Perso\\Data";
		/// <summary>
		/// Opened by Lab_SourceCheck_Click, but only while the source label is in link mode after a
		/// version mismatch.
		/// </summary>
		private string OldVersionLastUpdateUrl = "https://www.archives-update.example/download/maj_archives_perso_284.exe";

		//NEW VERSION
		private string NewVersionNo = "3.xx";
		/// <summary>
		/// Name shown in the destination messages and in the confirmation before the destination is
		/// emptied.
		/// </summary>
		private string NewVersionSoftName = "PeldeNex Archives";
		//DataBase
		private string NewVersionDataBaseFileName = "archives.db";
		/// <summary>
		/// Tried first under "C:" and then, if that folder does not exist, under the Personal
		/// folder (see MainForm_Load).
		/// </summary>
		private string NewVersionDataBaseSubDir = "\\Données VelviRel Software Development\\PeldeNex Archives\\Data";

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls and hooks OnFormClosing so that ItemIdList is disposed when the
		/// window closes.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			FormClosing+=new FormClosingEventHandler(OnFormClosing);
		}

		#region Form events

		/// <summary>
		/// Start of the elapsed-time measurement. It is reset by Btn_Start_Click and read by
		/// Timer_Chrono_Tick and Import_UserFile.
		/// </summary>
		private static DateTime StartTime_ = DateTime.Now;
		/// <summary>
		/// Timestamp written at the start of each log line. It is refreshed before each "=&gt;"
		/// entry so that every step shows its own start time.
		/// </summary>
		private static DateTime TimeAction = DateTime.Now;


		/// <summary>
		/// Startup sequence: add the file version to the title, pick default folders, validate both
		/// databases, then log the analysis. The analysis has to come after TestDataBase because it
		/// reads the blink flags that TestDataBase sets.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			try {
				// Reads the version of the running executable. Any failure, such as fewer than
				// four parts, is swallowed so that the title simply stays unchanged.
				String[] splitVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion.Split('.');
				string strVersion = splitVersion[0]+"."+splitVersion[1]+splitVersion[2]+"."+splitVersion[3];
				this.Text += " "+ strVersion;
			}catch (Exception) {}

			// Default source folder, built from the Personal folder plus the subfolder constant.
			Ed_SourcePath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)+""+OldVersionDataBaseSubDir;
			Ed_DestinationPath.Text = "C:"+NewVersionDataBaseSubDir;
			// Falls back to the Personal folder when the destination folder under C: is missing.
			// The second path is not checked here; TestDataBase reports it if it is wrong.
			if (!System.IO.Directory.Exists(Ed_DestinationPath.Text)) Ed_DestinationPath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)+""+NewVersionDataBaseSubDir;

			RefreshControls();
			try {
				// If the test throws, start stays disabled and any connection left open by the
				// test is closed before the error box is shown.
				TestDataBase();
			}catch (Exception) {
				Btn_Start.Enabled=false;
				CloseConnections();
				MessageBox.Show("Test des bases de données impossible !!", "ERREUR !!", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}

			try {
				// The log is cleared only here; later calls to DataBaseAnalysis from the folder
				// buttons append to the existing text.
				Action_Clear();
				DataBaseAnalysis();
			}catch (Exception err) {
				MessageBox.Show("Analyse de la base de données impossible !!"+err.Message, "ERREUR !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Frees the Id map when the form closes; the form does not use it after this point.
		/// </summary>
		private void OnFormClosing(Object sender, EventArgs e)
		{
			ItemIdList.Dispose();
		}

		#endregion Form events



		#region Source and Destination control

		/// <summary>
		/// Checks the source and the destination and shows the result on the labels and icons.
		/// Returns true only when both pass, and enables Btn_Start to match. The icons' ImageBlink
		/// flags are left set on each failure and act as the error flags that DataBaseAnalysis
		/// reads.
		/// </summary>
		private bool TestDataBase()
		{
			//--------------------------------------
			// Retourne true si tous les bases de données où les fichiers de bases de données sont présent
			//--------------------------------------

			bool result = false;
			bool SourceStatus = true;
			bool DestinationStatus = true;

			//
			//OLD DATA BASE TEST => SOURCE CHECK
			//
			Lab_SourceCheck.ForeColor = Color.SteelBlue;
			Lab_SourceCheck.Text = "Base de données vérifiée, prête à l'importation.";
			Lab_SourceCheck.LinkActive=false;
			// For example, a source folder "D:\Data" is checked as "D:\Data\Access\miniged.mdb". A
			// missing file is case 1, and the database is not opened.
			if (!System.IO.File.Exists(Ed_SourcePath.Text+"\\Access\\"+OldVersionDataBaseFileName))
			{ //cas 1, le fichier n'existe pas ou le chemin est incorrect
				SourceStatus= false;
				Lab_SourceCheck.Text = "Le fichier de base de données est introuvable.\r\nSélectionnez un répertoire contenant les données de la version "+OldVersionNo+".";

			}else
			{
				// Points the shared OLEDB connection at the Access file. TableCount and
				// OpenConnections set the same string again, because the connection is shared.
				DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Ed_SourcePath.Text+"\\Access\\"+OldVersionDataBaseFileName);
				DataBaseLib.OLEDB.Connection.DBOpen();

				bool TablesFound=false;
				// Each table may be stored in upper, capitalised or lower case, so all three
				// spellings are accepted; only OBJECT_VAL_STR is checked in one spelling.
				if ((  DataBaseLib.OLEDB.Tools.TableExistInDataBase("DOCUMENT")
					|| DataBaseLib.OLEDB.Tools.TableExistInDataBase("Document")
					|| DataBaseLib.OLEDB.Tools.TableExistInDataBase("document"))
					&&
					(		DataBaseLib.OLEDB.Tools.TableExistInDataBase("DOCUMENTFILE")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("DocumentFile")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("documentfile"))
					&&
					(		DataBaseLib.OLEDB.Tools.TableExistInDataBase("DOCUMENTIMG")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("DocumentImg")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("documentimg"))
					&&
					(		DataBaseLib.OLEDB.Tools.TableExistInDataBase("EVENT")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("Event")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("event"))
					&&
					(		DataBaseLib.OLEDB.Tools.TableExistInDataBase("TREE")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("Tree")
						 || DataBaseLib.OLEDB.Tools.TableExistInDataBase("tree"))
					&& DataBaseLib.OLEDB.Tools.TableExistInDataBase("OBJECT_VAL_STR")
				)
					TablesFound=true;

				if (!TablesFound)
				{ //la base de données ne correspond pas à une base de données de la version Archives Perso v2.84
				  //cas 2, le fichier existe mais ce n'est pas la base de données de Archives Perso v2.84.
					SourceStatus= false;
					Lab_SourceCheck.Text = "Le fichier de base de données ne correspond pas à une base de données de la version "+OldVersionNo+". Sélectionnez une autre base de données.";
				}
				else
				{ //cas 3, le fichier est présent, vérification du numéro de version

					string AccessVersionNo = "";
					// Reads the stored version string from the OBJECT_VAL_STR row whose ID_CLASS,
					// ID_ATTRIBUTE and USERID are all -99.
					object obj = DataBaseLib.OLEDB.Command.ExeScalar("[OBJECT_VAL_STR].[Value]","[OBJECT_VAL_STR]", "[OBJECT_VAL_STR].[ID_CLASS]=-99 AND [OBJECT_VAL_STR].[ID_ATTRIBUTE]=-99 AND [OBJECT_VAL_STR].[USERID]=-99", "");
					// A missing or NULL value leaves the text empty, so the version test fails and
					// the message shows an empty version.
					if (obj!=DBNull.Value && obj!=null) AccessVersionNo=obj.ToString();
					if (AccessVersionNo!=OldVersionNo)
					{ //Source.MDB n'est pas de version Access version attendu.

						SourceStatus= false;
						Lab_SourceCheck.Text = "Vous utilisez actuellement la version "+AccessVersionNo+". L'importation des données dans la version "+NewVersionNo+" ne peut s'effectuer qu'à partir de la version "+OldVersionNo+". Cliquez-ici pour télécharger la mise à jour "+OldVersionNo+".";
						// Link mode makes the label clickable, so that Lab_SourceCheck_Click opens
						// the update download.
						Lab_SourceCheck.LinkActive=true;
					}
				}

				// The source connection is closed here only on a normal run; if a call above
				// throws, the catch in MainForm_Load calls CloseConnections.
				DataBaseLib.OLEDB.Connection.DBClose();
			}

			//
			//NEW DATA BASE TEST => DESTINATION CHECK
			//
			DestinationStatus= true;

			Lab_DestinationCheck.ForeColor = Color.SteelBlue;
			Lab_DestinationCheck.Text = "Base de données vérifiée, prête à l'importation.";
			// Same kind of check for the destination: "<destination>\SQLite\archives.db" must
			// exist.
			if (!System.IO.File.Exists(Ed_DestinationPath.Text+"\\SQLite\\"+NewVersionDataBaseFileName))
			{ //cas 1, le fichier n'existe pas ou le chemin est incorrect
				DestinationStatus= false;
				Lab_DestinationCheck.Text = "Le fichier de base de données est introuvable. Vous devez installer et exécuter une fois de "+NewVersionSoftName+" "+NewVersionNo+" avant d'effectuer l'importation des données.";
			}else
			{
				// ISO8601 sets how dates are stored, and FailIfMissing makes the open fail instead
				// of creating a new empty file; the same string is used in OpenConnections and
				// DeleteDB.
				DataBaseLib.DB.Connection.SetDBString("Data Source="+Ed_DestinationPath.Text+"\\SQLite\\"+NewVersionDataBaseFileName+";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
				DataBaseLib.DB.Connection.DBOpen();

				// The destination passes only if all six tables exist. Unlike the source, each
				// table name is checked in one spelling.
				if (!(		DataBaseLib.DB.Tools.TableExistInDataBase("ITEM")
						&& 	DataBaseLib.DB.Tools.TableExistInDataBase("DOCUMENTFILE")
						&& 	DataBaseLib.DB.Tools.TableExistInDataBase("DOCUMENTIMG")
						&& 	DataBaseLib.DB.Tools.TableExistInDataBase("EVENTJOURNAL")
						&&	DataBaseLib.DB.Tools.TableExistInDataBase("TREE_CATEGORY")
						&&	DataBaseLib.DB.Tools.TableExistInDataBase("TREE_LOCATION"))
				)
				{ //la base de données ne correspond pas à une base de données SQLite.ID v3.xx
				  //cas 2, le fichier existe mais ce n'est pas une base de données de PeldeNex Archives v3.xx
					DestinationStatus= false;
					Lab_DestinationCheck.Text = "Le fichier de base de données ne correspond pas à une base de données de "+NewVersionSoftName+" "+NewVersionNo+". Sélectionnez une autre base de données.";
				}



				DataBaseLib.DB.Connection.DBClose();
				SqliteDB_Connection.Dispose();
			}


			// Success shows a large green label and failure a small red one. The size is reset on
			// every call, so the look follows the latest check.
			if (SourceStatus)
			{
				Lab_SourceCheck.ForeColor = Color.YellowGreen;
				Lab_SourceCheck.Font = new Font("Arial", 14, FontStyle.Bold);
			}
			else{
				Lab_SourceCheck.ForeColor = Color.Red;
				Lab_SourceCheck.Font = new Font("Arial", 8, FontStyle.Bold);
			}

			if (DestinationStatus)
			{
				Lab_DestinationCheck.ForeColor = Color.YellowGreen;
				Lab_DestinationCheck.Font = new Font("Arial", 14, FontStyle.Bold);
			}
			else{
				Lab_DestinationCheck.ForeColor = Color.Red;
				Lab_DestinationCheck.Font = new Font("Arial", 8, FontStyle.Bold);
			}


			// Blinking marks a failure. DataBaseAnalysis later reads these flags instead of
			// running the checks again.
			Img_SourceCheck.ImageBlink = !SourceStatus;
			// Picks the embedded icon "Resources.Images.Check.png" or
			// "Resources.Images.Warning.png".
			Img_SourceCheck.Image = (System.Drawing.Bitmap) Resources.GetImageResource("Resources.Images."+((SourceStatus)?"Check":"Warning")+".png");
			

			Img_DestinationCheck.ImageBlink = !DestinationStatus;
			Img_DestinationCheck.Image = (System.Drawing.Bitmap) Resources.GetImageResource("Resources.Images."+((DestinationStatus)?"Check":"Warning")+".png");


			if (SourceStatus && DestinationStatus) result=true; else result=false;

			// Start can only be clicked while both databases pass; any call that finds a problem
			// disables it again.
			Btn_Start.Enabled=result;

			return result;
		}

		private void RefreshControls()
		{
		}

		#endregion Source and Destination control


		#region memo

		/// <summary>
		/// Writes a summary to the log. If either check failed, it copies the failure text of that
		/// label; if both passed, it lists the record counts of the source tables.
		/// </summary>
		private void DataBaseAnalysis()
		{
			//--------------------------------------
			// Affiche les infos de la base de données sélectionné
			//--------------------------------------

			Action_Add("-=- Début de l'analyse de la base de données à importer -=-");
			if (Img_SourceCheck.ImageBlink)
			{
				//Erreur
				
				Action_Add("");
				Action_Add("=> Erreur lors de l'analyse de la base de données de la version "+OldVersionNo+" :");
				Action_Add(Lab_SourceCheck.Text);

			}

			if (Img_DestinationCheck.ImageBlink)
			{
				//Erreur

				Action_Add("");
				Action_Add("=> Erreur lors de l'analyse de la base de données de la version "+NewVersionNo+" :");
				Action_Add(Lab_DestinationCheck.Text);

			}

			// Counts are read only when both checks passed, because TableCount opens the source
			// database and would fail on a missing file.
			if (!Img_SourceCheck.ImageBlink&&!Img_DestinationCheck.ImageBlink)
			{
				Action_Add(" - "+TableCount("PROFILES", "").ToString()	+" dossier(s)");
				Action_Add(" - "+TableCount("DOCUMENT", "").ToString()	+" document(s)");
				// Each TableCount call opens and closes the source connection again, so the
				// document total is read three times here.
				Action_Add(" - "+TableCount("DOCUMENTIMG", "").ToString()+" image(s) dans "+TableCount("DOCUMENT", "").ToString()+" document(s)");
				Action_Add(" - "+TableCount("DOCUMENTFILE", "").ToString()+" fichier(s) dans "+TableCount("DOCUMENT", "").ToString()+" document(s)");
				Action_Add(" - "+TableCount("TREE", "").ToString()		+" catégorie(s)");
			}
			else Action_Add("");

			Action_Add("-----------------------------------------------------------");
			Action_Add("");
		}

		/// <summary>
		/// Returns the number of Id values in ATable, using the Access source and not the
		/// destination. For "PROFILES" it asks for COUNT([PROFILES].[Id]) from [PROFILES]. AWhere
		/// is passed on as given, and the callers here pass an empty string. A NULL or missing
		/// result gives 0.
		/// </summary>
		private int TableCount(string ATable, string AWhere)
		{
			//--------------------------------------
			// Compte le nombre de record dans la table et renvoi la valeur de ce compte
			//--------------------------------------

			int result = 0;
			// Opens its own source session, because it is called outside the import, while no
			// connection is held open.
			DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Ed_SourcePath.Text+"\\Access\\"+OldVersionDataBaseFileName);
			DataBaseLib.OLEDB.Connection.DBOpen();

			object r = DataBaseLib.OLEDB.Command.ExeScalar("COUNT([" +ATable+ "].[Id])", "[" +ATable+ "]", AWhere, "");
			if (r!=DBNull.Value && r!=null) result=Convert.ToInt32(r);

			DataBaseLib.OLEDB.Connection.DBClose();

			return result;
		}

		private void Action_Clear()
		{
			//--------------------------------------
			// Efface le contenu du TextBox pour afficher une nouvelle action
			//--------------------------------------

			TextBox_Action.Text="";
		}
		/// <summary>
		/// Appends one log line. The first line gets no leading line break, so the log does not
		/// start with a blank line; the caret is then moved to the end so the newest entry stays in
		/// view.
		/// </summary>
		private void Action_Add(string _Str)
		{
			//--------------------------------------
			// Ajoute \r\n et l'action à la fin du TextBox
			//--------------------------------------
			if (TextBox_Action.Text=="")
				TextBox_Action.Text=_Str;
			else
				TextBox_Action.Text+="\r\n"+_Str;

			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}
		/// <summary>
		/// Replaces the last log line with _Str by rebuilding the whole text from the line array,
		/// then scrolls to the end.
		/// </summary>
		private void Action_SetLast(string _Str)
		{
			//--------------------------------------
			// Ajoute la nouvelle action à la dernière ligne du TextBox
			//--------------------------------------
			string[] lines = TextBox_Action.Lines;
			lines[lines.Length-1] = _Str;
			TextBox_Action.Text=StringsArray.ToString(lines);

			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}
		/// <summary>
		/// Appends _Str to the last log line. The import steps use it to add " : N enregistrements
		/// (hh:mm:ss:ffff)" after their "=&gt; Importation ..." line, so each step reads as one
		/// line.
		/// </summary>
		private void Action_AddToLast(string _Str)
		{
			//--------------------------------------
			// Ajoute l'action à la dernière ligne du TextBox
			//--------------------------------------
			string[] lines = TextBox_Action.Lines;
			lines[lines.Length-1] += _Str;
			TextBox_Action.Text=StringsArray.ToString(lines);

			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}

		#endregion memo


		#region Import functions

		/// <summary>
		/// Opens both shared connections for the whole import. Every QueryDataSet that
		/// Import_UserFile and its helpers create runs over these two, so this must run first.
		/// </summary>
		private void OpenConnections()
		{
			DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Ed_SourcePath.Text+"\\Access\\"+OldVersionDataBaseFileName);
			DataBaseLib.OLEDB.Connection.DBOpen();
			DataBaseLib.DB.Connection.SetDBString("Data Source="+Ed_DestinationPath.Text+"\\SQLite\\"+NewVersionDataBaseFileName+";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
			DataBaseLib.DB.Connection.DBOpen();
		}
		/// <summary>
		/// Closes both shared connections. It is called after a normal import, in the import's
		/// error path and after a failed test at startup.
		/// </summary>
		private void CloseConnections()
		{
			DataBaseLib.OLEDB.Connection.DBClose();
			DataBaseLib.DB.Connection.DBClose();
			SqliteDB_Connection.Dispose();
		}



		/// <summary>
		/// Top level of the import. For each PROFILES row it inserts a USERFILE row, reads back its
		/// new Id, and calls the seven per-profile imports with the old and new Ids. Categories
		/// come before items because Import_Item looks up category paths in TREE_CATEGORY. Items
		/// come before images, files and the journal because those read ItemIdList.
		/// </summary>
		private void Import_UserFile() //PROFILES => USERFILE
		{
			//
			//--------------------------------------
			// Charge le tableau PROFILES (Access) dans le tableau USERFILE (SQLITE)
			//--------------------------------------
			//
			ItemIdList.Lines.Clear();
			// Marks the start time printed on the first log line.
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Début de l'importation des données");
			Action_Add("");

			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [PROFILES] ORDER BY [PROFILES].[Id]");
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [USERFILE] ORDER BY [USERFILE].[Id]");
			qd2.Open();

			ProgressBar_UserFile.Value=0;
			// One step of the outer bar per source profile.
			ProgressBar_UserFile.Maximum = qd1.RecordCount();

			if (!qd1.IsEmpty())
			{

				do {
					// DoEvents lets the window repaint and handle events while the loop runs on
					// the UI thread.
					ProgressBar_UserFile.Value++;
					Application.DoEvents();

					// Starts a new USERFILE row; the fields below fill it, and Post writes it.
					qd2.Insert();

					qd2.SetField("Delete", false);
					qd2.SetField("Add_Date", DateTime.Now);
					qd2.SetField("Mod_Date", DateTime.Now);
					qd2.SetField("Title", qd1.GetField("LoginName").ToString());
					// A non-empty old password is encrypted through EncryptionLib before it is
					// stored; an empty one is copied unchanged, so a profile without a password
					// stays without one.
					if (qd1.GetField("LoginPassword").ToString()!="")
						qd2.SetField("Password", EncryptionLib.CryptoString.EnCrypt(qd1.GetField("LoginPassword").ToString()));
					else
						qd2.SetField("Password", qd1.GetField("LoginPassword").ToString());
					qd2.SetField("Comment", "");
					qd2.SetField("Img", null);
					qd2.SetField("AutoOpen", false);

					// Post writes the row, and Refresh reloads the data set; the next lines rely
					// on this to read the new row's Id.
					qd2.Post();
					qd2.Refresh();

					// The old and new profile Ids form the key pair that every helper below uses
					// to filter its source and destination rows.
					int AccessIdFile = Convert.ToInt32(qd1.GetField("Id"));
					int SqliteIdFile = Convert.ToInt32(qd2.GetField("Id"));


					// Ajout Type Doc
					Import_Category(AccessIdFile, SqliteIdFile);

					// Type Doc - compléments
					Import_Item(AccessIdFile, SqliteIdFile);

					// Images Documents
					Import_ImagesDocument(AccessIdFile, SqliteIdFile);

					// Fichier Documents
					Import_FilesDocument(AccessIdFile, SqliteIdFile);

					// Journal
					Import_EventJournal(AccessIdFile, SqliteIdFile);

					// ComboItems
					Import_ComboItems(AccessIdFile, SqliteIdFile);

					// CustomLab
					Import_CustomLab(AccessIdFile, SqliteIdFile);


					// The do-while body runs at least once, which is safe only because of the
					// IsEmpty test above.
					qd1.Next();
				}while(!qd1.Eof);
			}

			// With no profiles the maximum would be 0, so it is raised to 1 and the bar shows as
			// full.
			if (ProgressBar_UserFile.Maximum==0) ProgressBar_UserFile.Maximum=1;
			ProgressBar_UserFile.Value=ProgressBar_UserFile.Maximum;

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();

			Action_Add("");
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Fin de l'importation des données");
			Action_Add("-----------------------------------------------------------");
			// Total time since StartTime_, which Btn_Start_Click reset before the import began.
			Chrono = DateTime.Now-StartTime_;
			Action_Add("Temps de la procédure d'importation : "+Chrono.ToString());
		}

		/// <summary>
		/// Copies one profile's TREE rows into TREE_CATEGORY, then fills in NodeFullPath for every
		/// category of the new profile.
		/// </summary>
		private void Import_Category(int AccessIdFile, int SqliteIdFile)
		{
			//--------------------------------------
			// Charge le tableau TREE (Access) dans le tableau TREE_CATEGORY (SQLITE)
			// puis met à jour le chemin d'accès complet de chaque catégorie
			//--------------------------------------
			//

			DateTime mstart = DateTime.Now;

			//Source
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			// Ordering by NodePos keeps the source tree order when the new rows get their Ids.
			qd1.Sql.Lines.Add("SELECT * FROM [TREE] WHERE [TREE].[Id_File]="+AccessIdFile.ToString()+" ORDER BY NodePos");
			qd1.Open();

			//Destination
			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [TREE_CATEGORY] WHERE [TREE_CATEGORY].[Id_File]="+SqliteIdFile.ToString());
			// Reads the destination rows for the new profile; the same data set is used for the
			// inserts and for the path pass after the loop.
			qd2.Open();

			ProgressBar_Data.Value=0;
			ProgressBar_Data.Maximum = qd1.RecordCount();
			Lab_ProgressBar_Data.Text = "Catégories ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";

			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Importation des catégories");

			if (!qd1.IsEmpty())
			{
				//
				// Ajout Type Doc
				//
				do {
					// The guard keeps Value from going past Maximum.
					if (ProgressBar_Data.Value<ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value++;
						Application.DoEvents();
					}

					qd2.Insert();
                    qd2.SetField("Id_File", SqliteIdFile);
					qd2.SetField("Add_Date", DateTime.Now);
					qd2.SetField("Mod_Date", DateTime.Now);
					// Titles are trimmed, so the paths that Import_Item builds from trimmed text
					// can match them.
					qd2.SetField("NodeTitle", qd1.GetField("NodeTitle").ToString().Trim());
					qd2.SetField("NodeLevel", Convert.ToInt32(qd1.GetField("NodeLevel")));
					qd2.SetField("NodePos", Convert.ToInt32(qd1.GetField("NodePos")));
					qd2.Post();
                    Lab_ProgressBar_Data.Text = "Catégories ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";

					qd1.Next();
				}while(!qd1.Eof);
				// Refresh reloads every new category with its Id. The paths are built only after
				// all rows are posted, since a path can refer to any category of the profile.
				qd2.Refresh();

				//
				// => Mise à jour du chemin d'accès complet des catégories "NodeFullPath"
				//
				for (int i=0;i<qd2.DataSet.Tables[0].Rows.Count;i++)
				{
					// Stores on each row the path that Tree.GetPathFromId gives for its new Id.
					qd2.DataSet.Tables[0].Rows[i]["NodeFullPath"] = Tree.GetPathFromId(SqliteIdFile,"TREE_CATEGORY", Convert.ToInt32(qd2.DataSet.Tables[0].Rows[i]["Id"]));
				}
				// One Post writes all the NodeFullPath changes made in the loop.
				qd2.Post();
			}

			TimeSpan duree = DateTime.Now-mstart;
			// The duration is shown as hours, minutes, seconds and milliseconds, with milliseconds
			// padded to four digits, so 1 s 250 ms gives "00:00:01:0250".
			Action_AddToLast(" : "+ ProgressBar_Data.Maximum+" enregistrements ("+duree.Hours.ToString("00")+":"+duree.Minutes.ToString("00")+":"+duree.Seconds.ToString("00")+":"+duree.Milliseconds.ToString("0000")+")");

			// Same empty-case handling as the outer bar: a maximum of 0 is raised to 1.
			if (ProgressBar_Data.Maximum==0) ProgressBar_Data.Maximum=1;
			ProgressBar_Data.Value=ProgressBar_Data.Maximum;

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Copies one profile's DOCUMENT rows into ITEM. Each source category path is turned into a
		/// TREE_CATEGORY Id, and each old Id is recorded against its new ITEM Id in ItemIdList.
		/// </summary>
		private void Import_Item(int AccessIdFile, int SqliteIdFile)
		{
			DateTime mstart = DateTime.Now;

			//
			//--------------------------------------
			// Charge le tableau DOCUMENT (Access) dans le tableau ITEM (SQLITE)
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [DOCUMENT] WHERE [DOCUMENT].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [ITEM] WHERE [ITEM].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();

			ProgressBar_Data.Value=0;
			ProgressBar_Data.Maximum = qd1.RecordCount();
			Lab_ProgressBar_Data.Text = "Documents ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";

			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Importation des documents");

			if (!qd1.IsEmpty())
			{
				//
				// Ajout Type Doc
				//
				do {
					if (ProgressBar_Data.Value<ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value++;
						Application.DoEvents();
					}

					//diviser catégorie
					int IdCategory = -1;
					// A NULL category leaves IdCategory at -1.
					if (qd1.GetField("Category")!=DBNull.Value)
					{
						//Vérif si le doc est bien classé, c'est à dire l'arborescense existe
						string s = qd1.GetField("Category").ToString().Replace("/","\\").Replace("  \\","\\").Replace(" \\","\\").Replace("\\ ","\\").Replace("\\  ","\\").Trim();
						// Looks up the category Id in the new profile's TREE_CATEGORY by path.
						IdCategory = Tree.GetIdFromPath(SqliteIdFile, "TREE_CATEGORY", s);
					}


     				// Créer un nouveau document vide afin d'obtenir son ID.
					int SqliteIdDoc = DataBaseLib.DB.Tools.AddNewEmptyRecord("ITEM");
					// Repoints qd2 at the single empty row just created, so SetField edits that
					// row instead of adding another one.
					qd2.Sql.Lines[0]="SELECT * FROM [ITEM] WHERE [ITEM].[Id]="+SqliteIdDoc.ToString();
					qd2.Refresh();

					qd2.SetField("Id_File", SqliteIdFile);
					qd2.SetField("Id_Category", IdCategory);
					// No location is given, so -1 is stored, the same value used for a missing
					// category.
					qd2.SetField("Id_Location", -1);
					qd2.SetField("Add_Date", DateTime.Now);
					qd2.SetField("Mod_Date", DateTime.Now);

					qd2.SetField("Code", qd1.GetField("Code").ToString());
					qd2.SetField("Designation", qd1.GetField("Designation").ToString());
					qd2.SetField("Title", qd1.GetField("Title").ToString());
					// Some source columns get new names here: Support becomes Medium, State
					// becomes Condition, Detail becomes Description and Remark1 becomes Comment.
					qd2.SetField("Medium", qd1.GetField("Support").ToString());
					qd2.SetField("Origin", qd1.GetField("Origin").ToString());
					qd2.SetField("Author", qd1.GetField("Author").ToString());
					qd2.SetField("Condition", qd1.GetField("State").ToString());

					// NULL dates are skipped, so ReleaseDate and ArchivingDate are set only when
					// the source has a value.
					if (qd1.GetField("Date_Doc")!=DBNull.Value) qd2.SetField("ReleaseDate", Convert.ToDateTime(qd1.GetField("Date_Doc")));
					if (qd1.GetField("Date_Arch")!=DBNull.Value) qd2.SetField("ArchivingDate", Convert.ToDateTime(qd1.GetField("Date_Arch")));

					qd2.SetField("Keyword", qd1.GetField("Keyword").ToString());
					qd2.SetField("Description", qd1.GetField("Detail").ToString());
					qd2.SetField("Comment", qd1.GetField("Remark1").ToString());

					//Divers
					qd2.SetField("Misc01", qd1.GetField("Misc01").ToString());
					qd2.SetField("Misc02", qd1.GetField("Misc02").ToString());
					qd2.SetField("Misc03", qd1.GetField("Misc03").ToString());
					qd2.SetField("Misc04", qd1.GetField("Misc04").ToString());
					qd2.SetField("Misc05", qd1.GetField("Misc05").ToString());
					qd2.SetField("Misc06", qd1.GetField("Misc06").ToString());
					qd2.SetField("Misc07", qd1.GetField("Misc07").ToString());
					qd2.SetField("Misc08", qd1.GetField("Misc08").ToString());
					qd2.SetField("Misc09", qd1.GetField("Misc09").ToString());
					qd2.SetField("Misc10", qd1.GetField("Misc10").ToString());
					qd2.SetField("Misc11", qd1.GetField("Misc11").ToString());
					qd2.SetField("Misc12", qd1.GetField("Misc12").ToString());
					

					qd2.Post();
					qd2.Refresh();


					//
					// => Enregistrement de la correspondance d'ancien Id vers le nouvel Id
					//
					int OldId = Convert.ToInt32(qd1.GetField("Id"));
					// Stores the pair as "old=new", for example "57=312". The image, file and
					// journal imports look it up with GetValue using the old Id.
					ItemIdList.Lines.Add(OldId.ToString()+"="+SqliteIdDoc.ToString());

                    Lab_ProgressBar_Data.Text = "Documents ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";
					qd1.Next();
				}while(!qd1.Eof);
			}

			TimeSpan duree = DateTime.Now-mstart;
			Action_AddToLast(" : "+ ProgressBar_Data.Maximum+" enregistrements ("+duree.Hours.ToString("00")+":"+duree.Minutes.ToString("00")+":"+duree.Seconds.ToString("00")+":"+duree.Milliseconds.ToString("0000")+")");

			if (ProgressBar_Data.Maximum==0) ProgressBar_Data.Maximum=1;
			ProgressBar_Data.Value=ProgressBar_Data.Maximum;

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Copies one profile's DOCUMENTIMG rows, re-links each image to its new ITEM Id, and
		/// copies the matching JPG file under the image's new Id.
		/// </summary>
		private void Import_ImagesDocument(int AccessIdFile, int SqliteIdFile)
		{
			DateTime mstart = DateTime.Now;

			//
			//--------------------------------------
			// Charge le tableau DOCUMENTIMG (Access) 
			//	1 - Dans le tableau DOCUMENTIMG (SQLITE)
			//	2 - Copie les images JPG dans le dossier Images de destination
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [DOCUMENTIMG] WHERE [DOCUMENTIMG].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [DOCUMENTIMG] WHERE [DOCUMENTIMG].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();

			ProgressBar_Data.Value=0;
			ProgressBar_Data.Maximum = qd1.RecordCount();
			Lab_ProgressBar_Data.Text = "Images ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";

			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Importation des images");

			if (!qd1.IsEmpty())
			{
				do {
					if (ProgressBar_Data.Value<ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value++;
						Application.DoEvents();
					}

					qd2.Insert();
					int IdDoc=-1;
					if (qd1.GetField("Id_Doc")!=DBNull.Value)
					{
						// Converts the old document Id to the new one through ItemIdList; if the
						// lookup gives text that is not numeric, Id_Ref stays -1.
						string s = ItemIdList.GetValue(Convert.ToInt32(qd1.GetField("Id_Doc")).ToString());
						if (Strings.IsNumeric(s)) IdDoc=Convert.ToInt32(s);
					}

					//ORIGINALE
					qd2.SetField("Id_File",	SqliteIdFile);
					qd2.SetField("Id_Ref",	IdDoc);
					qd2.SetField("Tag",		1);
					qd2.SetField("Title",	qd1.GetField("Title").ToString());
					// The thumbnail is passed on as the raw field value, without converting it to
					// a string.
					qd2.SetField("ImgMini",	qd1.GetField("ImgMini"));
					qd2.Post();
					// The code relies on Refresh here to read the new image Id from qd2.
					qd2.Refresh();

					int AccessNewImgId = Convert.ToInt32(qd1.GetField("Id"));
					int SqliteNewImgId = Convert.ToInt32(qd2.GetField("Id"));

					// Image files are named after the image Id, so source "Doc57.jpg" is copied as
					// "Doc312.jpg" and overwrites any file of that name. A missing source file is
					// skipped.
					if (System.IO.File.Exists(Ed_SourcePath.Text+"\\Images\\Doc"+AccessNewImgId.ToString()+".jpg"))
						Files.Copy(Ed_SourcePath.Text+"\\Images\\Doc"+AccessNewImgId.ToString()+".jpg", Ed_DestinationPath.Text+"\\Images\\Doc"+SqliteNewImgId.ToString()+".jpg", true);

                    Lab_ProgressBar_Data.Text = "Images ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";
					qd1.Next();
				}while(!qd1.Eof);
			}

			TimeSpan duree = DateTime.Now-mstart;
			Action_AddToLast(" : "+ ProgressBar_Data.Maximum+" enregistrements ("+duree.Hours.ToString("00")+":"+duree.Minutes.ToString("00")+":"+duree.Seconds.ToString("00")+":"+duree.Milliseconds.ToString("0000")+")");

			if (ProgressBar_Data.Maximum==0) ProgressBar_Data.Maximum=1;
			ProgressBar_Data.Value=ProgressBar_Data.Maximum;

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Copies one profile's DOCUMENTFILE rows and converts each attachment from the source
		/// cabinet format to the destination's zip format, using the system temp folder in between.
		/// </summary>
		private void Import_FilesDocument(int AccessIdFile, int SqliteIdFile)
		{
			DateTime mstart = DateTime.Now;

			//
			//--------------------------------------
			// Charge le tableau DOCUMENTFILE (Access) 
			//	1 - Dans le tableau DOCUMENTFILE (SQLITE)
			//	2 - Recompresse les fichiers joints dans le dossier Files de destination
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [DOCUMENTFILE] WHERE [DOCUMENTFILE].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [DOCUMENTFILE] WHERE [DOCUMENTFILE].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();

			ProgressBar_Data.Value=0;
			ProgressBar_Data.Maximum = qd1.RecordCount();
			Lab_ProgressBar_Data.Text = "Fichiers ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";

			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString()+" => Importation des fichiers");

			if (!qd1.IsEmpty())
			{
				do {
					if (ProgressBar_Data.Value<ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value++;
						Application.DoEvents();
					}

					qd2.Insert();
					int IdDoc=-1;
					if (qd1.GetField("Id_Doc")!=DBNull.Value)
					{
						string s = ItemIdList.GetValue(Convert.ToInt32(qd1.GetField("Id_Doc")).ToString());
						if (Strings.IsNumeric(s)) IdDoc=Convert.ToInt32(s);
					}

					//ORIGINALE
					qd2.SetField("Id_File",	SqliteIdFile);
					qd2.SetField("Id_Ref",	IdDoc);
					qd2.SetField("Tag",		1);
					qd2.SetField("Title",	qd1.GetField("Title").ToString());
					// These fields are passed on as raw values; Remark becomes Comment.
					qd2.SetField("FileName",	qd1.GetField("FileName"));
					qd2.SetField("FileType",	qd1.GetField("FileType"));
					qd2.SetField("FileSize",	qd1.GetField("FileSize"));
					qd2.SetField("FileIcon",	qd1.GetField("FileIcon"));
					qd2.SetField("Comment",	qd1.GetField("Remark"));
          
                    qd2.Post();
					qd2.Refresh();

					int AccessNewFileId = Convert.ToInt32(qd1.GetField("Id"));
					int SqliteNewFileId = Convert.ToInt32(qd2.GetField("Id"));


					// Converts only when the destination file is not already there. The
					// destination name uses a lower-case "file" prefix and the source name a
					// capital "File" prefix.
					if (System.IO.File.Exists(Ed_DestinationPath.Text+"\\Files\\file"+SqliteNewFileId.ToString()+".f")==false)
						if (System.IO.File.Exists(Ed_SourcePath.Text+"\\Files\\File"+AccessNewFileId.ToString()+".f"))
					{
							//
							//Deniflate FILE.f to file.f
							//decompress

							//Répertoire temporaire du système
							string TempPath= System.IO.Path.GetTempPath();

							//Déclaration de la varaible nom de fichier déarchivé temporairement
							string BaseFileName = qd1.GetField("FileName").ToString();

							//suppression des fichiers temporaires
							Files.DeleteExistingFile(TempPath+BaseFileName);
							// Clears leftovers from an earlier attachment, so the existence checks
							// below see only what this unpack produces.
							Files.DeleteExistingFile(TempPath+"File.Tmp");

                            try {
                                // Unpacks the source cabinet into the temp folder. Any error is
                                // swallowed, and the existence checks below then decide whether
                                // anything is written.
                                Microsoft.Deployment.Compression.Cab.CabInfo Fic = new Microsoft.Deployment.Compression.Cab.CabInfo(Ed_SourcePath.Text+"\\Files\\File"+AccessNewFileId.ToString()+".f");
                                Fic.Unpack(TempPath);
                            }catch(Exception){}


							//on teste la présence du fichier décompréssé depuis le Access (renommé de File.Tmp vers le nom du fichier d'origine)
							if (System.IO.File.Exists(TempPath+"File.Tmp")&&!System.IO.File.Exists(TempPath+BaseFileName))
							{
								// An archive that holds "File.Tmp" is renamed to the stored file
								// name, but only if no file of that name was unpacked.
								System.IO.File.Move(TempPath+"File.Tmp", TempPath+BaseFileName);
								Files.DeleteExistingFile(TempPath+"File.Tmp");
							}


							// The compressed result goes to "<destination>\Files\file<new Id>.f",
							// and the temp copy is removed afterwards.
							if (System.IO.File.Exists(TempPath+BaseFileName))
							{
								//
								// => Compresse TEMP/FILENAME en InDataDir:/ARCHIVES_FILES/FILExxx.F
								//
								//Compress le dossier sélectionné sous forme dezip
								CompressLib.Zip.CompressFile(TempPath+BaseFileName, Ed_DestinationPath.Text+"\\Files\\file"+SqliteNewFileId.ToString()+".f", 5, false);

								//suppression des fichiers temporaires
								Files.DeleteExistingFile(TempPath+BaseFileName);
							}
					}

 
                    Lab_ProgressBar_Data.Text = "Fichiers ("+ProgressBar_Data.Value+"/"+ProgressBar_Data.Maximum+")";
					qd1.Next();
				}while(!qd1.Eof);
			}

			TimeSpan duree = DateTime.Now-mstart;
			Action_AddToLast(" : "+ ProgressBar_Data.Maximum+" enregistrements ("+duree.Hours.ToString("00")+":"+duree.Minutes.ToString("00")+":"+duree.Seconds.ToString("00")+":"+duree.Milliseconds.ToString("0000")+")");


			if (ProgressBar_Data.Maximum==0) ProgressBar_Data.Maximum=1;
			ProgressBar_Data.Value=ProgressBar_Data.Maximum;

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Copies one profile's EVENT rows into EVENTJOURNAL and re-links each one to its new ITEM
		/// Id. This step updates no progress bar and writes no log line.
		/// </summary>
		private void Import_EventJournal(int AccessIdFile, int SqliteIdFile)
		{
			//
			//--------------------------------------
			// Charge le tableau EVENT (Access) dans le tableau EVENTJOURNAL (SQLITE)
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [EVENT] WHERE [EVENT].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [EVENTJOURNAL] WHERE [EVENTJOURNAL].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();


			if (!qd1.IsEmpty())
			{
				do {
					Application.DoEvents();

					qd2.Insert();
					int IdDoc=-1;
					// Uses the same Id conversion as the image and file imports; an unmapped
					// document gives -1.
					if (qd1.GetField("Id_Doc")!=DBNull.Value)
					{
						string s = ItemIdList.GetValue(Convert.ToInt32(qd1.GetField("Id_Doc")).ToString());
						if (Strings.IsNumeric(s)) IdDoc=Convert.ToInt32(s);
					}
		
					qd2.SetField("Id_File",	SqliteIdFile);
					qd2.SetField("Id_Ref",	IdDoc);
		
					qd2.SetField("Add_Date", DateTime.Now);
					qd2.SetField("Mod_Date", DateTime.Now);

					// DateEvent is copied only when it is not NULL; Description is stored as
					// EventDesc without conversion.
					if (qd1.GetField("DateEvent")!=DBNull.Value) qd2.SetField("EventDate", Convert.ToDateTime( qd1.GetField("DateEvent")));
					qd2.SetField("EventDesc",	qd1.GetField("Description"));

                    qd2.Post();
					qd2.Refresh();

					qd1.Next();

				}while(!qd1.Eof);
			}

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Makes sure COMBOITEMS has a row for _IdFile. Returns true only when it had to insert
		/// one; the command runs on the shared DataBaseLib connection.
		/// </summary>
		private static bool AddComboItems(int _IdFile)
		{
			//--------------------------------------
			// Crée l'enregistrement COMBOITEMS du dossier s'il n'existe pas encore
			//--------------------------------------
			bool result = false;

			SQLiteConnection cn = new SQLiteConnection(DataBaseLib.DB.Connection.DBString);
			SQLiteCommand cm = new SQLiteCommand("SELECT Count(*) FROM COMBOITEMS WHERE Id_File=" + _IdFile);
			cm.Connection = DataBaseLib.DB.Connection.DBConnection;
			cn.Open();
			// The count is converted through its text; 0 means the profile has no row yet.
			if (Convert.ToInt16(cm.ExecuteScalar().ToString()) == 0)
			{
				cm.CommandText = "INSERT INTO COMBOITEMS (Id_File) VALUES (" + _IdFile + ")";
				cm.ExecuteNonQuery();
				result = true;
			}
			cn.Close();
			cn.Dispose();

			return result;
		}
		/// <summary>
		/// Adds _Value to the newline-separated list stored in column _Field of the profile's
		/// COMBOITEMS row. An empty value is ignored, and a value already in the list is not added
		/// again. For example, if the column holds "A\r\nB", adding "C" stores the three lines A, B
		/// and C.
		/// </summary>
		private void AddInComboItems(int _IdFile, string _Field, string _Value)
		{
			//Ajout d'un nouveau item (_String) dans la comboliste spécifié par _Field
			if (_Value != "")
			{
				DataBaseLib.DB.QueryDataSet qd1 = new DataBaseLib.DB.QueryDataSet();
				qd1.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]="+_IdFile.ToString());
				qd1.Open();


				// Without a row, a new one is started for the profile, and it is written by the
				// Post below.
				if (qd1.IsEmpty())
				{
					qd1.Insert();
					qd1.SetField("Id_File", _IdFile);
				}

				StringsList sl = new StringsList();
				if (qd1.GetField(_Field)!=null && qd1.GetField(_Field)!=DBNull.Value)
					sl.Lines.AddRange(qd1.GetField(_Field).ToString().Replace("\r\n", "\n").Split("\n".ToCharArray()));
				if (sl.Lines.IndexOf(_Value) == -1)
				{
					sl.Lines.Add(_Value);
					qd1.SetField(_Field, sl.ToString());
					qd1.Post();
				}
				sl.Dispose();

				qd1.Close();
				qd1.Dispose();
			}
		}
		/// <summary>
		/// Replaces the whole list in column _Field with _Value. Empty strings are removed first,
		/// and the COMBOITEMS row is created if needed; any error is shown in a message box.
		/// </summary>
		private void AddInComboItems(int _IdFile, string _Field, string[] _Value)
		{
			//Ajout d'un nouveau item (_String) dans la comboliste spécifié par _Field
			try
			{
				AddComboItems(_IdFile);

				SQLiteConnection cn = new SQLiteConnection(DataBaseLib.DB.Connection.DBString);
				// The list text goes in through the @Value parameter, while the column name and
				// the Id are joined into the SQL text.
				SQLiteCommand cmd = new SQLiteCommand("UPDATE COMBOITEMS SET "+_Field + "=@Value WHERE Id_File=" + _IdFile);
				cmd.Parameters.AddWithValue("@Value", StringsArray.ToString(StringsArray.RemoveEmptyString(_Value)));
				cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
				cn.Open();
				cmd.ExecuteNonQuery();
				cn.Close();
				cn.Dispose();

			}
			catch(Exception ex) {MessageBox.Show("Erreur: "+ex.Message);}
		}

		/// <summary>
		/// Copies one profile's drop-down lists from COMBOITEMS to COMBOITEMS and renames the Doc_
		/// columns to Item_ columns. Only Misc01 to Misc10 are copied here.
		/// </summary>
		private void Import_ComboItems(int AccessIdFile, int SqliteIdFile)
		{
			//
			//--------------------------------------
			// Charge le tableau COMBOITEMS (Access) dans le tableau COMBOITEMS (SQLITE)
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();


			if (!qd1.IsEmpty())
			{
				// If the profile already has a row, it is edited in place; otherwise a new row is
				// started, so the profile ends up with one row.
				if (qd2.IsEmpty())	qd2.Insert(); //=> code résolvant un bug de la version 3.89 d'ArchivesPerso


				qd2.SetField("Id_File",			SqliteIdFile);

				qd2.SetField("Item_Designation", qd1.GetField("Doc_Designation").ToString());
				qd2.SetField("Item_Medium",	qd1.GetField("Doc_Support"		).ToString());
				qd2.SetField("Item_Condition",	qd1.GetField("Doc_State"		).ToString());
				qd2.SetField("Item_Origin",	qd1.GetField("Doc_Origin"		).ToString());
				qd2.SetField("Item_Author",		qd1.GetField("Doc_Author"		).ToString());

				qd2.SetField("Item_Misc01",	qd1.GetField("Doc_Misc01").ToString());
				qd2.SetField("Item_Misc02",	qd1.GetField("Doc_Misc02").ToString());
				qd2.SetField("Item_Misc03",	qd1.GetField("Doc_Misc03").ToString());
				qd2.SetField("Item_Misc04",	qd1.GetField("Doc_Misc04").ToString());
				qd2.SetField("Item_Misc05",	qd1.GetField("Doc_Misc05").ToString());
				qd2.SetField("Item_Misc06",	qd1.GetField("Doc_Misc06").ToString());
				qd2.SetField("Item_Misc07",	qd1.GetField("Doc_Misc07").ToString());
				qd2.SetField("Item_Misc08",	qd1.GetField("Doc_Misc08").ToString());
				qd2.SetField("Item_Misc09",	qd1.GetField("Doc_Misc09").ToString());
				qd2.SetField("Item_Misc10",	qd1.GetField("Doc_Misc10").ToString());

                qd2.Post();
			}

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}

		/// <summary>
		/// Copies one profile's custom labels for the twelve extra fields.
		/// </summary>
		private void Import_CustomLab(int AccessIdFile, int SqliteIdFile)
		{
			//
			//--------------------------------------
			// Charge le tableau CUSTOMLAB (Access) dans le tableau CUSTOMLAB (SQLITE)
			//--------------------------------------
			//
			DataBaseLib.OLEDB.QueryDataSet qd1 = new DataBaseLib.OLEDB.QueryDataSet();
			qd1.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [CUSTOMLAB].[Id_File]="+AccessIdFile.ToString());
			qd1.Open();

			DataBaseLib.DB.QueryDataSet qd2 = new DataBaseLib.DB.QueryDataSet();
			qd2.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [CUSTOMLAB].[Id_File]="+SqliteIdFile.ToString());
			qd2.Open();


			if (!qd1.IsEmpty())
			{
				if (qd2.IsEmpty())	qd2.Insert(); //=> code résolvant un bug de la version 3.89 d'ArchivesPerso

				//Retourne à la valeur par défaut des libellés des champs divers
				for (int j=1;j<=12;j++)
				{
					// Resets each label first: for j = 3 this sets "Item_Misc03" to "Divers3".
					qd2.SetField("Item_Misc"+j.ToString("00"), "Divers"+j.ToString());
				}

				qd2.SetField("Id_File",			SqliteIdFile);

				for (int j=1;j<=12;j++)
				{
					// A label is replaced only when the source has one. For example, a source
					// Doc_Misc03 of "Couleur" gives Item_Misc03 "Couleur", while an empty
					// Doc_Misc01 leaves "Divers1".
					if (qd1.GetField("Doc_Misc"+j.ToString("00")).ToString()!="") qd2.SetField("Item_Misc"+j.ToString("00"), qd1.GetField("Doc_Misc"+j.ToString("00")).ToString());
				}

				qd2.Post();
			}

			qd1.Close();
			qd1.Dispose();
			qd2.Close();
			qd2.Dispose();
		}


		/// <summary>
		/// Start handler. After two confirmations it can empty the destination, then restarts the
		/// timer, disables the button and runs the whole import between OpenConnections and
		/// CloseConnections. The finally block stops the timer and shows the completion message,
		/// also after an error.
		/// </summary>
		private void Btn_Start_Click(object sender, System.EventArgs e)
		{
			//--------------------------------------
			// Lance l'importation de la base de données ARCHIVES PERSO vers PELDENEX ARCHIVEV
			//--------------------------------------

			if (MessageBox.Show("Souhaitez-vous vider la base de données du logiciel "+NewVersionSoftName+" "+NewVersionNo+" avant d'importer vos anciennes données ?", "IMPORTANT !!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				// A second confirmation is asked before every table and file of the destination is
				// deleted.
				if (CommonForm.Dialog.DeleteConfirmMsg.Show("Important !!", "Confirmez-vous la suppression de l'ensemble des données du logiciel "+NewVersionSoftName+" "+NewVersionNo))
				{
					//Suppression des données antérieures avant d'effectuer l'importation des données
					DeleteDB();
				}
			}
			try{
				//Démarrage du compteur chrono utilisé pour mesurer la durée de la procédure d'importation
				StartTime_ = DateTime.Now;
				// Starts the ticks that update Lab_Chrono while the import runs; DoEvents in the
				// loops lets them be handled.
				Timer_Chrono.Enabled = true;

				//Verrouillage du bouton démarrer importation
				((GlassCtrl.GlassBtn)sender).Enabled=false;

				//ouverture des bases de données
				OpenConnections();


				//importation de la base de données
				Import_UserFile();


				//fermeture des bases de données
				CloseConnections();


			}catch (Exception err)
			{
				// Closes both connections, which may still be open after a failure partway
				// through.
				CloseConnections();
				MessageBox.Show("Erreur: "+err.Message);
			}finally
			{
				Timer_Chrono.Enabled = false;
				MessageBox.Show("Importation terminée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		/// <summary>
		/// Shows the elapsed time as hh:mm:ss built from the Hours, Minutes and Seconds parts, so 1
		/// h 2 min 5 s shows "01:02:05".
		/// </summary>
		private void Timer_Chrono_Tick(object sender, System.EventArgs e)
		{
			//--------------------------------------
			// Mesure la durée de l'importation des données depuis Archives Perso v2.84 vers PeldeNex Archives v3.xx
			//--------------------------------------
			Chrono = DateTime.Now-StartTime_;
			Lab_Chrono.Text=  Chrono.Hours.ToString("00")+":"+
									   Chrono.Minutes.ToString("00")+":"+
									   Chrono.Seconds.ToString("00");
		}
		/// <summary>
		/// Empties the destination database and its image and attachment folders before an import.
		/// It opens and closes its own session on the shared SQLite connection.
		/// </summary>
		private void DeleteDB()
		{
			//--------------------------------------
			// Supprime toutes les données de toutes les tables de la base de données
			//--------------------------------------

			DataBaseLib.DB.Connection.SetDBString("Data Source="+Ed_DestinationPath.Text+"\\SQLite\\"+NewVersionDataBaseFileName+";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
			DataBaseLib.DB.Connection.DBOpen();
			// Every table of the destination database is emptied, and the jpg images and the
			// attached files are removed from the Images and Files folders.
			DataBaseLib.DB.Command.DeleteDataInTableList(DataBaseLib.DB.Tools.GetTableList());
			Files.DeleteAllFilesInDir(Ed_DestinationPath.Text+"\\Images\\", "*.jpg");
			Files.DeleteAllFilesInDir(Ed_DestinationPath.Text+"\\Files\\", "*.f");
			// Compacts the database file after the tables are emptied.
			DataBaseLib.DB.Tools.CompactSQLiteDataBase(false);
			DataBaseLib.DB.Connection.DBClose();
			SqliteDB_Connection.Dispose();
		}

		#endregion Import functions


		#region usefull buttons / controls

		/// <summary>
		/// The path fields are read-only, so this dialog is the only way to change the source. A
		/// new choice runs the checks again and appends a new analysis to the log.
		/// </summary>
		private void Btn_SourcePath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog.SelectedPath = Ed_SourcePath.Text;
			if (FolderBrowserDialog.ShowDialog() ==  DialogResult.OK)
			{
				Ed_SourcePath.Text = FolderBrowserDialog.SelectedPath;
				RefreshControls();
				TestDataBase();
				DataBaseAnalysis();
			}
		}

		/// <summary>
		/// Same as the source button, but for the destination folder.
		/// </summary>
		private void Btn_DestinationPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog.SelectedPath = Ed_DestinationPath.Text;
			if (FolderBrowserDialog.ShowDialog() ==  DialogResult.OK)
			{
				Ed_DestinationPath.Text = FolderBrowserDialog.SelectedPath;
				RefreshControls();
				TestDataBase();
				DataBaseAnalysis();
			}
		}

		/// <summary>
		/// Acts only while TestDataBase has put the label in link mode after a version mismatch.
		/// </summary>
		private void Lab_SourceCheck_Click(object sender, System.EventArgs e)
		{
			if (Lab_SourceCheck.LinkActive) ProcessExe.Web(OldVersionLastUpdateUrl);
		}

		#endregion



		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the designer-created components, such as Timer_Chrono, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout code. Apart from placing controls, it wires the Load, Click and timer
		/// Tick handlers and makes both path boxes read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Ed_SourcePath = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Ed_DestinationPath = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Lab_ProgressBar_Data = new System.Windows.Forms.Label();
			this.ProgressBar_Data = new System.Windows.Forms.ProgressBar();
			this.label10 = new System.Windows.Forms.Label();
			this.ProgressBar_UserFile = new System.Windows.Forms.ProgressBar();
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Lab_Chrono = new MiscCtrl.LabelPlus();
			this.Timer_Chrono = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.TextBox_Action = new System.Windows.Forms.TextBox();
			this.modPanel2 = new MiscCtrl.ModPanel();
			this.modPanel14 = new MiscCtrl.ModPanel();
			this.modPanel15 = new MiscCtrl.ModPanel();
			this.Btn_Start = new GlassCtrl.GlassBtn();
			this.Lab_DestinationCheck = new MiscCtrl.LabelPlus();
			this.labelPlus2 = new MiscCtrl.LabelPlus();
			this.Img_DestinationCheck = new MiscCtrl.SimpleImage();
			this.Img_SourceCheck = new MiscCtrl.SimpleImage();
			this.Btn_DestinationPath = new GlassCtrl.GlassBtn();
			this.Btn_SourcePath = new GlassCtrl.GlassBtn();
			this.Lab_SourceCheck = new MiscCtrl.LabelPlus();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Ed_SourcePath
			// 
			this.Ed_SourcePath.AcceptsTab = true;
			this.Ed_SourcePath.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Ed_SourcePath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_SourcePath.Location = new System.Drawing.Point(289, 169);
			this.Ed_SourcePath.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_SourcePath.Name = "Ed_SourcePath";
			this.Ed_SourcePath.ReadOnly = true;
			this.Ed_SourcePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_SourcePath.Size = new System.Drawing.Size(575, 22);
			this.Ed_SourcePath.TabIndex = 193;
			this.Ed_SourcePath.Text = "C:\\";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(289, 154);
			this.label7.Margin = new System.Windows.Forms.Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(364, 14);
			this.label7.TabIndex = 194;
			this.label7.Text = "Localisation du répertoire contenant les données de Archives Perso v2.84";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DestinationPath
			// 
			this.Ed_DestinationPath.AcceptsTab = true;
			this.Ed_DestinationPath.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Ed_DestinationPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_DestinationPath.Location = new System.Drawing.Point(289, 262);
			this.Ed_DestinationPath.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DestinationPath.Name = "Ed_DestinationPath";
			this.Ed_DestinationPath.ReadOnly = true;
			this.Ed_DestinationPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_DestinationPath.Size = new System.Drawing.Size(575, 22);
			this.Ed_DestinationPath.TabIndex = 196;
			this.Ed_DestinationPath.Text = "C:\\";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(289, 247);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(390, 14);
			this.label1.TabIndex = 197;
			this.label1.Text = "Localisation du répertoire contenant les données de PeldeNex Archives v3.xx";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lab_ProgressBar_Data
			// 
			this.Lab_ProgressBar_Data.AutoSize = true;
			this.Lab_ProgressBar_Data.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_ProgressBar_Data.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_ProgressBar_Data.Location = new System.Drawing.Point(17, 228);
			this.Lab_ProgressBar_Data.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_ProgressBar_Data.Name = "Lab_ProgressBar_Data";
			this.Lab_ProgressBar_Data.Size = new System.Drawing.Size(50, 14);
			this.Lab_ProgressBar_Data.TabIndex = 206;
			this.Lab_ProgressBar_Data.Text = "Données";
			this.Lab_ProgressBar_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProgressBar_Data
			// 
			this.ProgressBar_Data.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.ProgressBar_Data.Location = new System.Drawing.Point(17, 243);
			this.ProgressBar_Data.Name = "ProgressBar_Data";
			this.ProgressBar_Data.Size = new System.Drawing.Size(239, 10);
			this.ProgressBar_Data.TabIndex = 205;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(17, 194);
			this.label10.Margin = new System.Windows.Forms.Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 14);
			this.label10.TabIndex = 218;
			this.label10.Text = "Dossiers";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProgressBar_UserFile
			// 
			this.ProgressBar_UserFile.Location = new System.Drawing.Point(17, 209);
			this.ProgressBar_UserFile.Name = "ProgressBar_UserFile";
			this.ProgressBar_UserFile.Size = new System.Drawing.Size(239, 11);
			this.ProgressBar_UserFile.TabIndex = 217;
			// 
			// FolderBrowserDialog
			// 
			this.FolderBrowserDialog.ShowNewFolderButton = false;
			// 
			// panel2
			// 
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.Lab_Chrono);
			this.panel2.Location = new System.Drawing.Point(31, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(203, 188);
			this.panel2.TabIndex = 252;
			// 
			// Lab_Chrono
			// 
			this.Lab_Chrono.AllowDrop = true;
			this.Lab_Chrono.AutoSlide = false;
			this.Lab_Chrono.AutoSlideLatentTime = 200;
			this.Lab_Chrono.AutoSlideSpeed = 10;
			this.Lab_Chrono.BackColor = System.Drawing.Color.Transparent;
			this.Lab_Chrono.BorderColor = System.Drawing.Color.Gray;
			this.Lab_Chrono.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_Chrono.Borders.BottomVisible = false;
			this.Lab_Chrono.Borders.BottomWidth = 1;
			this.Lab_Chrono.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_Chrono.Borders.LeftVisible = false;
			this.Lab_Chrono.Borders.LeftWidth = 1;
			this.Lab_Chrono.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_Chrono.Borders.RightVisible = false;
			this.Lab_Chrono.Borders.RightWidth = 1;
			this.Lab_Chrono.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_Chrono.Borders.TopVisible = false;
			this.Lab_Chrono.Borders.TopWidth = 1;
			this.Lab_Chrono.BorderWidth = 1;
			this.Lab_Chrono.Checkable = false;
			this.Lab_Chrono.Checked = false;
			this.Lab_Chrono.CheckedText = "";
			this.Lab_Chrono.CheckedToolTip = "";
			this.Lab_Chrono.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Chrono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Lab_Chrono.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_Chrono.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_Chrono.GradientBackground.Enabled = false;
			this.Lab_Chrono.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_Chrono.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_Chrono.Image = null;
			this.Lab_Chrono.Image2TextSpacing = 0;
			this.Lab_Chrono.ImageBlink = false;
			this.Lab_Chrono.ImageBlinkInterval = 700;
			this.Lab_Chrono.LinkActive = false;
			this.Lab_Chrono.LinkFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Chrono.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_Chrono.Location = new System.Drawing.Point(28, 21);
			this.Lab_Chrono.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Chrono.Name = "Lab_Chrono";
			this.Lab_Chrono.ShowBottomBorder = false;
			this.Lab_Chrono.ShowLeftBorder = false;
			this.Lab_Chrono.ShowRightBorder = false;
			this.Lab_Chrono.ShowTopBorder = false;
			this.Lab_Chrono.Size = new System.Drawing.Size(148, 37);
			this.Lab_Chrono.TabIndex = 251;
			this.Lab_Chrono.Text = "00:00:00";
			this.Lab_Chrono.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lab_Chrono.TextBlink = false;
			this.Lab_Chrono.TextBlinkInterval = 700;
			this.Lab_Chrono.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_Chrono.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_Chrono.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Lab_Chrono.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Lab_Chrono.TextShadowDepth = 1;
			this.Lab_Chrono.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_Chrono.UnCheckedToolTip = "";
			// 
			// Timer_Chrono
			// 
			this.Timer_Chrono.Tick += new System.EventHandler(this.Timer_Chrono_Tick);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.modPanel14);
			this.panel1.Controls.Add(this.modPanel15);
			this.panel1.Location = new System.Drawing.Point(7, 333);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.panel1.Size = new System.Drawing.Size(933, 200);
			this.panel1.TabIndex = 253;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Controls.Add(this.TextBox_Action);
			this.panel3.Controls.Add(this.modPanel2);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(20, 0);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.panel3.Size = new System.Drawing.Size(893, 200);
			this.panel3.TabIndex = 300;
			// 
			// TextBox_Action
			// 
			this.TextBox_Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
			this.TextBox_Action.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox_Action.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox_Action.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.TextBox_Action.ForeColor = System.Drawing.Color.DimGray;
			this.TextBox_Action.Location = new System.Drawing.Point(0, 1);
			this.TextBox_Action.Multiline = true;
			this.TextBox_Action.Name = "TextBox_Action";
			this.TextBox_Action.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox_Action.Size = new System.Drawing.Size(893, 187);
			this.TextBox_Action.TabIndex = 259;
			// 
			// modPanel2
			// 
			this.modPanel2.Appearance = MiscCtrl.ModPanel.Appearances.None;
			this.modPanel2.AutoHide = false;
			this.modPanel2.BackColor = System.Drawing.Color.White;
			this.modPanel2.Borders.BottomColor = System.Drawing.Color.Gray;
			this.modPanel2.Borders.BottomVisible = false;
			this.modPanel2.Borders.BottomWidth = 1;
			this.modPanel2.Borders.LeftColor = System.Drawing.Color.Gray;
			this.modPanel2.Borders.LeftVisible = false;
			this.modPanel2.Borders.LeftWidth = 1;
			this.modPanel2.Borders.RightColor = System.Drawing.Color.Gray;
			this.modPanel2.Borders.RightVisible = false;
			this.modPanel2.Borders.RightWidth = 1;
			this.modPanel2.Borders.TopColor = System.Drawing.Color.Gray;
			this.modPanel2.Borders.TopVisible = false;
			this.modPanel2.Borders.TopWidth = 1;
			this.modPanel2.BottomColor = System.Drawing.Color.WhiteSmoke;
			this.modPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.modPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.modPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modPanel2.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel2.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel2.GradientBackground.Enabled = false;
			this.modPanel2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel2.Location = new System.Drawing.Point(0, 188);
			this.modPanel2.Name = "modPanel2";
			this.modPanel2.ShadowBottomImage = null;
			this.modPanel2.ShadowBottomIntensity = 0;
			this.modPanel2.ShadowBottomLeftImage = null;
			this.modPanel2.ShadowBottomRightImage = null;
			this.modPanel2.ShadowLeftBottomImage = null;
			this.modPanel2.ShadowLeftImage = null;
			this.modPanel2.ShadowLeftIntensity = 0;
			this.modPanel2.ShadowLeftTopImage = null;
			this.modPanel2.ShadowRightBottomImage = null;
			this.modPanel2.ShadowRightImage = null;
			this.modPanel2.ShadowRightIntensity = 0;
			this.modPanel2.ShadowRightTopImage = null;
			this.modPanel2.ShadowTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopImage")));
			this.modPanel2.ShadowTopIntensity = 0;
			this.modPanel2.ShadowTopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopLeftImage")));
			this.modPanel2.ShadowTopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopRightImage")));
			this.modPanel2.ShapeBackgroundColor = System.Drawing.Color.White;
			this.modPanel2.ShapeBorder = false;
			this.modPanel2.ShapeBorderColor = System.Drawing.Color.White;
			this.modPanel2.ShapeBorderWidth = 1;
			this.modPanel2.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.modPanel2.Size = new System.Drawing.Size(893, 12);
			this.modPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel2.TabIndex = 282;
			this.modPanel2.TopColor = System.Drawing.Color.WhiteSmoke;
			// 
			// modPanel14
			// 
			this.modPanel14.Appearance = MiscCtrl.ModPanel.Appearances.None;
			this.modPanel14.AutoHide = false;
			this.modPanel14.BackColor = System.Drawing.Color.Transparent;
			this.modPanel14.Borders.BottomColor = System.Drawing.Color.Gray;
			this.modPanel14.Borders.BottomVisible = false;
			this.modPanel14.Borders.BottomWidth = 1;
			this.modPanel14.Borders.LeftColor = System.Drawing.Color.Gray;
			this.modPanel14.Borders.LeftVisible = false;
			this.modPanel14.Borders.LeftWidth = 1;
			this.modPanel14.Borders.RightColor = System.Drawing.Color.Gray;
			this.modPanel14.Borders.RightVisible = false;
			this.modPanel14.Borders.RightWidth = 1;
			this.modPanel14.Borders.TopColor = System.Drawing.Color.Gray;
			this.modPanel14.Borders.TopVisible = false;
			this.modPanel14.Borders.TopWidth = 1;
			this.modPanel14.BottomColor = System.Drawing.Color.WhiteSmoke;
			this.modPanel14.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.modPanel14.Dock = System.Windows.Forms.DockStyle.Left;
			this.modPanel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modPanel14.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel14.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel14.GradientBackground.Enabled = false;
			this.modPanel14.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel14.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel14.Location = new System.Drawing.Point(10, 0);
			this.modPanel14.Name = "modPanel14";
			this.modPanel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
			this.modPanel14.ShadowBottomImage = null;
			this.modPanel14.ShadowBottomIntensity = 0;
			this.modPanel14.ShadowBottomLeftImage = null;
			this.modPanel14.ShadowBottomRightImage = null;
			this.modPanel14.ShadowLeftBottomImage = null;
			this.modPanel14.ShadowLeftImage = null;
			this.modPanel14.ShadowLeftIntensity = 0;
			this.modPanel14.ShadowLeftTopImage = null;
			this.modPanel14.ShadowRightBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightBottomImage")));
			this.modPanel14.ShadowRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightImage")));
			this.modPanel14.ShadowRightIntensity = 0;
			this.modPanel14.ShadowRightTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightTopImage")));
			this.modPanel14.ShadowTopImage = null;
			this.modPanel14.ShadowTopIntensity = 0;
			this.modPanel14.ShadowTopLeftImage = null;
			this.modPanel14.ShadowTopRightImage = null;
			this.modPanel14.ShapeBackgroundColor = System.Drawing.Color.White;
			this.modPanel14.ShapeBorder = false;
			this.modPanel14.ShapeBorderColor = System.Drawing.Color.White;
			this.modPanel14.ShapeBorderWidth = 1;
			this.modPanel14.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.modPanel14.Size = new System.Drawing.Size(10, 200);
			this.modPanel14.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel14.TabIndex = 299;
			this.modPanel14.TopColor = System.Drawing.Color.WhiteSmoke;
			// 
			// modPanel15
			// 
			this.modPanel15.Appearance = MiscCtrl.ModPanel.Appearances.None;
			this.modPanel15.AutoHide = false;
			this.modPanel15.BackColor = System.Drawing.Color.White;
			this.modPanel15.Borders.BottomColor = System.Drawing.Color.Gray;
			this.modPanel15.Borders.BottomVisible = false;
			this.modPanel15.Borders.BottomWidth = 1;
			this.modPanel15.Borders.LeftColor = System.Drawing.Color.Gray;
			this.modPanel15.Borders.LeftVisible = false;
			this.modPanel15.Borders.LeftWidth = 1;
			this.modPanel15.Borders.RightColor = System.Drawing.Color.Gray;
			this.modPanel15.Borders.RightVisible = false;
			this.modPanel15.Borders.RightWidth = 1;
			this.modPanel15.Borders.TopColor = System.Drawing.Color.Gray;
			this.modPanel15.Borders.TopVisible = false;
			this.modPanel15.Borders.TopWidth = 1;
			this.modPanel15.BottomColor = System.Drawing.Color.WhiteSmoke;
			this.modPanel15.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.modPanel15.Dock = System.Windows.Forms.DockStyle.Right;
			this.modPanel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modPanel15.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel15.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel15.GradientBackground.Enabled = false;
			this.modPanel15.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel15.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel15.Location = new System.Drawing.Point(913, 0);
			this.modPanel15.Name = "modPanel15";
			this.modPanel15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
			this.modPanel15.ShadowBottomImage = null;
			this.modPanel15.ShadowBottomIntensity = 0;
			this.modPanel15.ShadowBottomLeftImage = null;
			this.modPanel15.ShadowBottomRightImage = null;
			this.modPanel15.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftBottomImage")));
			this.modPanel15.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftImage")));
			this.modPanel15.ShadowLeftIntensity = 0;
			this.modPanel15.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftTopImage")));
			this.modPanel15.ShadowRightBottomImage = null;
			this.modPanel15.ShadowRightImage = null;
			this.modPanel15.ShadowRightIntensity = 0;
			this.modPanel15.ShadowRightTopImage = null;
			this.modPanel15.ShadowTopImage = null;
			this.modPanel15.ShadowTopIntensity = 0;
			this.modPanel15.ShadowTopLeftImage = null;
			this.modPanel15.ShadowTopRightImage = null;
			this.modPanel15.ShapeBackgroundColor = System.Drawing.Color.White;
			this.modPanel15.ShapeBorder = false;
			this.modPanel15.ShapeBorderColor = System.Drawing.Color.White;
			this.modPanel15.ShapeBorderWidth = 1;
			this.modPanel15.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.modPanel15.Size = new System.Drawing.Size(10, 200);
			this.modPanel15.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel15.TabIndex = 298;
			this.modPanel15.TopColor = System.Drawing.Color.WhiteSmoke;
			// 
			// Btn_Start
			// 
			this.Btn_Start.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Btn_Start.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Start.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Start.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Start.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Start.BorderInnerWidth = 0;
			this.Btn_Start.BorderMargin = 15;
			this.Btn_Start.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Start.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Start.BorderOuterWidth = 1;
			this.Btn_Start.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Start.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Start.BottomRound = true;
			this.Btn_Start.Checked = true;
			this.Btn_Start.CheckedToolTip = "";
			this.Btn_Start.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Start.CornerAngle = 8;
			this.Btn_Start.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Start.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Start.DisableImage = null;
			this.Btn_Start.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Start.ForeColor = System.Drawing.Color.Green;
			this.Btn_Start.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_Start.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Start.Image")));
			this.Btn_Start.Image2TextSpacing = 5;
			this.Btn_Start.ImageBlink = false;
			this.Btn_Start.ImageBlinkInterval = 700;
			this.Btn_Start.Location = new System.Drawing.Point(15, 264);
			this.Btn_Start.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Start.Name = "Btn_Start";
			this.Btn_Start.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Start.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Start.Size = new System.Drawing.Size(241, 50);
			this.Btn_Start.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Start.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Start.SubText = "des données";
			this.Btn_Start.SubTextColor = System.Drawing.Color.Green;
			this.Btn_Start.SubTextFont = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold);
			this.Btn_Start.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Start.SubTextShadowDepth = 0;
			this.Btn_Start.TabIndex = 195;
			this.Btn_Start.TabStop = false;
			this.Btn_Start.Text = "Lancer l\'importation";
			this.Btn_Start.Text2SubTextSpacing = 0;
			this.Btn_Start.TextBlink = false;
			this.Btn_Start.TextBlinkInterval = 700;
			this.Btn_Start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Start.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Start.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Start.TextShadowDepth = 1;
			this.Btn_Start.TopColor1 = System.Drawing.Color.White;
			this.Btn_Start.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Start.TopRound = true;
			this.Btn_Start.UnCheckedToolTip = "";
			this.Btn_Start.UnChekedImage = null;
			this.Btn_Start.Click += new System.EventHandler(this.Btn_Start_Click);
			// 
			// Lab_DestinationCheck
			// 
			this.Lab_DestinationCheck.AutoSlide = false;
			this.Lab_DestinationCheck.AutoSlideLatentTime = 200;
			this.Lab_DestinationCheck.AutoSlideSpeed = 10;
			this.Lab_DestinationCheck.BackColor = System.Drawing.Color.Transparent;
			this.Lab_DestinationCheck.BorderColor = System.Drawing.Color.Gray;
			this.Lab_DestinationCheck.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_DestinationCheck.Borders.BottomVisible = false;
			this.Lab_DestinationCheck.Borders.BottomWidth = 1;
			this.Lab_DestinationCheck.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_DestinationCheck.Borders.LeftVisible = false;
			this.Lab_DestinationCheck.Borders.LeftWidth = 1;
			this.Lab_DestinationCheck.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_DestinationCheck.Borders.RightVisible = false;
			this.Lab_DestinationCheck.Borders.RightWidth = 1;
			this.Lab_DestinationCheck.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_DestinationCheck.Borders.TopVisible = false;
			this.Lab_DestinationCheck.Borders.TopWidth = 1;
			this.Lab_DestinationCheck.BorderWidth = 1;
			this.Lab_DestinationCheck.Checkable = false;
			this.Lab_DestinationCheck.Checked = false;
			this.Lab_DestinationCheck.CheckedText = "";
			this.Lab_DestinationCheck.CheckedToolTip = "";
			this.Lab_DestinationCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_DestinationCheck.ForeColor = System.Drawing.Color.SteelBlue;
			this.Lab_DestinationCheck.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_DestinationCheck.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_DestinationCheck.GradientBackground.Enabled = false;
			this.Lab_DestinationCheck.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_DestinationCheck.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_DestinationCheck.Image = null;
			this.Lab_DestinationCheck.Image2TextSpacing = 0;
			this.Lab_DestinationCheck.ImageBlink = false;
			this.Lab_DestinationCheck.ImageBlinkInterval = 700;
			this.Lab_DestinationCheck.LinkActive = false;
			this.Lab_DestinationCheck.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_DestinationCheck.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_DestinationCheck.Location = new System.Drawing.Point(324, 287);
			this.Lab_DestinationCheck.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_DestinationCheck.Name = "Lab_DestinationCheck";
			this.Lab_DestinationCheck.ShowBottomBorder = false;
			this.Lab_DestinationCheck.ShowLeftBorder = false;
			this.Lab_DestinationCheck.ShowRightBorder = false;
			this.Lab_DestinationCheck.ShowTopBorder = false;
			this.Lab_DestinationCheck.Size = new System.Drawing.Size(540, 40);
			this.Lab_DestinationCheck.TabIndex = 223;
			this.Lab_DestinationCheck.Text = "Vos données sont automatiquement enregistrées dans le répertoire :";
			this.Lab_DestinationCheck.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.Lab_DestinationCheck.TextBlink = false;
			this.Lab_DestinationCheck.TextBlinkInterval = 700;
			this.Lab_DestinationCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_DestinationCheck.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_DestinationCheck.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_DestinationCheck.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Lab_DestinationCheck.TextShadowDepth = 1;
			this.Lab_DestinationCheck.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_DestinationCheck.UnCheckedToolTip = "";
			// 
			// labelPlus2
			// 
			this.labelPlus2.AutoSlide = false;
			this.labelPlus2.AutoSlideLatentTime = 200;
			this.labelPlus2.AutoSlideSpeed = 10;
			this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
			this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomVisible = false;
			this.labelPlus2.Borders.BottomWidth = 1;
			this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.LeftVisible = false;
			this.labelPlus2.Borders.LeftWidth = 1;
			this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.RightVisible = false;
			this.labelPlus2.Borders.RightWidth = 1;
			this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.TopVisible = false;
			this.labelPlus2.Borders.TopWidth = 1;
			this.labelPlus2.BorderWidth = 1;
			this.labelPlus2.Checkable = false;
			this.labelPlus2.Checked = false;
			this.labelPlus2.CheckedText = "";
			this.labelPlus2.CheckedToolTip = "";
			this.labelPlus2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPlus2.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus2.GradientBackground.Enabled = false;
			this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus2.Image = null;
			this.labelPlus2.Image2TextSpacing = 0;
			this.labelPlus2.ImageBlink = false;
			this.labelPlus2.ImageBlinkInterval = 700;
			this.labelPlus2.LinkActive = false;
			this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus2.Location = new System.Drawing.Point(289, 20);
			this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.Name = "labelPlus2";
			this.labelPlus2.ShowBottomBorder = false;
			this.labelPlus2.ShowLeftBorder = false;
			this.labelPlus2.ShowRightBorder = false;
			this.labelPlus2.ShowTopBorder = false;
			this.labelPlus2.Size = new System.Drawing.Size(650, 110);
			this.labelPlus2.TabIndex = 53;
			this.labelPlus2.Text = resources.GetString("labelPlus2.Text");
			this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.labelPlus2.TextBlink = false;
			this.labelPlus2.TextBlinkInterval = 700;
			this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus2.TextShadowDepth = 1;
			this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus2.UnCheckedToolTip = "";
			// 
			// Img_DestinationCheck
			// 
			this.Img_DestinationCheck.BackColor = System.Drawing.Color.Transparent;
			this.Img_DestinationCheck.BlinkStateHideContrast = -180;
			this.Img_DestinationCheck.DisableContrast = -150;
			this.Img_DestinationCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Img_DestinationCheck.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_DestinationCheck.Image")));
			this.Img_DestinationCheck.ImageBlink = false;
			this.Img_DestinationCheck.ImageBlinkInterval = 700;
			this.Img_DestinationCheck.Location = new System.Drawing.Point(289, 285);
			this.Img_DestinationCheck.Name = "Img_DestinationCheck";
			this.Img_DestinationCheck.Opacity = 100;
			this.Img_DestinationCheck.Size = new System.Drawing.Size(31, 29);
			this.Img_DestinationCheck.TabIndex = 222;
			// 
			// Img_SourceCheck
			// 
			this.Img_SourceCheck.BackColor = System.Drawing.Color.Transparent;
			this.Img_SourceCheck.BlinkStateHideContrast = -180;
			this.Img_SourceCheck.DisableContrast = -150;
			this.Img_SourceCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Img_SourceCheck.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_SourceCheck.Image")));
			this.Img_SourceCheck.ImageBlink = false;
			this.Img_SourceCheck.ImageBlinkInterval = 700;
			this.Img_SourceCheck.Location = new System.Drawing.Point(289, 192);
			this.Img_SourceCheck.Name = "Img_SourceCheck";
			this.Img_SourceCheck.Opacity = 100;
			this.Img_SourceCheck.Size = new System.Drawing.Size(31, 29);
			this.Img_SourceCheck.TabIndex = 221;
			// 
			// Btn_DestinationPath
			// 
			this.Btn_DestinationPath.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_DestinationPath.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_DestinationPath.BackColor = System.Drawing.Color.Transparent;
			this.Btn_DestinationPath.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_DestinationPath.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_DestinationPath.BorderInnerWidth = 0;
			this.Btn_DestinationPath.BorderMargin = 15;
			this.Btn_DestinationPath.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_DestinationPath.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_DestinationPath.BorderOuterWidth = 1;
			this.Btn_DestinationPath.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_DestinationPath.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_DestinationPath.BottomRound = true;
			this.Btn_DestinationPath.Checked = true;
			this.Btn_DestinationPath.CheckedToolTip = "";
			this.Btn_DestinationPath.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_DestinationPath.CornerAngle = 0;
			this.Btn_DestinationPath.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_DestinationPath.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_DestinationPath.DisableImage = null;
			this.Btn_DestinationPath.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_DestinationPath.ForeColor = System.Drawing.Color.Green;
			this.Btn_DestinationPath.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_DestinationPath.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_DestinationPath.Image")));
			this.Btn_DestinationPath.Image2TextSpacing = 0;
			this.Btn_DestinationPath.ImageBlink = false;
			this.Btn_DestinationPath.ImageBlinkInterval = 700;
			this.Btn_DestinationPath.Location = new System.Drawing.Point(863, 262);
			this.Btn_DestinationPath.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_DestinationPath.Name = "Btn_DestinationPath";
			this.Btn_DestinationPath.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_DestinationPath.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_DestinationPath.Size = new System.Drawing.Size(32, 22);
			this.Btn_DestinationPath.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_DestinationPath.Style = GlassCtrl.TStyle.Vista;
			this.Btn_DestinationPath.SubText = "";
			this.Btn_DestinationPath.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_DestinationPath.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_DestinationPath.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_DestinationPath.SubTextShadowDepth = 0;
			this.Btn_DestinationPath.TabIndex = 220;
			this.Btn_DestinationPath.TabStop = false;
			this.Btn_DestinationPath.Text2SubTextSpacing = 0;
			this.Btn_DestinationPath.TextBlink = false;
			this.Btn_DestinationPath.TextBlinkInterval = 700;
			this.Btn_DestinationPath.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.Btn_DestinationPath.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_DestinationPath.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_DestinationPath.TextShadowDepth = 1;
			this.Btn_DestinationPath.TopColor1 = System.Drawing.Color.White;
			this.Btn_DestinationPath.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_DestinationPath.TopRound = true;
			this.Btn_DestinationPath.UnCheckedToolTip = "";
			this.Btn_DestinationPath.UnChekedImage = null;
			this.Btn_DestinationPath.Click += new System.EventHandler(this.Btn_DestinationPath_Click);
			// 
			// Btn_SourcePath
			// 
			this.Btn_SourcePath.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_SourcePath.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_SourcePath.BackColor = System.Drawing.Color.Transparent;
			this.Btn_SourcePath.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_SourcePath.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_SourcePath.BorderInnerWidth = 0;
			this.Btn_SourcePath.BorderMargin = 15;
			this.Btn_SourcePath.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_SourcePath.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_SourcePath.BorderOuterWidth = 1;
			this.Btn_SourcePath.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_SourcePath.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_SourcePath.BottomRound = true;
			this.Btn_SourcePath.Checked = true;
			this.Btn_SourcePath.CheckedToolTip = "";
			this.Btn_SourcePath.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_SourcePath.CornerAngle = 0;
			this.Btn_SourcePath.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_SourcePath.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_SourcePath.DisableImage = null;
			this.Btn_SourcePath.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_SourcePath.ForeColor = System.Drawing.Color.Green;
			this.Btn_SourcePath.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_SourcePath.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_SourcePath.Image")));
			this.Btn_SourcePath.Image2TextSpacing = 0;
			this.Btn_SourcePath.ImageBlink = false;
			this.Btn_SourcePath.ImageBlinkInterval = 700;
			this.Btn_SourcePath.Location = new System.Drawing.Point(863, 169);
			this.Btn_SourcePath.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_SourcePath.Name = "Btn_SourcePath";
			this.Btn_SourcePath.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_SourcePath.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_SourcePath.Size = new System.Drawing.Size(32, 22);
			this.Btn_SourcePath.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_SourcePath.Style = GlassCtrl.TStyle.Vista;
			this.Btn_SourcePath.SubText = "";
			this.Btn_SourcePath.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_SourcePath.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_SourcePath.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_SourcePath.SubTextShadowDepth = 0;
			this.Btn_SourcePath.TabIndex = 219;
			this.Btn_SourcePath.TabStop = false;
			this.Btn_SourcePath.Text2SubTextSpacing = 0;
			this.Btn_SourcePath.TextBlink = false;
			this.Btn_SourcePath.TextBlinkInterval = 700;
			this.Btn_SourcePath.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.Btn_SourcePath.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_SourcePath.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_SourcePath.TextShadowDepth = 1;
			this.Btn_SourcePath.TopColor1 = System.Drawing.Color.White;
			this.Btn_SourcePath.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_SourcePath.TopRound = true;
			this.Btn_SourcePath.UnCheckedToolTip = "";
			this.Btn_SourcePath.UnChekedImage = null;
			this.Btn_SourcePath.Click += new System.EventHandler(this.Btn_SourcePath_Click);
			// 
			// Lab_SourceCheck
			// 
			this.Lab_SourceCheck.AutoSlide = false;
			this.Lab_SourceCheck.AutoSlideLatentTime = 200;
			this.Lab_SourceCheck.AutoSlideSpeed = 10;
			this.Lab_SourceCheck.BackColor = System.Drawing.Color.Transparent;
			this.Lab_SourceCheck.BorderColor = System.Drawing.Color.Gray;
			this.Lab_SourceCheck.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_SourceCheck.Borders.BottomVisible = false;
			this.Lab_SourceCheck.Borders.BottomWidth = 1;
			this.Lab_SourceCheck.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_SourceCheck.Borders.LeftVisible = false;
			this.Lab_SourceCheck.Borders.LeftWidth = 1;
			this.Lab_SourceCheck.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_SourceCheck.Borders.RightVisible = false;
			this.Lab_SourceCheck.Borders.RightWidth = 1;
			this.Lab_SourceCheck.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_SourceCheck.Borders.TopVisible = false;
			this.Lab_SourceCheck.Borders.TopWidth = 1;
			this.Lab_SourceCheck.BorderWidth = 1;
			this.Lab_SourceCheck.Checkable = false;
			this.Lab_SourceCheck.Checked = false;
			this.Lab_SourceCheck.CheckedText = "";
			this.Lab_SourceCheck.CheckedToolTip = "";
			this.Lab_SourceCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_SourceCheck.ForeColor = System.Drawing.Color.SteelBlue;
			this.Lab_SourceCheck.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_SourceCheck.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_SourceCheck.GradientBackground.Enabled = false;
			this.Lab_SourceCheck.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_SourceCheck.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_SourceCheck.Image = null;
			this.Lab_SourceCheck.Image2TextSpacing = 0;
			this.Lab_SourceCheck.ImageBlink = false;
			this.Lab_SourceCheck.ImageBlinkInterval = 700;
			this.Lab_SourceCheck.LinkActive = false;
			this.Lab_SourceCheck.LinkFont = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_SourceCheck.LinkForeColor = System.Drawing.Color.CornflowerBlue;
			this.Lab_SourceCheck.Location = new System.Drawing.Point(323, 194);
			this.Lab_SourceCheck.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_SourceCheck.Name = "Lab_SourceCheck";
			this.Lab_SourceCheck.ShowBottomBorder = false;
			this.Lab_SourceCheck.ShowLeftBorder = false;
			this.Lab_SourceCheck.ShowRightBorder = false;
			this.Lab_SourceCheck.ShowTopBorder = false;
			this.Lab_SourceCheck.Size = new System.Drawing.Size(541, 44);
			this.Lab_SourceCheck.TabIndex = 51;
			this.Lab_SourceCheck.Text = "Vos données sont automatiquement enregistrées dans le répertoire :";
			this.Lab_SourceCheck.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.Lab_SourceCheck.TextBlink = false;
			this.Lab_SourceCheck.TextBlinkInterval = 700;
			this.Lab_SourceCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_SourceCheck.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_SourceCheck.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_SourceCheck.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Lab_SourceCheck.TextShadowDepth = 1;
			this.Lab_SourceCheck.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_SourceCheck.UnCheckedToolTip = "";
			this.Lab_SourceCheck.Click += new System.EventHandler(this.Lab_SourceCheck_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(948, 545);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.Btn_Start);
			this.Controls.Add(this.Lab_DestinationCheck);
			this.Controls.Add(this.ProgressBar_UserFile);
			this.Controls.Add(this.labelPlus2);
			this.Controls.Add(this.Img_DestinationCheck);
			this.Controls.Add(this.Img_SourceCheck);
			this.Controls.Add(this.ProgressBar_Data);
			this.Controls.Add(this.Btn_DestinationPath);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Btn_SourcePath);
			this.Controls.Add(this.Lab_ProgressBar_Data);
			this.Controls.Add(this.Lab_SourceCheck);
			this.Controls.Add(this.Ed_DestinationPath);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Ed_SourcePath);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Utilitaire de migration des données";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
