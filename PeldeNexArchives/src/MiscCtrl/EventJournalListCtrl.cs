/*
 * Shows, adds, edits and deletes the EVENTJOURNAL rows that belong to record RefId of the current
 * file (AppLib.AppData.Id_File), in a details list with a button strip and a matching context
 * menu. CreateDataSet builds the columns from VisibleColumns; without it the Details view has no
 * columns to show the rows that RefributeList loads. RefreshList reloads the rows newest first,
 * reselects an id and resyncs the buttons. Each row's Tag holds its database Id, which the Id
 * property reads and writes. AddEvent, EditEvent and DeleteEvent go through a modal EventForm or a
 * confirmation box, write to the database, then call RefreshList to redraw.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Journal des événements (EVENTJOURNAL) de l'enregistrement RefId du dossier courant: liste, ajout, modification,
	/// suppression d'un événement.
	/// </summary>
	public class EventJournalListCtrl : UserControl
	{
		/// <summary>
		/// Saisie d'un événement: date et description.
		/// </summary>
		private class EventForm : Form
		{
			/// <summary>
			/// Public so the owning control can preset the value before ShowDialog and read it back
			/// after OK.
			/// </summary>
			public DateTimePicker Dt_EventDate = new DateTimePicker();
			public TextBox Ed_EventDesc = new TextBox();

			public EventForm()
			{//{{{
				Text = "Evénement";
				FormBorderStyle = FormBorderStyle.FixedDialog;
				StartPosition = FormStartPosition.CenterParent;
				MinimizeBox = MaximizeBox = ShowInTaskbar = false;
				ClientSize = new Size(420, 230);
				Dt_EventDate.Format = DateTimePickerFormat.Custom;
				// The picker edits minutes as well as the day, while RefreshList later displays
				// the stored value with the culture's short "g" pattern.
				Dt_EventDate.CustomFormat = "dd/MM/yyyy HH:mm";
				Dt_EventDate.SetBounds(10, 10, 200, 22);
				Ed_EventDesc.Multiline = true;
				// With AcceptsReturn, Enter inside the description inserts a new line instead of
				// triggering the AcceptButton, so multi-line text can be typed.
				Ed_EventDesc.AcceptsReturn = true;
				Ed_EventDesc.ScrollBars = ScrollBars.Vertical;
				Ed_EventDesc.SetBounds(10, 40, 400, 140);
				// A button with a DialogResult closes the modal form and returns that result, so
				// no Click handler is needed.
				Button _Btn_Ok = new Button { Text = "Ok", DialogResult = DialogResult.OK };
				_Btn_Ok.SetBounds(250, 192, 75, 26);
				Button _Btn_Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
				_Btn_Cancel.SetBounds(335, 192, 75, 26);
				AcceptButton = _Btn_Ok;
				CancelButton = _Btn_Cancel;
				Controls.AddRange(new Control[] { Dt_EventDate, Ed_EventDesc, _Btn_Ok, _Btn_Cancel });
			}//}}}
		}

		/// <summary>
		/// Each item's Tag holds the int Id of its EVENTJOURNAL row; Id and ControlsState rely on
		/// that.
		/// </summary>
		private ListView Lst_Events = new ListView();
		private FlowLayoutPanel Pan_Btn = new FlowLayoutPanel();
		private Button Btn_Add = new Button();
		private Button Btn_Edit = new Button();
		private Button Btn_Delete = new Button();
		/// <summary>
		/// Item order matters: ControlsState enables entries by index 0, 1 and 2, in the order they
		/// are added below.
		/// </summary>
		private ContextMenuStrip Menu_Events = new ContextMenuStrip();

		public EventJournalListCtrl()
		{
			Lst_Events.Dock = DockStyle.Fill;
			Lst_Events.View = View.Details;
			Lst_Events.FullRowSelect = true;
			Lst_Events.MultiSelect = false;
			Lst_Events.HideSelection = false;
			// Double-click edits only while DoubleClickEdit is true; the buttons and menu still
			// work either way.
			Lst_Events.DoubleClick += delegate { if (DoubleClickEdit) EditEvent(); };
			Lst_Events.SelectedIndexChanged += delegate { ControlsState(); };
			Pan_Btn.Dock = DockStyle.Top;
			Pan_Btn.Height = 32;
			Btn_Add.Text = "Ajouter";
			Btn_Add.Click += delegate { AddEvent(); };
			Btn_Edit.Text = "Modifier";
			Btn_Edit.Click += delegate { EditEvent(); };
			Btn_Delete.Text = "Supprimer";
			Btn_Delete.Click += delegate { DeleteEvent(); };
			Pan_Btn.Controls.AddRange(new Control[] { Btn_Add, Btn_Edit, Btn_Delete });
			Menu_Events.Items.Add("Ajouter", null, delegate { AddEvent(); });
			Menu_Events.Items.Add("Modifier", null, delegate { EditEvent(); });
			Menu_Events.Items.Add("Supprimer", null, delegate { DeleteEvent(); });
			Lst_Events.ContextMenuStrip = Menu_Events;
			// Pan_Btn, added last, is laid out first, so it takes the top strip and the Fill list
			// gets the space left below it.
			Controls.Add(Lst_Events);
			Controls.Add(Pan_Btn);
			// RefId starts at -1 and nothing is selected, so every button and menu entry starts
			// disabled.
			ControlsState();
		}

		#region Properties
		/// <summary>
		/// Enregistrement dont on affiche le journal; -1 pour aucun (pas d'ajout possible).
		/// </summary>
		public int RefId { get; set; } = -1;
		/// <summary>
		/// Colonnes affichées (EventDate, EventDesc), dans l'ordre.
		/// </summary>
		public string[] VisibleColumns { get; set; } = new string[] { "EventDate", "EventDesc" };
		public bool DoubleClickEdit { get; set; } = true;
		public string AdjustedColumnSize { get; set; } = "";
		public string AlphaCharFilter { get; set; } = "";
		public Control ControlAdd { get; set; }
		public Control ControlEdit { get; set; }
		public Control ControlDelete { get; set; }
		public ToolStripMenuItem ControlPrintFich { get; set; }
		public ToolStripMenuItem ControlPrintList { get; set; }
		public bool EnableSortColumns { get; set; } = false;
		public string QueryList { get; set; }
		public string SearchKeyWord { get; set; }
		public string SearchKeyWordFieldsList { get; set; }
		public string SortFieldsList { get; set; }
		public bool SelectMode { get; set; } = false;
		public bool ShadowTopVisible { get; set; } = true;
		public Font RowHeaderFont { get; set; }
		public int RowHeaderHeight { get; set; } = 24;
		public Font RowsFont { get; set; }
		public int RowsHeight { get; set; } = 24;

		/// <summary>
		/// Attaches or detaches the control's own Menu_Events; the menu object itself is kept
		/// either way.
		/// </summary>
		public bool ShowContextMenuStrip
		{
			get { return Lst_Events.ContextMenuStrip != null; }
			set { Lst_Events.ContextMenuStrip = value ? Menu_Events : null; }
		}

		/// <summary>
		/// Id de l'événement choisi, -1 pour aucun.
		/// </summary>
		public int Id
		{
			// Returns -1 when nothing is selected; the cast holds because RefreshList gives every
			// item an int Tag.
			get { return Lst_Events.SelectedItems.Count > 0 ? (int)Lst_Events.SelectedItems[0].Tag : -1; }
			// Selects each item whose Tag equals value and deselects the rest, so an id matching
			// no item leaves nothing selected.
			set { foreach (ListViewItem _Item in Lst_Events.Items) _Item.Selected = (int)_Item.Tag == value; }
		}
		#endregion

		/// <summary>
		/// Prépare les colonnes de la liste (VisibleColumns).
		/// </summary>
		public void CreateDataSet()
		{//{{{
			// Clearing first lets CreateDataSet be called again without stacking duplicate
			// columns.
			Lst_Events.Columns.Clear();
			// Any name other than "EventDate" becomes a 400-wide "Description" column; for example
			// {"EventDesc", "EventDate"} gives Description first, then Date.
			foreach (string _Column in VisibleColumns)
				Lst_Events.Columns.Add(_Column == "EventDate" ? "Date" : "Description", _Column == "EventDate" ? 130 : 400);
		}//}}}

		/// <summary>
		/// Recharge les événements de RefId (du plus récent au plus ancien) et choisit l'événement _Id.
		/// </summary>
		public void RefreshList(int _Id)
		{//{{{
			// The list is cleared before the guard, so with RefId at -1, in the designer, or with
			// the database closed it ends up empty.
			Lst_Events.Items.Clear();
			if (RefId != -1 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
				using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id], [EventDate], [EventDesc] FROM [EVENTJOURNAL] WHERE [Id_File]=@Id_File AND [Id_Ref]=@Id_Ref ORDER BY [EventDate] DESC, [Id] DESC", DataBaseLib.DB.Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
					_Cmd.Parameters.AddWithValue("@Id_Ref", RefId);
					using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
						while (_Reader.Read())
						{
							// One text per visible column, in the same order as CreateDataSet; a
							// null EventDate shows as an empty cell.
							string[] _Texts = new string[VisibleColumns.Length];
							for (int i = 0; i < VisibleColumns.Length; i++)
								_Texts[i] = VisibleColumns[i] == "EventDate"
									? (_Reader["EventDate"] == DBNull.Value ? "" : Convert.ToDateTime(_Reader["EventDate"]).ToString("g"))
									: _Reader["EventDesc"].ToString();
							ListViewItem _Item = new ListViewItem(_Texts);
							_Item.Tag = Convert.ToInt32(_Reader["Id"]);
							Lst_Events.Items.Add(_Item);
						}
				}
			// Reselects _Id, or clears the selection with -1; the explicit ControlsState call also
			// covers an empty list where no selection event fires.
			Id = _Id;
			ControlsState();
		}//}}}

		private void ControlsState()
		{
			// Adding needs only a record, while editing and deleting need a selected event.
			Btn_Add.Enabled = Menu_Events.Items[0].Enabled = RefId != -1;
			Btn_Edit.Enabled = Menu_Events.Items[1].Enabled = Id != -1;
			Btn_Delete.Enabled = Menu_Events.Items[2].Enabled = Id != -1;
		}

		private void AddEvent()
		{//{{{
			// Guards the context menu and button paths even if ControlsState was not rerun.
			if (RefId == -1) return;
			using (EventForm _Form = new EventForm())
			{
				_Form.Dt_EventDate.Value = DateTime.Now;
				if (_Form.ShowDialog(this) != DialogResult.OK) return;
				using (SQLiteCommand _Cmd = new SQLiteCommand("INSERT INTO [EVENTJOURNAL] ([Id_File], [Id_Ref], [Add_Date], [Mod_Date], [EventDate], [EventDesc]) VALUES (@Id_File, @Id_Ref, @Now, @Now, @EventDate, @EventDesc)", DataBaseLib.DB.Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
					_Cmd.Parameters.AddWithValue("@Id_Ref", RefId);
					// One timestamp fills both Add_Date and Mod_Date, so a new row starts with
					// equal values.
					_Cmd.Parameters.AddWithValue("@Now", DateTime.Now);
					_Cmd.Parameters.AddWithValue("@EventDate", _Form.Dt_EventDate.Value);
					_Cmd.Parameters.AddWithValue("@EventDesc", _Form.Ed_EventDesc.Text);
					_Cmd.ExecuteNonQuery();
				}
			}
			// Reached only after OK, since Cancel returns early inside the using block;
			// LastInsertRowId is the connection's last inserted rowid, so the new event is
			// selected.
			RefreshList(Convert.ToInt32(DataBaseLib.DB.Connection.DBConnection.LastInsertRowId));
		}//}}}

		private void EditEvent()
		{//{{{
			// The id is captured before the dialog so the reads, the writes and the final reselect
			// all use the same row.
			int _Id = Id;
			if (_Id == -1) return;
			using (EventForm _Form = new EventForm())
			{
				// Any value that is not a DateTime, such as an empty date, falls back to the
				// current time in the picker.
				object _EventDate = DataBaseLib.DB.Direct.GetField("EVENTJOURNAL", "EventDate", _Id);
				_Form.Dt_EventDate.Value = _EventDate is DateTime ? (DateTime)_EventDate : DateTime.Now;
				_Form.Ed_EventDesc.Text = DataBaseLib.DB.Direct.GetField("EVENTJOURNAL", "EventDesc", _Id).ToString();
				if (_Form.ShowDialog(this) != DialogResult.OK) return;
				// Three separate writes, the last stamping Mod_Date; nothing is written when the
				// dialog is cancelled.
				DataBaseLib.DB.Direct.SetField("EVENTJOURNAL", "EventDate", _Id, _Form.Dt_EventDate.Value);
				DataBaseLib.DB.Direct.SetField("EVENTJOURNAL", "EventDesc", _Id, _Form.Ed_EventDesc.Text);
				DataBaseLib.DB.Direct.SetField("EVENTJOURNAL", "Mod_Date", _Id, DateTime.Now);
			}
			RefreshList(_Id);
		}//}}}

		private void DeleteEvent()
		{//{{{
			if (Id == -1) return;
			if (MessageBox.Show("Confirmez-vous la suppression de l'événement sélectionné ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			// Id is read again after the message box; the modal box keeps the selection from
			// changing in between.
			DataBaseLib.DB.Command.DeleteRecord("EVENTJOURNAL", Id);
			// Passing -1 leaves nothing selected, so Edit and Delete turn off again.
			RefreshList(-1);
		}//}}}
	}
}
