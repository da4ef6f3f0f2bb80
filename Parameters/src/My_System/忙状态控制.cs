/*
 * Records and queries per-machine busy rows in f_bs_busystate, so a workstation can mark which
 * ticket (打开票ID) it has open for a function and others can check whether that ticket is already
 * open. Setting a mark looks up the row for this function and this machine's ComputerNum, then
 * inserts a new row or overwrites its ticket ID. Cancelling writes ticket ID 0 rather than
 * deleting the row. Testing finds a row by function and ticket ID and reports busy when that row's
 * ID is positive, optionally returning the owning machine number. Ticket functions and
 * receipt/payment functions follow the same scheme through separate enums.
 */
using System;

namespace Parameters.My_System
{
    public static class 忙状态控制
    {
        /// <summary>
        /// 清空所有忙状态
        /// </summary>
        public static bool ClearAll_忙状态()
        {
            // In Access database mode no busy rows are kept, and clearing reports success.
            if (true == Frame.global_Set.isAccessDatabase) return true;

            db_BusyState state = new db_BusyState();
            return state.Clear_AllBusyPiao();
        }


        /// <summary>
        /// 票忙状态设置
        /// </summary>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID) {
            if (true == Frame.global_Set.isAccessDatabase) return true;

            // 全部 cannot be set as a single row's function, so the call fails without writing.
            if (BusyState_功能.全部 == busyState_功能) return false;

            o_BusyState o忙状态 = null;
            try {
                string s_sql = "select * from f_bs_busystate where 功能='" + busyState_功能.ToString() + "' and 本机号=" + Frame.global_Set.ComputerNum;
                o忙状态 = return_准确的忙状态_直接抛出异常(s_sql);
            } catch (Exception ex) {
                // A failed lookup returns false, so no row is added or modified.
                return false;
            }
            // When there is no row for this function and machine, one is inserted; otherwise the
            // existing row's ticket ID is replaced.
            if (o忙状态 == null) {
                o忙状态 = new o_BusyState();
                o忙状态.功能 = busyState_功能.ToString();
                o忙状态.本机号 = Frame.global_Set.ComputerNum;
                o忙状态.打开票ID = PiaoID;
                return biz_BusyState.Add(o忙状态);
            } else {
                o忙状态.打开票ID = PiaoID;
                return biz_BusyState.Modify(o忙状态);
            }
        }


        /// <summary>
        /// 票忙状态清除
        /// </summary>
        public static bool CancelBusy_票(BusyState_功能 busyState_功能) {
            if (true == Frame.global_Set.isAccessDatabase) return true;

            if (BusyState_功能.全部 == busyState_功能) return false;
            // The row stays in the table with ticket ID 0, which the test methods treat as not
            // busy.
            return SetBusy_票(busyState_功能, 0);
        }


        /// <summary>
        /// 票忙状态测试
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID) {
            int int_本机号 = 0;
            return TestBusy_票(busyState_功能, PiaoID, ref int_本机号);
        }


        /// <summary>
        /// 票忙状态测试
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID, ref int int_本机号) {
            // 全部 is reported busy at once, even in Access mode.
            if (BusyState_功能.全部 == busyState_功能) return true;

            // Reset first so callers read 0 whenever the result is false.
            int_本机号 = 0;
            if (true == Frame.global_Set.isAccessDatabase) return false;
            if (PiaoID <= 0) return false;

            o_BusyState o忙状态 = null;
            try {
                string s_sql = "select * from f_bs_busystate where 功能='" + busyState_功能.ToString() + "' and 打开票ID=" + PiaoID;
                o忙状态 = return_准确的忙状态_直接抛出异常(s_sql);
            } catch (Exception ex) {
                // A query error is reported as busy.
                return true;
            }
            if (o忙状态 == null)
                return false;

            // On busy, the owning machine number is passed back through the ref parameter.
            if (o忙状态.打开票ID > 0) {
                int_本机号 = o忙状态.本机号;
                return true;
            }
            return false;
        }


        /// <summary>
        /// 得到准确的忙状态，如果有异常则直接抛出
        /// </summary>
        private static o_BusyState return_准确的忙状态_直接抛出异常(object sql) {
            // Errors from the query propagate to the caller's catch block.
            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw((string)sql);
            os_BusyState os = new os_BusyState();
            bool mr = os.Mapping(ds);

            // When several rows match, only the first mapped row is used.
            if (true == mr)
                return os.objs[0];

            return null;
        }


        #region 收付款忙状态控制
        public static bool Set_Busy_收付款(BusyState_收付款 busyState_功能, int PiaoID) {
            if (true == Frame.global_Set.isAccessDatabase) return true;

            if (BusyState_收付款.全部 == busyState_功能) return false;

            // The lookup here goes through biz_BusyState by machine number and function name, with
            // no local exception handling.
            o_BusyState o忙状态 = biz_BusyState.Query_oByID(Frame.global_Set.ComputerNum.ToString(), busyState_功能.ToString());
            if (o忙状态 == null) {
                o忙状态 = new o_BusyState();
                o忙状态.功能 = busyState_功能.ToString();
                o忙状态.本机号 = Frame.global_Set.ComputerNum;
                o忙状态.打开票ID = PiaoID;
                return biz_BusyState.Add(o忙状态);
            } else {
                o忙状态.打开票ID = PiaoID;
                return biz_BusyState.Modify(o忙状态);
            }
        }


        public static bool CancelBusy_收付款(BusyState_收付款 busyState_功能) {
            if (true == Frame.global_Set.isAccessDatabase) return true;

            if (BusyState_收付款.全部 == busyState_功能) return false;
            // Cancelling is setting ticket ID 0, as for tickets.
            return Set_Busy_收付款(busyState_功能, 0);
        }


        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID) {
            int int_本机号 = 0;
            return TestBusy_收付款(busyState_功能, PiaoID, ref int_本机号);
        }


        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID, ref int int_本机号) {
            if (BusyState_收付款.全部 == busyState_功能) return true;

            int_本机号 = 0;
            if (true == Frame.global_Set.isAccessDatabase) return false;
            if (PiaoID <= 0) return false;

            string sql = "select * from f_bs_busystate where 功能='" + busyState_功能.ToString() + "' and 打开票ID=" + PiaoID;
            // Unlike the ticket test, no catch here, so any error handling rests with
            // Query_oByCond.
            o_BusyState o忙状态 = biz_BusyState.Query_oByCond(sql);
            if (o忙状态 != null) {
                if (o忙状态.打开票ID > 0) {
                    int_本机号 = o忙状态.本机号;
                    return true;
                }
            }

            return false;
        }
        #endregion

    }
}
