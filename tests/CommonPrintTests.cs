/*
 * Drives the printing forms and the goods pickers directly against the HisDbFolder fixture's
 * SQLite database. Rows are inserted with raw SQL through Insert, and forms are built without
 * being shown. Their private load and OK handlers run by reflection through Call, and their
 * private controls are read through Field. Tests that need report templates write small .grf text
 * files into a Report folder under the fixture directory and point global_Set.ReportPath there.
 * Each restores the path in finally, because global_Set is static and shared with the other
 * classes in the same xUnit collection.
 */
using System;
using System.Data;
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
    /// Common's printing wrapper (ToPrint over Frm_PrintBase and the Grid++Report stand-in) and
    /// the goods picker with its batch-add dialog, on the local SQLite database.
    /// </summary>
    [Collection("global_Set")]
    public class CommonPrintTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;
        private readonly DBConnect _db;

        /// <summary>
        /// The collection attribute stops xUnit from running this class alongside the other
        /// global_Set classes, whose constructors set the same static flags.
        /// </summary>
        public CommonPrintTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = _folder.Connect();
            // an operator without extra rights (the picker's Load reads them)
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
        }

        /// <summary>
        /// ExecuteSQL reports the new row's ID through the ref argument. A failure fails the test
        /// with the connection's error text as the message.
        /// </summary>
        private int Insert(string sql)
        {
            int id = 0;
            Assert.True(_db.ExecuteSQL(sql, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Invokes a private event handler the way the form itself would, with the form as sender
        /// and empty event args.
        /// </summary>
        private static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void A_receipt_prints_its_record_the_customer_and_the_bills_it_paid()
        {
            // The plainest template: two header boxes and the detail fields.
            string reportDir = Path.Combine(_folder.Dir, "Report") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(reportDir);
            // The detail recordset declares 票号 and 本次金额, and the section holds the three boxes the
            // assertions read. Those assertions can only pass if print_收付款 loads this file from
            // ReportPath.
            File.WriteAllText(reportDir + "收付款单.grf",
                "Object Report\n Object DetailGrid\n  Object Recordset\n   Items Field\n"
                + "    Item\n     Name='票号'\n    End\n    Item\n     Name='本次金额'\n    End\n   End\n  End\n End\n"
                + " Items Section\n  Item\n   Items Control\n"
                + "    Item\n     Name='单位名称'\n    End\n    Item\n     Name='金额'\n    End\n    Item\n     Name='大写金额'\n    End\n"
                + "   End\n  End\n End\nEnd\n");
            string oldPath = global_Set.ReportPath;
            global_Set.ReportPath = reportDir;
            try
            {
                int customer = Insert("insert into 顾客表 (顾客名称, 应收额) values ('张三', 30)");
                int bill1 = Insert("insert into 销售票 (顾客ID, 票号, 销售金额) values (" + customer + ", 'XS001', 50)");
                int bill2 = Insert("insert into 销售票 (顾客ID, 票号, 销售金额) values (" + customer + ", 'XS002', 80)");
                // A collection of 100 from the customer, with two detail rows of 50 that link the
                // record to each sale by the IDs inserted above.
                int rec = Insert("insert into 付款记录 (单位ID, 收款或付款, 单据号, 金额, 付款方式, 日期) values (" + customer + ", '收款', 'SK01', 100, '现金', '2026-12-01')");
                Insert("insert into YingSF_rec_detail (付款记录ID, 修改金额, 关联票ID) values (" + rec + ", 50, " + bill1 + ")");
                Insert("insert into YingSF_rec_detail (付款记录ID, 修改金额, 关联票ID) values (" + rec + ", 50, " + bill2 + ")");

                // Finance's collection screens pass the record read back by its ID.
                Frm_PrintBase frm = ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(rec.ToString()), printType.直接打印);

                // The report object behind the form. Static boxes are read by control name and
                // recordset fields by field name.
                grproLib.GridppReport report = frm.GridppReport;
                Assert.Equal("张三", report.ControlByName("单位名称").AsStaticBox.Text);
                Assert.Equal(100m, Convert.ToDecimal(report.ControlByName("金额").AsStaticBox.Text));
                // The capital amount is compared with ToChineseMoney's own output for 100 rather
                // than with a literal.
                Assert.Equal(My_数据转换.ToChineseMoney(100m, false), report.ControlByName("大写金额").AsStaticBox.Text);
                // One detail row for each linked bill, with XS001 first.
                Assert.Equal(2, frm.dt_明细.Rows.Count);
                Assert.Equal("XS001", frm.dt_明细.Rows[0]["票号"]);
                // Printing ran the fetch: the fields hold the last posted record.
                Assert.Equal("XS002", report.FieldByName("票号").Value);
                Assert.Equal(50m, Convert.ToDecimal(report.FieldByName("本次金额").Value));
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }

        [Fact]
        public void The_report_designer_saves_the_edited_template_that_printing_then_loads()
        {
            string reportDir = Path.Combine(_folder.Dir, "Report") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(reportDir);
            // A template with only a 品名 box, so a 零售价 box can only come from the designer's save.
            File.WriteAllText(reportDir + "价签.grf", "Object Report\n Items Section\n  Item\n   Items Control\n    Item\n     Name='品名'\n    End\n   End\n  End\n End\nEnd\n");
            string oldPath = global_Set.ReportPath;
            global_Set.ReportPath = reportDir;
            try
            {
                using (FrmI_EditReport frm = new FrmI_EditReport())
                {
                    // The designer is pointed straight at the template file, and its Load handler
                    // then reads it.
                    frm._reportPath = reportDir + "价签.grf";
                    Call(frm, "FrmI_EditReport_Load");
                    // The designer's text is the template: add a box for the price and save.
                    TextBox text = (TextBox)Field<Control>(frm, "axGRDesigner").Controls[0];
                    Assert.Contains("'品名'", text.Text);
                    // Replace matches the file's exact indentation. Without a match nothing is
                    // inserted and the 零售价 assertion below fails.
                    text.Text = text.Text.Replace("     Name='品名'\n    End\n", "     Name='品名'\n    End\n    Item\n     Name='零售价'\n    End\n");
                    Call(frm, "saveMenuItem_Click");
                }

                // A new print form loads 价签 from ReportPath after the designer was disposed, so it
                // sees the saved file.
                Frm_PrintBase print = new Frm_PrintBase("价签", "", printType.预览);
                // set_控件赋值 returns true for a box the template declares and false for 条码, which
                // neither version of the template has.
                Assert.True(print.set_控件赋值("零售价", "3.50"));
                Assert.True(print.set_控件赋值("品名", "铅笔"));
                Assert.False(print.set_控件赋值("条码", "1"));
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }

        [Fact]
        public void A_chosen_report_style_is_saved_as_the_local_sales_label_template()
        {
            string reportDir = Path.Combine(_folder.Dir, "Report") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(reportDir, "报表样式", "标签"));
            byte[] png;
            // A valid 40 by 30 PNG, used as the picture of both styles.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 30))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = ms.ToArray();
            }
            Frame.Service1.Web1.os_Reports styles = new Frame.Service1.Web1.os_Reports();
            // The two styles differ in name, tag and content, so the saved file's bytes show which
            // one was written.
            styles.objs = new[]
            {
                new Frame.Service1.Web1.o_Reports { 报表名称 = "甲", 标签 = "标签", 图片内容 = png, 报表内容 = new byte[] { 1, 2 } },
                new Frame.Service1.Web1.o_Reports { 报表名称 = "乙", 标签 = "清单", 图片内容 = png, 报表内容 = new byte[] { 3 } },
            };
            string oldPath = global_Set.ReportPath;
            global_Set.ReportPath = reportDir;
            try
            {
                using (FrmD_选择网络报表样式 frm = new FrmD_选择网络报表样式())
                {
                    frm._osReports = styles;
                    frm._type = Frame.Service1.Web1.enum_FunType.销售报表;
                    Call(frm, "FrmD_选择网络报表样式_Load");
                    Control pictures = Field<Control>(frm, "panel_图片容器");
                    // The picture for 乙 is found by its report name. Its protected OnClick is
                    // raised by reflection, as a user's click would raise it.
                    MyImage 乙 = pictures.Controls.OfType<MyImage>().Single(i => i._reportName == "乙");
                    乙.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(乙, new object[] { EventArgs.Empty });
                    Assert.True(乙.isSelect);
                    // The form's private selection is handed back to its public download method.
                    frm.do_下载报表到本地(Field<Frame.Service1.Web1.o_Reports>(frm, "_now_Selected"));
                }
                // The bytes are 乙's content, yet the path is 标签/客商标签 and not built from 乙's name
                // or its 清单 tag, so the target does not come from the chosen style. The 标签 folder
                // was created at the start of the test.
                Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(reportDir, "报表样式", "标签", "客商标签")));
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }

        /// <summary>A goods with one stock batch in a new warehouse.</summary>
        private void NewStockedGoods(string 条码, out int lib, out int goodsId, out int stock)
        {
            // Each call adds its own warehouse, so lib holds only this goods' stock.
            lib = Insert("insert into Lib (仓库名称) values ('主仓')");
            o_Goods goods = new o_Goods();
            goods.品名 = "批量铅笔";
            goods.条码 = 条码;
            goods.商家编码 = "PL-1";
            goods.规格 = "HB";
            goods.单位 = "支";
            goodsId = 0;
            // biz_Goods.Add reports the new goods ID through the ref argument.
            Assert.True(biz_Goods.Add(goods, ref goodsId));
            // One batch B1 of 20 units at a purchase price of 1.5. Its row ID is the stock ID the
            // picker must return.
            stock = Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + goodsId + ", " + lib + ", 'B1', 1.5, 20, '2026-12-01')");
        }

        [Fact]
        public void The_goods_picker_returns_the_goods_found_by_code_with_its_stock_batch()
        {
            int lib, goodsId, stock;
            NewStockedGoods("PK0001", out lib, out goodsId, out stock);

            FrmD_SelectGoodsX picker = new FrmD_SelectGoodsX();
            // The type, warehouse and initial code are all set before Load, so OK alone must
            // return this goods and its batch in that warehouse.
            picker.set_窗口功能类型(enum_选择商品类型.商品入库);
            picker.set_仓库ID(lib);
            picker._IniCode = "PK0001";
            Call(picker, "FrmD_SelectGoodsX_Load");
            Call(picker, "btn_Ok_Click");

            Assert.Equal(DialogResult.OK, picker.DialogResult);
            Assert.Equal(goodsId, picker._oGoods.商品ID);
            Assert.Equal(stock, picker._oNowLib.库存ID);
            picker.Dispose();
        }

        [Fact]
        public void Batch_add_puts_the_goods_with_the_entered_price_and_quantity_into_the_callers_grid()
        {
            int lib, goodsId, stock;
            NewStockedGoods("PL0001", out lib, out goodsId, out stock);

            using (DataGridView grid = new DataGridView())
            using (FrmD_批量添加商品 frm = new FrmD_批量添加商品())
            {
                // The caller's grid needs these column names. Without them, the by-name cell
                // lookups below would throw.
                foreach (string col in new[] { "商品ID", "商品编码", "品名", "规格", "单位", "进价", "数量", "金额", "批号", "仓库ID" })
                {
                    grid.Columns.Add(col, col);
                }
                DataGridView dgv = grid;
                // Set_Dgv takes the grid by ref. The rows land in grid because dgv refers to the
                // same object.
                frm.Set_Dgv(ref dgv);
                frm._strType = FrmD_批量添加商品.en_操作类型.采购入库;
                // Goods and stock batch are read back by ID.
                frm._oGoods = biz_Goods.Query_oByID(goodsId.ToString());
                frm._oNowLib = biz_NowLib.Query_oByID(stock.ToString());
                Assert.NotNull(frm._oGoods);
                Assert.NotNull(frm._oNowLib);
                // The entered values replace the batch's: price 2.50 instead of 1.5, quantity 4,
                // and batch B2 instead of B1.
                Field<Control>(frm, "txt_进价_入库").Text = "2.50";
                Field<Control>(frm, "txt_数量_入库").Text = "4";
                Field<Control>(frm, "txt_批号_入库").Text = "B2";
                Call(frm, "btn_Ok_Click");

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                DataGridViewRow row = grid.Rows[0];
                Assert.False(row.IsNewRow);
                Assert.Equal(goodsId, Convert.ToInt32(row.Cells["商品ID"].Value));
                // Stock's slips read their 商品编码 column back as the goods ID.
                Assert.Equal(goodsId, Convert.ToInt32(row.Cells["商品编码"].Value));
                Assert.Equal("批量铅笔", row.Cells["品名"].Value);
                Assert.Equal("支", row.Cells["单位"].Value);
                Assert.Equal(2.5m, Convert.ToDecimal(row.Cells["进价"].Value));
                Assert.Equal(4m, Convert.ToDecimal(row.Cells["数量"].Value));
                // The amount is price times quantity: 2.50 × 4 = 10.
                Assert.Equal(10m, Convert.ToDecimal(row.Cells["金额"].Value));
                Assert.Equal("B2", row.Cells["批号"].Value);
                // The warehouse is taken from the stock batch's row.
                Assert.Equal(lib, Convert.ToInt32(row.Cells["仓库ID"].Value));
            }
        }
    }
}
