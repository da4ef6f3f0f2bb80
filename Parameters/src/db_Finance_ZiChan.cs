/*
 * Reads and writes the Finance_ZiChan table of asset accounts, each keyed by 资产分类ID and holding a
 * name, an amount (金额) and a 停用 flag. The dialog and list queries return accounts as name/ID data
 * sets, and can add a 赊欠 row for credit or leave out disabled accounts. An amount changes either
 * by a relative increment through Update_资产金额 or by a full row write through Update, which
 * overwrites 金额 with the object's value. Insert, Update and Delete each have a GetSQL_ twin that
 * builds the same statement text without running it.
 */
using System;
using System.Data;
using System.Globalization;

using Parameters;
using Frame;
using Frame.Database;


namespace Parameters
{
    //数据库访问类 , 隶属于Finance数据表
    public class db_Finance_ZiChan : base_db
    {  
        //公共付款对话框查询
        public DataSet SelectByCond_公共付款对话框(string cond, bool is允许欠款)
        {
            // cond: the special accounts the dialog offers besides the enabled ones, e.g. "'收银台','预付款'"; 赊欠 (编号 0) where debt is allowed
            string sql = "select 名称, 资产分类ID as 编号 from Finance_ZiChan where 停用=0 or 名称 in (" + cond + ")";
            // The appended row takes its column names from the first select, so callers see it as
            // 名称 '赊欠' with 编号 0.
            if (is允许欠款)
            {
                sql = sql + " union all select '赊欠', 0";
            }
            return dbFunction.GetDataSet(sql);
        }

        //销售收款对话框查询
        public DataSet SelectByCond_销售收款对话框(string cond, bool is允许欠款)
        {
            // cond is appended after "and" as it stands, so it must be a complete boolean
            // expression; an empty string leaves a dangling "and".
            string sql = "select 资产分类ID, 名称 as 资产名称, 资产分类 from Finance_ZiChan where 停用=0 and " + cond;
            if (is允许欠款)
            {
                sql = sql + "";
            }
            return dbFunction.GetDataSet(sql);
        }

        //固定资产金额变化    
        public bool Update_资产金额(string s金额变化值, string s资产分类ID)
        {
            decimal d金额变化值;
            int n资产分类ID;
            // NumberStyles.Number with the invariant culture accepts a sign, "," thousands
            // separators and "." as the decimal point, so "-1,250.50" gives -1250.50. Text that
            // fails to parse returns false before any SQL runs.
            if (!decimal.TryParse(s金额变化值, NumberStyles.Number, CultureInfo.InvariantCulture, out d金额变化值)) return false;
            if (!int.TryParse(s资产分类ID, out n资产分类ID)) return false;
            // The change is added inside SQL, so the update is relative: -1250.50 turns an amount
            // of 3000 into 1749.50. Invariant formatting keeps "." in the SQL literal whatever the
            // thread culture is.
            string sql = "update Finance_ZiChan set 金额 = 金额 + " + d金额变化值.ToString(CultureInfo.InvariantCulture) + " where 资产分类ID=" + n资产分类ID;
            return dbFunction.ExecuteSQL(sql);
        }

        //查询银行当前余额
        public decimal SelectSum_银行金额(string cond)
        {
            // cond forms the whole tail of the statement, so it must include its own "where", e.g.
            // "where 资产分类ID=3".
            string sql = "select 金额 from Finance_ZiChan " + cond;
            return dbFunction.GetDecimalValue(sql);
        }


        /// <summary>
        /// 资产帐户(付款方式)列表: 第一列为名称, 列名为 str_列名, 第二列为 资产分类ID;
        /// is只含启用 为 true 时不含已停用的帐户
        /// </summary>
        public DataSet select_dsum_byfield_from(string str_列名, bool is只含启用)
        {
            // Removing "]" keeps the alias inside its brackets; "付款方式" yields the column header
            // [付款方式].
            string sql = "select 名称 as [" + str_列名.Replace("]", "") + "], 资产分类ID from Finance_ZiChan";
            if (is只含启用)
            {
                sql = sql + " where 停用 = 0";
            }
            return dbFunction.GetDataSet(sql + " order by 资产分类ID");
        }

        //构造函数
        public db_Finance_ZiChan()
        {
            
        }


        #region " 派生自动生成函数 " //重载函数
        
        //插入函数[自定义事务][外部事务]
        //使用方式：
        //string sql = db.GetSQL_Insert(obj);
        //执行sql即可
        public bool Insert(o_Finance_ZiChan obj1)
        {
            SqlBuilder sb = new SqlBuilder();
           
            sb.SetTableName("Finance_ZiChan");
            
            // 资产分类ID is not among the inserted fields, and the 资产分类 column is filled from the 资产类别
            // property.
            sb.AddField("资产分类", obj1.资产类别);
            
            sb.AddField("名称", obj1.名称);
            
            sb.AddField("金额", obj1.金额);
            
            sb.AddField("图片编号", obj1.图片编号);
            
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("停用", obj1.停用);
            
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
            
        }

