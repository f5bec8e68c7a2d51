/*
 * Edits the tree table of the current file through a TreeView. The constructor turns the file's
 * rows into nodes. Each add, rename or delete changes the view and then rewrites the position
 * fields of every node from the whole tree, so the stored order follows what is shown.
 * Dialog.EnterTree.Show opens the window modally and reports, through Changed, whether any save
 * ran.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Archives
{
	public partial class Dialog
	{
		public class EnterTree
		{
			/// <summary>
			/// Edits the categories (TREE_CATEGORY) or the locations (TREE_LOCATION) of the current file; true when
			/// something was changed.
			/// </summary>
			public static bool Show(string _Table)
			{
				// The window is disposed only after Changed has been read from it.
				PeldeNex.Archives.EnterTree vDialog = new PeldeNex.Archives.EnterTree(_Table);
				vDialog.ShowDialog();
				bool vRC = vDialog.Changed;
				vDialog.Dispose();
				return vRC;
			}
		}
	}

	//#########################
	//## EnterTree
	//#########################
	//##
	//## The nodes of a tree table: every change is saved at once. The rows are written in NodePos order as a
	//## depth-first walk (NodeLevel 0 at the top, NodeIndex among the siblings, NodeFullPath "A\B"), as
	//## MainTreeCtrl reads them.
	//##
	public class EnterTree : Form
	{
		/// <summary>
		/// Set by each SaveNodes call and never cleared, so it stays true after the first change
		/// even if later edits undo it.
		/// </summary>
		public bool Changed = false;
		public TreeView TreeView = new TreeView();
		private string Table;

		public EnterTree(string _Table)
		{//{{{
			Table = _Table;
			// Any table other than TREE_CATEGORY gets the locations title.
			Text = _Table == "TREE_CATEGORY" ? "Catégories" : "Localisations";
			Size = new Size(450, 500);
			StartPosition = FormStartPosition.CenterParent;

			FlowLayoutPanel _Pan_Btn = new FlowLayoutPanel();
			_Pan_Btn.Dock = DockStyle.Bottom;
			_Pan_Btn.AutoSize = true;
			// Adds a sibling of the selection: under the selection's parent, or at the top when
			// nothing or a top node is selected. The new node's label is then opened for editing.
			AddButton(_Pan_Btn, "Ajouter", delegate { Edit(AddNode(TreeView.SelectedNode != null ? TreeView.SelectedNode.Parent : null, "Nouveau")); });
			AddButton(_Pan_Btn, "Ajouter un sous-niveau", delegate { if (TreeView.SelectedNode != null) Edit(AddNode(TreeView.SelectedNode, "Nouveau")); });
			AddButton(_Pan_Btn, "Renommer", delegate { if (TreeView.SelectedNode != null) Edit(TreeView.SelectedNode); });
			AddButton(_Pan_Btn, "Supprimer", delegate
			{
				if (TreeView.SelectedNode != null && CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de \"" + TreeView.SelectedNode.Text + "\" et de ses sous-niveaux ?", Table == "TREE_CATEGORY" ? "Delete_Category" : "Delete_Location"))
					DeleteNode(TreeView.SelectedNode);
			});
			AddButton(_Pan_Btn, "Fermer", delegate { Close(); });

			TreeView.Dock = DockStyle.Fill;
			TreeView.HideSelection = false;
			TreeView.LabelEdit = true;
			TreeView.AfterLabelEdit += delegate(object sender, NodeLabelEditEventArgs e)
			{
				if (!string.IsNullOrEmpty(e.Label)) RenameNode(e.Node, e.Label);
				// The edit is always cancelled: RenameNode has already set the node's text. An
				// empty label, or an edit closed without change, leaves the node as it was.
				e.CancelEdit = true;
			};
			Controls.Add(TreeView);
			Controls.Add(_Pan_Btn);
			LoadNodes();
		}//}}}

		private void AddButton(Control _Parent, string _Text, EventHandler _Click)
		{
			Button _Btn = new Button();
			_Btn.Text = _Text;
			_Btn.AutoSize = true;
			_Btn.Click += _Click;
			_Parent.Controls.Add(_Btn);
		}

		private void Edit(TreeNode _Node)
		{
			TreeView.SelectedNode = _Node;
			_Node.BeginEdit();
		}

		private void LoadNodes()
		{//{{{
			TreeView.Nodes.Clear();
			DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet("SELECT [Id], [NodeTitle], [NodeLevel] FROM [" + Table + "] WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " ORDER BY [NodePos]");
			_Query.Open();
			TreeNode _Last = null;
			while (!_Query.Eof)
			{
				int _Level = Convert.ToInt32(_Query.GetField("NodeLevel"));
				while (_Last != null && _Last.Level >= _Level) _Last = _Last.Parent;
				// The node's Name holds the row Id as text, which CollectIds and SaveNodes convert
				// back.
				_Last = (_Last != null ? _Last.Nodes : TreeView.Nodes).Add(_Query.GetField("Id").ToString(), _Query.GetField("NodeTitle").ToString());
				_Query.Next();
			}
			_Query.Dispose();
			TreeView.ExpandAll();
		}//}}}

		public TreeNode AddNode(TreeNode _Parent, string _Title)
		{//{{{
			// The empty row is created first so its Id can become the node's Name. Id_File and
			// Add_Date are set right away, and SaveNodes fills in the tree fields.
			TreeNode _Node = (_Parent != null ? _Parent.Nodes : TreeView.Nodes).Add(DataBaseLib.DB.Tools.AddNewEmptyRecord(Table).ToString(), _Title);
			DataBaseLib.DB.Direct.SetField(Table, "Id_File", Convert.ToInt32(_Node.Name), AppLib.AppData.Id_File);
			DataBaseLib.DB.Direct.SetField(Table, "Add_Date", Convert.ToInt32(_Node.Name), DateTime.Now);
			SaveNodes();
			return _Node;
		}//}}}

		public void RenameNode(TreeNode _Node, string _Title)
		{
			_Node.Text = _Title;
			SaveNodes();
		}

		/// <summary>
		/// Deletes the node and the nodes under it; their items go to -1.
		/// </summary>
		public void DeleteNode(TreeNode _Node)
		{//{{{
			List<int> _DelIdList = new List<int>();
			// Gathers the node's own Id first, then its whole subtree depth-first, before any row
			// is deleted.
			CollectIds(_Node, _DelIdList);
			foreach (int _Id in _DelIdList) DataBaseLib.DB.Command.DeleteRecord(Table, _Id);
			if (Table == "TREE_CATEGORY") Item.UpdateDeletedCategories(_DelIdList);
			else Item.UpdateDeletedLocations(_DelIdList);
			// The node leaves the view before SaveNodes, so the remaining rows are renumbered
			// without gaps.
			_Node.Remove();
			SaveNodes();
		}//}}}

		private void CollectIds(TreeNode _Node, List<int> _IdList)
		{
			_IdList.Add(Convert.ToInt32(_Node.Name));
			foreach (TreeNode _Child in _Node.Nodes) CollectIds(_Child, _IdList);
		}

		private void SaveNodes()
		{//{{{
			int _Pos = 0;
			// _Pos starts at 0 and is shared by ref through the recursion, so NodePos numbers all
			// nodes 0, 1, 2… in depth-first order across every level.
			SaveNodes(TreeView.Nodes, "", ref _Pos);
			Changed = true;
		}//}}}

		private void SaveNodes(TreeNodeCollection _Nodes, string _ParentPath, ref int _Pos)
		{//{{{
			foreach (TreeNode _Node in _Nodes)
			{
				int _Id = Convert.ToInt32(_Node.Name);
				// The child "2008" of "Factures" gets "Factures\2008"; top nodes have no leading
				// separator.
				string _FullPath = _ParentPath + (_ParentPath != "" ? "\\" : "") + _Node.Text;
				DataBaseLib.DB.Direct.SetField(Table, "NodeTitle", _Id, _Node.Text);
				DataBaseLib.DB.Direct.SetField(Table, "NodeLevel", _Id, _Node.Level);
				DataBaseLib.DB.Direct.SetField(Table, "NodeIndex", _Id, _Node.Index);
				DataBaseLib.DB.Direct.SetField(Table, "NodePos", _Id, _Pos++);
				DataBaseLib.DB.Direct.SetField(Table, "NodeFullPath", _Id, _FullPath);
				// Icon index is level + 1 capped at 5: a top node gets 1, and level 4 or deeper
				// gets 5.
				DataBaseLib.DB.Direct.SetField(Table, "NodeImageIndex", _Id, Math.Min(_Node.Level + 1, 5));
				DataBaseLib.DB.Direct.SetField(Table, "Mod_Date", _Id, DateTime.Now);
				// Children are written right after their parent, which keeps NodePos a depth-first
				// walk.
				SaveNodes(_Node.Nodes, _FullPath, ref _Pos);
			}
		}//}}}
	}
}
