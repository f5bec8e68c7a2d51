/*
 * Shows the items of the open file in a read-only, single-row grid, with letter tabs above it.
 * RefreshList builds one parameterised SQL query from the file Id, the field conditions, the
 * keywords, the saved query list and the letter filter. It fills a new DataTable, selects a row
 * and updates the print menus and linked menu items. The Filling flag is raised while the control
 * changes the grid or the tabs itself, so the selection and tab handlers ignore those changes. The
 * selected row's Id is kept in Id and reported through SelectionChanged and RefreshGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Ctrls.Properties;

namespace PeldeNex.Archives.Components
{
	/// <summary>
	/// The list of the items of the current file found by ItemQueryList: the form's field
	/// conditions, the keywords, the saved query list and the letter filter.
	/// </summary>
	public class ItemListCtrl : UserControl
	{
		#region Declarations
		private DataGridView Grid = new DataGridView();
		private DataTable Table = new DataTable();
		private ContextMenuStrip _ContextMenuReport = new ContextMenuStrip();
		private ToolStripMenuItem Menu_Report_List_Light = new ToolStripMenuItem("Liste simple");
		private ToolStripMenuItem Menu_Report_List_Medium = new ToolStripMenuItem("Liste moyenne");
		private ToolStripMenuItem Menu_Report_List_Full = new ToolStripMenuItem("Liste détaillée");
		private ToolStripMenuItem Menu_Report_Fich = new ToolStripMenuItem("Fiche");
		private MiscCtrl.CharTabsCtrl AlphaTabs = new MiscCtrl.CharTabsCtrl();
		/// <summary>
		/// True while the control rebinds the grid, selects a row or sets the tab index;
		/// Grid_SelectionChanged and AlphaTabs_CharTabChanged return at once while it is set.
		/// </summary>
		private bool Filling = false;
		private string _AlphaCharFilter = "";
		#endregion

		public ItemListCtrl()
		{
			Grid.Dock = DockStyle.Fill;
			Grid.ReadOnly = true;
			Grid.AllowUserToAddRows = false;
			Grid.AllowUserToDeleteRows = false;
			Grid.MultiSelect = false;
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid.RowHeadersVisible = false;
			Grid.BackgroundColor = Color.White;
			Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
			Grid.CellDoubleClick += new DataGridViewCellEventHandler(Grid_CellDoubleClick);
			Grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(Grid_DataBindingComplete);
			Controls.Add(Grid);
			AlphaTabs.Dock = DockStyle.Top;
			AlphaTabs.Height = 25;
			AlphaTabs.CharTabChanged += new MiscCtrl.CharTabsCtrl.CharTabEventHandler(AlphaTabs_CharTabChanged);
			Controls.Add(AlphaTabs);

			Menu_Report_List_Light.Click += new EventHandler(Menu_Report_List_Light_Click);
			Menu_Report_List_Medium.Click += new EventHandler(Menu_Report_List_Medium_Click);
			Menu_Report_List_Full.Click += new EventHandler(Menu_Report_List_Full_Click);
			Menu_Report_Fich.Click += new EventHandler(Menu_Report_Fich_Click);
			_ContextMenuReport.Items.AddRange(new ToolStripItem[] { Menu_Report_List_Light, Menu_Report_List_Medium, Menu_Report_List_Full, new ToolStripSeparator(), Menu_Report_Fich });
		}

		#region Publics
		public string XmlDataBaseFieldsModel { get; set; }
		/// <summary>Saved query list (Item/Query setting) of EnterQueryListCtrl.</summary>
		public string QueryList { get; set; }
		/// <summary>Sort columns: &lt;Columns&gt;&lt;Column name='ItemCode'&gt;&lt;Order&gt;ASC&lt;/Order&gt;&lt;/Column&gt;&lt;/Columns&gt;.</summary>
		public string SortFieldsList { get; set; }
		/// <summary>Keyword columns: &lt;Columns&gt;&lt;Column name='ItemCode' /&gt;&lt;/Columns&gt;.</summary>
		public string KeyWordFieldsList { get; set; }
		/// <summary>Space-separated keywords; each must be found in one of the keyword columns.</summary>
		public string SearchKeyWord { get; set; }
		/// <summary>Field conditions, empty or starting with " AND ".</summary>
		public string SqlExpression { get; set; }
		public bool SelectMode { get; set; }
		public bool DoubleClickEdit { get; set; }
		/// <summary>Column of ITEM whose first letter AlphaCharFilter must be.</summary>
		public string AlphaCharFilterField { get; set; }
		/// <summary>First letter of AlphaCharFilterField, "" for all; the letter tabs follow it.</summary>
		public string AlphaCharFilter
		{
			get { return _AlphaCharFilter; }
			set
			{
				_AlphaCharFilter = value ?? "";
				Filling = true;
				// The first letter becomes the tab index: "" gives 0 and "c" gives 'C' - 'A' + 1 =
				// 3. Filling keeps this tab change from reloading the list.
				AlphaTabs.CharTabIndex = _AlphaCharFilter == "" ? 0 : char.ToUpperInvariant(_AlphaCharFilter[0]) - 'A' + 1;
				Filling = false;
			}
		}

		public bool AlphaTabsVisible
		{
			get { return AlphaTabs.Visible; }
			set { AlphaTabs.Visible = value; }
		}
		public string AdjustedColumnSize { get; set; }
		public bool EnableSortColumns { get; set; }
		public string[] VisibleColumns { get; set; }

		/// <summary>
		/// -1 when no row is selected or the list is empty.
		/// </summary>
		[Description("Id")]
		public int Id { get; set; } = -1;

		[Description("Nombre de lignes")]
		public int RowCount { get; set; }

		public bool ShowContextMenuStrip
		{
			get { return Grid.ContextMenuStrip != null; }
			set { Grid.ContextMenuStrip = value ? _ContextMenuReport : null; }
		}

		public ContextMenuStrip ContextMenuReport
		{
			get { return _ContextMenuReport; }
		}

		public Font RowHeaderFont
		{
			get { return Grid.ColumnHeadersDefaultCellStyle.Font; }
			set { Grid.ColumnHeadersDefaultCellStyle.Font = value; }
		}

		public int RowHeaderHeight
		{
			get { return Grid.ColumnHeadersHeight; }
			set { Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; Grid.ColumnHeadersHeight = value; }
		}

		public Font RowsFont
		{
			get { return Grid.DefaultCellStyle.Font; }
			set { Grid.DefaultCellStyle.Font = value; }
		}

		public int RowsHeight
		{
			get { return Grid.RowTemplate.Height; }
			set { Grid.RowTemplate.Height = value; }
		}

		/// <summary>
		/// Each state carries Enabled and Visible for one action. ControlsState sets Enabled for
		/// the print states from the list, then copies both values onto the linked menu items.
		/// </summary>
		private ControlState _ControlAddState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlAddState { get { return _ControlAddState; } }

		private ControlState _ControlEditState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlEditState { get { return _ControlEditState; } }

		private ControlState _ControlDeleteState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlDeleteState { get { return _ControlDeleteState; } }

		private ControlState _ControlPrintFichState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPrintFichState { get { return _ControlPrintFichState; } }

		private ControlState _ControlPrintListLightState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPrintListLightState { get { return _ControlPrintListLightState; } }

		private ControlState _ControlPrintListMediumState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPrintListMediumState { get { return _ControlPrintListMediumState; } }

		private ControlState _ControlPrintListFullState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlPrintListFullState { get { return _ControlPrintListFullState; } }

		/// <summary>Linked controls: the list has no add, edit or delete of its own.</summary>
		public Control ControlAdd { get; set; }
		public Control ControlEdit { get; set; }
		public Control ControlDelete { get; set; }

		private ToolStripMenuItem _ControlPrintFich;
		public ToolStripMenuItem ControlPrintFich
		{
			get { return _ControlPrintFich; }
			// The linked menu item prints through the same handler as the built-in Fiche entry.
			set { _ControlPrintFich = value; if (value != null) value.Click += new EventHandler(Menu_Report_Fich_Click); }
		}

		private ToolStripMenuItem _ControlPrintListLight;
		public ToolStripMenuItem ControlPrintListLight
		{
			get { return _ControlPrintListLight; }
			set { _ControlPrintListLight = value; if (value != null) value.Click += new EventHandler(Menu_Report_List_Light_Click); }
		}

		private ToolStripMenuItem _ControlPrintListMedium;
		public ToolStripMenuItem ControlPrintListMedium
		{
			get { return _ControlPrintListMedium; }
			set { _ControlPrintListMedium = value; if (value != null) value.Click += new EventHandler(Menu_Report_List_Medium_Click); }
		}

		private ToolStripMenuItem _ControlPrintListFull;
		public ToolStripMenuItem ControlPrintListFull
		{
			get { return _ControlPrintListFull; }
			set { _ControlPrintListFull = value; if (value != null) value.Click += new EventHandler(Menu_Report_List_Full_Click); }
		}
		#endregion

		#region Event Declarations
		/// <summary>
		/// Carries the Id of the row concerned, which can be -1 when the list is empty.
		/// </summary>
		public class ListEventArgs : EventArgs
		{
			public ListEventArgs(int aId)
			{
				_Id = aId;
			}

			private int _Id;
			public int Id
			{
				get { return _Id; }
			}
		}

		public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
		public event SelectionChangedEventHandler SelectionChanged;

		public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
		public event RefreshGridEventHandler RefreshGrid;
		#endregion

		#region Public functions
		/// <summary>
		/// Binds an empty table, which clears the grid without running a query.
		/// </summary>
		public void CreateDataSet()
		{
			Table = new DataTable();
			Grid.DataSource = Table;
		}

		/// <summary>
		/// Runs the query again and selects the row of aId, or the first row when aId is not
		/// listed. Id is -1 when the list is empty.
		/// </summary>
		public void RefreshList(int aId)
		{//{{{
			// WhereString appends the conditions and also adds their parameters to _Cmd, so it has
			// to be called with this command before the query runs.
			SQLiteCommand _Cmd = new SQLiteCommand();
			_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
			_Cmd.CommandText =
				Sql.Expression.Item.Command.Select.ToString() + " " +
				Sql.Expression.Item.FromString.ItemSearch() +
				" WHERE [ITEM].[Id_File]=@Id_File" + WhereString(_Cmd) + " " + OrderByString(true);
			_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);

			// Filling covers the rebinding, so Id is not changed and SelectionChanged is not
			// raised while the rows are replaced.
			Filling = true;
			Table = new DataTable();
			using (SQLiteDataAdapter _Adapter = new SQLiteDataAdapter(_Cmd)) _Adapter.Fill(Table);
			_Cmd.Dispose();
			Grid.DataSource = Table;
			Filling = false;

			RowCount = Table.Rows.Count;
			Id = -1;
			// aId is kept only if a returned row has it; otherwise the first row is chosen. For
			// example, aId 12 filtered out by a new letter gives the first listed Id, and an empty
			// result leaves -1.
			foreach (DataRow _Row in Table.Rows)
				if (Convert.ToInt32(_Row["Id"]) == aId) Id = aId;
			if (Id == -1 && RowCount > 0) Id = Convert.ToInt32(Table.Rows[0]["Id"]);
			SelectRow(Id);

			// ControlsState runs only after Id and RowCount are final, because it enables the
			// print entries from them.
			ControlsState();
			if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
		}//}}}

		/// <summary>
		/// The Ids of the listed rows, in the list's order.
		/// </summary>
		public int[] IdList()
		{
			// The Ids are read from Table, so they follow the query's ORDER BY and not a sort made
			// by clicking a column header, which only orders the view.
			List<int> _Ids = new List<int>();
			foreach (DataRow _Row in Table.Rows) _Ids.Add(Convert.ToInt32(_Row["Id"]));
			return _Ids.ToArray();
		}
		#endregion

		#region Private functions
		/// <summary>
		/// The conditions added after the current file's one, each starting with " AND ".
		/// </summary>
		private string WhereString(SQLiteCommand aCmd)
		{//{{{
			// Starts from SqlExpression, which must be empty or begin with " AND ".
			string _Where = SqlExpression ?? "";

			// Each keyword must be found, in any of the keyword columns.
			List<string> _Fields = new List<string>();
			// Each keyword column name is turned into its SQL expression through the fields model;
			// names without an Sql entry are skipped.
			foreach (string _Name in ColumnNames(KeyWordFieldsList))
			{
				string _Sql = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", _Name);
				if (_Sql != string.Empty) _Fields.Add(_Sql);
			}
			int _Index = 0;
			// Keywords "box 1912" on columns A and B give " AND (A LIKE @KeyWord0 OR B LIKE
			// @KeyWord0) AND (A LIKE @KeyWord1 OR B LIKE @KeyWord1)", bound to "%box%" and
			// "%1912%".
			foreach (string _KeyWord in (SearchKeyWord ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// With no usable column the keywords add nothing, instead of an empty OR group.
				if (_Fields.Count == 0) break;
				string _Param = "@KeyWord" + _Index.ToString();
				_Where += " AND (" + string.Join(" OR ", _Fields.ConvertAll(f => f + " LIKE " + _Param).ToArray()) + ")";
				aCmd.Parameters.AddWithValue(_Param, "%" + _KeyWord + "%");
				_Index++;
			}

			_Where += QueryListString(aCmd);

			if (!string.IsNullOrEmpty(AlphaCharFilter) && !string.IsNullOrEmpty(AlphaCharFilterField))
			{
				// The column name is written into the SQL text, and the letter is bound with a
				// trailing %, e.g. "B" becomes "B%".
				_Where += " AND [ITEM].[" + AlphaCharFilterField + "] LIKE @AlphaChar";
				aCmd.Parameters.AddWithValue("@AlphaChar", AlphaCharFilter + "%");
			}
			return _Where;
		}//}}}

		/// <summary>
		/// The saved query list of EnterQueryListCtrl as " AND (...)", or empty.
		/// </summary>
		private string QueryListString(SQLiteCommand aCmd)
		{//{{{
			if (string.IsNullOrEmpty(QueryList)) return "";
			string _Where = "";
			int _Index = 0;
			// Each Query supplies Field, Operator, Value and Link. A query whose field has no Sql,
			// or whose operator is not one of those handled, is dropped without using up a
			// parameter number.
			foreach (XmlNode _Query in XmlLib.Struc.Load(QueryList).SelectNodes("Queries/Query"))
			{
				string _Field = _Query["Field"] != null ? _Query["Field"].InnerText : "";
				string _Sql = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", _Field);
				if (_Sql == string.Empty) continue;
				// Dates are compared on the day, the value being given as yyyy-MM-dd.
				if (XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "DataType", _Field) == "DateTime") _Sql = "date(" + _Sql + ")";
				// A missing Operator means "=" and a missing Value means "". "Contains" becomes
				// LIKE with % on both sides, and "StartsWith" becomes LIKE with % after the value.
				string _Operator = _Query["Operator"] != null ? _Query["Operator"].InnerText : "=";
				string _Value = _Query["Value"] != null ? _Query["Value"].InnerText : "";
				string _Param = "@Query" + _Index.ToString();
				if (_Operator == "Contains") { _Operator = "LIKE"; _Value = "%" + _Value + "%"; }
				else if (_Operator == "StartsWith") { _Operator = "LIKE"; _Value = _Value + "%"; }
				else if (Array.IndexOf(new string[] { "=", "<>", "<", "<=", ">", ">=" }, _Operator) == -1) continue;
				// The Link of the query being added joins it to the ones before, so the first
				// query's Link is ignored. All terms share one bracket, so SQL precedence applies:
				// A OR B AND C means A OR (B AND C).
				if (_Where != "") _Where += (_Query["Link"] != null && _Query["Link"].InnerText == "OR") ? " OR " : " AND ";
				_Where += _Sql + " " + _Operator + " " + _Param;
				aCmd.Parameters.AddWithValue(_Param, _Value);
				_Index++;
			}
			return _Where != "" ? " AND (" + _Where + ")" : "";
		}//}}}

		/// <summary>
		/// "ORDER BY" and the SortFieldsList columns, or the default order of the item query.
		/// </summary>
		private string OrderByString(bool aWithKeyWord)
		{//{{{
			// With aWithKeyWord the result is a full "ORDER BY ..." clause for the grid query;
			// without it, the result is the bare column list that ReportList passes to the report.
			string _OrderBy = "";
			if (!string.IsNullOrEmpty(SortFieldsList))
			{
				XmlDocument _Xml = XmlLib.Struc.Load(SortFieldsList);
				foreach (XmlNode _Column in _Xml.SelectNodes("Columns/Column"))
				{
					string _Sql = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", _Column.Attributes["name"].Value);
					if (_Sql == string.Empty) continue;
					// Each column reads its own Order by name: <Column
					// name='X'><Order>DESC</Order></Column> gives "<Sql of X> DESC", and any other
					// or missing Order gives ASC.
					_OrderBy += (_OrderBy != "" ? ", " : "") + _Sql + (XmlLib.Struc.GetNodeContent(_Xml, "Columns/Column[@name='" + _Column.Attributes["name"].Value + "']/Order") == "DESC" ? " DESC" : " ASC");
				}
			}
			// With no usable sort column, the item query's default order is used. The report form
			// of it drops the leading "ORDER BY ", so that default must start with exactly that
			// text.
			if (_OrderBy == "") return aWithKeyWord ? Sql.Expression.Item.Command.OrderBy : Sql.Expression.Item.Command.OrderBy.Substring("ORDER BY ".Length);
			return aWithKeyWord ? "ORDER BY " + _OrderBy : _OrderBy;
		}//}}}

		private static List<string> ColumnNames(string aXml)
		{
			if (string.IsNullOrEmpty(aXml)) return new List<string>();
			// A null list from GetNodeNameList becomes an empty list, so callers can loop without
			// a null check.
			return XmlLib.Struc.GetNodeNameList(XmlLib.Struc.Load(aXml), "Columns/Column") ?? new List<string>();
		}

		/// <summary>
		/// Selects the row with that Id and makes its Designation cell current when that cell is
		/// visible, which scrolls the grid to the row. Filling keeps these changes from raising
		/// SelectionChanged.
		/// </summary>
		private void SelectRow(int aId)
		{
			Filling = true;
			Grid.ClearSelection();
			foreach (DataGridViewRow _Row in Grid.Rows)
				if (Convert.ToInt32(_Row.Cells["Id"].Value) == aId)
				{
					_Row.Selected = true;
					if (_Row.Cells["Designation"].Visible) Grid.CurrentCell = _Row.Cells["Designation"];
				}
			Filling = false;
		}

		private void ControlsState()
		{
			// The Fiche report needs a selected row, while the list reports need at least one row.
			ControlPrintFichState.Enabled = Id != -1;
			ControlPrintListLightState.Enabled = ControlPrintListMediumState.Enabled = ControlPrintListFullState.Enabled = RowCount > 0;

			Menu_Report_Fich.Enabled = ControlPrintFichState.Enabled;
			Menu_Report_List_Light.Enabled = ControlPrintListLightState.Enabled;
			Menu_Report_List_Medium.Enabled = ControlPrintListMediumState.Enabled;
			Menu_Report_List_Full.Enabled = ControlPrintListFullState.Enabled;
			// Visible is copied from the state objects, which ControlsState does not set.
			if (ControlPrintFich != null) { ControlPrintFich.Enabled = ControlPrintFichState.Enabled; ControlPrintFich.Visible = ControlPrintFichState.Visible; }
			if (ControlPrintListLight != null) { ControlPrintListLight.Enabled = ControlPrintListLightState.Enabled; ControlPrintListLight.Visible = ControlPrintListLightState.Visible; }
			if (ControlPrintListMedium != null) { ControlPrintListMedium.Enabled = ControlPrintListMediumState.Enabled; ControlPrintListMedium.Visible = ControlPrintListMediumState.Visible; }
			if (ControlPrintListFull != null) { ControlPrintListFull.Enabled = ControlPrintListFullState.Enabled; ControlPrintListFull.Visible = ControlPrintListFullState.Visible; }
		}

		/// <summary>
		/// The report condition: the Ids of the listed rows.
		/// </summary>
		private void ReportList(Reports.Item.ListType aListType)
		{
			// The report receives the listed Ids, e.g. "[ITEM].[Id] IN (4,9,12)", with the same
			// order as the grid query. The list entries are disabled when RowCount is 0.
			Reports.Item.List("[ITEM].[Id] IN (" + string.Join(",", Array.ConvertAll(IdList(), i => i.ToString())) + ")", OrderByString(false), aListType);
		}
		#endregion

		#region Private events
		private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewColumn _Col in Grid.Columns)
			{
				// A null VisibleColumns shows every column; otherwise only the named ones are
				// shown.
				_Col.Visible = VisibleColumns == null || Array.IndexOf(VisibleColumns, _Col.Name) != -1;
				// Titles are looked up as "Item" plus the column name, so column Code looks for
				// the field ItemCode. Without a title, the header keeps the column name.
				string _Title = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel ?? "<Fields/>", "Name", "Title", "Item" + _Col.Name);
				if (_Title != string.Empty) _Col.HeaderText = _Title;
				_Col.SortMode = EnableSortColumns ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
				// The AdjustedColumnSize column takes the spare width but never goes below 250
				// pixels.
				if (_Col.Name == AdjustedColumnSize) { _Col.MinimumWidth = 250; _Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
			}
		}

		private void AlphaTabs_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e)
		{
			if (Filling) return;
			// e.Char becomes the new filter and the list reloads, keeping the current row if it
			// still matches.
			_AlphaCharFilter = e.Char;
			RefreshList(Id);
		}

		private void Grid_SelectionChanged(object sender, EventArgs e)
		{
			// Ignored during reloads and SelectRow, and when the selection has been cleared.
			if (Filling || Grid.SelectedRows.Count == 0) return;
			Id = Convert.ToInt32(Grid.SelectedRows[0].Cells["Id"].Value);
			ControlsState();
			if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(Id));
		}

		/// <summary>
		/// Opens the item when DoubleClickEdit is set and the list is not used to pick one, then
		/// passes the double click on to the owner.
		/// </summary>
		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double click on a header (RowIndex -1) or on an empty list does nothing.
			if (e.RowIndex < 0 || Id == -1) return;
			if (DoubleClickEdit && !SelectMode)
			{
				// EnterItem works on a copy of Id passed by ref; when it returns true, the list
				// reloads on the Id it hands back.
				int _Id = Id;
				if (Dialog.EnterItem.Show(ref _Id)) RefreshList(_Id);
			}
			// The owner's DoubleClick is raised whether or not the item was opened, so in
			// SelectMode the owner can take the row as the chosen one.
			OnDoubleClick(EventArgs.Empty);
		}

		private void Menu_Report_Fich_Click(object sender, EventArgs e)
		{
			if (Id != -1) Reports.Item.Fich(Id);
		}

		private void Menu_Report_List_Light_Click(object sender, EventArgs e)
		{
			ReportList(Reports.Item.ListType.Light);
		}

		private void Menu_Report_List_Medium_Click(object sender, EventArgs e)
		{
			ReportList(Reports.Item.ListType.Medium);
		}

		private void Menu_Report_List_Full_Click(object sender, EventArgs e)
		{
			ReportList(Reports.Item.ListType.Full);
		}
		#endregion
	}
}
