/*
 * A Windows Forms dialog for searching archived items and returning the selected item's Id. On
 * load it gives the list control the field model, saved queries and sort fields, fills the search
 * controls from saved values, and then runs a first search. Search turns the non-empty field
 * controls into SQL conditions, adds the keyword, saved-query and alphabet-tab filters, and
 * refreshes the list. While loading is over, a change in a control only flags the search as stale.
 * OK saves the fields, keywords and query list before setting the Id, and Export writes the listed
 * items to a text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;

using CommonLib;
using DataBaseLib.Sql.SQLite;



namespace PeldeNex.Archives
{
	public partial class ItemQueryList : Form
	{
		#region Constructor


		public ItemQueryList()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that the designer-created controls and components
			// already exist.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		#endregion Constructor

		#region Events


		private void Enter_Load(object sender, EventArgs e)
		{
			// Kept in a field because Btn_Export_Click looks up each export column's SQL
			// expression and title in this same model string.
			XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();

			// The data set is created before any property is set or the list is refreshed.
			ItemListCtrl.CreateDataSet();
			ItemListCtrl.XmlDataBaseFieldsModel = XmlDataBaseFieldsModel;
			ItemListCtrl.QueryList = Item.Data.Query.Load();
			ItemListCtrl.SortFieldsList = Item.Data.Sort.Load();
			ItemListCtrl.SelectMode = SelectMode;
			ItemListCtrl.DoubleClickEdit = DoubleClickEdit;
			ItemListCtrl.AlphaCharFilterField = "Designation";
			// Passing -1 refreshes with no current item; Search a few lines below refreshes again
			// once the saved filters are in the controls.
			ItemListCtrl.RefreshList(-1);

			LoadSearchField();

			Ed_KeyWordSearch.Text = Item.Data.Keyword.Load();

			EnterQueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModel;
			EnterQueryListCtrl.DataTagName = "Item";
			EnterQueryListCtrl.LoadData();
			Search();

			// Cleared only after every control has been filled, so CtrlChanged ignores the change
			// events raised by LoadSearchField and by the keyword text assignment.
			Loading = false;

			ControlsState();
			ControlsSize();
		}

		private void Enter_Activated(object sender, EventArgs e)
		{

		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			// The search fields, keywords and query list are saved on OK only, so the next opening
			// restores the search that was confirmed.
			SaveSearchField();

			Item.Data.Keyword.Save(Ed_KeyWordSearch.Text);
			EnterQueryListCtrl.SaveData();

			// OK is enabled only while ItemListCtrl.Id is not -1, so Id holds a real selection
			// here.
			Id = ItemListCtrl.Id;
			DialogResult = DialogResult.OK;
		}

		private void CtrlChanged(object sender, EventArgs e)
		{
			// A change does not requery: it only enables the search button and makes it blink. The
			// query list, however, is saved at once.
			if (!Loading)
			{
				Btn_Search.Enabled = true;
				Btn_Search.BlinkImage = true;
				EnterQueryListCtrl.SaveData();
				ControlsState();
			}
		}

		#endregion Events

		#region Private function


		/// <summary>
		/// -1 means no row is selected; the OK button follows the current selection after every
		/// refresh and change.
		/// </summary>
		private void ControlsState()
		{
			if (ItemListCtrl.Id != -1)
			{
				Btn_Ok.Enabled = true;
			}
			else
			{
				Btn_Ok.Enabled = false;
			}
		}

		private void ControlsSize()
		{
		}

		#endregion Private function

		#region Private events


		private void ItemListCtrl_SelectionChanged(object sender, PeldeNex.Archives.Components.ItemListCtrl.ListEventArgs e)
		{
		}

		private void ItemListCtrl_RefreshGrid(object sender, PeldeNex.Archives.Components.ItemListCtrl.ListEventArgs e)
		{
			// Updated after each grid refresh, so the count matches the filters that were last
			// applied.
			Lab_Result.Text = "Résultat : " + ItemListCtrl.RowCount.ToString() + " trouvé(s)";

			ControlsState();
		}

		private void ItemListCtrl_DoubleClick(object sender, EventArgs e)
		{
			// A double click returns the item only when the form is used for selection and a row is selected.
			if (SelectMode && ItemListCtrl.Id != -1) Btn_Ok_Click(sender, e);
		}

		private void LoadSearchField()
		{
			Item.Data.Fields.Load();

			Ed_Code.Text = Item.Data.Fields.Code;

			Cb_Designation.Text = Item.Data.Fields.Designation;
			Cb_Title.Text = Item.Data.Fields.Title;
			Cb_Author.Text = Item.Data.Fields.Author;

			Cb_Medium.Text = Item.Data.Fields.Medium;
			Cb_Condition.Text = Item.Data.Fields.Condition;
			Cb_Origin.Text = Item.Data.Fields.Origin;

			// DateTime.MinValue stands for "no date": it shows as an empty picker, and
			// SaveSearchField writes MinValue back when a picker is empty.
			if (Item.Data.Fields.ReleaseDate != System.DateTime.MinValue) DateTime_ReleaseDate.Value = Item.Data.Fields.ReleaseDate; else DateTime_ReleaseDate.Value = null;
			if (Item.Data.Fields.ArchivingDate != System.DateTime.MinValue) DateTime_ArchivingDate.Value = Item.Data.Fields.ArchivingDate; else DateTime_ArchivingDate.Value = null;

			SelectCategoryCtrl.Id = Item.Data.Fields.CategoryId;
			SelectLocationCtrl.Id = Item.Data.Fields.LocationId;

			Ed_Description.Text = Item.Data.Fields.Description;
			Ed_Keyword.Text = Item.Data.Fields.Keyword;
		}

		private void SaveSearchField()
		{
			Item.Data.Fields.Code = Ed_Code.Text;

			Item.Data.Fields.Designation = Cb_Designation.Text;
			Item.Data.Fields.Title = Cb_Title.Text;
			Item.Data.Fields.Author = Cb_Author.Text;

			Item.Data.Fields.Medium = Cb_Medium.Text;
			Item.Data.Fields.Condition = Cb_Condition.Text;
			Item.Data.Fields.Origin = Cb_Origin.Text;

			// Convert.ToDateTime is needed because the picker's Value is nullable and empty stands
			// for no date.
			if (DateTime_ReleaseDate.Value != null) Item.Data.Fields.ReleaseDate = Convert.ToDateTime(DateTime_ReleaseDate.Value); else Item.Data.Fields.ReleaseDate = System.DateTime.MinValue;
			if (DateTime_ArchivingDate.Value != null) Item.Data.Fields.ArchivingDate = Convert.ToDateTime(DateTime_ArchivingDate.Value); else Item.Data.Fields.ArchivingDate = System.DateTime.MinValue;

			Item.Data.Fields.CategoryId = SelectCategoryCtrl.Id;
			Item.Data.Fields.LocationId = SelectLocationCtrl.Id;

			Item.Data.Fields.Description = Ed_Description.Text;
			Item.Data.Fields.Keyword = Ed_Keyword.Text;

			Item.Data.Fields.Save();
		}

		/// <summary>
		/// Returns "" when no filter is set; otherwise each condition starts with " AND ", so the
		/// string is meant to follow an existing WHERE clause. Text filters match by prefix: Code
		/// "AB" gives " AND [ITEM].[Code] like 'AB%'".
		/// </summary>
		private String FieldSearchSqlExpression()
		{
			String Result = "";

			if (Ed_Code.Text									!= String.Empty) Result = Result + " AND [ITEM].[Code] like '" + Strings.DoubleQuote(Ed_Code.Text) + "%'";
			if (Cb_Designation.Text								!= String.Empty) Result = Result + " AND [ITEM].[Designation] like '" + Strings.DoubleQuote(Cb_Designation.Text) + "%'";
			if (Cb_Title.Text									!= String.Empty) Result = Result + " AND [ITEM].[Title] like '" + Strings.DoubleQuote(Cb_Title.Text) + "%'";
			if (Cb_Author.Text									!= String.Empty) Result = Result + " AND [ITEM].[Author] like '" + Strings.DoubleQuote(Cb_Author.Text) + "%'";

			if (Cb_Medium.Text									!= String.Empty) Result = Result + " AND [ITEM].[Medium] like '" + Strings.DoubleQuote(Cb_Medium.Text) + "%'";
			if (Cb_Condition.Text								!= String.Empty) Result = Result + " AND [ITEM].[Condition] like '" + Strings.DoubleQuote(Cb_Condition.Text) + "%'";
			if (Cb_Origin.Text									!= String.Empty) Result = Result + " AND [ITEM].[Origin] like '" + Strings.DoubleQuote(Cb_Origin.Text) + "%'";

			// The picked date is cut to midnight and compared with "=", so the time of day in the
			// picker plays no part.
			if (DateTime_ReleaseDate.Value						!= null) Result = Result + " AND " + Date.CompareExpression("[ITEM].[ReleaseDate]", "=", new System.DateTime ( Convert.ToDateTime(DateTime_ReleaseDate.Value).Year, Convert.ToDateTime(DateTime_ReleaseDate.Value).Month, Convert.ToDateTime(DateTime_ReleaseDate.Value).Day, 0, 0, 0, 0));
			if (DateTime_ArchivingDate.Value					!= null) Result = Result + " AND " + Date.CompareExpression("[ITEM].[ArchivingDate]", "=", new System.DateTime ( Convert.ToDateTime(DateTime_ArchivingDate.Value).Year, Convert.ToDateTime(DateTime_ArchivingDate.Value).Month, Convert.ToDateTime(DateTime_ArchivingDate.Value).Day, 0, 0, 0, 0));

			// A prefix match on NodeFullPath also matches every node whose path begins with the
			// selected one, not only the node itself.
			if (SelectCategoryCtrl.Id							!= -1) Result = Result + " AND [TREE_CATEGORY].[NodeFullPath] like '" + Strings.DoubleQuote(SelectCategoryCtrl.FullPath) + "%'";
			if (SelectLocationCtrl.Id							!= -1) Result = Result + " AND [TREE_LOCATION].[NodeFullPath] like '" + Strings.DoubleQuote(SelectLocationCtrl.FullPath) + "%'";

			if (Ed_Description.Text								!= String.Empty) Result = Result + " AND [ITEM].[Description] like '" + Strings.DoubleQuote(Ed_Description.Text) + "%'";
			if (Ed_Keyword.Text									!= String.Empty) Result = Result + " AND [ITEM].[Keyword] like '" + Strings.DoubleQuote(Ed_Keyword.Text) + "%'";

			return Result;
		}

		private void Btn_Keyword_Setting_MouseUp(object sender, MouseEventArgs e)
		{
            CommonForm.Dialog.KeywordSearchSetting.Show( Item.Data.GetXmlDataBaseFieldsModelString(), "Item", CommonLib.DataList.GetDefaultColumnsXml(  Item.Data.Keyword.Fields.Default ) );
		}

		private void Btn_Keyword_DeleteAll_Click(object sender, EventArgs e)
		{
			// Only the text box is cleared; the keywords are stored only when OK is pressed.
			if ( MessageBox.Show("Souhaitez-vous supprimer tous les mots clés ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question )== DialogResult.Yes)
			{
				Ed_KeyWordSearch.Text = "";
			}
		}

		private void CharTabsCtrl_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e)
		{
			Search();
		}

		private void Btn_Search_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void Search()
		{
			// All the filters are assigned before RefreshList, which applies them together.
			ItemListCtrl.SqlExpression = FieldSearchSqlExpression();
			ItemListCtrl.KeyWordFieldsList = Item.Data.Keyword.Fields.Load();
			// Line breaks become spaces, so keywords typed on several lines act as one
			// space-separated list.
			ItemListCtrl.SearchKeyWord = Ed_KeyWordSearch.Text.Replace("\r\n", " ");
			ItemListCtrl.QueryList = Item.Data.Query.Load();
			ItemListCtrl.AlphaCharFilter = CharTabsCtrl.Char;
			// The current Id is passed, then ControlsState re-checks OK against the refreshed
			// list.
			ItemListCtrl.RefreshList(ItemListCtrl.Id);
			ControlsState();

			// The button stays disabled until CtrlChanged flags a new change.
			Btn_Search.Enabled = false;
			Btn_Search.BlinkImage = false;
		}

		private void Btn_Restore_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Souhaitez-vous réinitialiser la recherche ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
			{
				// Save must follow Reset because LoadSearchField calls Fields.Load, which would
				// otherwise bring back the old saved values.
				Item.Data.Fields.Reset();
				Item.Data.Fields.Save();
				LoadSearchField();

				Ed_KeyWordSearch.Text = "";
				// The cleared query list is saved at once, as CtrlChanged does, before the new
				// search runs.
				EnterQueryListCtrl.Clear();
				EnterQueryListCtrl.SaveData();

				Search();
			}
		}

		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
            // The negative menu height as the vertical offset opens the report menu above the
            // mouse point.
            CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(ItemListCtrl.ContextMenuReport), this, ItemListCtrl.ContextMenuReport, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		#endregion Private events

		/// <summary>
		/// Writes the listed items' Item.Data.Export.Default fields into a tab-separated text file:
		/// a line of column titles, then one line an item, as Item.Data.Import.Start reads it back.
		/// </summary>
		private void Btn_Export_Click(object sender, EventArgs e)
		{
			SaveFileDialog _Dlg = new SaveFileDialog();
			_Dlg.Title = "Exporter la liste";
			_Dlg.Filter = "Fichier texte (*.txt)|*.txt|Tous les fichiers (*.*)|*.*";
			_Dlg.FileName = "Archives.txt";
			if (_Dlg.ShowDialog() == DialogResult.OK)
			{
				string _Select = "";
				List<string> _Titles = new List<string>();
				foreach (string _Name in Item.Data.Export.Default)
				{
					// Each default export name is looked up in the model twice: once for its SQL
					// expression in the SELECT list and once for its column title.
					_Select += (_Select != "" ? ", " : "") + XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", _Name);
					_Titles.Add(XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Title", _Name));
				}

				List<string> _Lines = new List<string>();
				_Lines.Add(String.Join("\t", _Titles.ToArray()));
				// One command with an @Id parameter is reused, and one query runs for each listed
				// Id, so file lines keep the order of IdList.
				SQLiteCommand _Cmd = new SQLiteCommand("SELECT " + _Select + " " + Sql.Expression.Item.FromString.ItemSearch() + " WHERE [ITEM].[Id]=@Id", DataBaseLib.DB.Connection.DBConnection);
				_Cmd.Parameters.Add("@Id", System.Data.DbType.Int32);
				foreach (int _Id in ItemListCtrl.IdList())
				{
					_Cmd.Parameters["@Id"].Value = _Id;
					using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					{
						_Reader.Read();
						List<string> _Values = new List<string>();
						// A tab or a line break inside a value would split the line: they become spaces.
						for (int i = 0; i < _Reader.FieldCount; i++) _Values.Add(_Reader[i].ToString().Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' '));
						_Lines.Add(String.Join("\t", _Values.ToArray()));
					}
				}
				_Cmd.Dispose();
				// The header line plus one line per item is written in one call, which replaces
				// any existing file of that name.
				System.IO.File.WriteAllLines(_Dlg.FileName, _Lines.ToArray());
			}
			_Dlg.Dispose();
		}
	}
}
