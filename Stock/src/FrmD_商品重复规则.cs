/*
 * Lets the user pick the product duplicate-check rule: on load the combo box shows the rule stored
 * in Frame.global_Set, and on OK a changed rule is checked by db_Goods, then stored in global_Set
 * and saved to the server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
	public class FrmD_商品重复规则 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label8;

        public o_GoodsType goodsType;
        public string str_可填充商品;

		public FrmD_商品重复规则()
        {
            InitializeComponent();
            this.str_可填充商品 = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_重复检测 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(146, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 30);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(54, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 30);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 157);
            this.panel_Bottom.Size = new System.Drawing.Size(418, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(177, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(418, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(328, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(418, 40);
            this.lb_Caption.Text = "商品重复规则";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_重复检测);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Size = new System.Drawing.Size(418, 201);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_重复检测, 0);
            // 
            // cb_重复检测
            // 
            this.cb_重复检测.Add_Space = false;
            this.cb_重复检测.allowDown = true;
            this.cb_重复检测.allowEnter = true;
            this.cb_重复检测.allowUp = true;
            this.cb_重复检测.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_重复检测.ContentType = Common.EnumContentType.Text;
            this.cb_重复检测.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_重复检测.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_重复检测.FormattingEnabled = true;
            this.cb_重复检测.ItemHeight = 17;
            this.cb_重复检测.Items.AddRange(new object[] {
            Frame.cst_商品重复检测.不重复,
            Frame.cst_商品重复检测.同一个类别下,
            Frame.cst_商品重复检测.同一级唯一});
            this.cb_重复检测.Location = new System.Drawing.Point(120, 67);
            this.cb_重复检测.Name = "cb_重复检测";
            this.cb_重复检测.option = "";
            this.cb_重复检测.Size = new System.Drawing.Size(208, 23);
            this.cb_重复检测.TabIndex = 31;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(55, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 32;
            this.label8.Text = "重复检测：";
            // 
            // FrmD_商品重复规则
            // 
            this.ClientSize = new System.Drawing.Size(418, 241);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_商品重复规则";
            this.Text = "商品重复规则";
            this.Load += new System.EventHandler(this.FrmD_商品重复规则_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_商品重复规则_Load(object sender, EventArgs e)
        {
						// Index 0 is the fallback for any stored value other than the two checked
						// below; the indexes follow the Items order.
						cb_重复检测.SelectedIndex = 0;

            if (Frame.global_Set.str_商品重复检测 == Frame.cst_商品重复检测.同一个类别下)
            {
                cb_重复检测.SelectedIndex = 1;
            }

            else if (Frame.global_Set.str_商品重复检测 == Frame.cst_商品重复检测.同一级唯一)
            {
                cb_重复检测.SelectedIndex = 2;
            }
        }
        
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string msg = "";
            // Only a changed rule is checked, and any non-empty message stops without saving.
            if (Frame.global_Set.str_商品重复检测 != cb_重复检测.Text)
            {
                msg = new db_Goods().check_切换商品重复规则的下拉框(cb_重复检测.Text);
            }

            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            // This is set before saving, so the in-memory rule stays changed even when the save
            // fails.
            Frame.global_Set.str_商品重复检测 = cb_重复检测.Text;
            if (Frame.global_Set.SaveAll_ServerSetting())
            {
                // The OK button's DialogResult is None, so the dialog closes only here.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
			{
				MessageBox.Show("输入的内容没有成功自动保存，可能是没有连接上互联网。");
			}
        }
    }
}
