/*
 * A titled combo box whose drop-down entries come from the list named DataFieldName for the
 * current file. RefreshItems runs on load and can be called again; it replaces the entries and
 * restores the text already typed. Every text change of the inner combo is raised as Change, with
 * this control as sender. Text, ReadOnly, Sorted and the ComboBox* properties pass straight to the
 * inner combo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Boite-liste titrée dont les éléments viennent de la liste DataFieldName (colonne de COMBOITEMS) du dossier courant.
	/// </summary>
	public class DataComboBox : UserControl
	{
		public enum Appearances { Standard, OwnerDraw }

		public delegate void ChangeHandler(object sender, EventArgs e);
		/// <summary>
		/// Le texte de la boite a changé (saisie, choix dans la liste ou affectation de Text).
		/// </summary>
		public event ChangeHandler Change;

		private Label Lab_Title = new Label();
		private ComboBox Cb_List = new ComboBox();

		public DataComboBox()
		{
			Lab_Title.Dock = DockStyle.Top;
			Lab_Title.Height = 15;
			Cb_List.Dock = DockStyle.Top;
			Cb_List.TextChanged += delegate(object sender, EventArgs e) { if (Change != null) Change(this, e); };
			// The label is added last so it is docked first and sits above the combo.
			Controls.Add(Cb_List);
			Controls.Add(Lab_Title);
			// 35 pixels fit the 15-pixel label plus one combo row.
			Size = new Size(200, 35);
		}

		#region Properties
		public string DataFieldName { get; set; } = "";
		public string DataBaseBuildListField { get; set; } = "";
		public bool UseFileId { get; set; } = true;
		public bool CanEdit { get; set; } = true;
		public bool ActiveToolTip { get; set; } = false;
		public Appearances Appearance { get; set; } = Appearances.Standard;
		public bool IsFlat { get; set; } = false;
		public DrawMode ComboBoxDrawMode { get; set; } = DrawMode.Normal;
		public string NoSelectionText { get; set; } = "";
		public Color NoSelectionTextColor { get; set; } = Color.Gray;
		public bool NoSelectionVisible { get; set; } = false;

		public string Title
		{
			get { return Lab_Title.Text; }
			set { Lab_Title.Text = value; }
		}

		public bool HideLabel
		{
			get { return !Lab_Title.Visible; }
			set { Lab_Title.Visible = !value; }
		}

		public bool ReadOnly
		{
			// ReadOnly disables the combo, which blocks both typing and choosing from the list.
			get { return !Cb_List.Enabled; }
			set { Cb_List.Enabled = !value; }
		}

		public ComboBoxStyle ComboBoxDropDownStyle
		{
			get { return Cb_List.DropDownStyle; }
			set { Cb_List.DropDownStyle = value; }
		}

		public FlatStyle ComboBoxFlatStyle
		{
			get { return Cb_List.FlatStyle; }
			set { Cb_List.FlatStyle = value; }
		}

		public Font ComboBoxFont
		{
			get { return Cb_List.Font; }
			set { Cb_List.Font = value; }
		}

		public int ComboBoxItemHeight
		{
			get { return Cb_List.ItemHeight; }
			set { Cb_List.ItemHeight = value; }
		}

		public bool Sorted
		{
			get { return Cb_List.Sorted; }
			set { Cb_List.Sorted = value; }
		}

		/// <summary>
		/// UserControl hides Text from the designer; these attributes make it shown and saved
		/// again.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get { return Cb_List.Text; }
			set { Cb_List.Text = value; }
		}
		#endregion

		/// <summary>
		/// Les éléments sont chargés à l'affichage du contrôle.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			RefreshItems();
		}

		/// <summary>
		/// Recharge les éléments depuis COMBOITEMS (dossier courant); le texte saisi est conservé.
		/// </summary>
		public void RefreshItems()
		{//{{{
			// In the designer, with no DataFieldName or with no open database, the current entries
			// stay.
			if (DesignMode || DataFieldName == "" || !DataBaseLib.DB.Connection.DBIsOpen()) return;
			// The text is saved before Clear and written back afterwards; writing it back may
			// raise Change.
			string _Text = Cb_List.Text;
			Cb_List.Items.Clear();
			Cb_List.Items.AddRange(DataBaseLib.DBComboBox.GetItems(AppLib.AppData.Id_File, DataFieldName));
			Cb_List.Text = _Text;
		}//}}}
	}
}
