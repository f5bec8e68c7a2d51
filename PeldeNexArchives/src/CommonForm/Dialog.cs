/*
 * Provides two modal prompts. The first is a Yes/No delete confirmation whose default button is
 * No. The second is a dialog built in code where the user ticks the fields a keyword search
 * covers. It reads the file's saved column list from the settings store, lists every field of the
 * model with its box ticked when its name was saved, and writes the ticked names back as a column
 * list on Ok.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	public class Dialog
	{
		public class DeleteConfirmMsg
		{
			/// <summary>
			/// Confirmation d'une suppression: Oui/Non, Non par défaut.
			/// </summary>
			public static bool Show(string aTitle, string aText)
			{
				return MessageBox.Show(aText, aTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
			}
		}

		/// <summary>
		/// Choix des champs où la recherche par mots-clés cherche: réglage aGroup/KeywordFields du dossier,
		/// liste &lt;Columns&gt;&lt;Column name='..' /&gt;&lt;/Columns&gt; (CommonLib.DataList); aDefault tant que rien n'est enregistré.
		/// Les champs proposés sont ceux du modèle aXmlFieldsModel (Fields/Field: Name, Title).
		/// </summary>
		public class KeywordSearchSetting
		{
			public static bool Show(string aXmlFieldsModel, string aGroup, string aDefault)
			{
				bool _Result = false;

				XmlDocument _Current = new XmlDocument();
				// With XmlResolver set to null, the parser does not fetch external resources
				// referenced by the document.
				_Current.XmlResolver = null;
				_Current.LoadXml(DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, aGroup, "KeywordFields", aDefault));
				List<string> _CheckedNames = new List<string>();
				// Saved names that are not in the model are never shown, and they are dropped at
				// the next Ok because only model names are written back.
				foreach (XmlNode _Column in _Current.SelectNodes("Columns/Column"))
					_CheckedNames.Add(_Column.Attributes["name"].Value);

				XmlDocument _Model = new XmlDocument();
				_Model.XmlResolver = null;
				_Model.LoadXml(aXmlFieldsModel);
				// _Names holds each field name at the same index as its list item, since the list
				// shows titles and the index is the only way back to the name.
				List<string> _Names = new List<string>();

				Form _Form = new Form();
				_Form.Text = "Champs de la recherche par mots-clés";
				_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
				_Form.MaximizeBox = false;
				_Form.MinimizeBox = false;
				_Form.ShowInTaskbar = false;
				_Form.StartPosition = FormStartPosition.CenterParent;
				_Form.ClientSize = new Size(320, 400);

				CheckedListBox _List = new CheckedListBox();
				_List.CheckOnClick = true;
				_List.SetBounds(10, 10, 300, 345);
				foreach (XmlNode _Field in _Model.SelectNodes("Fields/Field"))
				{
					string _Name = _Field.SelectSingleNode("Name").InnerText;
					_Names.Add(_Name);
					// A field without a Title is shown by its Name.
					_List.Items.Add(_Field.SelectSingleNode("Title") != null ? _Field.SelectSingleNode("Title").InnerText : _Name, _CheckedNames.Contains(_Name));
				}

				Button _Ok = new Button();
				_Ok.Text = "Ok";
				_Ok.DialogResult = DialogResult.OK;
				_Ok.SetBounds(150, 365, 75, 25);
				Button _Cancel = new Button();
				_Cancel.Text = "Annuler";
				_Cancel.DialogResult = DialogResult.Cancel;
				_Cancel.SetBounds(235, 365, 75, 25);
				_Form.Controls.AddRange(new Control[] { _List, _Ok, _Cancel });
				_Form.AcceptButton = _Ok;
				_Form.CancelButton = _Cancel;

				// Cancel or closing the window returns false and leaves the setting as it was.
				if (_Form.ShowDialog() == DialogResult.OK)
				{
					List<string> _Checked = new List<string>();
					for (int i = 0; i < _Names.Count; i++)
						if (_List.GetItemChecked(i)) _Checked.Add(_Names[i]);
					DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, aGroup, "KeywordFields", CommonLib.DataList.GetDefaultColumnsXml(_Checked.ToArray()));
					_Result = true;
				}
				// A form shown with ShowDialog is only hidden on close, so it is disposed here.
				_Form.Dispose();

				return _Result;
			}
		}
	}
}
