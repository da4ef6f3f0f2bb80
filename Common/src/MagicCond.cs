/*
 * Builds one filter-condition row: a column label, an operator combo and a value box. Assigning
 * columnMsg refills the operators and value input type by the column's data type, while is_OR
 * hides the operator and value parts. Hovering the label shows a delete glyph, and a press near
 * its left edge removes and disposes the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class MagicCond : UserControl
    {
        public MagicCond()
        {
            InitializeComponent();
            // Picks "=" from the designer's full nine-item list until columnMsg replaces it.
            cb_符号.SelectedIndex = 0;
        }

        columnMsg _columnMsg;
        public columnMsg columnMsg
        {
            get { return _columnMsg; }
            set
            {
                _columnMsg = value;
                // Runs on every assignment, so the operator selection resets to the first item.
                set控件数据类型();
            }
        }

        private bool _is_OR;
        public bool is_OR
        {
            get { return _is_OR; }
            set
            {
                _is_OR = value;
                // True also resets the label to "条件值"; false leaves the label text as it is.
                set控件_或状态(_is_OR);
            }
        }
        //设置 符号 是否显示
        void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                this.lb_列名.Text = "条件值";
            }
            cb_符号.Visible = !isOR;
            txt_条件值.Visible = !isOR;
            lb_盖住cb.Visible = !isOR;
        }
        //设置 符号 设置
        void set控件数据类型()
        {
            // Types outside the three branches, e.g. bool, leave the list empty with nothing
            // selected and keep the previous input type.
            cb_符号.Items.Clear();
            if (_columnMsg.data_Type == typeof(int) || _columnMsg.data_Type == typeof(long) || _columnMsg.data_Type == typeof(double) || _columnMsg.data_Type == typeof(decimal))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
            }
            else if (_columnMsg.data_Type == typeof(DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            else if (_columnMsg.data_Type == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            if (cb_符号.Items.Count > 0)
                cb_符号.SelectedIndex = 0;
        }

        //经过列名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = true;
        }
        //离开列名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = false;
        }
        //鼠标按下
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The first 16 pixels roughly cover the delete glyph placed at x 3 with width 14.
            if (e.X <= 16)
            {
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // This label sits over the combo's right edge (x 117 to 133), so a press there opens
            // the list.
            this.cb_符号.DroppedDown = true;
        }
    }
}
