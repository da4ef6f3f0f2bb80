/*
 * Windows Forms dialog for viewing and setting an operator's rights. Load restores images and the
 * saved graphic/table choice, then fills the operator list view and grid, the business-rights grid
 * and the menu tree, and only then sets _IsInitOk. Shown selects the first operator and marks that
 * operator's menu and business rights; the Selected_ methods do nothing until _IsInitOk is true.
 * The current operator ID is read from whichever tab is active, so both views are bound to the
 * same operator list.
 */
using Frame;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace RightManage
{
    /// <summary>
    /// 操作员权限设置
    /// </summary>
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// 窗口初始化完毕
        /// </summary>
        private bool _IsInitOk = false;

        public Frm_OperatorRight()
        {
            InitializeComponent();
        }

        #region Control 事件

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            //表格相关
            dg_Operator.AutoGenerateColumns = false;
            // Both grids are switched off before any DataSource is set, so they show only their
            // designed columns, which later code reads by name (权限ID, isValid, 操作员ID).
            dg_BizRight.AutoGenerateColumns = false;

            //load图片资源
            Load_图片资源();

            //加载个性化设置
            load_个性化设置();

            //加载操作员列表
            load_操作员();

            //加载界面上数据
            load_Dgv_业务逻辑权限();

            //加载菜单按钮
            load_tree_菜单按钮();

            //窗口初始化完毕
            _IsInitOk = true;
        }

        /// <summary>
        /// Shown fires after Load, so _IsInitOk is already true when the default operator's rights
        /// are marked here; the tree is expected to have a root node at index 0.
        /// </summary>
        private void Frm_OperatorRight_Shown(object sender, EventArgs e)
        {
            //默认操作员选择
            load_默认操作员选项();
            tree_Menu.Nodes[0].Expand();
        }

        #endregion 

        #region private Method

        /// <summary>
        /// 加载图片资源
        /// </summary>
        private void Load_图片资源()
        {
            System.Drawing.Image img = null;
            // Set before any image is added, because changing ColorDepth on an ImageList discards
            // the images it already holds.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("png_20150501_103");
            // These keys are the ImageKey values that load_操作员 assigns to list items.
            imageListMain.Images.Add("333.png", img);
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("png_20150501_104");
            imageListMain.Images.Add("444.png", img);
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("png_20150501_105");
            imageListMain.Images.Add("555.png", img);
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("png_20150501_101");
            imageListMain.Images.Add("111.png", img);
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("png_20150501_108");
            this.btn_图形.Image = img;
            img = (System.Drawing.Image)RightManage.Properties.Resources.ResourceManager.GetObject("窗体_2_16");
            this.btn_表格.Image = img;
        }

        private void load_个性化设置()
        {
            string setValue = string.Empty;
            setValue = Frame.CommonX.LoadReg("System", "LastSet", "Operator_modeOperation", "");
            // Only "0" selects the graphic tab; any other value, including the empty default when
            // nothing is stored, selects the table tab.
            if (setValue == "0")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                this.tabControl1.SelectedTab = this.tabItem_图形;
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                this.tabControl1.SelectedTab = this.tabItem_表格;
            }
        }

        /// <summary>
        /// 加载操作员列表
        /// </summary>
        private void load_操作员()
        {
            Parameters.os_Operator os_o = biz_Operator.QueryAll();
            // A null result or null objs leaves both operator views untouched.
            if (os_o == null)
            {
                return;
            }
            if (os_o.objs == null)
            {
                return;
            }
            // The grid and the list view are filled from the same objs, so either tab can supply
            // the operator ID.
            dg_Operator.DataSource = os_o.objs;
            lstv_operator.Items.Clear();
            foreach (Parameters.o_Operator o_operator in os_o.objs)
            {
                string sNo = o_operator.姓名;
                string sOp = o_operator.权限类别;
                // An operator counts as active unless 是否停用 is exactly "是".
                string sState = o_operator.是否停用 != "是" ? "license" : "";
                int iOperatorID = o_operator.操作员ID;
                string sID = iOperatorID.ToString();
                ListViewItem lvi = new ListViewItem(sNo);
                // The ID is kept as a string in Tag and parsed back by get_操作员ID.
                lvi.Tag = sID;
                if (sState == "license")
                {
                    // Active operators whose 权限类别 is "333.png" get icon 333.png in group 0, other
                    // active ones 555.png in group 1; stopped ones go to group 2 with 444.png or
                    // 111.png, so the list view needs at least three groups.
                    lvi.ImageKey = sOp == "333.png" ? "333.png" : "555.png";
                    lvi.Group = sOp == "333.png" ? lstv_operator.Groups[0] : lstv_operator.Groups[1];
                }
                else
                {
                    lvi.ImageKey = sOp == "333.png" ? "444.png" : "111.png";
                    lvi.Group = lstv_operator.Groups[2];
                }
                this.lstv_operator.Items.Add(lvi);
            }
        }

        private void load_Dgv_业务逻辑权限()
        {
            // A null DataSet clears the grid instead of leaving the previous rows.
            DataSet ds = new db_Right().SelectByType("业务权限");
            if (ds != null && ds.Tables[0] != null)
            {
                dg_BizRight.DataSource = ds.Tables[0];
            }
            else
            {
                dg_BizRight.DataSource = null;
            }
        }

        /// <summary>
        /// 加载菜单按钮
        /// </summary>
        private void load_tree_菜单按钮()
        {
            DataSet ds = new db_Right().SelectByType("菜单权限");
            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0] == null)
            {
                return;
            }
            DataView dv = ds.Tables[0].DefaultView;
            // FindRows searches the sort key, so Sort must be "上级菜单ID" first; rows with 0 are the
            // top-level menus.
            dv.Sort = "上级菜单ID";
            DataRowView[] rows = dv.FindRows(0);
            if (rows.Length == 0)
            {
                return;
            }
            TreeNode tn = null;
            foreach (DataRowView drv in rows)
            {
                string s = drv["菜单标题"].ToString();
                // Top-level rows titled DWK or DIY never appear in the tree, and titles containing
                // 备份 are dropped unless the online-shop flag is on.
                if (s == "DWK")
                {
                    continue;
                }
                if (s == "DIY")
                {
                    continue;
                }
                if (!Frame.global_Set.is_启用网店功能 && s.Contains("备份"))
                {
                    continue;
                }
                // Each remaining top-level row becomes a node named (and tagged) by its 权限ID.
                tn = tree_Menu.Nodes[0].Nodes.Add(s);
                tn.Name = drv["权限ID"].ToString();
                tn.Tag = tn.Name;
                tn.Checked = false;
                // The same sorted view is passed on so the new node's own entries can be looked up
                // the same way.
                CreateTreeNode(dv, tn);
            }
            // The root's text is set only after its children have been added.
            tree_Menu.Nodes[0].Text = "MenuRoot";
        }
    
        /// <summary>
        /// 默认操作员选意
        /// </summary>
        private void load_默认操作员选项()
        {
            int id_operator = -1;
            if (lstv_operator.Items.Count > 0)
            {
                // Selecting the first item feeds get_操作员ID on the graphic tab; on the table tab
                // the grid's current row is used instead.
                lstv_operator.Items[0].Selected = true;
            }
            id_operator = get_操作员ID();
            // With no selected operator the ID is -1 and nothing is marked.
            if (id_operator <= 0)
            {
                return;
            }
            // Menu rights are applied before business rights.
            Selected_菜单按钮(id_operator);
            Selected_业务逻辑权限(id_operator);
        }

        /// <summary>
        /// 设置业务权限那信息
        /// </summary>
        private void Selected_业务逻辑权限(int ID_操作员)
        {
            if (_IsInitOk == false)
            {
                return;
            }
            // Only rights of type 业务权限 for this operator are fetched.
            Parameters.os_Right os_temple = biz_Right.QueryByOperator("业务权限", ID_操作员.ToString());
            for (int i = 0; i < dg_BizRight.Rows.Count; i++)
            {
                if (dg_BizRight.Rows[i].IsNewRow)
                {
                    continue;
                }
                string is_Type = dg_BizRight.Rows[i].Cells["权限ID"].Value.ToString();
                // Each row is reset to 0 first, so marks from the previously selected operator
                // never carry over; a row whose 权限ID "12" is found by isSelect in os_temple ends
                // as 1.
                dg_BizRight.Rows[i].Cells["isValid"].Value = 0;
                if (isSelect(os_temple, is_Type))
                {
                    dg_BizRight.Rows[i].Cells["isValid"].Value = 1;
                }
            }
        }

        /// <summary>
        /// 设置菜单按钮栏目里面的设置信息
        /// </summary>
        private void Selected_菜单按钮(int iOperatorID)
        {
            if (_IsInitOk == false)
            {
                return;
            }
            Parameters.os_Right os_temple = biz_Right.QueryAllByOperator_强制读取(iOperatorID.ToString());
            // The whole tree is unchecked and recoloured with its own back colour first, clearing
            // the previous operator's marks.
            SetTreeAll(tree_Menu.Nodes[0], false, tree_Menu.BackColor);
            if (os_temple != null && os_temple.isValid)
            {
                ArrayList arratList_Path = new ArrayList();
                // The operator's 权限ID values are collected as ints and handed by reference to
                // FindNodeExt_New, which also receives "控件按钮".
                for (int i = 0; i < os_temple.objs.Length; i++)
                {
                    int iRightID = os_temple.objs[i].权限ID;
                    arratList_Path.Add(iRightID);
                }
                FindNodeExt_New(tree_Menu.Nodes[0], ref arratList_Path, "控件按钮");
            }
            // Role rights and then control-button rights are applied after the operator's own
            // rights have been marked.
            AddTreeRoleRight(iOperatorID);
            Selected_控件按钮(iOperatorID);
        }

        /// <summary>
        /// 当前选中的操作员ID：图形页取选中项的Tag，表格页取当前行；未选中时为-1
        /// </summary>
        private int get_操作员ID()
        {
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_operator.SelectedItems.Count < 1) return -1;
                // The Tag string written in load_操作员 is converted back to an int.
                return DataType.strToInt(lstv_operator.SelectedItems[0].Tag.ToString());
            }
            if (dg_Operator.CurrentRow == null) return -1;
            // On the table tab the 操作员ID cell of the current row gives the ID.
            return DataType.strToInt(dg_Operator.CurrentRow.Cells["操作员ID"].Value.ToString());
        }

        #endregion 
    }
}
