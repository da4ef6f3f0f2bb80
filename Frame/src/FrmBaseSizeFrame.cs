/*
 * A fixed-border form without minimize or maximize boxes that, when it loads, moves and resizes
 * itself to the rectangle held in global_Set.MainFormContent. InitializeComponent gives the
 * inherited top panel a white-to-light-blue vertical gradient, gives the main panel the
 * colour-scheme panel colours, and hooks the Load handler that does the placement.
 */
namespace Frame
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class FrmBaseSizeFrame : FrmBaseFrame
    {
        private IContainer components;

        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern bool DeleteMenu(IntPtr hMenu, uint uPosition, uint uFlags);
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, bool bRevert);
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies left, top, width and height one at a time from the shared MainFormContent
        /// rectangle, so the form sits over that area and replaces any size set before Load.
        /// </summary>
        private void FrmBaseSizeFrame_Load(object sender, EventArgs e)
        {
            base.Left = global_Set.MainFormContent.X;
            base.Top = global_Set.MainFormContent.Y;
            base.Width = global_Set.MainFormContent.Width;
            base.Height = global_Set.MainFormContent.Height;
        }

        private void InitializeComponent()
        {
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            base.SuspendLayout();
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            base.ClientSize = new Size(0x222, 0x141);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmparent";
            base.Load += new EventHandler(this.FrmBaseSizeFrame_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
