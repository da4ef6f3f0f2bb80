/*
 * Runs the shift handover inside one database transaction. biz_ChangeGroup.EndWork reports failure
 * as a non-empty message, which is rethrown so the shared transaction rolls back. The method
 * returns "" on success and the error message otherwise.
 */
using System;
using System.Windows.Forms;
using System.Web;
using Frame;
using Frame.Database;

namespace Parameters.CaiWu
{
    public static class 交接班
    {
        /// <summary>
        /// 交班
        /// </summary>
        public static string EndWork(string strOperatorName, decimal decEndWorkAmount, string strRemarks,decimal deci_收款金额)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                string str确认交班 = "";
                str确认交班 = biz_ChangeGroup.EndWork(strOperatorName, decEndWorkAmount, strRemarks, deci_收款金额);
                // The message is trimmed first, so a result of only whitespace still counts as
                // success and is committed.
                if (str确认交班.Trim() != "")
                {
                    throw new Exception(str确认交班);
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
