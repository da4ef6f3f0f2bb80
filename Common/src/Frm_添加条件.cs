/*
 * Shows a small dialog where the user picks a comparison operator and types a value for one
 * column. Assigning DataType calls set控件数据类型, which reloads the operator combo with only the
 * designer items that fit the type and switches the value box between decimal and free input.
 * btn_Ok_Click checks that an operator is chosen and that the value fits the type. On any failure
 * it shows a message and leaves the dialog open; otherwise it sets DialogResult.OK and closes.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar.Rendering;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;
using DevComponents;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// Dialog that collects one column condition: an operator suited to DataType and a value,
    /// checked before closing with OK.
    /// </summary>
    public class Frm_添加条件 : FrmBaseDialog
    {
        public int _iDgv当前列;
        public int _iDgv当前行;
        System.Type _DataType;
        public System.Type DataType
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _DataType; }
            // Assigning DataType rebuilds the operator list and input mode, so set it before the
            // dialog is shown. Any other type leaves the list empty, and OK can then never pass
            // the selection check.
            [MethodImpl(MethodImplOptions.NoInlining)] set { _DataType = value; set控件数据类型(); }
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_添加条件()
        {
            // Creates the controls that the DataType setter later clears and refills. Until
            // DataType is assigned, all nine operators are offered.
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set控件数据类型()
        {
            // The designer fills all nine operators; clearing them first leaves only those valid
            // for the current type.
            cb_符号.Items.Clear();
            // The four numeric types share one operator list. Any type outside these three
            // branches leaves the combo empty.
            if (_DataType == typeof(decimal) || _DataType == typeof(int) || _DataType == typeof(long) || _DataType == typeof(double))
            {
                cb_符号.Items.AddRange(new object[]
                {
                    等于,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于
                });
                // Numeric columns switch the box to decimal input; the designer default is
                // unrestricted.
                txt_条件值.InputType = TextNumBox.enumInputType.小数;
            }
            else if (_DataType == typeof(System.String))
            {
                // Text columns get no ordering operators, only equality and pattern forms.
                cb_符号.Items.AddRange(new object[]
                {
                    等于,
                    不等于,
                    Like,
                    开头,
                    包含
                });
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
            else if (_DataType == typeof(DateTime))
            {
                // Dates take the same comparison operators as numbers.
                cb_符号.Items.AddRange(new object[]
                {
                    等于,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于
                });
                // Dates stay free text here, so their format is only checked when OK is pressed.
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
        }


         [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Without an operator the dialog stays open.
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择符号"); return;
            }
            // This check covers decimal, int and long only. A value such as "12.5" passes for an
            // int column too, because it is parsed as decimal.
            if (_DataType == typeof(decimal) || _DataType == typeof(int) || _DataType == typeof(long))
            {
                try
                {
                    // The parse only validates; a value that does not parse keeps the dialog open.
                    decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("数值转换不正确"); return;
                }
            }
            if (_DataType == typeof(DateTime))
            {
                try
                {
                    // The pattern asks for a four-digit year starting with 19 or 20, then a
                    // two-digit month and a two-digit day, each optionally preceded by one '-' or
                    // '/'.
                    String reg_int = @"^((19|20)[0-9][0-9])[-/]{0,1}([0-1][0-9])[-/]{0,1}([0-3][0-9])$";
                    // The pattern operators replace the date pattern before it is matched.
                    if (format == "包含" || format == "Like" || format == "开头")
                    {
                        reg_int = "";
                    }
                    // Every throw in this block lands in the catch below, which only picks the
                    // message and returns.
                    if (!Regex.IsMatch(txt_条件值.Text, reg_int)) throw new Exception("");
                    // The regex admits impossible values, such as month 13 through [0-1][0-9], so
                    // the parse is what rejects them.
                    DateTime.Parse(txt_条件值.Text);
                    if (format == "包含" || format == "Like" || format == "开头")
                    {
                        if (!txt_条件值.Text.Contains("")) throw new Exception("");
                    }
                    else
                    {
                        if (!txt_条件值.Text.Contains("")) throw new Exception("");
                        // Non-pattern date operators also refuse any value containing a space.
                        if (txt_条件值.Text.Contains(" ")) throw new Exception("");
                    }
                }
                catch
                {
                    // The message depends only on the operator group, not on which check failed.
                    if (format == "包含" || format == "Like" || format == "开头") MessageBox.Show("值中不能含有空格");
                    else MessageBox.Show("数值转换不正确");
                    return;
                }
            }

            // btn_Ok.DialogResult is None in the designer, so the dialog closes only here, after
            // every check has passed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            this.Close();
        }

         [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components may still be null if the designer added nothing that needed it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {            
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.cb_符号 = new Common.MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.Like = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            // 
            // 
            // 
            this.txt_条件值.Border.Class = "";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cb_符号.TabIndex = 7;
            // 
            // 等于
            // 
            this.等于.Text = "=（等于）";
            // 
            // 大于
            // 
            this.大于.Text = ">（大于）";
            // 
            // 大于等于
            // 
            this.大于等于.Text = ">=（大于等于）";
            // 
            // 小于
            // 
            this.小于.Text = "<（小于）";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "<=（小于等于）";
            // 
            // 不等于
            // 
            this.不等于.Text = "!=（不等于）";
            // 
            // Like
            // 
            this.Like.Text = "Like（匹配）";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            // 
            // 
            // 
            this.txt_dgv列名.Border.Class = "";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Name = "Frm_添加条件";
            this.Text = "";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        public Frame.TextNumBox txt_条件值;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem Like;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This box stays hidden and is never read or written after the designer builds it.
        /// </summary>
        public Frame.TextNumBox txt_dgv列名;
        /// <summary>
        /// The date check compares this field with the operator names 包含, Like and 开头. Nothing in
        /// this class fills it from cb_符号, so it holds whatever the caller assigns.
        /// </summary>
        public string format;
    }
}
