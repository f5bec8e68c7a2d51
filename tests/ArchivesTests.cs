using System;
using System.Collections.Generic;
using System.IO;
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
			Assert.True(File.Exists(Location.DataBaseFileName().Replace('\\', '/')));
			Assert.Equal(1, CommonLib.UserFile.Count());
			Assert.Equal("Mes archives", CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File));
			// A second start keeps the same file.
			fMain.OpenDataBase();
			Assert.Equal(1, DB.Command.RecordCount("USERFILE"));
		}

		[Fact]
		public void DeleteAllEmptiesTablesStoresAndCounter()
		{
			NewItem("DOC1", "Facture", -1);
			CodeCounter.IncInDataBase("Item");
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
			Assert.False(PeldeNex.Archives.Data.IsDemoDataBase());
			DB.Direct.SetField("USERFILE", "Title", AppLib.AppData.Id_File, "Exemple de dossier");
			NewItem("", "Facture EDF", -1);
			Assert.True(PeldeNex.Archives.Data.IsDemoDataBase());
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
			Config.MainFormWidth = 0;
			Config.MainFormMaximized = false;
			Config.Load();
			Assert.Equal(812, Config.MainFormWidth);
			Assert.True(Config.MainFormMaximized);
		}

		[Fact]
		public void TreeOrderSettingAndTexts()
		{
			Assert.Equal("[Code], [Title]", MainTree.GetOrderFields());
			BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Title], [Code], [ReleaseDate]");
			Assert.Equal("[Title], [Code], [ReleaseDate]", MainTree.GetOrderFields());

			Assert.Equal("A12 - Lamp(1999)", Item.Desc.Tree.ToString("A12", "Lamp", "1999"));
			Assert.Equal("Désignation inconnue", Item.Desc.Tree.ToString("", "", ""));
			Assert.Equal("A12 - Lamp (X)", Item.GetDesignation_("A12", "Lamp", "X", ""));
			Assert.Equal("Lamp", Item.GetDesignation(NewItem("", "Lamp", -1)));
			Assert.Equal(" as Total", Sql.Alias.ToString(true, "Total", ""));
			Assert.Equal("", Sql.Alias.ToString(false, "Total", " as X"));
			Assert.Equal("Sociétés de maintenance", Types.Company.ToString(Types.Company.Item.Maintenance, true));
			Assert.Equal(Types.Company.Item.Supplier, Types.Contract.GetCompanyType(Types.Contract.Item.Guarantee));
		}

		[Fact]
		public void NavigationFollowsTheOrderInsideTheFile()
		{
			int _B = NewItem("B", "b", -1), _A = NewItem("A", "a", -1), _C = NewItem("C", "c", -1);
			string _Where = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File;
			Assert.Equal(_A, DB.Command.GetFirstId("[ITEM]", _Where, "[Code]"));
			Assert.Equal(_C, DB.Command.GetLastId("[ITEM]", _Where, "[Code]"));
			Assert.Equal(_B, DB.Command.GetNextId("[ITEM]", _Where, "[Code]", _A));
			Assert.Equal(_A, DB.Command.GetPriorId("[ITEM]", _Where, "[Code]", _B));
			// The first item's neighbour is the next one, so deleting it moves on.
			Assert.Equal(_B, DB.Command.GetPriorId("[ITEM]", _Where, "[Code]", _A));
		}

		private static T Field<T>(object _Ctrl, string _Name)
		{
			return (T)_Ctrl.GetType().GetField(_Name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_Ctrl);
		}

		[Fact]
		public void ItemPostedInTheEditorShowsInTheTreeAndDuplicates()
		{
			int _Id_Category = Convert.ToInt32(new EnterTree("TREE_CATEGORY").AddNode(null, "Papiers").Name);
			fMain _Main = new fMain();
			_Main.Show();
			PeldeNex.Archives.Components.EnterItemCtrl _Editor = Field<PeldeNex.Archives.Components.EnterItemCtrl>(_Main, "EnterItemCtrl");
			Field<Button>(_Main, "Btn_Add").PerformClick();
			Field<Control>(_Editor, "Cb_Designation").Text = "Facture EDF";
			Field<MiscCtrl.SelectCategoryCtrl>(_Editor, "SelectCategoryCtrl").Id = _Id_Category;
			_Editor.SaveData();

			Assert.Equal("Facture EDF", DB.Direct.GetField("ITEM", "Designation", _Editor.Id));
			Assert.Equal((long)_Id_Category, DB.Direct.GetField("ITEM", "Id_Category", _Editor.Id));
			TreeView _Tree = Field<TreeView>(Field<Control>(_Main, "MainTreeCtrl"), "TreeView");
			_Tree.SelectedNode = _Tree.Nodes[1];
			Assert.Equal("DOC1 - Facture EDF", _Tree.Nodes[1].Nodes[0].Nodes[0].Text.Substring(0, 18));

			TestEnv.Answer(DialogResult.Yes);
			int[] _Copies = Item.Data.Duplicate.Start(_Editor.Id, Item.Data.Duplicate.XmlItemModel, 2, true);
			Assert.Equal(new object[] { "DOC2", "DOC3" }, Array.ConvertAll(_Copies, i => DB.Direct.GetField("ITEM", "Code", i)));
			// Without "Incrémenter le code" the copy keeps the source's code and the counter stays.
			TestEnv.Answer(DialogResult.Yes);
			Assert.Equal("DOC1", DB.Direct.GetField("ITEM", "Code", Item.Data.Duplicate.Start(_Editor.Id, Item.Data.Duplicate.XmlItemModel, 1, false)[0]));
			Assert.Equal("DOC4", CodeCounter.CurrentString("Item"));
			_Main.Dispose();
		}

		[Fact]
		public void DeletingACategoryMovesItsItemsAway()
		{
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
		}
	}
}
