using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Choix d'un noeud d'une arborescence du dossier courant (TREE_CATEGORY, TREE_LOCATION): Id (-1 = aucun),
	/// FullPath (NodeFullPath). Base de SelectCategoryCtrl et SelectLocationCtrl.
	/// </summary>
	public class SelectTreeNodeCtrl : UserControl
	{
		public delegate void SelectionChangedHandler(object sender, EventArgs e);
		public event SelectionChangedHandler SelectionChanged;

		private class Node
		{
			public int Id;
			public string FullPath;
			public string Text;
			public override string ToString() { return Text; }
		}

		private string TableName;
		private Label Lab_Title = new Label();
		private ComboBox Cb_Nodes = new ComboBox();
		private bool Loading = false;
		private int LastId = -1;

		public SelectTreeNodeCtrl(string _TableName)
		{
			TableName = _TableName;
			Lab_Title.Dock = DockStyle.Top;
			Lab_Title.Height = 15;
			Cb_Nodes.Dock = DockStyle.Top;
			Cb_Nodes.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Nodes.Items.Add(new Node { Id = -1, FullPath = "", Text = "(aucune)" });
			Cb_Nodes.SelectedIndex = 0;
			Cb_Nodes.DropDown += delegate { int _Id = Id; LoadNodes(); Select(_Id, null); };
			Cb_Nodes.SelectedIndexChanged += Cb_Nodes_SelectedIndexChanged;
			Controls.Add(Cb_Nodes);
			Controls.Add(Lab_Title);
			Size = new Size(325, 35);
		}

		#region Properties
		public string Title
		{
			get { return Lab_Title.Text; }
			set { Lab_Title.Text = value; }
		}

		public bool TitleVisible
		{
			get { return Lab_Title.Visible; }
			set { Lab_Title.Visible = value; }
		}

		/// <summary>
		/// Id du noeud choisi, -1 pour aucun. L'affectation recharge l'arborescence du dossier courant.
		/// </summary>
		public int Id
		{
			get { return Cb_Nodes.SelectedItem != null ? ((Node)Cb_Nodes.SelectedItem).Id : -1; }
			set { LoadNodes(); Select(value, null); }
		}

		/// <summary>
		/// Chemin complet du noeud choisi ("" pour aucun). L'affectation choisit le noeud de ce chemin.
		/// </summary>
		public string FullPath
		{
			get { return Cb_Nodes.SelectedItem != null ? ((Node)Cb_Nodes.SelectedItem).FullPath : ""; }
			set { LoadNodes(); Select(-1, value); }
		}
		#endregion

		/// <summary>
		/// Signale un changement du noeud choisi (pas le rechargement de la liste).
		/// </summary>
		private void Cb_Nodes_SelectedIndexChanged(object sender, EventArgs e)
		{//{{{
			if (Loading || Id == LastId) return;
			LastId = Id;
			if (SelectionChanged != null) SelectionChanged(this, e);
		}//}}}

		private void Select(int _Id, string _FullPath)
		{//{{{
			int _Index = 0;
			for (int i = 0; i < Cb_Nodes.Items.Count; i++)
			{
				Node _Node = (Node)Cb_Nodes.Items[i];
				if ((_FullPath == null && _Node.Id == _Id) || (_FullPath != null && _FullPath != "" && _Node.FullPath == _FullPath)) _Index = i;
			}
			Cb_Nodes.SelectedIndex = _Index;
		}//}}}

		/// <summary>
		/// Les noeuds du dossier courant dans l'ordre de l'arbre (NodePos), en retrait selon NodeLevel.
		/// </summary>
		private void LoadNodes()
		{//{{{
			if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
			Loading = true;
			Cb_Nodes.Items.Clear();
			Cb_Nodes.Items.Add(new Node { Id = -1, FullPath = "", Text = "(aucune)" });
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id], [NodeTitle], [NodeLevel], [NodeFullPath] FROM [" + TableName + "] WHERE [Id_File]=@Id_File ORDER BY [NodePos]", DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read())
					{
						int _Level = _Reader["NodeLevel"] == DBNull.Value ? 0 : Convert.ToInt32(_Reader["NodeLevel"]);
						Cb_Nodes.Items.Add(new Node { Id = Convert.ToInt32(_Reader["Id"]), FullPath = _Reader["NodeFullPath"].ToString(), Text = new string(' ', 4 * _Level) + _Reader["NodeTitle"].ToString() });
					}
			}
			Loading = false;
		}//}}}
	}
}
