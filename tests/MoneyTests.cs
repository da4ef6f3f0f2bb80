/*
 * Checks money flows from the Finance screens down to the stored amounts. Each test plants a
 * customer or supplier with Insert and posts bills through 采购 and 销售, or posts payments straight
 * through the Parameters.CaiWu save methods. It then drives the screens through Field and Call and
 * reads back 顾客表, 供应商资料, 付款记录, the bills and the 现金 row of Finance_ZiChan. Dialogs a screen opens
 * are handled inside an Answer scope by a callback such as PayInDialog, and Answer.Messages keeps
 * the texts of the boxes shown. Rights replaces the operator's rights in static state that later
 * tests see until they set their own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Money as a user handles it (Finance): opening balances, prepayment records and checks, the
    /// detail dialogs and the anomaly screens, on bills the program's own purchase and sales editors
    /// approved (the helpers of FinanceTests).
    /// </summary>
    public partial class FinanceTests
    {
        /// <summary>
        /// The callback types the amount into the payment dialog's 实际收付金额 box, presses OK and
        /// returns true; the detail readers below return false instead.
        /// </summary>
        private static Func<Form, bool> PayInDialog(string amount)
        {
            return dialog =>
            {
                Field<Control>(dialog, "txt_实际收付金额").Text = amount;
                Call(dialog, "btn_Ok_Click");
                return true;
            };
        }

        private static DataGridViewRow RowWhere(DataGridView dgv, string column, object value)
        {
            // Cells are compared as strings, so an int ID matches a cell holding a long, a decimal
            // or a string; Single fails the test when no row, or more than one, matches.
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
        }

        [Fact]
        public void An_opening_debt_is_collected_and_paid_from_the_per_bill_screens_and_falls_by_what_is_paid()
        {
            // Opening debts: the customer owes 80 and the supplier 100, both as opening and as
            // current totals.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 期初应收额, 期初欠款额, 应收额) values ('客期初', 80, 80, 80)");
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称, 期初应付额, 期初欠款额, 应付额) values ('供期初', 100, 100, 100)");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            using (new Answer(PayInDialog("45")))
            using (Frm_CustomerPay list = Open(new Frm_CustomerPay()))
            {
                Field<TextBox>(list, "txt_名称").Text = "客期初";
                Call(list, "btn_查询_Click");
                Call(list, "btn_收款_Click");
                // _FrmPay is the per-bill screen the 收款 button opened in the list; its opening
                // button opens the payment dialog answered with 45.
                Call(Field<Frm_CustomerPiaoPay>(list, "_FrmPay"), "btn_对期初收款_Click");
            }
            // 45 of the opening 80 collected: the opening debt falls to 80 − 45 = 35, the
            // collected opening amount rises to 45, and the receivable follows to 35.
            Assert.Equal(35m, Money("select 期初欠款额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(45m, Money("select 期初已收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(35m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal("收款", Value("select 收款或付款 from 付款记录 where 来源='期初顾客欠款' and 单位ID=" + 顾客ID));

            using (new Answer(PayInDialog("40")))
            using (Frm_SupplierPay list = Open(new Frm_SupplierPay()))
            {
                Field<TextBox>(list, "txt_名称").Text = "供期初";
                Call(list, "btn_查询_Click");
                Call(list, "btn_付款_Click");
                Call(Field<Frm_SuppliePiaoPay>(list, "_FrmPay"), "btn_对期初付款_Click");
            }
            // The supplier's opening 100 less the 40 paid leaves 60, both in the opening debt and
            // in the payable.
            Assert.Equal(60m, Money("select 期初欠款额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(60m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal("付款", Value("select 收款或付款 from 付款记录 where 来源='期初供应商欠款' and 单位ID=" + 供应商ID));
            // Cash goes up by the 45 collected and down by the 40 paid.
            Assert.Equal(现金 + 45m - 40m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void A_prepayment_is_listed_in_the_prepayment_records_and_the_check_finds_only_a_planted_difference()
        {
            // A supplier with no prepayment, so the 60 below is his only one.
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供预付')");
            using (new Answer(PayInDialog("60")))
            using (Frm_供应商预付管理 frm = Open(new Frm_供应商预付管理()))
            {
                Field<TextBox>(frm, "txt_名称").Text = "供预付";
                Call(frm, "btn_查询_Click");
                Call(frm, "btn_预付款_Click");
                Field<Control>(frm, "txt_预付额").Text = "";
                Call(frm, "btn_查询_Click");
                Field<CheckBox>(frm, "chk_往来记录").Checked = true;
                // The prepayment screen holds its records in the form FrmQ往来记录预付, read once 往来记录
                // is checked.
                Form records = Field<Form>(frm, "FrmQ往来记录预付");
                DataGridViewRow row = RowWhere(Field<DataGridView>(records, "dgv_往来"), "记录类型", "预付款");
                // The prepayment is a payment on the credit side, and its total is printed with
                // two decimals.
                Assert.Equal(60m, Convert.ToDecimal(row.Cells["付款金额_贷"].Value));
                Assert.Contains("付款合计:60.00", Field<Control>(records, "txt_往来").Text);
            }

            using (new Answer())
            using (FrmQ_查询异常预付 check = Open(new FrmQ_查询异常预付()))
            {
                Call(check, "btn_控制进度条_Click");
                DataGridView found = Field<DataGridView>(check, "dgv_预付差异");
                // With the stored 60 matching the records, the supplier is not among the
                // differences.
                Assert.DoesNotContain(found.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["供应商ID"].Value) == 供应商ID.ToString());
                Call(check, "btn_控制进度条_Click");
                // The stored prepayment is raised to 65 while the records still add up to 60.
                Assert.True(_db.ExecuteSQL("update 供应商资料 set 预付款 = 65 where 供应商ID = " + 供应商ID));
                Call(check, "btn_控制进度条_Click");
                DataGridViewRow row = RowWhere(found, "供应商ID", 供应商ID);
                Assert.Equal("供预付", row.Cells["供应商名称"].Value);
                // The listed amount is the one counted from the records, 60, not the stored 65.
                Assert.Equal(60m, Convert.ToDecimal(row.Cells["统计预付款"].Value));
                // Making the row current loads that supplier's records into dgv_往来, where the 60
                // prepayment shows.
                found.CurrentCell = row.Cells["供应商名称"];
                Assert.Equal(60m, Convert.ToDecimal(RowWhere(Field<DataGridView>(check, "dgv_往来"), "记录类型", "预付款").Cells["付款额"].Value));
            }
        }

        [Fact]
        public void A_payments_detail_lists_the_bills_it_paid_and_a_bill_opens_with_its_lines()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供明细')");
            // 50 at the purchase price 2 makes a bill of 100, with 20 paid at its approval.
            int 票ID = 采购(供应商ID, Goods("D1"), 50m, 20m);
            // YingSF_rec_detail ties payments to bills; the descending order puts the latest
            // payment on the bill first.
            int 记录ID = Convert.ToInt32(Value("select 付款记录ID from YingSF_rec_detail where 关联票ID=" + 票ID + " order by 付款记录ID desc"));
            object 本次付款 = null, 票 = null, 票ID_明细 = null;
            int 帐数 = -1;
            // The detail dialog is only read: its first row gives the bill and the amount paid on
            // it, and the callback returns false.
            using (new Answer(detail =>
            {
                DataGridViewRow row = Field<DataGridView>(detail, "dgv_detail_One").Rows[0];
                票 = row.Cells["票ID"].Value;
                本次付款 = row.Cells["本次付款"].Value;
                return false;
            }))
            using (FrmQ_往来记录_应付 history = Open(new FrmQ_往来记录_应付()))
            {
                history.RefreshAll(供应商ID);
                DataGridView dgv = Field<DataGridView>(history, "dgv_往来");
                // A click on the 明细查询 button column of the 付款 row, raised as the grid would raise
                // it, opens the payment's detail.
                Call(history, "dgv_往来_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["btn_明细查询"].Index, RowWhere(dgv, "记录类型", "付款").Index));
            }
            Assert.Equal(票ID, Convert.ToInt32(票));
            Assert.Equal(20m, Convert.ToDecimal(本次付款));

            // 应收应付: the payment's bills, and the bill opened from its 票号.
            using (new Answer(bill =>
            {
                票ID_明细 = ((FrmD_PiaoDetail)bill)._票ID;
                帐数 = Field<DataGridView>(bill, "dgv_明细").Rows.Count;
                return false;
            }))
            using (FrmQ_YingShouFu frm = Open(new FrmQ_YingShouFu()))
            {
                // The second entry of 应收应付 lists the payment records among which the supplier's is
                // found next.
                Field<ComboBox>(frm, "cb_应收应付").SelectedIndex = 1;
                DataGridView main = Field<DataGridView>(frm, "dgv_Main_All");
                // Making the payment's row current fills dgv_detail_All with the bills it paid.
                main.CurrentCell = RowWhere(main, "付款记录ID", 记录ID).Cells["单据号"];
                DataGridView detail = Field<DataGridView>(frm, "dgv_detail_All");
                detail.Rows[0].Selected = true;
                Call(frm, "dgv_detail_All_DoubleClick");
            }
            // _票ID holds the bill's ID as a string, and the bill has one line, the single goods
            // bought.
            Assert.Equal(票ID.ToString(), 票ID_明细);
            Assert.Equal(1, 帐数);
        }

        [Fact]
        public void The_receivable_check_lists_a_planted_difference_and_opens_the_customers_ledger()
        {
            // The customer may owe; the sale below is 10 at the sale price 10, a bill of 100 with
            // 20 paid, leaving 80.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客异常', 1)");
            销售(顾客ID, Goods("E1"), 10m, 20m);
            // The stored receivable is raised by 7 to 87, while the records still add up to 80.
            Assert.True(_db.ExecuteSQL("update 顾客表 set 应收额 = 应收额 + 7 where 顾客ID = " + 顾客ID));
            using (new Answer())
            using (FrmQ_查询异常应收 check = Open(new FrmQ_查询异常应收()))
            {
                Call(check, "btn_控制进度条_Click");
                DataGridView found = Field<DataGridView>(check, "dgv_应收差异");
                DataGridViewRow row = RowWhere(found, "顾客ID", 顾客ID);
                // The listed 统计应收额 is the 80 counted from the sale, not the stored 87.
                Assert.Equal(80m, Convert.ToDecimal(row.Cells["统计应收额"].Value));
                Assert.Contains("可疑数据", Field<Control>(check, "lb_检索位置").Text);
                // Making the row current loads the customer's ledger into dgv_往来.
                found.CurrentCell = row.Cells["顾客ID"];
                DataGridView ledger = Field<DataGridView>(check, "dgv_往来");
                Assert.Equal(2, ledger.Rows.Count);
                Assert.Equal(80m, Convert.ToDecimal(ledger.Rows[1].Cells["序号"].Value));
            }
        }

        [Fact]
        public void The_cash_and_bank_buttons_of_the_ledger_show_their_accounts()
        {
            // A bank account of 500 under 短期资产, so the bank button has an account to show.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称, 金额) values ('短期资产', '工商银行', 500)");
            using (Frm_FinanceRecord frm = Open(new Frm_FinanceRecord()))
            {
                TreeView tree = Field<TreeView>(frm, "tree_资产");
                Call(frm, "img_银行_Click");
                Assert.Contains("银行", tree.SelectedNode.Text);
                Call(frm, "img_现金_Click");
                // The cash button selects the node whose Tag is the ID of the cash account.
                Assert.Equal(现金ID(), Convert.ToInt32(tree.SelectedNode.Tag));
            }
        }

        [Fact]
        public void The_collection_dialog_names_the_customer_and_auto_fill_pays_the_older_bill_first()
        {
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客自动', 1)");
            // At the sale price 10 the newer bill is 20 × 10 = 200 and the bill dated three days
            // back is 10 × 10 = 100, both unpaid; 300 is their sum.
            int 新 = 销售(顾客ID, Goods("F1"), 20m, 0m);
            int 旧 = 销售(顾客ID, Goods("F2"), 10m, 0m, null, DateTime.Today.AddDays(-3));
            using (FrmD_CustomerPay frm = new FrmD_CustomerPay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()), _strPiaoIDs = 新 + "," + 旧, _JinE_总应收额 = 300m })
            {
                // The load lists the bills (its hidden column names then stop it, see the README).
                Open(frm);
                Assert.Equal("客自动", Field<Control>(frm, "txt_名称").Text);
                using (new Answer(dialog =>
                {
                    // Auto-fill spreads the 150 typed here: the older bill takes its full 100
                    // first and the newer one gets the remaining 50.
                    Field<Control>(dialog, "txt_付款金额").Text = "150";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_自动填金额_Click");
                }
                DataGridView dgv = Field<DataGridView>(frm, "dgv_票");
                Assert.Equal(100m, Convert.ToDecimal(RowWhere(dgv, "销售票ID", 旧).Cells["收付款"].Value));
                Assert.Equal(50m, Convert.ToDecimal(RowWhere(dgv, "销售票ID", 新).Cells["收付款"].Value));
            }
        }

        [Fact]
        public void Auto_fill_in_the_collection_dialog_opened_on_a_bill_no_longer_there_lists_nothing()
        {
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客票已删', 1)");
            // A bill of 10, owing all 10, inserted straight into 销售票.
            int 票ID = Insert("销售票", "销售票ID", "(顾客ID, 销售方式, 日期, 票号, 销售金额, 欠款额) values (" + 顾客ID + ", '销售出库', '2020-05-01', 'SC1', 10, 10)");
            // the list showed the bill, but it is gone when the dialog opens on it
            Assert.True(_db.ExecuteSQL("delete from 销售票 where 销售票ID = " + 票ID));
            using (FrmD_CustomerPay frm = new FrmD_CustomerPay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()), _strPiaoIDs = 票ID.ToString(), _JinE_总应收额 = 10m })
            {
                Open(frm);
                using (new Answer(dialog =>
                {
                    Field<Control>(dialog, "txt_付款金额").Text = "10";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_自动填金额_Click");
                }
                // With the bill gone no row is listed, while the 10 typed stays in _payMoney.
                Assert.Equal(0, Field<DataGridView>(frm, "dgv_票").Rows.Count);
                Assert.Equal(10m, Field<decimal>(frm, "_payMoney"));
            }
        }

        /// <summary>The operator holds these rights of the window elements (页面元素) and no other.</summary>
        private static void Rights(params string[] 菜单标题)
        {
            // Replaces the operator's rights with page-element rights of these titles alone, so
            // any right set by an earlier call is gone.
            biz_Right.os_NowOperatorRights = new os_Right { objs = 菜单标题.Select(t => new o_Right { 权限类别 = "页面元素", 菜单标题 = t }).ToArray() };
        }

        /// <summary>Selects a payment record's row in a party's records and presses 作废 there.</summary>
        private static void VoidRow(Form records, string column, int 记录ID)
        {
            DataGridView dgv = Field<DataGridView>(records, "dgv_往来");
            // Clearing the selection first leaves the record's row as the only one selected when
            // 作废 is pressed.
            dgv.ClearSelection();
            RowWhere(dgv, column, 记录ID).Selected = true;
            Call(records, "btn_作废_Click");
        }

        /// <summary>Collects 30 in cash on the customer's bill and voids the collection from his records; the record's ID.</summary>
        private int 收款后作废(int 顾客ID, string 顾客, int 票ID)
        {
            // A 销售收款 of 30 in cash, all of it against the one bill.
            stru_付款参数集 pay = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.销售收款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 30m, 日期 = DateTime.Now.Date,
                顾客或供应商ID = 顾客ID, 顾客或供应商 = 顾客, 票付款明细 = new[] { new stru_单票付款信息 { 票ID = 票ID, 付款额 = 30m } },
            };
            // Saved through the collection's own transaction, which returns the new record's ID.
            int 记录ID = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(pay).Int_付款记录ID;
            // The receivable records are voided with 付款记录作废 as the only right; the payable screen
            // needs 往来记录_应付作废 instead, as the supplier test shows.
            Rights("付款记录作废");
            using (new Answer())
            using (FrmQ_往来记录_应收 records = Open(new FrmQ_往来记录_应收()))
            {
                records.RefreshAll(顾客ID);
                VoidRow(records, "付款记录ID", 记录ID);
            }
            return 记录ID;
        }

        [Fact]
        public void A_supplier_payment_voided_from_his_records_owes_the_bill_and_the_payable_again_and_gives_the_cash_back()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供红冲')");
            // 50 at the purchase price 2 makes a bill of 100, unpaid at approval.
            int 票ID = 采购(供应商ID, Goods("V1"), 50m, 0m);
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // 40 paid with a discount of 5 settles 45 of the bill.
            stru_付款参数集 pay = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.购货付款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 40m, 优惠额 = 5m, 日期 = DateTime.Now.Date,
                顾客或供应商ID = 供应商ID, 顾客或供应商 = "供红冲", 票付款明细 = new[] { new stru_单票付款信息 { 票ID = 票ID, 付款额 = 40m, 优惠额 = 5m } },
            };
            int 记录ID = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(pay).Int_付款记录ID;
            // The payable falls from 100 to 100 − 40 − 5 = 55.
            Assert.Equal(55m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            using (Answer answer = new Answer())
            using (FrmQ_往来记录_应付 records = Open(new FrmQ_往来记录_应付()))
            {
                records.RefreshAll(供应商ID);
                // Without the right of the records' void button the payment stays.
                VoidRow(records, "付款记录ID", 记录ID);
                Assert.Contains("您没有作废往来记录的权限！", answer.Messages);
                Assert.Equal(0, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 付款记录ID=" + 记录ID)));
                Rights("往来记录_应付作废");
                VoidRow(records, "付款记录ID", 记录ID);
                Assert.Contains("作废成功！", answer.Messages);
            }
            Assert.Equal(1, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 付款记录ID=" + 记录ID)));
            // The void undoes both the payment and the discount: the bill owes its whole 100 again
            // and records nothing paid.
            Assert.Equal(100m, Money("select 欠款额 from t_Piao_In where 入库票ID=" + 票ID));
            Assert.Equal(0m, Money("select 付款额 + 优惠额 from t_Piao_In where 入库票ID=" + 票ID));
            Assert.Equal(100m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            // The 40 goes back to cash, and the 费用记录 row tied to the payment is marked void as
            // well.
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            Assert.Equal(1, Convert.ToInt32(Value("select 已作废 from 费用记录 where 付款记录ID=" + 记录ID)));
        }

        [Fact]
        public void A_supplier_payment_whose_bill_is_gone_is_not_voided_and_leaves_the_database_free()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供缺票')");
            int 票ID = 采购(供应商ID, Goods("V3"), 50m, 0m);
            stru_付款参数集 pay = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.购货付款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 40m, 日期 = DateTime.Now.Date,
                顾客或供应商ID = 供应商ID, 顾客或供应商 = "供缺票", 票付款明细 = new[] { new stru_单票付款信息 { 票ID = 票ID, 付款额 = 40m } },
            };
            int 记录ID = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(pay).Int_付款记录ID;
            // The bill is deleted after the payment, so the payment points at a bill that no
            // longer exists.
            Assert.True(_db.ExecuteSQL("delete from t_Piao_In where 入库票ID=" + 票ID), _db.sErrMsg);
            using (Answer answer = new Answer())
            using (FrmQ_往来记录_应付 records = Open(new FrmQ_往来记录_应付()))
            {
                records.RefreshAll(供应商ID);
                Rights("往来记录_应付作废");
                VoidRow(records, "付款记录ID", 记录ID);
                Assert.Contains("该记录不允许作废：关联票据不存在", answer.Messages);
            }
            Assert.Equal(0, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 付款记录ID=" + 记录ID)));
            // The refused void leaves no transaction open, which would take in every later save uncommitted.
            Assert.Null(_db.DbTransaction1);
        }

        [Fact]
        public void A_customer_collection_voided_from_his_records_owes_the_bill_and_the_receivable_again()
        {
            // The customer may owe; the sale below is 10 at 10, a bill of 100, unpaid.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客红冲', 1)");
            int 票ID = 销售(顾客ID, Goods("V2"), 10m, 0m);
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            int 记录ID = 收款后作废(顾客ID, "客红冲", 票ID);
            Assert.Equal(1, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 付款记录ID=" + 记录ID)));
            // After the voided 30 the bill owes all 100 again, and the receivable is back to 100.
            Assert.Equal(100m, Money("select 欠款额 from 销售票 where 销售票ID=" + 票ID));
            Assert.Equal(100m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void An_opening_payment_and_collection_voided_from_the_records_owe_the_opening_debt_again()
        {
            // An opening receivable of 80 and an opening payable of 100, as in the first test.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 期初应收额, 期初欠款额, 应收额) values ('客冲期', 80, 80, 80)");
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称, 期初应付额, 期初欠款额, 应付额) values ('供冲期', 100, 100, 100)");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            using (new Answer(PayInDialog("45")))
            using (Frm_CustomerPiaoPay frm = Open(new Frm_CustomerPiaoPay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()) }))
            {
                Call(frm, "btn_对期初收款_Click");
            }
            using (new Answer(PayInDialog("40")))
            using (Frm_SuppliePiaoPay frm = Open(new Frm_SuppliePiaoPay { _oSupplier = biz_Supplier.Query_oByID(供应商ID.ToString()) }))
            {
                Call(frm, "btn_对期初付款_Click");
            }
            // Both void rights, one for the receivable records and one for the payable records.
            Rights("付款记录作废", "往来记录_应付作废");
            using (new Answer())
            {
                using (FrmQ_往来记录_应收 records = Open(new FrmQ_往来记录_应收()))
                {
                    records.RefreshAll(顾客ID);
                    // The opening records are found by their sources 期初顾客欠款 and 期初供应商欠款.
                    VoidRow(records, "付款记录ID", Convert.ToInt32(Value("select 付款记录ID from 付款记录 where 单位ID=" + 顾客ID + " and 来源='期初顾客欠款'")));
                }
                using (FrmQ_往来记录_应付 records = Open(new FrmQ_往来记录_应付()))
                {
                    records.RefreshAll(供应商ID);
                    VoidRow(records, "付款记录ID", Convert.ToInt32(Value("select 付款记录ID from 付款记录 where 单位ID=" + 供应商ID + " and 来源='期初供应商欠款'")));
                }
            }
            // Both voids put the opening debts back whole: nothing collected or paid, 80 and 100
            // owed, and cash back to where it started.
            Assert.Equal(0m, Money("select 期初已收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(80m, Money("select 期初欠款额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(80m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(0m, Money("select 期初已付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(100m, Money("select 期初欠款额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(100m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void A_prepayment_voided_from_the_records_is_taken_back_from_the_supplier_or_the_customer()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供冲预付')");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // Granted before the prepayment screen, so its embedded records can void.
            Rights("付款记录作废");
            using (new Answer(PayInDialog("60")))
            using (Frm_供应商预付管理 frm = Open(new Frm_供应商预付管理()))
            {
                Field<TextBox>(frm, "txt_名称").Text = "供冲预付";
                Call(frm, "btn_查询_Click");
                Call(frm, "btn_预付款_Click");
                Field<Control>(frm, "txt_预付额").Text = "";
                Call(frm, "btn_查询_Click");
                Field<CheckBox>(frm, "chk_往来记录").Checked = true;
                // The prepayment records grid names the record column 记录ID, not 付款记录ID; the record
                // is found by its source 供应商汇款.
                VoidRow(Field<Form>(frm, "FrmQ往来记录预付"), "记录ID", Convert.ToInt32(Value("select 付款记录ID from 付款记录 where 来源='供应商汇款' and 单位ID=" + 供应商ID)));
            }
            // The void takes the 60 back from the supplier's prepayment and returns it to cash.
            Assert.Equal(0m, Money("select 预付款 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(1, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 来源='供应商汇款' and 单位ID=" + 供应商ID)));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));

            // A customer's prepayment (顾客汇款), voided from his records.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称) values ('客冲预收')");
            stru_付款参数集 pre = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.顾客_预收, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 35m, 日期 = DateTime.Now.Date, 顾客或供应商ID = 顾客ID, 顾客或供应商 = "客冲预收",
            };
            // Saved straight through the customer prepayment transaction, 35 in cash.
            int 记录ID = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(pre).Int_付款记录ID;
            // The void below runs under the rights set above, which include 付款记录作废.
            using (new Answer())
            using (FrmQ_往来记录_应收 records = Open(new FrmQ_往来记录_应收()))
            {
                records.RefreshAll(顾客ID);
                VoidRow(records, "付款记录ID", 记录ID);
            }
            Assert.Equal(0m, Money("select 预收款 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void An_entry_voided_in_the_cash_ledger_gives_its_amount_back_to_the_account()
        {
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // 记帐_资产记帐_删除 is the only right held while the ledger voids the entry.
            Rights("记帐_资产记帐_删除");
            using (Frm_FinanceRecord frm = Open(new Frm_FinanceRecord()))
            {
                using (new Answer(dialog =>
                {
                    // Pick chooses 现金 in the entry dialog's asset list, and 100 is entered as
                    // income.
                    Pick(Field<ComboBox>(dialog, "cb_资产分类"), "现金");
                    Field<Control>(dialog, "txt_金额").Text = "100";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    // Add_收入支出 gets an income item found by 收入或支出='收入' and opens the entry dialog
                    // answered above.
                    Call(frm, "Add_收入支出", biz_Finance_JingYing.Query_oByCond("收入或支出='收入'"));
                }
                // The new entry is taken to be the one with the highest 费用记录ID.
                int 费用记录ID = Convert.ToInt32(Value("select max(费用记录ID) from 费用记录"));
                Assert.Equal(现金 + 100m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
                Call(frm, "img_现金_Click");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_资产");
                // Making the entry's row current in the cash grid selects it for the void below.
                dgv.CurrentCell = RowWhere(dgv, "资产费用记录ID", 费用记录ID).Cells["资产费用记录ID"];
                using (new Answer())
                {
                    Call(frm, "btn_作废选项资产_Click");
                }
                Assert.Equal(1, Convert.ToInt32(Value("select 已作废 from 费用记录 where 费用记录ID=" + 费用记录ID)));
            }
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void An_unapproved_sale_voids_its_collection_and_gives_the_cash_back_once()
        {
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客反审', 1)");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // 10 at 10 makes a bill of 100, with 20 collected in cash at approval, leaving 80
            // owed.
            int 票ID = 销售(顾客ID, Goods("U1"), 10m, 20m);
            // A later collection of 30 on the bill, voided from the customer's records.
            收款后作废(顾客ID, "客反审", 票ID);
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(票ID.ToString()));
            // Unapproval voids the 20 the sale collected at approval.
            Assert.Equal(1, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 来源='销售单' and 金额=20 and 单位ID=" + 顾客ID)));
            // Cash traced: +20 at approval, +30 collected, −30 on the collection's void and −20 on
            // unapproval brings it back to the start; the voided 30 is not taken a second time.
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            // Receivable traced: 100 − 20 − 30 + 30 leaves 80, which unapproval removes along with
            // the bill, giving 0.
            Assert.Equal(0m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));
        }

        [Fact]
        public void An_unapproved_sale_paid_partly_by_points_gives_the_points_back()
        {
            // An asset named 积分折现, so the sale can be paid partly by points.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称) values ('短期资产', '积分折现')");
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款, 是否正式会员, 积分) values ('客积分', 1, 1, 500)");
            // 4 at 10 makes a bill of 40, of which 20 is paid by 积分折现, so the customer's points
            // fall below 500.
            int 票ID = 销售(顾客ID, Goods("U2"), 4m, 20m, "积分折现");
            Assert.True(Money("select 积分 from 顾客表 where 顾客ID=" + 顾客ID) < 500m);
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(票ID.ToString()));
            // Unapproval gives every point back, up to 500.
            Assert.Equal(500m, Money("select 积分 from 顾客表 where 顾客ID=" + 顾客ID));
        }

        [Fact]
        public void An_unapproved_sale_paid_from_the_prepayment_gives_the_prepayment_back()
        {
            // An asset named 使用预付款, for paying a sale from the customer's prepayment.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称) values ('短期资产', '使用预付款')");
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 预收款) values ('客预收反审', 100)");
            int 票ID = 销售(顾客ID, Goods("U3"), 3m, 30m, "使用预付款");
            // 3 at 10 makes a bill of 30, all paid from the prepayment: 100 − 30 = 70.
            Assert.Equal(70m, Money("select 预收款 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(票ID.ToString()));
            // Unapproval restores the 30 to the prepayment, back to 100.
            Assert.Equal(100m, Money("select 预收款 from 顾客表 where 顾客ID=" + 顾客ID));
        }

        [Fact]
        public void Closing_a_per_bill_screen_shows_the_list_it_was_opened_from_again()
        {
            Insert("顾客表", "顾客ID", "(顾客名称, 应收额) values ('客按单', 10)");
            Insert("供应商资料", "供应商ID", "(名称, 应付额) values ('供按单', 10)");
            using (new Answer())
            using (Frm_CustomerPay customers = Open(new Frm_CustomerPay()))
            using (Frm_SupplierPay suppliers = Open(new Frm_SupplierPay()))
            {
                foreach (Form list in new Form[] { customers, suppliers })
                {
                    Field<TextBox>(list, "txt_名称").Text = list == customers ? "客按单" : "供按单";
                    Call(list, "btn_查询_Click");
                    Call(list, list == customers ? "btn_收款_Click" : "btn_付款_Click");
                    // The per-bill screen is shown in the list's panel_编辑窗口容器.
                    Assert.True(Field<Panel>(list, "panel_编辑窗口容器").Visible);
                    // The per-bill screen's own close button is pressed through PerformClick, as
                    // the user would press it.
                    Field<Button>(Field<Form>(list, "_FrmPay"), "btn_Close").PerformClick();
                    Assert.False(Field<Panel>(list, "panel_编辑窗口容器").Visible);
                    // Closing hides the container and shows the list's top panel again.
                    Assert.True(Field<Control>(list, "panel_Top").Visible);
                }
            }
        }

        /// <summary>The in-stock list's 整单退货 of an approved purchase, approved with 退款 typed in its payment dialog; returns the return's ID.</summary>
        private int 整单退货(int 入库票ID, string 退款)
        {
            using (new Answer(PayInDialog(退款)))
            using (Stock.Frm_InLib list = Open(new Stock.Frm_InLib()))
            {
                // The approved purchase is picked by its ID in the list of in-stock bills.
                RowOf(list, 入库票ID).Selected = true;
                Call(list, "btn_整单退货_Click");
                // 整单退货 fills the list's edit form with a return of the whole bill; approving it
                // opens the payment dialog, answered with 退款.
                Stock.Frm_InLib_Edit edit = Field<Stock.Frm_InLib_Edit>(list, "_FrmInLibEdit");
                Call(edit, "btn_审核入库_Click");
                // GetValue gives the return bill, whose 入库票ID is the return's own ID, not the
                // purchase's.
                return ((o_Piao_In)edit.GetValue()).入库票ID;
            }
        }

        private static ListViewItem RowOf(Stock.Frm_InLib list, int 入库票ID)
        {
            // Each item carries its bill in Tag; Single fails the test if the ID is listed zero
            // times or several times.
            return Field<ListView>(list, "lstv_已入库").Items.Cast<ListViewItem>().Single(i => ((o_Piao_In)i.Tag).入库票ID == 入库票ID);
        }

        [Fact]
        public void A_purchase_return_refunded_at_approval_brings_the_cash_in_under_a_negative_return_record()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供退款')");
            int 进货 = 采购(供应商ID, Goods("R1"), 10m, 0m);
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // 10 at the purchase price 2: 8 of the 20 come back in cash.
            int 退货 = 整单退货(进货, "8");
            // The refund is stored as a 采购退货单 record of −8, money coming in.
            Assert.Equal(-8m, Money("select 金额 from 付款记录 where 来源='采购退货单' and 单位ID=" + 供应商ID));
            Assert.Equal(现金 + 8m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            // The return bill owes −(20 − 8) = −12, the part of its value not refunded.
            Assert.Equal(-12m, Money("select 欠款额 from t_Piao_In where 入库票ID=" + 退货));
        }

        [Fact]
        public void An_unpaid_purchase_return_lowers_the_payable_by_a_debt_the_payable_check_agrees_with()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供退欠')");
            // The whole 20 is returned with nothing refunded.
            整单退货(采购(供应商ID, Goods("R2"), 10m, 0m), "0");
            decimal 统计 = 0m;
            // The payable traced: 20 owed on the purchase less the 20 returned unpaid gives 0.
            Assert.Equal(0m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            // The per-bill payable check runs for the supplier with both amounts 0; the total it
            // counts, filled through 统计, is the failure message.
            Assert.True(Common.CheckData.Check_应付_By票(供应商ID.ToString(), 0m, 0m, ref 统计), 统计.ToString());
        }

        [Fact]
        public void An_unapproved_purchase_return_voids_its_refund_and_gives_the_cash_and_the_payable_back()
        {
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供退反审')");
            int 进货 = 采购(供应商ID, Goods("R3"), 10m, 0m);
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // A return of the whole 20 with 8 refunded, as in the refund test above.
            int 退货 = 整单退货(进货, "8");
            using (new Answer())
            using (Stock.Frm_InLib list = Open(new Stock.Frm_InLib()))
            {
                RowOf(list, 退货).Selected = true;
                Call(list, "btn_反审核_Click");
                Assert.Equal("草稿", Value("select 票状态 from t_Piao_In where 入库票ID=" + 退货));
            }
            // The refund record is voided, the 8 leaves cash again, and the payable is back to the
            // purchase's 20.
            Assert.Equal(1, Convert.ToInt32(Value("select 已红冲 from 付款记录 where 来源='采购退货单' and 单位ID=" + 供应商ID)));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            Assert.Equal(20m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
        }

        [Fact]
        public void A_purchase_paid_from_the_prepayment_lowers_it_at_approval_moves_no_cash_and_its_void_gives_it_back_once()
        {
            // An asset named 预付款, so a purchase can be paid from the supplier's prepayment.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称) values ('短期资产', '预付款')");
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称, 预付款) values ('供预付进货', 60)");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // 20 at the purchase price 2: 30 of the 40 paid from the prepayment.
            int 票ID = 采购(供应商ID, Goods("Y1"), 20m, 30m, "预付款");
            // The prepayment falls by 60 − 30 = 30, and cash does not move.
            Assert.Equal(30m, Money("select 预付款 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            Rights("往来记录_应付作废");
            using (new Answer())
            {
                using (FrmQ_往来记录_应付 records = Open(new FrmQ_往来记录_应付()))
                {
                    records.RefreshAll(供应商ID);
                    // The purchase's 采购单 payment record is voided first, and then the purchase is
                    // unapproved.
                    VoidRow(records, "付款记录ID", Convert.ToInt32(Value("select 付款记录ID from 付款记录 where 来源='采购单' and 单位ID=" + 供应商ID)));
                }
                using (Stock.Frm_InLib list = Open(new Stock.Frm_InLib()))
                {
                    RowOf(list, 票ID).Selected = true;
                    Call(list, "btn_反审核_Click");
                }
            }
            Assert.Equal("草稿", Value("select 票状态 from t_Piao_In where 入库票ID=" + 票ID));
            // The 30 comes back once: the prepayment is 60, not 90, after both the void and the
            // unapproval.
            Assert.Equal(60m, Money("select 预付款 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal(现金, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }
    }
}
