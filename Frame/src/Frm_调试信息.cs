/*
 * Shows logged SQL statements from three parallel lists in SaveLog, newest first, so they can be
 * inspected, copied and, once unlocked, run. Load and the refresh button rebuild the grid with
 * addRow. They then label repeated statements with find重复, shade rows by second with SetDgvColor
 * and rewrite the time text with Set_时间, in that order. Hidden grid columns carry the index,
 * timestamp, full SQL, stack and group label that later steps read back. Selecting a row copies
 * its SQL and stack into the two text boxes. The execute button is hidden on show and revealed
 * only through the key and double-click pair handled by ProcessCmdKey and panel1_MouseDoubleClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public class Frm_调试信息 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.DataGridView dgv_Time;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txt_Sql;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox txt_跟踪信息;
        private System.Windows.Forms.Button btn_刷新;
        private System.Windows.Forms.Button btn_刷重复;
        private System.Windows.Forms.Button btn_Executesql;
        private System.Windows.Forms.DataGridView dgv_QueryResult;
        private System.Windows.Forms.TabControl tab_执行结果;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Of the seven grid columns only 显示时间 and 表名称 are visible, and the rest hold data for
        /// later steps. Cells are looked up by column Name, so the table column is addressed as
        /// "表名称" even though its DataPropertyName is "表名".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重复组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn sql;
        private System.Windows.Forms.DataGridViewTextBoxColumn 跟踪;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btn_调试信息;
        private System.Windows.Forms.Button btn_复制类名;

        /// <summary>
        /// Written by ProcessCmdKey and read by panel1_MouseDoubleClick; it is the only state
        /// linking the key press to the double-click that reveals the execute button.
        /// </summary>
        public bool _is_ctrl = false;

        public Frm_调试信息(string caption)
        {
            InitializeComponent();
            // Replaces the designer title after InitializeComponent. btn_复制类名_Click later parses
            // this caption text.
            this.Text = caption;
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
        /// Layout depends on docking order: the control added last docks first, so panel1 takes the
        /// top, panel2 the left and panel3 fills the rest. Inside panel3 the tab control and
        /// splitter sit at the bottom and txt_Sql fills what remains above them. dgv_Time has
        /// AllowUserToAddRows set to false, which addRow relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_复制类名 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Executesql = new System.Windows.Forms.Button();
            this.btn_刷重复 = new System.Windows.Forms.Button();
            this.btn_刷新 = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.dgv_Time = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重复组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sql = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.跟踪 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_调试信息 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_Sql = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tab_执行结果 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_跟踪信息 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_QueryResult = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_执行结果.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_复制类名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Executesql);
            this.panel1.Controls.Add(this.btn_刷重复);
            this.panel1.Controls.Add(this.btn_刷新);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.lb_Caption);
            this.panel1.Controls.Add(this.btn_Copy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 31);
            this.panel1.TabIndex = 4;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // btn_复制类名
            // 
            this.btn_复制类名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制类名.Location = new System.Drawing.Point(331, 5);
            this.btn_复制类名.Name = "btn_复制类名";
            this.btn_复制类名.Size = new System.Drawing.Size(75, 23);
            this.btn_复制类名.TabIndex = 12;
            this.btn_复制类名.Text = "复制类名";
            this.btn_复制类名.UseVisualStyleBackColor = true;
            this.btn_复制类名.Click += new System.EventHandler(this.btn_复制类名_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // btn_Executesql
            // 
            this.btn_Executesql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Executesql.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Executesql.Location = new System.Drawing.Point(517, 5);
            this.btn_Executesql.Name = "btn_Executesql";
            this.btn_Executesql.Size = new System.Drawing.Size(77, 23);
            this.btn_Executesql.TabIndex = 8;
            this.btn_Executesql.Text = "执行SQL";
            this.btn_Executesql.UseVisualStyleBackColor = true;
            this.btn_Executesql.Click += new System.EventHandler(this.btn_Executesql_Click);
            // 
            // btn_刷重复
            // 
            this.btn_刷重复.Location = new System.Drawing.Point(93, 5);
            this.btn_刷重复.Name = "btn_刷重复";
            this.btn_刷重复.Size = new System.Drawing.Size(75, 23);
            this.btn_刷重复.TabIndex = 7;
            this.btn_刷重复.Text = "刷重复";
            this.btn_刷重复.UseVisualStyleBackColor = true;
            this.btn_刷重复.Click += new System.EventHandler(this.btn_刷重复_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(12, 5);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 23);
            this.btn_刷新.TabIndex = 6;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.UseVisualStyleBackColor = true;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(681, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Location = new System.Drawing.Point(183, 10);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(53, 12);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "SQL跟踪";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Copy.Location = new System.Drawing.Point(600, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 0;
            this.btn_Copy.Text = "复制";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // dgv_Time
            // 
            this.dgv_Time.AllowUserToAddRows = false;
            this.dgv_Time.AllowUserToDeleteRows = false;
            this.dgv_Time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.时间,
            this.显示时间,
            this.重复组,
            this.表名称,
            this.sql,
            this.跟踪});
            this.dgv_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Time.Location = new System.Drawing.Point(0, 0);
            this.dgv_Time.MultiSelect = false;
            this.dgv_Time.Name = "dgv_Time";
            this.dgv_Time.ReadOnly = true;
            this.dgv_Time.RowHeadersVisible = false;
            this.dgv_Time.RowHeadersWidth = 4;
            this.dgv_Time.RowTemplate.Height = 23;
            this.dgv_Time.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Time.Size = new System.Drawing.Size(236, 306);
            this.dgv_Time.TabIndex = 6;
            this.dgv_Time.CurrentCellChanged += new System.EventHandler(this.dgv_Time_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.时间.Visible = false;
            this.时间.Width = 90;
            // 
            // 显示时间
            // 
            this.显示时间.DataPropertyName = "显示时间";
            this.显示时间.HeaderText = "时间";
            this.显示时间.Name = "显示时间";
            this.显示时间.ReadOnly = true;
            this.显示时间.Width = 115;
            // 
            // 重复组
            // 
            this.重复组.DataPropertyName = "重复组";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.重复组.DefaultCellStyle = dataGridViewCellStyle1;
            this.重复组.HeaderText = "时间";
            this.重复组.Name = "重复组";
            this.重复组.ReadOnly = true;
            this.重复组.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.重复组.Visible = false;
            this.重复组.Width = 90;
            // 
            // 表名称
            // 
            this.表名称.DataPropertyName = "表名";
            this.表名称.HeaderText = "表名";
            this.表名称.Name = "表名称";
            this.表名称.ReadOnly = true;
            // 
            // sql
            // 
            this.sql.DataPropertyName = "sql";
            this.sql.HeaderText = "sql";
            this.sql.Name = "sql";
            this.sql.ReadOnly = true;
            this.sql.Visible = false;
            // 
            // 跟踪
            // 
            this.跟踪.DataPropertyName = "跟踪";
            this.跟踪.HeaderText = "跟踪";
            this.跟踪.Name = "跟踪";
            this.跟踪.ReadOnly = true;
            this.跟踪.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Time);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 338);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_调试信息);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 32);
            this.panel4.TabIndex = 7;
            // 
            // btn_调试信息
            // 
            this.btn_调试信息.Location = new System.Drawing.Point(12, 5);
            this.btn_调试信息.Name = "btn_调试信息";
            this.btn_调试信息.Size = new System.Drawing.Size(84, 23);
            this.btn_调试信息.TabIndex = 8;
            this.btn_调试信息.Text = "调试信息";
            this.btn_调试信息.UseVisualStyleBackColor = true;
            this.btn_调试信息.Click += new System.EventHandler(this.btn_调试信息_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_Sql);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.tab_执行结果);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(236, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 338);
            this.panel3.TabIndex = 9;
            // 
            // txt_Sql
            // 
            this.txt_Sql.AcceptsReturn = true;
            this.txt_Sql.AcceptsTab = true;
            this.txt_Sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sql.HideSelection = false;
            this.txt_Sql.Location = new System.Drawing.Point(0, 0);
            this.txt_Sql.Multiline = true;
            this.txt_Sql.Name = "txt_Sql";
            this.txt_Sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Sql.Size = new System.Drawing.Size(534, 194);
            this.txt_Sql.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 194);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(534, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // tab_执行结果
            // 
            this.tab_执行结果.Controls.Add(this.tabPage1);
            this.tab_执行结果.Controls.Add(this.tabPage2);
            this.tab_执行结果.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab_执行结果.Location = new System.Drawing.Point(0, 204);
            this.tab_执行结果.Name = "tab_执行结果";
            this.tab_执行结果.SelectedIndex = 0;
            this.tab_执行结果.Size = new System.Drawing.Size(534, 134);
            this.tab_执行结果.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_跟踪信息);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 108);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "跟踪信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_跟踪信息
            // 
            this.txt_跟踪信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_跟踪信息.Location = new System.Drawing.Point(3, 3);
            this.txt_跟踪信息.Multiline = true;
            this.txt_跟踪信息.Name = "txt_跟踪信息";
            this.txt_跟踪信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_跟踪信息.Size = new System.Drawing.Size(520, 102);
            this.txt_跟踪信息.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_QueryResult);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 108);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "执行结果";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_QueryResult
            // 
            this.dgv_QueryResult.AllowUserToAddRows = false;
            this.dgv_QueryResult.AllowUserToDeleteRows = false;
            this.dgv_QueryResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_QueryResult.Location = new System.Drawing.Point(3, 3);
            this.dgv_QueryResult.Name = "dgv_QueryResult";
            this.dgv_QueryResult.ReadOnly = true;
            this.dgv_QueryResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv_QueryResult.RowTemplate.Height = 23;
            this.dgv_QueryResult.Size = new System.Drawing.Size(520, 103);
            this.dgv_QueryResult.TabIndex = 9;
            // 
            // Frm_调试信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 369);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.ShowInTaskbar = false;
            this.Text = "Frm_调试信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_调试信息_Load);
            this.Shown += new System.EventHandler(this.Frm_调试信息_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab_执行结果.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).EndInit();
            this.ResumeLayout(false);
        }

        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            // SetDgvColor must run before Set_时间, because it casts the 时间 cell to DateTime and
            // Set_时间 can overwrite that cell with text.
            SetDgvColor();
            Set_时间();

            // Loads the current row's SQL and stack into the text boxes once the grid is built.
            refresh_SQL_Text();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // Copies the whole box, while btn_Executesql_Click uses the selection when there is
            // one.
            Clipboard.SetText(this.txt_Sql.Text);
        }

        /// <summary>
        /// SaveLog.listSql, listTime and listStack are read as parallel lists by index. On an empty
        /// log the grid keeps its previous rows.
        /// </summary>
        private void refresh_Dgv()
        {
            int index;

            if (SaveLog.listSql.Count < 1) return;
            dgv_Time.Rows.Clear();

            // Newest entry first, so row 0 is the latest statement. 序号 keeps the list index.
            for (index = SaveLog.listSql.Count - 1; index >= 0; index--)
            {
                // With three logged entries the rows read 序号 2, 1, 0 from top to bottom, each
                // paired with the time, SQL and stack at that same index.
                addRow(index,
                    (DateTime)SaveLog.listTime[index],
                    SaveLog.listSql[index].ToString(),
                    SaveLog.listStack[index].ToString()
                    );
            }
        }

        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            int start = 0;
            int end = 0;
            string title = "";
            string srcSql;

            // Because the grid has no user new-row line, Rows.Count before Add is the index the
            // new row will get.
            var rIndex = dgv_Time.Rows.Count;
            srcSql = sql;
            // Type checks run on a lower-cased copy. The original text is what goes into the sql
            // cell.
            sql = sql.ToLower();
            if (sql.Length > 6)
            {
                // Statements of 6 characters or fewer get no title, so they get no colour and no
                // table name.
                title = sql.Trim().Substring(0, 6);
            }

            dgv_Time.Rows.Add();
            dgv_Time.Rows[rIndex].Cells["序号"].Value = i序号;
            dgv_Time.Rows[rIndex].Cells["时间"].Value = dt时间;
            // "hh" is a 12-hour clock with no AM/PM, so 13:05:09 shows as 01:05:09.
            dgv_Time.Rows[rIndex].Cells["显示时间"].Value = dt时间.ToString("hh:mm:ss");

            // The title is at most six characters, so only one of insert, update and delete can
            // match and a row gets a single colour. Table names come from the lower-cased copy, so
            // they show in lower case. Example: "insert into t_user(id) values(1)" gives start 7,
            // then 12 after skipping "into ", end 18 at "(", and 表名称 "t_user".
            if (title.Contains("insert"))
            {
                dgv_Time.Rows[rIndex].DefaultCellStyle.ForeColor = Color.Red;
                dgv_Time.Rows[rIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
                start = sql.IndexOf(" ", sql.IndexOf("insert")) + 1;
                if (sql.Substring(start).StartsWith("into ")) start += "into ".Length;
                end = sql.IndexOfAny(new char[] { '(', ' ' }, start);
                if (end < 0) end = sql.Length;
                dgv_Time.Rows[rIndex].Cells["表名称"].Value = sql.Substring(start, end - start);
            }

            if (title.Contains("update"))
            {
                dgv_Time.Rows[rIndex].DefaultCellStyle.ForeColor = Color.Blue;
                dgv_Time.Rows[rIndex].DefaultCellStyle.SelectionForeColor = Color.Blue;
                // Example: "update t_a set x=1" gives start 7 and end 11 at "set", so 表名称 is "t_a
                // " with its trailing space.
                start = sql.IndexOf(" ", sql.IndexOf("update")) + 1;
                end = sql.IndexOf("set");
                dgv_Time.Rows[rIndex].Cells["表名称"].Value = sql.Substring(start, end - start);
            }

            if (title.Contains("delete"))
            {
                dgv_Time.Rows[rIndex].DefaultCellStyle.ForeColor = Color.Green;
                dgv_Time.Rows[rIndex].DefaultCellStyle.SelectionForeColor = Color.Green;
                // The name is taken from a fixed offset of 12, so the statement must begin exactly
                // with "delete from " and no leading blanks.
                start = "delete from ".Length;
                // Example: "delete from t_b where id=1" gives end 15 and 表名称 "t_b". With no later
                // blank, the rest of the text is used.
                end = sql.IndexOf(" ", start);
                if (end < 0) end = sql.Length;
                dgv_Time.Rows[rIndex].Cells["表名称"].Value = sql.Substring(start, end - start);
            }

            dgv_Time.Rows[rIndex].Cells["sql"].Value = srcSql;
            dgv_Time.Rows[rIndex].Cells["跟踪"].Value = stack;
        }
        
        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            // Fires on every change of current cell, including keyboard moves, so the text boxes
            // follow the selection.
            refresh_SQL_Text();
        }

        private void refresh_SQL_Text()
        {
            // If the row or either cell is null, the boxes keep what they last showed.
            if (dgv_Time.CurrentRow == null) return;
            if (dgv_Time.CurrentRow.Cells["sql"].Value == null)
            {
                return;
            }
            if (dgv_Time.CurrentRow.Cells["跟踪"].Value == null) return;

            this.txt_Sql.Text = "" + dgv_Time.CurrentRow.Cells["sql"].Value.ToString();
            this.txt_跟踪信息.Text = "" + dgv_Time.CurrentRow.Cells["跟踪"].Value.ToString();
        }

        /// <summary>
        /// Same rebuild as Load, without the final refresh_SQL_Text call.
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
        }

        /// <summary>
        /// Clears labels to "" and regroups from the top down to the current row, including it.
        /// </summary>
        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            if (dgv_Time.CurrentRow == null) return;
            // The +1 turns the row index into a count. With the current row at index 4, stop_index
            // is 5 and rows 0 to 4 are compared.
            int stop_index = dgv_Time.CurrentRow.Index + 1;

            for(int j=0; j < dgv_Time.Rows.Count;j++){
                dgv_Time.Rows[j].Cells["重复组"].Value = "";
            }
            // Only the hidden 重复组 cells change here. 显示时间 is not rebuilt, so the visible labels
            // from Set_时间 stay as they were.
            find重复(stop_index);
        }

        /// <summary>
        /// Compares every pair among the first stop_index rows, which is quadratic. On load and
        /// refresh only the 50 newest rows are checked. A group is labelled with the 序号 of its
        /// newest member, and rows already labelled are skipped.
        /// </summary>
        private void find重复(int stop_index)
        {
            int count = dgv_Time.Rows.Count;
            if (stop_index > count)
            {
                stop_index = count;
            }

            for (int i = 0; i < stop_index; i++)
            {
                // Both null and "" count as not yet grouped.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null
                    && dgv_Time.Rows[i].Cells["重复组"].Value.ToString().Length > 0) continue;

                // Example: sql A, B, A, A with 序号 9, 8, 7, 6. At i=0, rows 0, 2 and 3 get "9". Row
                // 1 stays unlabelled, and rows 2 and 3 are then skipped.
                for (int j = 0; j < stop_index; j++)
                {
                    if (i == j) continue;
                    
                    // Exact string match on the stored original text, so statements differing only
                    // in case or spacing are not grouped.
                    if (dgv_Time.Rows[i].Cells["sql"].Value.ToString() == dgv_Time.Rows[j].Cells["sql"].Value.ToString())
                    {
                        dgv_Time.Rows[i].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                        dgv_Time.Rows[j].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                    }
                }
            }
        }

        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            string sql;
            System.Data.DataSet ds;

            if (txt_Sql.Text.Length < 1) return;

            // A selection counts only when it is longer than one character. Otherwise the whole
            // box is run.
            if (txt_Sql.SelectedText.Length > 1) sql = txt_Sql.SelectedText.Trim();
            else sql = txt_Sql.Text.Trim();

            try
            {
                // Text starting with "set" is run as a query and its first table is shown in the
                // result tab. Anything else is executed without results.
                if (sql.ToLower().StartsWith("set"))
                {
                    // Switches to the 执行结果 tab before the query so the result grid is in view.
                    tab_执行结果.SelectedIndex = 1;

                    ds = Frame.Database.base_db.dbFunction.GetDataSet_NoSendMessage(sql);

                    // A null DataSet clears the grid. An exception from either database call,
                    // including Tables[0] on a DataSet with no tables, lands in the catch and is
                    // shown as a message.
                    if (ds == null) 
                         dgv_QueryResult.DataSource = null;
                    else
                        dgv_QueryResult.DataSource = ds.Tables[0];
                    return;
                }

                Frame.Database.base_db.dbFunction.ExecuteSQL_throw(sql);
                MessageBox.Show("执行完成");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }
        }

        private void SetDgvColor()
        {
            int index;
            Color color;
            DateTime t1;
            DateTime t;

            color = Color.White;

            if (dgv_Time.Rows.Count <= 0) return;
            // Example with seconds 5, 5, 4, 4, 7 from the top gives White, White, Silver, Silver,
            // White. The first row always stays White because it compares equal to itself.
            t1 = (DateTime)dgv_Time.Rows[0].Cells["时间"].Value;

            for (index = 0; index <= dgv_Time.Rows.Count - 1;    index++ )
            {
                t = (DateTime)dgv_Time.Rows[index].Cells["时间"].Value;

                // Only the Second field is compared. A row starts a new Silver/White band when its
                // seconds value differs from the first row of the current band.
                if (t1.Second - t.Second >= 1 || t1.Second - t.Second < 0)
                {
                    if (color == Color.White)
                    {
                        dgv_Time.Rows[index].DefaultCellStyle.BackColor = Color.Silver;
                    }
                    else
                    {
                        dgv_Time.Rows[index].DefaultCellStyle.BackColor = Color.White;
                    }

                    t1 = t;
                    color = dgv_Time.Rows[index].DefaultCellStyle.BackColor;
                }
                else
                {
                    dgv_Time.Rows[index].DefaultCellStyle.BackColor = color;
                }
            }
        }

        private void Set_时间()
        {
            int index;
            string str_时间;
            DateTime t;

            if (dgv_Time.Rows.Count <= 0 )
                return;

            for (index = 0; index <= dgv_Time.Rows.Count - 1; index++ )
            {
                t = (DateTime)dgv_Time.Rows[index].Cells["时间"].Value;

                str_时间 = t.ToLongTimeString();

                // A "" group label is still not null, so it too gets two spaces appended.
                if (dgv_Time.Rows[index].Cells["重复组"].Value != null)
                {
                    // Example: 显示时间 "01:05:09" with group "9" becomes "01:05:09  9".
                    dgv_Time.Rows[index].Cells["显示时间"].Value = dgv_Time.Rows[index].Cells["显示时间"].Value.ToString()
                        + "  " + dgv_Time.Rows[index].Cells["重复组"].Value.ToString();
                    // Writes the new display text to the console for each labelled row.
                    Console.WriteLine(dgv_Time.Rows[index].Cells["显示时间"].Value.ToString());
                }
                else
                {
                    // Rows never grouped keep a null label. Their hidden 时间 cell is replaced by
                    // the long time string, and 显示时间 is left as it is.
                    dgv_Time.Rows[index].Cells["时间"].Value = str_时间;
                }
            }
        }

        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            FrmD_Dialog frm;

            frm = new FrmD_Dialog();
            frm.str_msg = SaveLog._debugMsg;  
            frm.TopMost = true;
            // ShowDialog blocks until the dialog closes. TopMost keeps it above this window, which
            // is also TopMost.
            frm.ShowDialog();
        }

        private void btn_复制类名_Click(object sender, EventArgs e)
        {
            string str;
            int mylen;


            // Takes the text after the last "-" in the caption. With no "-" the whole caption is
            // copied. For "订单 - Frm_X" the result is " Frm_X", with the leading space kept.
            mylen = this.Text.LastIndexOf("-") + 1;
            str = this.Text.Substring(mylen);

            Clipboard.SetDataObject(str);
            MessageBox.Show("类名 " + str + " 已复制");
        }

		/// <summary>
		/// Watches keys so the hidden execute button can be unlocked. _is_ctrl is cleared on every
		/// key, so any later key relocks it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
			Keys key;
			
			// The do/while(false) runs its body exactly once, so a single key decides the flag.
			do
            {
                _is_ctrl = false;

                key = keyData;

                // Keys.ShiftKey | Keys.LButton has the same value as Keys.ControlKey, so this
                // matches Ctrl pressed on its own, which also carries the Control modifier.
                if (key == (Keys.Control | Keys.ShiftKey | Keys.LButton))
                {
                    _is_ctrl = true;
                }

            } while (false);

			// Returning false lets normal key handling continue.
			return false;
        }

        /// <summary>
        /// Shows the execute button only on a right-button double-click inside the top-left 10x10
        /// pixels of the top panel, and only if the last key seen was Ctrl.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            do
            {
                // Coordinates are relative to panel1, so this tests the panel's top-left corner.
                // Each break skips the reveal.
                if (e.X >= 10) break;
                if (e.Y >= 10) break;
                if (e.Button != MouseButtons.Right) break;
                if (!_is_ctrl) break;

                this.btn_Executesql.Visible = true;

            } while (false);
        }

        /// <summary>
        /// Shown runs after Load, so the button is hidden even though the designer leaves it
        /// visible.
        /// </summary>
        private void Frm_调试信息_Shown(object sender, EventArgs e)
        {
            // Shown fires only on first display, so a later reveal stays in effect while the form
            // is open.
            btn_Executesql.Visible = false;
        }



    }
}
