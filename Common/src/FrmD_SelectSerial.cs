/*
 * Lets the user pick serial numbers for one product in one warehouse, either by ticking rows in a
 * grid or by typing one serial per line. On load it lists in-stock serials, hides any named in
 * _str_不显示序列号, and pre-ticks those already in _str_序列号s. On OK it rebuilds _str_序列号s from
 * whichever tab is active. For typed input it rejects excluded, unlisted and duplicate serials,
 * then applies a length cap. The caller sets the public fields before showing the dialog and reads
 * _str_序列号s, wrapped as ",A,B,", once DialogResult is OK.
 */
using Frame;
using RightManage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public class FrmD_SelectSerial : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_批量选择序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_选择序列号;
        private System.Windows.Forms.RichTextBox txt_批量选择序列号;
        private Check_All chk_选中;
        private DataGridViewCheckBoxColumn 选中;
        private DataGridViewTextBoxColumn 序列号;

        #region 公共
        /// <summary>
        /// 在窗体关闭时执行对组件的卸载操作
        /// </summary>
        /// <param name="disposing">true，取消占用资源；否则false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Places a two-tab control in panel_Main: the first tab holds the grid and a hidden check
        /// box tied to the 选中 column, the second a rich text box showing placeholder text. btn_Ok
        /// has DialogResult None, so the dialog stays open until btn_Ok_Click sets OK itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.tabItem_选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_批量选择序列号 = new System.Windows.Forms.RichTextBox();
            this.tabItem_批量选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(478, 40);
            this.lb_Caption.Text = "选择序列号";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.序列号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(476, 254);
            this.dgv_Main.TabIndex = 33;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(478, 283);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 34;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_选择序列号);
            this.tabControl1.Tabs.Add(this.tabItem_批量选择序列号);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_选择序列号;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(12, 4);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 34;
            this.chk_选中.UseVisualStyleBackColor = true;
            this.chk_选中.Visible = false;
            // 
            // tabItem_选择序列号
            // 
            this.tabItem_选择序列号.AttachedControl = this.tabControlPanel1;
            this.tabItem_选择序列号.Name = "tabItem_选择序列号";
            this.tabItem_选择序列号.Text = "选择序列号";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_批量选择序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_批量选择序列号;
            // 
            // txt_批量选择序列号
            // 
            this.txt_批量选择序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_批量选择序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_批量选择序列号.Location = new System.Drawing.Point(1, 1);
            this.txt_批量选择序列号.MaxLength = 2000;
            this.txt_批量选择序列号.Name = "txt_批量选择序列号";
            this.txt_批量选择序列号.Size = new System.Drawing.Size(476, 254);
            this.txt_批量选择序列号.TabIndex = 1;
            this.txt_批量选择序列号.Text = "输入序列号，每行一个。";
            this.txt_批量选择序列号.Enter += new System.EventHandler(this.txt_批量选择序列号_Enter);
            this.txt_批量选择序列号.Leave += new System.EventHandler(this.txt_批量选择序列号_Leave);
            // 
            // tabItem_批量选择序列号
            // 
            this.tabItem_批量选择序列号.AttachedControl = this.tabControlPanel2;
            this.tabItem_批量选择序列号.Name = "tabItem_批量选择序列号";
            this.tabItem_批量选择序列号.Text = "批量选择序列号";
            // 
            // FrmD_SelectSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        /// <summary>
        /// 商品ID
        /// </summary>
        public int _int_商品ID;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int _int_仓库ID;
        /// <summary>
        /// 序列号（输入）
        /// </summary>
        public string _str_序列号s = "";
        /// <summary>
        /// 不显示序列号（输入）
        /// </summary>
        public string _str_不显示序列号 = "";
        /// <summary>
        /// 商品数量（输入）
        /// </summary>
        public decimal _deci_商品数量;

        /// <summary>
        /// Only read on load, to filter the query by purchase price under specified-identification
        /// costing.
        /// </summary>
        public decimal _deci_进价;
        #region FrmD_Show_Serial
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_SelectSerial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            // With column generation off, only the two designer columns show; 序列号 binds to the
            // record property of that name through DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            dgv_Main.DataSource = null;

            #region 查询条件
            // Only serials in stock (状态 在库) in this product and warehouse are listed. When
            // cost is calculated by specified serial, the purchase price must also match.
            string str_条件 = "商品ID=" + _int_商品ID.ToString() + " and 仓库ID=" + _int_仓库ID.ToString() + " and 状态='" + g_常量.int_In + "'";
            // The costing mode is compared by enum name, so global_Set.str_成本核算 must hold exactly
            // that name for the price filter to apply.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                str_条件 = str_条件 + " and 进价=" + _deci_进价.ToString();
            }

            os_NowLib_serial os = biz_NowLib_serial.Query_osByCond(str_条件);
            // With no result the grid stays empty, so every typed serial will later fail the stock
            // check.
            if (os == null)
            {
                return;
            }
            #endregion

            #region 新产生的NowLib_serial序列号集合
            List<o_NowLib_serial> codes = new List<o_NowLib_serial>();
            o_NowLib_serial[] objs = os.objs;
            for (int i = 0; i < objs.Length; i++)
            {
                o_NowLib_serial obj = objs[i];
                bool is_显示 = true;
                // Empty pieces are skipped, so surrounding commas are harmless: ",A,B," splits to
                // "", "A", "B", "" and only A and B are hidden.
                string[] str_不显示序列号s = _str_不显示序列号.Split(',');
                for (int j = 0; j < str_不显示序列号s.Length; j++)
                {
                    string str_不显示 = str_不显示序列号s[j];
                    if (str_不显示 == "")
                    {
                        continue;
                    }
                    if (str_不显示 == obj.序列号)
                    {
                        is_显示 = false;
                        break;
                    }
                }
                if (is_显示)
                {
                    codes.Add(obj);
                }
            }
            // The grid rows follow the query order of the kept records, and later steps read
            // serials back from these rows rather than from the query.
            dgv_Main.DataSource = codes;
            #endregion

            #region 选中状态
            for (int i = 0; i < dgv_Main.Rows.Count; i++)   //窗口中显示   序列号
            {
                // Ticks rows already present in the incoming list; a row is ticked only when its
                // serial matches an entry exactly.
                if (Is_选中序列号(this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString()))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
                else
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 0;
                }
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Strips outer commas and splits on commas, then compares exactly: with ",X1,X2," only
        /// "X1" and "X2" return true, and an empty or all-comma list returns false for every
        /// serial.
        /// </summary>
        private bool Is_选中序列号(string str_序列号)
        {
            string[] q_string = { };
            string q_string_row = "";

            if (_str_序列号s.Trim(',') == "")
            {
                return false;
            }

            q_string = _str_序列号s.Trim(',').Split(new char[] { ',' });
            for (int i = 0; i < q_string.Length; i++)
            {
                q_string_row = q_string[i];
                if (q_string_row == str_序列号)
                {
                    return true;
                }
            }

            return false;
        }


        #region 确定（同NowLib_serial序列号比对，去除相同，取非空）
        /// <summary>
        /// 确定，按钮Click
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The previous list is discarded; the result is rebuilt entirely from the active tab.
            _str_序列号s = "";

            #region 选择序列号
            if (this.tabControl1.SelectedTab == this.tabItem_选择序列号)
            {
                for (int n_Row = 0; n_Row < dgv_Main.Rows.Count; n_Row++)
                {
                    // A row counts as selected when DataType.int_from_obj of its 选中 cell gives 1,
                    // which matches the 1 written on load.
                    if (DataType.int_from_obj(dgv_Main.Rows[n_Row].Cells["选中"].Value) == 1)
                    {
                        this._str_序列号s += "," + dgv_Main.Rows[n_Row].Cells["序列号"].Value.ToString(); //输出原SN序列号list
                    }
                }
            }
            #endregion
            #region 批量选择序列号
            else
            {
                // Both placeholder texts contain this phrase, so an untouched box is rejected
                // here.
                if (this.txt_批量选择序列号.Text.Contains("输入序列号"))
                {
                    // Setting None keeps the dialog open after each failed check.
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("请输入序列号");
                    return;
                }

                for (int i = 0; i < this.txt_批量选择序列号.Lines.Length; i++)
                {
                    // Each line is trimmed and blank lines are dropped, so "A", "", " B" gives
                    // ",A,B".
                    string str_txt_Lines = txt_批量选择序列号.Lines[i].ToString().Trim();

                    if (str_txt_Lines == "")
                    {
                        continue;
                    }

                    _str_序列号s += "," + str_txt_Lines;
                }
            }
            #endregion

            // Removes the leading comma left by the appends, for example ",A,B" becomes "A,B".
            _str_序列号s = _str_序列号s.Trim(',');

            if (this.tabControl1.SelectedTab == this.tabItem_批量选择序列号)
            {
                //检查不允许选择的序列号
                string str_结果 = "";
                // Each typed serial is compared with every exclusion entry, and matches are
                // collected as "A,B," for the message.
                string[] str_序列号s = _str_序列号s.Split(',');
                for (int i = 0; i < str_序列号s.Length; i++)
                {
                    string str = str_序列号s[i];
                    if (str == "")
                    {
                        continue;
                    }

                    string[] str_不显示序列号s = _str_不显示序列号.Split(',');
                    for (int j = 0; j < str_不显示序列号s.Length; j++)
                    {
                        string str_不显示 = str_不显示序列号s[j];
                        if (str_不显示 == "")
                        {
                            continue;
                        }
                        if (str == str_不显示)
                        {
                            str_结果 = str_结果 + str + ",";
                        }
                    }
                }
                if (str_结果 != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("以下序列号不可选择：" + str_结果);
                    return;
                }

                //检查库存中没有匹配的序列号。
                for (int i = 0; i < this.txt_批量选择序列号.Lines.Length; i++)
                {
                    string str = txt_批量选择序列号.Lines[i].ToString().Trim();
                    if (str == "")
                    {
                        continue;
                    }

                    if (!Check_批量选择序列号_存在库存(str))
                    {
                        str_结果 = str_结果 + "," + str;
                    }
                }
                if (str_结果 != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    str_结果 = "存在库存中没有的序列号：" + str_结果;
                    MessageBox.Show(str_结果);
                    return;
                }

                //批量选择序列号 对序列号中内容进行校验之后再往_str_序列号s输入。
                string str_check = Check_批量选择序列号_存在重复();
                if (str_check != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    str_check = "输入序列中存在重复序列号  " + str_check;
                    MessageBox.Show(str_check);
                    return;
                }
            }

            if (global_Set.isAccessDatabase && Frame.global_Set.str_单机数据库类型 == "SQLServer")
            {
                // The cap is 250 characters for this database setting and 4000 otherwise. It is
                // measured before the wrapping commas are added, so the stored value can be two
                // characters longer.
                if (_str_序列号s.Length > 250)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("输入序列过长，请删除其他单据的序列");
                    return;
                }
            }
            else
            {
                if (_str_序列号s.Length > 4000)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("输入序列过长，请删除其他单据的序列");
                    return;
                }
            }
            // The result always has the form ",A,B,"; with A and B chosen it is ",A,B,", and with
            // nothing chosen it is ",,".
            _str_序列号s = "," + _str_序列号s + ",";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Scans the grid rows one by one; an empty argument never returns true, even if a row's
        /// serial is empty.
        /// </summary>
        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if ((dgv_Main.Rows[i].Cells["序列号"].Value.ToString()) == str_序列号)
                {
                    if (str_序列号 != "")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Compares every pair of entries and returns "" when none repeat. Each match overwrites
        /// the previous result, so "A,B,A,B" returns ",B". It also trims whitespace from _str_序列号s
        /// itself.
        /// </summary>
        private string Check_批量选择序列号_存在重复()
        {
            _str_序列号s = _str_序列号s.Trim();
            if (_str_序列号s == "")
            {
                return "";
            }

            string str_弹框中显示的结果 = "";

            string[] str_批量输入序列号 = _str_序列号s.Trim().Split(new char[] { ',' });

            for (int i = 0; i < str_批量输入序列号.Length - 1; i++)
            {
                for (int j = i + 1; j < str_批量输入序列号.Length; j++)
                {
                    if (str_批量输入序列号[i].ToString() == str_批量输入序列号[j].ToString())
                    {
                        str_弹框中显示的结果 = "," + str_批量输入序列号[i].ToString();
                    }
                }
            }

            return str_弹框中显示的结果;
        }
        #endregion

        /// <summary>
        /// Clears the placeholder on focus so typed serials do not mix with it.
        /// </summary>
        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            if (this.txt_批量选择序列号.Text.Contains("输入序列号"))
            {
                this.txt_批量选择序列号.Text = "";
            }
        }

        /// <summary>
        /// Restores a placeholder when the box is left blank. Its wording differs from the initial
        /// text, but it still contains "输入序列号", so the check in btn_Ok_Click catches it.
        /// </summary>
        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            if (this.txt_批量选择序列号.Text.Trim() == "")
            {
                this.txt_批量选择序列号.Text = "输入序列号用','分割。";
            }
        }
    }
}
