/*
 * Opens the shared goods and customer pickers as real forms on the SQLite database and drives
 * their private controls, reached by reflection. The constructor copies the rights files from the
 * build's bin folder into the fixture folder and points global_Set.xml_RightFile at the copy. It
 * then rereads the rights and loads operator 1's rights, so the pickers open with those rights;
 * Dispose puts the original rights-file path back. One test checks that, with expiry dates on, the
 * lot grid lists lots with and without an expiry and colours the near one. The other checks the
 * customer filter and the customer handed back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Common's pickers that every slip uses (goods, customer), opened as their slips open them, with the
    /// logged-in operator's rights, on the local SQLite database.
    /// </summary>
    [Collection("global_Set")]
    public class PickerTests : IClassFixture<HisDbFolder>, IDisposable
    {
        private readonly DBConnect _db;
        /// <summary>
        /// Captured when the object is built, before the constructor repoints the path, so Dispose
        /// can restore it.
        /// </summary>
        private readonly string _rightFile = global_Set.xml_RightFile;

        public PickerTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            // the rights file the build ships, and the administrator's rights as the main window reads them after the login (MainForm)
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            // Both files are copied with overwrite, so a rerun on the same folder does not stop on
            // a file that already exists.
            foreach (string f in new[] { "SetupRight.xml", "菜单.Xsd" })
                File.Copy(Path.Combine(bin, f), Path.Combine(folder.Dir, f), true);
            global_Set.xml_RightFile = Path.Combine(folder.Dir, "SetupRight.xml");
            // The rights are reread only after the path points at the copy, so the copied file is
            // the one loaded.
            new db_Right().ReadRight_重新读文件();
            global_Set.sNowOperatorID = "1";
            // The operator's rights are stored in biz_Right.os_NowOperatorRights, where the
            // pickers look for them.
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(global_Set.sNowOperatorID);
        }

        public void Dispose()
        {
            global_Set.xml_RightFile = _rightFile;
        }

        /// <summary>
        /// Runs an insert and returns the new row's id from ExecuteSQL's ref argument; a failure
        /// fails the test with the connection's sErrMsg.
        /// </summary>
        private int Insert(string sql)
        {
            int id = 0;
            Assert.True(_db.ExecuteSQL(sql, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>
        /// Reads a field by name, public or not, looking only at the form's own type.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void With_expiry_dates_on_the_goods_picker_lists_lots_with_and_without_an_expiry_date_and_marks_the_near_one()
        {
            int lib = Insert("insert into Lib (仓库名称) values ('效期仓')");
            int goods = Insert("insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价, 默认进价) values ('PK26', '效期品', '个', 10, 2)");
            // Lot E1 expires three days from today and E2 has no expiry; both sit in the new
            // warehouse, so the picker set to it lists just these two.
            Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期, 有效期) values (" + goods + ", " + lib + ", 'E1', 2, 5, '2024-01-01', '"
                + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss") + "')");
            Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + goods + ", " + lib + ", 'E2', 2, 4, '2024-01-02')");
            // The switch is saved and restored in finally so later tests see the value it had.
            bool was = global_Set.Is_启用有效期;
            global_Set.Is_启用有效期 = true;
            try
            {
                using (FrmD_SelectGoodsX picker = new FrmD_SelectGoodsX())
                {
                    // as the transfer slip opens it for its source warehouse
                    picker.set_窗口功能类型(enum_选择商品类型.商品出库);
                    picker.set_仓库ID(lib);
                    picker.Show();
                    // Searching by code with PK26 fills dgv_NowLib with that goods' lots, in the
                    // order E1, E2.
                    Field<RadioButton>(picker, "rb_按编码").Checked = true;
                    Field<Control>(picker, "txt_编码").Text = "PK26";
                    DataGridView lots = Field<DataGridView>(picker, "dgv_NowLib");
                    Assert.Equal(new[] { "E1", "E2" }, lots.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["批号"].Value)));
                    // The grid is drawn into a bitmap before its row styles are read; the
                    // near-expiry row is orange (255, 128, 0) and the other has no colour set.
                    using (Bitmap shot = new Bitmap(lots.Width, lots.Height))
                        lots.DrawToBitmap(shot, new Rectangle(Point.Empty, lots.Size));
                    Assert.Equal(Color.FromArgb(255, 128, 0), lots.Rows[0].DefaultCellStyle.BackColor);
                    Assert.True(lots.Rows[1].DefaultCellStyle.BackColor.IsEmpty);
                }
            }
            finally
            {
                global_Set.Is_启用有效期 = was;
            }
        }

        [Fact]
        public void The_customer_picker_lists_filters_by_the_typed_text_and_hands_back_the_chosen_customer()
        {
            Insert("insert into 顾客表 (顾客名称, 拼音码) values ('甲客户26', 'JKH26')");
            Insert("insert into 顾客表 (顾客名称, 拼音码) values ('乙客户26', 'YKH26')");
            using (FrmD_ChooseCustomer picker = new FrmD_ChooseCustomer())
            {
                picker.Show();
                DataGridView dgv = Field<DataGridView>(picker, "dgv_Main");
                // At least three rows: the two just added and at least one already in the table.
                Assert.True(dgv.Rows.Count >= 3);
                // Typing the full name into txt_拼音码 narrows the grid to that one customer.
                Field<Control>(picker, "txt_拼音码").Text = "乙客户26";
                Assert.Equal(new[] { "乙客户26" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["顾客名称"].Value)));
                // The row is made current and selected before OK, and the customer comes back in
                // oCustomer with DialogResult OK.
                dgv.CurrentCell = dgv.Rows[0].Cells["顾客名称"];
                dgv.Rows[0].Selected = true;
                Field<Button>(picker, "btn_Ok").PerformClick();
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal("乙客户26", picker.oCustomer.顾客名称);
            }
        }
    }
}
