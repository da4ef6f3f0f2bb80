using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 交班记录表(船厂现场管理版)对象的Business层.(ChangeGroup)
    /// </summary>
    public class biz_ChangeGroup
    {
        /// <summary>
        /// All members are static, so the instance holds no state.
        /// </summary>
        public biz_ChangeGroup()
        {}
 
        /// <summary>
        /// 交班记录表(船厂现场管理版)的Add方法 <p></p>
        /// 插入交班记录表(船厂现场管理版)对象.<p></p>
        /// </summary>
        public static bool Add(o_ChangeGroup obj1)
        {
             // 实例化 Database 对象
             db_ChangeGroup db1 = new db_ChangeGroup();

             // 执行 Add.
             return db1.Insert(obj1);

        }

        /// <summary>
        /// 交班记录表(船厂现场管理版)的Add方法 <p></p>
        /// 插入交班记录表(船厂现场管理版)对象.<p></p>
        /// </summary>
        public static bool Add(o_ChangeGroup obj1, ref int autoID)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 Add.
            bool bl_Return;
            // autoID receives the ID of the inserted row through the ref parameter.
            bl_Return = db1.Insert(obj1, ref autoID);
            
            return bl_Return;
        }
  
        /// <summary>
        /// 交班记录表(船厂现场管理版)的Modify方法 <p></p>
        /// 修改交班记录表(船厂现场管理版)对象.<p></p>
        /// </summary>
        public static bool Modify(o_ChangeGroup obj1)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 Update.
            return db1.Update(obj1);
        }
		
        /// <summary>
        /// 交班记录表(船厂现场管理版)的Modify方法 <p></p>
        /// 修改交班记录表(船厂现场管理版)对象.<p></p>
        /// </summary>
        public static bool Modify(o_ChangeGroup obj1, string fieldList)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 Update.
            return db1.Update(obj1, fieldList);
        }

        /// <summary
        /// 交班记录表(船厂现场管理版)的Delete方法 <p></p>
        /// 删除交班记录表(船厂现场管理版)对象.<p></p>
        /// </summary>
        public static bool Delete(string str_班组ID)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 Delete.
            return db1.Delete(str_班组ID);

        }

        /// <summary
        /// 交班记录表(船厂现场管理版)的Query_All方法 <p></p>
        /// 返回交班记录表(船厂现场管理版)所有记录, 以 交班记录表(船厂现场管理版)对象数组(os_ChangeGroup) 传递.<p></p>
        /// </summary>
        public static os_ChangeGroup QueryAll()
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 SELECT. 
            System.Data.DataSet ds1 = db1.SelectAll();
            
            // Mapping
            os_ChangeGroup objs1 = new os_ChangeGroup();
            // A failed mapping returns null rather than an empty collection, so callers must check
            // for null.
            if (!objs1.Mapping(ds1))
            {
                return null;
            }

            return objs1;
   
        }

        /// <summary
        /// 交班记录表(船厂现场管理版)的Query_oByID方法 <p></p>
        /// 根据交班记录表(船厂现场管理版)的ID返回一个 交班记录表(船厂现场管理版)对象(o_ChangeGroup).<p></p>
        /// </summary>
        public static o_ChangeGroup Query_oByID(string str_班组ID)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 SELECT. 
            System.Data.DataSet ds1 = db1.SelectByID(str_班组ID);
            
            // Mapping
            os_ChangeGroup objs1 = new os_ChangeGroup();
            // When mapping succeeds, only the first mapped object is returned and any further rows
            // are ignored.
            if (!objs1.Mapping(ds1))
            {
                return null;
            }

            // 返回 交班记录表(船厂现场管理版) 对象.
            return objs1.objs[0];
        }
 
        /// <summary
        /// 交班记录表(船厂现场管理版)的Query_oByCond方法 <p></p>
        /// 根据交班记录表(船厂现场管理版)的条件返回一个 交班记录表(船厂现场管理版)对象(o_ChangeGroup).<p></p>
        /// </summary>
        public static o_ChangeGroup Query_oByCond(string cond)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 SELECT. 
            System.Data.DataSet ds1 = db1.SelectByCond(cond);
            
            // Mapping
            os_ChangeGroup objs1 = new os_ChangeGroup();
            // As with Query_oByID, only the first object of the matching rows is returned.
            if (!objs1.Mapping(ds1))
            {
                return null;
            }

            // 返回 交班记录表(船厂现场管理版) 对象.
            return objs1.objs[0];
        }

        /// <summary
        /// 交班记录表(船厂现场管理版)的Query_osByCond方法 <p></p>
        /// 根据交班记录表(船厂现场管理版)的条件返回 交班记录表(船厂现场管理版)对象数组(os_ChangeGroup) 对象.<p></p>
        /// </summary>
        public static os_ChangeGroup Query_osByCond(string cond)
        {
            // 实例化 Database 对象
            db_ChangeGroup db1 = new db_ChangeGroup();

            // 执行 SELECT. 
            System.Data.DataSet ds1 = db1.SelectByCond(cond);
            
            // Mapping
            os_ChangeGroup objs1 = new os_ChangeGroup();
            // Unlike Query_oByCond, this returns the whole collection of matching objects.
            if (!objs1.Mapping(ds1))
            {
                return null;
            }

            // 返回 交班记录表(船厂现场管理版) 对象数组.
            return objs1;
        }
   
		
        /// <summary>
        /// 交班记录表(船厂现场管理版)的交班方法 <p></p>
        /// 交班记录表(船厂现场管理版)的交班.<p></p>
        /// </summary>
        public static string EndWork(string strOperatorName, decimal decEndWorkAmount,
            string strRemarks,decimal deci_收款金额)
        {

            //创建交班实体
            db_ChangeGroup db_CG = new db_ChangeGroup();
            // db_CG is used only for the verification call; Add creates its own database object.
            o_ChangeGroup o_CG = new o_ChangeGroup();
       

                //设置交班记录表相应字段的值
            o_CG.接班操作员 = strOperatorName;
            // The operator handing over comes from the global current operator, while the
            // receiving operator is the strOperatorName argument.
            o_CG.交班操作员 = Frame.global_Set.sNowOperatorName;
            o_CG.交班金额 = decEndWorkAmount;
            // The handover time is the local clock at the moment of the call.
            o_CG.交班时间 = System.DateTime.Now;
            // Stays 0 unless Add succeeds and writes the new ID back.
            int i_班组ID = 0;
            o_CG.备注 = strRemarks;
            o_CG.收款金额 = deci_收款金额;

            //交班日志的添加
            if (!Add(o_CG, ref i_班组ID))
            {
                // Returning here means ExecSetChangeGroup never runs unless a record has been
                // inserted.
                return ("交班失败!");
            }
            // Add fills i_班组ID through ref only when the insert succeeds, so the ID must be copied
            // here, before ExecSetChangeGroup reads o_CG.班组ID.
            o_CG.班组ID = i_班组ID;

            //进行数据库验证交班
            if (db_CG.ExecSetChangeGroup(o_CG.班组ID))
            {
                // Success returns an empty message; both failure paths return display text, so
                // callers test for an empty result.
                return "";
            }
            else
            {
                // The record written by Add already exists at this point; only the
                // ExecSetChangeGroup step failed.
                return ("交班失败");
            }

        }
    }
}
