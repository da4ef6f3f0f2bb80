/*
 * Two customer points dialogs, both recording through `SaveJiFenDuiHuan`. The adjustment dialog
 * sends a blank goods name with either "返还积分" or "扣除积分", depending on a radio button. The exchange
 * dialog always sends "扣除积分" with the goods name, picked from the exchange settings or typed in.
 * In both, the caller must set `_oCustomer` before showing, because Load reads it. The designer
 * gives btn_Ok a DialogResult of None, so only a successful save closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 积分调整：给顾客增加(返还)或扣除积分，写积分记录(JiFen_DuiXian)
    /// </summary>
    public class FrmD_积分调整 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before showing: Load reads its name and points, and OK reads its ID.
        /// </summary>
        public o_Customer _oCustomer;

        public FrmD_积分调整()
        {
            InitializeComponent();
        }

        private void FrmD_积分调整_Load(object sender, EventArgs e)
        {
            // "N0" adds group separators and no decimals, so 12345 shows as "12,345".
            lb_顾客.Text = "顾客：" + _oCustomer.顾客名称 + "    当前积分：" + _oCustomer.积分.ToString("N0");
            txt_积分.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            decimal 积分;
            // Text that is not a number, zero or a negative amount is rejected. The direction
            // comes from the radio buttons, so the amount itself is always positive.
            if (!decimal.TryParse(txt_积分.Text.Trim(), out 积分) || 积分 <= 0)
            {
                MessageBox.Show("请输入要调整的积分！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_积分.Focus();
                return;
            }
            // The goods argument is empty because an adjustment involves no goods. The type is
            // "扣除积分" when that radio is checked and "返还积分" otherwise.
            string sError = Parameters.XiaoShou.积分.SaveJiFenDuiHuan(_oCustomer.顾客ID.ToString(), "", 积分, txt_备注.Text.Trim(),
                rb_扣除积分.Checked ? "扣除积分" : "返还积分");
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set only on success. A returned error keeps the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult None here, so a click closes the dialog only when the handler
        /// sets OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.rb_增加积分 = new System.Windows.Forms.RadioButton();
            this.rb_扣除积分 = new System.Windows.Forms.RadioButton();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "积分调整";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_顾客);
            this.panel_Main.Controls.Add(this.rb_增加积分);
            this.panel_Main.Controls.Add(this.rb_扣除积分);
            this.panel_Main.Controls.Add(this.lb_积分);
            this.panel_Main.Controls.Add(this.txt_积分);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            // 
            // lb_顾客
            // 
            this.lb_顾客.Location = new System.Drawing.Point(20, 12);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(330, 20);
            // 
            // rb_增加积分
            // 
            this.rb_增加积分.Checked = true;
            this.rb_增加积分.Location = new System.Drawing.Point(90, 40);
            this.rb_增加积分.Name = "rb_增加积分";
            this.rb_增加积分.Size = new System.Drawing.Size(100, 22);
            this.rb_增加积分.Text = "增加积分";
            // 
            // rb_扣除积分
            // 
            this.rb_扣除积分.Location = new System.Drawing.Point(200, 40);
            this.rb_扣除积分.Name = "rb_扣除积分";
            this.rb_扣除积分.Size = new System.Drawing.Size(100, 22);
            this.rb_扣除积分.Text = "扣除积分";
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(20, 72);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(64, 20);
            this.lb_积分.Text = "积分：";
            // 
            // txt_积分
            // 
            this.txt_积分.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_积分.Location = new System.Drawing.Point(90, 70);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(200, 23);
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(20, 104);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(64, 20);
            this.lb_备注.Text = "备注：";
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(90, 102);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(260, 23);
            // 
            // FrmD_积分调整
            // 
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.Name = "FrmD_积分调整";
            this.Text = "积分调整";
            this.Load += new System.EventHandler(this.FrmD_积分调整_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.RadioButton rb_增加积分;
        private System.Windows.Forms.RadioButton rb_扣除积分;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.TextBox txt_备注;
        #endregion
    }

    /// <summary>
    /// 积分兑现：顾客用积分兑换商品(积分兑换设置 SetJiFen 中的商品或手填)，扣除积分并写积分记录
    /// </summary>
    public class FrmD_积分兑现 : Frame.FrmBaseDialog
    {
        public o_Customer _oCustomer;

        public FrmD_积分兑现()
        {
            InitializeComponent();
        }

        private void FrmD_积分兑现_Load(object sender, EventArgs e)
        {
            lb_顾客.Text = "顾客：" + _oCustomer.顾客名称 + "    当前积分：" + _oCustomer.积分.ToString("N0");
            // Exchange names go into the combo and their costs into `_lst_消耗积分` in the same order,
            // so index i of both refers to the same settings row.
            DataSet ds = new db_SetJiFen().SelectAll();
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cb_兑现商品.Items.Add(dr["兑现商品"].ToString());
                    _lst_消耗积分.Add(DataType.decimal_from_obj(dr["消耗积分"]));
                }
            }
            cb_兑现商品.Select();
        }

        /// <summary>
        /// Kept parallel to the combo items. A typed name that is not in the list has index -1 and
        /// fills in no cost.
        /// </summary>
        private readonly System.Collections.Generic.List<decimal> _lst_消耗积分 = new System.Collections.Generic.List<decimal>();

        private void cb_兑现商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 选了积分兑换设置中的商品时带出它的消耗积分
            if (cb_兑现商品.SelectedIndex >= 0 && cb_兑现商品.SelectedIndex < _lst_消耗积分.Count)
            {
                // "0.##" drops trailing zeros, so 150.00 shows as "150" and 12.50 as "12.5".
                txt_消耗积分.Text = _lst_消耗积分[cb_兑现商品.SelectedIndex].ToString("0.##");
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The combo accepts free text, so a name that is not in the settings passes, and its
            // cost must then be entered by hand.
            if (cb_兑现商品.Text.Trim() == "")
            {
                MessageBox.Show("请输入兑现商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cb_兑现商品.Focus();
                return;
            }
            decimal 消耗积分;
            if (!decimal.TryParse(txt_消耗积分.Text.Trim(), out 消耗积分) || 消耗积分 <= 0)
            {
                MessageBox.Show("请输入消耗积分！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_消耗积分.Focus();
                return;
            }
            // An exchange always deducts, and it records the goods name as typed or selected.
            string sError = Parameters.XiaoShou.积分.SaveJiFenDuiHuan(_oCustomer.顾客ID.ToString(), cb_兑现商品.Text.Trim(), 消耗积分, txt_备注.Text.Trim(), "扣除积分");
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;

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
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.lb_兑现商品 = new System.Windows.Forms.Label();
            this.cb_兑现商品 = new System.Windows.Forms.ComboBox();
            this.lb_消耗积分 = new System.Windows.Forms.Label();
            this.txt_消耗积分 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "积分兑现";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_顾客);
            this.panel_Main.Controls.Add(this.lb_兑现商品);
            this.panel_Main.Controls.Add(this.cb_兑现商品);
            this.panel_Main.Controls.Add(this.lb_消耗积分);
            this.panel_Main.Controls.Add(this.txt_消耗积分);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            // 
            // lb_顾客
            // 
            this.lb_顾客.Location = new System.Drawing.Point(20, 12);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(330, 20);
            // 
            // lb_兑现商品
            // 
            this.lb_兑现商品.Location = new System.Drawing.Point(20, 42);
            this.lb_兑现商品.Name = "lb_兑现商品";
            this.lb_兑现商品.Size = new System.Drawing.Size(80, 20);
            this.lb_兑现商品.Text = "兑现商品：";
            // 
            // cb_兑现商品
            // 
            this.cb_兑现商品.Location = new System.Drawing.Point(104, 40);
            this.cb_兑现商品.Name = "cb_兑现商品";
            this.cb_兑现商品.Size = new System.Drawing.Size(246, 23);
            this.cb_兑现商品.SelectedIndexChanged += new System.EventHandler(this.cb_兑现商品_SelectedIndexChanged);
            // 
            // lb_消耗积分
            // 
            this.lb_消耗积分.Location = new System.Drawing.Point(20, 74);
            this.lb_消耗积分.Name = "lb_消耗积分";
            this.lb_消耗积分.Size = new System.Drawing.Size(80, 20);
            this.lb_消耗积分.Text = "消耗积分：";
            // 
            // txt_消耗积分
            // 
            this.txt_消耗积分.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_消耗积分.Location = new System.Drawing.Point(104, 72);
            this.txt_消耗积分.Name = "txt_消耗积分";
            this.txt_消耗积分.Size = new System.Drawing.Size(200, 23);
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(20, 106);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(80, 20);
            this.lb_备注.Text = "备注：";
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(104, 104);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(246, 23);
            // 
            // FrmD_积分兑现
            // 
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.Name = "FrmD_积分兑现";
            this.Text = "积分兑现";
            this.Load += new System.EventHandler(this.FrmD_积分兑现_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.Label lb_兑现商品;
        private System.Windows.Forms.ComboBox cb_兑现商品;
        private System.Windows.Forms.Label lb_消耗积分;
        private Frame.TextNumBox txt_消耗积分;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.TextBox txt_备注;
        #endregion
    }
}
