/*
 * Displays the results of an operation-log search in a resizable dialog. Callers fill the public
 * pattern, result text and count fields before the form is shown, and the Load handler copies them
 * into the caption, the text box and the count label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
	/// 用来显示日志的窗口
	/// </summary>
	public class FrmD_TestActionLog : FrmBaseDialog
	{
		/// <summary>
		/// 搜索条件
		/// </summary>
		public string str_partten = "";
		/// <summary>
		/// 搜索结果
		/// </summary>
		public string str_搜索结果;
		/// <summary>
		/// 搜索的日志条数
		/// </summary>
		public int int_结果数;
		#region 变量定义
		private System.ComponentModel.IContainer components = null;
		private RichTextBox richTextBox1;
		private Label lb_记录数;
		#endregion

		#region 构造　析构
		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmD_TestActionLog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These fields are read only once, at Load, so changes made after the form is shown do not
		/// appear.
		/// </summary>
		private void FrmD_TestActionLog_Load(object sender, EventArgs e)
		{
            if (str_partten != "")
                lb_Caption.Text = str_partten + "操作记录"; 
            else
                lb_Caption.Text = "操作记录";
            richTextBox1.Text = str_搜索结果;
            // An unset count shows as 0.
            lb_记录数.Text = int_结果数.ToString();
		}

		/// <summary>
		/// 析构函数
		/// </summary>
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
		#endregion

		#region 组件设计
		/// <summary>
		/// Adds the text box and count label to panels inherited from FrmBaseDialog.
		/// </summary>
		private void InitializeComponent()
		{
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lb_记录数 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_记录数);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_记录数, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "记录详细";
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.richTextBox1);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.richTextBox1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(598, 253);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // lb_记录数
            // 
            this.lb_记录数.AutoSize = true;
            this.lb_记录数.Location = new System.Drawing.Point(27, 21);
            this.lb_记录数.Name = "lb_记录数";
            this.lb_记录数.Size = new System.Drawing.Size(112, 14);
            this.lb_记录数.TabIndex = 6;
            this.lb_记录数.Text = "label1";
            // 
            // FrmD_TestActionLog
            // 
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_TestActionLog";
            this.Text = "记录详细";
            this.Load += new System.EventHandler(this.FrmD_TestActionLog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
