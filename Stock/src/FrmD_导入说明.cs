/*
 * Shows a help image as the background of a window in the middle of the screen, and closes the
 * window on a click anywhere or on the Escape key. InitializeComponent loads the image from the
 * form's resources and wires both handlers, so the constructor calls it before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Stock
{
    public class FrmD_导入说明 : Form
    {
        public FrmD_导入说明()
        {
            InitializeComponent();

        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so the check avoids disposing
            // a missing container.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_导入说明));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BackgroundImage = (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"));
            this.ClientSize = new System.Drawing.Size(916, 406);
            this.Name = "FrmD_导入说明";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本操作指南";
            this.Click += new System.EventHandler(this.FrmD_导入说明_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_导入说明_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private void FrmD_导入说明_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void FrmD_导入说明_Click(object sender, EventArgs e)
        {
            Close();
        }

       


    }
}
