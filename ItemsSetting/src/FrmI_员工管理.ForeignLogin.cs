/*
 * Builds an employee-maintenance form whose controls get their layout, styling and event wiring in
 * code when the form loads, and fills its fields from an employee query. The Load handler sets up
 * a two-tab control, a grid tool button, a read-only single-selection grid, labels, text boxes,
 * two combo boxes and a yes/no radio pair. It ends by hiding the grid together with the
 * login-name, password and administrator controls. Two lookups fill the same fields:
 * double-clicking a grid row queries db_Employee by the 员工名 value in hidden Column3, and pressing
 * Enter in txt_yuanggubh queries it by 员工编号. Both read the first row of the first returned table,
 * trim every value, and check radioY when 系统管理员 is "1" and radioN otherwise. The remaining members
 * are static one-line wrappers that each set one property, attach one handler or return one value;
 * the handlers above make none of those calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.Data;
using Parameters;
namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        private Common c=new Common();

        /// <summary>
        /// Construction only calls InitializeComponentX, and the property values and handlers are
        /// applied later in the Load handler. Load reads and writes fields such as tabControl1,
        /// dataGridView1 and txt_userName directly, so those control objects must already exist
        /// when the form loads, or the first such access throws a NullReferenceException.
        /// </summary>
        public FrmI_员工管理()
        {
            this.InitializeComponentX();
        }

        /// <summary>
        /// Sets up the controls step by step in code. Order matters at the end: the block of
        /// Visible = false assignments runs last, so it overrides any visibility given to those
        /// controls earlier in this method. Handlers are attached with += and tab items are
        /// appended, so running this method a second time on the same form would attach the grid
        /// double-click and key handlers again and add both tab items again.
        /// </summary>
        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            // The resource manager reads this form type's embedded resources and is used here only
            // to fetch custom-button images by key. Two keys appear, "txtSum.ButtonCustom.Image"
            // and "TtxSum.ButtonCustom.Image", and each is shared by several text boxes.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmI_员工管理));
            // Only radioY is taken out of the Tab order here; radioN's TabStop is left as it was.
            radioY.TabStop = false;
            // The background colour is whatever CommonX.GetGroupColor returns for this form. The
            // labels further down are made transparent so that this colour shows through them.
            this.BackColor = CommonX.GetGroupColor(this);
            tabControl1.CanReorderTabs = false;
            tabControl1.FixedTabSize = new System.Drawing.Size(59, 0);
            tabControl1.SelectedTabFont = new System.Drawing.Font("Arial", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl1.SelectedTabIndex = 0;//最初选择第一个选项卡。
            tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010BackstageBlue;
            tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControl1.Text = ".";

            // Each tab item is tied to its panel before it is added, so selecting tabItem1 shows
            // tabControlPanel1 and selecting tabItem2 shows tabControlPanel2. Both items get empty
            // Text, so this code gives the tabs no caption.
            tabItem1.AttachedControl = this.tabControlPanel1;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "";
            tabItem2.AttachedControl = this.tabControlPanel2;
            tabItem2.Name = "tabItem2";
            tabItem2.Text = "";
            // Tabs are appended in this order, so tabItem1 ends up at position 0 and tabItem2 at
            // position 1 of tabControl1.Tabs.
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // The grid tool button has its Excel-and-print option switched off and opens its menu
            // above and to the left. It is given 员工编号 as the column name not to show, and its
            // caption, header and footer texts are each set to a single dot. What the button then
            // does with these values depends on dgvToolButton.
            dgvToolButton2.isToExcelAndPrint = false;
            dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.AboveLeft;
            dgvToolButton2.NoShowColumns = "员工编号";
            dgvToolButton2.ExcelCaption = ".";
            dgvToolButton2.TheEndText = ".";
            dgvToolButton2.TheHeaderText = ".";

            // The grid is display-only: users cannot add or delete rows, cells are read-only, and
            // selection covers one full row at a time. With MultiSelect off and FullRowSelect on,
            // CurrentRow is the single highlighted row, and that is the row the double-click
            // handler reads.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridView1.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridView1.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // Header text wraps and the header row auto-sizes its height, so a long caption makes
            // the header taller instead of being cut off.
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column3, Column4, Column1 and Column2 are added to the grid here. The double-click
            // handler needs a column named "Column3" in the grid when a row is
            // double-clicked.
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column3, this.Column4, this.Column1, this.Column2 });
            dataGridView1.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridView1.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridView1.GridColor = System.Drawing.SystemColors.Info;
            dataGridView1.MultiSelect = false;
            dataGridView1.ReadOnly = true;
            // Row headers are 30 pixels wide. Through RowTemplate, each row added after this point
            // is 30 pixels tall, while rows already in the grid keep their own height.
            dataGridView1.RowHeadersWidth = 30;
            dataGridView1.RowTemplate.Height = 30;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // The double-click handler is attached here in code. It reads dataGridView1.CurrentRow
            // rather than the row and column indexes carried in e.
            dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // Column3 is bound to the data field 员工名 and kept hidden. The double-click handler
            // reads this cell by the name "Column3" to build its query, so renaming the column or
            // changing its DataPropertyName changes which value the lookup matches on.
            Column3.DataPropertyName = "员工名";
            Column3.HeaderText = ".";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Visible = false;
            Column2.Width = 140;
            // Column4 is bound to the same 员工名 field as Column3 and is also hidden, so neither of
            // the two 员工名 columns is shown in the grid.
            Column4.DataPropertyName = "员工名";
            Column4.HeaderText = "员工名";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Visible = false;
            //界面
            label3.BackColor = System.Drawing.Color.Transparent;
            // Labels 1 to 7, 9 and 10 get a transparent background; label8 is not given one in
            // this method.
            label2.BackColor = System.Drawing.Color.Transparent;
            label1.BackColor = System.Drawing.Color.Transparent;
            label10.BackColor = System.Drawing.Color.Transparent;
            label4.BackColor = System.Drawing.Color.Transparent;
            label5.BackColor = System.Drawing.Color.Transparent;
            label6.BackColor = System.Drawing.Color.Transparent;
            label7.BackColor = System.Drawing.Color.Transparent;
            label9.BackColor = System.Drawing.Color.Transparent;
           
            // txt_userName is read-only and drawn with a bottom border only (Border None,
            // BorderBottom Solid, width 1). Both lookups write the trimmed 员工名 value into it, but
            // the closing block of this method hides it.
            this.txt_userName.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_userName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSum.ButtonCustom.Image")));
            this.txt_userName.ButtonCustom.Visible = true;
            this.txt_userName.LinePosition = 12;
            this.txt_userName.LineColor = System.Drawing.Color.Gray;
            this.txt_userName.ColorState = false;
            this.txt_userName.Location = new System.Drawing.Point(327, 214);
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.ReadOnly = true;
            this.txt_userName.Size = new System.Drawing.Size(239, 28);
            this.txt_userName.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_userName.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_userName.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_userName.Style.BorderBottomWidth = 1;
            this.txt_userName.Style.Class = "";
            this.txt_userName.TabIndex = 12;
            this.txt_userName.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_userName.TextFont = new System.Drawing.Font("仿宋", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            label1.Location = new System.Drawing.Point(63, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 25);
            label1.TabIndex = 70;
            label1.Text = "员工编号:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txt_yuanggubh is the editable employee-number box, with TabIndex 1. Its KeyUp
            // handler, attached below, turns an Enter press into a lookup by 员工编号.
            this.txt_yuanggubh.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_yuanggubh.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("TtxSum.ButtonCustom.Image")));
            this.txt_yuanggubh.ButtonCustom.Visible = true;
            this.txt_yuanggubh.LinePosition = 12;
            this.txt_yuanggubh.LineColor = System.Drawing.Color.Gray;
            this.txt_yuanggubh.Location = new System.Drawing.Point(145, 19);
            this.txt_yuanggubh.Name = "txt_yuanggubh";
            this.txt_yuanggubh.Size = new System.Drawing.Size(131, 32);
            this.txt_yuanggubh.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_yuanggubh.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_yuanggubh.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_yuanggubh.Style.BorderBottomWidth = 1;
            this.txt_yuanggubh.Style.Class = "";
            this.txt_yuanggubh.TabIndex = 1;
            this.txt_yuanggubh.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_yuanggubh.TextFont = new System.Drawing.Font("仿宋", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The handler runs on KeyUp, so the lookup starts when Enter is released, and the
            // handler does nothing for any other key.
            this.txt_yuanggubh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_yuanggubh_KeyUp);
            label2.Location = new System.Drawing.Point(127, 65);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(16, 28);
            label2.TabIndex = 70;
            // label2 is a red asterisk placed beside the 姓名 label (label3) and the txt_yuanggmch
            // box.
            label2.Text = "*";
            label2.ForeColor = System.Drawing.Color.Red;
            label3.Location = new System.Drawing.Point(80, 65);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 28);
            label3.TabIndex = 70;
            label3.Text = "姓名:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txt_yuanggmch is the only text box in this method given a context menu, menu_right.
            // Both lookups fill it from 员工姓名.
            this.txt_yuanggmch.ContextMenuStrip = this.menu_right;
            this.txt_yuanggmch.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_yuanggmch.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSum.ButtonCustom.Image")));
            this.txt_yuanggmch.ButtonCustom.Visible = true;
            this.txt_yuanggmch.LinePosition = 12;
            this.txt_yuanggmch.LineColor = System.Drawing.Color.Gray;
            this.txt_yuanggmch.Location = new System.Drawing.Point(145, 60);
            this.txt_yuanggmch.Name = "txt_yuanggmch";
            this.txt_yuanggmch.Size = new System.Drawing.Size(131, 32);
            this.txt_yuanggmch.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_yuanggmch.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_yuanggmch.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_yuanggmch.Style.BorderBottomWidth = 1;
            this.txt_yuanggmch.Style.Class = "";
            this.txt_yuanggmch.TabIndex = 2;
            this.txt_yuanggmch.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_yuanggmch.TextFont = new System.Drawing.Font("仿宋", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           
            label4.Location = new System.Drawing.Point(111, 101);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(34, 28);
            label4.TabIndex = 70;
            label4.Text = "性别:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmployeeSex.FormattingEnabled = true;
            // EmployeeSex offers the two items "男" and "女". The lookups assign its Text from the
            // 性别 column instead of selecting an item by index.
            this.EmployeeSex.Items.AddRange(new object[] { "男", "女" });
            this.EmployeeSex.Location = new System.Drawing.Point(150, 105);
            this.EmployeeSex.Name = "EmployeeSex";
            this.EmployeeSex.Size = new System.Drawing.Size(131, 20);
            this.EmployeeSex.TabIndex = 31;

            label5.Location = new System.Drawing.Point(230, 218);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(92, 28);
            label5.TabIndex = 80;
            label5.Text = "修改管理员:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // radioY ("是") and radioN ("否") display the 系统管理员 flag from a lookup: "1" checks
            // radioY and any other value checks radioN. The pair, together with label9 and label5,
            // is hidden in the closing block of this method.
            this.radioY.AutoSize = true;
            this.radioY.Location = new System.Drawing.Point(57, 74);
            this.radioY.Name = "radioY";
            this.radioY.Size = new System.Drawing.Size(47, 16);
            this.radioY.TabIndex = 29;
            this.radioY.Text = "是";
            this.radioY.UseVisualStyleBackColor = true;
            this.radioN.AutoSize = true;
            this.radioN.Location = new System.Drawing.Point(110, 74);
            this.radioN.Name = "radioN";
            this.radioN.Size = new System.Drawing.Size(47, 16);
            this.radioN.TabIndex = 30;
            this.radioN.Text = "否";
            this.radioN.UseVisualStyleBackColor = true;
            this.radioN.TextChanged += new System.EventHandler(this.radioN_TextChanged);
            // txt_userPwd is read-only with the same bottom-border styling as txt_userName and is
            // hidden at the end of Load.
            this.txt_userPwd.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_userPwd.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSum.ButtonCustom.Image")));
            this.txt_userPwd.ButtonCustom.Visible = true;
            this.txt_userPwd.LinePosition = 12;
            this.txt_userPwd.LineColor = System.Drawing.Color.Gray;
            this.txt_userPwd.ColorState = false;
            this.txt_userPwd.Location = new System.Drawing.Point(327, 251);
            this.txt_userPwd.Name = "txt_userPwd";
            this.txt_userPwd.ReadOnly = true;
            this.txt_userPwd.Size = new System.Drawing.Size(239, 28);
            this.txt_userPwd.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_userPwd.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_userPwd.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_userPwd.Style.BorderBottomWidth = 1;
            this.txt_userPwd.Style.Class = "";
            this.txt_userPwd.TabIndex = 13;
            this.txt_userPwd.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_userPwd.TextFont = new System.Drawing.Font("仿宋", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            // EmployeeType gets no items here. The lookups set its Text directly from 员工职业.
            this.EmployeeType.FormattingEnabled = true;
            this.EmployeeType.Location = new System.Drawing.Point(280, 65);
            this.EmployeeType.Name = "EmployeeType";
            this.EmployeeType.Size = new System.Drawing.Size(131, 20);
            this.EmployeeType.TabIndex = 26;

            label6.Location = new System.Drawing.Point(230, 60);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(50, 28);
            label6.TabIndex = 70;
            label6.Text = "职务:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txt_shenfenZH sits on the first row beside txt_yuanggubh and is 286 pixels wide.
            // Both lookups write the trimmed 身份证号 value into it.
            this.txt_shenfenZH.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_shenfenZH.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("TtxSum.ButtonCustom.Image")));
            this.txt_shenfenZH.ButtonCustom.Visible = true;
            this.txt_shenfenZH.LinePosition = 12;
            this.txt_shenfenZH.LineColor = System.Drawing.Color.Gray;
            this.txt_shenfenZH.Location = new System.Drawing.Point(280, 19);
            this.txt_shenfenZH.Name = "txt_shenfenZH";
            this.txt_shenfenZH.Size = new System.Drawing.Size(286, 32);
            this.txt_shenfenZH.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_shenfenZH.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_shenfenZH.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_shenfenZH.Style.BorderBottomWidth = 1;
            this.txt_shenfenZH.Style.Class = "";
            this.txt_shenfenZH.TabIndex = 25;
            this.txt_shenfenZH.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_shenfenZH.TextFont = new System.Drawing.Font("仿宋", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            label7.Location = new System.Drawing.Point(341, 262);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(50, 28);
            label7.TabIndex = 71;
            label7.Text = "密码:";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label7.Visible = false;
            // txt_checkPwd, label7 and label8 are made invisible both in their own setup and again
            // in the closing block of this method.
            this.txt_checkPwd.BackColor = System.Drawing.SystemColors.Control;
            this.txt_checkPwd.BorderLine.Color = System.Drawing.Color.Silver;
            this.txt_checkPwd.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("TtxSum.ButtonCustom.Image")));
            this.txt_checkPwd.ButtonCustom.Visible = true;
            this.txt_checkPwd.LinePosition = 12;
            this.txt_checkPwd.LineColor = System.Drawing.Color.Gray;
            this.txt_checkPwd.Location = new System.Drawing.Point(395, 260);
            this.txt_checkPwd.Name = "txt_checkPwd";
            this.txt_checkPwd.Size = new System.Drawing.Size(171, 32);
            this.txt_checkPwd.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.txt_checkPwd.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_checkPwd.Style.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_checkPwd.Style.BorderBottomWidth = 1;
            this.txt_checkPwd.Style.Class = "";
            this.txt_checkPwd.TabIndex = 11;
            this.txt_checkPwd.TextColor = System.Drawing.Color.BlueViolet;
            this.txt_checkPwd.TextFont = new System.Drawing.Font("仿宋", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_checkPwd.Visible = false;
            this.txt_checkPwd.ForeColor = System.Drawing.Color.White;
           
            label8.Location = new System.Drawing.Point(50, 262);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(50, 30);
            label8.TabIndex = 72;
            label8.Text = "确认密码:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label8.Visible = false;
           
            label9.Location = new System.Drawing.Point(230, 101);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(92, 28);
            label9.TabIndex = 79;
            label9.Text = "系统管理员:";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt_userName.PreProcessMetroTextBox = 0;
            this.txt_userName.PreProcessNumberAndChar = 0;
            this.txt_userName.PreProcessNumberOnly = 0;
            this.txt_userName.PreProcessNumberPoint = 0;

            // label10 captions the address row. Its box, txt_DiZhi, gets no settings in this
            // method, but both lookups write the 地址 value into it.
            label10.Location = new System.Drawing.Point(63, 135);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(75, 28);
            label10.TabIndex = 41;
            label10.Text = "地址:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           

            // This closing block runs last in Load and fixes the starting visibility: the grid and
            // all login-name, password and administrator controls are hidden. The lookups later
            // fill txt_userName and the radio pair without making them visible, so those values
            // are held in hidden controls.
            this.dataGridView1.Visible = false;
            this.txt_userName.Visible = false;
            this.radioN.Visible = false;
            this.radioY.Visible = false;
            this.label9.Visible = false;
            this.label5.Visible = false;
            this.txt_userPwd.Visible = false;
            this.label8.Visible = false;
            this.txt_checkPwd.Visible = false;
            this.label7.Visible = false;
        }

        /// <summary>
        /// Loads the employee whose 员工名 is in the current row's hidden Column3 and copies that
        /// record's fields into the edit controls. It takes the row from CurrentRow, which with
        /// single full-row selection is the highlighted row.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is hidden before querying, so it stays hidden whether or not the query
            // finds a row.
            this.dataGridView1.Visible = false;
            // A new db_Employee is created from the form's Link value on each double-click, and no
            // instance is kept between calls.
            Parameters.db_Employee db = new Parameters.db_Employee(this.Link);
            // Single quotes in the name are doubled before it is placed inside the quoted SQL
            // literal. For example, a cell value a'b gives the condition " and 员工名 ='a''b' ", so
            // the quote inside the value does not end the literal early.
            DataSet ds = db.SelectByCond(" and 员工名 ='" + this.dataGridView1.CurrentRow.Cells["Column3"].Value.ToString().Replace("'", "''") + "' ");
            // With no matching row every field keeps its previous content. With several matches
            // only the first row of the first table is used.
            if (ds.Tables[0].Rows.Count > 0)
            {
                //员工编号
                txt_yuanggubh.Text = ds.Tables[0].Rows[0]["员工编号"].ToString().Trim();
                //员工姓名
                txt_yuanggmch.Text = ds.Tables[0].Rows[0]["员工姓名"].ToString().Trim();
                //身份证号
                txt_shenfenZH.Text = ds.Tables[0].Rows[0]["身份证号"].ToString().Trim();
                //地址
                txt_DiZhi.Text = ds.Tables[0].Rows[0]["地址"].ToString().Trim();
                //员工职业
                EmployeeType.Text = ds.Tables[0].Rows[0]["员工职业"].ToString().Trim();
                //员工性别
                EmployeeSex.Text = ds.Tables[0].Rows[0]["性别"].ToString().Trim();
                // Like every field copied here, a database null becomes an empty string through
                // ToString, so the matching box is cleared rather than left unchanged.
                txt_Ridar.Text = ds.Tables[0].Rows[0]["IC卡号"].ToString().Trim();
                // This 员工名 value is the field the query matched on, now trimmed, and it goes into
                // the hidden txt_userName.
                string userName = ds.Tables[0].Rows[0]["员工名"].ToString().Trim();
                //员工登录名
                txt_userName.Text = userName;
                // The flag is trimmed and then compared as text. "1" or " 1 " checks radioY, while
                // "0", "true" or an empty value from a database null checks radioN.
                string userPower = ds.Tables[0].Rows[0]["系统管理员"].ToString().Trim();

                if (userPower == "1")
                {
                    radioY.Checked = true;
                }
                else
                {
                    radioN.Checked = true;
                }
            }
        }

        /// <summary>
        /// Looks up an employee by the number typed in txt_yuanggubh when Enter is released, and
        /// copies the found record into the same controls the double-click handler fills. Unlike
        /// that handler, it leaves the grid's visibility as it is.
        /// </summary>
        private void txt_yuanggubh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Whitespace-only input counts as empty and skips the query. For example, "   "
                // trims to "" and nothing happens.
                if (txt_yuanggubh.Text.Trim() != "")
                {
                    // A fresh db_Employee is built from Link for each lookup, as in the
                    // double-click handler.
                    Parameters.db_Employee db = new Parameters.db_Employee(this.Link);
                    // The typed number is trimmed and has its single quotes doubled. For example,
                    // "  A01 " gives the condition " and 员工编号 ='A01' ".
                    DataSet ds = db.SelectByCond(" and 员工编号 ='" + txt_yuanggubh.Text.Trim().Replace("'", "''") + "' ");
                    // With no match, the fields keep whatever they held, including values from an
                    // earlier lookup. With several matches, only the first row is used.
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        // Fills the same controls as the double-click handler in a different
                        // order. The order has no effect because no assignment depends on another.
                        txt_Ridar.Text = ds.Tables[0].Rows[0]["IC卡号"].ToString().Trim();
                        string userName = ds.Tables[0].Rows[0]["员工名"].ToString().Trim();
                        txt_userName.Text = userName;
                        txt_yuanggmch.Text = ds.Tables[0].Rows[0]["员工姓名"].ToString().Trim();
                        txt_shenfenZH.Text = ds.Tables[0].Rows[0]["身份证号"].ToString().Trim();
                        txt_DiZhi.Text = ds.Tables[0].Rows[0]["地址"].ToString().Trim();
                        EmployeeType.Text = ds.Tables[0].Rows[0]["员工职业"].ToString().Trim();
                        EmployeeSex.Text = ds.Tables[0].Rows[0]["性别"].ToString().Trim();
                        // Same rule as the double-click handler: after trimming, only the exact
                        // text "1" checks radioY, and anything else checks radioN.
                        string userPower = ds.Tables[0].Rows[0]["系统管理员"].ToString().Trim();
                        if (userPower == "1")
                        {

                            radioY.Checked = true;

                        }
                        else
                        {

                            radioN.Checked = true;
                        }


                    }
                }
            }
        }

        private void radioN_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each static helper from here to the end performs one member access on the argument it
        /// receives and keeps no state. The Load handler sets the same properties directly instead
        /// of calling these helpers.
        /// </summary>
        internal static void SetRadioTabStop(RadioButton radio, bool value)
        {
            radio.TabStop = value;
        }

        internal static void SetControlBackColor(Control control, System.Drawing.Color value)
        {
            control.BackColor = value;
        }

        internal static void SetTabCanReorderTabs(DevComponents.DotNetBar.TabControl tab, bool value)
        {
            tab.CanReorderTabs = value;
        }

        internal static void SetTabFixedTabSize(DevComponents.DotNetBar.TabControl tab, System.Drawing.Size value)
        {
            tab.FixedTabSize = value;
        }

        internal static void SetTabSelectedTabFont(DevComponents.DotNetBar.TabControl tab, System.Drawing.Font value)
        {
            tab.SelectedTabFont = value;
        }

        internal static void SetTabSelectedTabIndex(DevComponents.DotNetBar.TabControl tab, int value)
        {
            tab.SelectedTabIndex = value;
        }

        internal static void SetTabStyle(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.eTabStripStyle value)
        {
            tab.Style = value;
        }

        internal static void SetTabLayoutType(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.eTabLayoutType value)
        {
            tab.TabLayoutType = value;
        }

        /// <summary>
        /// Returns the control's own tab collection rather than a snapshot, so an AddTab call on
        /// the result changes tabControl1's tabs at once.
        /// </summary>
        internal static DevComponents.DotNetBar.TabsCollection GetTabs(DevComponents.DotNetBar.TabControl tab)
        {
            return tab.Tabs;
        }

        /// <summary>
        /// Passes on whatever integer TabsCollection.Add returns for the appended item.
        /// </summary>
        internal static int AddTab(DevComponents.DotNetBar.TabsCollection tabs, DevComponents.DotNetBar.TabItem item)
        {
            return tabs.Add(item);
        }

        internal static void SetControlPadding(Control control, Padding value)
        {
            control.Padding = value;
        }

        /// <summary>
        /// Sets the panel-to-tab link, the reverse of SetTabItemAttachedControl. The Load handler
        /// sets only the item-to-panel direction, through AttachedControl.
        /// </summary>
        internal static void SetPanelTabItem(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem item)
        {
            panel.TabItem = item;
        }

        /// <summary>
        /// Gives the tool button the grid it works with through dgv_Using. The Load handler does
        /// not set this property on dgvToolButton2.
        /// </summary>
        internal static void SetToolButtonGrid(Frame.MyControls.dgvToolButton button, DataGridView grid)
        {
            button.dgv_Using = grid;
        }

        internal static void SetToolButtonExcelCaption(Frame.MyControls.dgvToolButton button, string value)
        {
            button.ExcelCaption = value;
        }

        internal static void SetToolButtonExcelAndPrint(Frame.MyControls.dgvToolButton button, bool value)
        {
            button.isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(Frame.MyControls.dgvToolButton button, ToolStripDropDownDirection value)
        {
            button.menuLocation = value;
        }

        /// <summary>
        /// The value is passed as a single string; the Load handler gives "员工编号" to dgvToolButton2
        /// through the same property.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(Frame.MyControls.dgvToolButton button, string value)
        {
            button.NoShowColumns = value;
        }

        internal static void SetToolButtonEndText(Frame.MyControls.dgvToolButton button, string value)
        {
            button.TheEndText = value;
        }

        internal static void SetToolButtonHeaderText(Frame.MyControls.dgvToolButton button, string value)
        {
            button.TheHeaderText = value;
        }

        internal static void SetGridAllowAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        internal static void SetGridAllowDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The style helpers change the style object they are given. When that object is a grid's
        /// own ColumnHeadersDefaultCellStyle or DefaultCellStyle, the change applies to that grid
        /// without reassigning it.
        /// </summary>
        internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment value)
        {
            style.Alignment = value;
        }

        internal static void SetCellStyleBackColor(DataGridViewCellStyle style, System.Drawing.Color value)
        {
            style.BackColor = value;
        }

        internal static void SetCellStyleFont(DataGridViewCellStyle style, System.Drawing.Font value)
        {
            style.Font = value;
        }

        /// <summary>
        /// Returns the Windows WindowText colour current at the time of the call, the same value
        /// the Load handler uses for header text.
        /// </summary>
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, System.Drawing.Color value)
        {
            style.ForeColor = value;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, System.Drawing.Color value)
        {
            style.SelectionBackColor = value;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, System.Drawing.Color value)
        {
            style.SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState value)
        {
            style.WrapMode = value;
        }

        /// <summary>
        /// Replaces the grid's whole header style object, unlike the Load handler, which changes
        /// properties of the existing one.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            grid.ColumnHeadersHeightSizeMode = value;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Columns are added in array order. For example, {Column3, Column4, Column1, Column2}, as
        /// used in Load, places Column3 first and Column2 last.
        /// </summary>
        internal static void AddGridColumns(DataGridViewColumnCollection columns, DataGridViewColumn[] items)
        {
            columns.AddRange(items);
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Replaces the grid's default cell style with the given object, whose values then apply to
        /// cells that set none of their own.
        /// </summary>
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, System.Drawing.Color value)
        {
            grid.GridColor = value;
        }

        internal static void SetGridMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        internal static void SetGridRowHeadersWidth(DataGridView grid, int value)
        {
            grid.RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template row, so setting its height through SetRowHeight affects rows
        /// created afterwards, as RowTemplate.Height does in Load.
        /// </summary>
        internal static DataGridViewRow GetGridRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int value)
        {
            row.Height = value;
        }

        internal static void SetGridSelectionMode(DataGridView grid, DataGridViewSelectionMode value)
        {
            grid.SelectionMode = value;
        }

        /// <summary>
        /// Handlers are attached with +=, so calling this twice with the same handler makes it run
        /// twice per double-click. AddMouseDoubleClick, AddFormLoad and AddFormShown behave the
        /// same way.
        /// </summary>
        internal static void AddGridCellDoubleClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellDoubleClick += handler;
        }

        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string value)
        {
            column.DataPropertyName = value;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string value)
        {
            column.HeaderText = value;
        }

        internal static void SetColumnName(DataGridViewColumn column, string value)
        {
            column.Name = value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewRow and DataGridViewColumn, so this
        /// helper and the other Band helpers work on a row or a column.
        /// </summary>
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int value)
        {
            column.Width = value;
        }

        /// <summary>
        /// Sets the .NET format string used to display cell values. For example, "N2" shows 1234.5
        /// as 1,234.50 under an en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string value)
        {
            style.Format = value;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// NotSet makes the band follow the grid's own resizing setting, while True or False
        /// overrides it for this band.
        /// </summary>
        internal static void SetBandResizable(DataGridViewBand band, DataGridViewTriState value)
        {
            band.Resizable = value;
        }

        /// <summary>
        /// Automatic lets a header click sort the column, and NotSortable turns that off.
        /// </summary>
        internal static void SetColumnSortMode(DataGridViewColumn column, DataGridViewColumnSortMode value)
        {
            column.SortMode = value;
        }

        internal static void SetLabelTextAlign(Label label, System.Drawing.ContentAlignment value)
        {
            label.TextAlign = value;
        }

        /// <summary>
        /// Returns the TextBoxX's Border style object, so the SetStyle helpers below can change its
        /// bottom border in the same way the Load handler styles Style.BorderBottom.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
        {
            return textBox.Border;
        }

        /// <summary>
        /// Each SetStyle helper changes one property of the given ElementStyle, which takes effect
        /// wherever that style object is in use.
        /// </summary>
        internal static void SetStyleBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            style.BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(DevComponents.DotNetBar.ElementStyle style, System.Drawing.Color value)
        {
            style.BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int value)
        {
            style.BorderBottomWidth = value;
        }

        internal static void SetStyleClass(DevComponents.DotNetBar.ElementStyle style, string value)
        {
            style.Class = value;
        }

        /// <summary>
        /// The Load handler sets LineColor to Gray directly on its text boxes instead of calling
        /// this.
        /// </summary>
        internal static void SetTextBoxLineColor(Frame.TextBoxLine textBox, System.Drawing.Color value)
        {
            textBox.LineColor = value;
        }

        /// <summary>
        /// Accepts any TextBoxBase, which covers both TextBox and RichTextBox.
        /// </summary>
        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        /// <summary>
        /// Ties the tab item to the control it shows when selected, as done for tabItem1 and
        /// tabItem2 in Load.
        /// </summary>
        internal static void SetTabItemAttachedControl(DevComponents.DotNetBar.TabItem item, Control control)
        {
            item.AttachedControl = control;
        }

        internal static void SetTabItemName(DevComponents.DotNetBar.TabItem item, string value)
        {
            item.Name = value;
        }

        internal static void SetTabItemText(DevComponents.DotNetBar.TabItem item, string value)
        {
            item.Text = value;
        }

        internal static void SetListViewBorderStyle(ListView list, BorderStyle value)
        {
            list.BorderStyle = value;
        }

        /// <summary>
        /// Returns the list's live column collection, and AddListViewColumns appends headers to it
        /// in array order.
        /// </summary>
        internal static ListView.ColumnHeaderCollection GetListViewColumns(ListView list)
        {
            return list.Columns;
        }

        internal static void AddListViewColumns(ListView.ColumnHeaderCollection columns, ColumnHeader[] items)
        {
            columns.AddRange(items);
        }

        internal static void SetGroupHeader(ListViewGroup group, string value)
        {
            group.Header = value;
        }

        internal static void SetGroupName(ListViewGroup group, string value)
        {
            group.Name = value;
        }

        /// <summary>
        /// Returns the list's live group collection. A group's Header is the text shown, while its
        /// Name is a separate key.
        /// </summary>
        internal static ListViewGroupCollection GetListViewGroups(ListView list)
        {
            return list.Groups;
        }

        internal static void AddListViewGroups(ListViewGroupCollection groups, ListViewGroup[] items)
        {
            groups.AddRange(items);
        }

        /// <summary>
        /// With true, the selection highlight disappears while the list does not have focus.
        /// </summary>
        internal static void SetListViewHideSelection(ListView list, bool value)
        {
            list.HideSelection = value;
        }

        internal static void SetListViewLargeImageList(ListView list, ImageList value)
        {
            // Supplies the images drawn in the list's LargeIcon view.
            list.LargeImageList = value;
        }

        internal static void SetListViewShowItemToolTips(ListView list, bool value)
        {
            list.ShowItemToolTips = value;
        }

        /// <summary>
        /// The tile size applies when the list is in Tile view.
        /// </summary>
        internal static void SetListViewTileSize(ListView list, System.Drawing.Size value)
        {
            list.TileSize = value;
        }

        internal static void SetListViewCompatibleStateImageBehavior(ListView list, bool value)
        {
            list.UseCompatibleStateImageBehavior = value;
        }

        internal static void AddMouseDoubleClick(Control control, MouseEventHandler handler)
        {
            control.MouseDoubleClick += handler;
        }

        internal static void SetColumnHeaderWidth(ColumnHeader header, int value)
        {
            header.Width = value;
        }

        /// <summary>
        /// Sets the size of the area inside the borders and title bar, not the outer window size.
        /// </summary>
        internal static void SetFormClientSize(Form form, System.Drawing.Size value)
        {
            form.ClientSize = value;
        }

        internal static void SetControlName(Control control, string value)
        {
            control.Name = value;
        }

        internal static void AddFormLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddFormShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Ends a SuspendLayout on the control. With true, pending layout runs at once, and with
        /// false it is deferred. ResumeFormLayout does exactly the same.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Ends an initialization batch opened with BeginInit on the same component.
        /// </summary>
        internal static void EndInitialize(System.ComponentModel.ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabLayout(DevComponents.DotNetBar.TabControl tab, bool performLayout)
        {
            tab.ResumeLayout(performLayout);
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// When true, binding a DataSource also adds columns for the source's fields. When false,
        /// only columns added explicitly, such as Column1 to Column4 in Load, show data.
        /// </summary>
        internal static void SetGridAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        internal static void SetButtonChecked(DevComponents.DotNetBar.ButtonX button, bool value)
        {
            button.Checked = value;
        }

        /// <summary>
        /// Passes the four strings to CommonX.LoadReg in the same order and returns its string
        /// unchanged.
        /// </summary>
        internal static string LoadRegistryValue(string first, string second, string third, string fourth)
        {
            return CommonX.LoadReg(first, second, third, fourth);
        }

        /// <summary>
        /// Uses C# string ==, which is ordinal and case-sensitive. Two nulls compare equal, a null
        /// and a non-null do not, and "1" differs from "1 ", which is why the lookups trim before
        /// comparing.
        /// </summary>
        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        internal static void SetTabSelectedTab(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.TabItem item)
        {
            tab.SelectedTab = item;
        }

        /// <summary>
        /// Makes the same SelectByCond call the lookups make directly. The condition is passed on
        /// unchanged, so any quote doubling has to be done by the caller first.
        /// </summary>
        internal static DataSet SelectEmployees(Parameters.db_Employee db, string condition)
        {
            return db.SelectByCond(condition);
        }

        internal static DataTableCollection GetTables(DataSet ds)
        {
            return ds.Tables;
        }

        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        /// <summary>
        /// Binds the grid to the given source. Columns whose DataPropertyName matches a source
        /// field, such as Column3 and Column4 with 员工名, then show that field.
        /// </summary>
        internal static void SetGridDataSource(DataGridView grid, object value)
        {
            grid.DataSource = value;
        }

        internal static DataRowCollection GetRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the base of DataRowCollection and DataTableCollection, so
        /// this helper counts either. For example, GetCount(GetRows(GetTable(GetTables(ds), 0)))
        /// equals the ds.Tables[0].Rows.Count tested in the lookups.
        /// </summary>
        internal static int GetCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty. For example, ConcatStrings(null, "a")
        /// returns "a".
        /// </summary>
        internal static string ConcatStrings(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder whenever AllowUserToAddRows is true.
        /// Load sets that to false for dataGridView1, so there the count equals the number of data
        /// rows.
        /// </summary>
        internal static int GetGridRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }
    }
}
