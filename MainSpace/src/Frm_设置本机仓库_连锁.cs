/*
 * Lets the user pick the warehouse this machine belongs to from a warehouse combo box. On OK the
 * chosen id is stored in global_Set.LimitLibID and the local settings are saved.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 连锁模式(服务器版)下本机还没有指定仓库时, 登录前选择本机所属仓库(global_Set.LimitLibID, 存入本地配置)
    /// </summary>
    public class Frm_设置本机仓库_连锁 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Common.MyComboBox cb_仓库;

        public Frm_设置本机仓库_连锁()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The result is reset to None so the dialog stays open after a missing choice or a
            // failed save. Only success sets OK and closes it. A selected value below 1 counts as
            // no choice.
            this.DialogResult = DialogResult.None;
            int libID = Convert.ToInt32(cb_仓库.SelectedValue);
            if (libID < 1)
            {
                MessageBox.Show("请选择本机所属仓库！");
                return;
            }
            global_Set.LimitLibID = libID;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存本地配置失败！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "设置本机仓库";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_仓库);
            this.panel_Main.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 70);
            this.label1.Name = "label1";
            this.label1.Text = "本机所属仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_仓库.Location = new System.Drawing.Point(140, 66);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(180, 23);
            this.cb_仓库.TabIndex = 0;
            // 
            // Frm_设置本机仓库_连锁
            // 
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Name = "Frm_设置本机仓库_连锁";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置本机仓库";
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
