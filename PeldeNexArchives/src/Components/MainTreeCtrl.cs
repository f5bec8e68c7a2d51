/*
 * Shows archive items in a tree with three roots: "Localisations" (a location hierarchy read from
 * TREE_LOCATION), "Catégories" (read from TREE_CATEGORY) and "Tous" (every item of the open file).
 * Every node is identified by a pair of values: its Tag holds the kind ("location", "category",
 * "all", "item") and its Name holds the database Id as text. Refresh methods use that pair to
 * reuse existing nodes, update their text, and remove nodes whose Id no longer comes back. Item
 * nodes are loaded lazily, when a branch is selected or expanded, from ITEM rows filtered by the
 * current file and by the branch's Id. CreateTree must run first, because it registers the image
 * keys and adds the root nodes that the other methods look up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;

using MiscCtrl;
using SharewareLib;
using CommonForm;

namespace PeldeNex.Archives.Components
{
    public partial class MainTreeCtrl : UserControl
    {
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// Setting this also enables or disables the whole control. CreateTree disables the control
        /// while it rebuilds and then restores Enabled from this value, so this is the flag to set
        /// rather than Enabled.
        /// </summary>
        public bool EnabledCtrl
        {
            get { return _EnabledCtrl; }
            set
            {
                _EnabledCtrl = value;
                this.Enabled = value;
            }
        }

        public SQLiteConnection DBConnection = new SQLiteConnection();

        public int Id_File = -1;
        public int Id_Ref = -1;

        /// <summary>
        /// NodeTypeFromTag maps a root node's Tag to one of these kinds, and AddItemsInNode uses
        /// the kind to choose the filter column. Location and Category add a column filter; All and
        /// None query every item of the file.
        /// </summary>
        public enum TreeNodeType
        {
            None,
            All,
            Location,
            Category,
            User,
            Owner,
            Supplier,
            ContractGuarantee,
            ContractMaintenance,
            ContractInsurance,
            ContractRent
        }

        /// <summary>
        /// Carries the Id of the selected item node, parsed from the node's Name.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private int _Id;

            public CtrlEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id { get { return _Id; } }
        }

        public delegate void SelectItemEventHandler(object sender, CtrlEventArgs e);
        /// <summary>
        /// Raised through OnSelectItem when an item node whose Name is numeric becomes selected.
        /// </summary>
        public event SelectItemEventHandler SelectItem;

        /// <summary>
        /// Holds the item Ids returned by the latest AddItemsInNode query. It is cleared at the
        /// start of each call and then used to drop child item nodes whose Id was not returned.
        /// UpdateLocationNodes and UpdateCategoryNodes declare a local list with the same name,
        /// which hides this field inside those methods.
        /// </summary>
        private List<int> IdList = new List<int>();

        private bool _ReadOnly = false;
        private bool _EnabledCtrl = true;

        /// <summary>
        /// Scales the designer-built child controls by the screen factor, then turns on double
        /// buffering and user painting for the control itself.
        /// </summary>
        public MainTreeCtrl()
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Row height, indent and icon size are converted from the designer's pixel values by
            // the screen factor once, when the control loads.
            TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
            TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
            ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        private void ControlsState()
        {
        }

        /// <summary>
        /// Shows the collapse entry and its separator only when a node is selected and expanded,
        /// and shows the duplicate entry only when the selected node is an item. When no node is
        /// selected, the duplicate entries keep whatever visibility the previous opening gave them.
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TreeView.SelectedNode == null)
            {
                MenuStrip_Sep1.Visible = false;
                MenuStrip_Collapse.Visible = false;
            }
            else
            {
                if (TreeView.SelectedNode.IsExpanded)
                {
                    MenuStrip_Sep1.Visible = true;
                    MenuStrip_Collapse.Visible = true;
                }
                else
                {
                    MenuStrip_Sep1.Visible = false;
                    MenuStrip_Collapse.Visible = false;
                }

                if (TreeView.SelectedNode.Tag.ToString() == "item")
                {
                    MenuStrip_Sep_Duplicate.Visible = true;
                    MenuStrip_Duplicate.Visible = true;
                }
                else
                {
                    MenuStrip_Sep_Duplicate.Visible = false;
                    MenuStrip_Duplicate.Visible = false;
                }
            }
        }

        private void MenuStrip_Expand_Click(object sender, EventArgs e)
        {
            // Expands the selected node together with all of its descendants, not just one level.
            TreeView.SelectedNode.ExpandAll();
        }

        private void MenuStrip_Collapse_Click(object sender, EventArgs e)
        {
            TreeView.SelectedNode.Collapse();
        }

        private void MenuStrip_ExpandAll_Click(object sender, EventArgs e)
        {
            TreeView.ExpandAll();
        }

        private void MenuStrip_CollapseAll_Click(object sender, EventArgs e)
        {
            // Collapses each top-level node in turn.
            for (int i = 0; i <= TreeView.Nodes.Count - 1; i += 1)
            {
                TreeView.Nodes[i].Collapse();
            }
        }

        private void MenuStrip_Refresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the image list and all three branches from the database. Nodes.Clear
            // discards the loaded item nodes, and they come back only when a branch is selected or
            // expanded again.
            CreateTree();
        }

        private void MenuStrip_Duplicate_Click(object sender, EventArgs e)
        {
            // In shareware mode with no room left to add records, the limit message is shown
            // instead of duplicating.
            if (Key.IsShareware() && !Demo.CanAdd())
            {
                Demo.NotCanAddMsg();
                SharewareLib.Dialog.Message();
            }
            else
            {
                if (TreeView.SelectedNode != null)
                {
                    if (TreeView.SelectedNode.Tag != null)
                    {
                        if (TreeView.SelectedNode.Tag.ToString() == "item")
                        {
                            // Stays -1 when the node's Name is not numeric, and in that case the
                            // click does nothing.
                            int Id = -1;
                            if (CommonLib.Strings.IsNumeric(TreeView.SelectedNode.Name))
                                Id = Convert.ToInt32(TreeView.SelectedNode.Name);

                            if (Id != -1)
                            {
                                CommonForm.DuplicateRecord f = new CommonForm.DuplicateRecord();
                                // The dialog opens on the model held by Item.Data.Duplicate; on OK
                                // its edited model, f.Count and f.IncCode are passed on to create
                                // the copies.
                                f.XmlItemModel = Item.Data.Duplicate.XmlItemModel;
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    Item.Data.Duplicate.Start(Id, f.XmlItemModel, f.Count, f.IncCode);
                                    // Refreshes items in every visible branch, so the new records
                                    // appear without rebuilding the whole tree.
                                    UpdateItemsInTree();
                                }
                                f.Dispose();

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tags that are not listed, including "item", map to None, which AddItemsInNode treats as
        /// no column filter. For example, "all" gives All and "location" gives Location.
        /// </summary>
        private TreeNodeType NodeTypeFromTag(string aTag)
        {
            TreeNodeType TypeNode = TreeNodeType.None;
            switch (aTag)
            {
                case "location": TypeNode = TreeNodeType.Location; break;
                case "category": TypeNode = TreeNodeType.Category; break;
                case "user": TypeNode = TreeNodeType.User; break;
                case "owner": TypeNode = TreeNodeType.Owner; break;
                case "supplier": TypeNode = TreeNodeType.Supplier; break;
                case "contractguarantee": TypeNode = TreeNodeType.ContractGuarantee; break;
                case "contractmaintenance": TypeNode = TreeNodeType.ContractMaintenance; break;
                case "contractinsurance": TypeNode = TreeNodeType.ContractInsurance; break;
                case "contractrent": TypeNode = TreeNodeType.ContractRent; break;
                case "all": TypeNode = TreeNodeType.All; break;
            }
            return TypeNode;
        }

        /// <summary>
        /// Lets callers suspend painting around several refreshes; each call must be paired with
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            TreeView.BeginUpdate();
        }

        public void EndUpdate()
        {
            TreeView.EndUpdate();
        }

        private void AddItemNode(TreeNode _Node, int _ItemId, string _Code, string _Designation, string _ReleaseDate)
        {
            // The node's Name becomes the item Id as text and its Tag becomes "item"; the search,
            // refresh, delete and selection code all rely on this pair. The icon key "item" is
            // registered by CreateTree, so before CreateTree has run the index is -1.
            string Tag = "item";
            int ImgIndx = ImgList_Icon.Images.IndexOfKey(Tag);

            // The visible text is built from the code, designation and release date only.
            string Text = Item.Desc.Tree.ToString(_Code, _Designation, _ReleaseDate);

            AddNode(_Node.Nodes, _ItemId.ToString(), Text, Tag, ImgIndx);
        }

        private void RefreshItemNode(TreeNode _Node, string _Code, string _Designation, string _ReleaseDate)
        {
            // Changes only the text; the node keeps its position, icon and children.
            _Node.Text = Item.Desc.Tree.ToString(_Code, _Designation, _ReleaseDate);
        }

        private void AddItemsInNode(TreeNode _Node, TreeNodeType _NodeType, int _Id, bool _ExpandedOnly)
        {
            // Fills one branch node with its items. With _ExpandedOnly set, the query runs only
            // for the All kind or when the node's parent is expanded, so hidden branches are
            // skipped. Example: _ExpandedOnly true, kind Location, a level-2 node under a
            // collapsed parent leaves UpdateOk false. IdList is still cleared, but no query runs.
            // A root node (level 0) with _ExpandedOnly set is filled only when its kind is All.
            bool UpdateOk = !_ExpandedOnly;
            if (_NodeType == TreeNodeType.All)
                UpdateOk = true;
            if (!UpdateOk && _Node.Level > 0)
                if (_Node.Parent.IsExpanded)
                    UpdateOk = true;


            IdList.Clear();
            // Nothing is queried in the designer, when the database is closed, or when the branch
            // was judged hidden above.
            if ((!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) & UpdateOk)
            {
                SQLiteCommand Query = new SQLiteCommand();
                Query.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Restricts the rows to the currently open file. For example, with Id_File 3 the
                // condition reads "WHERE [ITEM].[Id_File]=3".
                Query.CommandText = "SELECT [Id], [Code], [Designation], [Title], [Medium], [Origin], [Author], [Condition], [ReleaseDate], [ArchivingDate] FROM [ITEM] " +
                                    "WHERE [ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                // Narrows the rows to the branch's own Id. For a Location node with Id 12 the
                // condition gains " AND [Id_Location]=12"; for a Category node it gains " AND
                // [Id_Category]=12".
                if (_NodeType != TreeNodeType.None & _NodeType != TreeNodeType.All)
                {
                    Query.CommandText += " AND ";
                    switch (_NodeType)
                    {
                        case TreeNodeType.Location: Query.CommandText += "[Id_Location]"; break;
                        case TreeNodeType.Category: Query.CommandText += "[Id_Category]"; break;
                    }
                    Query.CommandText = Query.CommandText + "=" + _Id.ToString();
                }

                // The sort order comes from MainTree.GetOrderFields, and new nodes are appended in
                // that order.
                Query.CommandText = Query.CommandText + " ORDER BY " + MainTree.GetOrderFields();

                SQLiteDataReader r = Query.ExecuteReader();
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        int Id = -1;
                        if (r["Id"] != DBNull.Value)
                            Id = Convert.ToInt32(r["Id"]);

                        string Code = "";
                        if (r["Code"] != DBNull.Value)
                            Code = r["Code"].ToString();

                        string Designation = "";
                        if (r["Designation"] != DBNull.Value)
                            Designation = r["Designation"].ToString();

                        string Title = "";
                        if (r["Title"] != DBNull.Value)
                            Title = r["Title"].ToString();

                        string Medium = "";
                        if (r["Medium"] != DBNull.Value)
                            Medium = r["Medium"].ToString();

                        string Origin = "";
                        if (r["Origin"] != DBNull.Value)
                            Origin = r["Origin"].ToString();

                        string Author = "";
                        if (r["Author"] != DBNull.Value)
                            Author = r["Author"].ToString();

                        string Condition = "";
                        if (r["Condition"] != DBNull.Value)
                            Condition = r["Condition"].ToString();

                        string ReleaseDate = "";
                        // Dates are shown in the current culture's short date format, and are left
                        // empty when the column is null.
                        if (r["ReleaseDate"] != DBNull.Value)
                            ReleaseDate = Convert.ToDateTime(r["ReleaseDate"]).ToShortDateString();

                        string ArchivingDate = "";
                        if (r["ArchivingDate"] != DBNull.Value)
                            ArchivingDate = Convert.ToDateTime(r["ArchivingDate"]).ToShortDateString();

                        IdList.Add(Id);
                        // If an item node with this Id already exists under the branch, it is
                        // updated in place rather than recreated, so the node object and its
                        // selection survive.
                        TreeNode FindNode = CommonLib.Tree.SearchNameInNodes(_Node, Id.ToString(), "item", false);
                        if (FindNode == null)
                        {
                            AddItemNode(_Node, Id, Code, Designation, ReleaseDate);
                        }
                        else
                        {
                            RefreshItemNode(FindNode, Code, Designation, ReleaseDate);
                        }
                    }
                }
                r.Close();
                Query.Dispose();

                if (_Node != null)
                {
                    // Loops over a copy of the children, because Remove changes the live
                    // collection. Only "item" children are checked; sub-location and sub-category
                    // nodes are left untouched.
                    foreach (TreeNode Node in new System.Collections.ArrayList(_Node.Nodes))
                    {
                        if (Node != null)
                        {
                            if (Node.Tag != null && Node.Tag.ToString() == "item")
                                if (IdList.IndexOf(Convert.ToInt32(Node.Name)) == -1) Node.Remove();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Loads items according to the root's tag. Under the "all" root, the root itself is filled
        /// with every item, whatever aNode is. Under the other roots, each direct non-item child of
        /// aNode that has a numeric Name receives the items of its location or category. aNode
        /// itself is not filled, so selecting or expanding a node prepares its child branches one
        /// level ahead.
        /// </summary>
        private void UpdateItemsInNodes(TreeNode aNode, bool aUpdate, bool aExpandedOnly)
        {
            string TagType = string.Empty;
            TreeNodeType NodeType = TreeNodeType.None;
            if (aNode != null)
            {
                // aUpdate lets the caller choose whether this call suspends painting, so that
                // nested callers which already suspended it do not do so again.
                if (aUpdate) TreeView.BeginUpdate();
                TreeNode RootNode = CommonLib.Tree.GetRoot(aNode);
                if (RootNode.Tag != null)
                {
                    TagType = RootNode.Tag.ToString();
                    // The root's tag decides the filter for every child. For example, the root tag
                    // "category" gives Category, and each child's Id is then matched against
                    // [Id_Category].
                    NodeType = NodeTypeFromTag(TagType);
                    if (RootNode.Tag.ToString() == "all")
                    {
                        AddItemsInNode(RootNode, NodeType, -1, aExpandedOnly);
                    }
                    else
                    {
                        for (int i = 0; i <= aNode.Nodes.Count - 1; i += 1)
                        {
                            if (aNode.Nodes[i].Tag != null)
                            {
                                if (aNode.Nodes[i].Tag.ToString() != "item")
                                {
                                    int Id = -1;
                                    if (CommonLib.Strings.IsNumeric(aNode.Nodes[i].Name))
                                        Id = Convert.ToInt32(aNode.Nodes[i].Name);

                                    if (Id != -1)
                                    {
                                        AddItemsInNode(aNode.Nodes[i], NodeType, Id, aExpandedOnly);
                                    }
                                }
                            }
                        }
                    }
                }

                if (aUpdate) TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Walks the subtree depth-first and runs the child-level fill at every node with
        /// expanded-only set, so branches under collapsed parents are skipped. This method does not
        /// suspend painting; the caller does.
        /// </summary>
        private void UpdateItemsInNode(TreeNode aNode)
        {
            if (aNode != null)
            {
                foreach (TreeNode Node in aNode.Nodes)
                {
                    UpdateItemsInNodes(Node, false, true);
                    if (Node.Nodes != null)
                        UpdateItemsInNode(Node);
                }
            }
        }

        /// <summary>
        /// Refreshes items across the whole tree after the data changes. Each root is processed,
        /// and the location and category roots are also walked through every descendant. The "all"
        /// root needs no descent, because its items hang directly under it.
        /// </summary>
        public void UpdateItemsInTree()
        {
            listBox1.Items.Clear();

            TreeView.BeginUpdate();
            for (int i = 0; i <= TreeView.Nodes.Count - 1; i += 1)
            {
                UpdateItemsInNodes(TreeView.Nodes[i], false, true);
                if (TreeView.Nodes[i].Tag.ToString() != "all")
                    UpdateItemsInNode(TreeView.Nodes[i]);
            }
            TreeView.EndUpdate();
        }

        /// <summary>
        /// Visits every node below _Nodes and rewrites each item node with this Id. The same item
        /// can be listed under its location, its category and "Tous", so the walk does not stop at
        /// the first match.
        /// </summary>
        private void RefreshItemInNodes(TreeNode _Nodes, int _ItemId, string _Code, string _Designation, string _ReleaseDate)
        {
            foreach (TreeNode Node in _Nodes.Nodes)
            {
                if (Node.Name == _ItemId.ToString() && Node.Tag.ToString() == "item")
                {
                    RefreshItemNode(Node, _Code, _Designation, _ReleaseDate);
                }

                if (Node.Nodes != null)
                    RefreshItemInNodes(Node, _ItemId, _Code, _Designation, _ReleaseDate);
            }
        }

        public void RefreshItemInTree(int _ItemId)
        {
            // Same as the two-argument overload, with painting suspended during the update.
            RefreshItemInTree(_ItemId, true);
        }

        /// <summary>
        /// Reads one ITEM row by Id and pushes its code, designation and release date into every
        /// matching node. Pass _Update false when the caller already brackets many calls with
        /// BeginUpdate and EndUpdate. If no node carries this Id, the tree is left unchanged.
        /// </summary>
        public void RefreshItemInTree(int _ItemId, bool _Update)
        {
            if (_Update) TreeView.BeginUpdate();

            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT [Id], [Code], [Designation], [Title], [Medium], [Origin], [Author], [Condition], [ReleaseDate], [ArchivingDate] FROM [ITEM] WHERE [Id]=" + _ItemId.ToString());
            Query.Open();
            int Id = -1;
            if (Query.GetField("Id") != DBNull.Value)
                Id = Convert.ToInt32(Query.GetField("Id"));

            string Code = "";
            if (Query.GetField("Code") != DBNull.Value)
                Code = Query.GetField("Code").ToString();

            string Designation = "";
            if (Query.GetField("Designation") != DBNull.Value)
                Designation = Query.GetField("Designation").ToString();

            string Title = "";
            if (Query.GetField("Title") != DBNull.Value)
                Title = Query.GetField("Title").ToString();

            string Medium = "";
            if (Query.GetField("Medium") != DBNull.Value)
                Medium = Query.GetField("Medium").ToString();

            string Origin = "";
            if (Query.GetField("Origin") != DBNull.Value)
                Origin = Query.GetField("Origin").ToString();

            string Author = "";
            if (Query.GetField("Author") != DBNull.Value)
                Author = Query.GetField("Author").ToString();

            string Condition = "";
            if (Query.GetField("Condition") != DBNull.Value)
                Condition = Query.GetField("Condition").ToString();

            string ReleaseDate = "";
            if (Query.GetField("ReleaseDate") != DBNull.Value)
                ReleaseDate = Convert.ToDateTime(Query.GetField("ReleaseDate")).ToShortDateString();

            string ArchivingDate = "";
            if (Query.GetField("ArchivingDate") != DBNull.Value)
                ArchivingDate = Convert.ToDateTime(Query.GetField("ArchivingDate")).ToShortDateString();

            Query.Post();
            Query.Dispose();

            // Each root is walked separately, so copies of the item under every branch are
            // updated.
            for (int i = 0; i <= TreeView.Nodes.Count - 1; i += 1)
                RefreshItemInNodes(TreeView.Nodes[i], _ItemId, Code, Designation, ReleaseDate);

            if (_Update) TreeView.EndUpdate();
        }

        /// <summary>
        /// Walks every branch below _Nodes, removing item nodes with this Id, because one item can
        /// be listed under several branches.
        /// </summary>
        private void DeleteItemInNodes(TreeNode _Nodes, int _ItemId)
        {
            foreach (TreeNode Node in _Nodes.Nodes)
            {
                bool Deleted = false;
                if (Node != null)
                    if (Node.Tag != null)
                        if ((Node.Tag.ToString() == "item"))
                            if (Node.Name == _ItemId.ToString())
                            {
                                Node.Remove();
                            }

                if (Node != null && Node.Nodes != null && !Deleted) DeleteItemInNodes(Node, _ItemId);
            }
        }

        /// <summary>
        /// Updates only the tree and runs no database query; it is meant to be called once the
        /// record itself is gone.
        /// </summary>
        public void DeleteItemInTree(int _ItemId)
        {
            TreeView.BeginUpdate();

            for (int i = 0; i <= TreeView.Nodes.Count - 1; i += 1)
            {
                DeleteItemInNodes(TreeView.Nodes[i], _ItemId);
            }

            TreeView.EndUpdate();
        }

        // ============================================================================================================
        // ===================================== Composition des branches classe ======================================

        public void RefreshLocationIcon()
        {
            // Replaces the five location-level images at their existing indexes, so nodes that
            // already point to those indexes show the new icons without being touched. Each image
            // is read from the file's stored setting, with the bundled picture as the fallback.
            // The keys location_level_1 to location_level_5 must already have been registered by
            // CreateTree.
            ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_1")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource("Resources.Images.Tree.place.png"));
            ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_2")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource("Resources.Images.Tree.building.png"));
            ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_3")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource("Resources.Images.Tree.level.png"));
            ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_4")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource("Resources.Images.Tree.room.png"));
            ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_5")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource("Resources.Images.Tree.container.png"));
        }

        private TreeNode AddLocationNode(TreeNode _ParentNode, TreeNode _Node, string _Key, string _Text, string _Tag, int _Index, int _ImgIndx)
        {
            TreeNode NewNode = null;
            // Searches the whole location branch by key and tag, so a node the database moved
            // under another parent is moved rather than duplicated.
            TreeNode FindNode = CommonLib.Tree.SearchInNodes(_ParentNode, _Key, _Tag, true);
            if (FindNode == null)
            {
                // A new node is appended at the end whatever _Index says; the caller's ORDER BY
                // [NodePos] supplies the order.
                NewNode = _Node.Nodes.Add(_Key, _Text, _ImgIndx, _ImgIndx);
                NewNode.Tag = _Tag;
            }
            else
            {
                // Parents are compared by Name, that is by Id text. For example, a node found
                // under "7" that should sit under "12" is detached and appended to the node named
                // "12".
                if (FindNode.Parent.Name != _Node.Name)
                {
                    FindNode.Remove();
                    _Node.Nodes.Add(FindNode);
                }
                // Moves the node to the requested index. A node that was just moved from another
                // parent is appended first, then repositioned here.
                if (FindNode.Index != _Index)
                {
                    FindNode.Remove();
                    _Node.Nodes.Insert(_Index, FindNode);
                }
                NewNode = FindNode;
                NewNode.Text = _Text;
                NewNode.ImageIndex = _ImgIndx;
                NewNode.SelectedImageIndex = _ImgIndx;
            }
            return NewNode;
        }

        /// <summary>
        /// Removes location nodes whose Id was not returned by the latest query, looping over a
        /// copy of each child list. A removed node takes its subtree with it, so the code does not
        /// recurse into it.
        /// </summary>
        private void DeleteLocationInNodes(TreeNode _Nodes, List<int> _IdList)
        {
            foreach (TreeNode Node in new System.Collections.ArrayList(_Nodes.Nodes))
            {
                bool Deleted = false;
                if (Node != null)
                {
                    if (Node.Tag != null)
                        if ((Node.Tag.ToString() == "location"))
                            if (_IdList.IndexOf(Convert.ToInt32(Node.Name)) == -1)
                            {
                                Node.Remove();
                                Deleted = true;
                            }
                    if (Node.Nodes != null && !Deleted) DeleteLocationInNodes(Node, _IdList);
                }
            }
        }

        /// <summary>
        /// Syncs the location branch with TREE_LOCATION rows read in NodePos order. The rows form a
        /// flat, top-down list in which NodeLevel gives the depth. PreviousNode and IdLevel track
        /// the last node placed, which tells where each row attaches: a deeper row nests under it,
        /// a row at the same level goes beside it, and a shallower row climbs up first. Nodes are
        /// reused through AddLocationNode, and leftover nodes are pruned at the end.
        /// </summary>
        public void UpdateLocationNodes()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                TreeView.BeginUpdate();

                int IdLevel = 0;
                string Tag = "location";
                TreeNode PreviousNode = null;
                // Finds the location root by its tag, so CreateTree must have added it beforehand.
                TreeNode MainNode = CommonLib.Tree.FindNodeFromTag(TreeView, Tag, false);
                List<int> IdList = new List<int>();

                SQLiteCommand Query = new SQLiteCommand();
                Query.Connection = DataBaseLib.DB.Connection.DBConnection;
                Query.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_LOCATION] " +
                                    "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " ORDER BY [NodePos]";
                SQLiteDataReader r = Query.ExecuteReader();
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        int Id = -1;
                        if (r["Id"] != DBNull.Value)
                            Id = Convert.ToInt32(r["Id"]);

                        string Title = "";
                        if (r["NodeTitle"] != DBNull.Value)
                            Title = r["NodeTitle"].ToString();

                        int Level = -1;
                        if (r["NodeLevel"] != DBNull.Value)
                            Level = Convert.ToInt32(r["NodeLevel"]) + 1;
                        // Le Level de la base sera toujours de 1 de moins que le node
                        // la définition du node réel s'effectue de manière interne
                        // Ce qui permet de réstituer la définition de la base lorsqu'elle est disponible. 
                        int Index = -1;
                        if (r["NodeIndex"] != DBNull.Value)
                            Index = Convert.ToInt32(r["NodeIndex"]);

                        // NodeImageIndex selects the key location_level_N. If the column is null
                        // or that key is missing, IndexOfKey returns -1 and the icon for the
                        // node's depth is used instead; for example, a Level 3 node falls back to
                        // location_level_3.
                        int ImgIndx = -1;
                        if (r["NodeImageIndex"] != DBNull.Value)
                            ImgIndx = ImgList_Icon.Images.IndexOfKey("location_level_" + Convert.ToInt32(r["NodeImageIndex"]).ToString());
                        if (ImgIndx == -1)
                            ImgIndx = ImgList_Icon.Images.IndexOfKey("location_level_" + Level.ToString());

                        IdList.Add(Id);
                        // A row at level 1 always attaches to the root and resets the tracked
                        // depth to 1. Because the root sits at tree Level 0, Level here matches
                        // the TreeNode.Level of the node that is created.
                        if (Level == 1)
                        {
                            PreviousNode = AddLocationNode(MainNode, MainNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = 1;
                        }
                        else if (Level == IdLevel)
                        {
                            PreviousNode = AddLocationNode(MainNode, PreviousNode.Parent, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                        else if (Level > IdLevel)
                        {
                            PreviousNode = AddLocationNode(MainNode, PreviousNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                        else if (Level < IdLevel)
                        {
                            // Example with levels 1, 2, 3, then 2: after the level-3 node, Level 2
                            // < IdLevel 3, so the loop climbs to the level-2 node (2<=2, keep
                            // climbing) and then to the level-1 node (2<=1 is false, stop). The
                            // new node is added under the level-1 node and ends at level 2.
                            while (Level <= IdLevel)
                            {
                                PreviousNode = PreviousNode.Parent;
                                IdLevel = PreviousNode.Level;
                            }
                            PreviousNode = AddLocationNode(MainNode, PreviousNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                    }
                }
                r.Close();
                Query.Dispose();

                // Pruning runs only after every row has been placed, so nodes that were merely
                // moved are not removed.
                DeleteLocationInNodes(MainNode, IdList);

                TreeView.EndUpdate();

            }
        }

        /// <summary>
        /// The same upsert as AddLocationNode, applied to the category branch: search by key and
        /// tag, then move, reorder and relabel the node found.
        /// </summary>
        private TreeNode AddCategoryNode(TreeNode _ParentNode, TreeNode _Node, string _Key, string _Text, string _Tag, int _Index, int _ImgIndx)
        {
            TreeNode NewNode = null;
            TreeNode FindNode = CommonLib.Tree.SearchInNodes(_ParentNode, _Key, _Tag, true);
            if (FindNode == null)
            {
                NewNode = _Node.Nodes.Add(_Key, _Text, _ImgIndx, _ImgIndx);
                NewNode.Tag = _Tag;
            }
            else
            {
                if (FindNode.Parent.Name != _Node.Name)
                {
                    FindNode.Remove();
                    _Node.Nodes.Add(FindNode);
                }
                if (FindNode.Index != _Index)
                {
                    FindNode.Remove();
                    _Node.Nodes.Insert(_Index, FindNode);
                }
                NewNode = FindNode;
                NewNode.Text = _Text;
                NewNode.ImageIndex = _ImgIndx;
                NewNode.SelectedImageIndex = _ImgIndx;
            }
            return NewNode;
        }

        /// <summary>
        /// The same pruning as DeleteLocationInNodes, applied to "category" nodes.
        /// </summary>
        private void DeleteCategoryInNodes(TreeNode _Nodes, List<int> _IdList)
        {
            foreach (TreeNode Node in new System.Collections.ArrayList(_Nodes.Nodes))
            {
                bool Deleted = false;
                if (Node.Tag != null)
                    if ((Node.Tag.ToString() == "category"))
                        if (_IdList.IndexOf(Convert.ToInt32(Node.Name)) == -1)
                        {
                            Node.Remove();
                            Deleted = true;
                        }
                if (Node.Nodes != null && !Deleted) DeleteCategoryInNodes(Node, _IdList);
            }
        }

        /// <summary>
        /// Uses the same level walk as UpdateLocationNodes, over TREE_CATEGORY. All categories
        /// share the single "category" icon, with no image per level.
        /// </summary>
        public void UpdateCategoryNodes()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                TreeView.BeginUpdate();

                int IdLevel = 0;
                string Tag = "category";
                TreeNode PreviousNode = null;
                TreeNode MainNode = CommonLib.Tree.FindNodeFromTag(TreeView, Tag, false);
                List<int> IdList = new List<int>();

                SQLiteCommand Query = new SQLiteCommand();
                Query.Connection = DataBaseLib.DB.Connection.DBConnection;
                Query.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_CATEGORY] " +
                                    "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " ORDER BY [NodePos]";
                SQLiteDataReader r = Query.ExecuteReader();
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        int Id = -1;
                        if (r["Id"] != DBNull.Value)
                            Id = Convert.ToInt32(r["Id"]);

                        string Title = "";
                        if (r["NodeTitle"] != DBNull.Value)
                            Title = r["NodeTitle"].ToString();

                        int Level = -1;
                        if (r["NodeLevel"] != DBNull.Value)
                            Level = Convert.ToInt32(r["NodeLevel"]) + 1;

                        int Index = -1;
                        if (r["NodeIndex"] != DBNull.Value)
                            Index = Convert.ToInt32(r["NodeIndex"]);

                        int ImgIndx = ImgList_Icon.Images.IndexOfKey("category");

                        IdList.Add(Id);
                        // NodeLevel 0 in the table becomes Level 1 here, so top-level categories
                        // attach directly to the category root.
                        if (Level == 1)
                        {
                            PreviousNode = AddCategoryNode(MainNode, MainNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = 1;
                        }
                        else if (Level == IdLevel)
                        {
                            PreviousNode = AddCategoryNode(MainNode, PreviousNode.Parent, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                        else if (Level > IdLevel)
                        {
                            PreviousNode = AddCategoryNode(MainNode, PreviousNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                        else if (Level < IdLevel)
                        {
                            while (Level <= IdLevel)
                            {
                                PreviousNode = PreviousNode.Parent;
                                IdLevel = PreviousNode.Level;
                            }
                            PreviousNode = AddCategoryNode(MainNode, PreviousNode, Id.ToString(), Title, Tag, Index, ImgIndx);
                            IdLevel = PreviousNode.Level;
                        }
                    }
                }
                r.Close();
                Query.Dispose();

                DeleteCategoryInNodes(MainNode, IdList);



                TreeView.EndUpdate();

            }
        }

        // =============================================================================================================
        // ============================================ Initialisation de l'arbre créé =================================

        private TreeNode AddNode(TreeNodeCollection _Nodes, string _Key, string _Text, string _Tag, int _ImgIndx)
        {
            // Creates a node whose Name is _Key and whose Tag is _Tag, using the same image for
            // the selected and unselected states. Every lookup in this control relies on that Name
            // and Tag pair.
            TreeNode Node = _Nodes.Add(_Key, _Text, _ImgIndx, _ImgIndx);
            Node.Tag = _Tag;
            return Node;
        }

        public void Clear()
        {
            // This also removes the three roots, so CreateTree has to run again before the
            // location, category or item refreshes can find a branch.
            TreeView.Nodes.Clear();
        }

        public void CreateTree()
        {
            // Performs a full rebuild: the control is disabled, the image list is refilled, the
            // roots are recreated, locations and categories are loaded, and the control is
            // re-enabled according to EnabledCtrl.
            Enabled = false;

            // -------------- Ajout des images à la liste d'images -------------          

            TreeView.BeginUpdate();

            // Clearing the list drops the designer's images. From here on, every icon index is
            // obtained through IndexOfKey on the keys added below, never from a fixed number.
            ImgList_Icon.Images.Clear();

            ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.item.png"));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "item");

            ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.location.png"));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location");

            ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.category.png"));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "category");

            ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.all.png"));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "all");

            // Each location-level icon comes from the open file's saved setting, with the bundled
            // picture as the fallback.
            ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource("Resources.Images.Tree.place.png")));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_1");

            ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource("Resources.Images.Tree.building.png")));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_2");

            ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource("Resources.Images.Tree.level.png")));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_3");

            ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource("Resources.Images.Tree.room.png")));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_4");

            ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource("Resources.Images.Tree.container.png")));
            ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_5");

           
            // ---------------------------------------------------------------------

            TreeView.Nodes.Clear();

            // All roots share the Name "-1" and are told apart by their Tag. Each root must exist
            // before its Update method runs, because that method looks it up by tag.
            AddNode(TreeView.Nodes, "-1", "Localisations", "location", ImgList_Icon.Images.IndexOfKey("location"));

            UpdateLocationNodes();

            AddNode(TreeView.Nodes, "-1", "Catégories", "category", ImgList_Icon.Images.IndexOfKey("category"));

            UpdateCategoryNodes();

            // The "Tous" root starts empty; its items are loaded when it is selected or expanded.
            AddNode(TreeView.Nodes, "-1", "Tous", "all", ImgList_Icon.Images.IndexOfKey("all"));

            TreeView.EndUpdate();

            ControlsState();
            Enabled = EnabledCtrl;

        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting an item node raises SelectItem with its Id. Selecting any other tagged
            // node loads items one level below it, with the expanded-only check off. For "Tous"
            // the root itself is filled and then expanded, so the list shows at once.
            if (e.Node != null)
            {
                if (e.Node.Tag != null)
                {
                    if (e.Node.Tag.ToString() == "item")
                    {
                        int Id = -1;
                        if (CommonLib.Strings.IsNumeric(e.Node.Name))
                            Id = Convert.ToInt32(e.Node.Name);

                        if (Id != -1)
                            OnSelectItem(new CtrlEventArgs(Id));
                    }
                    else if (e.Node.Tag.ToString() == "all")
                    {
                        UpdateItemsInNodes(e.Node, true, false);
                        e.Node.Expand();
                    }
                    else UpdateItemsInNodes(e.Node, true, false);
                }
            }
        }

        private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loads items into the node's child branches just before they become visible. The
            // expanded-only check is off here, so the load always runs.
            UpdateItemsInNodes(e.Node, true, false);
        }

        /// <summary>
        /// Raises SelectItem when there are subscribers. The method is protected and virtual, so a
        /// subclass can intercept the selection.
        /// </summary>
        protected virtual void OnSelectItem(CtrlEventArgs e)
        {
            if (SelectItem != null)
            {
                SelectItem(this, e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Re-syncs the location and category structure with the database without clearing the
            // tree. Existing nodes and the items loaded under them stay unless their branch was
            // removed.
            UpdateLocationNodes();

            UpdateCategoryNodes();
        }
    }
}
