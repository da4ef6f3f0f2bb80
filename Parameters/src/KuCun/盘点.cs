/*
 * Manages stocktake records on the shared base_db.dbFunction transaction: each public method
 * begins a transaction, runs its biz_ and SQL steps, then commits and returns "", or rolls back
 * and returns the exception message. A stocktake batch (盘点批) owns its detail rows, so the creating
 * methods save the batch first to get its ID before adding details, and the deletions remove
 * details before the batch. Batch details can be filled from 库_存储批 stock rows by generated
 * INSERT…SELECT statements. The audit method turns the overflow and loss lists into inbound
 * tickets and audits each through 采购入库.Auditing_报损报溢.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using Frame;
using Frame.Database;

namespace Parameters.KuCun
{
    public static class 盘点
    {
        #region 盘点
        /// <summary>
        /// 根据盘点ID删除，用于清除错误的库存盘点表单
        /// </summary>
        public static string DelCheckLibRecord(string oPanDianID)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The record is loaded first so the deletes below use its stored 盘点ID, and a
                // missing record aborts before anything is deleted.
                o_PanDian oReceDet = biz_PanDian.Query_oByID(oPanDianID);

                if (oReceDet == null)
                {
                    throw new Exception("盘单ID错误:" + oPanDianID);
                }
                // Details and batches keyed to the stocktake are removed before the stocktake row
                // itself. Any delete that returns false throws, which rolls back the deletes
                // already done.
                if (!biz_PanDianDetail.DeleteByCond(("盘点ID=" + oReceDet.盘点ID)))
                {
                    throw new Exception("删除盘点明细失败");
                }
                if (!biz_PanDianPi.DeleteByCond(("盘点ID=" + oReceDet.盘点ID)))
                {
                    throw new Exception("删除盘点批失败");
                }
                if (!biz_PanDian.Delete(oPanDianID))
                {
                    throw new Exception("删除盘点详细失败:ID" + oReceDet.盘点ID + "");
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

        /// <summary>
        ///保存盘点
        /// </summary>
        public static string SavePanDian_Pi(o_PanDianPi oPanDianPi, List<o_PanDianDetail> osPanDianDetail, string SaveState, Frm_进度条 _frm_进度条)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // SaveState chooses the batch action: "增加" inserts the batch, "修改" updates it, and
                // any other value leaves the batch row untouched and only processes the details.
                if (SaveState == "增加")
                {
                    int intID = 0;
                    if (!biz_PanDianPi.Add(oPanDianPi, ref intID))
                    {
                        throw new Exception("保存盘点批失败");
                    }
                    oPanDianPi.盘点批ID = intID;//明细要记新盘点批的ID
                }

                if (SaveState == "修改" && !biz_PanDianPi.Modify(oPanDianPi))
                {
                    throw new Exception("修改盘点批失败");
                }
                // A null detail list saves only the batch.
                if (osPanDianDetail != null)
                {
                    int index = 0;
                    foreach (o_PanDianDetail oPanDianDetail in osPanDianDetail)
                    {
                        index++;
                        // Progress is reported as (total, current), so the third of 40 details
                        // calls AddValue(40, 3). A null form skips reporting.
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(osPanDianDetail.Count, index);
                        }
                        // A detail with an ID below 1 is new, so it is linked to the batch ID,
                        // which for an added batch is the one Add just returned.
                        if (oPanDianDetail.盘点明细ID < 1)//增加
                        {
                            oPanDianDetail.盘点批ID = oPanDianPi.盘点批ID;
                            if (!biz_PanDianDetail.Add(oPanDianDetail))
                            {
                                throw new Exception("保存盘点明细失败");
                            }

                        }
                        else
                        {
                            // An existing detail flagged 是否清空 is deleted by raw SQL instead of
                            // being updated; otherwise it is modified in place.
                            if (oPanDianDetail.是否清空)//按条件清空
                            {
                                string strSql = "Delete from 库_盘点 where 盘点明细ID=" + oPanDianDetail.盘点明细ID;
                                if (!base_db.dbFunction.ExecuteSQL(strSql))
                                {
                                    throw new Exception("清除盘点明细失败");
                                }
                            }
                            else
                            {
                                if (!biz_PanDianDetail.Modify(oPanDianDetail))
                                {
                                    throw new Exception("修改盘点明细失败");
                                }
                            }
                        }

                    }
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
        /// <summary>
        /// 新增简易盘点批
        /// </summary>
        public static string New_简易盘点批(o_PanDianPi oPanDianPi, int 区分供应商, int 区分批号)
        {
            //创建盘点批，并填充库存

            base_db.dbFunction.BeginTransaction();
            try
            {
                #region

                // A batch ID below 1 means the batch is not stored yet, so it is inserted and the
                // returned ID is written back; otherwise the existing batch is updated. The ID
                // must be set before the SQL below uses it.
                if (oPanDianPi.盘点批ID < 1)
                {
                    int intID = 0;
                    if (!biz_PanDianPi.Add(oPanDianPi, ref intID))
                    {
                        throw new Exception("保存盘点批失败");
                    }
                    oPanDianPi.盘点批ID = intID;
                }
                else
                {
                    if (!biz_PanDianPi.Modify(oPanDianPi))
                    {
                        throw new Exception("修改盘点批失败");
                    }
                }

                #endregion


                //根据条件，生成盘点明细
                string strExcSP =
                @"
                INSERT INTO [库_盘点]([盘点批ID],[商品ID],[批号],[数量],[成本价],[供应商ID])
                SELECT {盘点批ID},s_c.商品ID{批号},convert(numeric(22,6),s_c.库存数),s_c.成本价,s_c.供应商ID FROM [库_存储批] AS  s_c 
                left join [商品_商品] as sys_P on sys_P.商品ID=s_c.商品ID
                left join 基础_往来 as s_s on s_c.供应商ID=s_s.往来ID
                WHERE 1=1 {供应商条件} and s_c.仓库ID={仓库ID}
                ORDER BY sys_P.商品编码{批号排序}";
                // Placeholders are filled by text replacement. With 区分供应商 = 1 the left-joined
                // supplier must match, which drops stock rows that have no matching 基础_往来 entry.
                // With 区分批号 = 1 the batch number is copied and used in the ordering; otherwise an
                // empty batch number is inserted. For example, 仓库ID 5 and 盘点批ID 12 with 区分批号 0
                // give "SELECT 12,s_c.商品ID,'' ... and s_c.仓库ID=5".
                strExcSP = strExcSP.Replace("{供应商条件}", 区分供应商 == 1 ? " and s_c.供应商ID=s_s.往来ID " : "");
                strExcSP = strExcSP.Replace("{批号}", 区分批号 == 1 ? ",s_c.批号" : ",''");
                strExcSP = strExcSP.Replace("{批号排序}", 区分批号 == 1 ? ",s_c.批号" : "");
                strExcSP = strExcSP.Replace("{仓库ID}", oPanDianPi.仓库ID.ToString());
                strExcSP = strExcSP.Replace("{盘点批ID}", oPanDianPi.盘点批ID.ToString());

                // A false result from ExecuteSQL is turned into an exception, so the batch insert
                // above is rolled back as well.
                if (!base_db.dbFunction.ExecuteSQL(strExcSP))
                {
                    throw new Exception("操作存库数据出错");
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
        /// <summary>
        /// 新建分批盘点
        /// </summary>
        public static string New_分批盘点(o_PanDianPi oPanDianPi, string cond)
        {
            //创建盘点批，并填充库存

            base_db.dbFunction.BeginTransaction();
            try
            {
                #region  保存盘点批

                // This is the same batch save as in New_简易盘点批: insert when the ID is below 1,
                // otherwise update.
                if (oPanDianPi.盘点批ID < 1)
                {
                    int intID = 0;
                    if (!biz_PanDianPi.Add(oPanDianPi, ref intID))
                    {
                        throw new Exception("保存盘点批失败");
                    }
                    oPanDianPi.盘点批ID = intID;
                }
                else
                {
                    if (!biz_PanDianPi.Modify(oPanDianPi))
                    {
                        throw new Exception("修改盘点批失败");
                    }
                }

                #endregion


                //根据条件，生成盘点明细
                string strExcSP =
                @"
                --INSERT INTO [库_盘点]([盘点批ID],[商品ID],[批号],[数量],[成本价],[供应商ID])
                --
             INSERT INTO [库_盘点](
			[盘点批ID],[商品ID],[商品规格ID],[批号],
            [数量],[成本价],[金额],[批发价],[批发金额],[批发差价],[零售价],[零售金额],[零售差价],
          [会员价],[会员金额],[会员差价],[特价],[特价金额],[特价差价],[实制价],[实制成本价],[标签价],[VIP价],[VIP金额],[VIP差价],
		 [实制金额],[实制差价],[标签金额],[标签差价],
		 [保质天数],[供应商ID],
						[仓库ID],[生产日期],[失效日期],
		 [分类ID],[品牌ID],[商品编码],[商品名称],
		 [备注],[SPEC核心code],[配送备注])
		   SELECT  {盘点批ID},s_c.商品ID,g_p.商品ID,s_c.批号,
convert(numeric(22,6),s_c.库存数),g_p.<1>,convert(numeric(22,4),g_p.<1>*s_c.库存数),
g_p.批发价,convert(numeric(22,4),s_c.库存数*g_p.批发价),convert(numeric(22,4),s_c.库存数*(g_p.分店批发调价-g_p.<1>)),
g_p.零售价,convert(numeric(22,4),s_c.库存数*g_p.零售价),convert(numeric(22,4),s_c.库存数*(g_p.分店零售调价-g_p.<1>)),
g_p.会员价,convert(numeric(22,4),s_c.库存数*g_p.会员价),convert(numeric(22,4),s_c.库存数*((g_p.分店会员调价)-g_p.<1>)),
g_p.特价,convert(numeric(22,4),s_c.库存数*g_p.特价),convert(numeric(22,4),s_c.库存数*((g_p.分店特价调价)-g_p.<1>)),
g_p.实制成本价,g_p.实制成本价,g_p.标签价,g_p.VIP价,convert(numeric(22,4),s_c.库存数*g_p.VIP价),convert(numeric(22,4),s_c.库存数*(g_p.分店VIP调价-g_p.<1>)),
convert(numeric(22,4),g_p.实制成本价*s_c.库存数),convert(numeric(22,4),(s_c.库存数*(g_p.实制成本价-g_p.<1>))),s_c.库存数*g_p.标签价,s_c.库存数*(g_p.标签价-g_p.<1>),
0,s_c.供应商ID,
						s_c.仓库ID,s_c.生产日期,s_c.失效日期,
		g_p.分类ID,g_p.品牌ID,g_p.商品编码,g_p.商品名称,
		'',g_p.SPEC核心code,g_p.配送备注
						 FROM [库_存储批] AS  s_c 
                left join vi_商品_商品 as g_p on s_c.商品ID=g_p.商品ID
                left join 基础_往来 as s_s on s_c.供应商ID=s_s.往来ID
                WHERE 1=1 {供应商条件}
                {cond}";
                // Supplier matching follows the global setting Is_启用库存区分供应商 rather than a
                // parameter. cond is appended verbatim after the WHERE clause, so it must be SQL
                // that can follow it, such as "and s_c.仓库ID=3". There is no warehouse filter here,
                // so cond decides which stock rows are copied.
                strExcSP = strExcSP.Replace("{供应商条件}", Frame.global_Set.Is_启用库存区分供应商 ? " and s_c.供应商ID=s_s.往来ID " : "");
                strExcSP = strExcSP.Replace("{cond}", cond);
                // The batch ID is substituted last. Each row copies the stock quantity at 6
                // decimals and derives amount columns as quantity times a price rounded to 4
                // decimals, so quantity 3 at 批发价 2.5 gives 批发金额 7.5000.
                strExcSP = strExcSP.Replace("{盘点批ID}", oPanDianPi.盘点批ID.ToString());

                if (!base_db.dbFunction.ExecuteSQL(strExcSP))
                {
                    throw new Exception("操作存库数据出错");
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
        /// <summary>
        /// 简易盘点
        /// </summary>
        public static string SavePanDian_简易盘点(o_PanDianPi oPanDianPi, List<o_PanDianDetail> osPanDianDetail)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {

                // Unlike SavePanDian_Pi, this method neither saves the batch nor handles 是否清空. The
                // batch must already be stored, because new details take its 盘点批ID as it stands. A
                // null list commits an empty transaction.
                if (osPanDianDetail != null)
                {
                    foreach (o_PanDianDetail oPanDianDetail in osPanDianDetail)
                    {
                        if (oPanDianDetail.盘点明细ID < 1)//增加
                        {
                            oPanDianDetail.盘点批ID = oPanDianPi.盘点批ID;
                            if (!biz_PanDianDetail.Add(oPanDianDetail))
                            {
                                throw new Exception("保存盘点明细失败");
                            }

                        }
                        else
                        {

                            if (!biz_PanDianDetail.Modify(oPanDianDetail))
                            {
                                throw new Exception("修改盘点明细失败");
                            }
                        }

                    }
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
        /// <summary>
        /// 根据盘点批ID删除，用于清除错误的库存盘点表单
        /// </summary>
        /// <param name="oPanDianPi"></param>
        public static string DelCheckLibPi(o_PanDianPi oPanDianPi)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The null check runs inside the try block, so it rolls back the opened
                // transaction and returns the message instead of throwing.
                if (oPanDianPi == null)
                {
                    throw new Exception("盘点批不存在");
                }
                // Details are removed before the batch row, matching the ownership of details by
                // their batch.
                if (!biz_PanDianDetail.DeleteByCond(("盘点批ID=" + oPanDianPi.盘点批ID)))
                {
                    throw new Exception("删除盘点明细失败");
                }

                if (!biz_PanDianPi.Delete(oPanDianPi.盘点批ID.ToString()))
                {
                    throw new Exception("删除盘点明细失败:盘点ID=" + oPanDianPi.盘点ID + "");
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
        #endregion

        /// <summary>
        /// 按盘点的方式：盘点审核
        /// </summary>
        public static string PanDian_SaveAndAuditing(o_Piao_In oPiaoInPA, List<o_Soldalix_In> lst_SoldalixInP, o_Piao_In oPiaoInN, List<o_Soldalix_In> lst_SoldalixInN, Frm_进度条 _frm_进度条)
        {
            // The overflow ticket is added through the object returned by MyCollect.Copy, and its
            // new 入库票ID is written to that object. The loss ticket oPiaoInN is used as passed in.
            o_Piao_In oPiaoIn = MyCollect.Copy<o_Piao_In>(oPiaoInPA);
            int index = 0;
            // Progress counts both lists together, so loss rows continue from where overflow rows
            // stopped: with 3 overflow and 2 loss rows, the last call is AddValue(5, 5). Both
            // lists must be non-null, because Count is read before the transaction starts.
            int all = lst_SoldalixInP.Count + lst_SoldalixInN.Count;

            base_db.dbFunction.BeginTransaction();
            try
            {
                // Each non-empty list becomes its own ticket: the ticket is added to get its ID,
                // each row is tied to that ID and added, and then the ticket is audited. An empty
                // list creates no ticket.
                if (lst_SoldalixInP.Count > 0)//报溢
                {


                    int intPiaoID = 0;
                    //添加票
                    if (!biz_Piao_In.Add(oPiaoIn, ref intPiaoID))
                    {
                        throw new Exception("添加" + oPiaoIn.入库方式 + "-票时失败!");
                    }
                    oPiaoIn.入库票ID = intPiaoID;
                    //添加张

                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInP)
                    {
                        index++;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(all, index);
                        }
                        oSoldalix_In.入库票ID = oPiaoIn.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("添加" + oPiaoIn.入库方式 + "-张时失败!");
                        }

                    }
                    //审核
                    string strAuditing = "";
                    // Auditing returns "" on success; any other text aborts and rolls back every
                    // ticket and row added so far.
                    strAuditing = Parameters.CaiGou.采购入库.Auditing_报损报溢(oPiaoIn, _frm_进度条);
                    if (strAuditing != "")
                    {
                        throw new Exception("出入库审核时失败!" + strAuditing);
                    }
                }
                if (lst_SoldalixInN.Count > 0)//报损
                {
                    int intPiaoID = 0;
                    //添加票
                    oPiaoInN.票号 = Biz_Common.SelectMaxNum("票_入库", Biz_Common.CurrentDate());
                    if (!biz_Piao_In.Add(oPiaoInN, ref intPiaoID))
                    {
                        throw new Exception("添加" + oPiaoInN.入库方式 + "-票时失败!");
                    }
                    oPiaoInN.入库票ID = intPiaoID;
                    //添加张

                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInN)
                    {
                        index++;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(all, index);
                        }
                        oSoldalix_In.入库票ID = oPiaoInN.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("添加" + oPiaoInN.入库方式 + "-张时失败!");
                        }

                    }
                    //审核
                    string strAuditing = "";
                    strAuditing = Parameters.CaiGou.采购入库.Auditing_报损报溢(oPiaoInN, _frm_进度条);
                    if (strAuditing != "")
                    {
                        throw new Exception("出入库审核时失败!" + strAuditing);
                    }
                }


                // The commit comes only after both tickets are audited, so overflow and loss are
                // stored together or not at all.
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
