/*
 * Checks that administrator "1", reading a copy of the built rights file, holds every kind|name
 * pair in Checks and three further lookups. It then shows that a clerk given all of the
 * administrator's grants except three right IDs fails exactly three of those checks. Three windows
 * are opened under each rights list to show that the guarded actions follow the list: all allowed
 * for the administrator and all refused for the clerk. The rights file path and the current
 * operator rights are global, so both are restored in finally for the other classes of the
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every right the windows ask for, under the kind and name their check passes, is in the rights
    /// file (MainExe/Setup/SetupRight.xml) and the administrator holds it (HIS.sql); an operator whose
    /// rights list lacks one is refused its guarded action.
    /// </summary>
    [Collection("global_Set")]
    public class RightsTests : IClassFixture<HisDbFolder>
    {
        /// <summary>The checks of the built windows: kind | name (os_Right.HaveRight).</summary>
        private static readonly string[] Checks =
        {
            "库存查询|进价利润查看", "库存查询|全仓库查询", "CJBB002|进价利润查看权", "查看进货价|P0006", "采购订单查询|进价利润查看",
            "采购订单查询|全仓库查询", "查看商品资料|查看进价、零售价和积分价", "查询|进价利润查看权", "查询|全仓库查询权",
            "主菜单 5|查看进价库存类利润", "主菜单 5|生意即时查询--全仓库", "采购查询|进价利润查看", "采购查询|全仓库查询",
            "销售|查看进价利润", "销售|全仓库查询", "序列号管理|进价利润查看", "销售排行榜|商品排行", "操作员_进价权限|非设置模块_操作员",
            "专卖管理|顾客资料", "销售管理|低于进价销售", "销售管理|修改销售价", "销售管理|进价利润查看", "销售管理|拆分合并商品",
            "销售管理|赠品销售", "商品管理|新增", "商品管理|修改", "商品管理|拆分商品", "治疗处理|常用小资料", "财务|修改日期",
            "后台系统|收支日期修改权", "9560|编辑资产分类", "系统配置.其他设置.资产账户设置|资产账户设置", "财务管理|进价利润查看",
            "财务设置|会计科目_设置_File", "财务设置|编辑经营项", "进销价管理|进价利润查看权", "进销价管理|出库录入",
            "库存资料|商品资料_查看", "条码商品|库存盘点审核", "销售业务界面|修改价格", "销售业务界面|低于进价销售", "保价管理|私密进价",
            "页面元素|积分调整", "页面元素|付款记录作废", "页面元素|往来记录_应付作废", "页面元素|记帐_资产记帐_删除"
        };

        private readonly HisDbFolder _folder;
        private readonly DBConnect _db;

        public RightsTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
        }

        /// <summary>
        /// Walks up the base types, so a control field declared on a base form class is found too.
        /// Throws MissingFieldException naming the type and field when no level has it.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>What the guarded actions give under the operator's rights: small lists, finance date, adding customers.</summary>
        private static bool[] Actions(os_Right rights)
        {
            // The current rights are set before the forms are built. The payment-transfer and
            // customer windows are shown before their controls' Enabled state is read. The result
            // order is: small-list check, date input, add-customer button.
            biz_Right.os_NowOperatorRights = rights;
            using (Common.Frm_小资料 small = new Common.Frm_小资料())
            using (Finance.FrmD_Finance_流转 transfer = new Finance.FrmD_Finance_流转())
            using (Common.FrmD_ChooseCustomer customers = new Common.FrmD_ChooseCustomer())
            {
                transfer.Show();
                customers.Show();
                return new[] { small.CheckOperatorRight(), Field<Control>(transfer, "dateInput_日期").Enabled, Field<Control>(customers, "btn_添加顾客").Enabled };
            }
        }

        [Fact]
        public void The_administrator_holds_every_right_the_windows_ask_for_and_an_operator_without_one_is_refused()
        {
            // The rights file and its schema come from bin, two directories above the test
            // binaries, rather than from MainExe/Setup.
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            foreach (string f in new[] { "SetupRight.xml", "菜单.Xsd" })
                File.Copy(Path.Combine(bin, f), Path.Combine(_folder.Dir, f), true);
            string oldFile = global_Set.xml_RightFile;
            os_Right oldRights = biz_Right.os_NowOperatorRights;
            global_Set.xml_RightFile = Path.Combine(_folder.Dir, "SetupRight.xml");
            try
            {
                new db_Right().ReadRight_重新读文件();
                os_Right admin = biz_Right.QueryAllByOperator_强制读取("1");
                foreach (string check in Checks)
                    Assert.True(admin.HaveRight(check.Split('|')[0], check.Split('|')[1]), check);
                Assert.True(biz_Right.IsHaveRight("C018", admin) && admin.IsContainRightText("AS", "顾客类型") && biz_file.IsHaveFun(admin, "_表格", "使用表格"));

                // a clerk who holds the administrator's rights but 常用小资料 (1032), 收支日期修改权 (1522) and 专卖管理/顾客资料 (1027)
                Assert.True(_db.ExecuteSQL("insert into Operator (操作员ID, 姓名, 是否停用) values (17, '店员', '否')"), _db.sErrMsg);
                // Copies every grant of operator '1' to operator '17', except right IDs 1027, 1032
                // and 1522.
                Assert.True(_db.ExecuteSQL("insert into t_操作权限 (操作员ID, 权限ID) select '17', 权限ID from t_操作权限 where 操作员ID='1' and 权限ID not in (1027, 1032, 1522)"), _db.sErrMsg);
                os_Right clerk = biz_Right.QueryAllByOperator_强制读取("17");
                // Where keeps the order of Checks, so the expected array lists the three refused
                // pairs in the order they appear there.
                Assert.Equal(new[] { "专卖管理|顾客资料", "治疗处理|常用小资料", "后台系统|收支日期修改权" },
                    Checks.Where(c => !clerk.HaveRight(c.Split('|')[0], c.Split('|')[1])).ToArray());

                Assert.Equal(new[] { true, true, true }, Actions(admin));
                Assert.Equal(new[] { false, false, false }, Actions(clerk));
            }
            finally
            {
                global_Set.xml_RightFile = oldFile;
                biz_Right.os_NowOperatorRights = oldRights;
            }
        }
    }
}
