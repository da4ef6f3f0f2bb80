using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
namespace Frame
{
    /// <summary>
    /// Fixed dialog base: btn_Ok and btn_Cancel are AcceptButton and CancelButton, so Enter returns
    /// OK and Esc returns Cancel; the inherited close button is hidden.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmBaseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_BottomBtn = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(598, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导航.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_导航.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_导航.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_导航.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_导航.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_导航.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(598, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(598, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(130, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "取消(&N)";
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(24, 8);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(100, 30);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Text = "确定(&O)";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 259);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(598, 44);
            this.panel_Bottom.TabIndex = 5;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            this.panel_BottomBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BottomBtn.Location = new System.Drawing.Point(357, 0);
            this.panel_BottomBtn.Name = "panel_BottomBtn";
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 44);
            this.panel_BottomBtn.TabIndex = 5;
            // 
            // Frm_Frame
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Frame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Protected so derived dialogs can relabel or move them.
        /// </summary>
        protected ButtonX btn_Cancel;
        protected ButtonX btn_Ok;
        protected Panel panel_Bottom;
        protected Panel panel_BottomBtn;
    }
}
