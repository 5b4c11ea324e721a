/*
 * Builds a TreeView from a list of BTreeInfo settings, one tree per entry, each filled from the
 * rows of its FillTreeSQL query. RefreshAll clears all nodes and, for each entry, makes a root and
 * reads every row into a BTreeNode keyed by its code. A second pass then hangs each node under the
 * node whose code matches its parent column, or at the top level when none matches. BTreeNode
 * keeps the code, the display text (mirrored into Text) and a leaf flag. SetImage applies only
 * those image indexes that are set.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Data;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 树：BTrees 中每个 BTreeInfo 为一棵树，根节点编码为 "root"+序号；
    /// FillTreeSQL 依次返回 编码、名称、上级编码、是否叶子，上级为空或找不到时挂在根下
    /// </summary>
    public class BTreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// Returned by reference through BTrees, so callers add or remove entries in place before
        /// calling RefreshAll.
        /// </summary>
        private readonly List<BTreeInfo> bTrees = new List<BTreeInfo>();

        /// <summary>
        /// 一棵树的设置
        /// </summary>
        public class BTreeInfo
        {
            public string FillTreeSQL { get; set; }
            public string RootText { get; set; }
            public bool RootVisible { get; set; }
            public int? RootImageIndex { get; set; }
            public int? RootSelectedImageIndex { get; set; }
            public int? BranchImageIndex { get; set; }
            public int? BranchSelectedImageIndex { get; set; }
            public int? LeafImageIndex { get; set; }
            public int? LeafSelectedImageIndex { get; set; }
        }

        /// <summary>
        /// 树节点：编码 ItemID、名称 ItemText、是否叶子 Leaf
        /// </summary>
        public class BTreeNode : TreeNode
        {
            private string itemText;

            public string ItemID { get; set; }

            /// <summary>
            /// Setting ItemText also sets the node's visible Text, so the two stay equal unless
            /// Text is changed directly.
            /// </summary>
            public string ItemText
            {
                get { return itemText; }
                set
                {
                    itemText = value;
                    Text = value;
                }
            }

            public bool Leaf { get; set; }
        }

        public List<BTreeInfo> BTrees
        {
            get { return bTrees; }
        }

        public bool IsAutoSort { get; set; }

        /// <summary>
        /// Hides the base property; reading yields null when the selected node is a plain TreeNode.
        /// </summary>
        public new BTreeNode SelectedNode
        {
            get { return base.SelectedNode as BTreeNode; }
            set { base.SelectedNode = value; }
        }

        /// <summary>
        /// 清空并按 BTrees 重建所有节点
        /// </summary>
        public void RefreshAll(bool isClear)
        {
            // Repainting is suspended while all trees are rebuilt and resumed by EndUpdate at the
            // end.
            BeginUpdate();
            Nodes.Clear();
            for (int i = 0; i < bTrees.Count; i++)
            {
                BTreeInfo info = bTrees[i];
                // Root codes are "root" plus the entry's index, e.g. "root0" and "root1",
                // following the order of BTrees.
                BTreeNode root = new BTreeNode { ItemID = "root" + i, ItemText = info.RootText };
                SetImage(root, info.RootImageIndex, info.RootSelectedImageIndex);
                if (info.RootVisible) Nodes.Add(root);
                // With a hidden root, the query's top-level nodes go straight into the view's own
                // collection and the root node is discarded.
                TreeNodeCollection top = info.RootVisible ? root.Nodes : Nodes;

                ResultDataSet rs = new ResultDataSet();
                // An empty query or a failed read skips this tree; a visible root has already been
                // added and stays without children.
                if (string.IsNullOrEmpty(info.FillTreeSQL) || !DBPub.DataObj.GetRs(info.FillTreeSQL, ref rs)) continue;
                Dictionary<string, BTreeNode> nodes = new Dictionary<string, BTreeNode>();
                List<KeyValuePair<BTreeNode, string>> rows = new List<KeyValuePair<BTreeNode, string>>();
                for (int r = 0; r < rs.RowCount; r++)
                {
                    // Columns are read by position: 0 is the code, 1 the text and 3 the leaf flag,
                    // which counts only when its string form is exactly "1".
                    BTreeNode node = new BTreeNode
                    {
                        ItemID = rs[r, rs.Table.Columns[0].ColumnName].ToString(),
                        ItemText = rs[r, rs.Table.Columns[1].ColumnName].ToString(),
                        Leaf = rs.Table.Columns.Count > 3 && rs[r, rs.Table.Columns[3].ColumnName].ToString() == "1"
                    };
                    if (node.Leaf) SetImage(node, info.LeafImageIndex, info.LeafSelectedImageIndex);
                    else SetImage(node, info.BranchImageIndex, info.BranchSelectedImageIndex);
                    // A repeated code overwrites the earlier entry, so children attach to the
                    // later node, while both nodes are still placed.
                    nodes[node.ItemID] = node;
                    // The parent code is column 2 when it exists; otherwise it is empty, which
                    // sends the node to the top level.
                    rows.Add(new KeyValuePair<BTreeNode, string>(node, rs.Table.Columns.Count > 2 ? rs[r, rs.Table.Columns[2].ColumnName].ToString() : ""));
                }
                // Parents are linked only after every node exists, so a child row may come before
                // its parent row.
                foreach (KeyValuePair<BTreeNode, string> row in rows)
                {
                    BTreeNode parent;
                    // A node naming itself as parent goes to the top level; e.g. row ("A","x","A")
                    // lands under top.
                    if (row.Value != row.Key.ItemID && nodes.TryGetValue(row.Value, out parent)) parent.Nodes.Add(row.Key);
                    else top.Add(row.Key);
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// Null indexes leave the node's existing image settings untouched.
        /// </summary>
        private static void SetImage(TreeNode node, int? image, int? selected)
        {
            if (image.HasValue) node.ImageIndex = image.Value;
            if (selected.HasValue) node.SelectedImageIndex = selected.Value;
        }
    }
}
