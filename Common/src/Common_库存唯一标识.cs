/*
 * Checks stock for inventory documents by comparing grid rows with each other and by querying
 * stored balances. Each check identifies a stock item by goods ID and batch number. Under LIFO
 * costing it also matches unit price, and when stock is kept per supplier it also matches the
 * supplier. Check_HasSameLibs and Get_存在相同批次的行号 read only DataGridView cells, while the other
 * three methods query the Parameters data layer. The two document-level checks show a FrmD_整单提示
 * dialog and return whether the operation may go on.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using WZH窗体组合;


namespace Common
{
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// 检查同一物品：成本核算 + 按供应商不同启动后
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static string Check_HasSameLibs(DataGridView dgv)
        {
            // Gets one line for each row m that has later duplicate rows; an empty result means no
            // duplicates were found.
            string str_message = "";

            int m;
            string test;
            object[] ss;
            // Each row is compared only with the rows after it, so each pair is reported once,
            // under its lower row.
            for (m = 0; m < dgv.RowCount; m++)
            {
                if (dgv.Rows[m].IsNewRow)
                {//最后一行
                    continue;
                }

                test = "";
                int n;
                for (n = m + 1; n < dgv.RowCount; n++)
                {
                    if (dgv.Rows[n].IsNewRow)
                    {
                        continue;
                    }

                    // A duplicate needs the same goods ID, the same batch, the same price under
                    // LIFO, and the same supplier when stock is split by supplier; any mismatch
                    // skips the pair.
                    if (Frame.DataType.int_from_obj(dgv.Rows[m].Cells["商品ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[n].Cells["商品ID"].Value))
                    {
                        continue;
                    }

                    bool bl_行相同 = false;
                    // Price counts only under LIFO costing; with any other costing method, rows
                    // with the same goods and batch match whatever their price.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.后进先出法.ToString())
                    {
                        bl_行相同 = Frame.DataType.decimal_from_obj(dgv.Rows[m].Cells["不含税价处理"].Value) == Frame.DataType.decimal_from_obj(dgv.Rows[n].Cells["不含税价处理"].Value);
                    }
                    else
                    {
                        bl_行相同 = true;
                    }

                    if (!bl_行相同
                        ||
                        Frame.DataType.string_from_obj(dgv.Rows[m].Cells["批号"].Value) != Frame.DataType.string_from_obj(dgv.Rows[n].Cells["批号"].Value)
                        )
                    {
                        continue;
                    }

                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        if (Frame.DataType.int_from_obj(dgv.Rows[m].Cells["供应商ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[n].Cells["供应商ID"].Value))
                        {//不同供应商商品
                            continue;
                        }
                    }

                    // Appends the pair as one-based row numbers. If rows 1, 3 and 4 match, test
                    // becomes "行==1行==3行==1行==4", and row 3 later adds its own pair with row 4.
                    ss = new object[5];
                    ss[0] = test;
                    ss[1] = "行==";
                    ss[2] = (m + 1);
                    ss[3] = "行==";
                    ss[4] = (n + 1);
                    test = string.Concat(ss);
                }//for (int n = 0; ...

                if (test != "")
                {
                    // Substring(1) drops the leading character, so the example gives
                    // "库存商品:==1行==3行==1行==4行" followed by a blank line.
                    str_message = str_message + "库存商品:" + test.Substring(1) + "行" + "\r\n" + "  \r\n";
                }
            }//for (int m = 0; ...
            return str_message;//返回检查信息
        }



        /// <summary>
        /// 库存数量是否足够
        /// </summary>
        /// <returns></returns>
        public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
        {
            string str_sql = "";
            // Blank or non-numeric IDs and unknown goods all return "无此商品"; an empty return value
            // means there is enough stock.
            if (strGoodsID == "" || strLibID == "")
            {
                return "无此商品";
            }
            int int_商品ID;
            int int_仓库ID;
            if (!int.TryParse(strGoodsID.Trim(), out int_商品ID) || !int.TryParse(strLibID.Trim(), out int_仓库ID))
            {
                return "无此商品";
            }
            string str_message = "";

            Parameters.o_Goods good_Temp = Parameters.biz_Goods.Query_oByID(strGoodsID);
            if (null == good_Temp)
            {
                return "无此商品";
            }
            // Goods flagged 不计算库存 = 1 skip the balance check entirely.
            if (1 == good_Temp.不计算库存)
            {//库存可以为0
                return "";
            }


            // Only the first three message parts are filled here; the rest are set only when stock
            // is short.
            string[] ss = new string[8];
            ss[0] = good_Temp.品名;
            ss[1] = " - ";
            ss[2] = good_Temp.规格;

            // A blank or non-numeric supplier becomes -10000. That value reaches the filter only
            // when stock is kept per supplier.
            if (str_供应商ID.Trim().Length < 1)
            {//请先选择供应商
                str_供应商ID = "-10000";
            }
            int int_供应商ID;
            if (!int.TryParse(str_供应商ID.Trim(), out int_供应商ID))
            {
                int_供应商ID = -10000;
            }

            // Builds condition fragments that each start with " and ", then passes them to
            // QueryShuLiang_ByCond. IDs are inserted as parsed integers, not raw text.
            str_sql += " and " + Frame.Field.Stock.商品ID + "=" + int_商品ID.ToString()
                + " and " + Frame.Field.Stock.仓库ID + "=" + int_仓库ID.ToString();

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.后进先出法.ToString())
            {
                str_sql += " and 进价=" + decPrice.ToString();
            }

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                str_sql += " and " + Frame.Field.Stock.供应商ID + "=" + int_供应商ID.ToString();
            }

            // With no batch given, only stock rows with an empty batch are counted. Otherwise
            // single quotes in the batch are doubled before quoting.
            if (str批号 == "" || null == str批号)
            {//不测试批号时
                str_sql += " and " + Frame.Field.Stock.批号 + "=''";
            }
            else
            {
                str_sql += " and " + Frame.Field.Stock.批号 + "='" + str批号.Replace("'", "''") + "'";
            }


            decimal d_结余数量 = Parameters.biz_NowLib.QueryShuLiang_ByCond(str_sql);

            // For example, with 5 requested and 3 left, the result is "品名 - 规格:需求数量=5", then
            // "结余数量=3", each on its own line; quantities are formatted with no decimal places.
            if (d_结余数量 < d填写数量)
            {
                ss[3] = ":需求数量=";
                ss[4] = d填写数量.ToString("0");
                ss[5] = "\r\n结余数量=";
                ss[6] = d_结余数量.ToString("0");
                ss[7] = "\r\n";

                return str_message = string.Concat(ss);
            }
            return "";
        }




        /// <summary>
        /// 库存数量是否足够是否有重复：
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="deci_进价"></param>
        /// <param name="str_批号"></param>
        /// <returns></returns>
        public static int Get_存在相同批次的行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
        {
            // Gets the zero-based index of the first matching grid row, or -1 if no row matches.
            int int_有相同 = -1;

            foreach (DataGridViewRow queryT in dgv.Rows)
            {
                if (queryT.IsNewRow)
                {
                    continue;
                }
                if (Frame.DataType.strToInt(queryT.Cells["商品ID"].Value.ToString()) != int_商品ID)
                {
                    continue;
                }
                if (Frame.DataType.int_from_obj(queryT.Cells["仓库ID"].Value) != int_仓库ID)
                {
                    continue;//其他仓库，跳转下一行
                }
                // The cell's batch is trimmed but str_批号 is compared as passed.
                if (queryT.Cells["批号"].Value.ToString().Trim() != str_批号)
                {
                    continue;
                }

                bool bl_价格相同 = true;
                // As in Check_HasSameLibs, price must match only under LIFO costing.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.后进先出法.ToString())
                {
                    bl_价格相同 = Frame.DataType.strToDecimal(queryT.Cells["不含税价处理"].Value.ToString()) == deci_进价;
                }

                if (bl_价格相同)
                {
                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        if (Frame.DataType.strToInt(queryT.Cells["供应商ID"].Value.ToString()) != int_供应商ID)
                        {//
                            continue;//不同供应商则不是相同项
                        }
                    }

                    // Rows are scanned in grid order, so the earliest match wins.
                    return queryT.Index;
                }//
            }//foreach (DataGridViewRow queryT in dgv.Rows)
            return int_有相同;
        }



        /// <summary>
        /// 检查负库存，可以继续操作时返回true
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns></returns>
        public static bool Check销售票_数量超过库存(string piaoID)
        {
            Parameters.db_Piao_Out db = new Parameters.db_Piao_Out();
            DataSet db_负 = db.Select负库存商品(piaoID);
            // A null result from Select负库存商品 means nothing is short, so the sale may go ahead.
            if (null == db_负)
            {
                return true;
            }
            // The column is removed before the copy below, so the dialog table lacks it as well.
            if (!Frame.global_Set.Is_启用库存区分供应商)
            {
                if (db_负.Tables[0].Columns.Contains(Frame.Field.Stock.库存数量))//数据类型转换不匹配，不能直接修改数据类型
                {
                    db_负.Tables[0].Columns.Remove(Frame.Field.Stock.库存数量);
                }
            }

            FrmD_整单提示 frmD_整单提示 = new FrmD_整单提示();
            // The dialog receives a copy of the whole table, taken before the row filter is
            // applied.
            frmD_整单提示._dt = db_负.Tables[0].Copy();
            bool bl_存在禁止负库存 = false;

            DataView p_负 = db_负.Tables[0].DefaultView;

            // Rows with 记账业务 0, 1, 5 or 8 mark goods that may never go negative; a single such row
            // sets the flag.
            p_负.RowFilter = "记账业务=0 or 记账业务=1 or 记账业务=5 or 记账业务=8";
            DataTable dt_临 = p_负.ToTable();

            if (null != dt_临)
            {
                if (dt_临.Rows.Count != 0)
                {
                    bl_存在禁止负库存 = true;
                }
            }
            // When negative stock is disallowed globally, the operation is blocked after an
            // information dialog, whatever the flag.
            if (!Frame.global_Set.Allow产生负库存)
            {
                frmD_整单提示._str_提示 = "当前设置：<不允许出现负库存>，\r\n 存在库存不足的商品，请检查数量后再操作！";
                frmD_整单提示._is_询问 = false;
                frmD_整单提示.ShowDialog();
                return false;
            }

            // Blocked goods get an informational dialog and the method returns false even if it is
            // not cancelled. Otherwise the user is asked, and any result other than Cancel returns
            // true.
            if (bl_存在禁止负库存)
            {
                frmD_整单提示._str_提示 = "存在不允许出现负库存的商品，\r\n 请检查数量后再操作！";
                frmD_整单提示._is_询问 = false;
            }
            else
            {
                frmD_整单提示._str_提示 = "当前设置：<允许出现负库存>，\r\n 是否要继续出现负库存操作？";
                frmD_整单提示._is_询问 = true;
            }

            if (DialogResult.Cancel == frmD_整单提示.ShowDialog())
            {
                return false;
            }
            return !bl_存在禁止负库存;
        }


        /// <summary>
        /// 是否存在负库存，重载：关联单据使用
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns></returns>
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
        {
            Parameters.db_Piao_In db = new Parameters.db_Piao_In();
            DataSet db_负 = db.Select负库存商品(str_入库票ID, str_仓库ID);

            // Any non-null result blocks the operation. str_操作 completes the prompt sentence, and
            // the table is passed without copying.
            if (null != db_负)
            {
                FrmD_整单提示 frmD_整单提示 = new FrmD_整单提示();
                frmD_整单提示._dt = db_负.Tables[0];

                frmD_整单提示._is_询问 = false;
                frmD_整单提示._str_提示 = "当前设置：<此仓库不允许出现负库存>，\r\n 存在库存不足的商品，请检查数量后再" + str_操作;



                frmD_整单提示.ShowDialog();
                return false;
            }
            return true;
        }

    }
}
