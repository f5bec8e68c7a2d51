using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Édition du contenu des boites-liste (COMBOITEMS) du dossier: les listes sont celles du modèle
	/// XmlComboItemDataModel (ComboBox.xml: Items/Item[@name = colonne de COMBOITEMS]/Title); une valeur par ligne,
	/// chaque modification est enregistrée aussitôt.
	/// </summary>
	public class DataComboBoxContentEditorCtrl : UserControl
	{
		private class ComboList
		{
			public string Name;
			public string Title;
			public override string ToString() { return Title; }
		}

		private ListBox Lst_Lists = new ListBox();
		private Label Lab_Info = new Label();
		private TextBox Ed_Items = new TextBox();
		private bool Loading = false;

		public DataComboBoxContentEditorCtrl()
		{
			Lst_Lists.Dock = DockStyle.Left;
			Lst_Lists.Width = 200;
			Lst_Lists.IntegralHeight = false;
			Lst_Lists.SelectedIndexChanged += delegate { LoadItems(); };
			Lab_Info.Dock = DockStyle.Top;
			Lab_Info.Height = 20;
			Lab_Info.Text = "Une valeur par ligne :";
			Ed_Items.Dock = DockStyle.Fill;
			Ed_Items.Multiline = true;
			Ed_Items.AcceptsReturn = true;
			Ed_Items.ScrollBars = ScrollBars.Vertical;
			Ed_Items.TextChanged += delegate { SaveItems(); };
			Controls.Add(Ed_Items);
			Controls.Add(Lab_Info);
			Controls.Add(Lst_Lists);
		}

		#region Properties
		/// <summary>
		/// Dossier édité; -1 pour le dossier courant (AppLib.AppData.Id_File).
		/// </summary>
		public int IdFile { get; set; } = -1;
		public string XmlComboItemDataModel { get; set; } = "";
		#endregion

		/// <summary>
		/// Remplit la liste des boites-liste depuis XmlComboItemDataModel et affiche la première.
		/// </summary>
		public void Set()
		{//{{{
			Lst_Lists.Items.Clear();
			System.Xml.XmlDocument _Xml = XmlLib.Struc.Load(XmlComboItemDataModel);
			foreach (System.Xml.XmlNode _Node in _Xml.SelectNodes("Items/Item"))
				Lst_Lists.Items.Add(new ComboList { Name = _Node.Attributes["name"].Value, Title = _Node["Title"] != null ? _Node["Title"].InnerText : _Node.Attributes["name"].Value });
			if (Lst_Lists.Items.Count > 0) Lst_Lists.SelectedIndex = 0;
		}//}}}

		private int FileId()
		{
			return IdFile != -1 ? IdFile : AppLib.AppData.Id_File;
		}

		private void LoadItems()
		{//{{{
			Loading = true;
			Ed_Items.Text = Lst_Lists.SelectedItem != null ? CommonLib.StringsArray.ToString(DataBaseLib.DBComboBox.GetItems(FileId(), ((ComboList)Lst_Lists.SelectedItem).Name)) : "";
			Ed_Items.ReadOnly = Lst_Lists.SelectedItem == null;
			Loading = false;
		}//}}}

		private void SaveItems()
		{
			if (Loading || Lst_Lists.SelectedItem == null) return;
			DataBaseLib.DBComboBox.SetListText(FileId(), ((ComboList)Lst_Lists.SelectedItem).Name, Ed_Items.Text);
		}
	}
}
