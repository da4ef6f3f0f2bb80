/*
 * Shows a customer category tree in a dialog, letting the user pick several categories by checkbox
 * or one by selecting a node. Callers set the public flags and the comma-separated code string
 * before showing it; on load the tree is refreshed and its checks restored from that string. On OK
 * the choice is written back into the public fields, and then either the Boiled event is raised or
 * the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_SelectCustomerTree : FrmBaseDialog
    {
        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();

            this._CustomerTreeName = "";

            this._CustomerTreeNums = "";

            // Set to true here, overriding the field's false initializer; OK passes it to
            // GetSelectSQL.
            this._is优化返回值 = true;

        }


        #region 初始值变量
        //是否显示复选框
        public bool _CheckBoxes = false;

        //是否可以编辑树
        public bool _CanEditTree = false;

        //是否启用 完成事件
        public bool _is注册事件 = false;

        //是否优化 返回值
        public bool _is优化返回值 = false;
        #endregion

        #region 数据传递变量
        //顾客分类类
        public Parameters.o_CustomerTree _oCustomerTree;

        //顾客分类名称
        public string _CustomerTreeName = "";

        //顾客分类编码
        public string _CustomerTreeNums = "";
        #endregion

        #region  委托/事件
        //委托说明：委托者，发出通知的对象，自定义事件，窗体上的事件属性
        public delegate void BoiledEventHandler(object sender);
        /// <summary>
        /// Raised by OK only when _is注册事件 is true; the dialog then stays open, so the subscriber
        /// reads the fields and decides when to close.
        /// </summary>
        public event BoiledEventHandler Boiled;

        #endregion

        #region 事件
        private void FrmD_SelectCustomerTree_Load(object sender, EventArgs e)
        {

            tree_Menu.CheckBoxes = _CheckBoxes;

            tree_Menu.canEditTree = this._CanEditTree;

            tree_Menu.Refresh_Tree();

            // Only the first root node and its descendants are visited, so any other root keeps
            // its checked state.
            SetNodeState(tree_Menu.Nodes[0], _CustomerTreeNums);


        }

        /// <summary>
        /// 判断是否被选中（在编码字串中）
        /// </summary>
        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            Parameters.o_CustomerTree o_CTree = null;

            bool b = false;

            // Codes are compared exactly, so "01,0102" checks nodes coded 01 or 0102, but "01,
            // 0102" misses 0102 because of the space.
            string[] stra = CustomerTreeNums.Split(',');

            for (int i = 0; i < stra.Length; i++)
            {
                string s = stra[i];

                // A node without a Tag is never checked.
                o_CTree = (Parameters.o_CustomerTree)tn.Tag;

                if (o_CTree == null)
                {
                    continue;
                }
                else
                {

                    if (s == o_CTree.分类编号)
                    {
                        b = true;
                        break;
                    }

                }
            }


            return b;

        }

        /// <summary>
        /// 遍历子结点，并赋值
        /// </summary>
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {
            if (tn == null) return;           //如果没有该indexd，返回

            // Every visited node is set, so nodes absent from the list are unchecked, not merely
            // left alone.
            tn.Checked = IsCheckedNode(tn, CustomerTrees); //选中或者不选中

            foreach (TreeNode n in tn.Nodes)          //循环遍历子节点
            {
                SetNodeState(n, CustomerTrees);
            }
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes)
            {

                // In checkbox mode only the code string is updated; an empty result keeps the
                // dialog open.
                _CustomerTreeNums = tree_Menu.GetSelectSQL("分类编号", this._is优化返回值);


                if (_CustomerTreeNums == "")
                {
                    MessageBox.Show("请至少选中一项！");
                    return;
                }


            }
            else
            {
                // A node without a Tag counts as no selection.
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择作业计划类型...");
                    return;
                }

                _oCustomerTree = (Parameters.o_CustomerTree)tree_Menu.SelectedNode.Tag;

                // The name and _oCustomerTree are filled only in single-select mode.
                this._CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);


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
            if (!_CheckBoxes)
            {
                // Runs the same validation and result path as pressing OK.
                btn_Ok.PerformClick();

            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode DialogResult is left unchanged before closing.
            if (!_is注册事件)
            {
                this.DialogResult = DialogResult.Cancel;


            }
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



    }
}
