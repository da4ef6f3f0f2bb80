/*
 * Two TreeView controls show goods and customer categories as a tree built from flat rows. Each
 * subclass's Load_分类 turns its query result into TypeNodeInfo rows. TypeTreeBase.Refresh_Tree
 * sorts the rows and hangs each one under the row whose 分类ID equals its 上级ID, starting from 0
 * under a fixed root node. Each node's Name holds the ID string, which is used to re-select the
 * same category after every reload, and its Tag holds the source object. Setting canEditTree adds
 * a right-click menu that calls the subclasses' add, edit and delete methods; the customer
 * versions save through biz_CustomerTree and then reload. Checking a node can cascade to its
 * descendants, and GetSelectSQL gathers the 分类编号 values of the checked nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品分类树：根节点"全部分类"，其下按上级ID排出各级分类，节点的 Tag 是 o_GoodsType
    /// </summary>
    public class GoodsTree : TypeTreeBase
    {
        /// <summary>
        /// The base constructor adds the root node with this text, so the tree is never empty
        /// before its first load.
        /// </summary>
        public GoodsTree() : base("全部分类") { }

        public GoodsTree(IContainer container) : this()
        {
            // Registering with the designer's container lets the container dispose this control
            // along with the form.
            container.Add(this);
        }

        protected override List<TypeNodeInfo> Load_分类()
        {
            List<TypeNodeInfo> list = new List<TypeNodeInfo>();
            // A null result, or one with no objs, yields an empty list, so the tree shows only the
            // root.
            os_GoodsType os = biz_GoodsType.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_GoodsType o in os.objs)
                {
                    // Passing the whole object as the tag lets get_分类编号 read 分类编号 back from
                    // node.Tag later.
                    list.Add(new TypeNodeInfo(o.分类ID, o.上级ID, o.名称, o.分类编号, o.序号, o));
                }
            }
            return list;
        }

        /// <summary>
        /// The return value reaches the context-menu lambdas in canEditTree, which discard it.
        /// </summary>
        protected override bool AddType() { return CommonFunction.TypeTree_AddType(this); }
        protected override bool EditType() { return CommonFunction.TypeTree_EditType(this); }
        protected override bool DeleteType() { return CommonFunction.TypeTree_DeleteType(this); }
    }

    /// <summary>
    /// 顾客分类树：根节点"全部顾客分类"，节点的 Tag 是 o_CustomerTree
    /// </summary>
    public class CustomerTree : TypeTreeBase
    {
        /// <summary>
        /// This root text is also reused by every Refresh_Tree.
        /// </summary>
        public CustomerTree() : base("全部顾客分类") { }

        public CustomerTree(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override List<TypeNodeInfo> Load_分类()
        {
            List<TypeNodeInfo> list = new List<TypeNodeInfo>();
            // Null handling matches GoodsTree: no rows means a tree with the root only.
            os_CustomerTree os = biz_CustomerTree.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_CustomerTree o in os.objs)
                {
                    list.Add(new TypeNodeInfo(o.分类ID, o.上级ID, o.名称, o.分类编号, o.序号, o));
                }
            }
            return list;
        }

        /// <summary>
        /// 在选中的分类下新增一个分类 (FrmD_CustomerTree 只填写，这里保存)，保存后刷新树
        /// </summary>
        protected override bool AddType()
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = true;
            // The root node has no Tag, so selecting it, or selecting nothing, passes a null
            // parent to the dialog.
            frm._ParentType = (this.SelectedNode == null) ? null : this.SelectedNode.Tag as o_CustomerTree;
            // A cancelled dialog saves nothing and leaves the tree as it is.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // The dialog only fills in _oCustomerTree; saving happens here, and on failure the
            // tree is not reloaded.
            if (!biz_CustomerTree.Add(frm._oCustomerTree))
            {
                MessageBox.Show("保存分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Refresh_Tree();
            return true;
        }

        protected override bool EditType()
        {
            // The root and an empty selection both give null here, because only loaded category
            // nodes carry an o_CustomerTree tag.
            o_CustomerTree type = (this.SelectedNode == null) ? null : this.SelectedNode.Tag as o_CustomerTree;
            if (type == null)
            {
                MessageBox.Show("请选择要修改的分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = false;
            // Only the ID is handed over, not the tagged object.
            frm._EditTypeID = type.分类ID;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // The object that is saved is the one the dialog built, not the node's Tag.
            if (!biz_CustomerTree.Modify(frm._oCustomerTree))
            {
                MessageBox.Show("保存分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Refresh_Tree();
            return true;
        }

        /// <summary>
        /// 删除选中的分类：有下级分类或该分类下还有顾客时不能删除
        /// </summary>
        protected override bool DeleteType()
        {
            o_CustomerTree type = (this.SelectedNode == null) ? null : this.SelectedNode.Tag as o_CustomerTree;
            if (type == null)
            {
                MessageBox.Show("请选择要删除的分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The check uses the child nodes currently loaded, so it depends on the tree matching
            // the table.
            if (this.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("该分类下还有下级分类，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // This is a prefix match, so customers in any descendant category also block deletion.
            // For example, code "1001" counts rows whose 分类编号 is "1001" or "100105". If no DataSet
            // comes back, deletion is refused as well.
            System.Data.DataSet ds = ParamSql.GetDataSet("select count(*) from 顾客表 where 分类编号 like @p0", type.分类编号 + "%");
            if (ds == null || Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
            {
                MessageBox.Show("该分类下还有顾客，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Confirmation is asked only after both blocking checks have passed.
            if (MessageBox.Show("确定删除分类“" + type.名称 + "”吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            // Delete takes the ID as a string; the tree reloads only after a successful delete.
            if (!biz_CustomerTree.Delete(type.分类ID.ToString()))
            {
                MessageBox.Show("删除分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Refresh_Tree();
            return true;
        }
    }

    /// <summary>
    /// 一个分类节点的数据
    /// </summary>
    public class TypeNodeInfo
    {
        public int 分类ID;
        /// <summary>
        /// 0 marks a top-level category, because add_下级节点 starts its walk with 上级ID 0.
        /// </summary>
        public int 上级ID;
        public string 名称;
        public string 分类编号;
        /// <summary>
        /// This is the primary sort key among siblings; 分类ID breaks ties.
        /// </summary>
        public int 序号;
        /// <summary>
        /// The tag is copied onto TreeNode.Tag unchanged.
        /// </summary>
        public object Tag;

        public TypeNodeInfo(int 分类ID, int 上级ID, string 名称, string 分类编号, int 序号, object tag)
        {
            this.分类ID = 分类ID;
            this.上级ID = 上级ID;
            this.名称 = 名称;
            this.分类编号 = 分类编号;
            this.序号 = 序号;
            this.Tag = tag;
        }
    }

    /// <summary>
    /// 分类树的公共部分：装载、选中、勾选联动、取编号串、取全路径名
    /// </summary>
    public abstract class TypeTreeBase : TreeView
    {
        /// <summary>
        /// Kept so that each reload can recreate the root with the same text.
        /// </summary>
        private readonly string _rootText;
        private bool _canEditTree;
        /// <summary>
        /// Starts true to match the DefaultValue attribute on AutoChangeState.
        /// </summary>
        private bool _AutoChangeState = true;
        /// <summary>
        /// True while set_下级勾选 runs, so that OnAfterCheck does not start a second cascade from
        /// inside the first.
        /// </summary>
        private bool _is_正在联动;

        protected TypeTreeBase(string rootText)
        {
            _rootText = rootText;
            // Keeps the selected node highlighted while focus is elsewhere, such as on the opened
            // dialog.
            this.HideSelection = false;
            this.Nodes.Add(new TreeNode(_rootText));
        }

        /// <summary>
        /// 读出全部分类，Tag 为各自的 o_ 对象
        /// </summary>
        protected abstract List<TypeNodeInfo> Load_分类();

        /// <summary>
        /// 新增、修改、删除选中的分类，保存后刷新树；未保存时返回 false
        /// </summary>
        protected abstract bool AddType();
        protected abstract bool EditType();
        protected abstract bool DeleteType();

        /// <summary>
        /// 是否允许在树上新增、修改、删除分类 (右键菜单)
        /// </summary>
        [DefaultValue(false)]
        public bool canEditTree
        {
            get { return _canEditTree; }
            set
            {
                _canEditTree = value;
                // Each set builds a fresh menu; setting false assigns null and removes the menu.
                ContextMenuStrip menu = null;
                if (value)
                {
                    menu = new ContextMenuStrip();
                    menu.Items.Add("新增分类", null, (s, e) => AddType());
                    menu.Items.Add("修改分类", null, (s, e) => EditType());
                    menu.Items.Add("删除分类", null, (s, e) => DeleteType());
                }
                this.ContextMenuStrip = menu;
            }
        }


        /// <summary>
        /// 右键点到的节点成为选中的节点，右键菜单对它操作
        /// </summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Selecting before base.OnNodeMouseClick means NodeMouseClick handlers already see
                // the new selection.
                this.SelectedNode = e.Node;
            }
            base.OnNodeMouseClick(e);
        }

        /// <summary>
        /// 勾选一个节点时，是否同时勾选/取消它的下级节点

        /// </summary>
        [DefaultValue(true)]
        public bool AutoChangeState
        {
            get { return _AutoChangeState; }
            set { _AutoChangeState = value; }
        }

        /// <summary>
        /// 重新装载整棵树，并尽量选回原来选中的分类
        /// </summary>
        public void Refresh_Tree()
        {
            // -1 means nothing to restore. The root (Level 0) keeps -1, and a failed TryParse sets
            // 0; the `> 0` test at the end skips both.
            int selectedID = -1;
            if (this.SelectedNode != null && this.SelectedNode.Level > 0)
            {
                int.TryParse(this.SelectedNode.Name, out selectedID);
            }

            // BeginUpdate and EndUpdate suppress repainting while every node is rebuilt.
            this.BeginUpdate();
            // Clearing drops SelectedNode, which is why the ID is read first.
            this.Nodes.Clear();
            TreeNode root = new TreeNode(_rootText);
            this.Nodes.Add(root);
            List<TypeNodeInfo> list = Load_分类();
            // Sorting the whole list once fixes sibling order at every level, because add_下级节点
            // walks the list in order. For example, rows (序号 2, ID 5), (1, 9) and (1, 3) come out
            // as ID 3, 9, 5.
            list.Sort((a, b) => a.序号 != b.序号 ? a.序号.CompareTo(b.序号) : a.分类ID.CompareTo(b.分类ID));
            // Rows whose 上级ID names a missing category are never reached and so never shown.
            add_下级节点(root, 0, list);
            root.Expand();
            this.EndUpdate();

            // Find searches all levels by Name, which is the ID string set in add_下级节点.
            TreeNode[] found = selectedID > 0 ? this.Nodes.Find(selectedID.ToString(), true) : new TreeNode[0];
            // If the old category is gone, selection falls back to the root.
            this.SelectedNode = found.Length > 0 ? found[0] : root;
        }

        /// <summary>
        /// Each call scans the entire list for rows with the given parent, so building n rows takes
        /// about n+1 passes over n rows.
        /// </summary>
        private void add_下级节点(TreeNode parent, int 上级ID, List<TypeNodeInfo> list)
        {
            foreach (TypeNodeInfo info in list)
            {
                // A row that names itself as parent would recurse forever.
                if (info.上级ID != 上级ID || info.分类ID == 上级ID)
                {
                    continue;
                }
                TreeNode node = new TreeNode(info.名称);
                // The Name is what Refresh_Tree parses and finds to restore the selection.
                node.Name = info.分类ID.ToString();
                node.Tag = info.Tag;
                parent.Nodes.Add(node);
                // Recursion reaches only rows chained back to 0. A loop of two or more rows has no
                // member with 上级ID 0, so it is never entered.
                add_下级节点(node, info.分类ID, list);
            }
        }

        /// <summary>
        /// 重新装载节点所在的整棵树
        /// </summary>
        public void TS_刷新节点(TreeNode node)
        {
            Refresh_Tree();
        }

        /// <summary>
        /// 树还没有装载时装载它，然后保证有一个选中的节点并让它可见
        /// </summary>
        public void _Add_SelectedNode()
        {
            // A root with no children counts as not loaded, so an empty category table reloads on
            // every call.
            if (this.Nodes.Count == 0 || this.Nodes[0].Nodes.Count == 0)
            {
                Refresh_Tree();
            }
            if (this.SelectedNode == null && this.Nodes.Count > 0)
            {
                this.SelectedNode = this.Nodes[0];
            }
            if (this.SelectedNode != null)
            {
                // EnsureVisible expands the parents and scrolls so the selected node can be seen.
                this.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// 勾选节点的分类编号串，例如"10002,100045,10003"。
        /// is优化返回值 为 true 时，上级已勾选的节点不再列出(分类编号以上级编号开头，查询时已包含)。
        /// </summary>
        public string GetSelectSQL(string fieldName, bool is优化返回值 = false)
        {
            // If nothing is checked, the result is an empty string.
            List<string> list = new List<string>();
            foreach (TreeNode node in this.Nodes)
            {
                // The walk starts at the root, which has no tag and is never listed itself, but
                // its descendants are visited.
                get_勾选编号(node, is优化返回值, false, list);
            }
            return string.Join(",", list.ToArray());
        }

        private void get_勾选编号(TreeNode node, bool is优化返回值, bool is上级已勾选, List<string> list)
        {
            string number = get_分类编号(node);
            bool counted = false;
            // Take root > A "10" (checked) > B "1001" (checked), and C "20" (checked). With the
            // flag false the result is "10,1001,20"; with it true, B is skipped under listed A,
            // giving "10,20".
            if (node.Checked && number != null && !(is优化返回值 && is上级已勾选))
            {
                list.Add(number);
                counted = true;
            }
            foreach (TreeNode child in node.Nodes)
            {
                // Only a listed ancestor suppresses its descendants; a checked node without a code
                // does not.
                get_勾选编号(child, is优化返回值, is上级已勾选 || counted, list);
            }
        }

        private static string get_分类编号(TreeNode node)
        {
            // Any other tag, including the root's null, gives null, so that node is skipped while
            // its children are still walked.
            if (node.Tag is o_GoodsType)
            {
                return ((o_GoodsType)node.Tag).分类编号;
            }
            if (node.Tag is o_CustomerTree)
            {
                return ((o_CustomerTree)node.Tag).分类编号;
            }
            return null;
        }

        /// <summary>
        /// 从第一级分类到该节点的名称，用"/"连接；根节点或空节点为""
        /// </summary>
        public string getFullPathName(TreeNode node)
        {
            string name = "";
            // Walks up until the root (Level 0), prepending each Text. For example, root > 饮料 > 果汁
            // gives "饮料/果汁".
            while (node != null && node.Level > 0)
            {
                name = name == "" ? node.Text : node.Text + "/" + name;
                node = node.Parent;
            }
            return name;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // The base call runs first, so outside AfterCheck handlers see the click before the
            // cascade.
            base.OnAfterCheck(e);
            // Programmatic Checked changes arrive with TreeViewAction.Unknown, so only user clicks
            // and key presses cascade.
            if (!_AutoChangeState || _is_正在联动 || e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            _is_正在联动 = true;
            try
            {
                set_下级勾选(e.Node, e.Node.Checked);
            }
            finally
            {
                // The finally block clears the guard even if a handler throws during the cascade.
                _is_正在联动 = false;
            }
        }

        private static void set_下级勾选(TreeNode node, bool value)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Each assignment raises AfterCheck, which the guard and the Unknown action both
                // stop from cascading again.
                child.Checked = value;
                set_下级勾选(child, value);
            }
        }
    }
}
