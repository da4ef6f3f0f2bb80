/*
 * Drives the POS and its payment dialog against seeded SQLite data. The constructor seeds a
 * warehouse, goods SP1 at retail 10 and cost 2 with 50 in stock, and an operator discount limit of
 * 10. Each sale scans SP1 by typing its code and pressing Enter. Answer objects are given a
 * callback that works the windows opened during payment, and their Messages serve as failure text
 * and are searched for the limit. Results are read from the newest 销售票 bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sales payment dialog (Finance FrmD_销售_Pay) as a cashier works it from the POS, and points adjustments:
    /// modal windows are answered by a timer that types only what a user types.
    /// </summary>
    [Collection("global_Set")]
    public class SalesPaymentTests : IClassFixture<HisDbFolder>
    {
        private readonly DBConnect _db;

        public SalesPaymentTests(HisDbFolder folder)
        {
            _db = folder.Connect();
            // Operator 1 sells and negative stock is not allowed, so each sale draws on the seeded
            // 50 units.
            global_Set.sNowOperatorID = "1";
            global_Set.Allow产生负库存 = false;
            // IClassFixture shares one database across this class's tests, so seeding runs only
            // while SP1 is absent.
            if (_db.GetIntValue("select count(*) from zyh_商品资料 where 拼音码='SP1'") == 0)
            {
                Assert.True(_db.ExecuteSQL("insert into Lib (仓库名称) values ('收银仓')"), _db.sErrMsg);
                Assert.True(_db.ExecuteSQL("insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价, 默认进价) values ('SP1', '品SP1', '个', 10, 2)"), _db.sErrMsg);
                Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) select 商品ID, (select max(仓库ID) from Lib), '', 2, 50, '2020-01-01' from zyh_商品资料 where 拼音码='SP1'"), _db.sErrMsg);
                // The operator's discount limit (biz_Operator.GetMaxYouHuiJinE)
                Assert.True(_db.ExecuteSQL("insert into 操作员优惠分配 (科室ID, 授权额度) values (1, 10)"), _db.sErrMsg);
            }
        }

        private static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // With no arguments, the form itself and EventArgs.Empty are passed, matching a click
            // handler's (sender, e).
            m.Invoke(form, args.Length > 0 ? args : new object[] { form, EventArgs.Empty });
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>A POS with the goods SP1 scanned (code typed, Enter) the given number of times.</summary>
        private static Frm_LibPOS Pos(int times)
        {
            Frm_LibPOS pos = new Frm_LibPOS();
            pos.Show();
            // Each scan adds one unit at 10, so Pos(2) makes a sale of 20.
            for (int i = 0; i < times; i++)
            {
                Field<Control>(pos, "txt_商品编码").Text = "SP1";
                Call(pos, "txt_商品编码_KeyDown", pos, new KeyEventArgs(Keys.Enter));
            }
            return pos;
        }

        private static o_Piao_Out LastBill()
        {
            // The newest bill is the one with the largest 销售票ID.
            return biz_Piao_Out.Query_oByCond("销售票ID=(select max(销售票ID) from 销售票)");
        }

        [Fact]
        public void A_POS_sale_is_paid_with_OK_as_the_payment_dialog_opens()
        {
            using (Frm_LibPOS pos = Pos(2))
            using (Answer a = new Answer(f => { Call(f, "btn_Ok_Click"); return f is Finance.FrmD_销售_Pay; }))
            {
                // Clicking OK as soon as the payment dialog opens approves the bill with 20
                // received (2 × 10) and clears the POS grid.
                Call(pos, "btn_收款_Click");
                Assert.True(Field<DataGridView>(pos, "dgv_Main").Rows.Count == 0, string.Join("|", a.Messages));
                o_Piao_Out piao = LastBill();
                Assert.Equal("票状态已审核", piao.票状态);
                Assert.Equal(20m, piao.收款额);
            }
        }

        [Fact]
        public void A_discount_within_the_operators_limit_is_accepted_and_one_above_it_refused()
        {
            // The first discount, 15, exceeds the limit of 10 and is refused with a message that
            // contains "10". The second, 5, is accepted, leaving 20 − 5 = 15 received.
            Queue<string> discounts = new Queue<string>(new[] { "15", "5" });
            bool refused = false;
            using (Frm_LibPOS pos = Pos(2))
            using (Answer a = new Answer(f =>
            {
                if (f is Finance.FrmD_两个值输入)
                {
                    Field<Control>(f, "txt_名称").Text = discounts.Dequeue();
                    Call(f, "btn_Ok_Click");
                    return true;
                }
                // On the payment dialog: discount then OK is refused, and a second discount then
                // OK succeeds. Each discount click opens the two-value input, which takes the next
                // value from the queue.
                Call(f, "btn_优惠_Click");
                Call(f, "btn_Ok_Click");
                refused = f.DialogResult != DialogResult.OK;
                Call(f, "btn_优惠_Click");
                Call(f, "btn_Ok_Click");
                return true;
            }))
            {
                Call(pos, "btn_收款_Click");
                Assert.True(refused, string.Join("|", a.Messages));
                Assert.Contains("10", a.Messages);
                o_Piao_Out piao = LastBill();
                Assert.Equal("票状态已审核", piao.票状态);
                Assert.Equal(5m, piao.优惠额);
                Assert.Equal(15m, piao.收款额);
            }
        }

        [Fact]
        public void Adding_points_asks_no_question_about_points_being_short()
        {
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "加分会员";
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            using (Answer a = new Answer(null))
            {
                // Answer gets no callback here. An empty return string means the points were
                // saved. DoEvents lets any pending window open before Messages is checked, and the
                // new customer ends with the 20 points added.
                Assert.Equal("", Parameters.XiaoShou.积分.SaveJiFenDuiHuan(id.ToString(), "", 20m, "", "返还积分"));
                Application.DoEvents();
                Assert.Empty(a.Messages);
            }
            Assert.Equal(20m, biz_Customer.Query_oByID(id.ToString()).积分);
        }
    }
}
