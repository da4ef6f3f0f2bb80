/*
 * A query form that lists historical price-version records, filtered by a date range, an optional
 * customer, a product name and an input code. On load, on each query click and after a customer is
 * picked, RefreshData asks getSelectCond for a WHERE clause built from the current control values.
 * It passes that clause to db_HistoryPrice.SelectPriceByCond and binds the first returned table to
 * the grid. _oCustomer is the state these methods share: the customer dialog sets it and
 * getSelectCond reads it. The constructor must run InitializeComponent, which builds the grid
 * columns and wires the Load and Click handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 取价版本历史查询
    /// </summary>
    public class FrmQ_历史价查询 : FrmBaseFrame
    {
        #region ## 窗体使用到的变量 ####################
        /// <summary>
        /// Null until a customer is chosen in btn_顾客_Click, and kept across refreshes. Unchecking
        /// chk_顾客 only stops the filter and does not clear this field.
        /// </summary>
        o_Customer _oCustomer = null;//顾客信息
        #endregion

        #region ## 构造函数 ##########################
        public FrmQ_历史价查询()
        {
            // This creates every control used by the handlers below and hooks up Load, so it must
            // run before the form is shown.
            InitializeComponent();
        }
        #endregion

        #region ## 窗体使用的函数 ######################
        /// <summary>
        /// 检索条件
        /// </summary>
        /// <returns></returns>
        private string getSelectCond()
        {
            // Both bounds are inclusive and compared as 'yyyy-MM-dd' text, so the time of day of
            // either bound is dropped.
            string[] str_Date = new string[5];
            str_Date[0] = "db_HistoryPrice.VersionDate >= '";
            str_Date[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            str_Date[2] = "' And db_HistoryPrice.VersionDate <= '";
            str_Date[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            str_Date[4] = "'";
            string where = string.Concat(str_Date);
            // This form sets txt_顾客 only in btn_顾客_Click, right after _oCustomer, so a non-empty
            // name means _oCustomer is not null. The filter applies only when the box is checked
            // and a customer has been picked.
            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
            {
                where = where + " AND db_HistoryPrice.BuyCustomerID = " + _oCustomer.顾客ID.ToString();
            }
            // The product name is matched anywhere in GoodsName. Single quotes are doubled, so
            // input a'b becomes '%a''b%'. The emptiness test trims the text, but the pattern uses
            // the untrimmed text, so spaces typed around a name stay in the pattern.
            if (this.txt_品名.Text.Trim() != "")
            {
                where = where + " AND db_goods.GoodsName LIKE '%" + txt_品名.Text.Replace("'", "''") + "%'";
            }
            if (txt_输入码.Text.Trim() != "")
            {
                // The prefix match on pinyin code or product name is wrapped in parentheses so the
                // OR stays inside the AND chain. For input "ab" this appends " AND
                // (db_goods.PinYinCode LIKE 'ab%' OR db_goods.GoodsName LIKE 'ab%')".
                string[] str_Where = new string[6];
                // The clause built so far is the first piece, so the new condition is appended
                // after it.
                str_Where[0] = where;
                str_Where[1] = " AND (db_goods.PinYinCode LIKE '";
                str_Where[2] = txt_输入码.Text.Replace("'", "''");
                str_Where[3] = "%' OR db_goods.GoodsName LIKE '";
                str_Where[4] = txt_输入码.Text.Replace("'", "''");
                str_Where[5] = "%')";
                where = string.Concat(str_Where);
            }

            // The date condition is always present, so the result is never empty and every later
            // condition can start with AND.
            return where;
        }
        #endregion

        #region ## 窗体维护Event ######################
        /// <summary>
        /// 加载窗体时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_历史价查询_Load(object sender, EventArgs e)
        {
            // Only the ten designed columns show; result columns must match their DataPropertyName
            // values.
            dgv_Main.AutoGenerateColumns = false;
            // The default range runs from midnight one month back up to now.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            // The end is the current moment, but getSelectCond keeps only the date part, so
            // records from all of today are included.
            dtp_日期1._EndDate = DateTime.Now;

            // The first query runs at once with the default range. chk_顾客 starts checked, but
            // txt_顾客 is still empty, so no customer filter applies yet.
            RefreshData();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Every filter control is read again at click time, so edits take effect only through
            // this button or a customer pick.
            RefreshData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void RefreshData()
        {
            // Clearing first leaves the grid empty and the count blank when the query returns
            // null.
            dgv_Main.DataSource = null;
            txt_票合计.Text = "";
            db_HistoryPrice dbTbl = new db_HistoryPrice();
            // A new table object is made on each refresh, and the whole WHERE text is handed to
            // it. Only Tables[0] of the result is shown.
            DataSet _Set = dbTbl.SelectPriceByCond(getSelectCond());
            if (_Set != null)
            {
                dgv_Main.DataSource = _Set.Tables[0];
                // RowCount equals the data rows because AllowUserToAddRows is false, so there is
                // no blank new row.
                txt_票合计.Text = string.Concat("共有", dgv_Main.RowCount.ToString(), "条记录");
            }
            // The export header is rebuilt from the range even when no data set came back, so it
            // always matches the dates on screen.
            dgvToolButton2.TheHeaderText = string.Concat("取价版本历史查询; 取价日期： ", dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), "-", dtp_日期1._EndDate.ToString("yyyy-MM-dd"));
            // The export footer repeats the count text, which is empty when no data set came back.
            dgvToolButton2.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 选择顾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer _frm = new FrmD_ChooseCustomer();
            // The flag is set before ShowDialog because the modal call blocks until the dialog
            // closes.
            _frm._Allow_添加顾客 = false;
            // The dialog's return value is ignored. Only oCustomer decides whether anything
            // changes.
            _frm.ShowDialog();
            // When no customer is returned, the previous selection and grid stay unchanged.
            if (_frm.oCustomer != null)
            {
                _oCustomer = _frm.oCustomer;
                // Filling txt_顾客 is what turns on the customer condition in getSelectCond, as long
                // as chk_顾客 is checked.
                txt_顾客.Text = _oCustomer.顾客名称;
                RefreshData();
            }
        }
        #endregion


        #region 代码段#1 —— FrmBaseFrame 自动生成代码,禁止改动
        #region ## Dispose ###########################
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the parts created with this.components in InitializeComponent, and
            // those are released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region ## InitializeComponent ###############
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_品名 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_输入码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.购买时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.购买价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1023, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(933, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1023, 40);
            this.lb_Caption.Text = "取价版本历史查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.txt_品名);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.chk_顾客);
            this.panel_Main.Controls.Add(this.txt_顾客);
            this.panel_Main.Controls.Add(this.btn_顾客);
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1023, 435);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(945, 407);
            this.dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NoShowColumns = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 60;
            this.dgvToolButton2.Text = "输出";
            this.dgvToolButton2.TheEndText = "";
            this.dgvToolButton2.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.购买时间,
            this.分类,
            this.品名,
            this.品牌,
            this.规格,
            this.拼音码,
            this.条码,
            this.单位,
            this.顾客名称,
            this.购买价格});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 36);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(1023, 369);
            this.dgv_Main.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 412);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 59;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "TextBoxBorder";
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Location = new System.Drawing.Point(39, 411);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(900, 17);
            this.txt_票合计.TabIndex = 58;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(40, 7);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 54;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(892, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(59, 24);
            this.btn_查询.TabIndex = 56;
            this.btn_查询.Text = "查询(&R)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 55;
            this.label2.Text = "日期:";
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Checked = true;
            this.chk_顾客.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_顾客.Location = new System.Drawing.Point(368, 10);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 63;
            this.chk_顾客.Text = "顾客";
            this.chk_顾客.UseVisualStyleBackColor = true;
            // 
            // txt_顾客
            // 
            // 
            // 
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客.Location = new System.Drawing.Point(422, 11);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(118, 16);
            this.txt_顾客.TabIndex = 62;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Location = new System.Drawing.Point(543, 7);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(28, 24);
            this.btn_顾客.TabIndex = 61;
            this.btn_顾客.Text = "…";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // txt_品名
            // 
            // 
            // 
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.FocusHighlightEnabled = true;
            this.txt_品名.Location = new System.Drawing.Point(618, 8);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(89, 23);
            this.txt_品名.TabIndex = 65;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(580, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 64;
            this.label7.Text = "品名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(713, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 64;
            this.label1.Text = "输入码:";
            // 
            // txt_输入码
            // 
            // 
            // 
            // 
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.FocusHighlightEnabled = true;
            this.txt_输入码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入码.Location = new System.Drawing.Point(801, 8);
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(89, 23);
            this.txt_输入码.TabIndex = 65;
            // 
            // 购买时间
            // 
            this.购买时间.DataPropertyName = "购买时间";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.购买时间.DefaultCellStyle = dataGridViewCellStyle4;
            this.购买时间.HeaderText = "购买日期";
            this.购买时间.Name = "购买时间";
            this.购买时间.ReadOnly = true;
            this.购买时间.Width = 80;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle5;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 165;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle6;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle7;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 42;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle8;
            this.顾客名称.HeaderText = "顾客";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 购买价格
            // 
            this.购买价格.DataPropertyName = "购买价格";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.购买价格.DefaultCellStyle = dataGridViewCellStyle9;
            this.购买价格.HeaderText = "价格";
            this.购买价格.Name = "购买价格";
            this.购买价格.ReadOnly = true;
            this.购买价格.Width = 75;
            // 
            // FrmQ_历史价查询
            // 
            this.ClientSize = new System.Drawing.Size(1023, 475);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_历史价查询";
            this.Load += new System.EventHandler(this.FrmQ_历史价查询_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This container is given to the constructors of dgvToolButton2, txt_票合计 and txt_顾客, and
        /// it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// dgv_Using ties this button to dgv_Main. RefreshData sets its TheHeaderText and
        /// TheEndText after every query.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_输入码;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These grid columns bind through DataPropertyName to result columns with the same names.
        /// 购买时间 shows as yyyy-MM-dd. 购买价格 uses N4, so 12.5 shows as 12.5000. 拼音码 is bound but
        /// hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 购买时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 购买价格;
        #endregion
    }
}
