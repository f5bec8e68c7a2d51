using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Arbre des pages (PageContainer) à gauche, sur TreeWidth pixels, et la page choisie à droite.
	/// Les pages de niveau 1 sont rangées sous la page de niveau 0 qui les précède dans Pages.
	/// </summary>
	public class TreePanelsCtrl : UserControl
	{
		public enum ControleType
		{
			WebFlatStringList
		}

		/// <summary>
		/// Liste des pages, dans l'ordre de l'arbre.
		/// </summary>
		public class PageCollection : Collection<PageContainer>
		{
			private TreePanelsCtrl Owner;

			public PageCollection(TreePanelsCtrl aOwner)
			{
				Owner = aOwner;
			}

			protected override void InsertItem(int index, PageContainer item)
			{
				base.InsertItem(index, item);
				Owner.TreeDirty = true;
			}

			protected override void RemoveItem(int index)
			{
				base.RemoveItem(index);
				Owner.TreeDirty = true;
			}
		}

		private TreeView Tree = new TreeView();
		private PageCollection _Pages;
		private int _TreeWidth = 210;
		private int _SelectedPageIndex = -1;
		private bool _TreeExpanded = true;
		private string _SelectPage = "";
		private bool TreeDirty = true;
		private const int ShadowWidth = 4;

		public TreePanelsCtrl()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			_Pages = new PageCollection(this);
			Tree.BorderStyle = BorderStyle.None;
			Tree.HideSelection = false;
			Tree.ShowLines = false;
			Tree.FullRowSelect = true;
			Tree.ItemHeight = 22;
			Tree.AfterSelect += new TreeViewEventHandler(Tree_AfterSelect);
			Controls.Add(Tree);
		}

		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PageCollection Pages { get { return _Pages; } }

		public bool Active { get; set; } = true;
		public ControleType SelectControleType { get; set; } = ControleType.WebFlatStringList;
		public string MustExpandText { get; set; } = "";
		public bool TreeRightShadowVisible { get; set; } = true;

		public Color TreeBackColor
		{
			get { return Tree.BackColor; }
			set { Tree.BackColor = value; }
		}

		public int TreeWidth
		{
			get { return _TreeWidth; }
			set { _TreeWidth = value; LayoutPages(); }
		}

		public bool TreeExpanded
		{
			get { return _TreeExpanded; }
			set { _TreeExpanded = value; if (value) Tree.ExpandAll(); else Tree.CollapseAll(); }
		}

		/// <summary>
		/// Index (dans Pages) de la page montrée; avant le chargement, la page à montrer au chargement.
		/// </summary>
		public int SelectedPageIndex
		{
			get { return _SelectedPageIndex; }
			set { _SelectedPageIndex = value; if (Created) ShowPage(value); }
		}

		/// <summary>
		/// Nom de la page montrée; avant le chargement, la page à montrer au chargement (prime sur SelectedPageIndex).
		/// </summary>
		public string SelectPage
		{
			get { return (_SelectedPageIndex >= 0 && _SelectedPageIndex < Pages.Count) ? Pages[_SelectedPageIndex].Name : _SelectPage; }
			set { _SelectPage = value; if (Created) SelectName(value); }
		}

		protected override void OnLoad(EventArgs e)
		{
			EnsureTree();
			if (_SelectPage != "") SelectName(_SelectPage);
			else if (_SelectedPageIndex >= 0 && _SelectedPageIndex < Pages.Count) SelectName(Pages[_SelectedPageIndex].Name);
			base.OnLoad(e);
		}
		#endregion

		/// <summary>
		/// Montre la page de ce nom et choisit son noeud dans l'arbre; un nom inconnu ne change rien.
		/// </summary>
		public void SelectName(string aName)
		{
			EnsureTree();
			for (int i = 0; i < Pages.Count; i++)
				if (Pages[i].Name == aName)
				{
					TreeNode[] _Nodes = Tree.Nodes.Find(aName, true);
					if (_Nodes.Length > 0) Tree.SelectedNode = _Nodes[0];
					ShowPage(i);
					return;
				}
		}

		private void ShowPage(int aIndex)
		{
			_SelectedPageIndex = aIndex;
			for (int i = 0; i < Pages.Count; i++)
				Pages[i].Visible = i == aIndex && !Pages[i].MustExpand;
			if (aIndex >= 0 && Tree.SelectedNode != null && Pages[aIndex].MustExpand) Tree.SelectedNode.Expand();
			LayoutPages();
			Invalidate();
		}

		private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node != null) ShowPage(Pages.IndexOf((PageContainer)e.Node.Tag));
		}

		/// <summary>
		/// Refait l'arbre quand les pages ont changé (le concepteur donne leurs noms et titres après les avoir ajoutées).
		/// </summary>
		private void EnsureTree()
		{
			if (!TreeDirty && Tree.GetNodeCount(true) == Pages.Count)
			{
				bool _Same = true;
				foreach (PageContainer _Page in Pages)
					if (Tree.Nodes.Find(_Page.Name, true).Length == 0 || Tree.Nodes.Find(_Page.Name, true)[0].Text != _Page.Text) _Same = false;
				if (_Same) return;
			}
			TreeDirty = false;
			BuildTree();
		}

		private void BuildTree()
		{
			Tree.BeginUpdate();
			Tree.Nodes.Clear();
			TreeNode _Group = null;
			foreach (PageContainer _Page in Pages)
			{
				TreeNode _Node = new TreeNode(_Page.Text);
				_Node.Name = _Page.Name;
				_Node.Tag = _Page;
				if (!_Page.Active) _Node.ForeColor = Color.Gray;
				if (_Page.Level > 0 && _Group != null) _Group.Nodes.Add(_Node);
				else
				{
					_Node.NodeFont = new Font(Font, FontStyle.Bold);
					Tree.Nodes.Add(_Node);
					_Group = _Node;
				}
			}
			if (TreeExpanded) Tree.ExpandAll();
			Tree.EndUpdate();
		}

		private void LayoutPages()
		{
			Tree.Bounds = new Rectangle(0, 0, TreeWidth, Height);
			int _Left = TreeWidth + (TreeRightShadowVisible ? ShadowWidth : 0);
			foreach (PageContainer _Page in Pages)
			{
				_Page.Dock = DockStyle.None;
				_Page.Bounds = new Rectangle(_Left, 0, Math.Max(0, Width - _Left), Height);
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			LayoutPages();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (TreeRightShadowVisible)
				using (LinearGradientBrush _Brush = new LinearGradientBrush(new Rectangle(TreeWidth, 0, ShadowWidth, Math.Max(1, Height)), Color.FromArgb(60, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), LinearGradientMode.Horizontal))
					e.Graphics.FillRectangle(_Brush, TreeWidth, 0, ShadowWidth, Height);
			// Page de groupe sans contenu: invite à choisir dans l'arbre.
			if (_SelectedPageIndex >= 0 && _SelectedPageIndex < Pages.Count && Pages[_SelectedPageIndex].MustExpand)
			{
				int _Left = TreeWidth + ShadowWidth;
				GfxLib.Draw.TextRectWithShadow(e.Graphics, MustExpandText, new Font("Arial", 12F, FontStyle.Bold), Color.Gray, Color.FromArgb(30, 0, 0, 0), 1,
					new Rectangle(_Left, 0, Width - _Left, Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
		}
	}
}
