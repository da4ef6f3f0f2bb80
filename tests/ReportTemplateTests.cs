/*
 * Checks the Grid++Report templates found in the program's bin\Report folder, then prints a real
 * sales bill into its template. Every template named in the table is loaded through the
 * Grid++Report COM object, and each control the code asks for by name must be present. Then a
 * customer, a warehouse, goods, a sales slip and one line are planted with raw SQL, ReportPath is
 * pointed at that folder, and print_销售单 fills the template. The printed report's boxes and fields
 * are read back and compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Grid++Report templates MainExe ships into the program folder's Report\: each name the
    /// code loads is there, holds the controls the code asks for by name, and a sales bill prints into it.
    /// </summary>
    [Collection("global_Set")]
    public class ReportTemplateTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// The connection the fixture returns, used for the raw inserts.
        /// </summary>
        private readonly DBConnect _db;

        public ReportTemplateTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
        }

        private int Insert(string sql)
        {
            int id = 0;
            // ExecuteSQL reports the new row's ID through ref. Its error text becomes the
            // assertion message, so a failed insert shows the database's reason.
            Assert.True(_db.ExecuteSQL(sql, ref id), _db.sErrMsg);
            return id;
        }

        [Fact]
        public void Every_template_the_code_names_loads_and_a_sales_bill_prints_into_its_own()
        {
            // Template (relative to ReportPath) -> controls the code takes by name (charts, sub-reports).
            Dictionary<string, string[]> templates = new Dictionary<string, string[]>
            {
                { "收付款单.grf", new string[0] }, { "收入支出单.grf", new string[0] }, { "采购清单.grf", new string[0] },
                { "调库单.grf", new string[0] }, { "入库单.grf", new string[0] }, { "销售单.grf", new string[0] },
                { "价签.grf", new string[0] }, { "销售订单.grf", new string[0] }, { "采购订单.grf", new string[0] },
                { "本日统计.grf", new[] { "前台统计", "详细统计" } }, { "各前台统计列表.grf", new string[0] }, { "月度统计.grf", new string[0] },
                { "Frm_销售收银报表.grf", new string[0] }, { "打印.grf", new string[0] }, { "顾客收款/付款登记单.grf", new string[0] },
                { "销售曲线图.grf", new[] { "Chart" } }, { "采购曲线图.grf", new[] { "gridppChart1" } }, { "费用曲线图.grf", new[] { "Chart0" } },
                { "ReportRep/ComRep/日报_净利润.grf", new[] { "Chart1" } }, { "单价月份年度统计_柱状图.grf", new[] { "GroupChart" } },
                { "销售排行榜.rtm", new[] { "Chart1" } },
            };
            // The folder is two levels above the test binaries, in bin\Report. The trailing
            // separator is needed because each key is appended directly, including keys with their
            // own subfolders such as ReportRep/ComRep.
            string reportDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "Report") + Path.DirectorySeparatorChar;
            foreach (KeyValuePair<string, string[]> t in templates)
            {
                grproLib.GridppReport report = new grproLib.GridppReportClass();
                // The key is passed as the message, so a failing load names its template.
                Assert.True(report.LoadFromFile(reportDir + t.Key), t.Key);
                foreach (string control in t.Value)
                {
                    Assert.True(report.ControlByName(control) != null, t.Key + ": " + control);
                }
            }

            string oldPath = global_Set.ReportPath;
            // ReportPath is a global setting shared by the whole collection, so it is restored in
            // the finally block even when an assertion fails.
            global_Set.ReportPath = reportDir;
            try
            {
                int customer = Insert("insert into 顾客表 (顾客名称) values ('李四')");
                int lib = Insert("insert into Lib (仓库名称) values ('门店')");
                int goods = Insert("insert into zyh_商品资料 (条码, 品名, 单位) values ('690001', '橡皮', '块')");
                // The slip amount of 6 matches its single line: 3 pieces at 2.
                int bill = Insert("insert into 销售票 (顾客ID, 仓库ID, 票号, 日期, 销售金额, 票状态) values (" + customer + ", " + lib + ", 'XS009', '2026-12-02', 6, '已审核')");
                Insert("insert into Soldalix_Out (销售票ID, 商品ID, 序号, 数量, 卖价, 销售金额) values (" + bill + ", " + goods + ", 1, 3, 2, 6)");

                Frm_PrintBase frm = ToPrint.print_销售单(bill, printType.直接打印);

                grproLib.GridppReport printed = frm.GridppReport;
                Assert.Equal("李四", printed.ControlByName("顾客名称").AsStaticBox.Text);
                Assert.Equal("门店", printed.ControlByName("仓库").AsStaticBox.Text);
                Assert.Equal("XS009", printed.ControlByName("票号").AsStaticBox.Text);
                // The amount in words is compared with the program's own converter for 6, not with
                // a written-out string.
                Assert.Equal(My_数据转换.ToChineseMoney(6m, false), printed.ControlByName("大写金额").AsStaticBox.Text);
                // The line's values come from the report's fields, while the header values come
                // from static boxes.
                Assert.Equal("橡皮", printed.FieldByName("品名").Value);
                Assert.Equal(3m, Convert.ToDecimal(printed.FieldByName("数量").Value));
                Assert.Equal(6m, Convert.ToDecimal(printed.FieldByName("销售金额").Value));
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }
    }
}
