using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>
	/// Recherches de noeuds d'un TreeView par Name (la clé) et Tag.
	/// Interne: 002 appelle DataBaseLib.Tree sans le nommer en entier.
	/// </summary>
	internal static class Tree
	{
		/// <summary>
		/// Premier noeud dont le Tag vaut aTag, parmi les racines (et leurs descendants si aRecursive).
		/// </summary>
		public static TreeNode FindNodeFromTag(TreeView aTreeView, string aTag, bool aRecursive)
		{
			return FindTag(aTreeView.Nodes, aTag, aRecursive);
		}

		private static TreeNode FindTag(TreeNodeCollection aNodes, string aTag, bool aRecursive)
		{
			foreach (TreeNode _Node in aNodes)
			{
				if (_Node.Tag != null && _Node.Tag.ToString() == aTag) return _Node;
				if (aRecursive)
				{
					TreeNode _Find = FindTag(_Node.Nodes, aTag, true);
					if (_Find != null) return _Find;
				}
			}
			return null;
		}

		/// <summary>
		/// Racine de la branche du noeud.
		/// </summary>
		public static TreeNode GetRoot(TreeNode aNode)
		{
			TreeNode _Node = aNode;
			while (_Node != null && _Node.Parent != null) _Node = _Node.Parent;
			return _Node;
		}

		/// <summary>
		/// Noeud enfant de aParentNode (ou descendant si aRecursive) de clé aKey et de Tag aTag.
		/// </summary>
		public static TreeNode SearchInNodes(TreeNode aParentNode, string aKey, string aTag, bool aRecursive)
		{
			if (aParentNode == null) return null;
			foreach (TreeNode _Node in aParentNode.Nodes)
			{
				if (_Node.Name == aKey && _Node.Tag != null && _Node.Tag.ToString() == aTag) return _Node;
				if (aRecursive)
				{
					TreeNode _Find = SearchInNodes(_Node, aKey, aTag, true);
					if (_Find != null) return _Find;
				}
			}
			return null;
		}

		/// <summary>
		/// Comme SearchInNodes: le nom du noeud (Name) est comparé à aName.
		/// </summary>
		public static TreeNode SearchNameInNodes(TreeNode aParentNode, string aName, string aTag, bool aRecursive)
		{
			return SearchInNodes(aParentNode, aName, aTag, aRecursive);
		}
	}
}
