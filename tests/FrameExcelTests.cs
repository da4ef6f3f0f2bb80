using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Frame;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The import screens read a workbook through Frame's CommFun (sheet list, then the sheet's
    /// rows); the log viewer asks LPTControl.isUsed whether a log is opened exclusively elsewhere.
    /// </summary>
    [Collection("global_Set")]
    public class FrameExcelTests
    {
        private static string Cell(string r, string text)
        {
            return "<c r=\"" + r + "\" t=\"inlineStr\"><is><t>" + text + "</t></is></c>";
        }

        /// <summary>A minimal .xlsx (workbook, its relations, one sheet of inline strings and a number).</summary>
        private static string MakeXlsx()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xlsx_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "xl", "_rels"));
            Directory.CreateDirectory(Path.Combine(dir, "xl", "worksheets"));
            File.WriteAllText(Path.Combine(dir, "xl", "workbook.xml"),
                "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                + "<sheets><sheet name=\"商品\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            File.WriteAllText(Path.Combine(dir, "xl", "_rels", "workbook.xml.rels"),
                "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            File.WriteAllText(Path.Combine(dir, "xl", "worksheets", "sheet1.xml"),
                "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                + "<row r=\"1\">" + Cell("A1", "商品资料") + "</row>"
                + "<row r=\"2\">" + Cell("A2", "品名") + Cell("B2", "单位") + Cell("C2", "进价") + "</row>"
                + "<row r=\"3\">" + Cell("A3", "可乐") + Cell("B3", "瓶") + "<c r=\"C3\"><v>2.5</v></c></row>"
                + "<row r=\"4\">" + Cell("A4", "雪碧") + "</row>"
                + "</sheetData></worksheet>");
            string file = dir + ".xlsx";
            ZipFile.CreateFromDirectory(dir, file);
            Directory.Delete(dir, true);
            return file;
        }

        [Fact]
        public void a_workbook_reads_into_the_sheet_list_and_the_named_table()
        {
            string file = MakeXlsx();
            try
            {
                // The screens take the third column as the sheet name and select "[<name>]".
                DataRow[] sheets = CommFun.GetExcelSheetNames(file).Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new object[] { "商品$" }, sheets.Select(r => r[2]));
                DataTable dt = CommFun.GetExcelSheetContent("select * from [" + sheets[0][2] + "]", file).Tables[0];

                // The first row is the provider's header (blank cells F2, F3); the first data row renames the columns.
                Assert.Equal(new[] { "品名", "单位", "进价" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(new object[] { "可乐", "瓶", "2.5" }, dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "雪碧", DBNull.Value, DBNull.Value }, dt.Rows[1].ItemArray);
                // A sheet the workbook does not hold fails, and the screens' catch shows "no data".
                Assert.ThrowsAny<Exception>(() => CommFun.GetExcelSheetContent("select * from [其他$]", file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void isUsed_tells_a_free_log_from_one_opened_exclusively()
        {
            string log = Path.GetTempFileName();
            try
            {
                Assert.False(new LPTControl().isUsed(log));
                using (new FileStream(log, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.True(new LPTControl().isUsed(log));
                }
                Assert.False(new LPTControl().isUsed(log));
            }
            finally
            {
                File.Delete(log);
            }
        }
    }
}
