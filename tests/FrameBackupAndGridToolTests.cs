/*
 * Covers the backup window, the two scheduled backup calls on Frm_MdbManage, and the grid tool
 * button, all against the fixture's SQLite files. Answering handles the dialogs that the code
 * under test opens modally: it polls Application.OpenForms on a timer while the action's modal
 * loop runs. OkToMessageBoxes clicks OK on message boxes, and the statistics tests supply their
 * own answers. GridHost builds a three-row grid with its tool button and reaches the menu's
 * ItemClicked handler by reflection. The hidden-columns test uses a new grid name, so no layout
 * saved by an earlier run is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Local database backup and restore (Frm_MdbManage, and the daily backup's two calls)
    /// and the grid tools (dgvToolButton, the debug window). The forms need a display
    /// (xvfb-run); the grid layout is kept in the user's registry (Mono's registry folder).
    /// </summary>
    [Collection("global_Set")]
    public class FrameBackupAndGridToolTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public FrameBackupAndGridToolTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            // The database name under the fixture's DataBase folder. The restore test switches it
            // for a moment and then sets it back.
            global_Set.sIniDataBase = "HIS";
        }

        private static T Field<T>(object form, string name)
        {
            // Public is included, so the same helper reads both public and private fields.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private static void Invoke(object form, string method)
        {
            // The sender is null, and the handlers get empty event args.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer hands every open form to answer (message boxes and the
        /// dialogs the action opens); answer returns true once it has dealt with a form.
        /// </summary>
        private static void Answering(Func<Form, bool> answer, Action action)
        {
            HashSet<Form> done = new HashSet<Form>();
            // A Windows Forms timer ticks only while a message loop pumps, so answers arrive while
            // the action waits inside a dialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                List<Form> open = new List<Form>();
                // The forms are copied first, because answered forms close and would change the
                // collection.
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    // A form for which answer returns false is offered again on the next tick. A
                    // form already answered is never offered again.
                    if (!done.Contains(f) && f.Visible && answer(f))
                    {
                        done.Add(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static bool OkToMessageBoxes(Form f)
        {
            // Matched by type name only. Any other form is left for a later answer.
            if (f.GetType().Name != "MessageBoxForm") return false;
            f.DialogResult = DialogResult.OK;
            return true;
        }

        private string BackUpDir { get { return Path.Combine(_folder.Dir, "BackUp"); } }

        private Frm_MdbManage OpenBackupWindow()
        {
            // An empty backup path and an emptied BackUp folder leave the window listing only the
            // backups this test makes.
            global_Set.DB_备份路径 = "";
            Directory.CreateDirectory(BackUpDir);
            foreach (string f in Directory.GetFiles(BackUpDir)) File.Delete(f);
            Frm_MdbManage frm = new Frm_MdbManage();
            ControlParameters p = new ControlParameters();
            p.FunctionName = "数据库管理";
            p.isMdiWindow = false;
            // Execute opens the window under its function name, and not as an MDI child.
            frm.Execute(null, p);
            return frm;
        }

        [Fact]
        public void a_backup_made_in_the_backup_window_restores_into_an_account_set()
        {
            DBConnect db = _folder.Connect();
            string dataDir = Path.Combine(_folder.Dir, "DataBase");
            // 帐套2 is copied before the insert, so only a restore from the backup can give it the
            // marker role.
            File.Copy(Path.Combine(dataDir, "HIS.db"), Path.Combine(dataDir, "帐套2.db"), true);
            Assert.True(db.ExecuteSQL("insert into Role (名称, 备注) values ('只在备份里', '')"));

            using (Frm_MdbManage frm = OpenBackupWindow())
            {
                ComboBox cb = Field<ComboBox>(frm, "cb_数据库_备份还原");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_所有备份");
                Assert.Equal("HIS", cb.Text);
                // The backup's message box is clicked OK, after which the grid lists exactly the
                // one new file.
                Answering(OkToMessageBoxes, () => Invoke(frm, "btn_备份帐套_Click"));
                Assert.Equal(1, dgv.Rows.Count);
                string backup = dgv.Rows[0].Cells["文件名"].Value.ToString();
                Assert.True(File.Exists(Path.Combine(BackUpDir, backup)));

                // The backup row is made both current and selected before the restore, with 帐套2
                // chosen as the target.
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                dgv.Rows[0].Selected = true;
                cb.SelectedItem = "帐套2";
                Answering(OkToMessageBoxes, () => Invoke(frm, "btn_还原帐套_Click"));
            }

            // With sIniDataBase set to 帐套2, the new connection counts the role in that account
            // set.
            global_Set.sIniDataBase = "帐套2";
            try
            {
                Assert.Equal(1, _folder.Connect().GetIntValue("select count(*) from Role where 名称='只在备份里'"));
            }
            finally
            {
                global_Set.sIniDataBase = "HIS";
            }
        }

        [Fact]
        public void the_daily_backup_copies_the_database_once_a_day()
        {
            // The backup folder set in the system settings, as Program's daily backup reads it.
            global_Set.DB_备份路径 = BackUpDir;
            Directory.CreateDirectory(BackUpDir);
            foreach (string f in Directory.GetFiles(BackUpDir)) File.Delete(f);
            using (Frm_MdbManage mdbManage = new Frm_MdbManage())
            {
                mdbManage.delOld_删除旧数据库备份();
                Assert.True(mdbManage.bakDb_备份数据库());
                // The daily file is named after the database and today's date in yyyy年M月d日 form. A
                // full copy has the source file's length.
                string today = Path.Combine(BackUpDir, "HIS(" + DateTime.Now.ToString("yyyy年M月d日") + ").db");
                Assert.Equal(new FileInfo(Path.Combine(_folder.Dir, "DataBase", "HIS.db")).Length, new FileInfo(today).Length);

                // With today's file emptied, a second call still returns true but leaves the file
                // as it is, so only one copy is made per day.
                File.WriteAllText(today, "");
                Assert.True(mdbManage.bakDb_备份数据库());
                Assert.Equal(0, new FileInfo(today).Length);
            }
        }

        [Fact]
        public void old_backups_are_removed_after_35_days_once_35_of_them_are_kept()
        {
            global_Set.DB_备份路径 = "";
            string dir = BackUpDir;
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
            Func<int, string> name = days => Path.Combine(dir, "HIS(" + DateTime.Now.AddDays(-days).ToString("yyyy年M月d日") + ").db");
            using (Frm_MdbManage mdbManage = new Frm_MdbManage())
            {
                // Eleven backups aged 30 to 40 days. Fewer than 35 are kept, so nothing is removed
                // yet.
                for (int d = 30; d <= 40; d++) File.WriteAllText(name(d), "");
                mdbManage.delOld_删除旧数据库备份();
                Assert.Equal(11, Directory.GetFiles(dir).Length);

                // Days 0 to 29 bring the dated count to 41, and two hand-made backups stamped to
                // the second are added.
                for (int d = 0; d < 30; d++) File.WriteAllText(name(d), "");
                // Backups made by hand in the window carry a time stamp.
                string handOld = Path.Combine(dir, "HIS(" + DateTime.Now.AddDays(-36).ToString("yyyyMMddHHmmss") + ").db");
                string handNew = Path.Combine(dir, "HIS(" + DateTime.Now.AddDays(-1).ToString("yyyyMMddHHmmss") + ").db");
                File.WriteAllText(handOld, "");
                File.WriteAllText(handNew, "");
                // Dated backups up to 35 days old stay and those 36 to 40 days old go. The
                // hand-made backup 36 days old goes, and the one a day old stays.
                mdbManage.delOld_删除旧数据库备份();
                for (int d = 0; d <= 40; d++)
                {
                    Assert.True(File.Exists(name(d)) == d <= 35, name(d));
                }
                Assert.False(File.Exists(handOld));
                Assert.True(File.Exists(handNew));
            }
        }

        /// <summary>
        /// A list window as the program's forms build one: a grid with rows and its tool button.
        /// </summary>
        public class GridHost : FrmBaseFrame
        {
            public readonly DataGridView dgv = new DataGridView();
            /// <summary>
            /// The button's menu acts on dgv_Using, which is set below once the grid has its
            /// columns and rows.
            /// </summary>
            public readonly dgvToolButton tool;

            public GridHost(string gridName)
            {
                tool = new dgvToolButton(new System.ComponentModel.Container());
                dgv.Name = gridName;
                dgv.AllowUserToAddRows = false;
                dgv.Dock = DockStyle.Fill;
                foreach (string col in new[] { "类别", "数量", "金额" })
                {
                    dgv.Columns.Add(col, col);
                }
                // Decimal columns make the sums add numbers. The rows are 水果 1/10.5, 蔬菜 2/20 and
                // 水果 3/30.
                dgv.Columns["数量"].ValueType = typeof(decimal);
                dgv.Columns["金额"].ValueType = typeof(decimal);
                dgv.Rows.Add("水果", 1m, 10.5m);
                dgv.Rows.Add("蔬菜", 2m, 20m);
                dgv.Rows.Add("水果", 3m, 30m);
                tool.dgv_Using = dgv;
                Controls.Add(dgv);
                Controls.Add(tool);
            }

            public void ClickMenu(string item)
            {
                // The button opens the menu; the menu hands the chosen item to its ItemClicked
                // handler (Mono's PerformClick on an item does not raise ItemClicked).
                tool.PerformClick();
                // The item is a field of the tool. Its Owner, the menu, is passed to the handler
                // as sender.
                ToolStripItem clicked = Field<ToolStripItem>(tool, item);
                tool.GetType().GetMethod("MenuMain_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tool, new object[] { clicked.Owner, new ToolStripItemClickedEventArgs(clicked) });
            }
        }

        [Fact]
        public void hidden_columns_chosen_through_the_tool_button_are_saved_and_read_again()
        {
            global_Set.IsHave_表格工具使用权 = true;
            // A new grid name on each run, so the first host reads no layout saved earlier.
            string grid = "dgv_" + Guid.NewGuid().ToString("N");
            using (GridHost host = new GridHost(grid))
            {
                host.Show();
                Answering(f =>
                {
                    Frm_dgvHideCol hide = f as Frm_dgvHideCol;
                    if (hide == null) return false;
                    // Ticking 金额 in the hide dialog and pressing OK saves that column as hidden
                    // for this grid name.
                    hide.clst_columns.SetItemChecked(hide.clst_columns.Items.IndexOf("金额"), true);
                    hide.DialogResult = DialogResult.OK;
                    return true;
                }, () => host.ClickMenu("MenuItem_HideCol"));
                Assert.False(host.dgv.Columns["金额"].Visible);
            }
            using (GridHost host = new GridHost(grid))
            {
                host.Show();
                // A second host with the same grid name reads the saved layout: 金额 is hidden and
                // 数量 is untouched.
                Assert.False(host.dgv.Columns["金额"].Visible);
                Assert.True(host.dgv.Columns["数量"].Visible);
                // The cancel item asks through a message box. Once OK is clicked the saved layout
                // is gone, as the third host shows.
                Answering(OkToMessageBoxes, () => host.ClickMenu("MenuItem_Cancel"));
            }
            using (GridHost host = new GridHost(grid))
            {
                host.Show();
                Assert.True(host.dgv.Columns["金额"].Visible);
            }
        }

        [Fact]
        public void statistics_sum_the_chosen_item_per_condition()
        {
            global_Set.IsHave_表格工具使用权 = true;
            System.Data.DataTable result = null;
            string total = null;
            using (GridHost host = new GridHost("dgv_统计"))
            {
                host.Show();
                Answering(f =>
                {
                    if (f is Frm_统计)
                    {
                        CheckedListBox cond = Field<CheckedListBox>(f, "clst_统计条件");
                        CheckedListBox item = Field<CheckedListBox>(f, "clst_统计项目");
                        cond.SetItemChecked(cond.Items.IndexOf("类别"), true);
                        item.SetItemChecked(item.Items.IndexOf("金额"), true);
                        // OK is posted to the dialog's own loop, so this tick returns first. The
                        // result window that OK opens is answered on a later tick.
                        f.BeginInvoke((Action)(() => { Invoke(f, "btn_Ok_Click"); f.Close(); }));
                        return true;
                    }
                    if (f is Frm_统计结果)
                    {
                        result = (System.Data.DataTable)Field<DataGridView>(f, "dgv_统计结果").DataSource;
                        total = Field<Control>(f, "txt_合计").Text;
                        f.Close();
                        return true;
                    }
                    return false;
                }, () => host.ClickMenu("MenuItem_统计"));
            }
            // The rows are grouped by 类别: 蔬菜 gets 20 from one row, and 水果 gets 10.5 + 30 = 40.5
            // from two rows. Values come back as text.
            Assert.Equal(2, result.Rows.Count);
            Assert.Equal(new object[] { "蔬菜", "20", "1" }, result.Select("类别='蔬菜'")[0].ItemArray);
            Assert.Equal(new object[] { "水果", "40.5", "2" }, result.Select("类别='水果'")[0].ItemArray);
            // The total line shows 10.5 + 20 + 30 = 60.50 with two decimals.
            Assert.Contains("金额合计:60.50", total);
        }

        [Fact]
        public void statistics_by_a_date_put_the_times_of_one_day_in_one_row()
        {
            global_Set.IsHave_表格工具使用权 = true;
            System.Data.DataTable result = null;
            using (GridHost host = new GridHost("dgv_统计日期"))
            {
                host.dgv.Columns.Add("日期", "日期");
                // Two times on one day and one on the next. The day, not the time, forms the
                // group.
                host.dgv.Rows[0].Cells["日期"].Value = new DateTime(2024, 11, 12, 9, 0, 0);
                host.dgv.Rows[1].Cells["日期"].Value = new DateTime(2024, 11, 12, 15, 30, 0);
                host.dgv.Rows[2].Cells["日期"].Value = new DateTime(2024, 11, 13, 10, 0, 0);
                host.Show();
                Answering(f =>
                {
                    if (f is Frm_统计)
                    {
                        CheckedListBox cond = Field<CheckedListBox>(f, "clst_统计条件");
                        CheckedListBox item = Field<CheckedListBox>(f, "clst_统计项目");
                        cond.SetItemChecked(cond.Items.IndexOf("日期"), true);
                        item.SetItemChecked(item.Items.IndexOf("金额"), true);
                        f.BeginInvoke((Action)(() => { Invoke(f, "btn_Ok_Click"); f.Close(); }));
                        return true;
                    }
                    if (f is Frm_统计结果)
                    {
                        result = (System.Data.DataTable)Field<DataGridView>(f, "dgv_统计结果").DataSource;
                        f.Close();
                        return true;
                    }
                    return false;
                }, () => host.ClickMenu("MenuItem_统计"));
            }
            Assert.Equal(2, result.Rows.Count);
            // The first day has 10.5 + 20 = 30.5 over two rows, and the next day has 30 from one
            // row.
            Assert.Equal(new object[] { "30.5", "2" }, new[] { result.Rows[0]["金额"], result.Rows[0]["次数"] });
            Assert.Equal(new object[] { "30", "1" }, new[] { result.Rows[1]["金额"], result.Rows[1]["次数"] });
        }

        [Fact]
        public void the_excel_export_writes_a_spreadsheet_xml_file_of_the_visible_columns()
        {
            string file = Path.Combine(_folder.Dir, "导出.xls");
            using (GridHost host = new GridHost("dgv_导出"))
            {
                host.Show();
                // Hiding 数量 leaves 类别 and 金额 as the only columns written.
                host.dgv.Columns["数量"].Visible = false;
                Assert.True(dgvToExcel.writeExcelFile(host.dgv, file, "商品", ""));
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            XmlNodeList rows = doc.SelectNodes("//ss:Row", ns);
            // The description row, the caption, the headers, then one row per grid row.
            Assert.Equal(6, rows.Count);
            Assert.Equal(new[] { "商品" }, Cells(rows[1], ns));
            Assert.Equal(new[] { "类别", "金额" }, Cells(rows[2], ns));
            // The first grid row, with its decimal written without trailing zeros.
            Assert.Equal(new[] { "水果", "10.5" }, Cells(rows[3], ns));
        }

        private static string[] Cells(XmlNode row, XmlNamespaceManager ns)
        {
            List<string> cells = new List<string>();
            foreach (XmlNode c in row.SelectNodes("ss:Cell", ns)) cells.Add(c.InnerText);
            return cells.ToArray();
        }

        [Fact]
        public void the_debug_window_shows_the_last_sql()
        {
            DBConnect db = _folder.Connect();
            // A query on this connection, which the debug window then shows as its last SQL.
            db.GetIntValue("select count(*) from Role where 名称='调试'");
            using (Frm_调试信息 frm = new Frm_调试信息("调试"))
            {
                frm.Show();
                Assert.Contains("名称='调试'", Field<TextBox>(frm, "txt_Sql").Text);
            }
        }

        /// <summary>The input code's GB2312 letter table covers its whole S and X rows (所, 雪 ... 迅 lay in gaps).</summary>
        [Fact]
        public void Input_code_gives_the_first_letters_of_every_row()
        {
            Assert.Equal("XBQS", My_数据转换.ShuRuMa("雪碧汽水"));
            Assert.Equal("SXXX", My_数据转换.ShuRuMa("所学训迅"));
        }
    }
}
