/*
 * Static operations on operator records, each of which creates a fresh db_Operator, runs one query
 * or write, and returns the result. A query passes the returned DataSet to a new os_Operator's
 * Mapping. It returns that collection, or its first element for single-record lookups, only when
 * Mapping reports true, and otherwise returns null. Writes return the data layer's bool unchanged.
 * No state is kept between calls, so they can be made in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Parameters
{
    public class biz_Operator
    {

        /// <summary>
        /// Both arguments go unchanged to SelectByRoleID. Callers must check for null, which stands
        /// for a false Mapping result.
        /// </summary>
        public static os_Operator QueryByRoleID(string strRoleID,string strYesNo)
        {
            db_Operator dsOperator = new db_Operator();
            DataSet ds = dsOperator.SelectByRoleID(strRoleID, strYesNo);
            os_Operator os = new os_Operator();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }

        /// <summary>
        /// The condition string is passed as is to SelectAllByCond, a different data-layer method
        /// from the SelectByCond used by Query_osByCond.
        /// </summary>
        public static os_Operator QueryAllByCond(string cond)
        {
            db_Operator dsOperator = new db_Operator();
            DataSet ds = dsOperator.SelectAllByCond(cond);
            os_Operator os = new os_Operator();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
        public static bool ChangePassword(string str_id, string NewPassword)
        {
            db_Operator o = new db_Operator();
            // The new password is run through MD5_Encrypt here, so db_Operator.ChangePassword
            // receives the encoded value, not the entered text.
            string MD5Password = Frame.SymmetryCrypt.MD5_Encrypt(NewPassword);
            return o.ChangePassword(str_id, MD5Password);
        }
        /// <summary>
        /// 获得服务器端的时间
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            // The time comes from the data layer rather than DateTime.Now, so it reflects the
            // server clock, not the client's.
            db_Operator o = new db_Operator();
            return o.getServerDateTime();
        }
        /// <summary>
        /// 检索指定部门下人员信息
        /// </summary>
        public static os_Operator QueryAllByOfficeID(string sOfficeID)
        {
            db_Operator dsOperator = new db_Operator();
            DataSet ds = dsOperator.SelectByOffice(sOfficeID);
            os_Operator os = new os_Operator();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
        /// <summary>
        /// 检索指定职位和部门下人员信息
        /// </summary>
        public static os_Operator Query_Job_OfficeID(string sJob, string sOfficeID)
        {
            db_Operator dsOperator = new db_Operator();
            DataSet ds = dsOperator.SelectByJobOffice(sJob, sOfficeID);
            os_Operator os = new os_Operator();
            // Same pattern as the other collection queries. The explicit == true comparison
            // behaves exactly like the bare bool test.
            if (os.Mapping(ds) == true)
                return os;
            else
                return null;
        }

        /// <summary>
        /// 获得最大优惠金额
        /// </summary>
        public static decimal GetMaxYouHuiJinE(string OperatorID)
        {
            db_Operator o = new db_Operator();
            // The decimal from the data layer is returned without adjustment.
            return o.GetMaxYouHuiJinE(OperatorID);
        }
        #region  Database Access Method 
        /// <summary>
        /// An instance constructor exists, though every operation is static.
        /// </summary>
        public biz_Operator() { }

        public static bool Add(o_Operator obj1)
        {
            db_Operator dsOperator = new db_Operator();

            bool bResult = dsOperator.Insert(obj1);

            return bResult;
        }

        public static bool Modify(o_Operator obj1)
        {
            db_Operator dsOperator = new db_Operator();
            return dsOperator.Update(obj1);
        }

        public static bool Delete(string str_操作员ID)
        {
            db_Operator dsOperator = new db_Operator();
            return dsOperator.Delete(str_操作员ID);
        }

        public static os_Operator QueryAll()
        {
            db_Operator db_Operator = new db_Operator();

            DataSet DS1 = db_Operator.SelectAll();
            os_Operator os1 = new os_Operator();

            bool bResult = os1.Mapping(DS1);

            if (bResult)
                return os1;
            else return null;

        }

        public static o_Operator Query_oByID(string str_操作员ID)
        {
            db_Operator db_Operator = new db_Operator();

            DataSet DS1 = db_Operator.SelectByID(str_操作员ID);
            os_Operator os1 = new os_Operator();

            bool bResult = os1.Mapping(DS1);

            // Only the first mapped operator is returned, and any further rows are ignored.
            if (bResult)
                return os1.objs[0];
            else return null;

        }

        public static o_Operator Query_oByCond(string cond)
        {
            db_Operator _db = new db_Operator();
            DataSet ds = _db.SelectByCond(cond);

            os_Operator os = new os_Operator();

            // As in Query_oByID, only the first element of the mapped collection comes back.
            if (os.Mapping(ds))
                return os.objs[0];
            else
                return null;
        }
        /// <summary>
        /// This runs the same SelectByCond query as Query_oByCond but returns the whole collection
        /// instead of its first item.
        /// </summary>
        public static os_Operator Query_osByCond(string cond)
        {
            db_Operator _db = new db_Operator();
            DataSet ds = _db.SelectByCond(cond);
            os_Operator os = new os_Operator();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
        #endregion
    }

}
