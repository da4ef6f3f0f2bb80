/*
 * Builds the next document number for a bill type and date by reading the largest number already
 * stored for that day and appending an incremented counter after a yyMMdd prefix. It also checks
 * the private decimal fields of an object against a size limit, rewrites error messages with a
 * product's name and spec, and builds a fixed filter string. The report-type constants are the
 * bill type texts.
 */
using System;
using System.Data;
using System.Linq;
using Frame.Database;
using Frame;
using System.Reflection;

namespace Parameters
{
    public class Biz_Common
    {
        #region 取最大编号
        /// <summary>
        /// 取最大编号
        /// </summary>
        /// <param name="type">单据类型</param>
        /// <param name="PiaoDate">单据日期</param>
        /// <returns>返回最大编号</returns>
        public static string SelectMaxNum(string type, DateTime PiaoDate)
        {
            string sql = "";

            // Each of these branches leaves the query open at a quote, so the date appended later
            // closes it; the table-based types further down return before that append.
            if (type == "商品批发出库_出")
            {
                sql = "Select Max(i.批发ID) from 商品购销存_批发单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "采购入库_进")
            {
                 sql = "Select Max(i.购接ID) from 商品购销存_购销单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "采购退货_出")
            {
                sql = "Select Max(i.退货ID) from 商品购销存_退货单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "批发销售退回_进")
            {
                sql = "Select Max(i.批发退回ID) from 商品购销存_批发退回单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "零售出库_出")
            {
                sql = "Select Max(i.零售ID) from 商品购销存_零售单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "商品调价_调整")
            {
                sql = "Select Max(i.调价ID) from 商品购销存_调价单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "代金券表_进")
            {
                sql = "Select Max(i.代金券ID) from 商品购销存_代金券表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "零售退货_进")
            {
                sql = "Select Max(i.零售退货ID) from 商品购销存_零售退货单表 i Where cast(绝对日期 as date) = '";
            }
            if (type == "调发_调出")
            {
                sql = "Select Max(i.调发ID) from 商品购销存_调发单表 i Where cast(绝对日期 as date) = '";
            }

            // The types this program's own bills ask for: their numbers are kept in 表.列 and those of
            // one day start with yyMMdd, so the next is the day's largest counter plus 1.
            string str_表 = "", str_列 = "";
            if (type == "票_入库") { str_表 = "t_Piao_In"; str_列 = "票号"; }
            if (type == "采购订单票") { str_表 = "Piao_In_Order"; str_列 = "票号"; }
            if (type == "票号") { str_表 = "Piao_Change"; str_列 = "票号"; }
            if (type == "票_销售") { str_表 = "销售票"; str_列 = "票号"; }
            if (type == "销售订单票") { str_表 = "Piao_Out_Order"; str_列 = "票号"; }
            if (type == "票_调库") { str_表 = "piao_To"; str_列 = "票号"; }
            if (type == "单据号" || type == "o_Yingfkjh") { str_表 = "付款记录"; str_列 = "单据号"; }
            if (str_表 != "")
            {
                // The like pattern is the day's yyMMdd prefix followed by %, so the maximum only
                // covers numbers of that day.
                DataSet ds = ParamSql.GetDataSet("select max(" + str_列 + ") from " + str_表 + " where " + str_列 + " like @p0", PiaoDate.ToString("yyMMdd") + "%");
                // A missing DataSet gives an empty string, and so does a DBNull maximum when the
                // day has no rows, because DBNull converts to "".
                string str_最大 = ds == null ? "" : ds.Tables[0].Rows[0][0].ToString();
                // A value of six characters or fewer has no counter part, so numbering for the day
                // starts at 001.
                if (str_最大.Length <= 6) return PiaoDate.ToString("yyMMdd") + "001";
                // Everything after the six-character prefix is the counter, e.g. a maximum of
                // yyMMdd017 gives 17 + 1 and so yyMMdd018; "000" only sets a minimum width, so
                // counter 1000 prints as four digits.
                return PiaoDate.ToString("yyMMdd") + (int.Parse(str_最大.Substring(6)) + 1).ToString("000");
            }

            // The date goes in as yyyy-MM-dd to match the cast(绝对日期 as date) comparison.
            sql = sql + PiaoDate.ToString("yyyy-MM-dd") + "'";

            string maxNum;

            maxNum = Frame.Database.base_db.dbFunction.GetStringValue(sql);

            // An empty result means no bill of this type exists for the day; purchase receipts get
            // a four-digit first counter, all other types three digits.
            if (maxNum.Length < 1)
            {
                return PiaoDate.ToString("yyMMdd") + (type == "采购入库_进" ? "0001" : "001");
            }

            // The counter is read from character 6 onward (after yyMMdd) of the current maximum
            // and then incremented.
            int nextNum =int.Parse( maxNum.Substring(6)) + 1;
            // Purchase receipts pad to four digits, e.g. a maximum ending in 0099 becomes 0100.
            if (type == "采购入库_进")
            {
                return PiaoDate.ToString("yyMMdd") + nextNum.ToString("0000");
            }
            else
            {
                return PiaoDate.ToString("yyMMdd") + nextNum.ToString("000");
            }
        }
        #endregion

        /// <summary>
        /// 获取当前日期
        /// </summary>
        /// <returns></returns>
        public static DateTime CurrentDate()
        {
            // This reads the local machine's clock, not the database server's.
            return DateTime.Now;
        }

        /// <summary>
        /// 需要检验数值过大问题
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Check_Decimal类型值正确性(object obj)
        {
            // When the global check is switched off, every object passes without inspection.
            if (!Frame.global_Set.is_检测数值过大的错误)
            {
                return true;
            }

            // Reflection reads the object's non-public instance fields, the usual backing fields
            // of its properties.
            Type objtype = obj.GetType( );
            FieldInfo[ ] ff = objtype.GetFields(BindingFlags.NonPublic |
            BindingFlags.Instance);

            for (int i = 0; i < ff.Length; i++)
            {
                // The message uses the field name without its first character.
                string fName = ff[ i ].Name.Substring( 1);
                object objValue = ff[ i ].GetValue( obj );

                object value;
                value = Convert.ChangeType(objValue, ff[ i ].FieldType);
                if (value == null)
                {
                    continue;
                }

                // Only fields holding a decimal are compared, and every other type is skipped.
                if (value.GetType( ) != typeof( decimal ) )
                {
                    continue;
                }
                decimal decimalValue = ( decimal )value;
                // The limit is ten nines, and a value equal to it still passes.
                if ( decimalValue > 9999999999 )
                {
                    // Inside a transaction the check throws instead of opening a dialog; outside
                    // one, it shows a message and returns false at the first field that is too
                    // large.
                    if ( Frame.Database.base_db.dbFunction._isDoing_事务 )
                    {
                        throw new NoSendMessageException(fName + "请检查系统里是否有数值过大错误");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(fName +  "请检查系统里是否有数值过大错误");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获取某件商品信息，用于错误提示，对用户友好化
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        public static string get_商品信息提示(string msg, int int_商品ID)
        {
           // The product is looked up by its ID as a string. If it is found, every "商品ID" in msg
           // becomes 品名(规格); if not, it becomes "ID:" plus the number.
           o_Goods model = biz_Goods.Query_oByID(int_商品ID.ToString());
            if(model!=null)
                return   msg.Replace("商品ID",model.品名+"("+model.规格+")");
           return msg.Replace("商品ID","ID:" + int_商品ID.ToString());

        }

        public static string get_采购入库过滤条件()
        { 
            string str;
            object[] obj = new object[5];

            obj[0] = "商品表.M_采购入库_gen_UserSign = ";
            obj[1] = 0;
            obj[2] = " And Window_ID = ";
            obj[3] = 1;
            obj[4] = ")";
            // Concatenating the parts gives "商品表.M_采购入库_gen_UserSign = 0 And Window_ID = 1)".
            str = string.Concat(obj);
            return str;

        }


        #region 报表类型 (FrmQ_打印报表 的单据类型, 与单据的类型文字相同)
        public const string 采购入库 = "采购入库";
        public const string 首营采购 = "首营采购";
        public const string 销售退货 = "销售退货";
        public const string 库存调整 = "库存调整";
        public const string 日销售报表 = "日销售报表";
        public const string 直调出库 = "直调出库";
        public const string 采购退货 = "采购退货";
        public const string 采购调库 = "采购调库";
        public const string 收付款记录单 = "收付款记录单";
        #endregion

        #region 构造
        public Biz_Common( )
        {
        }
        #endregion
    }
}
