/*
 * Assigns generated barcodes in bulk to goods taken either from the caller-supplied list or from
 * every non-deleted goods row, optionally only those without a barcode. On OK, the goods are
 * gathered first, then a starting sequence number is chosen, the highest number is checked against
 * the digit count of the goods barcode rule, and each goods gets the next number formatted by that
 * rule. All barcodes are then saved in one call. The range combo and the checkbox decide both
 * which goods are chosen and where numbering starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Read directly when 当前显示 is chosen, so it must be set before OK is pressed in that mode.
        /// </summary>
        public List<o_Goods> list_goods;
        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }
        
        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Index 0 is 所有商品, the first item added to the combo in the designer.
            cb_商品范围.SelectedIndex = 0;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int startNumber;
            Parameters.o_Goods[] goods = get要生成条码商品();
            // Null comes back when the 所有商品 query gives no result; an empty array is handled below
            // with the same message.
            if (goods == null)
            {
                MessageBox.Show("没有需要生成条码的商品。");
                return;
            }
            if (goods.Length != 0)
            {
                startNumber = getStartNumber();
            }
            else
            {
                MessageBox.Show("没有需要生成条码的商品。");
                return;
            }

            // This is the last number to be issued. For example, start 38 with 5 goods gives 42,
            // which must fit the rule's digit count.
            int maxNumber = startNumber - 1 + goods.Length;
            if (!Biz_Goods条码规则.is验证数字位数(maxNumber, Biz_Goods条码规则.get_商品规则()))
            {             
                MessageBox.Show("按照当前商品条码规则，本次生成的条码将超出位数，请重新设置商品条码规则以增加序号的位数。");
                return;
            }
            o_Goods[] temps = goods;
            foreach (Parameters.o_Goods goo in temps)
            {
                // With multi-code enabled, the barcode is wrapped in commas; either way any
                // existing barcode is overwritten.
                if (global_Set.UseMultiCode == 1)
                {
                    goo.条码 = "," + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), startNumber) + ",";
                }
                else//单一条码
                {
                    goo.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), startNumber);
                }
                startNumber++;
            }
            // All barcodes are written in one call. On failure, DialogResult stays None, as the
            // designer sets for btn_Ok, so the dialog remains open.
            if (!Parameters.biz_Goods.modify条码ById(temps))
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("条码生成过程中发生错误。");
                return;
            }
            this.DialogResult = DialogResult.OK;
            MessageBox.Show(goods.Length + "条码生成完毕。\r\n请按快捷键“Ctrl+Y”查看【填写打印信息】。\r\n并在里面检查商品条码是否生成。");
        }   
        
        private int getStartNumber()
        {
            int startNumber = -1;
            string where;
            // When all goods are renumbered and none is kept, numbering restarts at 1 instead of
            // continuing after today's barcodes.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品" && !chk_条码.Checked)
            {
                startNumber = 1;
            }
            if (startNumber == -1)
            {
                startNumber = 1;
                where = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
                Parameters.db_Goods db_goods = new Parameters.db_Goods();
                // Descending order puts the highest of today's barcodes in row 0.
                DataSet ds = db_goods.SelectByCond(" where " + where + " order by 条码 desc");
                int int_编号;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Numbering continues after the highest of today's barcodes. With none it
                    // starts at 1.
                    int_编号 = DataType.strToInt(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
                    // For example, if number 37 is taken from the top row, the start is 38.
                    int_编号++;
                    startNumber = int_编号;
                }
            }
            return startNumber;
        }

        private Parameters.o_Goods[] get要生成条码商品()
        {
            Parameters.o_Goods[] goodss = null;
            List<o_Goods> list = new List<Parameters.o_Goods>();

            string 条码条件 = "";
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                if (!chk_条码.Checked)
                {
                    goodss = list_goods.ToArray();
                }
                else
                {
                    foreach (Parameters.o_Goods goods in list_goods)
                    {
                        // A barcode that is neither blank nor "0" after trimming counts as set, so
                        // that goods is skipped.
                        if (goods.条码.Trim() != "" && goods.条码.Trim() != "0")
                        {
                            continue;
                        }
                        list.Add(goods);
                    }
                    goodss = list.ToArray();
                }
            }
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                // Deleted goods get none; ticked, as for 当前显示: only goods whose barcode is blank or "0"
                条码条件 = "where 已删除=0";
                if (chk_条码.Checked)
                {
                    条码条件 += " and (条码 is null or ltrim(rtrim(条码)) in ('', '0'))";
                }
                Parameters.os_Goods headsGoods = biz_Goods.QueryBy条码(条码条件);
                if (headsGoods != null)
                {
                    goodss = headsGoods.objs;
                }
            }
            return goodss;
        }
    }
}
