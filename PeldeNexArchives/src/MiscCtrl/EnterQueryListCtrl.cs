/*
 * Edits an ordered list of search conditions (link, field, operator, value) and stores it as XML
 * in the current file's settings. Conditions live as Condition objects in Lst_Queries. The
 * XmlQueryString getter serializes them and its setter rebuilds them, so LoadData and SaveData
 * only move that string to or from the database. Assign XmlFieldsDataSetString before the
 * conditions, because RefreshTexts maps stored values to the titles in the three combos and falls
 * back to the raw value. Adding and deleting raise Changed; loading and Clear do not.
 */
using System;
using System.Drawing;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MiscCtrl
{
	/// <summary>
	/// Liste de conditions de recherche enregistrée dans le dossier (BDObject: groupe DataTagName, nom "Query"), sous la forme
	/// &lt;Queries&gt;&lt;Query&gt;&lt;Link&gt;AND|OR&lt;/Link&gt;&lt;Field&gt;Name&lt;/Field&gt;&lt;Operator&gt;=|&lt;&gt;|&lt;|&lt;=|&gt;|&gt;=|Contains|StartsWith&lt;/Operator&gt;&lt;Value&gt;..&lt;/Value&gt;&lt;/Query&gt;..&lt;/Queries&gt;.
	/// Les champs proposés sont ceux du modèle XmlFieldsDataSetString (Fields/Field: Name, Title).
	/// </summary>
	public class EnterQueryListCtrl : UserControl
	{
		public delegate void ChangedEventHandler(object sender, EventArgs e);
		public event ChangedEventHandler Changed;

		private class Choice
		{
			/// <summary>
			/// Value is what goes into the XML; Text is what the combo shows.
			/// </summary>
			public string Value;
			public string Text;
			public override string ToString() { return Text; }
		}

		private class Condition
		{
			public string Link;
			public string Field;
			public string Operator;
			public string Value;
			/// <summary>
			/// Display text only: RefreshTexts rebuilds it and it is never written to the XML.
			/// </summary>
			public string Text;
			public override string ToString() { return Text; }
		}

		private FlowLayoutPanel Pan_Edit = new FlowLayoutPanel();
		private ComboBox Cb_Link = new ComboBox();
		private ComboBox Cb_Field = new ComboBox();
		private ComboBox Cb_Operator = new ComboBox();
		private TextBox Ed_Value = new TextBox();
		private Button Btn_Add = new Button();
		private Button Btn_Delete = new Button();
		private ListBox Lst_Queries = new ListBox();

		public EnterQueryListCtrl()
		{
			Pan_Edit.Dock = DockStyle.Top;
			Pan_Edit.Height = 32;
			Cb_Link.DropDownStyle = Cb_Field.DropDownStyle = Cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Link.Width = 60;
			// Link and operator start with a selection, so Btn_Add_Click can always cast their
			// SelectedItem.
			Cb_Link.Items.AddRange(new object[] { new Choice { Value = "AND", Text = "ET" }, new Choice { Value = "OR", Text = "OU" } });
			Cb_Link.SelectedIndex = 0;
			Cb_Field.Width = 200;
			Cb_Operator.Width = 120;
			Cb_Operator.Items.AddRange(new object[] {
				new Choice { Value = "Contains", Text = "contient" }, new Choice { Value = "StartsWith", Text = "commence par" },
				new Choice { Value = "=", Text = "=" }, new Choice { Value = "<>", Text = "<>" }, new Choice { Value = "<", Text = "<" },
				new Choice { Value = "<=", Text = "<=" }, new Choice { Value = ">", Text = ">" }, new Choice { Value = ">=", Text = ">=" } });
			Cb_Operator.SelectedIndex = 0;
			Ed_Value.Width = 250;
			Btn_Add.Text = "Ajouter";
			Btn_Add.Click += Btn_Add_Click;
			Btn_Delete.Text = "Supprimer";
			Btn_Delete.Click += Btn_Delete_Click;
			Pan_Edit.Controls.AddRange(new Control[] { Cb_Link, Cb_Field, Cb_Operator, Ed_Value, Btn_Add, Btn_Delete });
			Lst_Queries.Dock = DockStyle.Fill;
			Lst_Queries.IntegralHeight = false;
			Controls.Add(Lst_Queries);
			Controls.Add(Pan_Edit);
		}

		#region Properties
		/// <summary>
		/// Groupe des paramètres du dossier où la liste est enregistrée (ex. "Item").
		/// </summary>
		public string DataTagName { get; set; } = "";
		/// <summary>
		/// Liste chargée quand le dossier n'en a pas encore.
		/// </summary>
		public string DefaultValue { get; set; } = "";
		public string ObjAttribute { get; set; } = "";
		public string SqlFromCommandString { get; set; } = "";

		/// <summary>
		/// Modèle des champs (ItemFields.xml); son affectation remplit la liste des champs.
		/// </summary>
		public string XmlFieldsDataSetString
		{
			get { return _XmlFieldsDataSetString; }
			set
			{//{{{
				_XmlFieldsDataSetString = value;
				Cb_Field.Items.Clear();
				// With an empty model the field list stays empty, and Btn_Add_Click then adds
				// nothing.
				if (value == "") return;
				foreach (XmlNode _Field in XmlLib.Struc.Load(value).SelectNodes("Fields/Field"))
					Cb_Field.Items.Add(new Choice { Value = _Field["Name"].InnerText, Text = _Field["Title"] != null ? _Field["Title"].InnerText : _Field["Name"].InnerText });
				if (Cb_Field.Items.Count > 0) Cb_Field.SelectedIndex = 0;
			}//}}}
		}
		private string _XmlFieldsDataSetString = "";

		/// <summary>
		/// La liste des conditions en XML ("" pour aucune).
		/// </summary>
		public string XmlQueryString
		{
			get
			{//{{{
				StringBuilder _Xml = new StringBuilder("<Queries>");
				foreach (Condition _Condition in Lst_Queries.Items)
					_Xml.Append("<Query><Link>" + _Condition.Link + "</Link><Field>" + SecurityElement.Escape(_Condition.Field) + "</Field><Operator>" + SecurityElement.Escape(_Condition.Operator) +
						"</Operator><Value>" + SecurityElement.Escape(_Condition.Value) + "</Value></Query>");
				return _Xml.Append("</Queries>").ToString();
			}//}}}
			set
			{//{{{
				Lst_Queries.Items.Clear();
				// "" just empties the list. Otherwise each Queries/Query node becomes a condition
				// in document order, and texts are rebuilt at the end.
				if (value == "") return;
				foreach (XmlNode _Query in XmlLib.Struc.Load(value).SelectNodes("Queries/Query"))
					Lst_Queries.Items.Add(new Condition { Link = _Query["Link"].InnerText, Field = _Query["Field"].InnerText, Operator = _Query["Operator"].InnerText, Value = _Query["Value"].InnerText });
				RefreshTexts();
			}//}}}
		}
		#endregion

		public void LoadData()
		{
			// DefaultValue is passed as the fallback when the file has no stored list.
			XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, DataTagName, "Query", DefaultValue);
		}

		public void SaveData()
		{
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, DataTagName, "Query", XmlQueryString);
		}

		public void Clear()
		{
			// Nothing is saved and Changed is not raised; SaveData must be called to persist the
			// empty list.
			Lst_Queries.Items.Clear();
		}

		/// <summary>
		/// Texte affiché de chaque condition (sans liaison pour la première).
		/// </summary>
		private void RefreshTexts()
		{//{{{
			for (int i = 0; i < Lst_Queries.Items.Count; i++)
			{
				Condition _Condition = (Condition)Lst_Queries.Items[i];
				// Example: the first condition shows as Code contient "AB" and a second as OU
				// Titre = "X"; the first has no link because nothing precedes it.
				_Condition.Text = (i > 0 ? ChoiceText(Cb_Link, _Condition.Link) + " " : "") + ChoiceText(Cb_Field, _Condition.Field) + " " + ChoiceText(Cb_Operator, _Condition.Operator) + " \"" + _Condition.Value + "\"";
				// Assigning the item back makes the ListBox read ToString again; changing Text
				// alone would not update the display.
				Lst_Queries.Items[i] = _Condition;
			}
		}//}}}

		private static string ChoiceText(ComboBox _Cb, string _Value)
		{
			foreach (Choice _Choice in _Cb.Items)
				if (_Choice.Value == _Value) return _Choice.Text;
			// A value missing from the combo, such as a field no longer in the model, is shown as
			// stored.
			return _Value;
		}

		private void Btn_Add_Click(object sender, EventArgs e)
		{//{{{
			// A condition needs a field, and the link and operator always have a selection.
			if (Cb_Field.SelectedItem == null) return;
			Lst_Queries.Items.Add(new Condition { Link = ((Choice)Cb_Link.SelectedItem).Value, Field = ((Choice)Cb_Field.SelectedItem).Value, Operator = ((Choice)Cb_Operator.SelectedItem).Value, Value = Ed_Value.Text });
			RefreshTexts();
			if (Changed != null) Changed(this, e);
		}//}}}

		private void Btn_Delete_Click(object sender, EventArgs e)
		{//{{{
			// After a deletion, the condition that becomes first loses its displayed link through
			// RefreshTexts, but its stored Link is kept.
			if (Lst_Queries.SelectedIndex == -1) return;
			Lst_Queries.Items.RemoveAt(Lst_Queries.SelectedIndex);
			RefreshTexts();
			if (Changed != null) Changed(this, e);
		}//}}}
	}
}
