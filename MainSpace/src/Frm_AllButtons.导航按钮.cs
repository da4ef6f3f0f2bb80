/*
 * This WinForms form drives a navigation strip of LabelX items in panel_Nav. Selecting an item, by
 * click or through Change_导航主按钮 and firstBtnClick, ends in btn_ItemSet_Click. That method shows
 * only the MyButton controls in panel_Main whose Name starts with the item's Tag, swaps the flow
 * image and restyles the label tracked in lbCur. When isEditMode is set, buttons can be dragged
 * and highlighted and panel_Main supports rubber-band selection through pic_Lines. The mouse
 * handlers share old_x and old_y between press, move and release.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;


namespace MainSpace
{
    public partial class Frm_AllButtons:Form
    {
        public Frm_AllButtons()
        {
            lst_QQ = new List<string>();
            InitializeComponent();
        }

        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            bw_Main.RunWorkerAsync();
        }

        public void firstBtnClick()
        {
            if (panel_Nav.Controls.Count < 2)
            {
                return;
            }
            // This takes the first control in the collection and leaves _OrderNumber unchanged.
            Control c = panel_Nav.Controls[0];
            if (c.Visible && c.GetType() == typeof(LabelX))
            {
                this.btn_ItemSet_Click(c, EventArgs.Empty);
            }
        }
        public void Change_导航主按钮(bool NextOrUp)
        {
            if (panel_Nav.Controls.Count < 2)
            {
                return;
            }
            if (NextOrUp)//下一个
            {
                // Stepping stops at the ends and never wraps: with 5 controls and _OrderNumber 4,
                // 5 < 5 is false, so the method returns.
                if (_OrderNumber + 1 < panel_Nav.Controls.Count)
                {
                    _OrderNumber++;
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (_OrderNumber - 1 < 0)
                {
                    return;
                }
                _OrderNumber--;
            }
            Control ctrl = panel_Nav.Controls[_OrderNumber];
            // If the target is hidden or is not a LabelX, the index has still moved but nothing is
            // selected.
            if (ctrl.Visible && ctrl.GetType() == typeof(LabelX))
            {
                this.btn_ItemSet_Click(ctrl, EventArgs.Empty);
            }
        }
        #region 显示/隐藏 界面按钮

        public void btn_ItemSet_Click(object sender, EventArgs e)
        {
            LabelX lb = (LabelX)sender;
            string tag = (string)lb.Tag;
            // The "期初建账" tag shows its own panel in place of the flow image.
            if (tag == "期初建账")
            {
                this.panel_期初建账.Visible = true;
                this.pic_流程图.Visible = false;
            }
            else
            {
                this.panel_期初建账.Visible = false;
                this.pic_流程图.Visible = true;
            }
            foreach (Control ctrl in panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(MyButton))
                {
                    continue;
                }
                // A button stays visible only when its Name ("<section>|<right ID>") starts with
                // the section tag followed by "|".
                ctrl.Visible = ctrl.Name.StartsWith(tag + "|");
            }

            // The image is looked up by the label's Name; ResourceManager.GetObject returns null
            // when there is no such resource, which clears the picture.
            pic_流程图.Image = (Image)Properties.Resources.ResourceManager.GetObject(lb.Name);
            // Each BringToFront goes on top of the previous one, so panel_期初建账 ends topmost, then
            // pic_流程图, then pic_Lines.
            this.pic_Lines.BringToFront();
            this.pic_流程图.BringToFront();
            this.panel_期初建账.BringToFront();
            // This restores the previously selected label's plain style; lbCur is null before the
            // first selection.
            if (this.lbCur != null)
            {
                lbCur.BackgroundStyle.BorderWidth = 0;
                lbCur.BackgroundStyle.BackColor = Color.Transparent;
                lbCur.BackgroundStyle.BackColor2 = Color.Transparent;
                lbCur.Font = new Font("宋体", 12);
                lbCur.ForeColor = Color.Black;
            }
            // The selected look is a white gradient, with alpha going from 197 down to 81.
            lb.BackgroundStyle.BackColor = Color.FromArgb(197, 255, 255, 255);
            lb.BackgroundStyle.BackColor2 = Color.FromArgb(81, 255, 255, 255);
            lb.ForeColor = Color.FromArgb(74, 93, 143);
            lb.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lbCur = lb;
        }
        public void btn_Nav_MouseEnter(object sender, EventArgs e)
        {
            LabelX lb = (LabelX)sender;
            // Hover styling is skipped for the selected label so its highlight is not overwritten.
            if (this.lbCur == lb)
            {
                return;
            }
            lb.BackgroundStyle.BorderColor = Color.FromArgb(168, 255, 255, 255);
            lb.BackgroundStyle.BorderWidth = 1;
            lb.BackgroundStyle.Border = eStyleBorderType.Solid;
            lb.BackgroundStyle.BackColor = Color.Transparent;
            lb.BackgroundStyle.BackColor2 = Color.Transparent;
            lb.Font = new Font("宋体", 12);
            lb.ForeColor = Color.Blue;
        }
        public void btn_Nav_MouseLeave(object sender, EventArgs e)
        {
            LabelX lb = (LabelX)sender;
            if (lbCur == lb)
            {
                return;
            }
            // Only the border, font and colour are reset; the transparent background set on enter
            // stays.
            lb.BackgroundStyle.BorderWidth = 0;
            lb.Font = new Font("宋体", 12);
            lb.ForeColor = Color.Black;
        }
        #endregion
        #region 按钮拖动

        public void button_MouseMove(object sender, MouseEventArgs e)
        {

            if (isEditMode == false)
            {
                return;

            }
            if (e.Button != MouseButtons.Left)
            {
                return;

            }
            {
                MyButton mb = (MyButton)sender;
                // e.X and e.Y are relative to the button, and old_x/old_y hold the grab point from
                // mouse-down, so the difference is the move. For example, grabbed at x=10 and now
                // at x=14, Left grows by 4. The grab offset then stays constant as the button
                // follows.
                mb.Left += e.X - old_x;
                mb.Top += e.Y - old_y;

            }
        }
        public void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (isEditMode == false)
            {
                return;

            }
            // The grab point is stored for any mouse button before the right-button check, so a
            // later left drag uses it.
            old_x = e.X;
            old_y = e.Y;
            if (e.Button != MouseButtons.Right)
            {
                return;

            }

            MyButton mb = (MyButton)sender;
            // A right press toggles the button between transparent and the selection colour.
            if (mb.BackColor == Color.Transparent)
            {
                mb.BackColor = Color.FromArgb(194, 217, 247);
            }
            else
            {
                mb.BackColor = Color.Transparent;
            }
        }
        #endregion
        #region 显示辅助线
        private void panel_Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (isEditMode == false)
            {
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Here old_x/old_y record the marquee start in panel coordinates. pic_Lines is placed
            // at that point with zero size.
            old_x = e.X;
            old_y = e.Y;
            pic_Lines.Left = old_x;
            pic_Lines.Top = old_y;
            pic_Lines.Width = 0;
            pic_Lines.Height = 0;
            pic_Lines.Visible = true;

        }

        private void panel_Main_MouseUp(object sender, MouseEventArgs e)
        {

            if (isEditMode == false)
            {
                return;
            }
            #region 右键 取消选中
            // A right release clears the highlight on visible buttons only.
            if (e.Button == MouseButtons.Right)
            {
                foreach (Control ctrl in this.panel_Main.Controls)
                {
                    if (ctrl.GetType() != typeof(MyButton))
                    {
                        continue;
                    }
                    if (ctrl.Visible == false)
                    {
                        continue;
                    }
                    ctrl.BackColor = Color.Transparent;
                }
            }
            #endregion
            #region 左键 框选
            if (e.Button == MouseButtons.Left)
            {
                foreach (Control ctrl in this.panel_Main.Controls)
                {
                    if (ctrl.GetType() != typeof(MyButton))
                    {
                        continue;
                    }
                    // A button is selected only when its top-left corner lies strictly inside the
                    // box from the press point to the release point. Pressing at (10,10) and
                    // releasing at (200,100) selects a button at (50,40) but not one at (10,40).
                    // Dragging up or left makes an empty box, so every button is cleared.
                    if (ctrl.Left <= old_x || ctrl.Top <= old_y || ctrl.Left >= e.X || ctrl.Top >= e.Y || ctrl.Visible == false)
                    {
                        ctrl.BackColor = Color.Transparent;
                        continue;
                    }
                    ctrl.BackColor = Color.FromArgb(194, 217, 247);
                }
            }
            #endregion
            // The marquee is hidden and the shared start point is reset to 0.
            pic_Lines.Visible = false;
            old_x = 0;
            old_y = 0;
        }
        #endregion

    }
}
