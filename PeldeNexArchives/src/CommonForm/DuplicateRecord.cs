/*
 * Provides a modal dialog for duplicating a record: a copy count from 1 to 999, a code-increment
 * switch, and one check box per part, built from the XML assigned to XmlItemModel. The caller sets
 * XmlItemModel, and Count or IncCode if needed, before ShowDialog. Ok rewrites each Item's Checked
 * element from its box, so reading XmlItemModel afterwards gives back the choices. Each box is
 * tied to its Item through the name kept in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// Choix d'une duplication: nombre d'exemplaires, incrémentation du code et parties à recopier.
	/// XmlItemModel: &lt;Items&gt;&lt;Item name='..'&gt;&lt;Title&gt;..&lt;/Title&gt;&lt;Checked&gt;true&lt;/Checked&gt;&lt;/Item&gt;...&lt;/Items&gt;;
	/// une case par Item, son choix est réécrit dans Checked à la validation.
	/// </summary>
	public class DuplicateRecord : Form
	{
		private NumericUpDown Ed_Count = new NumericUpDown();
		private CheckBox Check_IncCode = new CheckBox();
		private FlowLayoutPanel Pan_Items = new FlowLayoutPanel();
		/// <summary>
		/// Boxes in the same order as the Items, each Tag holding the Item name that Btn_Ok_Click
		/// uses to find it again.
		/// </summary>
		private List<CheckBox> ItemChecks = new List<CheckBox>();
		/// <summary>
		/// XmlItemModel must be set before Ok is clicked, because Btn_Ok_Click parses this string.
		/// </summary>
		private string _XmlItemModel = "";

		public DuplicateRecord()
		{
			Text = "Duplication";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 260);

			Label _Label = new Label();
			_Label.Text = "Nombre d'exemplaires :";
			_Label.SetBounds(10, 14, 150, 20);
			Ed_Count.SetBounds(170, 10, 70, 20);
			Ed_Count.Minimum = 1;
			Ed_Count.Maximum = 999;
			Ed_Count.Value = 1;

			Check_IncCode.Text = "Incrémenter le code";
			Check_IncCode.Checked = true;
			Check_IncCode.SetBounds(10, 40, 300, 22);

			Pan_Items.FlowDirection = FlowDirection.TopDown;
			Pan_Items.SetBounds(10, 70, 340, 140);

			Button _Ok = new Button();
			_Ok.Text = "Ok";
			_Ok.DialogResult = DialogResult.OK;
			_Ok.SetBounds(190, 225, 75, 25);
			// The Click handler runs before ShowDialog returns OK, so the choices are already
			// written back when the caller reads XmlItemModel.
			_Ok.Click += new EventHandler(Btn_Ok_Click);
			Button _Cancel = new Button();
			_Cancel.Text = "Annuler";
			_Cancel.DialogResult = DialogResult.Cancel;
			_Cancel.SetBounds(275, 225, 75, 25);

			Controls.AddRange(new Control[] { _Label, Ed_Count, Check_IncCode, Pan_Items, _Ok, _Cancel });
			AcceptButton = _Ok;
			CancelButton = _Cancel;
		}

		public int Count
		{
			// Minimum and Maximum keep the value within 1..999, and the setter throws outside that
			// range.
			get { return Convert.ToInt32(Ed_Count.Value); }
			set { Ed_Count.Value = value; }
		}

		public bool IncCode
		{
			get { return Check_IncCode.Checked; }
			set { Check_IncCode.Checked = value; }
		}

		public string XmlItemModel
		{
			get { return _XmlItemModel; }
			set
			{
				_XmlItemModel = value;
				// A new model replaces the existing boxes rather than adding to them.
				Pan_Items.Controls.Clear();
				ItemChecks.Clear();
				foreach (XmlNode _Item in LoadXml().SelectNodes("Items/Item"))
				{
					CheckBox _Check = new CheckBox();
					_Check.AutoSize = true;
					_Check.Tag = _Item.Attributes["name"].Value;
					_Check.Text = _Item.SelectSingleNode("Title") != null ? _Item.SelectSingleNode("Title").InnerText : _Check.Tag.ToString();
					// A box starts ticked only when the text of Checked is "true" in any letter
					// case, with surrounding spaces allowed, e.g. " True ". A missing element or
					// any other text leaves it unticked.
					_Check.Checked = _Item.SelectSingleNode("Checked") != null && _Item.SelectSingleNode("Checked").InnerText.Trim().ToLower() == "true";
					ItemChecks.Add(_Check);
					Pan_Items.Controls.Add(_Check);
				}
			}
		}

		private XmlDocument LoadXml()
		{
			XmlDocument _XmlDoc = new XmlDocument();
			_XmlDoc.XmlResolver = null;
			_XmlDoc.LoadXml(_XmlItemModel);
			return _XmlDoc;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			XmlDocument _XmlDoc = LoadXml();
			foreach (CheckBox _Check in ItemChecks)
			{
				// The box's own name is placed in the XPath between single quotes, so each box
				// finds the Item it was built from.
				XmlNode _Item = _XmlDoc.SelectSingleNode("Items/Item[@name='" + _Check.Tag.ToString() + "']");
				XmlNode _Checked = _Item.SelectSingleNode("Checked");
				// An Item without Checked gets one, so every Item carries Checked after Ok.
				if (_Checked == null) _Checked = _Item.AppendChild(_XmlDoc.CreateElement("Checked"));
				_Checked.InnerText = _Check.Checked ? "true" : "false";
			}
			// Writing the field instead of the property keeps the boxes as they are, since the
			// property setter would rebuild them.
			_XmlItemModel = _XmlDoc.OuterXml;
		}
	}
}
