/*
 * Shows permission records as a menu tree and a business-rights grid, and lets the user add, edit,
 * delete and re-parent them. Load_AllData fills the shared os1 list through biz_Right.QueryAll.
 * iNowPoint_base is an index into os1.objs; the tree and grid handlers set it through
 * os1.GetIndex, and every action reads it. Context menus from InitMenu_菜单 and double-clicks open
 * Frm_RightManage as a dialog, then Refresh_Data reloads os1 and redraws either the grid or the
 * tree. The tree is rebuilt from db_Right queries: first-level menus under the root, second-level
 * menus below them, and function rights as leaves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Frame;
using Parameters;
using System.Data;

namespace RightManage
{
    public partial class Frm_Right : FrmBaseFrame
    {
        #region 定义
        //业务权限列表
        os_Right os1;

        //菜单树操作
        int iNowPoint_base;
        #endregion

        public Frm_Right()
        {
            // Builds the controls and wires the tree and grid events. The Load handler and all
            // later handlers depend on this having run.
            InitializeComponent();
        }

        /// <summary>
        /// os1 must be loaded before the tree or grid is filled, because selecting a node or row
        /// calls os1.GetIndex. On first load iNowPoint_base still holds its default of 0.
        /// </summary>
        private void Frm_Right_Load(object sender, EventArgs e)
        {
            //初始化DGV
            dgv_业务.AutoGenerateColumns = false;

            this.btn_Close.Visible = false;

            //加载数据
            Load_AllData(this.iNowPoint_base);

            //获取并显示菜单权限
            ShowAll_菜单权限();

            //获取并显示业务权限
            ShowAll_业务权限();

            //展开菜单树第一节点
            tree_菜单.Nodes[0].Tag = "权限类别";
            // The root's Tag "权限类别" marks it as having no row in os1. Every handler that converts
            // a Tag to an id checks for this value first.
            tree_菜单.Nodes[0].Expand();
        }

        #region 查找
        /// <summary>
        /// 查找所有，返回记录数
        /// </summary>
        /// <returns></returns>
        private int Biz_QueryAll()
        {
            //查询数据
            this.os1 = biz_Right.QueryAll();

            //判断
            if (os1 == null || !os1.isValid)
            {
                // With no valid result the grid is unbound and 0 is returned, which Load_AllData
                // treats as the empty case.
                dgv_业务.DataSource = null;
                return 0;
            }
            // This count is the upper bound that Load_AllData clamps iNowPoint_base against.
            return os1.objs.Length;
        }
        #endregion

        /// <summary>
        /// Deletes the right at iNowPoint_base and returns whether biz_Right.Delete succeeded. The
        /// business-right check comes first, so a grid selection never reaches the tree checks
        /// below.
        /// </summary>
        private bool Delete()
        {
            int r;

            //业务权限直接删除
            if (this.os1.objs[this.iNowPoint_base].权限类别 == "业务权限")
            {
                // biz_Right.Delete takes the id as a string.
                r = this.os1.objs[this.iNowPoint_base].权限ID;
                return biz_Right.Delete(r.ToString());
            }

            //根节点不能删除
            if (this.tree_菜单.Nodes[0].IsSelected)
            {
                // The root is refused even though iNowPoint_base may point at some row of os1.
                MessageBox.Show("根节点不能删除！");
                return false;
            }

            //有子节点时不能删除
            if (this.tree_菜单.SelectedNode.Nodes.Count > 0)
            {
                // Children here are tree nodes, which include function-right leaves, so a menu
                // with functions under it must be emptied first.
                MessageBox.Show("请先删除子节点！");
                return false;
            }

            // Reached only for tree nodes other than the root that have no children.
            r = this.os1.objs[this.iNowPoint_base].权限ID;
            return biz_Right.Delete(r.ToString());
        }

        #region 显示
        /// <summary>
        /// 查询并显示业务权限
        /// </summary>
        private void ShowAll_业务权限()
        {
            //查询数据
            os_Right oRight = biz_Right.QueryByCond("业务权限", "");

            // Keeps only the designer's two columns, which bind by DataPropertyName to 业务权限名称 and
            // the hidden 权限ID.
            this.dgv_业务.AutoGenerateColumns = false;

            //判断
            if (oRight == null)
            {
                // A null result clears the grid rather than leaving stale rows.
                this.dgv_业务.DataSource = null;
                return;
            }

            if (!oRight.isValid)
            {
                this.dgv_业务.DataSource = null;
                return;
            }

            //显示
            this.dgv_业务.DataSource = oRight.objs;
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="tnParent"></param>
        private void DeleteAllTree(TreeNode tnParent)
        {
            // Walks backward because each recursive call may remove the child it visits. Walking
            // forward would shift indices and skip siblings.
            for (int i = tnParent.Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode tn = tnParent.Nodes[i];
                DeleteAllTree(tn);
            }

            //根节点保留
            if (tnParent.Text.IndexOf("菜单权限") < 0)
            {
                // Every node whose text lacks "菜单权限" is removed. The root, titled "菜单权限",
                // survives, and so would any child whose title contains that text.
                tnParent.Remove();
            }
        }

        /// <summary>
        /// 查询并显示菜单权限
        /// </summary>
        private void ShowAll_菜单权限()
        {
            // Rebuilds the whole menu tree from scratch on each call.
            DataView dv = null;
            DataRowView[] drvs;
            TreeNode tnParent;

            //树节点清除
            DeleteAllTree(tree_菜单.Nodes[0]);

            //查询数据
            db_Right dbRight = new db_Right();
            // Only rows of type 菜单权限 feed the two menu levels; function rights are queried
            // separately per node.
            DataSet ds = dbRight.SelectByType("菜单权限");

            //判断
            if (ds == null || ds.Tables[0] == null)
                return;

            //获取主视图并排序
            dv = ds.Tables[0].DefaultView;
            // FindRows searches on the sort key, so the view must be sorted on 上级菜单ID before any
            // lookup. FindRows(0) then returns the first-level menus.
            dv.Sort = "上级菜单ID";

            //应用到树
            //小1：获取第一级菜单
            //小2：添加到根节点下，并挂上权限ID
            //小3：添加下一级节点
            drvs = dv.FindRows(0);
            // Each first-level menu gets its 权限ID as a string Tag. CreateTreeNode uses that Tag as
            // the lookup key for its children.
            foreach (DataRowView drv in drvs)
            {
                tnParent = tree_菜单.Nodes[0].Nodes.Add(drv.Row["菜单标题"].ToString());
                tnParent.Tag = drv.Row["权限ID"].ToString();
                this.CreateTreeNode(dv, tnParent);
            }
        }

        /// <summary>
        /// 创建节点
        /// </summary>
        /// <param name="dv">包含创建节点的数据源</param>
        /// <param name="tnParent">父节点</param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // Children are the rows whose 上级菜单ID equals the parent's Tag, which is the parent's
            // 权限ID. Only two menu levels are built, and function rights are hung under the second
            // level.
            DataRowView[] drvs = dv.FindRows(tnParent.Tag);
            // Second-level nodes also get the 权限ID string Tag, so function rights can be found
            // under them.
            TreeNode tn;
            foreach (DataRowView drv in drvs)
            {
                tn = tnParent.Nodes.Add(drv.Row["菜单标题"].ToString());
                tn.Tag = drv.Row["权限ID"].ToString();
                this.CreateTreeNodeBy(tn);
            }
        }

        /// <summary>
        /// Adds function rights as leaves under one second-level menu. It runs a fresh 功能 query for
        /// every second-level node it is called for.
        /// </summary>
        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            db_Right dbRight = new db_Right();
            DataSet ds = dbRight.SelectByType("功能");
            DataView dv = null;
            DataRowView[] drvs;

            if (ds == null || ds.Tables[0] == null)
                return;

            //获取主视图
            dv = ds.Tables[0].DefaultView;
            // The sort on 上级菜单ID is needed before FindRows, just as in ShowAll_菜单权限.
            dv.Sort = "上级菜单ID";

            //添加节点开始
            drvs = dv.FindRows(tnParent.Tag);
            foreach (DataRowView drv in drvs)
            {
                // Leaves are labelled with 业务权限名称 rather than 菜单标题.
                TreeNode tn = tnParent.Nodes.Add(drv.Row["业务权限名称"].ToString());
                tn.Tag = drv.Row["权限ID"].ToString();
            }
        }
        #endregion

        #region tree_菜单_AfterSelect
        /// <summary>
        /// AfterSelect事件来记录当前操作（选择）节点信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_菜单_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root's Tag is not an id, so the current index is left as it was.
            if ((string)e.Node.Tag == "权限类别") return;

            // Tags hold 权限ID strings; the conversion turns them into the id that os1.GetIndex maps
            // to a position in os1.objs.
            int menu_id = Frame.DataType.int_from_obj((string)e.Node.Tag);
            this.iNowPoint_base = os1.GetIndex(menu_id);
        }

        private void tree_菜单_Enter(object sender, EventArgs e)
        {
            // Re-syncs iNowPoint_base when focus returns to the tree, since grid clicks may have
            // pointed it at a business right.
            if (this.tree_菜单.SelectedNode != null)
            {
                //当前节点位于权限类别节点上时，不更新当前关键字
                if ((string)this.tree_菜单.SelectedNode.Tag != "权限类别")
                {
                    int menu_id = Frame.DataType.int_from_obj((string)this.tree_菜单.SelectedNode.Tag);
                    this.iNowPoint_base = os1.GetIndex(menu_id);
                }
            }
        }

        /// <summary>
        /// DragDrop事件来处理拖动到目标节点之后的业务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_菜单_DragDrop(object sender, DragEventArgs e)
        {
            ///小１：判断当前拖动目标是否是指定节点
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                // Only a dragged TreeNode, as passed by tree_菜单_ItemDrag, is accepted.
                MessageBox.Show("拖动的数据无效！");
                return;
            }

            ///小２：获取拖动目标节点(TreeNode)
            TreeNode tmpNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

            ///小３：获得当前鼠标位置下的节点
            TreeNode distinNode;
            // e.X and e.Y are screen coordinates, so they are converted to client coordinates
            // before GetNodeAt.
            Point pt = new Point(e.X, e.Y);
            pt = ((TreeView)sender).PointToClient(pt);
            distinNode = ((TreeView)sender).GetNodeAt(pt);
            // Dropping on empty space does nothing.
            if (distinNode == null) return;

            ///小４：比较两节点
            ////目标节点有上级菜单时，以上级菜单为目标
            ////来源节点已是目标的子权限或为第一级菜单时，不移动
            Parameters.o_Right oDrag = biz_Right.Query_oByID((string)tmpNode.Tag);
            Parameters.o_Right oDist = biz_Right.Query_oByID((string)distinNode.Tag);

            // The target is lifted one level. For example, dropping onto a second-level menu whose
            // 上级菜单ID is 12 makes right 12 the new parent.
            if (oDist != null && oDist.上级菜单ID != 0)
            {
                int iParent = oDist.上级菜单ID;
                oDist = biz_Right.Query_oByID(iParent.ToString());
            }

            if (oDrag == null) return;
            if (oDist == null) return;

            // The dragged menu is already a child of the target.
            if (oDrag.上级菜单ID == oDist.权限ID) return;

            // First-level menus, whose 上级菜单ID is 0, are never moved.
            if (oDrag.上级菜单ID == 0) return;

            string[] strChange = new string[5];
            strChange[0] = "将菜单权限：";
            strChange[1] = oDrag.菜单标题;
            strChange[2] = "\n设置为＜＜";
            strChange[3] = oDist.菜单标题;
            strChange[4] = "＞＞的子权限";
            string str = string.Concat(strChange);

            if (MessageBox.Show(str, "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The moved right also takes the target's 按钮分类 along with its new parent.
            oDrag.上级菜单ID = oDist.权限ID;
            oDrag.按钮分类 = oDist.按钮分类;
            if (biz_Right.Modify(oDrag))
            {
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("设置失败！");
            }

            // The tree is rebuilt whether the save succeeded or failed.
            this.ShowAll_菜单权限();
        }
        #endregion

        #region tree_菜单_ItemDrag
        /// <summary>
        /// 用鼠标左键hold住拖动Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_菜单_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode tn;
            tn = e.Item as System.Windows.Forms.TreeNode;
            if (tn != null)
            {
                // The root has no Parent and cannot be dragged.
                if (tn.Parent == null)
                {
                    return;
                }
                // The loop body runs at most once because of the break, so only a left-button drag
                // starts DoDragDrop.
                while (e.Button == MouseButtons.Left)
                {
                    // The TreeNode is the drag data that tree_菜单_DragDrop reads back under the
                    // "System.Windows.Forms.TreeNode" format.
                    this.DoDragDrop(e.Item, DragDropEffects.Move);
                    break;
                }
            }
        }

        private void tree_菜单_DragEnter(object sender, DragEventArgs e)
        {
    	    // The tree accepts a move anywhere. Whether the drop is valid is decided only in
    	    // tree_菜单_DragDrop.
    	    e.Effect = DragDropEffects.Move;
        }

        private void tree_菜单_DragOver(object sender, DragEventArgs e)
        {
            // The effect is set again on every DragOver so the move cursor stays while hovering.
            e.Effect = DragDropEffects.Move;
        }
        #endregion

        #region 菜单权限
        /// <summary>
        /// Rebuilds the context menu for the right at iNowPoint_base. Is_业务 is true when the menu
        /// comes from the grid and false from the tree.
        /// </summary>
        private void InitMenu_菜单(bool Is_业务)
        {
            Menu_菜单.Items.Clear();

            // A negative index leaves the menu empty.
            if (this.iNowPoint_base < 0) return;

            // The Click handlers later tell these items apart by Text, so the texts chosen below
            // decide the action.
            ToolStripMenuItem t_菜单新增 = null;
            ToolStripMenuItem t_同级新增 = null;
            ToolStripMenuItem t_菜单修改 = null;
            ToolStripMenuItem t_菜单删除 = null;

            //新增
            if (this.os1.objs[this.iNowPoint_base].权限类别 != "功能"
                || (string)this.tree_菜单.SelectedNode.Tag == "权限类别")
            {
                t_菜单新增 = new ToolStripMenuItem();
                t_菜单新增.Name = "t_菜单新增";
                t_菜单新增.Size = new System.Drawing.Size(148, 22);
                t_菜单新增.Text = "菜单新增";

                // The add item is offered when the right is not a 功能, or when the root is
                // selected.
                if (this.os1.objs[this.iNowPoint_base].权限类别 == "菜单权限" || !Is_业务)
                {
                    if ((string)this.tree_菜单.SelectedNode.Tag == "权限类别")
                    {
                        // On the root, iNowPoint_base was set to 0 by tree_菜单_NodeMouseClick, but
                        // the Tag test decides the text.
                        t_菜单新增.Text = "新增权限类别";
                    }
                    else if (this.os1.objs[this.iNowPoint_base].上级菜单ID == 0
                        && this.os1.objs[this.iNowPoint_base].权限类别 == "业务权限")
                    {
                        // A top-level business right, with 上级菜单ID 0, gets this text.
                        t_菜单新增.Text = "新增业务权限";
                    }
                    else
                    {
                        t_菜单新增.Text = "新增子菜单";

                        if (!Is_业务)
                        {
                            // The sibling item exists only in the tree menu and reuses the add
                            // handler.
                            t_同级新增 = new ToolStripMenuItem();
                            t_同级新增.Name = "t_同级新增";
                            t_同级新增.Size = new System.Drawing.Size(148, 22);
                            t_同级新增.Text = "新增同级菜单";
                            t_同级新增.Tag = "菜单项";
                            t_同级新增.Click += new EventHandler(MenuItem_菜单新增_Click);
                        }
                    }
                }

                // The add item's Tag is "新增", while the modify and sibling items carry "菜单项".
                t_菜单新增.Tag = "新增";
                t_菜单新增.Click += new EventHandler(MenuItem_菜单新增_Click);
                Menu_菜单.Items.Add(t_菜单新增);

                if (t_同级新增 != null)
                    Menu_菜单.Items.Add(t_同级新增);
            }

            //权限类别节点只允许新增
            if (this.tree_菜单.SelectedNode != null
                && (string)this.tree_菜单.SelectedNode.Tag == "权限类别"
                && !Is_业务)
                return;

            //修改
            t_菜单修改 = new ToolStripMenuItem();
            // Tracing a function leaf: no add item, then 功能修改 and 功能删除. The 功能 check below
            // overrides the grid wording.
            t_菜单修改.Name = "t_菜单修改";
            t_菜单修改.Size = new System.Drawing.Size(148, 22);
            t_菜单修改.Text = "菜单修改";
            if (Is_业务)
                t_菜单修改.Text = "业务权限修改";
            if (this.os1.objs[this.iNowPoint_base].权限类别 == "功能")
                t_菜单修改.Text = "功能修改";
            t_菜单修改.Tag = "菜单项";
            t_菜单修改.Click += new EventHandler(MenuItem_菜单修改_Click);
            Menu_菜单.Items.Add(t_菜单修改);

            //删除
            t_菜单删除 = new ToolStripMenuItem();
            // The delete item follows the same text rules as the modify item.
            t_菜单删除.Name = "t_菜单删除";
            t_菜单删除.Size = new System.Drawing.Size(148, 22);
            t_菜单删除.Text = "删除";
            if (Is_业务)
                t_菜单删除.Text = "业务权限删除";
            if (this.os1.objs[this.iNowPoint_base].权限类别 == "功能")
                t_菜单删除.Text = "功能删除";
            t_菜单删除.Tag = "删除";
            t_菜单删除.Click += new EventHandler(MenuItem_菜单删除_Click);
            Menu_菜单.Items.Add(t_菜单删除);
        }

        /// <summary>
        /// 菜单：新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_菜单新增_Click(object sender, EventArgs e)
        {
            // oRight is the same object held in os1.objs, so changes made here or in the dialog
            // touch the loaded list.
            Parameters.o_Right oRight = this.os1.objs[this.iNowPoint_base];
            // Saved so a cancelled sibling add can restore the id that is cleared below.
            int iOldID = oRight != null ? oRight.权限ID : 0;
            string operate = "创建菜单权限";
            ToolStripMenuItem tmi = null;
            Frm_RightManage frm = null;

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                tmi = (ToolStripMenuItem)sender;

                if (tmi.Text == "新增权限类别")
                {
                    // A new category is opened with no source right.
                    oRight = null;
                }
                else if (tmi.Text == "新增同级菜单")
                {
                    // Clearing 权限ID on the shared object tells the dialog to create a sibling. It
                    // is put back on cancel, and on OK the reload replaces the object anyway.
                    oRight.权限ID = 0;
                    operate = "创建同级菜单权限";
                }
            }

            frm = new Frm_RightManage();

            frm.oRight = oRight;
            frm.str_Operate = operate;
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK && oRight != null)
                oRight.权限ID = iOldID;

            if (frm.DialogResult == DialogResult.OK)
            {
                // A new category, where oRight is null, or a menu right redraws the tree; other
                // kinds redraw the grid.
                Refresh_Data(oRight != null && oRight.权限类别 != "菜单权限");
            }
        }

   
        /// <summary>
        /// 菜单：修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_菜单修改_Click(object sender, EventArgs e)
        {
            Do_修改操作();
        }


        /// <summary>
        /// Shared by the modify menu item and both double-click handlers. Each sets iNowPoint_base
        /// before calling it.
        /// </summary>
        private void Do_修改操作()
        {
            Frm_RightManage frm;

            frm = new Frm_RightManage();

            frm.oRight = this.os1.objs[this.iNowPoint_base];
            frm.str_Operate = "修改";
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // The argument reads os1 before Refresh_Data reloads it.
                Refresh_Data(this.os1.objs[this.iNowPoint_base].权限类别 == "业务权限");
            }
        }

        /// <summary>
        /// 菜单：删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_菜单删除_Click(object sender, EventArgs e)
        {
            // Cancelling the prompt or a refused delete leaves both views untouched.
            if (MessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            if (!Delete()) return;
            // The argument reads the old os1 before Refresh_Data reloads it, so the kind of the
            // deleted right picks which view redraws.
            Refresh_Data(this.os1.objs[this.iNowPoint_base].权限类别 == "业务权限");
        }

        /// <summary>
        /// Reloads os1 while keeping iNowPoint_base, which Load_AllData clamps, then redraws only
        /// the grid or only the tree.
        /// </summary>
        private void Refresh_Data(bool Is_业务)
        {
            //重新加载数据
            Load_AllData(this.iNowPoint_base);

            if (Is_业务)
            {
                //刷新业务权限
                ShowAll_业务权限();
            } 
            else
            {
                //刷新菜单权限节点
                ShowAll_菜单权限();
            }
        }
        #endregion

        #region 鼠标点击操作
        private void tree_菜单_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click does not select a node by itself, so the selection is set explicitly
            // below.
            if (e.Button != MouseButtons.Right) return;

            if (e.Node == null) return;

            // Setting SelectedNode raises AfterSelect when the node changes, which updates
            // iNowPoint_base before the menu is built.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);

            if ((string)tree_菜单.SelectedNode.Tag == "权限类别")
            {
                // The root has no os1 row. Using 0 lets InitMenu_菜单 pass its negative-index check.
                this.iNowPoint_base = 0;
            }

            //创建关联的右键菜单
            this.InitMenu_菜单(false);
            // Control.MousePosition is already in screen coordinates.
            this.Menu_菜单.Show(Control.MousePosition);
        }

        private void dgv_业务_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the header row, index -1, is ignored.
                if (e.RowIndex < 0) return;

                // The clicked row is made current so later actions apply to it.
                dgv_业务.Rows[e.RowIndex].Selected = true;
                this.dgv_业务.CurrentCell = this.dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgv_业务.Focus();

                // The hidden 权限ID column supplies the id that os1.GetIndex maps to a position.
                int id = Frame.DataType.int_from_obj(this.dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value);
                this.iNowPoint_base = os1.GetIndex(id);

                // Is_业务 true selects the business-right wording in the menu.
                this.InitMenu_菜单(true);
                this.Menu_菜单.Show(Control.MousePosition);
            }
        }

        private void dgv_业务_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks, index -1, are ignored.
            if (e.RowIndex >= 0)
            {
                dgv_业务.Rows[e.RowIndex].Selected = true;
                this.dgv_业务.CurrentCell = this.dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgv_业务.Focus();

                int id = Frame.DataType.int_from_obj(this.dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value);
                this.iNowPoint_base = os1.GetIndex(id);
                // Opens the edit dialog for the double-clicked business right.
                this.Do_修改操作();
            }
        }


        private void tree_菜单_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null) return;

            //权限类别节点不可修改
            if ((string)e.Node.Tag == "权限类别") return;

            // Selecting the node raises AfterSelect, which points iNowPoint_base at it before
            // editing.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);

            Do_修改操作();
        }
        #endregion

        #region preformLoad  
        /// <summary>
        /// Reloads os1 and clamps iPoint into iNowPoint_base. With 5 records: 7 gives 4, 2 stays 2,
        /// -1 gives 4 (the last record), and -3 gives 0.
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            //获取记录数
            int iCount = this.Biz_QueryAll();

            //无数据情况
            if (iCount < 1)
            {
                // With no records iNowPoint_base keeps its old value.
                this.txt_合计.Text = "保存数据：0";
                return;
            }

            //有记录，快显
            if (iPoint != -1)
                if (iPoint >= iCount)
                    iNowPoint_base = iCount - 1;
                else
                    if (iPoint >= -1)
                        iNowPoint_base = iPoint;
                    else
                        iNowPoint_base = 0;
            else
                iNowPoint_base = iCount - 1;

            //合计
            this.txt_合计.Text = "总计记录数：" + iCount.ToString() + "条";
        }
        #endregion
    }
}
