/*
 * Lets the user edit the title, header text, footer text and two font sizes used when a list is
 * printed. The caller sets the public fields, then shows the dialog. Load copies the fields into
 * the text boxes. OK copies the edited text back and parses the two font sizes with
 * DataType.strToInt. The auto column width choice is never copied to a field; callers read it from
 * the public checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Frame
{
    /// <summary>
    /// 列表打印设置窗体
    /// </summary>
    public class FrmD_打印设置 : FrmBaseDialog
    {
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string TheTitleText;
        /// <summary>
        /// 表格头部标题
        /// </summary>
        public string TheHeaderText;
        /// <summary>
        /// 结尾标题
        /// </summary>
        public string TheEndText;
        /// <summary>
        /// 表格字号
        /// </summary>
        public int int_表格字号;
        /// <summary>
        /// 标题字号
        /// </summary>
        public int int_标题字号;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Prompt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The three text boxes use input type 不限制 and take free text. The two font-size boxes use
        /// 整数 with AllowNegative false.
        /// </summary>
        private TextNumBox txt_表格前文字;
        private TextNumBox txt_窗口标题;
        private TextNumBox txt_表格后文字;
        /// <summary>
        /// Public with no matching field: callers read the check state straight from the control.
        /// It starts checked.
        /// </summary>
        public System.Windows.Forms.CheckBox cb_自动调整列宽;
        private TextNumBox txt_标题字号;
        private System.Windows.Forms.Label label3;
        private TextNumBox txt_表格字号;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Until the caller assigns them, the text fields are null and the sizes are 0, so Load
        /// shows "0" in both size boxes.
        /// </summary>
        public FrmD_打印设置()
        {
            // Builds the controls and wires the Load, OK click and KeyDown handlers, so it must
            // run before the form is shown.
            InitializeComponent();
        }
        #region 窗体、控件事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_打印设置_Load(object sender, EventArgs e)
        {
            //上
            txt_窗口标题.Text = this.TheTitleText;
            //中
            txt_表格前文字.Text = this.TheHeaderText;
            //中
            txt_表格后文字.Text = this.TheEndText;
            //下
            txt_表格字号.Text = this.int_表格字号.ToString ();
            //下
            txt_标题字号.Text = this.int_标题字号.ToString();
            // Selecting the whole title lets typing replace it instead of appending.
            txt_窗口标题.SelectAll();
        }
        /// <summary>
        /// 确定按钮点击
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //上
            TheTitleText = txt_窗口标题.Text;
            //中
            TheHeaderText = txt_表格前文字.Text;
            //中
            TheEndText = txt_表格后文字.Text;
            //下
            int_表格字号 = DataType.strToInt(txt_表格字号.Text);
            //下
            int_标题字号 = DataType.strToInt(txt_标题字号.Text);
            // The public fields are written only here, so on Cancel the caller keeps the values it
            // passed in.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消按钮点击
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back, so the caller should read the fields only after
            // DialogResult.OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 表格后文字按键
        /// </summary>
        private void txt_表格后文字_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return confirms; other keys reach the box as usual.
            if (e.KeyCode == Keys.Return)
            {
                // AcceptButton is null, so Enter in this last box is what confirms. PerformClick
                // runs btn_Ok_Click, so the fields are copied back exactly as on a mouse click.
                this.btn_Ok.PerformClick();
            }
        }
        #endregion
        #region Win 窗体设计器生成的代码
        /// <summary>
        /// Releases the designer container when disposing, then lets the base dialog release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds this dialog's labels and boxes to panel_Main and resizes the inherited panels.
        /// Layout stays suspended until all edits are done, so it is recalculated once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_窗口标题 = new Frame.TextNumBox();
            this.txt_表格前文字 = new Frame.TextNumBox();
            this.txt_表格后文字 = new Frame.TextNumBox();
            this.cb_自动调整列宽 = new System.Windows.Forms.CheckBox();
            this.txt_标题字号 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_表格字号 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 177);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-39, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            this.lb_Caption.Text = "列表打印设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_标题字号);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_表格字号);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_自动调整列宽);
            this.panel_Main.Controls.Add(this.txt_表格后文字);
            this.panel_Main.Controls.Add(this.txt_表格前文字);
            this.panel_Main.Controls.Add(this.txt_窗口标题);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 221);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_窗口标题, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格前文字, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格后文字, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_自动调整列宽, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格字号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_标题字号, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(41, 37);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(77, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "标题可为空";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "表格前文字:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "表格后文字:";
            // 
            // txt_窗口标题
            // 
            this.txt_窗口标题.allowDown = true;
            this.txt_窗口标题.allowEnter = true;
            this.txt_窗口标题.AllowNegative = true;
            this.txt_窗口标题.allowUp = true;
            this.txt_窗口标题.Border.Class = "TextBoxBorder";
            this.txt_窗口标题.DecimalPlaces = 0;
            this.txt_窗口标题.FocusHighlightEnabled = true;
            this.txt_窗口标题.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_窗口标题.Location = new System.Drawing.Point(109, 33);
            this.txt_窗口标题.Name = "txt_窗口标题";
            this.txt_窗口标题.Size = new System.Drawing.Size(258, 23);
            this.txt_窗口标题.TabIndex = 0;
            // 
            // txt_表格前文字
            // 
            this.txt_表格前文字.allowDown = true;
            this.txt_表格前文字.allowEnter = true;
            this.txt_表格前文字.AllowNegative = true;
            this.txt_表格前文字.allowUp = true;
            this.txt_表格前文字.Border.Class = "TextBoxBorder";
            this.txt_表格前文字.DecimalPlaces = 0;
            this.txt_表格前文字.FocusHighlightEnabled = true;
            this.txt_表格前文字.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_表格前文字.Location = new System.Drawing.Point(109, 62);
            this.txt_表格前文字.Name = "txt_表格前文字";
            this.txt_表格前文字.Size = new System.Drawing.Size(258, 23);
            this.txt_表格前文字.TabIndex = 1;
            // 
            // txt_表格后文字
            // 
            this.txt_表格后文字.allowDown = true;
            this.txt_表格后文字.allowEnter = true;
            this.txt_表格后文字.AllowNegative = true;
            this.txt_表格后文字.allowUp = true;
            this.txt_表格后文字.Border.Class = "TextBoxBorder";
            this.txt_表格后文字.DecimalPlaces = 0;
            this.txt_表格后文字.FocusHighlightEnabled = true;
            this.txt_表格后文字.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_表格后文字.Location = new System.Drawing.Point(109, 91);
            this.txt_表格后文字.Name = "txt_表格后文字";
            this.txt_表格后文字.Size = new System.Drawing.Size(258, 23);
            this.txt_表格后文字.TabIndex = 2;
            this.txt_表格后文字.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_表格后文字_KeyDown);
            // 
            // cb_自动调整列宽
            // 
            this.cb_自动调整列宽.AutoSize = true;
            this.cb_自动调整列宽.Checked = true;
            this.cb_自动调整列宽.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_自动调整列宽.Location = new System.Drawing.Point(30, 153);
            this.cb_自动调整列宽.Name = "cb_自动调整列宽";
            this.cb_自动调整列宽.Size = new System.Drawing.Size(110, 18);
            this.cb_自动调整列宽.TabIndex = 11;
            this.cb_自动调整列宽.Text = "自动调整列宽";
            this.cb_自动调整列宽.UseVisualStyleBackColor = true;
            // 
            // txt_标题字号
            // 
            this.txt_标题字号.allowDown = true;
            this.txt_标题字号.allowEnter = true;
            this.txt_标题字号.AllowNegative = false;
            this.txt_标题字号.allowUp = true;
            this.txt_标题字号.Border.Class = "TextBoxBorder";
            this.txt_标题字号.DecimalPlaces = 0;
            this.txt_标题字号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_标题字号.Location = new System.Drawing.Point(262, 120);
            this.txt_标题字号.Name = "txt_标题字号";
            this.txt_标题字号.Size = new System.Drawing.Size(70, 23);
            this.txt_标题字号.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "标题字号:";
            // 
            // txt_表格字号
            // 
            this.txt_表格字号.allowDown = true;
            this.txt_表格字号.allowEnter = true;
            this.txt_表格字号.AllowNegative = false;
            this.txt_表格字号.allowUp = true;
            this.txt_表格字号.Border.Class = "TextBoxBorder";
            this.txt_表格字号.DecimalPlaces = 0;
            this.txt_表格字号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_表格字号.Location = new System.Drawing.Point(109, 120);
            this.txt_表格字号.Name = "txt_表格字号";
            this.txt_表格字号.Size = new System.Drawing.Size(70, 23);
            this.txt_表格字号.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "表格字号 :";
            // 
            // FrmD_打印设置
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(402, 261);
            this.Name = "FrmD_打印设置";
            this.Text = "FrmD_打印设置";
            this.Load += new System.EventHandler(this.FrmD_打印设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
