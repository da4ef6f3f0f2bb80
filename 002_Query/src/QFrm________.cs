using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using MyPub;
using Parameters;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two date-selection group boxes is enabled at a time, then the
            // list is reloaded with the new mode.
            if (!rb_选择今天之后.Checked)
            {
                SetFormEnabled(gb_选择有效期范围, true);
                SetFormEnabled(gb_选择今天之后, false);
            }
            else
            {
                SetFormEnabled(gb_选择有效期范围, false);
                SetFormEnabled(gb_选择今天之后, true);
            }
            refresh_近效期_Data();
        }

        private void btn_shop_afterclick()
        {
            refresh_近效期_Data();
        }

        private void Query_近效期商品_MagicQuery查询事件()
        {
            refresh_近效期_Data();
        }

        private string GetCond()
        {
            string tempcond = "";

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal. The pinyin
                // code is upper-cased but the barcode is not, and the trailing % makes both a
                // prefix match.
                tempcond += " and (拼音码 like '" + txt_拼音码.Text.Trim().ToUpper().Replace("'", "''");
                tempcond += "%' or 条码 like '" + txt_拼音码.Text.Replace("'", "''") + "%')";
            }

            // The root node (level 0) adds no category filter, so selecting it shows all goods.
            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Level != 0 && tree_Goods.SelectedNode.Tag != null)
            {
                o_GoodsType goodsType = (o_GoodsType)tree_Goods.SelectedNode.Tag;
                // The category's ToString() is used as a column name and matched against the flag
                // value '1'.
                tempcond += " and " + goodsType.ToString() + "='1'";
            }
            return tempcond;
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            string cond = GetCond();

            Parameters.db_NowLib tNow = new Parameters.db_NowLib();
            DataSet ds = tNow.refresh_CertainTime_JinXiaoCun_Data(cond);
            if (ds != null && ds.Tables[0] != null)
            {
                this.dgv_库存预警.DataSource = ds.Tables[0];
                this.txt_预警提醒_合计.Text = ",共有" + dgv_库存预警.RowCount + "种" + this.dgv_库存预警.GetStrPara("商品名称", "").ToString("0.00#");
            }
            else
            {
                this.dgv_库存预警.DataSource = null;
                this.txt_预警提醒_合计.Text = ",共有" + this.dgv_库存预警.RowCount + "种商品补货";
            }
        }

        private void refresh_生日提醒_Data()
        {
            // "本周内" means a 7-day window; any other selection gives 30 days.
            int q顾客生日提醒后移几天 = 0;
            if (cb_邻近日期.SelectedItem.ToString() == "本周内")
            {
                q顾客生日提醒后移几天 = 7;
            }
            else
            {
                q顾客生日提醒后移几天 = 30;
            }

            DateTime time开始 = MyLib.GetSysTime();
            DateTime time截至 = MyLib.GetSysTime().AddDays(q顾客生日提醒后移几天);


            // Only month and day are kept, so the year of the birth date plays no part in the
            // comparison.
            int m开始 = Convert.ToInt32((time开始.ToString("MMdd")));
            int m截至 = Convert.ToInt32((time截至.ToString("MMdd")));
            string cond = "";
            // Birthdays are compared as MMdd numbers, so a window that crosses the new year needs
            // OR instead of AND. For example, from 28 Dec plus 7 days the end is 4 Jan: 1228 > 104
            // gives "出生日期 >= 1228 or 出生日期 <= 104".
            if (m开始 > m截至)
            {
                cond = " 出生日期 >=  " + m开始 + " or 出生日期 <= " + m截至;
            }
            else
            {
                cond = " 出生日期 >=  " + m开始 + " and 出生日期 <= " + m截至;
            }

            Parameters.db_Customer tCustomer = new Parameters.db_Customer();
            DataSet ds = tCustomer.RefreshNowDate_Data(cond);
            if (ds != null)
            {
                this.dgv_生日提醒.DataSource = ds.Tables[0];
                this.txt_生日提醒_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "名顾客生日在近期.";
            }
            else
            {
                this.dgv_生日提醒.DataSource = null;
                this.txt_生日提醒_合计.Text = "";
            }
        }

        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_生日提醒_Data();
        }

        private void Query_到期订单()
        {
            // The date is formatted as yyyy-MM-dd, so only orders due on that exact day match. The
            // shop condition from the order query panel is appended.
            string cond = " 到货日期 ='" + dtp_交货日期.Value.ToString("yyyy-MM-dd") + "'";
            cond += " and " + Query_订单.GetSelectShopNumCond();

            Parameters.db_Piao_In_Order tOrder = new Parameters.db_Piao_In_Order();
            DataSet ds = tOrder.RefreshData_BaseCondition(cond);
            if (ds != null)
            {
                this.dgv_订单.DataSource = ds.Tables[0];
            }
            else
            {
                this.txt_订单_合计.Text = "";
                this.dgv_订单.DataSource = null;
                return;
            }
            this.txt_订单_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "张单据到期.";
        }

        private void Query_订单_MagicQuery查询事件()
        {
            Query_到期订单();
        }

        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Convert.ToInt32 throws on empty or non-numeric text, and any settings after that
            // call are then not saved.
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "几个月之内不提醒", Convert.ToInt32(this.int_几个月之内.Text));

            //近效期
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "近效期提醒", this.chk_近效期提醒.Checked ? 1 : 0);
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "库存预警提醒", this.chk_库存预警.Checked ? 1 : 0);
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "订单到期提醒", this.chk_到期订单.Checked ? 1 : 0);
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "生日提醒", this.chk_顾客生日.Checked ? 1 : 0);
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "顾客欠款提醒", this.chk_提醒顾客欠款.Checked ? 1 : 0);

            // SelectedItem.ToString() needs an item to be selected in the combo box.
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "欠款预警日期", this.cb_欠款预警日期.SelectedItem.ToString());
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "欠款金额低于本值不提醒.", this.txt_欠款金额大于.Text);

            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "提醒顾客进货时间", this.chk_提醒顾客进货时间.Checked ? 1 : 0);
            Frame.SysPara.SetPublicUserPara("PublicUserPara", "Setting", "多少天内没有进货提醒", Convert.ToInt32(this.txt_多少天内没有进货.Text));
        }
        private void Query_顾客欠款()
        {
            //近期
            DateTime date近期 = MyLib.GetSysTime().Date;
            if (cb_欠款预警日期.SelectedItem.ToString() == "近一周")
            {
                date近期 = date近期.AddDays(-7);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近一个月")
            {
                date近期 = date近期.AddMonths(-1);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近三个月")
            {
                date近期 = date近期.AddMonths(-3);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近半年")
            {
                date近期 = date近期.AddMonths(-6);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近年")
            {
                date近期 = date近期.AddMonths(-12);
            }
            // Only records whose 有效日期 falls before the cutoff are counted as overdue debts.
            string cond = "有效日期 <'" + date近期.ToString("yyyy-MM-dd") + "'";

            decimal fee金额 = MyCast.ObjToDecimal(txt_欠款金额大于.Text);

            Parameters.db_Piao_Out tPiaoOut = new Parameters.db_Piao_Out();
            DataSet ds = tPiaoOut.RefreshClientFee_Data(cond, fee金额);
            if (ds != null)
            {
                this.dgv_顾客欠款.DataSource = ds.Tables[0];
                this.txt_顾客欠款_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "条欠款记录.";

                this.txt_顾客欠款_合计.Text = txt_顾客欠款_合计.Text + ",共有" + this.dgv_顾客欠款.GetStrPara("会员流水号", "").ToString("0.00#") + "名顾客欠款!";
            }
            else
            {
                this.dgv_顾客欠款.DataSource = null;
                this.txt_顾客欠款_合计.Text = "";
                return;
            }
        }

        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }        

        private void txt_欠款金额大于_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter reloads the debt list only while this box has focus.
            if(e.KeyCode == Keys.Return && txt_欠款金额大于.Focused)
            {
                Query_顾客欠款();
            }
        }

        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Query_顾客上次进货时间查询();
            }
        }

        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            Query_顾客上次进货时间查询();
        }
    }
}
