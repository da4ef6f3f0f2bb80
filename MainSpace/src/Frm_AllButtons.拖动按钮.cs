/*
 * In edit mode, a left-button drag moves pic_Lines with the cursor. Moves over pic_Lines are
 * converted to panel_Main coordinates and passed to the panel handler, so the drag continues while
 * the cursor is over the picture. Both start-coordinate getters return 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// Frm_AllButtons 显示所有按钮
    /// </summary>
    public partial class Frm_AllButtons : Form
    {
        #region 拖动按钮
        // 按钮区域鼠标移动
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode == false)  // 编辑菜单按钮方式
                return;
            if (e.Button == MouseButtons.Left)
            {
                // Subtracting old_x/old_y offsets the picture from the cursor, e.g. e.X=120 with
                // old_x=20 gives Left=100.
                this.pic_Lines.Left = e.X - old_x;
                this.pic_Lines.Top = e.Y - old_y;
            }
        }
        // 线条区域鼠标移动
        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode == false)  // 编辑菜单按钮方式
                return; 
            // e is relative to pic_Lines, so adding its Left/Top gives panel coordinates, e.g. X=5
            // at Left=100 becomes 105.
            MouseEventArgs ne = new MouseEventArgs(e.Button, 1, e.X + this.pic_Lines.Left, e.Y + this.pic_Lines.Top, 1);
            panel_Main_MouseMove(panel_Main, ne);
        }
        #endregion

        /// <summary>
        /// 设置起始坐标(左上角)
        /// </summary>
        public int GetStartX()
        {
            // Always 0, so the start point is the top-left corner.
            int startX = 0;
            return startX;
        }
        /// <summary>
        /// 设置起始坐标(左上角)
        /// </summary>
        public int GetStartY()
        {
            int startY = 0;
            return startY;
        }

    }
}
