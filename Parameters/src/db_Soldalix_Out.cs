/*
 * Reads and writes rows of the Soldalix_Out table by building SQL text and running it through the
 * dbFunction member with GetDataSet for queries and ExecuteSQL for changes. Hand-written methods
 * place caller values inside quoted literals after SqlText doubles their single quotes, while the
 * generated insert and update methods hand each column of an o_Soldalix_Out to a SqlBuilder and
 * key updates on 销售帐ID. The report queries join 商品总汇, 仓库, 数量单位 or 销售票 for names and dates.
 * GetProfit is the one method that sends its values through ParamSql as @p0 to @p2 instead of
 * pasting them into the text. The methods keep no state of their own between calls, so they can be
 * called in any order.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary> 
    /// 此文件为自动产生，打开不正确处会删除。
    /// 数据层：db_Soldalix_Out
    //////////////////////////////////////////////
    ///		表名:Soldalix_Out
    ///		描述:出库帐
    ///		自增加字段:销售帐ID
    //////////////////////////////////////////////
    public class db_Soldalix_Out : base_db {
                
        /// <summary> 
        /// 根据出票ID查找帐明细
        /// </summary>  
        public DataSet SelectBy_OutPiaoID(string OutPiaoID)
        {
            // The ID sits inside a quoted literal, so SqlText turns ab'c into ab''c and the
            // apostrophe stays inside the string; ordering by 序号 returns the lines in ticket
            // order.
            string strSql = "select * from Soldalix_Out where 销售票ID = '" + SqlText(OutPiaoID) + "'";
            strSql = strSql + " Order by 序号 ";
            return dbFunction.GetDataSet(strSql, "", false);
        }
        /// <summary> 
        /// 根据销售票ID删除销售帐
        /// </summary> 
        public bool DeleteByPiao(string str_销售票ID)
        {
            string strSql ="";
            // One statement removes every row carrying this 销售票ID, and the bool from ExecuteSQL is
            // returned unchanged.
            strSql = strSql + "Delete Soldalix_Out where 销售票ID = '" + SqlText(str_销售票ID) + "'";
        
            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary> 
        /// 根据票ID查询帐
        /// </summary>  
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string strSql ="";
            // The comma-separated FROM list with its WHERE conditions behaves as inner joins, so
            // an out line whose product, warehouse or unit has no matching record is left out of
            // the result.
            strSql = "Select ";
            strSql = strSql + "Soldalix_Out.* ";
            strSql = strSql + ",dbo.商品总汇.规格 ";
            strSql = strSql + ",dbo.商品总汇.简要拼音 ";
            strSql = strSql + ",dbo.商品总汇.商品名称 ";
            strSql = strSql + ",dbo.商品总汇.条码 ";
            strSql = strSql + ",dbo.商品总汇.编号 ";
            strSql = strSql + ",dbo.仓库.仓库名称 ";
            strSql = strSql + ",dbo.数量单位.数量单位";
            strSql = strSql + " From Soldalix_Out,商品总汇,仓库,数量单位 ";
            strSql = strSql + " where Soldalix_Out.商品ID = 商品总汇.物品ID and Soldalix_Out.仓库ID = 仓库.仓库ID and 商品总汇.数量单位 = 数量单位.数量单位ID ";
            strSql = strSql + "  and Soldalix_Out.销售票ID = '" + SqlText(InPiaoID) + "'";
            strSql = strSql + " Order by Soldalix_Out.序号 ";

            return dbFunction.GetDataSet(strSql);
        }
        /// <summary> 
        /// 根据查询方式取最大销售票ID
        /// </summary>
        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            string strSql = "";
            // MAX over the joined rows yields a single row, whose MaxPiaoID is NULL when no
            // product matches.
            strSql = "SELECT Max(销售票ID) AS MaxPiaoID ";
            strSql = strSql + " FROM Soldalix_Out  ";
            strSql = strSql + " INNER  JOIN 商品总汇 As zongHui ON Soldalix_Out.商品ID = zongHui.物品ID ";
            strSql = strSql + " WHERE ";
                       
            if (Type == "按名称查询")
            {
                // The placeholder stays inside the quotes and is replaced later, so LIKE gets the
                // caller's text as given and any wildcard such as % has to come from the caller.
                strSql = strSql + " zongHui.商品名称 Like '@查询值' ";
            }
            if (Type == "按输入码查询")
            {
                strSql = strSql + " zongHui.简要拼音 Like '@查询值' ";
            }
            if (Type == "按条码查询")
            {
                strSql = strSql + " zongHui.条码 Like '@查询值' ";
            }
            // Replacement runs after the branch, so whichever condition was appended receives the
            // escaped value.
            strSql = strSql.Replace("@查询值", SqlText(GoodNameOrShuRuMa));

            return dbFunction.GetDataSet(strSql);
        }
        /// <summary> 
        /// 查询经营利润
        /// </summary>
        public DataSet Select_经营利润(string str_数据,string str_项目, string str_起始日期, string str_结束日期)
        {
            string strSql = "";

            // Only 含附属 selects dbo.SoldalixConvert and any other value selects dbo.Soldalix_Out,
            // so the table name pasted into FROM is always one of these two fixed names.
            if (str_数据 == "含附属")
            {
                str_数据 = "dbo.SoldalixConvert";
            }
            else
            {
                str_数据 = "dbo.Soldalix_Out";
            }

            strSql = "select " ;
            // When dbo.Fun_Get_是否启用出库单位核算() returns 1 the stored 数量 is used as is, otherwise
            // Fun_Get_核算库存量(商品ID, 数量, 1) converts it. The same expression is repeated in every
            // amount column so that all of them use the same quantity.
            strSql = strSql + "(case when dbo.Fun_Get_是否启用出库单位核算() = 1 then A.数量 else dbo.Fun_Get_核算库存量(A.商品ID, A.数量, 1) end) as '数量'";
            strSql = strSql + ",(A.卖价 * (case when dbo.Fun_Get_是否启用出库单位核算() = 1 then A.数量 else dbo.Fun_Get_核算库存量(A.商品ID, A.数量, 1) end)) as '零售合价' " ;
            strSql = strSql + ",(A.进价 * (case when dbo.Fun_Get_是否启用出库单位核算() = 1 then A.数量 else dbo.Fun_Get_核算库存量(A.商品ID, A.数量, 1) end)) as '进货合价'";
            // 毛利 is 零售合价 minus 进货合价; with 卖价 10, 进价 7 and quantity 3 that is 30 − 21 = 9.
            strSql = strSql + ",(A.卖价 * (case when dbo.Fun_Get_是否启用出库单位核算() = 1 then A.数量 else dbo.Fun_Get_核算库存量(A.商品ID, A.数量, 1) end)) - (A.进价 * (case when dbo.Fun_Get_是否启用出库单位核算() = 1 then A.数量 else dbo.Fun_Get_核算库存量(A.商品ID, A.数量, 1) end)) as '毛利' ";
            strSql = strSql + " From @数据 as A, 商品总汇 ";
            strSql = strSql + " where A.商品ID = 商品总汇.物品ID ";
            // @项目 is substituted on both sides, so passing 全部 makes the first test true and drops
            // the 经营范围 filter.
            strSql = strSql + "and ('@项目' = '全部' or 商品总汇.经营范围 = '@项目') ";
            // BETWEEN includes both ends, and the two dates are compared exactly as the caller
            // wrote them.
            strSql = strSql + "and 时间 BeTween '@起始日期' and '@结束日期'";

            // Replace changes every occurrence, which is what fills both copies of @项目.
            strSql = strSql.Replace("@数据", SqlText(str_数据));
            strSql = strSql.Replace("@项目", SqlText(str_项目));
            strSql = strSql.Replace("@起始日期", SqlText(str_起始日期));
            strSql = strSql.Replace("@结束日期", SqlText(str_结束日期));

            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 复制增加帐明细
        /// </summary>
        public bool Copy_Add_帐明细(string str_new票ID,string str_Old票ID, string str_时间, int int_正负值)
        {
            string strSql = "";
            // Copies the 帐明细表 lines of the old ticket in okmis2005 under the new ticket ID and the
            // given 时间, keeping 交易类型, 序号, 物品ID, 批号 and prices.
            strSql = "Insert okmis2005.dbo.帐明细表 (";
            strSql = strSql + "票号 "; 
            strSql = strSql + ",交易类型 "; 
            strSql = strSql + ",序号 "; 
            strSql = strSql + ",物品ID "; 
            strSql = strSql + ",批号 "; 
            strSql = strSql + ",进价 "; 
            strSql = strSql + ",卖价 "; 
            strSql = strSql + ",数量 "; 
            strSql = strSql + ",副数量 "; 
            strSql = strSql + ",时间) "; 
            strSql = strSql + "Select  " ;
            strSql = strSql + "'@New票ID'";
            strSql = strSql + ",交易类型 "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.序号 "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.物品ID "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.批号 "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.进价 "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.卖价 "; 
            // 数量 and 副数量 are multiplied by int_正负值, which is pasted in unquoted through ToString;
            // with −1 a copied quantity of 5 is stored as −5, and with 1 it is unchanged.
            strSql = strSql + ",[okmis2005].dbo.帐明细表.数量 * @正负值 "; 
            strSql = strSql + ",[okmis2005].dbo.帐明细表.副数量 * @正负值 "; 
            strSql = strSql + ",'@时间'";
            strSql = strSql + "FROM okmis2005.dbo.Soldalix_Out INNER JOIN  "; 
            strSql = strSql + "okmis2005.dbo.帐明细表 ON "; 
            // Joining on ticket, 序号 and product copies only those ledger lines that have a
            // matching Soldalix_Out row.
            strSql = strSql + "okmis2005.dbo.Soldalix_Out.销售票ID = okmis2005.dbo.帐明细表.票号 AND  "; 
            strSql = strSql + "okmis2005.dbo.Soldalix_Out.序号 = okmis2005.dbo.帐明细表.序号 AND   "; 
            strSql = strSql + "okmis2005.dbo.Soldalix_Out.商品ID = okmis2005.dbo.帐明细表.物品ID  "; 
            strSql = strSql + "Where okmis2005.dbo.Soldalix_Out.销售票ID = '@Old票ID'";

            strSql = strSql.Replace("@New票ID", SqlText(str_new票ID));
            strSql = strSql.Replace("@Old票ID", SqlText(str_Old票ID));
            strSql = strSql.Replace("@时间", SqlText(str_时间));
            strSql = strSql.Replace("@正负值", int_正负值.ToString());
            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// 查询销售商品数量
        /// </summary>
        public DataSet Query_销售商品数量(string str_销售票ID)
        {
            string strSql = "";
            strSql = "Select ";
            strSql = strSql + "销售票ID ";
            // Grouping by the single 销售票ID gives one row with the summed quantity, or no row when
            // the ticket has no lines.
            strSql = strSql + ",SUM(数量) as 已销售数量 ";
            strSql = strSql + "From Soldalix_Out ";
            strSql = strSql + "Where 销售票ID = '@销售票ID' ";
            strSql = strSql + "Group by 销售票ID ";
            strSql = strSql.Replace("@销售票ID", SqlText(str_销售票ID));

            return dbFunction.GetDataSet(strSql);
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value cannot end the literal it is placed in. Null
            // is returned as null; concatenated into a string it becomes empty, and String.Replace
            // with a null replacement removes the placeholder, so in both cases the SQL gets an
            // empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 此部分为自动生成代码，在此不要修改
        ///<summary>
        /// 新增数据
        /// </summary>  
        public bool Insert(o_Soldalix_Out obj1)
        {
            // 销售帐ID is not added, so the database assigns it. The field list here must stay the
            // same as in GetSQL_Insert, the autoID Insert, Update and GetSQL_Update whenever a
            // column changes.
            SqlBuilder sb = new SqlBuilder();   
            sb.SetTableName("Soldalix_Out");
            sb.AddField("销售票ID",obj1.销售票ID);
            sb.AddField("商品ID",obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("序号",obj1.序号);
            sb.AddField("时间",obj1.时间);
            sb.AddField("数量",obj1.数量);
            sb.AddField("进价",obj1.进价);
            sb.AddField("卖价",obj1.卖价);
            sb.AddField("成本金额",obj1.成本金额);
            sb.AddField("销售金额",obj1.销售金额);
            sb.AddField("利润",obj1.利润);
            sb.AddField("批号",obj1.批号);
            sb.AddField("是否积分",obj1.是否积分);
            sb.AddField("副数量",obj1.副数量);
            sb.AddField("赠品标志",obj1.赠品标志);
            sb.AddField("序列号",obj1.序列号);
            sb.AddField("帐备注",obj1.帐备注);
            sb.AddField("有效期",obj1.有效期);
            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("折前售价",obj1.折前售价);
            sb.AddField("退入仓库ID",obj1.退入仓库ID);
            sb.AddField("折扣",obj1.折扣);

            string strSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        ///<summary>
        /// 根据ORM生成SQL语句,未提交数据库
        /// </summary>  
        public string GetSQL_Insert(o_Soldalix_Out obj1)
        {
            // Builds the same INSERT text as Insert but returns it without running it.
            SqlBuilder sb = new SqlBuilder();   
            sb.SetTableName("Soldalix_Out");
            sb.AddField("销售票ID",obj1.销售票ID);
            sb.AddField("商品ID",obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("序号",obj1.序号);
            sb.AddField("时间",obj1.时间);
            sb.AddField("数量",obj1.数量);
            sb.AddField("进价",obj1.进价);
            sb.AddField("卖价",obj1.卖价);
            sb.AddField("成本金额",obj1.成本金额);
            sb.AddField("销售金额",obj1.销售金额);
            sb.AddField("利润",obj1.利润);
            sb.AddField("批号",obj1.批号);
            sb.AddField("是否积分",obj1.是否积分);
            sb.AddField("副数量",obj1.副数量);
            sb.AddField("赠品标志",obj1.赠品标志);
            sb.AddField("序列号",obj1.序列号);
            sb.AddField("帐备注",obj1.帐备注);
            sb.AddField("有效期",obj1.有效期);
            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("折前售价",obj1.折前售价);
            sb.AddField("退入仓库ID",obj1.退入仓库ID);
            sb.AddField("折扣",obj1.折扣);

            return sb.GetSql_Insert();
        }
        
        ///<summary>
        /// 新增数据，返回自动增加的ID
        /// </summary>  
        public bool Insert(o_Soldalix_Out obj1, ref int autoID)
        {
            // Same fields as Insert; the ExecuteSQL overload that takes ref autoID is what hands
            // the new key back to the caller.
            SqlBuilder sb = new SqlBuilder();   
            sb.SetTableName("Soldalix_Out");
            sb.AddField("销售票ID",obj1.销售票ID);
            sb.AddField("商品ID",obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("序号",obj1.序号);
            sb.AddField("时间",obj1.时间);
            sb.AddField("数量",obj1.数量);
            sb.AddField("进价",obj1.进价);
            sb.AddField("卖价",obj1.卖价);
            sb.AddField("成本金额",obj1.成本金额);
            sb.AddField("销售金额",obj1.销售金额);
            sb.AddField("利润",obj1.利润);
            sb.AddField("批号",obj1.批号);
            sb.AddField("是否积分",obj1.是否积分);
            sb.AddField("副数量",obj1.副数量);
            sb.AddField("赠品标志",obj1.赠品标志);
            sb.AddField("序列号",obj1.序列号);
            sb.AddField("帐备注",obj1.帐备注);
            sb.AddField("有效期",obj1.有效期);
            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("折前售价",obj1.折前售价);
            sb.AddField("退入仓库ID",obj1.退入仓库ID);
            sb.AddField("折扣",obj1.折扣);
            
            string strSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql,ref autoID);
        }

        ///<summary>
        /// 修改数据
        /// </summary>  
        public bool Update(o_Soldalix_Out obj1)
        {
            // Every column is written, and SetUpdateWhere limits the statement to the row whose
            // 销售帐ID equals obj1.销售帐ID, so an unset key changes no intended row.
            SqlBuilder sb = new SqlBuilder();   
            sb.SetTableName("Soldalix_Out");
            sb.AddField("销售票ID",obj1.销售票ID);
            sb.AddField("商品ID",obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("序号",obj1.序号);
            sb.AddField("时间",obj1.时间);
            sb.AddField("数量",obj1.数量);
            sb.AddField("进价",obj1.进价);
            sb.AddField("卖价",obj1.卖价);
            sb.AddField("成本金额",obj1.成本金额);
            sb.AddField("销售金额",obj1.销售金额);
            sb.AddField("利润",obj1.利润);
            sb.AddField("批号",obj1.批号);
            sb.AddField("是否积分",obj1.是否积分);
            sb.AddField("副数量",obj1.副数量);
            sb.AddField("赠品标志",obj1.赠品标志);
            sb.AddField("序列号",obj1.序列号);
            sb.AddField("帐备注",obj1.帐备注);
            sb.AddField("有效期",obj1.有效期);
            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("折前售价",obj1.折前售价);
            sb.AddField("退入仓库ID",obj1.退入仓库ID);
            sb.AddField("折扣",obj1.折扣);
            sb.SetUpdateWhere("销售帐ID",obj1.销售帐ID);

            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        ///<summary>
        /// 根据ORM生成SQL语句,未提交数据库
        /// </summary>  
        public string GetSQL_Update(o_Soldalix_Out obj1)
        {
            // Same SET list and key as Update, returned as text without being run.
            SqlBuilder sb = new SqlBuilder();   
            sb.SetTableName("Soldalix_Out");
            sb.AddField("销售票ID",obj1.销售票ID);
            sb.AddField("商品ID",obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("序号",obj1.序号);
            sb.AddField("时间",obj1.时间);
            sb.AddField("数量",obj1.数量);
            sb.AddField("进价",obj1.进价);
            sb.AddField("卖价",obj1.卖价);
            sb.AddField("成本金额",obj1.成本金额);
            sb.AddField("销售金额",obj1.销售金额);
            sb.AddField("利润",obj1.利润);
            sb.AddField("批号",obj1.批号);
            sb.AddField("是否积分",obj1.是否积分);
            sb.AddField("副数量",obj1.副数量);
            sb.AddField("赠品标志",obj1.赠品标志);
            sb.AddField("序列号",obj1.序列号);
            sb.AddField("帐备注",obj1.帐备注);
            sb.AddField("有效期",obj1.有效期);
            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("折前售价",obj1.折前售价);
            sb.AddField("退入仓库ID",obj1.退入仓库ID);
            sb.AddField("折扣",obj1.折扣);
            sb.SetUpdateWhere("销售帐ID",obj1.销售帐ID);

            return sb.GetSql_Update();
        }
        
        ///<summary>
        /// 修改数据,table中仅包含参与修改的字段
        /// </summary>  
        public bool Update(o_Soldalix_Out obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out");

            // Each trimmed name serves both as the column name and as the property read from obj1;
            // for example "数量, 卖价" writes two columns. If AddField returns false the method
            // returns false before any SQL runs.
            string[] f = fieldList.Split(',');
            for (int i = 0; i < f.Length; i++)
            {
                if (sb.AddField(f[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f[i].Trim())) == false)
                {
                    return false;
                }
            }
            sb.SetUpdateWhere("销售帐ID", obj1.销售帐ID);

            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }            

        ///<summary>
        /// 删除数据
        /// </summary> 
        public bool Delete(string str_销售帐ID)
        {
            string strSql =  "";


            // The key is placed in a quoted literal after SqlText escaping.
            strSql = strSql + "Delete Soldalix_Out where 销售帐ID = '" + SqlText(str_销售帐ID) + "'";

            return dbFunction.ExecuteSQL(strSql);
        }
        
        ///<summary>
        /// 根据ORM生成SQL语句,未提交数据库
        /// </summary> 
        public string GetSQL_Delete(string str_销售帐ID)
        {
            string strSql =  "";


            // Same statement as Delete, returned without being run.
            strSql = strSql + "Delete Soldalix_Out where 销售帐ID = '" + SqlText(str_销售帐ID) + "'";

            return strSql;
        }
              
        ///<summary>
        /// 查询所有数据，转换DataSet
        /// </summary> 
        public DataSet SelectAll()
        {
            string strSql =  "";

            // Sorting by the auto-increment key returns rows in key order.
            strSql = strSql + "Select * from Soldalix_Out";
            strSql = strSql + " Order by 销售帐ID ";
                        
            return dbFunction.GetDataSet(strSql);
        }

        ///<summary>
        /// 根据序号查询数据，转换DataSet
        /// </summary> 
        public DataSet SelectByID(string str_销售帐ID)
        {
            string strSql =  "";

            strSql = strSql + "Select * from Soldalix_Out where 销售帐ID = '" + SqlText(str_销售帐ID) + "'";
            return dbFunction.GetDataSet(strSql);
        }
        
        ///<summary>
        /// 根据条件查询数据，转换DataSet
        /// </summary> 
        public DataSet SelectByCond(string cond)
        {
            // cond is appended without SqlText, so it has to be a complete condition written by
            // the caller, with its literals already quoted.
            string strSql = "Select * from Soldalix_Out where " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion
            #region 经营利润分析 (销售排行榜)
        /// <summary>
        /// One row per day from 起始日 to 截止日 (yyyy-MM-dd, both included): the chosen figure (毛利 = 利润,
        /// 进价百分比 = 成本金额 / 销售金额 * 100, anything else = 销售金额) then the day as the last column.
        /// 项目 is a 销售方式 (empty: every one).
        /// </summary>
        public DataSet GetProfit(string str_数据, string str_项目, string str_起始日, string str_截止日)
        {
            // Chooses the aggregate: 利润 for 毛利, cost as a percentage of sales for 进价百分比 (cost 80
            // on sales 200 gives 40, and zero sales give 0 instead of a division error), otherwise
            // summed 销售金额.
            string str_值 = str_数据 == "毛利" ? "sum(s.利润)"
                : str_数据 == "进价百分比" ? "case when sum(s.销售金额) = 0 then 0 else sum(s.成本金额) * 100 / sum(s.销售金额) end"
                : "sum(s.销售金额)";
            // substr(p.日期, 1, 10) takes the yyyy-MM-dd prefix of the ticket date, so all lines of
            // one day fall into one group. Only tickets whose 票状态 is 票状态已审核 are counted, and an
            // empty @p2 keeps every 销售方式.
            string sql = "select " + str_值 + " as 金额, substr(p.日期, 1, 10) as 日期"
                + " from Soldalix_Out s inner join 销售票 p on p.销售票ID = s.销售票ID"
                + " where p.票状态 = '票状态已审核' and p.日期 >= @p0 and p.日期 < @p1 and (@p2 = '' or p.销售方式 = @p2)"
                + " group by substr(p.日期, 1, 10) order by 日期";
            // The end date is moved forward one day and compared with <, so a 截止日 of day D becomes
            // D+1 and all of day D is included. Convert.ToDateTime throws if 截止日 cannot be parsed.
            // A null 项目 becomes "" and selects every 销售方式, and the three values fill @p0, @p1 and
            // @p2 in that order.
            return ParamSql.GetDataSet(sql, str_起始日.Trim(), Convert.ToDateTime(str_截止日.Trim()).AddDays(1).ToString("yyyy-MM-dd"), str_项目 ?? "");
        }
        #endregion
    }
}
