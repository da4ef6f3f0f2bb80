#pragma warning disable CS8073
#pragma warning disable 219, 414,CS0108
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data.SqlClient;
using System.Web.Services;
using System.Windows.Forms;
using System.Linq;
namespace ItemsSetting
{
	// 商品售价管理窗口
	public partial class Frm_售价管理 : FrmBaseFrame
	{
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            int id = 0;
            o_Goods goods = null;
            if (dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (dgv_售价.CurrentRow == null)
            {
                return;
            }
            id = Convert.ToInt32(dgv_售价.CurrentRow.Cells["商品ID"].Value.ToString());
            if (id < 1)
            {
                return;
            }
            goods = biz_Goods.Query_oByID(id.ToString());
            if (goods != null)
            {
                if (goods.是否特价商品 != 1)
                {
                    //设置为特价
                    goods.是否特价商品 = 1;
                }
                else
                {
                    goods.是否特价商品 = 0;
                }
                if (biz_Goods.Modify(goods, "是否特价商品"))
                {
                    btn_查询售价.PerformClick();
                }
                else
                {
                    Rec.show_messages("共修改" + id.ToString());
                }
            }
            Rec.定位记录(dgv_售价, "商品ID", id.ToString());
        }
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Rec.show_messages("请输入一个数值");
            if (dgv_售价.CurrentCell != null)
            {
                dgv_售价.CurrentCell.Value = "";
            }
            dgv_售价.Refresh();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btn_特价方式设置.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //该行是否勾选了"选择"列
        private bool is选中(DataGridViewRow row)
        {
            return row.Cells["选择"].Value is bool && (bool)row.Cells["选择"].Value;
        }

        //判断有没有选择数据
        private bool is选择记录()
        {
            bool selected = false;

            foreach (DataGridViewRow row in dgv_售价.Rows)
            {
                if (is选中(row))
                {
                    selected = true;
                    break;
                }
            }
            return selected;
        }

    //批量调整折扣率
    private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            if (!is选择记录())
            {
                Rec.show_messages("请选择要设置的记录");
                return;
            }

            FrmD_批量设置折扣 f = new FrmD_批量设置折扣();
            decimal valueDiscount = 0;
            if (f.ShowDialog() == DialogResult.OK)
                valueDiscount = f.dec_折扣;
            else
                return;

            bool is需要修改 = false;

            //选中的行
            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                //没有勾选的记录，过滤该记录
                if (!is选中(item))
                    continue;

                //折扣修改为valueDiscount
                item.Cells["折扣"].Value = valueDiscount;
                is需要修改 = true;
            }

            if (!is需要修改)
                return;

            Rec.show_messages("确认批量设置折扣率？");
        }

        //批量调整价格
        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            #region  批量调整价格

            if (!is选择记录())
            {
                Rec.show_messages("请选择要设置的记录");
                return;
            }

            FrmD_批量设置价格 f = new FrmD_批量设置价格();
            string str_选择价格;                            //选中设置的价格
            decimal dec_浮动比例;
            bool bl_固定金额;
            if (f.ShowDialog() == DialogResult.OK)
            {
                //获取在窗口上选择的价格
                str_选择价格 = f.str_选择价格;

                //判断浮动金额还是固定金额
                dec_浮动比例 = f.dec_浮动比例;
                bl_固定金额 = f.is固定金额;
            }
            else
                return;

            bool is需要修改 = false;

            //选中的行
            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                //没有勾选的记录和没有该价格的记录，过滤该记录
                if (!is选中(item))
                    continue;
                if (item.Cells[str_选择价格].Value == null)
                    continue;
                is需要修改 = true;

                //如果固定金额，不用浮动
                if (bl_固定金额)
                {
                    item.Cells[str_选择价格].Value = dec_浮动比例;
                    continue;
                }

                //浮动    item.Cells[str_选择价格].Value是当前价格（str_选择价格是价格列的名称，如“零售价”）
                item.Cells[str_选择价格].Value = decimal.Parse(item.Cells[str_选择价格].Value.ToString()) * dec_浮动比例;
            }

            if (!is需要修改)
                return;

            Rec.show_messages("将批量设置价格为" + str_选择价格 + "的记录");
            #endregion
        }
        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            #region   单元格验证文本框中的值是否符合格式

            decimal dec结果 = 0;
            if (dgv_售价.Columns[e.ColumnIndex].Name == "折扣")
            {
                decimal.TryParse(Convert.ToString(e.FormattedValue), out dec结果);
                if (dec结果 <= 0)
                {
                    e.Cancel = true;
                    Rec.show_messages("请输入大于0的数值");
                }
            }

            #endregion
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            #region  单元格数据修改

            string str列名 = dgv_售价.Columns[e.ColumnIndex].Name;
            if (str列名 == "售价"
                || str列名 == "参考售价1"
                || str列名 == "参考售价2"
                || str列名 == "参考售价3"
                || str列名 == "商品特价"
                || str列名 == "折扣"
                || str列名 == "最低限价"
                || str列名 == "普通限价"
                || str列名 == "默认进价")
            {
                //标记该行已修改
                dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "是";
            }

            #endregion
        }
