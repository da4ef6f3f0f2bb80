/*
 * Runs a process-management form that shows one data grid under a row of building tabs, A1 to B3
 * plus separate processing tabs for A2 and B2, with each tab filling the same grid from its own
 * query method. The tabs are built on load only for users who hold the 工艺管理_查看_车间管理 right. The tab
 * switch, building combo, name filter, date pickers, page-size box and key presses all lead to
 * refresh_data. That method builds a building condition, saves column widths, rebinds dgv and
 * updates the count label of the selected tab. Context-menu handlers edit the current row's name,
 * spec or code through a dialog and a keyed update, then reload. A splitter guard and cursor logic
 * limit the top panel's height, and a nested helper copies current-row cells into a dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        public Frm_工艺管理()
        {
            InitializeComponent();
            init_dgv_工艺菜单();
        }
        /// <summary>
        /// Created in the Load handler, so it is null before then; refresh_data, save_ColumnWidth,
        /// init_ColumnWidth and the KeyDown handler each test it, and its selected tab, for null
        /// before use.
        /// </summary>
        DevComponents.DotNetBar.TabControl tab_楼号 = null;
 

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            textNumBox_页面数.Text = "50";
            cb_楼号.SelectedIndex = 0;
            cb_楼号.Items.Add("--全部--");
            comboBoxEx_品名规格.Text = "";
            // Default date window runs from one month before now to one day after, so documents
            // made today fall inside it.
            dtPicker_开始_制单日期.Value = DateTime.Now.AddMonths(-1);
            dtPicker_结束_制单日期.Value =DateTime.Now.AddDays(1);
            init_ColumnWidth();

            // The control is created for every user, so it is non-null after Load; only the
            // permission branch below places it on the form and gives it tabs.
            tab_楼号 = new DevComponents.DotNetBar.TabControl();
           

            // Without this right the tab control is never added to Panel2 and receives no tabs.
            if (os_Right.HaveRight("工艺管理_查看_车间管理", "工艺管理"))
            {
                this.splitContainer1.Panel2.Controls.Add(tab_楼号);
                tab_楼号.Dock = DockStyle.Fill;


                // Cleared so the duplicate check in add_tab starts empty and each of the eight
                // captions gets a tab.
                al_楼号.Clear();

                // Every tab is attached to the same panel, so all eight show the one grid dgv;
                // refresh_data picks the query to run from the selected tab's text.
                add_tab(Name_A1);
                add_tab(Name_A2);
                add_tab(Name_A2_加工);
                add_tab(Name_A3);
                add_tab(Name_B1);
                add_tab(Name_B2);
                add_tab(Name_B2_加工);
                add_tab(Name_B3);

                tab_楼号.SelectedTabIndex = 0;

                tab_楼号.ResumeLayout(false);
            }
        }
     
        /// <summary>
        /// Central reload. It saves the current column widths, builds an extra SQL condition from
        /// the building combo and rebinds dgv with the query method that matches the selected tab.
        /// It then writes the row count to that tab's label. Each branch returns right after
        /// binding, so only one query runs per call.
        /// </summary>
        private void refresh_data()
        {
            string sql_条件 = "";

            save_ColumnWidth();

            if (tab_楼号 == null || tab_楼号.SelectedTab == null)
                return;

            #region 楼号

            // Index 0 adds no condition. Choosing A2 yields " and 楼号 in ('A2','A2_加工') " so
            // processing rows come along, and B2 works the same way. Any other item is compared
            // literally with single quotes doubled, so O'X becomes 'O''X'. IndexOf returns -1 for
            // a missing item, which never equals a positive index.
            if ((int)this.cb_楼号.SelectedIndex > 0)
            {
                if (cb_楼号.Items.IndexOf("A2") == cb_楼号.SelectedIndex)
                {
                    sql_条件 += " and 楼号 in ('A2','A2_加工') ";
                }
                else if (cb_楼号.Items.IndexOf("B2") == cb_楼号.SelectedIndex)
                {
                    sql_条件 += " and 楼号 in ('B2','B2_加工') ";
                }
                else
                {
                    sql_条件 += " and 楼号='" + cb_楼号.SelectedItem.ToString().Replace("'", "''") + "' ";
                }

            }
            #endregion

            // Tab captions use a hyphen (A2-加工) while the stored building values above use an
            // underscore (A2_加工); this comparison is against the caption constants only.
            if (tab_楼号.SelectedTab.Text == Name_A1)
            {
                dgv.DataSource = get_A1值(sql_条件);
                // Read after binding, so the label shows how many rows the grid holds for this
                // query.
                label_A1总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2)
            {
                dgv.DataSource = get_A2值(sql_条件);
                label_A2总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2_加工)
            {
                dgv.DataSource = get_A2_加工值(sql_条件);
                label_A2_加工总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A3)
            {
                dgv.DataSource = get_A3值(sql_条件);
                label_A3总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B1)
            {
                dgv.DataSource = get_B1值(sql_条件);
                label_B1总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B2)
            {
                dgv.DataSource = get_B2值(sql_条件);
                label_B2总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B2_加工)
            {
                dgv.DataSource = get_B2_加工值(sql_条件);
                label_B2_加工总数量.Text = dgv.Rows.Count.ToString();
                return;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B3)
            {
                dgv.DataSource = get_B3值(sql_条件);
                label_B3总数量.Text = dgv.Rows.Count.ToString();
                return;
            }

        }

        /// <summary>
        /// Any change of grid selection triggers a full reload.
        /// </summary>
        private void dgv_工序_SelectionChanged(object sender, EventArgs e)
        {
            refresh_data();
        }

        #region 楼号tab

        /// <summary>
        /// Tab captions. The same strings choose the query in refresh_data and the width key in
        /// save_ColumnWidth and init_ColumnWidth, so a caption must be changed in all of these
        /// places together.
        /// </summary>
        const string Name_A1 = "A1";
        const string Name_A2 = "A2";
        const string Name_A2_加工 = "A2-加工";
        const string Name_A3 = "A3";
        const string Name_B1 = "B1";
        const string Name_B2 = "B2";
        const string Name_B2_加工 = "B2-加工";
        const string Name_B3 = "B3";


        /// <summary>
        /// Captions already turned into tabs, checked by add_tab.
        /// </summary>
        ArrayList al_楼号 = new ArrayList();

        /// <summary>
        /// Adds one tab with the given caption and name, attached to the shared grid panel. A
        /// caption already in al_楼号 is ignored, so calling it twice with A1 still gives one tab.
        /// </summary>
        private void add_tab(string str)
        {
            if (!al_楼号.Contains(str))
            {
                TabItem c = new TabItem();
                tab_楼号.Tabs.Add(c);
                // The tab just added is the last one, so Count - 1 indexes it.
                tab_楼号.Tabs[tab_楼号.Tabs.Count - 1].Text = str;
                tab_楼号.Tabs[tab_楼号.Tabs.Count - 1].AttachedControl = this.panelDgvCanEdit;
                tab_楼号.Tabs[tab_楼号.Tabs.Count - 1].Name = str;
                al_楼号.Add(str);
            }

        }

        #endregion

  


        #region 进度条调整事件

        //发生事件:不可移动上下边界
        private void splitContainer1_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // The rules read the current splitter position. At 68 or less, every move is
            // cancelled. From 400 upward, a move is allowed only to a target of 400 or more: from
            // 450, a drag to 380 is cancelled, while a drag to 400 or 420 is allowed. Between 69
            // and 399, e.Cancel is left as it came.
            if (splitContainer1.SplitterDistance <= 68)
            {
                e.Cancel = true;
            }
            else if (splitContainer1.SplitterDistance >= 400 && e.SplitY >= 400)
            {
                e.Cancel = false;
            }
            else if (splitContainer1.SplitterDistance >= 400 && e.SplitY <= 400)
            {
                e.Cancel = true;
            }
        }

        //是否点住了上下边界
        bool bool_是否进度条 = false;

        /// <summary>
        /// Marks a press within 10 pixels of the splitter; with SplitterDistance 200, any Y from
        /// 190 to 210 sets the flag that MouseMove reads, and a press elsewhere clears it.
        /// </summary>
        private void splitContainer1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Y >= splitContainer1.SplitterDistance - 10 && e.Y <= splitContainer1.SplitterDistance + 10)
            {
                bool_是否进度条 = true;
            }
            else
            {
                bool_是否进度条 = false;
            }
        }
        //设置已点住了上下边界的鼠标指针形状
        private void splitContainer1_MouseMove(object sender, MouseEventArgs e)
        {
            // While the flag is set the split cursor stays even if the pointer leaves the 10-pixel
            // band; otherwise the band alone decides.
            if (bool_是否进度条 == true)
            {
                Cursor.Current = Cursors.HSplit;
            }
            else if (e.Y >= splitContainer1.SplitterDistance - 10 && e.Y <= splitContainer1.SplitterDistance + 10)
            {
                Cursor.Current = Cursors.HSplit;
            }
            else
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion

        #region DataGridView的ColumnWidth设置

        /// <summary>
        /// Saving on close keeps the widths under the tab that is showing at that moment.
        /// </summary>
        private void Frm_笔记_FormClosing(object sender, FormClosingEventArgs e)
        {
            save_ColumnWidth();
        }

        private void Frm_笔记_VisibleChanged(object sender, EventArgs e)
        {
        }

        //记住每列的width
        private void save_ColumnWidth()
        {
            // Stores dgv's widths through Bi08_PC_Volume_Info under this form's name, the tab
            // caption and a per-tab key. The key uses an underscore where the caption has a
            // hyphen, so caption A2-加工 stores under A2_加工.
            if (tab_楼号 == null || tab_楼号.SelectedTab == null)
                return;

            if (tab_楼号.SelectedTab.Text == Name_A1)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A1");
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A2");
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2_加工)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A2_加工");
            }
            else if (tab_楼号.SelectedTab.Text == Name_A3)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A3");
            }
            else if (tab_楼号.SelectedTab.Text == Name_B1)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B1");
            }
            else if (tab_楼号.SelectedTab.Text == Name_B2)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B2");
            }
            else if (tab_楼号.SelectedTab.Text == Name_B2_加工)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B2_加工");
            }
            else if (tab_楼号.SelectedTab.Text == Name_B3)
            {
                Bi08_PC_Volume_Info.f_SetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B3");
            }
        }

        //初始化每列的width
        private void init_ColumnWidth()
        {
            // Reverse of save_ColumnWidth: it reads widths with the same form name, caption and
            // key, so both methods must keep identical keys for a tab. While tab_楼号 is still null,
            // nothing is read.
            if (tab_楼号 == null || tab_楼号.SelectedTab == null)
                return;

            if (tab_楼号.SelectedTab.Text == Name_A1)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A1");

            }
            else if (tab_楼号.SelectedTab.Text == Name_A2)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A2");

            }
            else if (tab_楼号.SelectedTab.Text == Name_A2_加工)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A2_加工");

            }
            else if (tab_楼号.SelectedTab.Text == Name_A3)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "A3");

            }
            else if (tab_楼号.SelectedTab.Text == Name_B1)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B1");

            }
            else if (tab_楼号.SelectedTab.Text == Name_B2)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B2");

            }
            else if (tab_楼号.SelectedTab.Text == Name_B2_加工)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B2_加工");

            }
            else if (tab_楼号.SelectedTab.Text == Name_B3)
            {
                Bi08_PC_Volume_Info.f_GetINIFile_ColumnWidth(dgv, this.Name, tab_楼号.SelectedTab.Text, "B3");

            }
        }

        #endregion


        #region A1

        /// <summary>
        /// Pattern shared by all eight menu handlers. The first item opens html_Form over the
        /// current row's 品名, 规格 and 编码 and, on OK, writes the three returned strings back with
        /// str_更新_工艺_choice. The second item edits 品名 alone. Both updates are limited by a where
        /// clause on the current row's 编码 with quotes doubled. The grid is reloaded afterwards so
        /// it shows the stored values.
        /// </summary>
        private void dgv_A1_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_A1_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    // The returned strings pair with ary by position, so pub_str1 to pub_str3 must
                    // stay in the order 品名, 规格, 编码; 编码 for the where clause is read from the grid
                    // before refresh_data rebinds it.
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_A1_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                // Single-field dialog seeded with the current 品名; only that column changes, and
                // only for rows whose 编码 equals the current row's.
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region A2_加工

        /// <summary>
        /// Same two actions as the A1 handler, wired to the A2 processing tab's menu.
        /// </summary>
        private void dgv_A2_加工菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_A2_加工菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_A2_加工菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region A2

        /// <summary>
        /// Same two actions as the A1 handler, wired to the A2 tab's menu.
        /// </summary>
        private void dgv_A2_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_A2_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_A2_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region A3

        /// <summary>
        /// Same two actions as the A1 handler, wired to the A3 tab's menu.
        /// </summary>
        private void dgv_A3_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_A3_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_A3_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region B1

        /// <summary>
        /// Same two actions as the A1 handler, wired to the B1 tab's menu.
        /// </summary>
        private void dgv_B1_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_B1_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_B1_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region B2_加工

        /// <summary>
        /// Same two actions as the A1 handler, wired to the B2 processing tab's menu.
        /// </summary>
        private void dgv_B2_加工菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_B2_加工菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_B2_加工菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region B2

        /// <summary>
        /// Same two actions as the A1 handler, wired to the B2 tab's menu.
        /// </summary>
        private void dgv_B2_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_B2_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_B2_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion
        #region B3

        /// <summary>
        /// Same two actions as the A1 handler, wired to the B3 tab's menu.
        /// </summary>
        private void dgv_B3_品名菜单_Click(object sender, EventArgs e)
        {
            if (sender == dgv_B3_品名菜单.按当前格修改值_ToolStripMenuItem)
            {
                string[] ary = "品名,规格,编码".Split(',');
                html_Form frmInput = new html_Form(dgv.CurrentRow, ary);
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1, frmInput.pub_str2, frmInput.pub_str3 });
                    refresh_data();
                }
            }
            else if (sender == dgv_B3_品名菜单.修改相似品名_ToolStripMenuItem)
            {
                string[] ary = "品名".Split(',');
                html_Form frmInput = new html_Form("品名", "品名", dgv.CurrentRow.Cells["品名"].Value.ToString());
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    str_更新_工艺_choice(" where 编码='" + dgv.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "' ", sqlDB, ary, new string[] { frmInput.pub_str1 });
                    refresh_data();
                }
            }
        }

        #endregion


        #region 页面数设置

        /// <summary>
        /// On a key press, reloads only while the grid holds fewer rows than the page size. With 50
        /// in the box, 30 rows means a key reloads, while 50 rows means nothing happens. Every tab
        /// branch reads the same dgv, and a caption that matches no branch leaves cnt at 0, so the
        /// reload runs.
        /// </summary>
        private void Frm_工艺管理_KeyDown(object sender, KeyEventArgs e)
        {
            int cnt = 0;

            if (tab_楼号 == null || tab_楼号.SelectedTab == null)
                return;

            if (tab_楼号.SelectedTab.Text == Name_A1)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A2_加工)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_A3)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B1)
            {
                cnt = dgv.Rows.Count;

            }
            else if (tab_楼号.SelectedTab.Text == Name_B2)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B2_加工)
            {
                cnt = dgv.Rows.Count;
            }
            else if (tab_楼号.SelectedTab.Text == Name_B3)
            {
                cnt = dgv.Rows.Count;
            }

            // int.Parse expects the box to hold a whole number; non-numeric text throws
            // FormatException.
            if (cnt >= int.Parse(textNumBox_页面数.Text))
                return;

            refresh_data();

        }
        /// <summary>
        /// A blank or whitespace-only box is reset to 50 before reloading, so KeyDown has a number
        /// to parse.
        /// </summary>
        private void textNumBox_页面数_TextChanged(object sender, EventArgs e)
        {
            if (this.textNumBox_页面数.Text.Trim().Length == 0)
            {
                this.textNumBox_页面数.Text = "50";
            }

            refresh_data();
        }

        #endregion



        const string Pub_strDate1 = "1990-01-01";
        const string Pub_strDate2 = "2200-01-01";

        /// <summary>
        /// Tag holds the hint text that is shown in silver when the box is empty. Entering the box
        /// clears that hint so typing starts from nothing, and black text marks real input.
        /// </summary>
        private void comboBoxEx_品名规格_Enter(object sender, EventArgs e)
        {
            comboBoxEx_品名规格.ForeColor = Color.Black;
            if (comboBoxEx_品名规格.Text.Trim() == (sender as ComboBox).Tag.ToString())
            {
                comboBoxEx_品名规格.Text = "";
            }
        }

        /// <summary>
        /// Leaving an empty box restores the Tag hint in silver, then reloads with whatever the box
        /// now holds.
        /// </summary>
        private void comboBoxEx_品名规格_Leave(object sender, EventArgs e)
        {
            if (comboBoxEx_品名规格.Text.Trim().Length == 0)
            {
                comboBoxEx_品名规格.Text = (sender as ComboBox).Tag.ToString();
                comboBoxEx_品名规格.ForeColor = Color.Silver;
            }
            refresh_data();
        }

        private void comboBoxEx_品名规格_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, which reloads without leaving the box.
            if (e.KeyValue == 13)
            {
                refresh_data();
            }
        }

        /// <summary>
        /// The new start date goes to a DateInterval helper together with the end picker. When the
        /// current clock year from DateTime.Now is 2099 or later, the start is reset to one month
        /// back, a notice is shown and the reload is skipped.
        /// </summary>
        private void dtPicker_开始_制单日期_ValueChanged(object sender, EventArgs e)
        {
            DateInterval df = new DateInterval();
            df._CurrentDate = dtPicker_开始_制单日期.Value;
            df.TransToDateTimePicker1(dtPicker_结束_制单日期);
            if (sender == dtPicker_开始_制单日期 && DateTime.Now.Year >= 2099)
            {
                dtPicker_开始_制单日期.Value = DateTime.Now.AddMonths(-1);
                MessageBox.Show("查询数据内容过大，限制查询起始日期大于2009!", "提示");
                return;
            }
            refresh_data();
        }
        private void dtPicker_结束_制单日期_ValueChanged(object sender, EventArgs e)
        {
            // Same clock-year test as the start picker; here the end is reset to one month ahead
            // instead.
            if (sender == dtPicker_结束_制单日期 && DateTime.Now.Year >= 2099)
            {
                dtPicker_结束_制单日期.Value = DateTime.Now.AddMonths(1);
                MessageBox.Show("查询数据内容过大，限制查询结束日期小于2009!", "提示");
                return;
            }
            refresh_data();
        }

        /// <summary>
        /// Returns the filter words: an empty array while the box shows its Tag hint, otherwise the
        /// text split on single spaces. 螺栓 M8 gives two words, while a double space leaves an empty
        /// entry between them.
        /// </summary>
        string[] get_品名规格()
        {
            if (comboBoxEx_品名规格.Text.Trim() == comboBoxEx_品名规格.Tag.ToString())
                return new string[] { };

            return comboBoxEx_品名规格.Text.Split(' ');
        }

        /// <summary>
        /// Switching building tab reloads the grid with that tab's query.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            refresh_data();
        } 



        /// <summary>
        /// Collects values from the grid's current row into _dic_, keyed by column name; 设置值 and
        /// 强制设置值 differ only in how a null cell is stored.
        /// </summary>
        public class dgvGet值 
        {
            public DataGridView dgv;
            public Dictionary<string, object> _dic_ = new Dictionary<string, object>();

            public dgvGet值(DataGridView dgv)
            {
                this.dgv = dgv;
            }

            public void 设置值(string key)
            {
                // A null cell is stored as an empty string, while a DBNull cell still ends up as
                // DBNull.Value through val.
                if (dgv.CurrentRow.Cells[key].Value == null)
                {
                    val(key, "");
                }
                else
                {
                    val(key, dgv.CurrentRow.Cells[key].Value);
                }
            }
            /// <summary>
            /// Copies the cell as it is, so a null cell is stored as DBNull.Value by val.
            /// </summary>
            public void 强制设置值(string key)
            {
                val(key, dgv.CurrentRow.Cells[key].Value);
            }
            /// <summary>
            /// Reads a stored value; a key that was never set throws KeyNotFoundException from the
            /// dictionary.
            /// </summary>
            public object val(string key)
            {
               return _dic_[key];
            }
            public void val(string key, object value)
            {
                // null and DBNull are both stored as DBNull.Value, and the indexer adds the key if
                // it is new; other values overwrite an existing key or are added, so each key
                // keeps exactly one entry.
                if (value == null || value == DBNull.Value)
                {
                    _dic_[key] = DBNull.Value;
                }
                else if (_dic_.ContainsKey(key))
                {
                    _dic_[key] = value;
                }
                else
                {
                    _dic_.Add(key, value);
                }
            }
        }
    }
}
