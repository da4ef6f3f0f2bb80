using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Frame;
using Parameters;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string To_过滤特殊字符(string TextStr)
        {
            TextStr = TextStr.Replace("\r\n", ""); //去除特殊字符
            TextStr = TextStr.Replace("_x000D__x000A_", ""); //去除特殊字符
            return TextStr;
        }

        /// <summary>
        /// 表格勾选框是否勾选: 列的 TrueValue 是 1, Mono 的勾选框单元格点击后存 true, 两种都算勾选
        /// </summary>
        public static bool is勾选(object value)
        {
            return Convert.ToString(value) == "1" || true.Equals(value);
        }

        public static Image GetImageResource(string sName)
        {
            return (Image)(Common.Properties.Resources.ResourceManager.GetObject(sName));
        }

        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            return (FrmD_SelectGoodsX)global_Set.IInteraction.GetWindows_SelectGoods();
        }

        public static void RefreshTree_SelectGoods()
        {
            global_Set.IInteraction.RefreshTree_SelectGoods();
        }

        /// <summary>
        /// 根据带出的单据类型（销售单，采购单）， 获取经营分类ID
        /// </summary>
        /// <param name="type_JingYing"></param>
        /// <returns></returns>
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            Parameters.o_Finance_JingYing o_Finance_JingYing = null;
            if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                o_Finance_JingYing
                    = Parameters.biz_Finance_JingYing.Query_oByCond(@"分类类型='支出' and 类别='采购支出'");
            }
            else if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                o_Finance_JingYing
                    = Parameters.biz_Finance_JingYing.Query_oByCond(@"分类类型='收入' and 类别='销售收入'");
            }
            else
            {
                // Other document types get -1 without any lookup.
                return -1;
            }
            return o_Finance_JingYing.经营分类ID;
        }

        /// <summary>
        /// 查询同名的商品列表
        /// </summary>
        /// <param name="str_商品品名"></param>
        /// <param name="int_当前商品ID"></param>
        /// <returns></returns>
        public static o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            o_Goods[] arrOGoods = null;
            DataSet DataSet = null;

            // Doubling single quotes keeps the name inside the SQL string literal. The trailing %
            // makes this a prefix match on 品名.
            string str_查询品名 = str_商品品名 == null ? null : str_商品品名.Replace("'", "''");
            DataSet = new db_Goods().Query("品名 like '" + str_查询品名 + "%'", "");
            // No rows means no goods shares the name, so only the add-new entry is
            // returned.
            if (DataSet == null || DataSet.Tables[0].Rows.Count == 0)
            {
                arrOGoods = new o_Goods[1];
                arrOGoods[0] = new o_Goods();
                arrOGoods[0].商品ID = 0;
                arrOGoods[0].品名 = "★!新增同名商品!★";
                return arrOGoods;
            }

            DataTable DataTable = null;
            DataTable = DataSet.Tables[0];

            // Sized one past the row count so the add-new entry always has a slot; unused slots are
            // trimmed after the current goods is skipped.
            arrOGoods = new o_Goods[DataTable.Rows.Count + 1];
            int int_同名的商品数 = 0;
            int int_序号 = 0;
            for (int i = 0; i < DataTable.Rows.Count; i++)
            {
                int_序号 = DataType.int_from_obj(DataTable.Rows[i]["商品ID"]);
                //商品名有时候响应的商品，分类，供应商，为空. 
                string str_品名 = DataType.string_from_obj(DataTable.Rows[i]["品名"]);
                string str_分类 = DataType.string_from_obj(DataTable.Rows[i]["分类"]);
                string str_规格 = DataType.string_from_obj(DataTable.Rows[i]["规格"]);
                string str_单位 = DataType.string_from_obj(DataTable.Rows[i]["单位"]);
                // Skip the goods being edited so it is not offered as its own namesake.
                if (int_当前商品ID == int_序号)
                    continue;

                arrOGoods[int_同名的商品数] = new o_Goods();
                arrOGoods[int_同名的商品数].商品ID = int_序号;
                // Empty fields stay as empty segments, e.g. a name with no category or unit
                // shows as "name//spec/".
                arrOGoods[int_同名的商品数].品名 = str_品名
                    + "/" + str_分类
                    + "/" + str_规格
                    + "/" + str_单位;

                int_同名的商品数++;
            }

            // The last slot always holds the 商品ID 0 entry that offers adding a new goods with this
            // name.
            Array.Resize(ref arrOGoods, int_同名的商品数 + 1);
            arrOGoods[int_同名的商品数] = new o_Goods();
            arrOGoods[int_同名的商品数].商品ID = 0;
            arrOGoods[int_同名的商品数].品名 = "★!新增同名商品!★";

            return arrOGoods;
        }

        /// <summary>
        /// 按规则四舍五入
        /// a  设置参数中，可以设置 进位规则（四舍五入   截取  银行家算法）。  根据进位规则处理价格
        /// b  设置参数中，可以设置 价格取整的单位( 无    角    整元)。  根据取整单位处理价格
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            string str_取整单位 = global_Set.str_售价取整单位;
            // Any unit not listed below, including an unset value, keeps position 0, the same as
            // 无.
            int int_取整位置 = 0;
            if (str_取整单位 == "无")
            {
                int_取整位置 = 0;
            }
            else if (str_取整单位 == "角")
            {
                int_取整位置 = 1;
            }
            else if (str_取整单位 == "个分")
            {
                int_取整位置 = 2;
            }            
            else if (str_取整单位 == "十元")
            {
                int_取整位置 = -1;
            }

            return CommFun.To_四舍五入(deci_价格, int_取整位置, global_Set.str_售价进位规则);
        }
    }
}