#pragma warning restore CS8073
#pragma warning restore 219, 414, CS0108
 
        /// <summary>
        /// 售价管理的布局：左边商品分类树，右边查询条件、价格表格和操作按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_价格设定 = new DevComponents.DotNetBar.TabItem();
            this.Tree_售价 = new Common.GoodsTree();
            this.dgv_售价 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_剂型 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_条码 = new Frame.TextNumBox();
            this.cb_是否特价 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查询售价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存售价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_特价方式设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量调整价格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量调整折扣 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.chk_选中 = new Frame.Check_All();
            this.txt_合计售价 = new Frame.TextBoxLine();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "售价管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(1000, 560);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(1000, 560);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Tabs.Add(this.tab_价格设定);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_售价);
            this.tabControlPanel1.Controls.Add(this.Tree_售价);
            this.tabControlPanel1.Controls.Add(this.lb_剂型);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_是否特价);
            this.tabControlPanel1.Controls.Add(this.btn_查询售价);
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.txt_合计售价);
            this.tabControlPanel1.Controls.Add(this.btn_批量调整价格);
            this.tabControlPanel1.Controls.Add(this.btn_批量调整折扣);
            this.tabControlPanel1.Controls.Add(this.btn_特价方式设置);
            this.tabControlPanel1.Controls.Add(this.btn_保存售价);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Size = new System.Drawing.Size(1000, 534);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_价格设定;
            // 
            // tab_价格设定
            // 
            this.tab_价格设定.AttachedControl = this.tabControlPanel1;
            this.tab_价格设定.Name = "tab_价格设定";
            this.tab_价格设定.Text = "价格设定";
            // 
            // Tree_售价
            // 
            this.Tree_售价.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Tree_售价.Location = new System.Drawing.Point(4, 4);
            this.Tree_售价.Name = "Tree_售价";
            this.Tree_售价.Size = new System.Drawing.Size(180, 520);
            this.Tree_售价.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_售价_AfterSelect);
            this.lb_剂型.AutoSize = true;
            this.lb_剂型.Location = new System.Drawing.Point(192, 10);
            this.lb_剂型.Name = "lb_剂型";
            this.lb_剂型.Text = "品名";
            this.txt_品名.Location = new System.Drawing.Point(242, 6);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(110, 21);
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(362, 10);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            this.txt_拼音码.Location = new System.Drawing.Point(412, 6);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(80, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(502, 10);
            this.label5.Name = "label5";
            this.label5.Text = "条码";
            this.txt_条码.Location = new System.Drawing.Point(552, 6);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(110, 21);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(672, 10);
            this.label1.Name = "label1";
            this.label1.Text = "特价";
            this.cb_是否特价.Location = new System.Drawing.Point(722, 6);
            this.cb_是否特价.Name = "cb_是否特价";
            this.cb_是否特价.Size = new System.Drawing.Size(70, 21);
            this.cb_是否特价.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_是否特价.Items.AddRange(new object[] { "全部", "是", "否" });
            this.btn_查询售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询售价.Location = new System.Drawing.Point(802, 4);
            this.btn_查询售价.Name = "btn_查询售价";
            this.btn_查询售价.Size = new System.Drawing.Size(70, 26);
            this.btn_查询售价.Text = "查询";
            this.btn_查询售价.Click += new System.EventHandler(this.btn_查询售价_Click);
            this.chk_选中.Location = new System.Drawing.Point(192, 40);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(60, 20);
            this.chk_选中.Text = "全选";
            this.chk_选中.dgv_Using = this.dgv_售价;
            this.chk_选中.dgv_ColumnName = "选择";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 42);
            this.label2.Name = "label2";
            this.label2.Text = "合计";
            this.txt_合计售价.Location = new System.Drawing.Point(300, 38);
            this.txt_合计售价.Name = "txt_合计售价";
            this.txt_合计售价.ReadOnly = true;
            this.txt_合计售价.Size = new System.Drawing.Size(120, 21);
            this.btn_批量调整价格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量调整价格.Location = new System.Drawing.Point(430, 36);
            this.btn_批量调整价格.Name = "btn_批量调整价格";
            this.btn_批量调整价格.Size = new System.Drawing.Size(100, 26);
            this.btn_批量调整价格.Text = "批量调整价格";
            this.btn_批量调整价格.Click += new System.EventHandler(this.btn_批量调整价格_Click);
            this.btn_批量调整折扣.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量调整折扣.Location = new System.Drawing.Point(536, 36);
            this.btn_批量调整折扣.Name = "btn_批量调整折扣";
            this.btn_批量调整折扣.Size = new System.Drawing.Size(100, 26);
            this.btn_批量调整折扣.Text = "批量调整折扣";
            this.btn_批量调整折扣.Click += new System.EventHandler(this.btn_批量调整折扣_Click);
            this.btn_特价方式设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_特价方式设置.Location = new System.Drawing.Point(642, 36);
            this.btn_特价方式设置.Name = "btn_特价方式设置";
            this.btn_特价方式设置.Size = new System.Drawing.Size(100, 26);
            this.btn_特价方式设置.Text = "特价设置(F3)";
            this.btn_特价方式设置.Click += new System.EventHandler(this.btn_特价方式设置_Click);
            this.btn_保存售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存售价.Location = new System.Drawing.Point(748, 36);
            this.btn_保存售价.Name = "btn_保存售价";
            this.btn_保存售价.Size = new System.Drawing.Size(90, 26);
            this.btn_保存售价.Text = "保存";
            this.btn_保存售价.Click += new System.EventHandler(this.btn_保存售价_Click);
            this.dgvToolButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton3.Location = new System.Drawing.Point(844, 36);
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Size = new System.Drawing.Size(90, 26);
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton3.Text = "表格";
            this.dgvToolButton3.dgv_Using = this.dgv_售价;
            this.dgvToolButton3.ExcelCaption = "售价管理";
            // 
            // dgv_售价
            // 
            this.dgv_售价.AllowUserToAddRows = false;
            this.dgv_售价.AllowUserToDeleteRows = false;
            this.dgv_售价.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_售价.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选择, this.商品ID, this.分类, this.品名, this.规格, this.单位, this.售价, this.参考售价1, this.参考售价2, this.参考售价3, this.商品特价, this.折扣, this.最低限价, this.普通限价, this.是否特价商品, this.默认进价, this.品牌, this.拼音码, this.条码, this.商品备注, this.是否修改});
            this.dgv_售价.Location = new System.Drawing.Point(190, 68);
            this.dgv_售价.Name = "dgv_售价";
            this.dgv_售价.RowTemplate.Height = 23;
            this.dgv_售价.Size = new System.Drawing.Size(800, 456);
            this.dgv_售价.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_售价_CellValidating);
            this.dgv_售价.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_售价_CellValueChanged);
            this.dgv_售价.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_售价_DataError);
            this.dgv_售价.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_售价_KeyDown);
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.Width = 40;
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Width = 60;
            this.商品ID.ReadOnly = true;
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.Width = 80;
            this.分类.ReadOnly = true;
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.Width = 140;
            this.品名.ReadOnly = true;
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.Width = 70;
            this.规格.ReadOnly = true;
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Width = 50;
            this.单位.ReadOnly = true;
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.Width = 70;
            this.参考售价1.DataPropertyName = "参考售价1";
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.Width = 80;
            this.参考售价2.DataPropertyName = "参考售价2";
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.Width = 80;
            this.参考售价3.DataPropertyName = "参考售价3";
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.Width = 80;
            this.商品特价.DataPropertyName = "商品特价";
            this.商品特价.HeaderText = "商品特价";
            this.商品特价.Name = "商品特价";
            this.商品特价.Width = 70;
            this.折扣.DataPropertyName = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.Width = 60;
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.Width = 70;
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.Width = 70;
            this.是否特价商品.DataPropertyName = "是否特价商品";
            this.是否特价商品.HeaderText = "是否特价商品";
            this.是否特价商品.Name = "是否特价商品";
            this.是否特价商品.Width = 90;
            this.是否特价商品.ReadOnly = true;
            this.默认进价.DataPropertyName = "默认进价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.Width = 70;
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.Width = 70;
            this.品牌.ReadOnly = true;
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.Width = 70;
            this.拼音码.ReadOnly = true;
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.Width = 110;
            this.条码.ReadOnly = true;
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.Width = 120;
            this.商品备注.ReadOnly = true;
            this.是否修改.HeaderText = "是否修改";
            this.是否修改.Name = "是否修改";
            this.是否修改.Width = 60;
            this.是否修改.Visible = false;
            // 
            // Frm_售价管理
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_售价管理";
            this.Text = "售价管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_售价管理_FormClosing);
            this.Load += new System.EventHandler(this.Frm_售价管理_Load);
            this.Shown += new System.EventHandler(this.Frm_售价管理_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
