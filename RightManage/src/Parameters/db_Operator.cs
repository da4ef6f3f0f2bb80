/*
 * Builds SQL text for the Operator table, the comviw_Operator view and a few related tables, and
 * passes it to dbFunction, which returns a bool, DataSet, DateTime or decimal. Insert and Update
 * add fields one by one through SqlBuilder. The other queries concatenate values inside single
 * quotes after Quote doubles any embedded quote, while condition strings are appended as given.
 * The constructor only sets base_db's table, key and display name, so the methods share no other
 * state and need no call order.
 */
using System;
using Frame.Database;
using System.Linq;
using System.Data.SqlClient;

namespace Parameters
{
    public class db_Operator : base_db
    {
        public db_Operator()
        {
            base.Table = "Operator";
            base.PrimaryKey = "操作员ID";
            base.m_str表中文名 = "系统-操作员";
        }

        /// <summary>
        /// Doubling each quote keeps a value like O'Brien inside its literal as O''Brien; null
        /// passes through, and concatenating null gives empty text, so the clause compares with ''.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region add,update,delete

        /// <summary>
        /// 操作员ID is not among the added fields, while Update uses it only to choose the row.
        /// </summary>
        public bool Insert(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Operator");
            sb.AddField("科室ID", obj1.科室ID);
            sb.AddField("输入码", obj1.输入码);
            sb.AddField("权限类别", obj1.权限类别);
            sb.AddField("姓名", obj1.姓名);
            sb.AddField("性别", obj1.性别);
            sb.AddField("有效日期", obj1.有效日期);
            sb.AddField("联系方式", obj1.联系方式);
            sb.AddField("密码", obj1.密码);
            sb.AddField("是否停用", obj1.是否停用);
            sb.AddField("销售优惠限额", obj1.销售优惠限额);
            sb.AddField("备注", obj1.备注);
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        public bool Update(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Operator");
            sb.AddField("科室ID", obj1.科室ID);
            sb.AddField("输入码", obj1.输入码);
            sb.AddField("权限类别", obj1.权限类别);
            sb.AddField("姓名", obj1.姓名);
            sb.AddField("性别", obj1.性别);
            sb.AddField("有效日期", obj1.有效日期);
            sb.AddField("联系方式", obj1.联系方式);
            sb.AddField("密码", obj1.密码);
            sb.AddField("是否停用", obj1.是否停用);
            sb.AddField("销售优惠限额", obj1.销售优惠限额);
            sb.AddField("备注", obj1.备注);
            // Only the row whose 操作员ID equals obj1's is changed, and all eleven listed columns
            // take obj1's values.
            sb.SetUpdateWhere("操作员ID",obj1.操作员ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        public bool Delete(string str_操作员ID)
        {
            string sql = "";

            {
                sql = @"Delete Operator";
            }

            // An empty or null id produces Where 操作员ID='', matching only rows whose key is empty
            // text.
            sql += @" Where 操作员ID='" + Quote(str_操作员ID) + "'";

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion


        #region select

        public System.Data.DataSet SelectAll()
        {
            string sql = "";

            {
                sql = @"select * from comviw_Operator";
            }

            sql += " order by 序号";
            return dbFunction.GetDataSet(sql);
        }

        public System.Data.DataSet SelectByID(string str_操作员ID)
        {
            string strSql = " select * from comviw_Operator";
            strSql += " where 操作员ID='" + Quote(str_操作员ID) + "'";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// cond follows "where" verbatim; null, empty or whitespace-only cond returns every row of
        /// the view, unsorted.
        /// </summary>
        public System.Data.DataSet SelectByCond(string cond)
        {
            string strSql = @"select * from comviw_Operator";
            if (cond != null && cond.Trim() != "")
                strSql += " where " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        public System.Data.DataSet SelectByRoleID(string strRoleID, string strYesNo)
        {
            // An empty strRoleID returns null instead of a DataSet, so callers must check; a null
            // strRoleID throws NullReferenceException here.
            if (strRoleID.Length >= 1)
            {
                string strSql = @"select * from comviw_Operator";
                // Both filters always apply, so strYesNo must match 是否停用 exactly.
                strSql += " where 是否停用='" + Quote(strYesNo) + "'";
                strSql += " and 角色ID='" + Quote(strRoleID) + "'";

                strSql += " order by 序号";
                return dbFunction.GetDataSet(strSql);
            }
            else
                return null;
        }

        public System.Data.DataSet SelectOperatorByCond(string cond)
        {
            string strSql = @"select * from comviw_Operator";
            // Nothing is inserted between view and cond, so cond must begin with a space and its
            // own keyword, e.g. " where 姓名='x'".
            strSql = strSql + cond;
            return dbFunction.GetDataSet(strSql);
        }

        public System.Data.DataSet SelectAllByCond(string cond)
        {
            // Reads the base table Operator rather than the view, so view-only columns such as 序号
            // or 角色ID are not available here.
            string strSql = @"select * from Operator";
            if (cond != null && cond.Trim() != "")
                strSql += " where " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        // 通过科室获得操作员ID和操作员名字
        public System.Data.DataSet getOperatorIDAndNameByOfficeName(string OfficeName)
        {
            // Joins 科室 and 操作员 on 科室ID and returns only the five listed columns for operators of
            // the named department.
            string strSql = @"select 科室.科室名称,操作员.操作员ID,操作员.姓名,操作员.有效日期,操作员.是否停用 from 科室,操作员 where 科室.科室名称 = '"
              +Quote(OfficeName)+"' and 科室.科室ID = 操作员.科室ID  ";
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region changePassword
        public bool ChangePassword(string str_id, string str_password)
        {
            string strSql = @"update Operator set 密码='" + Quote(str_password);
            strSql += "' where 操作员ID='" + Quote(str_id) + "'";

            return dbFunction.ExecuteSQL(strSql); ;
        }
        #endregion
        #region 获取进销存系统“表”“视图”的服务器端时间

        public System.DateTime getServerDateTime()
        {
            // Uses the database server's getdate(), so times follow the server clock, not the
            // client's.
            return dbFunction.GetDateTimeValue(" select getdate() as curdate ");
        }

        #endregion

        public System.Data.DataSet SelectByOffice(string sOfficeID)
        {

            {
                string strSql = @"select * from comviw_Operator";
                strSql += " where 科室ID='" + Quote(sOfficeID) + "'";
                return dbFunction.GetDataSet(strSql);
            }



        }

        // 按职务或者科室查询
        public System.Data.DataSet SelectByJobOffice(string sJob, string sOfficeID)
        {
            string strSql = @"select * from comviw_Operator";
            strSql = strSql + " where 1=1";
            // "where 1=1" lets each filter start with "and"; with both arguments empty every row
            // is returned, while null differs from "" and filters on ''.
            if (sJob != "")
            {
                strSql = strSql + "  and 职务名称='" + Quote(sJob) + "'  ";
            }
            if (sOfficeID != "")
            {
                strSql = strSql + "  and 科室ID='" + Quote(sOfficeID) + "'";
            }
            return dbFunction.GetDataSet(strSql);
        }
        // 根据科室ID查询 分配优惠金额使用
        public decimal GetMaxYouHuiJinE(string OperatorID)
        {
            // The argument is matched against 科室ID, not an operator column, and 授权额度 is read
            // through GetDecimalValue.
            string strSql = " select 操作员优惠分配.授权额度 from 操作员优惠分配 where 科室ID= '" + Quote(OperatorID) + "'";
            return dbFunction.GetDecimalValue(strSql);
        }


    }

}
