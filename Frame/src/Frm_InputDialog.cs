/*
 * A modal text-input dialog built on FrmBaseDialog: the caller sets CaptionText, PromptText,
 * returnText and is复制, shows the form, then reads returnText after an OK result. Load copies those
 * fields into the window title, caption label, prompt label and text box. OK or Enter writes the
 * box text back and closes with DialogResult.OK. An optional button puts the prompt text on the
 * clipboard.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 输入对话框
    /// </summary>
    public class Frm_InputDialog : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lb_Prompt;
        /// <summary>
        /// Configured for unrestricted input type but set to reject special characters, so some
        /// typed characters never reach returnText.
        /// </summary>
        private TextNumBox txt_returnText;
        /// <summary>
        /// 标题
        /// </summary>
        public string CaptionText = "";                     //标签
        /// <summary>
        /// 返回值
        /// </summary>
        public string returnText = "";                       //得到返回值
        /// <summary>
        /// 文字提示
        /// </summary>
        public string PromptText = "";                      //提示文字
        /// <summary>
        /// Hidden by default; Load makes it visible only when is复制 is true.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_复制;
        /// <summary>
        /// 显示复制按钮，将提示文字复制到剪贴板
        /// </summary>
        public bool is复制 = false;  

        public Frm_InputDialog()
        {
            InitializeComponent();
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
        /// Both btn_Ok and panel_BottomBtn route Click to btn_Ok_Click, so clicking the panel
        /// holding the OK button also confirms. Base-panel sizes are overridden here for a
        /// 402-pixel-wide form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new Frame.TextNumBox();
            this.btn_复制 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            this.panel_BottomBtn.Click += new System.EventHandler(this.btn_Ok_Click);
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
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(45, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_复制);
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_复制, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "提示文字：";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.FocusHighlightEnabled = true;
            this.txt_returnText.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_returnText.InputType = TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_returnText_KeyDown);
            // 
            // btn_复制
            // 
            this.btn_复制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制.Location = new System.Drawing.Point(308, 9);
            this.btn_复制.Name = "btn_复制";
            this.btn_复制.Size = new System.Drawing.Size(65, 23);
            this.btn_复制.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制.TabIndex = 62;
            this.btn_复制.Text = "复制";
            this.btn_复制.Visible = false;
            this.btn_复制.Click += new System.EventHandler(this.btn_复制_Click);
            // 
            // Frm_InputDialog
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_InputDialog";
            this.Load += new System.EventHandler(this.Frm_InputDialog_Load);
            this.Shown += new System.EventHandler(this.Frm_InputDialog_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }


        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            // The public fields are read only here, so callers must set them before showing the
            // dialog. returnText also supplies the initial text.
            btn_复制.Visible = is复制;
            this.Text = CaptionText;
            lb_Caption.Text = CaptionText;
            txt_returnText.Text = returnText;
            lb_Prompt.Text = PromptText;    //提示  
            txt_returnText.Focus();
        }

        private void Frm_InputDialog_Shown(object sender, EventArgs e)
        {
            // Focus requested in Load has no effect while the form is not yet visible, so it is
            // requested again here.
            txt_returnText.Focus();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // returnText changes only on OK. Otherwise it keeps the caller's value.
            returnText = txt_returnText.Text;    //文本保存
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txt_returnText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Goes through the OK button's click handler, so Enter also stores the text in
                // returnText before the dialog closes.
                btn_Ok.PerformClick();
            }       
        }

        /// <summary>
        /// Copies the label's current text, which after Load equals PromptText, then tells the user
        /// with a message box.
        /// </summary>
        private void btn_复制_Click(object sender, EventArgs e)
        {
                Clipboard.SetDataObject(lb_Prompt.Text);
                MessageBox.Show("已将" + "\"" + lb_Prompt.Text + "\"" + "复制到剪贴板！");
          
        }

    }
}
