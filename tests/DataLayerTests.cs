/*
 * Tests the data layer against a private copy of the built SQLite HIS database. HisDbFolder copies
 * the file into a fresh temp folder, points the global_Set paths and mode flags at it, and hands
 * out connections through Connect. DataLayerTests shares that fixture and checks inserts and
 * transactions, error reporting, table updates, versioned upgrade scripts, the T-SQL that
 * SqlConvert must run on SQLite, and the settings-file round trip. global_Set is static, so the
 * collection attribute keeps tests touching it from running in parallel, and tests that change a
 * flag restore it in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The local SQLite mode: a copy of the built DataBase/HIS.db in a temp folder that stands in
    /// for the program folder (global_Set.AppStartPath). Needs MONO_IOMAP=all, like the program.
    /// </summary>
    public sealed class HisDbFolder : IDisposable
    {
        /// <summary>
        /// The Guid gives every fixture its own folder, so parallel or leftover runs never share a
        /// database file.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "his_" + Guid.NewGuid().ToString("N"));

        public HisDbFolder()
        {
            // The built database lies two folders above the test base directory, under
            // bin/DataBase; if it is missing, File.Copy throws and every test in the class fails.
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "DataBase", "HIS.db");
            Directory.CreateDirectory(Path.Combine(Dir, "DataBase"));
            File.Copy(built, Path.Combine(Dir, "DataBase", "HIS.db"));
            // AppStartPath ends in a backslash because the code joins file names onto it by plain
            // concatenation, as the two lines below do.
            global_Set.AppStartPath = Dir + "\\";
            global_Set.save_log_Path = global_Set.AppStartPath + "Log\\";
            global_Set.xmlFileName = global_Set.AppStartPath + "VBPOS.xml";
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            global_Set.sIniDataBase = "HIS";
            global_Set.willThrowSqlError = false;
        }

        /// <summary>
        /// Every call opens a new connection from the settings read by Read_XML_File, and the
        /// assertion shows sErrMsg when IniConnect fails.
        /// </summary>
        public DBConnect Connect()
        {
            DBConnect db = new DBConnect();
            ConnectMsg msg = new ConnectMsg();
            msg.Read_XML_File();
            Assert.True(db.IniConnect(msg), db.sErrMsg);
            return db;
        }

        public void Dispose()
        {
            // Errors are swallowed so a file still held open does not fail the run during cleanup.
            try { Directory.Delete(Dir, true); } catch { }
        }
    }

    /// <summary>
    /// xUnit runs every class tagged with this collection one after another, which the shared
    /// static settings require.
    /// </summary>
    [CollectionDefinition("global_Set")]
    public class GlobalSetCollection { }

    [Collection("global_Set")]
    public class DataLayerTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public DataLayerTests(HisDbFolder folder)
        {
            _folder = folder;
            // The local SQLite mode is set again for each test, since other tests in the
            // collection change these flags.
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
        }

        [Fact]
        public void Insert_returns_the_new_id_and_a_rolled_back_transaction_leaves_nothing()
        {
            DBConnect db = _folder.Connect();
            int id = 0;
            // The ref overload hands back the new row's id, which the next line uses to read the
            // row again.
            Assert.True(db.ExecuteSQL("insert into Role (名称, 备注) values ('收银', '')", ref id));
            Assert.Equal("收银", db.GetStringValue("select 名称 from Role where 角色ID=" + id));

            db.BeginTransaction();
            db.ExecuteSQL("insert into Role (名称, 备注) values ('回滚', '')");
            db.RollbackTransaction(null);
            Assert.Equal(0, db.GetIntValue("select count(*) from Role where 名称='回滚'"));

            // The lower-case beginTransaction also opens a transaction, which the commit below
            // ends.
            db.beginTransaction();
            db.ExecuteSQL("insert into Role (名称, 备注) values ('提交', '')");
            db.CommitTransaction();
            Assert.Equal(1, db.GetIntValue("select count(*) from Role where 名称='提交'"));
            Assert.True(db.ExecuteSQL("Delete Role Where 名称='提交'"));
            Assert.Equal(0, db.GetIntValue("select count(*) from Role where 名称='提交'"));
        }

        [Fact]
        public void A_failed_statement_returns_false_and_keeps_the_error()
        {
            DBConnect db = _folder.Connect();
            // A bad statement yields false with the table name in sErrMsg, while ExecuteNonQuery
            // throws instead.
            Assert.False(db.ExecuteSQL("insert into 无此表 (a) values (1)"));
            Assert.Contains("无此表", db.sErrMsg);
            Assert.ThrowsAny<Exception>(() => db.ExecuteNonQuery("delete from 无此表"));
        }

        [Fact]
        public void UpdateDataTable_saves_the_changed_rows()
        {
            DBConnect db = _folder.Connect();
            db.ExecuteSQL("insert into SYSSET (sGroup, sName, sValue) values ('测试', 'k', 'a')");
            DataTable dt = db.GetDataSet("select * from SYSSET where sGroup='测试'").Tables[0];
            dt.Rows[0]["sValue"] = "b";
            // Only the one changed row counts, so UpdateDataTable returns 1, and LoadGlobalSet
            // then reads the new value back through SYSSET.
            Assert.Equal(1, db.UpdateDataTable("select * from SYSSET where sGroup='测试'", dt));
            Assert.Equal("b", IniSetting.LoadGlobalSet("测试", "k", ""));
        }

        [Fact]
        public void ExecuteUpdateSQL_runs_only_on_the_stated_version_and_moves_it()
        {
            DBConnect db = _folder.Connect();
            // mkl264M.ss holds the schema version. ExecuteUpdateSQL(sql, from, to) runs only when
            // the stored version equals from, so "9.9" is refused and nothing runs.
            string ver = db.GetStringValue("select ss from mkl264M");
            Assert.False(db.ExecuteUpdateSQL("create table 升级甲 (a int)", "9.9", "9.10"));
            Assert.True(db.ExecuteUpdateSQL("create table 升级乙 (a int);insert into 升级乙 values (1)", ver, "9.9"));
            Assert.Equal("9.9", db.GetStringValue("select ss from mkl264M"));
            Assert.Equal(1, db.GetIntValue("select count(*) from 升级乙"));
            // The second statement fails, so the whole script is undone: the version stays 9.9 and
            // 升级丙 is never created.
            Assert.False(db.ExecuteUpdateSQL("create table 升级丙 (a int);insert into 无此表 values (1)", "9.9", "9.11"));
            Assert.Equal("9.9", db.GetStringValue("select ss from mkl264M"));
            Assert.Equal(0, db.GetIntValue("select count(*) from sqlite_master where name='升级丙'"));
        }

        /// <summary>
        /// Worked numbers: datediff in days from 2024-01-01 to 2024-03-01 is 31+29=60 because 2024
        /// is a leap year, and the months from 2023-11 to 2024-02 count 3. Adding one day to
        /// 2024-02-28 gives 02-29.
        /// </summary>
        [Theory]
        [InlineData("select top 1 姓名 from Operator order by 操作员ID", "管理员")]
        [InlineData("select count(*) from (select top(1) * from SYSSET) where 1=1", "1")]
        [InlineData("select isnull(null, 'x')", "x")]
        [InlineData("select count(*) from Operator where year(有效日期)=2099 and month(有效日期)=12 and day(有效日期)=31", "1")]
        [InlineData("select left('abcdef', 3) || right('abcdef', 2)", "abcef")]
        [InlineData("select str(12.5, 10, 2) || substr('xyz', 2)", "12.5yz")]
        [InlineData("select datediff(dd, '2024-01-01 08:00:00', '2024-03-01') || '/' || datediff(month, '2023-11-30', '2024-02-01')", "60/3")]
        [InlineData("select dateadd(day, 1, '2024-02-28 10:00:00') || '/' || convert(varchar(10), '2024-05-06 07:08:09', 120) || '/' || convert(varchar(8), '2024-05-06', 112)", "2024-02-29 10:00:00/2024-05-06/20240506")]
        [InlineData("select N'中文' || charindex('c', 'abc')", "中文3")]
        [InlineData("select count(*) from Operator where 有效日期 > getdate() and datepart(year, getdate()) >= 2024", "1")]
        [InlineData("select 总 from (select 1 as 甲, 总=sum(2*3) from Operator)", "6")]
        public void SqlConvert_makes_the_TSQL_the_code_uses_run_on_SQLite(string sql, string expected)
        {
            DBConnect db = _folder.Connect();
            Assert.Equal(expected, db.GetStringValue(sql));
        }

        [Fact]
        public void GetDateTimeValue_reads_SQLite_text_dates()
        {
            DBConnect db = _folder.Connect();
            // The value is compared with DateTime.Today, so the date read back must carry no time
            // part.
            Assert.Equal(DateTime.Today, db.GetDateTimeValue(" select getdate() as curdate "));
        }

        [Fact]
        public void Server_mode_keeps_TSQL_and_marks_literals_as_unicode()
        {
            try
            {
                // In server mode AutoConvertSql returns the T-SQL unchanged, and AutoConvert_多国语言
                // prefixes each string literal with N.
                global_Set.isAccessDatabase = false;
                string sql = SqlConvert.AutoConvertSql("select top 1 isnull([名称], '') from Role where 备注 = 'a' and 是否true = 1");
                Assert.Equal("select top 1 isnull([名称], '') from Role where 备注 = 'a' and 是否true = 1", sql);
                Assert.Equal("select [名称] from Role where 备注 = N'a'", SqlConvert.AutoConvert_多国语言("select [名称] from Role where 备注 = 'a'"));
            }
            finally
            {
                global_Set.isAccessDatabase = true;
            }
        }

        [Fact]
        public void Access_mode_leaves_a_typed_word_case_that_is_no_CASE_expression()
        {
            try
            {
                global_Set.str_单机数据库类型 = "Access";
                // The word case inside a LIKE literal must not be taken for a CASE expression.
                Assert.Equal("select * from Goods where 品名 like '%phone case%'", SqlConvert.AutoConvertSql("select * from Goods where 品名 like '%phone case%'"));
            }
            finally
            {
                global_Set.str_单机数据库类型 = "SQLite";
            }
        }

        [Fact]
        public void Settings_file_round_trips_every_field_it_writes()
        {
            global_Set.xmlFileName = Path.Combine(_folder.Dir, "VBPOS.xml");
            // The account name holds a space and + / = so that their escaping in the file is
            // tested too.
            global_Set.sIniDataBase = "帐套 A+B/C=";
            global_Set.int_新海通道_端口号 = 8123;
            global_Set.is_启用电子秤 = true;
            global_Set.dt_宣传信息不显示 = new DateTime(2024, 5, 6, 7, 8, 9);
            FieldInfo[] fields = typeof(global_Set).GetFields(BindingFlags.Static | BindingFlags.Public);
            // Every public static field is saved before writing, because loading must restore all
            // of them, even those not in the file.
            object[] saved = Array.ConvertAll(fields, f => f.GetValue(null));
            Assert.True(global_Set.SaveAll_LocalSetting());

            XmlDocument doc = new XmlDocument();
            doc.Load(global_Set.xmlFileName);
            int inFile = 0;
            foreach (FieldInfo f in fields)
            {
                // Add_Pass maps a field name to its element tag; fields without an element are
                // left untouched.
                if (doc.DocumentElement.GetElementsByTagName(global_Set.Add_Pass(f.Name)).Count == 0) continue;
                inFile++;
                // Each saved field is given a different value, so only a real load can bring the
                // saved one back.
                if (f.FieldType == typeof(string)) f.SetValue(null, "x");
                else if (f.FieldType == typeof(int)) f.SetValue(null, -1);
                else if (f.FieldType == typeof(bool)) f.SetValue(null, !(bool)f.GetValue(null));
                else if (f.FieldType == typeof(DateTime)) f.SetValue(null, DateTime.Today);
            }
            // Every element of the file must match a field; an extra element makes the counts
            // differ.
            Assert.Equal(doc.DocumentElement.ChildNodes.Count, inFile);

            try
            {
                // LoadAll_LocalSetting returns an empty string when it loads without error.
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                for (int i = 0; i < fields.Length; i++)
                    Assert.Equal(saved[i], fields[i].GetValue(null));
            }
            finally
            {
                // The account name is reset so later tests in the collection connect to HIS again.
                global_Set.sIniDataBase = "HIS";
            }
        }
    }
}
