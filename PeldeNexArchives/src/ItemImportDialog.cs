/*
 * Asks for a delimited text file, a separator and whether existing codes are skipped, then starts
 * the item import. The static Show opens the dialog modally. Btn_Ok_Click closes it with OK only
 * once the file exists. Show then reads every line, maps the combo index to a separator, builds
 * the column model from the first line and passes all of it to Item.Data.Import.Start.
 * GetImportModel keeps only the importable fields whose title appears as a column of that header.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PeldeNex.Archives
{
	/// <summary>
	/// Import of items from a delimited text file: the file, its separator and the duplicate test
	/// are asked, the import model is built from the file's header line and the titles of the
	/// importable fields of ItemFields.xml, then Item.Data.Import.Start runs.
	/// </summary>
	public class ItemImportDialog : Form
	{
		#region Declarations
		private TextBox Ed_FileName = new TextBox();
		private ComboBox Cb_Separator = new ComboBox();
		private CheckBox Chk_TestDouble = new CheckBox();
		/// <summary>
		/// Indexed by Cb_Separator.SelectedIndex, so this order must match the combo items: tab,
		/// semicolon, comma, vertical bar.
		/// </summary>
		private static string[] Separators = new string[] { "\t", ";", ",", "|" };
		#endregion

		#region Constructor
		public ItemImportDialog()
		{
			Text = "Importer des archives depuis un fichier texte";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(520, 160);

			Controls.Add(new Label() { Text = "Fichier :", Location = new Point(10, 13), Width = 90 });
			Ed_FileName.Location = new Point(100, 10);
			Ed_FileName.Width = 310;
			Controls.Add(Ed_FileName);
			Button _Btn_Browse = new Button() { Text = "Parcourir...", Location = new Point(420, 9), Width = 90 };
			_Btn_Browse.Click += new EventHandler(Btn_Browse_Click);
			Controls.Add(_Btn_Browse);

			Controls.Add(new Label() { Text = "Séparateur :", Location = new Point(10, 48), Width = 90 });
			Cb_Separator.DropDownStyle = ComboBoxStyle.DropDownList;
			// Same order as Separators.
			Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point-virgule (;)", "Virgule (,)", "Barre verticale (|)" });
			// DropDownList starts with a selection and allows no typed entry, so Show always gets
			// an index that is valid for Separators.
			Cb_Separator.SelectedIndex = 0;
			Cb_Separator.Location = new Point(100, 45);
			Cb_Separator.Width = 200;
			Controls.Add(Cb_Separator);

			Chk_TestDouble.Text = "Ne pas importer les codes déjà présents (doublons)";
			Chk_TestDouble.Checked = true;
			Chk_TestDouble.Location = new Point(100, 80);
			Chk_TestDouble.Width = 400;
			Controls.Add(Chk_TestDouble);

			// This button has no DialogResult: Btn_Ok_Click sets one only when the file exists,
			// and otherwise the dialog stays open.
			Button _Btn_Ok = new Button() { Text = "Importer", Location = new Point(320, 120), Width = 90 };
			_Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
			Button _Btn_Cancel = new Button() { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(420, 120), Width = 90 };
			Controls.Add(_Btn_Ok);
			Controls.Add(_Btn_Cancel);
			AcceptButton = _Btn_Ok;
			CancelButton = _Btn_Cancel;
		}
		#endregion

		#region Public function
		/// <summary>
		/// Returns true when the import ran.
		/// </summary>
		public static new bool Show()
		{
			bool vRC = false;

			ItemImportDialog vDialog = new ItemImportDialog();
			// Cancel, Escape or closing the window gives a result other than OK, so nothing is
			// read and the method returns false.
			if (vDialog.ShowDialog() == DialogResult.OK)
			{
				string _XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();
				// The header line is kept in the array passed to Start; _Lines[0] also feeds
				// GetImportModel.
				string[] _Lines = File.ReadAllLines(vDialog.Ed_FileName.Text);
				string _Separator = Separators[vDialog.Cb_Separator.SelectedIndex];

				Item.Data.Import.Start(_XmlDataBaseFieldsModel, GetImportModel(_XmlDataBaseFieldsModel, _Lines[0], _Separator), _Lines, _Separator, vDialog.Chk_TestDouble.Checked);
				vRC = true;
			}

			// A form shown with ShowDialog is not disposed on close, hence the explicit call.
			vDialog.Dispose();
			return vRC;
		}
		#endregion

		#region Private functions
		/// <summary>
		/// &lt;Columns&gt;&lt;Column name='ItemCode'&gt;&lt;FieldName&gt;ItemCode&lt;/FieldName&gt;&lt;ImportColumnTitle&gt;Code&lt;/ImportColumnTitle&gt;&lt;/Column&gt;...
		/// for each importable field whose title is a column of the header line.
		/// </summary>
		private static string GetImportModel(string aXmlDataBaseFieldsModel, string aHeader, string aSeparator)
		{
			string _Xml = "<Columns>\n";
			// For each field name listed as importable, its Title is looked up and searched in the
			// header with the separator used for the import. A field whose title is not found (-1)
			// gets no Column element.
			foreach (string _Name in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", "ITEM", "Import"))
			{
				string _Title = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Title", _Name);
				// Example: with header "Code;Libellé", separator ";" and title "Code", the column
				// is found and a Column with ImportColumnTitle Code is written.
				if (DataBaseLib.IO.Text.Import.GetColIndxInSource(aHeader, _Title, aSeparator) != -1)
					_Xml += "<Column name='" + _Name + "'><FieldName>" + _Name + "</FieldName><ImportColumnTitle>" + System.Security.SecurityElement.Escape(_Title) + "</ImportColumnTitle></Column>\n";
			}
			return _Xml + "</Columns>";
		}
		#endregion

		#region Private events
		private void Btn_Browse_Click(object sender, EventArgs e)
		{
			OpenFileDialog _Dlg = new OpenFileDialog();
			_Dlg.Filter = "Fichier texte (*.txt;*.csv)|*.txt;*.csv|Tous les fichiers (*.*)|*.*";
			if (_Dlg.ShowDialog(this) == DialogResult.OK) Ed_FileName.Text = _Dlg.FileName;
			_Dlg.Dispose();
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			if (!File.Exists(Ed_FileName.Text))
				MessageBox.Show("Veuillez choisir un fichier à importer.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
