/*
 * Propagates a goods name through the links stored in 级联表2, walking one chain in either direction
 * and calling Update_I_商品名称 on each linked goods record. Both recursive walks share the int_递归循环次数
 * field as a depth cap, so a cycle of goods that link to each other ends instead of looping
 * forever. Each step reads one 级联表2 row and then loads the linked tb_Goods record.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {

        #region 添加 - 修改 时 更新上级所有原料的品名

        /// <summary>
        /// Looks up the 级联表2 row whose 商品ID is the given id, follows it to that row's 商品内ID,
        /// updates that goods' name and recurses from it; returns "" when the cap is hit or no row
        /// exists.
        /// </summary>
        private string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            //2015年8月2日18:57:33 添加循环 次数 防止系统忙死机（两件商品相互等于，死循环，防止相互为对方下级，造成死循环）
            if (int_递归循环次数 > 10) return "";
            // Starting from 0, calls proceed while the counter is at most 10, so at most 11 steps
            // run before "" is returned.
            int_递归循环次数++;

            o_GoodsBili c_o_goodsBili =
                (o_GoodsBili)RightManage.ClassRight.GetAData(RightManage.Data_Tables.级联表2,
                                                             RightManage.EnumQueryField.商品ID, int_下级商品ID.ToString());
            if (c_o_goodsBili == null) return "";
            int int_进块商品ID = c_o_goodsBili.int_商品内ID;
            var c_o_Goods = (o_Goods)RightManage.ClassRight.GetAData(RightManage.Data_Tables.tb_Goods,
                                                                      RightManage.EnumQueryField.商品ID,
                                                                      int_进块商品ID.ToString());

            Update_I_商品名称(c_o_Goods, str_当前商品品名);
            // Recursion continues only while the updated goods still has a non-blank current name;
            // otherwise the returned message names the id where the walk stopped.
            if (c_o_Goods.str_当前商品名称.Trim() != "")
            {
                //如果这里没有退出 继续 递归
                return Do_递归更新_上级商品品名(int_进块商品ID, str_当前商品品名);
            }
            return "停止更新商品品名，商品ID：" + int_进块商品ID.ToString();

        }
        #endregion


        #region 添加 - 修改 时 更新下级所有原料的品名

        /// <summary>
        /// 更新下级商品品名
        /// </summary>
        /// <param name="int_当前商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            //2015年8月2日18:57:33 添加循环 次数 防止系统忙死机（两件商品相互等于，死循环，防止相互为对方下级，造成死循环）
            int_递归循环次数 = 0;
            // The counter is reset before each downward walk so the cap counts steps of this call
            // only.
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }

        private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            if (int_递归循环次数 > 10) return "";
            int_递归循环次数++;

            o_GoodsBili c_o_goodsBili =
                (o_GoodsBili)RightManage.ClassRight.GetAData(RightManage.Data_Tables.级联表2,
                                                             RightManage.EnumQueryField.商品内ID, int_下级商品ID.ToString());
            if (c_o_goodsBili == null) return "";
            // This is the reverse of the upward walk: it matches on 商品内ID and moves on to the
            // row's 商品ID.
            int int_进块商品ID = c_o_goodsBili.int_商品ID;
            var c_o_Goods = (o_Goods)RightManage.ClassRight.GetAData(RightManage.Data_Tables.tb_Goods,
                                                                      RightManage.EnumQueryField.商品ID,
                                                                      int_进块商品ID.ToString());

            Update_I_商品名称(c_o_Goods, str_当前商品品名);
            if (c_o_Goods.str_当前商品名称.Trim() != "")
            {
                //如果这里没有退出 继续 递归
                return Do_递归更新_下级商品品名(int_进块商品ID, str_当前商品品名);
            }
            return "停止更新商品品名，商品ID：" + int_进块商品ID.ToString();

        }
        #endregion
    }
}
