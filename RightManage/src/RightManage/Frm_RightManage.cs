/*
 * A dialog that adds or edits one right record. On load it fills the fields from oRight according
 * to str_Operate. The OK handler checks the input, then either reuses oRight or builds a new
 * o_Right with a parent and level taken from oRight. It copies the trimmed fields, calls
 * biz_Right.Modify or Add, and closes with OK only when that call succeeds. The caller sets oRight
 * and str_Operate before showing the dialog.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 菜单/业务权限的新增与修改（Frm_Right 的右键菜单打开）
    /// str_Operate：创建菜单权限（oRight 为上级；为null时新增权限类别）、创建同级菜单权限、修改
    /// </summary>
    public class Frm_RightManage : FrmBaseDialog
    {
        /// <summary>
        /// With "修改" this is the record edited in place; otherwise it fixes the new record's parent
        /// and level, and null means top level.
        /// </summary>
        public o_Right oRight;
        /// <summary>
        /// Shown as the caption; only "修改" and "创建同级菜单权限" are matched, and any other value creates
        /// a child.
        /// </summary>
        public string str_Operate = "";

        private System.ComponentModel.IContainer components = null;
        private Label lb_菜单标题;
        private TextBox txt_菜单标题;
        private Label lb_权限类别;
        private ComboBox cb_权限类别;
        private Label lb_业务权限名称;
        private TextBox txt_业务权限名称;
        private Label lb_DLL名称;
        private TextBox txt_DLL名称;
        private Label lb_程序访问名称;
        private TextBox txt_程序访问名称;
        private Label lb_功能说明;
        private TextBox txt_功能说明;

        public Frm_RightManage()
        {
            InitializeComponent();
        }

        private void Frm_RightManage_Load(object sender, EventArgs e)
        {
            base.lb_Caption.Text = str_Operate;
            cb_权限类别.Text = "菜单权限";
            if (str_Operate == "修改" && oRight != null)
            {
                txt_菜单标题.Text = oRight.菜单标题;
                cb_权限类别.Text = oRight.权限类别;
                txt_业务权限名称.Text = oRight.业务权限名称;
                txt_DLL名称.Text = oRight.DLL名称;
                txt_程序访问名称.Text = oRight.程序访问名称;
                txt_功能说明.Text = oRight.功能说明;
            }
            else if (oRight != null)
            {
                cb_权限类别.Text = oRight.权限类别;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Input is rejected only when both the title and the business name are blank; either
            // one alone is enough.
            if (txt_菜单标题.Text.Trim() == "" && txt_业务权限名称.Text.Trim() == "")
            {
                MessageBox.Show("菜单标题不能为空！");
                return;
            }

            o_Right o;
            bool bResult;
            if (str_Operate == "修改")
            {
                // The trimmed fields are written into the caller's own object before Modify runs.
                o = oRight;
            }
            else
            {
                // 新建：上级为所选菜单（同级新增时与所选菜单同一上级），无所选时为第一级
                o = new o_Right();
                if (oRight != null && str_Operate == "创建同级菜单权限")
                {
                    o.上级菜单ID = oRight.上级菜单ID;
                    o.菜单层次 = oRight.菜单层次;
                }
                else if (oRight != null)
                {
                    o.上级菜单ID = oRight.权限ID;
                    // A child of a level-2 item with 权限ID 15 gets 上级菜单ID 15 and level 3.
                    o.菜单层次 = oRight.菜单层次 + 1;
                    o.按钮分类 = oRight.按钮分类;
                }
                else
                {
                    o.上级菜单ID = 0;
                    o.菜单层次 = 1;
                }
            }
            o.菜单标题 = txt_菜单标题.Text.Trim();
            o.权限类别 = cb_权限类别.Text.Trim();
            o.业务权限名称 = txt_业务权限名称.Text.Trim();
            o.DLL名称 = txt_DLL名称.Text.Trim();
            o.程序访问名称 = txt_程序访问名称.Text.Trim();
            o.功能说明 = txt_功能说明.Text.Trim();

            if (str_Operate == "修改")
                bResult = biz_Right.Modify(o);
            else
                bResult = biz_Right.Add(o);

            if (!bResult)
            {
                MessageBox.Show(str_Operate + "失败！");
                return;
            }
            // btn_Ok's DialogResult is None, so a failed save keeps the dialog open.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row i puts its label at y=20+i*34 and its box 4 pixels higher; for example, i=2 gives 88
        /// and 84.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_菜单标题 = new Label();
            this.txt_菜单标题 = new TextBox();
            this.lb_权限类别 = new Label();
            this.cb_权限类别 = new ComboBox();
            this.lb_业务权限名称 = new Label();
            this.txt_业务权限名称 = new TextBox();
            this.lb_DLL名称 = new Label();
            this.txt_DLL名称 = new TextBox();
            this.lb_程序访问名称 = new Label();
            this.txt_程序访问名称 = new TextBox();
            this.lb_功能说明 = new Label();
            this.txt_功能说明 = new TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            Label[] labels = { lb_菜单标题, lb_权限类别, lb_业务权限名称, lb_DLL名称, lb_程序访问名称, lb_功能说明 };
            Control[] boxes = { txt_菜单标题, cb_权限类别, txt_业务权限名称, txt_DLL名称, txt_程序访问名称, txt_功能说明 };
            string[] texts = { "菜单标题", "权限类别", "业务权限名称", "DLL名称", "程序访问名称", "功能说明" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(16, 20 + i * 34);
                labels[i].Name = "lb_" + texts[i];
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(130, 16 + i * 34);
                boxes[i].Name = (i == 1 ? "cb_" : "txt_") + texts[i];
                boxes[i].Size = new System.Drawing.Size(240, 25);
                this.panel_Main.Controls.Add(labels[i]);
                this.panel_Main.Controls.Add(boxes[i]);
            }
            this.cb_权限类别.Items.AddRange(new object[] { "菜单权限", "功能", "业务权限" });
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.Name = "Frm_RightManage";
            this.Text = "权限设置";
            this.Load += new EventHandler(this.Frm_RightManage_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