        //生成Insert的sql
        public string GetSQL_Insert(o_Finance_ZiChan obj1)
        {
            // Uses the same six fields as Insert, so the returned text matches what Insert would
            // run; a new column has to be added to both.
            SqlBuilder sb = new SqlBuilder();
           
            sb.SetTableName("Finance_ZiChan");
            
            sb.AddField("资产分类", obj1.资产类别);
            
            sb.AddField("名称", obj1.名称);
            
            sb.AddField("金额", obj1.金额);
            
            sb.AddField("图片编号", obj1.图片编号);
            
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("停用", obj1.停用);
            return sb.GetSql_Insert();
        }

        //返回自动生成的值
        public bool Insert(o_Finance_ZiChan obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
           
            sb.SetTableName("Finance_ZiChan");
            
            sb.AddField("资产分类", obj1.资产类别);
            
            sb.AddField("名称", obj1.名称);
            
            sb.AddField("金额", obj1.金额);
            
            sb.AddField("图片编号", obj1.图片编号);
            
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("停用", obj1.停用);
            string sql = sb.GetSql_Insert();
            // Passes autoID by ref to the ExecuteSQL overload that takes it, so the caller reads
            // the result from its own variable.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        //更新数据[自定义事务][外部事务]
        public bool Update(o_Finance_ZiChan obj1)
        {
            SqlBuilder sb = new SqlBuilder();
           
            sb.SetTableName("Finance_ZiChan");
            sb.AddField("资产分类", obj1.资产类别);
            sb.AddField("名称", obj1.名称);
            sb.AddField("金额", obj1.金额);
            sb.AddField("图片编号", obj1.图片编号);
            sb.AddField("备注", obj1.备注);
            sb.AddField("停用", obj1.停用);
            // All six fields are written from obj1, 金额 included, so calling this after Update_资产金额
            // replaces the incremented amount with obj1.金额.
            sb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        //生成更新的sql文本
        public string GetSQL_Update(o_Finance_ZiChan obj1)
        {
            SqlBuilder sb = new SqlBuilder();
           
            sb.SetTableName("Finance_ZiChan");
            sb.AddField("资产分类", obj1.资产类别);
            sb.AddField("名称", obj1.名称);
            sb.AddField("金额", obj1.金额);
            sb.AddField("图片编号", obj1.图片编号);
            sb.AddField("备注", obj1.备注);
            sb.AddField("停用", obj1.停用);
            sb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            return sb.GetSql_Update();
        }
        
        //更新指定字段
        public bool Update(o_Finance_ZiChan obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Finance_ZiChan");
            // Each comma-separated name is trimmed and used both as the column name and as the
            // property read from obj1, so "名称, 备注" updates those two columns. If AddField rejects
            // any name, the method returns false and runs nothing.
            string[] arrFieldList = fieldList.Split(',');
            for (int i = 0; i < arrFieldList.Length; i++)
            {
                if (false == sb.AddField(arrFieldList[i].Trim(), CommonX.ReturnPropertyResult(obj1, arrFieldList[i].Trim()))) return false;
               
            }
            sb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        //删除数据[自定义事务][外部事务]
        public bool Delete(string str_资产分类ID)
        {
            int n资产分类ID;
            // A non-integer ID returns false without touching the database, and only the parsed
            // int reaches the SQL.
            if (!int.TryParse(str_资产分类ID, out n资产分类ID)) return false;
            string sql = "";
            {
                sql = "delete ";
                
            }
            
            sql = sql + " from Finance_ZiChan where 资产分类ID=" + n资产分类ID;
            return dbFunction.ExecuteSQL(sql);
        }

        //返回删除sql
        public string GetSQL_Delete(string str_资产分类ID)
        {
            int n资产分类ID;
            // Returns an empty string for a bad ID, so callers must check for "" before they run
            // the text.
            if (!int.TryParse(str_资产分类ID, out n资产分类ID)) return "";
            string sql = "";
            {
                {
                    sql = "delete ";
                    
                }
            }
            
            sql = sql + " from Finance_ZiChan where 资产分类ID=" + n资产分类ID;
            return sql;
        }

        //查询记录集合
        public DataSet SelectAll()
        {
            string sql = "";
            {
                sql = "select " ;
                {
                    sql = sql + "* ";
                    }
                
            }
            // Produces "select *  from Finance_ZiChan" with no filter and no ordering.
            sql = sql + " from Finance_ZiChan ";
            
            return dbFunction.GetDataSet(sql);
        }

        //查询指定ID的记录
        public DataSet SelectByID(string str_资产分类ID)
        {
            int n资产分类ID;
            // A non-integer ID yields null rather than an empty data set.
            if (!int.TryParse(str_资产分类ID, out n资产分类ID)) return null;
            string sql = "select * from Finance_ZiChan where 资产分类ID=" + n资产分类ID;
            
            return dbFunction.GetDataSet(sql);
        }
        //重载查询
        public DataSet SelectByCond(string cond)
        {
            // The where part comes from ParamSql.WhereCond(cond), whereas SelectSum_银行金额 appends
            // its cond directly.
            string sql = "select * from Finance_ZiChan" + ParamSql.WhereCond(cond);
            return dbFunction.GetDataSet(sql);
        }
        

        #endregion
     
    }
}
