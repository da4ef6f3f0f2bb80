/*
 * Shows a dialog where the user picks permission IDs from a checkbox tree of menus and buttons,
 * taking and returning them as a comma-separated string in ids. On load, the incoming string is
 * split into idsList. The full menu table from db_Right is then built into the tree under a fixed
 * root node, and each non-top-level node whose 权限ID is in the list starts checked. OK walks the
 * tree, joins the Tags of checked leaf nodes, writes them back to ids and returns DialogResult.OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace RightManage
{
    public class FrmD_关联功能ID : FrmBaseDialog
    {
        #region 全局变量

        /// <summary>
        /// Comma-separated 权限ID values, read on load and overwritten when OK is pressed with at
        /// least one checked leaf.
        /// </summary>
        private string _ids;

        #endregion
        #region 属性

        public string ids
        {
            get { return _ids; }
            set { _ids = value; }
        }

        #endregion
        /// <summary>
        /// Pieces of ids; setNodeSelectState matches them by exact string equality, so a space
        /// around a comma prevents a match.
        /// </summary>
        private ArrayList idsList;
        private bool isLoaded = false;

        private IContainer components = null;
        private TreeView tree_Menu;

        #region 构造函数

        public FrmD_关联功能ID()
        {
            InitializeComponent();
            idsList = new ArrayList();
        }
        #endregion

        /// <summary>
        /// ids must be non-null before the form loads, since Split is called on it directly.
        /// </summary>
        private void FrmD_关联功能ID_Load(object sender, EventArgs e)
        {
            //加载已选的
            idsList.AddRange(this.ids.Split(new char[] { ',' }));

            //加载菜单按钮
            load_tree_菜单按钮();
            // Nodes[0] is the root "菜单按钮" node added in InitializeComponent; every loaded node
            // hangs under it.
            TreeNode tn = tree_Menu.Nodes[0];
            tn.Expand();
            isLoaded = true;
        }

        #region 加载菜单按钮及对应ID

        /// <summary>
        /// 加载菜单按钮及对应ID
        /// </summary>
        private void load_tree_菜单按钮()
        {
            DataSet ds = new db_Right().SelectAll();

            if (ds == null || ds.Tables[0] == null)
                return;

            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = "上级菜单ID";

            // The view is sorted on 上级菜单ID, which holds the parent's 权限ID; key 0 gives the
            // top-level rows, and CreateTreeNode looks up children by the parent's Tag.
            DataRowView[] drv = dv.FindRows(0);
            if (drv.Length == 0)
                return;

            TreeNode tn;
            foreach (DataRowView drv1 in drv)
            {
                string _tempValue = drv1.Row["菜单标题"].ToString();

                // Rows with these two titles are left out of the tree together with their whole
                // subtree.
                if (_tempValue== "6466" || _tempValue== "6486")
                    continue;

                // Top-level nodes always start unchecked, even when their ID is in ids.
                tn = tree_Menu.Nodes[0].Nodes.Add(drv1.Row["菜单标题"].ToString());
                tn.Tag = drv1.Row["权限ID"].ToString();
                tn.Checked = false;
                CreateTreeNode(dv, tn);
            }

            tree_Menu.Nodes[0].Tag = "Root";
        }
        /// <summary>
        /// 创建子菜单
        /// </summary>
        /// <param name="dv">菜单表</param>
        /// <param name="tnParent">父节点</param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            DataRowView[] drv = dv.FindRows(tnParent.Tag);
            TreeNode tn;

            foreach (DataRowView drv1 in drv)
            {
                // These two titles are hidden only when not running on an Access database.
                if (!global_Set.isAccessDatabase)
                {
                    if (drv1.Row["菜单标题"].ToString() == "隐藏功能1" || drv1.Row["菜单标题"].ToString() == "隐藏功能2")
                        continue;
                }

                tn = tnParent.Nodes.Add(drv1.Row["菜单标题"].ToString());
                tn.Tag = drv1.Row["权限ID"].ToString();

                tn.Checked = this.setNodeSelectState(tn.Tag.ToString());
                // Only the immediate parent is marked; ancestors higher up are not revisited.
                if (tn.Checked && tn.Parent != null && !tn.Parent.Checked)
                    tn.Parent.Checked = true;

                CreateTreeNode(dv, tn);
            }
        }

        private bool setNodeSelectState(string rightid)
        {
            bool check = false;
            foreach (string id in idsList)
            {
                if (id == rightid)
                {
                    check = true;
                    break;
                }
            }

            return check;
        }
        #endregion

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string id = "";//获取选中的节点
            CheckChild(tree_Menu.Nodes[0], ref id);

            if (id.Length == 0)
            {
                this.Close();
            }
            else
            {
                // Leaves "12," then "7," give "7,12,", and cutting at the last comma leaves
                // "7,12".
                id = id.Substring(0, id.LastIndexOf(","));
                this.ids = id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Only checked leaf nodes are collected; checked nodes that have children add nothing.
        /// Each ID is prepended with a trailing comma, so the result runs in reverse tree order.
        /// </summary>
        private void CheckChild(TreeNode tnc, ref string ids)
        {
            if (tnc.Nodes.Count > 0)
            {
                foreach (TreeNode tn in tnc.Nodes)
                {
                    if (tn.Nodes.Count > 0)
                    {
                        CheckChild(tn, ref ids);
                    }
                    else if (tn.Checked)
                    {
                        ids = tn.Tag.ToString() + "," + ids;
                        continue;
                    }
                }
            }
        }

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

        /// <summary>
        /// Adds the tree to the inherited panel_Main, creates the root node that the loader fills,
        /// and wires the OK, Cancel and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("菜单按钮");
            this.tree_Menu = new TreeView();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 289);
            this.panel_Bottom.Size = new Size(516, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(275, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(516, 40);
            this.lb_Caption.Text = "关联功能ID";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(419, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(516, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new Size(516, 333);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new Point(106, 3);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "菜单按钮";
            this.tree_Menu.Nodes.AddRange(new TreeNode[] { treeNode1 });
            this.tree_Menu.Size = new Size(278, 280);
            this.tree_Menu.TabIndex = 14;
            // 
            // FrmD_关联功能ID
            // 
            this.ClientSize = new Size(516, 373);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_关联功能ID";
            this.Text = "关联功能ID";
            this.Load += new EventHandler(this.FrmD_关联功能ID_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
