using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Sélecteur de date avec son titre au-dessus. Value vaut null quand la case de la date est décochée
	/// (Nullable); en lecture seule la date est montrée dans une zone de texte non modifiable.
	/// </summary>
	public class ModDateTimePicker : UserControl
	{
		public delegate void ValueChangedHandler(object sender, EventArgs e);
		public event ValueChangedHandler ValueChanged;

		private Label Lab_Title = new Label();
		private DateTimePicker Picker = new DateTimePicker();
		private TextBox Ed_ReadOnly = new TextBox();
		private bool _ReadOnly = false;
		private bool _Nullable = true;
		private Font _ReadOnlyFont;
		private bool LastChecked = true;

		public ModDateTimePicker()
		{
			Lab_Title.Dock = DockStyle.Top;
			Lab_Title.Height = 16;
			Picker.Dock = DockStyle.Top;
			Picker.ShowCheckBox = true;
			Picker.ValueChanged += new EventHandler(Picker_ValueChanged);
			Picker.MouseUp += delegate { Picker_CheckedChanged(); };
			Picker.KeyUp += delegate { Picker_CheckedChanged(); };
			Ed_ReadOnly.Dock = DockStyle.Top;
			Ed_ReadOnly.ReadOnly = true;
			Ed_ReadOnly.Visible = false;
			Controls.Add(Ed_ReadOnly);
			Controls.Add(Picker);
			Controls.Add(Lab_Title);
		}

		#region Properties
		public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
		public bool HideTitle { get { return !Lab_Title.Visible; } set { Lab_Title.Visible = !value; } }
		public Font DateFont { get { return Picker.Font; } set { Picker.Font = value; } }
		public string CustomFormat { get { return Picker.CustomFormat; } set { Picker.CustomFormat = value; } }
		public DateTimePickerFormat Format { get { return Picker.Format; } set { Picker.Format = value; } }
		public Color ReadOnlyCtrlBackColor { get { return Ed_ReadOnly.BackColor; } set { Ed_ReadOnly.BackColor = value; } }
		public Font ReadOnlyCtrlFont { get { return Ed_ReadOnly.Font; } set { Ed_ReadOnly.Font = value; } }
		public Color ReadOnlyCtrlForeColor { get { return Ed_ReadOnly.ForeColor; } set { Ed_ReadOnly.ForeColor = value; } }

		/// <summary>
		/// Police du titre en lecture seule.
		/// </summary>
		public Font ReadOnlyFont { get { return _ReadOnlyFont ?? Font; } set { _ReadOnlyFont = value; SetReadOnlyState(); } }

		/// <summary>
		/// La date peut être vide (case à cocher du sélecteur).
		/// </summary>
		public bool Nullable
		{
			get { return _Nullable; }
			set { _Nullable = value; Picker.ShowCheckBox = value; }
		}

		public bool ReadOnly
		{
			get { return _ReadOnly; }
			set { _ReadOnly = value; SetReadOnlyState(); }
		}

		/// <summary>
		/// Date (DateTime) ou null; null, DBNull et une chaîne vide vident la date.
		/// </summary>
		[Bindable(true), TypeConverter(typeof(DateTimeConverter))]
		public object Value
		{
			get
			{
				if (Nullable && !Picker.Checked) return null;
				return Picker.Value;
			}
			set
			{
				if (value == null || value == DBNull.Value || value.ToString() == string.Empty)
				{
					if (Nullable) Picker.Checked = false;
				}
				else
				{
					Picker.Value = Convert.ToDateTime(value);
					Picker.Checked = true;
				}
				LastChecked = Picker.Checked;
				SetReadOnlyState();
			}
		}
		#endregion

		private void SetReadOnlyState()
		{
			Picker.Visible = !ReadOnly;
			Ed_ReadOnly.Visible = ReadOnly;
			Lab_Title.Font = ReadOnly ? ReadOnlyFont : Font;
			Ed_ReadOnly.Text = Value == null ? "" : Convert.ToDateTime(Value).ToShortDateString();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			Lab_Title.Font = ReadOnly ? ReadOnlyFont : Font;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			Lab_Title.ForeColor = ForeColor;
		}

		/// <summary>
		/// Mono ne signale pas par ValueChanged la case de la date cochée ou décochée (clic ou touche): le changement
		/// est transmis une fois le clic ou la touche relâché.
		/// </summary>
		private void Picker_CheckedChanged()
		{
			if (Picker.Checked != LastChecked) Picker_ValueChanged(Picker, EventArgs.Empty);
		}

		private void Picker_ValueChanged(object sender, EventArgs e)
		{
			LastChecked = Picker.Checked;
			if (ValueChanged != null) ValueChanged(this, e);
		}
	}
}
