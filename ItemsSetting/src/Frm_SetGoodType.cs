/*
 * Manages product categories shown in a tree, letting the user add, edit, delete and reorder them
 * among siblings. Add, edit and delete pass the tree to shared functions that return whether
 * anything changed, and only a true result triggers the product list refresh. Reordering swaps the
 * sort numbers of the selected category and its neighbouring sibling, saves both, and only then
 * moves the nodes in the tree. The tree is filled when the form loads, and Enter anywhere on the
 * form acts like the edit button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;


namespace ItemsSetting
{
    public class Frm_SetGoodType : FrmBaseFrame
    {
        private IContainer components;
        private Panel panel2;
        private ButtonX btn_删除;
        private ButtonX btn_新增子类;
        private ButtonX btn_修改;
        private ButtonX btn_下移;
        private ButtonX btn_上移;
        /// <summary>
        /// Each node used for reordering must carry an o_GoodsType in its Tag; nodes with a null
        /// Tag are skipped.
        /// </summary>
        private GoodsTree tv_商品分类;

        public Frm_SetGoodType()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panel2 = new Panel();
            btn_删除 = new ButtonX();
            btn_新增子类 = new ButtonX();
            btn_下移 = new ButtonX();
            btn_上移 = new ButtonX();
            btn_修改 = new ButtonX();
            tv_商品分类 = new GoodsTree(components);
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();

            panel_Top.Size = new Size(413, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;

            panel_Close.Location = new Point(314, 0);
            panel_Close.Size = new Size(99, 40);

            btn_Close.DialogResult = DialogResult.Cancel;
            btn_Close.Size = new Size(91, 26);

            lb_Caption.Size = new Size(413, 40);
            lb_Caption.Text = "商品分类设置";

            panel_Main.Controls.Add(tv_商品分类);
            panel_Main.Controls.Add(panel2);
            panel_Main.Size = new Size(413, 419);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;

            panel2.Controls.Add(btn_删除);
            panel2.Controls.Add(btn_新增子类);
            panel2.Controls.Add(btn_下移);
            panel2.Controls.Add(btn_上移);
            panel2.Controls.Add(btn_修改);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(314, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(99, 419);
            panel2.TabIndex = 2;

            btn_删除.AccessibleRole = AccessibleRole.PushButton;
            btn_删除.ColorTable = eButtonColor.OrangeWithBackground;
            btn_删除.Location = new Point(7, 64);
            btn_删除.Name = "btn_删除";
            btn_删除.Size = new Size(86, 23);
            btn_删除.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_删除.TabIndex = 0;
            btn_删除.Text = "删除";
            btn_删除.Click += new EventHandler(btn_删除_Click);

            btn_新增子类.AccessibleRole = AccessibleRole.PushButton;
            btn_新增子类.ColorTable = eButtonColor.OrangeWithBackground;
            btn_新增子类.Location = new Point(7, 6);
            btn_新增子类.Name = "btn_新增子类";
            btn_新增子类.Size = new Size(87, 23);
            btn_新增子类.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_新增子类.TabIndex = 0;
            btn_新增子类.Text = "新增分类";
            btn_新增子类.Click += new EventHandler(btn_新增分类_Click);

            btn_下移.AccessibleRole = AccessibleRole.PushButton;
            btn_下移.ColorTable = eButtonColor.OrangeWithBackground;
            btn_下移.Location = new Point(7, 161);
            btn_下移.Name = "btn_下移";
            btn_下移.Size = new Size(86, 23);
            btn_下移.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_下移.TabIndex = 0;
            btn_下移.Text = "下移";
            btn_下移.Click += new EventHandler(btn_下移_Click);

            btn_上移.AccessibleRole = AccessibleRole.PushButton;
            btn_上移.ColorTable = eButtonColor.OrangeWithBackground;
            btn_上移.Location = new Point(7, 132);
            btn_上移.Name = "btn_上移";
            btn_上移.Size = new Size(86, 23);
            btn_上移.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_上移.TabIndex = 0;
            btn_上移.Text = "上移";
            btn_上移.Click += new EventHandler(btn_上移_Click);

            btn_修改.AccessibleRole = AccessibleRole.PushButton;
            btn_修改.ColorTable = eButtonColor.OrangeWithBackground;
            btn_修改.Location = new Point(7, 35);
            btn_修改.Name = "btn_修改";
            btn_修改.Size = new Size(86, 23);
            btn_修改.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_修改.TabIndex = 0;
            btn_修改.Text = "修改";
            btn_修改.Click += new EventHandler(btn_修改_Click);

            tv_商品分类.Dock = DockStyle.Fill;
            tv_商品分类.HideSelection = false;
            tv_商品分类.ItemHeight = 20;
            tv_商品分类.Location = new Point(0, 0);
            tv_商品分类.Name = "tv_商品分类";
            tv_商品分类.Size = new Size(314, 419);
            tv_商品分类.TabIndex = 3;

            ClientSize = new Size(413, 459);
            Name = "Frm_SetGoodType";
            Text = "商品分类设置";
            Load += new EventHandler(Frm_SetGoodType_Load);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void Frm_SetGoodType_Load(object sender, EventArgs e)
        {
            // The tree is filled here, on Load, rather than in the constructor, so the form starts
            // with current categories each time it opens.
            tv_商品分类.Refresh_Tree();
            tv_商品分类.Select();   /*怎么触发TreeView的Focus事件并且让客户看不出来！！select()*/
        }

        /// <summary>
        /// The tree function decides what the new category is added under and reports whether
        /// anything was saved.
        /// </summary>
        private void btn_新增分类_Click(object sender, EventArgs e)
        {
            // Refresh the product list only when the tree function reports a change.
            if (CommonFunction.TypeTree_AddType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();/*一般编辑树节点后，把树引用对象的属性设置为空，定位至商品档案的该类商品。*/ 
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Clicking the button moves focus to it, so focus is handed back to the tree before
            // its selected node is edited.
            tv_商品分类.Select();   /*怎么触发TreeView的Focus事件并且让客户看不出来！！select()*/

            if(CommonFunction.TypeTree_EditType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();/*一般编辑树节点后，把树引用对象的属性设置为空，定位至商品档案的该类商品。*/ 
            }
        }

   
        /// <summary>
        /// Because this runs before the focused control handles the key, Enter on any control of
        /// the form opens the edit rather than reaching that control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) /*支持回车键,触发修改按钮*/
        {
            if (keyData == Keys.Return)
            {
                btn_修改.PerformClick();
                return true;
            }
            // Enter is consumed after the modify click; other keys go to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same pattern as add and edit: the product list is refreshed only when the delete
        /// function reports a change.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            tv_商品分类.Select();   /*怎么触发TreeView的Focus事件并且让客户看不出来！！select()*/
            if(CommonFunction.TypeTree_DeleteType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }
       
        /// <summary>
        /// 移动分类位置
        /// </summary>
        private void btn_上移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("up");
        }

        private void btn_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("down");
        }

        /// <summary>
        /// Any value other than "up" picks the next sibling as the neighbour, but only "down" moves
        /// the nodes afterwards.
        /// </summary>
        private void MoveTypePosition(string Direction)
        {
            TreeNode Node = tv_商品分类.SelectedNode;
            // No selection or a tag-less node ends the move silently, with no message.
            if (Node == null)
            {
                return;
            }
            if (Node.Tag == null)
            {
                return;
            }

            // Tag must hold an o_GoodsType, or the cast throws.
            Parameters.o_GoodsType oGoodsType = (o_GoodsType)Node.Tag;
            TreeNode 相邻分类;
            if (Direction == "up")
            {
                相邻分类 = Node.PrevNode;
            }
            else
            {
                相邻分类 = Node.NextNode;
            }
            // The first sibling has no previous node and the last has no next, so moving past
            // either edge does nothing.
            if (相邻分类 == null)
            {
                return;
            }
            if (相邻分类.Tag == null)
            {
                return;
            }

            o_GoodsType 相邻分类节点对象 = (o_GoodsType)相邻分类.Tag;
            int 本次分类ID = oGoodsType.分类ID;
            // Both categories are read again by ID, so the swap uses stored sort numbers rather
            // than whatever the node tags hold; a missing record stops the move with a message.
            o_GoodsType 本次分类对象 = Parameters.biz_GoodsType.Query_oByID(本次分类ID.ToString());
            if (本次分类对象 == null)
            {
                MessageBox.Show("未找到当前分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int 相邻分类ID = 相邻分类节点对象.分类ID;
            o_GoodsType 相邻分类对象 = Parameters.biz_GoodsType.Query_oByID(相邻分类ID.ToString());
            if (相邻分类对象 == null)
            {
                MessageBox.Show("未找到相邻分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Swap the two sort numbers on the copies just read back by ID, not on the node tags,
            // then save both together. Any non-empty result is an error text; the method returns
            // before the tree is touched, so the tree order stays as it was.
            int xuhao = 相邻分类对象.序号;
            相邻分类对象.序号 = 本次分类对象.序号;
            本次分类对象.序号 = xuhao;
            string result = Parameters.ShangPin.资料.ChangeTypeCode(本次分类对象, 相邻分类对象);
            if (result != "")
            {
                MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The tree order is changed only after the save succeeds. Both branches leave Node
            // selected at its new place.
            TreeNode 父节点 = Node.Parent;
            if (Direction == "up")
            {
                // After Node is removed, the previous sibling keeps its index, so Node is inserted
                // in front of it. With Node at 3 and the sibling at 2, Node goes to 2 and the
                // sibling shifts to 3.
                父节点.Nodes.Remove(Node);
                父节点.Nodes.Insert(相邻分类.Index, Node);
            }
            if (Direction == "down")
            {
                // The neighbour is moved instead of Node, and Node keeps its index, so the
                // neighbour lands in front of it.
                父节点.Nodes.Remove(相邻分类);
                父节点.Nodes.Insert(Node.Index, 相邻分类);
            }
            // Removing Node in the up branch can move the tree's selection away from it, so it is
            // selected again here.
            tv_商品分类.SelectedNode = Node;
            // The product list is refreshed only after both the save and the tree move are done.
            CommonBiz.RefreshTree_SelectGoods();
        }
    }
}
