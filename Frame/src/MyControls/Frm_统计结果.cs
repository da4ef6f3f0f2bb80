/*
 * Groups a source DataTable by its condition columns and shows one row per group, with the item
 * columns summed and a row count added, then totals the grid and can export it. The caller fills
 * _dt_源, _str_统计条件 and _str_统计项目 before the form loads. Load passes them to refresh_统计, which
 * sorts a copy and walks it row by row. In that walk, b_条件相同 detects where one group ends and
 * dr_生成行记录 builds each finished group's row. Date-named conditions are compared and shown by their
 * first 10 characters only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
namespace Frame.MyControls
{
    /// <summary>
    /// 这个类对传入的DT进行聚合显示
    /// </summary>
    public class Frm_统计结果 : FrmBaseDialog
    {
        //传入的基础数据
        public System.Data.DataTable _dt_源;
        /// <summary>
        /// 统计结果的项目列表，也就是汇总形成的新表的字段列表
        /// </summary>
        public string[] _str_统计项目;
        /// <summary>
        /// 统计的条件列表，无论如何，统计条件，是怎么也少不了的或者说有的时候不统计就是看没有条件的，也就是0级的条件
        /// </summary>
        public string[] _str_统计条件;
        public Frm_统计结果()
        {
            // Wires Load and the export click, so the three public fields must be set before the
            // form is shown.
            InitializeComponent();
        }
        #region 窗体加载过程
        /// <summary>
        /// 窗体加载时按统计条件和统计项目生成统计结果并显示，
        /// 统计失败时以取消结果关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_统计结果_Load(object sender, EventArgs e)
        {
            //统计结果
            DataTable dt;
            //查询出接落的统计结果，后面计算落的结果也只以此往后计算
            dt = this.refresh_统计(_dt_源, _str_统计条件, _str_统计项目);
            if (dt == null)
            {
                // On a dialog shown with ShowDialog, setting DialogResult closes it; the
                // null-input case shows no message.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            dgv_统计结果.DataSource = dt;        //将查询出的统计结果落到datagridview里
            // AllowUserToAddRows is false, so the count is exactly the number of group rows.
            txt_合计.Text = "共 " + dgv_统计结果.Rows.Count + " 条，";
            //统计条件之后的列都是数字项目，逐列合计并靠右对齐
            for (int i = _str_统计条件.Length; i < dgv_统计结果.Columns.Count; i++)
            {
                // This range covers the item columns and also the trailing 次数 column, so the text
                // ends with a total for the counts too; each sum is printed with two decimals.
                txt_合计.Text += " " + dgv_统计结果.Columns[i].Name + "合计:" + CommFun.GetSumFrom_Dgv(dgv_统计结果, dgv_统计结果.Columns[i].Name, "").ToString("F2");
                dgv_统计结果.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (dgv_统计结果.Columns[i].Name.Contains("金额"))
                {
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "F2";
                }
                if (dgv_统计结果.Columns[i].Name.Contains("次数"))
                {
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "";
                }
            }
            //条件项目按照宽度为120写进去
            for (int i = 0; i < _str_统计条件.Length; i++)
            {
                dgv_统计结果.Columns[i].Width = 120;
            }
        }
        /// <summary>
        /// 统计具体查询里，先按统计条件排序分类，然后在每个大类下形成统计
        /// </summary>
        /// <param name="dt_源"></param>
        /// <param name="str_统计条件"></param>
        /// <param name="str_统计项目"></param>
        /// <returns></returns>
        DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目)
        {
            //源数据、统计条件或统计项目不存在，则不统计
            if (dt_源 == null || str_统计条件 == null || str_统计项目 == null)
            {
                // With no condition columns the method still runs: b_条件相同 then always returns true
                // and the whole table becomes one total row.
                return null;
            }
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                for (int j = 0; j < str_统计项目.Length; j++)
                {
                    // A column may not be both a key and a summed item, since both would be
                    // written to the same result column.
                    if (str_统计条件[i].ToString() == str_统计项目[j].ToString())//判断某一统计条件，是否同时是统计项目
                    {
                        MessageBox.Show("统计项里出现分类条件.");
                        return null;
                    }
                }
            }
            //以下开始计算
            DataView dv = dt_源.DefaultView;//使用DataView對象快速排序
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                if (i == 0)
                {
                    // For conditions [A,B] the sort becomes "A" then "A,A" then "A,A,B". Sorting
                    // puts equal keys next to each other, which the single-pass grouping below
                    // depends on. The view is the source table's DefaultView, so this sort stays
                    // on _dt_源 afterwards; with no conditions its existing sort is kept.
                    dv.Sort = str_统计条件[i].ToString(); //先按第一个统计条件进行排序
                }
                dv.Sort = dv.Sort + ("," + str_统计条件[i]);//可能条件多个，此语句为合并字符串并以【,】相隔
            }
            // Copies the rows visible in the sorted view, so the walk below reads the sorted copy
            // and leaves the source rows alone.
            DataTable dt_1 = dv.ToTable("统计表");
            //生成统计结果初始表格
            DataTable dt = new DataTable();
            // list_条件 holds the key of the group being built and list_项目 its running sums. They
            // start as "" and 0, so a first row whose keys are all empty takes the accumulate
            // branch and still yields correct sums.
            List<string> list_条件 = new List<string>();
            List<decimal> list_项目 = new List<decimal>();
            for (int i = 0; i <= str_统计条件.Length - 1; i++)//统计结果每一列的赋值
            {
                dt.Columns.Add(str_统计条件[i], Type.GetType("System.String"));
                //按照当前传入的统计条件来产生统计结果列
                list_条件.Add("");
            }
            for (int i = 0; i < str_统计项目.Length; i++)
            {
                dt.Columns.Add(str_统计项目[i], Type.GetType("System.String"));
                //按照传入的统计项目来产生统计列，初始值为0
                list_项目.Add(0);
            }
            //最后加入一列记录个数
            dt.Columns.Add("次数");
            // r counts the source rows in the current group and ends up in 次数.
            DataRow row = null;
            int r = 0;
            for (int i = 0; i < dt_1.Rows.Count; i++)
            {
                // Example with one condition A and item V, sorted rows (x,1),(x,2),(y,5). Row 0
                // differs from "", so it starts group x with V=1, r=1. Row 1 matches, giving V=3,
                // r=2. Row 2 differs, so (x,3,2) is emitted and group y starts with V=5, r=1;
                // because it is the last row, (y,5,1) is emitted too.
                bool b_条件相同 = this.b_条件相同(str_统计条件, list_条件, i, dt_1);
                if (b_条件相同)
                {
                    //如果和上一条统计条件相同的话，则直接累加
                    for (int j = 0; j < str_统计项目.Length; j++)
                    {
                        try
                        {
                            // Empty text, including DBNull, counts as 0. Any other unparsable
                            // value aborts the whole result with null.
                            list_项目[j] = list_项目[j] + decimal.Parse((dt_1.Rows[i][str_统计项目[j]].ToString() == "") ? "0" : dt_1.Rows[i][str_统计项目[j]].ToString());
                        }
                        catch
                        {
                            MessageBox.Show("非数字项目列不能汇总");
                            return null;
                        }
                    }
                    //符合统计条件的，统计条目数+1
                    r++;
                    // The final group has no following row to trigger its output, so it is written
                    // here.
                    if (i == dt_1.Rows.Count - 1)
                    {
                        row = dr_生成行记录(dt, str_统计条件, str_统计项目, list_条件, list_项目, r);
                        dt.Rows.Add(row);
                    }
                }
                else
                {
                    //不相同，则先把上一类的结果写入，再开始计算新的一类
                    if (i != 0)
                    {
                        // Row 0 has no previous group to flush.
                        row = dr_生成行记录(dt, str_统计条件, str_统计项目, list_条件, list_项目, r);
                        dt.Rows.Add(row);
                        r = 0;
                    }
                    for (int j = 0; j < str_统计条件.Length; j++)
                    {
                        // Stores the full values; the date cut is applied again at each comparison
                        // and when the row is built.
                        list_条件[j] = dt_1.Rows[i][str_统计条件[j]].ToString();//实时刷新list_条件列表暂存的统计条件值
                    }
                    for (int j = 0; j < str_统计项目.Length; j++)
                    {
                        try
                        {
                            // The first row of a group replaces the sums instead of adding to
                            // them.
                            list_项目[j] = decimal.Parse((dt_1.Rows[i][str_统计项目[j]].ToString() == "") ? "0" : dt_1.Rows[i][str_统计项目[j]].ToString());
                        }
                        catch
                        {
                            MessageBox.Show("非数字项目列不能汇总");
                            return null;
                        }
                    }
                    //符合统计条件的，统计条目数+1
                    r++;
                    if (i == dt_1.Rows.Count - 1)
                    {
                        row = dr_生成行记录(dt, str_统计条件, str_统计项目, list_条件, list_项目, r);
                        dt.Rows.Add(row);
                    }
                }
            }
            // An empty source gives a table with columns but no rows, not null.
            return dt;
        }

        #region 生成行记录
        //生成行记录
        DataRow dr_生成行记录(DataTable dt, string[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<decimal> list_项目值, int int_条目数)
        {
            // The row is only created from dt's schema; the caller adds it.
            DataRow row1 = dt.NewRow();
            int int_条件最大级别 = str_生成条件.Length;
            int int_项目最大数量 = str_生成项目.Length;
            for (int i = 0; i < int_条件最大级别; i++)
            {
                if (str_生成条件[i].Contains("日期"))
                {
                    //这里处理只截取年月日
                    int int_行段长度 = list_条件值[i].Length;
                    // Only the shown text is cut. For example, a 19-character value keeps its
                    // first 10 characters, while shorter text is kept whole. Grouping has already
                    // compared the same cut text.
                    if (int_行段长度 > 10)
                    {
                        row1[str_生成条件[i]] = list_条件值[i].Substring(0, 10);
                    }
                    else
                    {
                        row1[str_生成条件[i]] = list_条件值[i].Substring(0, int_行段长度);
                    }

                }
                else
                {
                    row1[str_生成条件[i]] = list_条件值[i] ;
                }

            }
            // All columns were created as strings, so the decimal sums and the count are stored as
            // text.
            for (int i = 0; i < int_项目最大数量; i++) { row1[str_生成项目[i]] = list_项目值[i]; }
            row1["次数"] = int_条目数;
            return row1;
        }
        bool b_条件相同(string[] str_生成条件, List<string> list_条件, int int_记录行,DataTable dt)
        {
            for (int i = 0; i < str_生成条件.Length; i++)
            {
                // Both sides go through the same cut, so 2020-01-01 08:00 and 2020-01-01 17:00 in
                // a 日期 column fall into one group. The loop returns false at the first differing
                // key.
                if (str_截取日期(str_生成条件[i], dt.Rows[int_记录行][str_生成条件[i]].ToString()) != str_截取日期(str_生成条件[i], list_条件[i]))
                {
                    return false;
                }
            }
            return true;
        }
        //日期条件只按年月日比较
        private static string str_截取日期(string str_条件名, string str_值)
        {
            // Only names containing 日期 and values longer than 10 characters are cut; anything else
            // is returned unchanged.
            return (str_条件名.Contains("日期") && str_值.Length > 10) ? str_值.Substring(0, 10) : str_值;
        }
        #endregion
        #endregion
        private void btn_导出_Click(object sender, EventArgs e)
        {
            if (dgv_统计结果 != null)
            {
                // The grid field is created in InitializeComponent, so the permission check is
                // what usually decides whether an export happens.
                if (!global_Set.IsHave_表格工具使用权)
                {
                    MessageBox.Show("您没有权限导出表格");

                    return;
                }
                if (!toExcel())
                {
                    MessageBox.Show("导出Excel失败");
                }
            }
        }
        /// <summary>
        /// 打开窗口，并导出Excel
        /// </summary>
        /// <returns></returns>
        bool toExcel()
        {
            // Cancelling returns true, so no failure message appears when the user backs out.
            if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel) { return true; }
            string path = dialog_SaveExcel.FileName;
            // The bool from writeExcelFile is passed straight back as the success flag.
            return dgvToExcel.writeExcelFile(dgv_统计结果, path, null, "");
        }
        #region 窗体初始化
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码 

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_统计结果 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_导出 = new DevComponents.DotNetBar.ButtonX();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.btn_导出);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 355);
            this.panel_Bottom.Size = new System.Drawing.Size(674, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_导出, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(664, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 44);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(674, 40);
            this.lb_Caption.Text = "统计结果";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(577, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(674, 40);
            // 
            // 
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_统计结果);
            this.panel_Main.Size = new System.Drawing.Size(674, 399);
            // 
            // 
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_统计结果, 0);
            // 
            // dgv_统计结果
            // 
            this.dgv_统计结果.AllowUserToAddRows = false;
            this.dgv_统计结果.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_统计结果.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_统计结果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_统计结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_统计结果.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_统计结果.Location = new System.Drawing.Point(0, 6);
            this.dgv_统计结果.MultiSelect = false;
            this.dgv_统计结果.Name = "dgv_统计结果";
            this.dgv_统计结果.ReadOnly = true;
            this.dgv_统计结果.RowHeadersWidth = 23;
            this.dgv_统计结果.RowTemplate.Height = 23;
            this.dgv_统计结果.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_统计结果.ShowCellToolTips = false;
            this.dgv_统计结果.Size = new System.Drawing.Size(674, 356);
            this.dgv_统计结果.TabIndex = 6;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 24);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(530, 17);
            this.txt_合计.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "统计：";
            // 
            // btn_导出
            // 
            this.btn_导出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导出.Location = new System.Drawing.Point(577, 15);
            this.btn_导出.Name = "btn_导出";
            this.btn_导出.Size = new System.Drawing.Size(76, 24);
            this.btn_导出.TabIndex = 17;
            this.btn_导出.Text = "导出到Excel";
            this.btn_导出.Click += new System.EventHandler(this.btn_导出_Click);
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件(*.xls)|*.xls";
            this.dialog_SaveExcel.Title = "导出到Excel";
            // 
            // Frm_统计结果
            // 
            this.ClientSize = new System.Drawing.Size(674, 439);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Frm_统计结果";
            this.Text = "统计结果";
            this.Load += new System.EventHandler(this.Frm_统计结果_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region 声明
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_统计结果;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private ButtonX btn_导出;
        /// <summary>
        /// Filtered to .xls with xls as the default extension, matching the Excel export.
        /// </summary>
        private SaveFileDialog dialog_SaveExcel;
        private System.ComponentModel.IContainer components;
        #endregion
        #endregion
    }
}
