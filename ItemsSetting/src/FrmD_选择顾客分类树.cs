/*
 * Assigns one customer category to a batch of customers chosen elsewhere. The caller fills _IDs,
 * and the user picks a category through a nested picker dialog, which stores its result in
 * _oCustomerTree. The OK handler checks both values, then saves the whole batch through
 * db_Customer in a single call. The dialog closes with OK only when that save succeeds; otherwise
 * it stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using RightManage;
using Parameters;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public class FrmD_选择顾客分类树 : FrmBaseDialog
    {
        /// <summary>
        /// Comma-separated customer IDs, filled in by the caller before the dialog is shown.
        /// </summary>
        public string _IDs = "";
        /// <summary>
        /// Stays null until the picker returns OK. The OK handler refuses to save while it is null.
        /// </summary>
        o_CustomerTree _oCustomerTree;
        public FrmD_选择顾客分类树()
        {
            InitializeComponent();
        }

        private void FrmD_选择顾客分类树_Load(object sender, EventArgs e)
        {
            this.txt_分类.Text = "";
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectCustomerTree frm = new Common.FrmD_SelectCustomerTree();
            // The picker opens with check boxes turned off, and only its single _oCustomerTree
            // result is read back.
            frm._CheckBoxes = false;
            // Cancelling keeps any earlier category choice and its text.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _oCustomerTree = frm._oCustomerTree;
            // The text box only displays the category name; the save uses the object's 分类编号.
            this.txt_分类.Text = _oCustomerTree.名称;


        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Callers may leave leading or trailing commas, e.g. ",12,15," becomes "12,15"; a
            // string of only commas ends up empty and counts as no selection.
            _IDs = _IDs.Trim(',');
            if (_IDs=="")
            {
                MessageBox.Show("没有任何选择");
                // Setting None keeps the dialog open so the user can fix the input; only a
                // successful save sets OK and closes it.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (_oCustomerTree == null)
            {
                MessageBox.Show("没有选择分类");
                this.DialogResult = DialogResult.None;
                return;
            }

            // The whole batch is saved in one call with the chosen category's 分类编号.
            if (new db_Customer().Set_批量设定顾客分类树(_IDs, _oCustomerTree.分类编号))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Failure keeps the same choice and IDs, so pressing OK again retries the same
                // batch.
                MessageBox.Show("批量修改分类失败：" + _oCustomerTree.名称 + "");
                this.DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_分类 = new Frame.MyControls.LableLine(this.components);
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = "指定顾客的分类树";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_分类);
            this.panel_Main.Controls.Add(this.btn_分类);
            this.panel_Main.Controls.Add(this.lb_分类);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_分类, 0);
            // 
            // txt_分类
            // 
            this.txt_分类.BackColor = System.Drawing.Color.Transparent;
            this.txt_分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_分类.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_分类.BackgroundStyle.Class = "";
            this.txt_分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_分类.Location = new System.Drawing.Point(51, 24);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(269, 16);
            this.txt_分类.TabIndex = 92;
            // 
            // btn_分类
            // 
            this.btn_分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_分类.Location = new System.Drawing.Point(325, 19);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(31, 23);
            this.btn_分类.TabIndex = 91;
            this.btn_分类.Text = "...";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(11, 24);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(35, 14);
            this.lb_分类.TabIndex = 90;
            this.lb_分类.Text = "分类";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_选择顾客分类树
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "库存：指定顾客的分类树";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择顾客分类树_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Display only; clearing it on Load does not reset _oCustomerTree.
        /// </summary>
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
    }
}
