/*
 * Lets the user pick goods categories from a tree: one node in single-select mode, or any number
 * of checked nodes when check boxes are on. The Load handler reads the public fields, rebuilds the
 * tree and pre-checks nodes whose category number is listed in _GoodTypeNums, so callers set those
 * fields before showing the form. Confirming by the OK button, Enter or a double-click stores the
 * result in _GoodTypeNums, or in _oGoodsType and _GoodsTypeName. Then it either raises Boiled and
 * stays open when _is注册事件 is set, or closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 煮
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;
        public GoodsTree tree_Menu;

        /// <summary>
        /// These two flags reach the tree only in the Load handler, so changing them after the form
        /// is shown has no effect.
        /// </summary>
        public bool _CheckBoxes = false;
        public bool _CanEditTree = false;
        /// <summary>
        /// When true, OK raises Boiled without closing the dialog, and Cancel closes it without
        /// setting DialogResult.
        /// </summary>
        public bool _is注册事件 = false;
        /// <summary>
        /// 优化结果集，默认优化为true
        /// </summary>
        public bool _is优化返回值 = true;
        /// <summary>
        /// 用来接收选中的商品类型
        /// </summary>
        public o_GoodsType _oGoodsType;
        public string _GoodsTypeName;
        /// <summary>
        /// Comma-separated category numbers: they pre-check matching nodes on load, and in
        /// check-box mode OK overwrites them with the tree's current selection.
        /// </summary>
        public string _GoodTypeNums;

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
            // Starting both strings as empty rather than null means the Split in IsCheckedNode
            // never gets a null value when the caller sets nothing.
            _GoodsTypeName = "";
            _GoodTypeNums = "";
        }

        private void FrmD_SelectGoodsType_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            // The tree is rebuilt before marking so the check states land on the new nodes;
            // marking starts at the first root node and covers only its subtree.
            tree_Menu.Refresh_Tree();
            //给选中的Nodes 打钩，带包含关系,
            this.SetNodeState(tree_Menu.Nodes[0],_GoodTypeNums);
        }

        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            tree_Menu.Focus();
        }

        /// <summary>
        /// 判断一个树节点是否在GoodTypeNums编号字符串中
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums">编号字符串,比如“10002,100045,10003”</param>
        /// <returns></returns>
        private bool IsCheckedNode(TreeNode tn,string GoodTypeNums)
        {
            // A node without a Tag never matches. Matching is exact string equality: for
            // "10002,100045", a node numbered "100045" matches but one numbered "1000" does not.
            o_GoodsType oGt = null;
            if (tn.Tag != null)
            {
                oGt = (o_GoodsType)tn.Tag;
            }
            string[] strArray = GoodTypeNums.Split(',');
            foreach (string str in strArray)
            {
                if (oGt != null)
                {
                    if (str == oGt.分类编号)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        ///  给选中的Nodes 打钩，带包含关系
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums">编号字符串,比如“10002,100045,10003”</param>
        private void SetNodeState(TreeNode tn, string GoodTypeNums)
        {
            if (tn == null)
            {
                return;
            }
            // Checked is assigned true or false, so nodes not in the list are unchecked; recursion
            // then visits every descendant depth-first.
            tn.Checked = IsCheckedNode(tn, GoodTypeNums);

            foreach (TreeNode t in tn.Nodes)
            {
                SetNodeState(t,GoodTypeNums);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //选中带Check门的菜单
            if (tree_Menu.CheckBoxes)
            {
                // An empty result means nothing is checked, so the dialog stays open and no event
                // is raised.
                _GoodTypeNums = tree_Menu.GetSelectSQL(" GoodTypeNums ", _is优化返回值);
                if (String.Equals( _GoodTypeNums ,""))
                {
                    MessageBox.Show("请至少选择一个商品分类！");
                    return;
                }
            }
            else
            {
                if (tree_Menu.SelectedNode == null)
                {
                    MessageBox.Show("请选择一个商品分类!");
                    return ;
                }
                else
                {
                    // A selected node without a Tag has no category to return, so it is refused
                    // just like having no selection.
                    if (tree_Menu.SelectedNode.Tag == null)
                    {
                        MessageBox.Show("请选择一个商品分类!");
                        return;
                    }
                    else
                    {
                        _oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;
                    }
                }
                _GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }

            if (_is注册事件)
            {
                if (Boiled != null)
                {
                    Boiled(this);
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click confirms only in single-select mode, so in check-box mode clicking does
            // not end the dialog.
            if (!_CheckBoxes)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (_is注册事件)
            {
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same checks and result handling as clicking OK.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
