/*
 * The program's main window. The constructor builds the menu, the button bar and a split view with
 * the item tree on the left and the item editor on the right, then links them: choosing a tree
 * item loads it into the editor, and saving or deleting there updates the tree. OnLoad opens or
 * creates the database and its current file before loading the settings and filling both controls.
 * OnFormClosing saves pending edits and the window size. The menu handlers run dialogs and
 * reports, then refresh the tree or the editor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PeldeNex.Archives
{
	//#########################
	//## fMain
	//#########################
	//##
	//## The main window: the tree of the file's items on the left, the item editor on the right, and a menu
	//## that reaches every job of the program.
	//##
	public class fMain : Form
	{
		#region Declarations
		private MenuStrip Menu_Main = new MenuStrip();
		private SplitContainer Split_Main = new SplitContainer();
		private Components.MainTreeCtrl MainTreeCtrl = new Components.MainTreeCtrl();
		private Components.EnterItemCtrl EnterItemCtrl = new Components.EnterItemCtrl();
		private FlowLayoutPanel Pan_Btn = new FlowLayoutPanel();
		private Button Btn_Add = new Button();
		private Button Btn_PrintFich = new Button();
		#endregion

		#region Constructor
		public fMain()
		{//{{{
			Text = AppLib.SoftwareDesc.SoftName;
			Size = new Size(1100, 750);

			ToolStripMenuItem _File = new ToolStripMenuItem("&Fichier");
			// The tree is rebuilt after the import dialog closes, whatever its outcome.
			_File.DropDownItems.Add("&Importer un fichier texte ...", null, delegate { ItemImportDialog.Show(); MainTreeCtrl.CreateTree(); });
			_File.DropDownItems.Add("&Supprimer toutes les données ...", null, Menu_DeleteAll_Click);
			_File.DropDownItems.Add(new ToolStripSeparator());
			_File.DropDownItems.Add("&Quitter", null, delegate { Close(); });

			ToolStripMenuItem _Item = new ToolStripMenuItem("&Archives");
			// These menu items click the editor's linked buttons, so the editor's own add and
			// print-sheet jobs run.
			_Item.DropDownItems.Add("&Nouvelle archive", null, delegate { Btn_Add.PerformClick(); });
			_Item.DropDownItems.Add("&Rechercher ...", null, Menu_Search_Click);
			_Item.DropDownItems.Add(new ToolStripSeparator());
			_Item.DropDownItems.Add("Imprimer la &fiche", null, delegate { Btn_PrintFich.PerformClick(); });
			_Item.DropDownItems.Add("Liste &simple", null, delegate { Reports.Item.List("", "", Reports.Item.ListType.Light); });
			_Item.DropDownItems.Add("Liste &intermédiaire", null, delegate { Reports.Item.List("", "", Reports.Item.ListType.Medium); });
			_Item.DropDownItems.Add("Liste &complète", null, delegate { Reports.Item.List("", "", Reports.Item.ListType.Full); });
			_Item.DropDownItems.Add(new ToolStripSeparator());
			// Id -1 means no item is loaded, and then nothing is sent.
			_Item.DropDownItems.Add("&Envoyer par e-mail ...", null, delegate { if (EnterItemCtrl.Id != -1) Item.SendByEmail(EnterItemCtrl.Id, this); });

			ToolStripMenuItem _Tools = new ToolStripMenuItem("&Outils");
			// Pending edits are asked about before the dialog, which may move the item away from a deleted node;
			// the editor then shows the item as stored.
			_Tools.DropDownItems.Add("&Catégories ...", null, delegate { EnterItemCtrl.Post(); if (Dialog.EnterTree.Show("TREE_CATEGORY")) MainTreeCtrl.UpdateCategoryNodes(); EnterItemCtrl.LoadData(); });
			_Tools.DropDownItems.Add("&Localisations ...", null, delegate { EnterItemCtrl.Post(); if (Dialog.EnterTree.Show("TREE_LOCATION")) MainTreeCtrl.UpdateLocationNodes(); EnterItemCtrl.LoadData(); });
			_Tools.DropDownItems.Add(new ToolStripSeparator());
			// Only when the dialog reports a change are the editor's lists, its custom fields
			// panel and the tree rebuilt.
			_Tools.DropDownItems.Add("&Propriétés ...", null, delegate { if (Dialog.EnterProperties.Show()) { EnterItemCtrl.RefreshComboBox(); EnterItemCtrl.RefreshCustomFieldsPanel(); MainTreeCtrl.CreateTree(); } });

			Menu_Main.Items.AddRange(new ToolStripItem[] { _File, _Item, _Tools });

			// The editor's linked controls: it enables them and runs its own add and sheet jobs on their click.
			Btn_Add.Text = "Nouvelle archive";
			Btn_PrintFich.Text = "Imprimer la fiche";
			Btn_Add.AutoSize = Btn_PrintFich.AutoSize = Pan_Btn.AutoSize = true;
			Pan_Btn.Dock = DockStyle.Top;
			Pan_Btn.Controls.AddRange(new Control[] { Btn_Add, Btn_PrintFich });
			EnterItemCtrl.ControlAdd = Btn_Add;
			EnterItemCtrl.ControlPrintFich = Btn_PrintFich;

			Split_Main.Dock = DockStyle.Fill;
			MainTreeCtrl.Dock = DockStyle.Fill;
			EnterItemCtrl.Dock = DockStyle.Fill;
			Split_Main.Panel1.Controls.Add(MainTreeCtrl);
			Split_Main.Panel2.Controls.Add(EnterItemCtrl);
			// Docking works from the last control added: the menu takes the top, the button bar
			// sits under it and the split fills what is left.
			Controls.Add(Split_Main);
			Controls.Add(Pan_Btn);
			Controls.Add(Menu_Main);
			MainMenuStrip = Menu_Main;

			// The tree drives the editor, and the editor's save and delete events update the tree.
			MainTreeCtrl.SelectItem += delegate(object sender, Components.MainTreeCtrl.CtrlEventArgs e) { EnterItemCtrl.Set(e.Id); };
			EnterItemCtrl.AfterPost += delegate(object sender, Components.EnterItemCtrl.CtrlEventArgs e) { MainTreeCtrl.UpdateItemsInTree(); };
			EnterItemCtrl.AfterDelete += delegate(object sender, Components.EnterItemCtrl.CtrlEventArgs e) { MainTreeCtrl.DeleteItemInTree(e.Id); };
		}//}}}
		#endregion

		#region OpenDataBase
		/// <summary>
		/// Opens archives.db of the data folder, created from the shipped schema when missing, and opens its last
		/// file (USERFILE row: the newest, as the import of an old database adds them), made when there is none.
		/// </summary>
		public static void OpenDataBase()
		{//{{{
			// CreateDirectory does nothing when the folder exists, so this is repeated on every
			// open.
			Directory.CreateDirectory(DataBaseLib.Location.DataPath() + "SQLite");
			Directory.CreateDirectory(DataBaseLib.Location.DataImagesPath());
			Directory.CreateDirectory(DataBaseLib.Location.DataFilesPath());
			Directory.CreateDirectory(DataBaseLib.Location.DataPdfFilesPath());

			// Checked before opening, because the open can create an empty file, which is then
			// filled from the schema script.
			bool _New = !File.Exists(DataBaseLib.Location.DataBaseFileName());
			DataBaseLib.DB.Connection.SetDBString("Data Source=" + DataBaseLib.Location.DataBaseFileName() + ";DateTimeFormat=ISO8601;Synchronous=off");
			DataBaseLib.DB.Connection.DBOpen();
			if (_New) DataBaseLib.DB.Command.ExecuteNonQuery(File.ReadAllText(AppLib.Path.DataBaseSchema()));

			// -1 means the table has no row, and a default file is created.
			AppLib.AppData.Id_File = DataBaseLib.DB.Command.GetLastId("[USERFILE]", "", "");
			if (AppLib.AppData.Id_File == -1)
			{
				AppLib.AppData.Id_File = DataBaseLib.DB.Tools.AddNewEmptyRecord("USERFILE");
				DataBaseLib.DB.Direct.SetField("USERFILE", "Title", AppLib.AppData.Id_File, "Mes archives");
				DataBaseLib.DB.Direct.SetField("USERFILE", "Add_Date", AppLib.AppData.Id_File, DateTime.Now);
				DataBaseLib.DB.Direct.SetField("USERFILE", "Mod_Date", AppLib.AppData.Id_File, DateTime.Now);
			}
		}//}}}
		#endregion

		#region Events
		protected override void OnLoad(EventArgs e)
		{//{{{
			// The database comes first, so the tree and the editor have a current file to read
			// when they are filled below.
			OpenDataBase();
			Config.Load();
			Shareware.Init();
			Properties.Set();

			// A stored size is used only when both sides are positive.
			if (Config.MainFormWidth > 0 && Config.MainFormHeight > 0) Size = new Size(Config.MainFormWidth, Config.MainFormHeight);
			if (Config.MainFormMaximized) WindowState = FormWindowState.Maximized;
			Split_Main.SplitterDistance = 300;

			MainTreeCtrl.CreateTree();
			EnterItemCtrl.DataInitialization();
			EnterItemCtrl.LoadData();
			// Called last, so Load handlers see controls that are already filled.
			base.OnLoad(e);
		}//}}}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{//{{{
			// Pending edits are saved before the window goes away.
			EnterItemCtrl.Post();
			Config.MainFormMaximized = WindowState == FormWindowState.Maximized;
			// Size is stored only in the normal state, so a maximized or minimized size never
			// replaces the restored one.
			if (WindowState == FormWindowState.Normal)
			{
				Config.MainFormWidth = Width;
				Config.MainFormHeight = Height;
			}
			Config.Save();
			base.OnFormClosing(e);
		}//}}}

		private void Menu_Search_Click(object sender, EventArgs e)
		{//{{{
			// A double click opens the item in its own window; closing the search brings the selected item here.
			int _Id = Dialog.ItemQueryList.Show(false, true);
			// -1 means the search closed with no item chosen.
			if (_Id != -1)
			{
				// The tree is refreshed first, since items may have been edited in their own
				// windows during the search.
				MainTreeCtrl.UpdateItemsInTree();
				EnterItemCtrl.Set(_Id);
			}
		}//}}}

		private void Menu_DeleteAll_Click(object sender, EventArgs e)
		{//{{{
			if (MessageBox.Show("Toutes les données (archives, catégories, localisations, documents, journal) vont être supprimées.\r\n\r\nConfirmez-vous la suppression ?", "Avertissement !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// The editor is emptied before the data it shows is deleted.
				EnterItemCtrl.Set(-1, false);
				Data.DeleteAll();
				// Rebuilds whatever is missing: the schema when the file is gone, and a default
				// file row when none remains.
				OpenDataBase();
				MainTreeCtrl.CreateTree();
			}
		}//}}}
		#endregion
	}
}
