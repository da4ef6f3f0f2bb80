/*
 * Asks for the company name and the cost method. Load fills the cost combo box with the names of
 * Type_成本核算 and preselects the current setting. OK writes the trimmed name and the chosen method
 * into global_Set, then saves them with base_db.SaveValueToSetting. A failed save shows the
 * database error message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace MainSpace
{
    /// <summary>
    /// 首次运行设置: 还没有任何库存时(首次运行)填写公司名称并选定成本核算方式, 存入系统设置
    /// (有库存以后成本核算方式只能在系统设置里按规则转换)
    /// </summary>
    public class Frm_首次运行设置 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;

        public Frm_首次运行设置()
        {
            InitializeComponent();
        }

        private void Frm_首次运行设置_Load(object sender, EventArgs e)
        {
            txt_CompanyName.Text = global_Set.printCompanyName;
            foreach (string s in Enum.GetNames(typeof(Type_成本核算)))
            {
                cb_成本核算方式.Items.Add(s);
            }
            cb_成本核算方式.Text = global_Set.str_成本核算;
            // When the stored method matches no enum name, setting Text selects nothing, so the
            // first name is used instead.
            if (cb_成本核算方式.SelectedIndex < 0)
                cb_成本核算方式.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The result is reset to None so that a failed save leaves the dialog open. OK is set
            // only after the settings are saved.
            this.DialogResult = DialogResult.None;
            global_Set.printCompanyName = txt_CompanyName.Text.Trim();
            global_Set.str_成本核算 = cb_成本核算方式.Text;
            if (!base_db.SaveValueToSetting())
            {
                MessageBox.Show("保存设置执行出错：" + base_db.dbFunction.sErrMsg);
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
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_CompanyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_成本核算方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.lb_Caption.Text = "欢迎使用";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_成本核算方式);
            this.panel_Main.Controls.Add(this.txt_CompanyName);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 50);
            this.label3.Name = "label3";
            this.label3.Text = "首次运行，请先完成以下设置：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 84);
            this.label1.Name = "label1";
            this.label1.Text = "公司名称";
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new System.Drawing.Point(140, 80);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(220, 23);
            this.txt_CompanyName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 118);
            this.label2.Name = "label2";
            this.label2.Text = "成本核算方式";
            // 
            // cb_成本核算方式
            // 
            this.cb_成本核算方式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_成本核算方式.Location = new System.Drawing.Point(140, 114);
            this.cb_成本核算方式.Name = "cb_成本核算方式";
            this.cb_成本核算方式.Size = new System.Drawing.Size(220, 23);
            this.cb_成本核算方式.TabIndex = 1;
            // 
            // Frm_首次运行设置
            // 
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Name = "Frm_首次运行设置";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "欢迎使用";
            this.Load += new System.EventHandler(this.Frm_首次运行设置_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
