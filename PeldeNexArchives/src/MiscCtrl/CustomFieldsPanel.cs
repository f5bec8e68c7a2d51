/*
 * Shows twelve labeled text boxes in a two-column table and exposes each box's text as
 * FieldMisc01..FieldMisc12. TextChanged from any box is raised as TextChange, with the panel as
 * sender. Labels start as Divers1..Divers12. RefreshCtrl, run whenever DataTag is assigned,
 * replaces them with the names stored in the current file's first CUSTOMLAB row, and each empty
 * name falls back to its default.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Les douze champs divers (FieldMisc01..12) d'un enregistrement, titrés par les libellés du dossier courant
	/// (CUSTOMLAB, colonnes DataTag + "_Misc01".."_Misc12"; "Divers1".."Divers12" par défaut).
	/// </summary>
	public class CustomFieldsPanel : UserControl
	{
		public delegate void TextChangeHandler(object sender, EventArgs e);
		public event TextChangeHandler TextChange;

		private TableLayoutPanel Pan_Fields = new TableLayoutPanel();
		/// <summary>
		/// Index i of both arrays is field FieldMisc(i+1) and table row i.
		/// </summary>
		private Label[] Lab_Fields = new Label[12];
		private TextBox[] Ed_Fields = new TextBox[12];

		public CustomFieldsPanel()
		{
			Pan_Fields.Dock = DockStyle.Fill;
			Pan_Fields.ColumnCount = 2;
			// Thirteen rows: twelve fixed 26-pixel rows, then one percent row that absorbs the
			// remaining height so the fields stay packed at the top.
			Pan_Fields.RowCount = 13;
			Pan_Fields.AutoScroll = true;
			Pan_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
			Pan_Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			for (int i = 0; i < 12; i++)
			{
				Lab_Fields[i] = new Label { Text = "Divers" + (i + 1).ToString(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
				Ed_Fields[i] = new TextBox { Dock = DockStyle.Fill };
				// The panel replaces the text box as sender, so listeners cannot tell which field
				// changed.
				Ed_Fields[i].TextChanged += delegate(object sender, EventArgs e) { if (TextChange != null) TextChange(this, e); };
				Pan_Fields.RowStyles.Add(new RowStyle(SizeType.Absolute, 26));
				Pan_Fields.Controls.Add(Lab_Fields[i], 0, i);
				Pan_Fields.Controls.Add(Ed_Fields[i], 1, i);
			}
			Pan_Fields.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			Controls.Add(Pan_Fields);
		}

		#region Properties
		/// <summary>
		/// Préfixe des colonnes de libellés de CUSTOMLAB (ex. "Item"); l'affectation relit les libellés.
		/// </summary>
		public string DataTag
		{
			get { return _DataTag; }
			set { _DataTag = value; RefreshCtrl(); }
		}
		private string _DataTag = "";
		public bool UseFileId { get; set; } = true;

		public Padding InMargin
		{
			get { return Padding; }
			set { Padding = value; }
		}

		public bool ReadOnly
		{
			// Only the first box is read; the setter gives all twelve the same value.
			get { return Ed_Fields[0].ReadOnly; }
			set { foreach (TextBox _Ed in Ed_Fields) _Ed.ReadOnly = value; }
		}

		public string FieldMisc01 { get { return Ed_Fields[0].Text; } set { Ed_Fields[0].Text = value; } }
		public string FieldMisc02 { get { return Ed_Fields[1].Text; } set { Ed_Fields[1].Text = value; } }
		public string FieldMisc03 { get { return Ed_Fields[2].Text; } set { Ed_Fields[2].Text = value; } }
		public string FieldMisc04 { get { return Ed_Fields[3].Text; } set { Ed_Fields[3].Text = value; } }
		public string FieldMisc05 { get { return Ed_Fields[4].Text; } set { Ed_Fields[4].Text = value; } }
		public string FieldMisc06 { get { return Ed_Fields[5].Text; } set { Ed_Fields[5].Text = value; } }
		public string FieldMisc07 { get { return Ed_Fields[6].Text; } set { Ed_Fields[6].Text = value; } }
		public string FieldMisc08 { get { return Ed_Fields[7].Text; } set { Ed_Fields[7].Text = value; } }
		public string FieldMisc09 { get { return Ed_Fields[8].Text; } set { Ed_Fields[8].Text = value; } }
		public string FieldMisc10 { get { return Ed_Fields[9].Text; } set { Ed_Fields[9].Text = value; } }
		public string FieldMisc11 { get { return Ed_Fields[10].Text; } set { Ed_Fields[10].Text = value; } }
		public string FieldMisc12 { get { return Ed_Fields[11].Text; } set { Ed_Fields[11].Text = value; } }
		#endregion

		/// <summary>
		/// Relit les libellés des champs dans CUSTOMLAB pour le dossier courant.
		/// </summary>
		public void RefreshCtrl()
		{//{{{
			// In the designer, with no DataTag or with no open database, the labels keep their
			// current text.
			if (DesignMode || DataTag == "" || !DataBaseLib.DB.Connection.DBIsOpen()) return;
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT * FROM [CUSTOMLAB] WHERE [Id_File]=@Id_File ORDER BY [Id]", DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
				{
					// Only the first row ordered by Id is used; with no row, every label gets its
					// default.
					bool _Found = _Reader.Read();
					for (int i = 0; i < 12; i++)
					{
						// The column name is built from the tag: DataTag "Item" with i 0 reads
						// "Item_Misc01", and i 11 reads "Item_Misc12". A NULL value becomes "" and
						// so takes the default.
						string _Label = _Found ? _Reader[DataTag + "_Misc" + (i + 1).ToString("00")].ToString() : "";
						Lab_Fields[i].Text = _Label != "" ? _Label : "Divers" + (i + 1).ToString();
					}
				}
			}
		}//}}}
	}
}
