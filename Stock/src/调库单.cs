using System;
using System.Collections.Generic;
using Frame;
using Parameters;
using Parameters.KuCun;

namespace Stock
{
    /// <summary>
    /// 调库单(调库票 piao_To + 调库帐 Soldalix_To)的保存; 审核、删除由 Parameters.KuCun.调库管理 做
    /// (审核: 各帐按批次与帐供应商从 从仓库 出库存, 进 到仓库). 返回 "" 为成功, 否则为错误信息.
    /// </summary>
    internal static class 调库单
    {
        /// <summary>调库管理.DelToLib_PiaoSoldalix 只删这个状态的票</summary>
        public const string 票状态_未审核 = "未审核";
        /// <summary>只做了 调库(已出从仓库), 等调拨进到仓库</summary>
        public const string 票状态_待查帐 = "待查帐";
        public const string 票状态_审核 = "审核";
        /// <summary>调库管理.AuditingPiaoTo 的方式: 含 调库 时出从仓库, 含 调拨 时进到仓库</summary>
        public const string 调库方式_调库 = g_常量.str_调库方式_调库;
        public const string 调库方式_调拨 = "调拨";

        public static string GetNewNo()
        {
            return Biz_Common.SelectMaxNum("票_调库", Biz_Common.CurrentDate());
        }

        /// <summary>
        /// 保存票和全部帐(帐先删后写, 序号按顺序), 票状态为未审核. 新票时写回 oPiaoTo.调库票ID.
        /// 调库金额 = Σ 数量 × 进价, 品种数 = 帐数 (db_Piao_To.Check_票帐数据一致性 审核时对这两个数).
        /// </summary>
        public static string Save(o_Piao_To oPiaoTo, List<o_Soldalix_To> lst_帐)
        {
            if (oPiaoTo.票状态 == 票状态_审核 || oPiaoTo.票状态 == 票状态_待查帐)
            {
                return "该单据已审核,不能修改!";
            }
            if (oPiaoTo.从仓库ID < 1 || oPiaoTo.到仓库ID < 1)
            {
                return "请选择从仓库和到仓库!";
            }
            if (oPiaoTo.从仓库ID == oPiaoTo.到仓库ID)
            {
                return "从仓库和到仓库不能相同!";
            }
            oPiaoTo.调库金额 = 0;
            foreach (o_Soldalix_To o in lst_帐)
            {
                oPiaoTo.调库金额 += o.数量 * o.进价;
            }
            oPiaoTo.品种数 = lst_帐.Count;
            oPiaoTo.票状态 = 票状态_未审核;
            oPiaoTo.时间 = DateTime.Now;
            oPiaoTo.操作员 = global_Set.sNowOperatorName;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            int int_原调库票ID = oPiaoTo.调库票ID;
            db.BeginTransaction();
            try
            {
                if (oPiaoTo.调库票ID < 1)
                {
                    int int_ID = 0;
                    if (!biz_Piao_To.Add(oPiaoTo, ref int_ID))
                    {
                        throw new Exception("保存调库票出错!");
                    }
                    oPiaoTo.调库票ID = int_ID;
                }
                else if (!biz_Piao_To.Modify(oPiaoTo))
                {
                    throw new Exception("保存调库票出错!");
                }
                biz_Soldalix_To.DeleteByPiao(oPiaoTo.调库票ID.ToString());
                int int_序号 = 1;
                foreach (o_Soldalix_To o in lst_帐)
                {
                    o.调库票ID = oPiaoTo.调库票ID;
                    o.序号 = int_序号++;
                    o.时间 = oPiaoTo.时间;
                    o.金额 = Math.Round(o.数量 * o.进价, 2);
                    int int_帐ID = 0;
                    if (!biz_Soldalix_To.Add(o, ref int_帐ID))
                    {
                        throw new Exception("保存调库帐出错!");
                    }
                    o.调库帐ID = int_帐ID;
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                // A new slip's ID is rolled back too; kept, the next save would modify a slip that is not there.
                oPiaoTo.调库票ID = int_原调库票ID;
                return ex.Message;
            }
        }

        /// <summary>
        /// 审核: 未审核的票一次调完(出从仓库并进到仓库, 票状态 审核); 待查帐的票只调拨进到仓库.
        /// 从仓库该批次库存不够时不审核.
        /// </summary>
        public static string Auditing(int int_调库票ID)
        {
            o_Piao_To oPiaoTo = biz_Piao_To.Query_oByID(int_调库票ID.ToString());
            string s调库方式 = oPiaoTo != null && oPiaoTo.票状态 == 票状态_待查帐 ? 调库方式_调拨 : 调库方式_调库 + 调库方式_调拨;
            return 调库管理.AuditingPiaoTo(int_调库票ID.ToString(), s调库方式);
        }
    }
}
