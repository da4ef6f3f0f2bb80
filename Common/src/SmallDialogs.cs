/*
 * Five small modal dialogs built on FrmBaseDialog, each laying out its own controls in panel_Main
 * and hiding panel_Bottom. Callers set public fields before ShowDialog, and each Load handler
 * copies those fields into the controls. The customer-type and small-item dialogs validate the
 * input, check that the name is unique with a condition string, save through a biz class, and
 * store the saved object back in the public field before closing with OK. The barcode dialog reads
 * and writes its result through the hidden txt_Hide text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 整单检查的提示：一行提示文字和有问题的明细列表。
    /// _is_询问 为 true 时有"是/否"两个按钮(是 = OK，否 = Cancel)，否则只有"确定"。
    /// </summary>
    public class FrmD_整单提示 : FrmBaseDialog
    {
        /// <summary>
        /// These fields are read only in Load, so they must be set before ShowDialog.
        /// </summary>
        public DataTable _dt;
        public string _str_提示 = "";
        public bool _is_询问;

        private Label lb_提示;
        private DataGridView dgv_明细;
        private Button btn_是;
        private Button btn_否;

        public FrmD_整单提示()
        {
            InitializeComponent();
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            lb_提示.Text = _str_提示;
            dgv_明细.DataSource = _dt;
            // Only the button text and the visibility of 否 change; btn_是 always returns OK and
            // btn_否 returns Cancel.
            if (_is_询问)
            {
                btn_是.Text = "是";
                btn_否.Visible = true;
            }
            else
            {
                btn_是.Text = "确定";
                btn_否.Visible = false;
            }
        }

        private void InitializeComponent()
        {
            this.lb_提示 = new Label();
            this.dgv_明细 = new DataGridView();
            this.btn_是 = new Button();
            this.btn_否 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_提示
            // 
            this.lb_提示.ForeColor = Color.Red;
            this.lb_提示.Location = new Point(12, 9);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new Size(560, 36);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv_明细.Location = new Point(12, 48);
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.Size = new Size(560, 260);
            // 
            // btn_是
            // 
            this.btn_是.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_是.DialogResult = DialogResult.OK;
            this.btn_是.Location = new Point(416, 318);
            this.btn_是.Name = "btn_是";
            this.btn_是.Size = new Size(75, 26);
            this.btn_是.Text = "确定";
            // 
            // btn_否
            // 
            this.btn_否.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_否.DialogResult = DialogResult.Cancel;
            this.btn_否.Location = new Point(497, 318);
            this.btn_否.Name = "btn_否";
            this.btn_否.Size = new Size(75, 26);
            this.btn_否.Text = "否";
            // 
            // FrmD_整单提示
            // 
            this.AcceptButton = this.btn_是;
            this.CancelButton = this.btn_否;
            this.ClientSize = new Size(584, 394);
            this.panel_Main.Size = new Size(584, 354);
            this.panel_Bottom.Visible = false;
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.dgv_明细);
            this.panel_Main.Controls.Add(this.btn_是);
            this.panel_Main.Controls.Add(this.btn_否);
            this.Name = "FrmD_整单提示";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.lb_Caption.Text = "提示";
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 查看一行明细的序列号：_str_序列号 为逗号分隔的序列号串，每个一行显示
    /// </summary>
    public class FrmD_QuerySerial : FrmBaseDialog
    {
        public string _str_序列号 = "";

        private ListBox lst_序列号;
        private Label lb_数量;
        private Button btn_关闭;

        public FrmD_QuerySerial()
        {
            InitializeComponent();
        }

        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            lst_序列号.Items.Clear();
            // Splits on both ASCII and full-width commas; a null string is treated as empty. For
            // example, "A1, A2,，A3" lists A1, A2 and A3, giving a count of 3.
            foreach (string s in (_str_序列号 ?? "").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Entries that are only spaces survive RemoveEmptyEntries and are dropped here.
                if (s.Trim() != "")
                {
                    lst_序列号.Items.Add(s.Trim());
                }
            }
            lb_数量.Text = "共 " + lst_序列号.Items.Count.ToString() + " 个序列号";
        }

        private void InitializeComponent()
        {
            this.lst_序列号 = new ListBox();
            this.lb_数量 = new Label();
            this.btn_关闭 = new Button();
            this.SuspendLayout();
            // 
            // lst_序列号
            // 
            this.lst_序列号.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lst_序列号.Location = new Point(12, 12);
            this.lst_序列号.Name = "lst_序列号";
            this.lst_序列号.Size = new Size(260, 260);
            // 
            // lb_数量
            // 
            this.lb_数量.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lb_数量.Location = new Point(12, 284);
            this.lb_数量.Name = "lb_数量";
            this.lb_数量.Size = new Size(170, 20);
            // 
            // btn_关闭
            // 
            this.btn_关闭.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_关闭.DialogResult = DialogResult.Cancel;
            this.btn_关闭.Location = new Point(197, 280);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new Size(75, 26);
            this.btn_关闭.Text = "关闭";
            // 
            // FrmD_QuerySerial
            // 
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new Size(284, 356);
            this.panel_Main.Size = new Size(284, 316);
            this.panel_Bottom.Visible = false;
            this.panel_Main.Controls.Add(this.lst_序列号);
            this.panel_Main.Controls.Add(this.lb_数量);
            this.panel_Main.Controls.Add(this.btn_关闭);
            this.Name = "FrmD_QuerySerial";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "序列号";
            this.lb_Caption.Text = "序列号";
            this.Load += new EventHandler(this.FrmD_QuerySerial_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 顾客类型的新增/修改：_strOperatorType 为"添加"或"修改"；
    /// 添加时 _oCustomerType 不为空表示复制该记录新增。
    /// </summary>
    public class FrmD_InputCustomerType : FrmBaseDialog
    {
        /// <summary>
        /// On entry, this holds the record to edit or the record to copy; after OK, it holds the
        /// saved object.
        /// </summary>
        public o_CustomerType _oCustomerType;
        public string _strOperatorType = "添加";

        private Label lb_类型名称;
        private TextBox txt_类型名称;
        private Label lb_折扣;
        private TextBox txt_折扣;
        private Label lb_备注;
        private TextBox txt_备注;
        private Button btn_Ok;
        private Button btn_Cancel;

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            this.Text = "顾客类型-" + _strOperatorType;
            if (_oCustomerType != null)
            {
                txt_类型名称.Text = _oCustomerType.类型名称;
                // Shows at most two decimals without padding: 95.50 becomes "95.5", and 100
                // becomes "100".
                txt_折扣.Text = _oCustomerType.折扣.ToString("0.##");
                txt_备注.Text = _oCustomerType.备注;
            }
            else
            {
                txt_折扣.Text = "100";
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str名称 = txt_类型名称.Text.Trim();
            if (str名称 == "")
            {
                MessageBox.Show("请输入类型名称");
                txt_类型名称.Focus();
                return;
            }
            decimal dec折扣;
            // Accepts any decimal not below 0; empty or non-numeric text is rejected.
            if (!decimal.TryParse(txt_折扣.Text.Trim(), out dec折扣) || dec折扣 < 0)
            {
                MessageBox.Show("折扣必须是不小于0的数字");
                txt_折扣.Focus();
                return;
            }

            // "修改" with a null object falls back to adding. "添加" with an object adds a new record
            // prefilled from it.
            bool is修改 = _strOperatorType == "修改" && _oCustomerType != null;
            // Single quotes are doubled so that names containing ' still form a valid literal.
            // When editing, the record's own ID is excluded so that an unchanged name does not
            // count as a duplicate.
            string cond = "类型名称='" + str名称.Replace("'", "''") + "'";
            if (is修改)
            {
                cond += " and 顾客类型ID<>" + _oCustomerType.顾客类型ID.ToString();
            }
            if (biz_CustomerType.Query_oByCond(cond) != null)
            {
                MessageBox.Show("类型名称【" + str名称 + "】已存在");
                txt_类型名称.Focus();
                return;
            }

            // Editing updates the passed object in place; adding builds a new one from the fields.
            o_CustomerType o = is修改 ? _oCustomerType : new o_CustomerType();
            o.类型名称 = str名称;
            o.折扣 = dec折扣;
            o.备注 = txt_备注.Text.Trim();
            bool ok = is修改 ? biz_CustomerType.Modify(o) : biz_CustomerType.Add(o);
            if (!ok)
            {
                MessageBox.Show("保存失败");
                return;
            }
            _oCustomerType = o;
            // btn_Ok has no DialogResult of its own, so the dialog closes with OK only after a
            // successful save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lb_类型名称 = new Label();
            this.txt_类型名称 = new TextBox();
            this.lb_折扣 = new Label();
            this.txt_折扣 = new TextBox();
            this.lb_备注 = new Label();
            this.txt_备注 = new TextBox();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            this.lb_类型名称.Location = new Point(12, 15);
            this.lb_类型名称.Size = new Size(70, 20);
            this.lb_类型名称.Text = "类型名称";
            this.txt_类型名称.Location = new Point(88, 12);
            this.txt_类型名称.MaxLength = 50;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new Size(200, 21);
            this.lb_折扣.Location = new Point(12, 45);
            this.lb_折扣.Size = new Size(70, 20);
            this.lb_折扣.Text = "折扣(%)";
            this.txt_折扣.Location = new Point(88, 42);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new Size(80, 21);
            this.lb_备注.Location = new Point(12, 75);
            this.lb_备注.Size = new Size(70, 20);
            this.lb_备注.Text = "备注";
            this.txt_备注.Location = new Point(88, 72);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new Size(200, 21);
            this.btn_Ok.Location = new Point(132, 108);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(75, 26);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(213, 108);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 26);
            this.btn_Cancel.Text = "取消";
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(304, 186);
            this.panel_Main.Size = new Size(304, 146);
            this.panel_Bottom.Visible = false;
            this.panel_Main.Controls.AddRange(new Control[] { lb_类型名称, txt_类型名称, lb_折扣, txt_折扣, lb_备注, txt_备注, btn_Ok, btn_Cancel });
            this.Name = "FrmD_InputCustomerType";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "顾客类型";
            this.lb_Caption.Text = "顾客类型";
            this.Load += new EventHandler(this.FrmD_InputCustomerType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// 小资料的新增/修改：_strObjectName 是小资料类型，_strOperatorType 为
    /// PubConstant.c_str_Add 或 c_str_Edit，修改时 _odoc_small_items 是要改的记录
    /// </summary>
    public class FrmD_添加小资料 : FrmBaseDialog
    {
        /// <summary>
        /// Used both in the duplicate check and as the saved 类别; _strType only builds the title.
        /// </summary>
        public string _strObjectName = "";
        public string _strOperatorType = "";
        public string _strType = "";
        public o_doc_small_items _odoc_small_items;

        private Label lb_名称;
        private TextBox txt_名称;
        private Label lb_序号;
        private TextBox txt_序号;
        private Button btn_Ok;
        private Button btn_Cancel;

        public FrmD_添加小资料()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the edit constant and a record are required; otherwise the dialog adds a new
        /// record.
        /// </summary>
        private bool is修改
        {
            get { return _strOperatorType == PubConstant.c_str_Edit && _odoc_small_items != null; }
        }

        private void FrmD_添加小资料_Load(object sender, EventArgs e)
        {
            this.Text = _strType + "-" + (is修改 ? "修改" : "添加");
            if (is修改)
            {
                txt_名称.Text = _odoc_small_items.名称;
                txt_序号.Text = _odoc_small_items.序号.ToString();
            }
            else
            {
                txt_序号.Text = "0";
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str名称 = txt_名称.Text.Trim();
            if (str名称 == "")
            {
                MessageBox.Show("请输入名称");
                txt_名称.Focus();
                return;
            }
            int i序号;
            // Empty or non-integer text is rejected; negative numbers are accepted.
            if (!int.TryParse(txt_序号.Text.Trim(), out i序号))
            {
                MessageBox.Show("序号必须是整数");
                txt_序号.Focus();
                return;
            }
            // Duplicates are checked within the same type and name; when editing, the record's own
            // MainID is excluded.
            string cond = "小资料类型='" + _strObjectName.Replace("'", "''") + "' and 名称='" + str名称.Replace("'", "''") + "'";
            if (is修改)
            {
                cond += " and MainID<>" + _odoc_small_items.MainID.ToString();
            }
            if (biz_doc_small_items.Query_oByCond(cond) != null)
            {
                MessageBox.Show("【" + str名称 + "】已存在");
                txt_名称.Focus();
                return;
            }

            // As in the customer-type dialog, editing changes the passed object, and adding
            // creates a new one.
            o_doc_small_items o = is修改 ? _odoc_small_items : new o_doc_small_items();
            o.类别 = _strObjectName;
            o.名称 = str名称;
            o.序号 = i序号;
            bool ok = is修改 ? biz_doc_small_items.Modify(o) : biz_doc_small_items.Add(o);
            if (!ok)
            {
                MessageBox.Show("保存失败");
                return;
            }
            _odoc_small_items = o;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lb_名称 = new Label();
            this.txt_名称 = new TextBox();
            this.lb_序号 = new Label();
            this.txt_序号 = new TextBox();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            this.lb_名称.Location = new Point(12, 15);
            this.lb_名称.Size = new Size(50, 20);
            this.lb_名称.Text = "名称";
            this.txt_名称.Location = new Point(68, 12);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new Size(200, 21);
            this.lb_序号.Location = new Point(12, 45);
            this.lb_序号.Size = new Size(50, 20);
            this.lb_序号.Text = "序号";
            this.txt_序号.Location = new Point(68, 42);
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new Size(80, 21);
            this.btn_Ok.Location = new Point(112, 78);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(75, 26);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(193, 78);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 26);
            this.btn_Cancel.Text = "取消";
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(284, 156);
            this.panel_Main.Size = new Size(284, 116);
            this.panel_Bottom.Visible = false;
            this.panel_Main.Controls.AddRange(new Control[] { lb_名称, txt_名称, lb_序号, txt_序号, btn_Ok, btn_Cancel });
            this.Name = "FrmD_添加小资料";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "小资料";
            this.lb_Caption.Text = "小资料";
            this.Load += new EventHandler(this.FrmD_添加小资料_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// 多条码编辑：txt_Hide 传入、传出逗号分隔的条码串，窗口中每行一个条码
    /// </summary>
    public class FrmD_EditTiaoMa : FrmBaseDialog
    {
        /// <summary>
        /// Public so the caller can set its Text before showing the dialog and read it after OK.
        /// </summary>
        public TextBox txt_Hide;
        private TextBox txt_条码;
        private Label lb_说明;
        private Button btn_确定;
        private Button btn_取消;

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            // Empty entries are dropped, so "690,,123" shows two lines.
            txt_条码.Lines = txt_Hide.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (string line in txt_条码.Lines)
            {
                string code = line.Trim();
                // Lines are trimmed, blanks are skipped, and repeats keep only their first
                // occurrence in the original order. For example, " 690 ", "123", "690", "" become
                // "690,123".
                if (code != "" && !list.Contains(code))
                {
                    list.Add(code);
                }
            }
            // Cancel skips this line, leaving txt_Hide as the caller set it.
            txt_Hide.Text = string.Join(",", list.ToArray());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txt_Hide = new TextBox();
            this.txt_条码 = new TextBox();
            this.lb_说明 = new Label();
            this.btn_确定 = new Button();
            this.btn_取消 = new Button();
            this.SuspendLayout();
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Visible = false;
            this.lb_说明.Location = new Point(12, 9);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new Size(260, 20);
            this.lb_说明.Text = "每行一个条码：";
            this.txt_条码.Location = new Point(12, 32);
            this.txt_条码.Multiline = true;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.ScrollBars = ScrollBars.Vertical;
            this.txt_条码.Size = new Size(260, 200);
            this.btn_确定.Location = new Point(116, 240);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(75, 26);
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Location = new Point(197, 240);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new Size(75, 26);
            this.btn_取消.Text = "取消";
            this.CancelButton = this.btn_取消;
            this.ClientSize = new Size(284, 316);
            this.panel_Main.Size = new Size(284, 276);
            this.panel_Bottom.Visible = false;
            this.panel_Main.Controls.AddRange(new Control[] { txt_Hide, lb_说明, txt_条码, btn_确定, btn_取消 });
            this.Name = "FrmD_EditTiaoMa";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "多条码";
            this.lb_Caption.Text = "多条码";
            this.Load += new EventHandler(this.FrmD_EditTiaoMa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
