/*
 * Reads and writes the goods table zyh_商品资料 and builds the stock, purchase and sales reports that
 * rest on it. Most methods assemble SQL text and pass it to dbFunction; the later report methods
 * pass it to ParamSql with values bound to @p0, @p1 and so on. Insert and Update add columns one
 * by one through a SqlBuilder, while most queries splice a caller's condition fragment straight
 * into a fixed template, so each cond must carry its own where, and or order by as that template
 * expects. The report section shares two ledger subqueries, str_商品进销 and str_进销存流水, which union
 * inbound, sales and transfer rows into one column layout for the grouped queries to sum. A static
 * category condition, set through Db设置分类条件 and shared by all instances, is read by Db查询_商品分类进销存统计,
 * so it has to be set before that query runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 应用程序数据库类 : 商品资料的操作处理类
    /// </summary>
    public class db_Goods : Frame.Database.base_db
    {
        #region ================  构造函数 =================

        /// <summary>
        /// Registers the goods table name with the base class. The SqlBuilder-based methods below
        /// name zyh_商品资料 themselves, so changing one name does not change the other.
        /// </summary>
        public db_Goods()
        {
            base.SetTableName(base._strTableName_Goods);
        }

        #endregion


        #region 插入数据 商品资料

        /// <summary>
        /// 插入数据 商品资料 : 插入数据库表对应的业务类obj1
        /// </summary>
        public bool Insert(o_Goods obj1)
        {
            // Adds 29 columns from obj1 and leaves out 商品ID and 已删除, which this statement
            // therefore does not set. The same column list is repeated in GetSQL_Insert, the
            // autoID overload, Update and GetSQL_Update, and a column change has to be made in all
            // five places together.
            SqlBuilder MyBuilder = null;

            //SetTableName的话，可根据分类动态SQL对不同的数据库进行处理

            MyBuilder = new SqlBuilder();
            MyBuilder.SetTableName("zyh_商品资料");

            MyBuilder.AddField("分类1ID", obj1.分类1ID);
            MyBuilder.AddField("分类2ID", obj1.分类2ID);
            MyBuilder.AddField("拼音码", obj1.拼音码);
            MyBuilder.AddField("条码", obj1.条码);
            MyBuilder.AddField("品名", obj1.品名);
            MyBuilder.AddField("规格", obj1.规格);
            MyBuilder.AddField("单位", obj1.单位);
            MyBuilder.AddField("零售价", obj1.零售价);
            MyBuilder.AddField("参考售价", obj1.参考售价);
            MyBuilder.AddField("是否特价商品", obj1.是否特价商品);
            MyBuilder.AddField("特价", obj1.特价);
            MyBuilder.AddField("预警下限", obj1.预警下限);
            MyBuilder.AddField("品牌", obj1.品牌);
            MyBuilder.AddField("已停用", obj1.已停用);
            MyBuilder.AddField("商品备注", obj1.商品备注);
            MyBuilder.AddField("分类编号", obj1.分类编号);
            MyBuilder.AddField("副单位", obj1.副单位);
            MyBuilder.AddField("副单位比率", obj1.副单位比率);
            MyBuilder.AddField("普通限价", obj1.普通限价);
            MyBuilder.AddField("最低限价", obj1.最低限价);
            MyBuilder.AddField("默认进价", obj1.默认进价);
            MyBuilder.AddField("商品折扣", obj1.商品折扣);
            MyBuilder.AddField("参考价2", obj1.参考价2);
            MyBuilder.AddField("参考价3", obj1.参考价3);
            MyBuilder.AddField("库存总金额", obj1.库存总金额);
            MyBuilder.AddField("不计算库存", obj1.不计算库存);
            MyBuilder.AddField("积分金额", obj1.积分金额);
            MyBuilder.AddField("商家编码", obj1.商家编码);
            MyBuilder.AddField("启用序列号", obj1.启用序列号);
            // Returns the bool from dbFunction.ExecuteSQL unchanged; nothing here inspects the
            // generated text.
            string strSql = MyBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 获取插入SQL语句 商品资料 : 插入数据库表对应的业务类obj1
        /// </summary>
        public string GetSQL_Insert(o_Goods obj1)
        {
            // Produces the same INSERT text as Insert without running it, so a caller can put it
            // in a batch with other statements.
            SqlBuilder MyBuilder = null;

            //SetTableName的话，可根据分类动态SQL对不同的数据库进行处理

            MyBuilder = new SqlBuilder();
            MyBuilder.SetTableName("zyh_商品资料");

            MyBuilder.AddField("分类1ID", obj1.分类1ID);
            MyBuilder.AddField("分类2ID", obj1.分类2ID);
            MyBuilder.AddField("拼音码", obj1.拼音码);
            MyBuilder.AddField("条码", obj1.条码);
            MyBuilder.AddField("品名", obj1.品名);
            MyBuilder.AddField("规格", obj1.规格);
            MyBuilder.AddField("单位", obj1.单位);
            MyBuilder.AddField("零售价", obj1.零售价);
            MyBuilder.AddField("参考售价", obj1.参考售价);
            MyBuilder.AddField("是否特价商品", obj1.是否特价商品);
            MyBuilder.AddField("特价", obj1.特价);
            MyBuilder.AddField("预警下限", obj1.预警下限);
            MyBuilder.AddField("品牌", obj1.品牌);
            MyBuilder.AddField("已停用", obj1.已停用);
            MyBuilder.AddField("商品备注", obj1.商品备注);
            MyBuilder.AddField("分类编号", obj1.分类编号);
            MyBuilder.AddField("副单位", obj1.副单位);
            MyBuilder.AddField("副单位比率", obj1.副单位比率);
            MyBuilder.AddField("普通限价", obj1.普通限价);
            MyBuilder.AddField("最低限价", obj1.最低限价);
            MyBuilder.AddField("默认进价", obj1.默认进价);
            MyBuilder.AddField("商品折扣", obj1.商品折扣);
            MyBuilder.AddField("参考价2", obj1.参考价2);
            MyBuilder.AddField("参考价3", obj1.参考价3);
            MyBuilder.AddField("库存总金额", obj1.库存总金额);
            MyBuilder.AddField("不计算库存", obj1.不计算库存);
            MyBuilder.AddField("积分金额", obj1.积分金额);
            MyBuilder.AddField("商家编码", obj1.商家编码);
            MyBuilder.AddField("启用序列号", obj1.启用序列号);
            return MyBuilder.GetSql_Insert();
        }


        /// <summary>
        /// 插入数据 商品资料 : 插入数据库表对应的业务类obj1 和 返回自动增加的ID：autoID
        /// </summary>
        public bool Insert(o_Goods obj1, ref int autoID)
        {
            SqlBuilder MyBuilder = null;

            //SetTableName的话，可根据分类动态SQL对不同的数据库进行处理

            MyBuilder = new SqlBuilder();
            MyBuilder.SetTableName("zyh_商品资料");

            MyBuilder.AddField("分类1ID", obj1.分类1ID);
            MyBuilder.AddField("分类2ID", obj1.分类2ID);
            MyBuilder.AddField("拼音码", obj1.拼音码);
            MyBuilder.AddField("条码", obj1.条码);
            MyBuilder.AddField("品名", obj1.品名);
            MyBuilder.AddField("规格", obj1.规格);
            MyBuilder.AddField("单位", obj1.单位);
            MyBuilder.AddField("零售价", obj1.零售价);
            MyBuilder.AddField("参考售价", obj1.参考售价);
            MyBuilder.AddField("是否特价商品", obj1.是否特价商品);
            MyBuilder.AddField("特价", obj1.特价);
            MyBuilder.AddField("预警下限", obj1.预警下限);
            MyBuilder.AddField("品牌", obj1.品牌);
            MyBuilder.AddField("已停用", obj1.已停用);
            MyBuilder.AddField("商品备注", obj1.商品备注);
            MyBuilder.AddField("分类编号", obj1.分类编号);
            MyBuilder.AddField("副单位", obj1.副单位);
            MyBuilder.AddField("副单位比率", obj1.副单位比率);
            MyBuilder.AddField("普通限价", obj1.普通限价);
            MyBuilder.AddField("最低限价", obj1.最低限价);
            MyBuilder.AddField("默认进价", obj1.默认进价);
            MyBuilder.AddField("商品折扣", obj1.商品折扣);
            MyBuilder.AddField("参考价2", obj1.参考价2);
            MyBuilder.AddField("参考价3", obj1.参考价3);
            MyBuilder.AddField("库存总金额", obj1.库存总金额);
            MyBuilder.AddField("不计算库存", obj1.不计算库存);
            MyBuilder.AddField("积分金额", obj1.积分金额);
            MyBuilder.AddField("商家编码", obj1.商家编码);
            MyBuilder.AddField("启用序列号", obj1.启用序列号);
            string strSql = MyBuilder.GetSql_Insert();
            // Of the methods here, only this ref overload of ExecuteSQL reports a new key back to
            // the caller; the plain Insert gives no way to learn it.
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }

        #endregion


        #region 修改数据 商品资料

        /// <summary>
        /// 修改数据 商品资料 : 根据 主键 修改
        /// </summary>
        public bool Update(o_Goods obj1)
        {
            SqlBuilder MyBuilder = null;

            //SetTableName的话，可根据分类动态SQL对不同的数据库进行处理

            MyBuilder = new SqlBuilder();
            MyBuilder.SetTableName("zyh_商品资料");

            // Every one of the 29 columns is written, so a field left at its default on obj1
            // overwrites the stored value. Use the fieldList overload to change only some columns.
            MyBuilder.AddField("分类1ID", obj1.分类1ID);
            MyBuilder.AddField("分类2ID", obj1.分类2ID);
            MyBuilder.AddField("拼音码", obj1.拼音码);
            MyBuilder.AddField("条码", obj1.条码);
            MyBuilder.AddField("品名", obj1.品名);
            MyBuilder.AddField("规格", obj1.规格);
            MyBuilder.AddField("单位", obj1.单位);
            MyBuilder.AddField("零售价", obj1.零售价);
            MyBuilder.AddField("参考售价", obj1.参考售价);
            MyBuilder.AddField("是否特价商品", obj1.是否特价商品);
            MyBuilder.AddField("特价", obj1.特价);
            MyBuilder.AddField("预警下限", obj1.预警下限);
            MyBuilder.AddField("品牌", obj1.品牌);
            MyBuilder.AddField("已停用", obj1.已停用);
            MyBuilder.AddField("商品备注", obj1.商品备注);
            MyBuilder.AddField("分类编号", obj1.分类编号);
            MyBuilder.AddField("副单位", obj1.副单位);
            MyBuilder.AddField("副单位比率", obj1.副单位比率);
            MyBuilder.AddField("普通限价", obj1.普通限价);
            MyBuilder.AddField("最低限价", obj1.最低限价);
            MyBuilder.AddField("默认进价", obj1.默认进价);
            MyBuilder.AddField("商品折扣", obj1.商品折扣);
            MyBuilder.AddField("参考价2", obj1.参考价2);
            MyBuilder.AddField("参考价3", obj1.参考价3);
            MyBuilder.AddField("库存总金额", obj1.库存总金额);
            MyBuilder.AddField("不计算库存", obj1.不计算库存);
            MyBuilder.AddField("积分金额", obj1.积分金额);
            MyBuilder.AddField("商家编码", obj1.商家编码);
            MyBuilder.AddField("启用序列号", obj1.启用序列号);

            // The row is found by obj1.商品ID alone, and 商品ID itself is never in the SET list.
            MyBuilder.SetUpdateWhere("商品ID", obj1.商品ID);

            string strSql = MyBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改数据 商品资料 : 根据 主键 修改 [数据库表--对应的业务类obj1 和 修改的字段名--fieldList]
        /// </summary>
        public bool Update(o_Goods obj1, string fieldList)
        {
            // Sets only the columns named in fieldList. The list is split on commas and each name
            // is trimmed, so "品名, 零售价" gives two fields. The same trimmed text serves both as the
            // column name and as the name handed to Frame.CommonX.ReturnPropertyResult to read the
            // value from obj1.
            string[] str_fieldList;
            int i = 0;

            SqlBuilder MyBuilder = null;

            MyBuilder = new SqlBuilder();

            MyBuilder.SetTableName("zyh_商品资料");

            char[] chArray = new char[1];
            chArray[0] = ',';

            str_fieldList = fieldList.Split(chArray);

            //判断修改的字段列表中，有哪些字段需要修改

            for (i = 0; i < str_fieldList.Length; i++)
            {
                // The first name that AddField refuses ends the method with false before any SQL
                // is built or run, so a partly valid list changes nothing.
                if (MyBuilder.AddField(str_fieldList[i].Trim(),
                    Frame.CommonX.ReturnPropertyResult(obj1, str_fieldList[i].Trim())) == false)
                    return false;
            }

            MyBuilder.SetUpdateWhere("商品ID", obj1.商品ID);

            string strSql = MyBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);

        }

        /// <summary>
        /// 获取修改SQL语句 商品资料 : 根据 主键 修改
        /// </summary>
        public string GetSQL_Update(o_Goods obj1)
        {
            // Returns the full-row UPDATE text that Update runs, with the same 29 columns and the
            // 商品ID key.
            SqlBuilder MyBuilder = null;

            //SetTableName的话，可根据分类动态SQL对不同的数据库进行处理

            MyBuilder = new SqlBuilder();
            MyBuilder.SetTableName("zyh_商品资料");

            MyBuilder.AddField("分类1ID", obj1.分类1ID);
            MyBuilder.AddField("分类2ID", obj1.分类2ID);
            MyBuilder.AddField("拼音码", obj1.拼音码);
            MyBuilder.AddField("条码", obj1.条码);
            MyBuilder.AddField("品名", obj1.品名);
            MyBuilder.AddField("规格", obj1.规格);
            MyBuilder.AddField("单位", obj1.单位);
            MyBuilder.AddField("零售价", obj1.零售价);
            MyBuilder.AddField("参考售价", obj1.参考售价);
            MyBuilder.AddField("是否特价商品", obj1.是否特价商品);
            MyBuilder.AddField("特价", obj1.特价);
            MyBuilder.AddField("预警下限", obj1.预警下限);
            MyBuilder.AddField("品牌", obj1.品牌);
            MyBuilder.AddField("已停用", obj1.已停用);
            MyBuilder.AddField("商品备注", obj1.商品备注);
            MyBuilder.AddField("分类编号", obj1.分类编号);
            MyBuilder.AddField("副单位", obj1.副单位);
            MyBuilder.AddField("副单位比率", obj1.副单位比率);
            MyBuilder.AddField("普通限价", obj1.普通限价);
            MyBuilder.AddField("最低限价", obj1.最低限价);
            MyBuilder.AddField("默认进价", obj1.默认进价);
            MyBuilder.AddField("商品折扣", obj1.商品折扣);
            MyBuilder.AddField("参考价2", obj1.参考价2);
            MyBuilder.AddField("参考价3", obj1.参考价3);
            MyBuilder.AddField("库存总金额", obj1.库存总金额);
            MyBuilder.AddField("不计算库存", obj1.不计算库存);
            MyBuilder.AddField("积分金额", obj1.积分金额);
            MyBuilder.AddField("商家编码", obj1.商家编码);
            MyBuilder.AddField("启用序列号", obj1.启用序列号);
            MyBuilder.SetUpdateWhere("商品ID", obj1.商品ID);
            return MyBuilder.GetSql_Update();
        }

        #endregion


        #region 删除数据 商品资料

        /// <summary>
        /// 删除数据 商品资料 : 根据 主键 删除
        /// </summary>
        public bool Delete(string str_商品ID)
        {
            // Marks the row with 已删除=1 instead of removing it; SelectAll and Query hide such rows,
            // while DeleteByCond removes rows for real. str_商品ID goes into the text as is, so it
            // must be a bare number.
            string strSql = "";
            strSql = "update zyh_商品资料";
            strSql += " set 已删除=1";
            strSql += " where 商品ID = " + str_商品ID;

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 获取删除SQL语句 商品资料 : 根据 主键 删除
        /// </summary>
        public string GetSQL_Delete(string str_商品ID)
        {
            // Gives the same soft-delete text as Delete so it can be run as part of a larger
            // batch.
            string strSql = "";
            strSql = "update zyh_商品资料";
            strSql += " set 已删除=1";
            strSql += " where 商品ID = " + str_商品ID;

            return strSql;
        }


        #endregion

        #region 查询数据 商品资料

        /// <summary>
        /// 查询数据(全部) 商品资料
        /// </summary>
        public System.Data.DataSet SelectAll()
        {
            // Lists goods that are neither stopped nor deleted, sorted by 品名, and returns 商品ID a
            // second time as 商品gid. The left joins keep goods whose 分类1ID or 分类2ID has no match;
            // 分类1 or 分类2 is then null.
            string strSql = "";

            strSql = "select";
            strSql += " p.商品ID,p.商品ID as 商品gid,品名,条码,商家编码";
            strSql += " ,c1.分类名称 as 分类1";
            strSql += " ,c2.分类名称 as 分类2";
            strSql += " ,规格";
            strSql += " ,单位";
            strSql += " ,零售价";
            strSql += " ,参考售价";
            strSql += " ,是否特价商品";
            strSql += " ,特价";
            strSql += " ,预警下限";
            strSql += " ,品牌";
            strSql += " ,拼音码";
            strSql += " ,商品备注";
            strSql += " ,p.分类编号";
            strSql += " ,副单位";
            strSql += " ,默认进价";
            strSql += " ,副单位比率";
            strSql += " from [zyh_商品资料] as p";
            strSql += " left join zyh_商品分类1info as c1 on p.分类1ID = c1.商品分类1ID";
            strSql += " left join zyh_商品分类2info as c2 on p.分类2ID = c2.商品分类2ID";
            strSql += " where 已停用=0 and 已删除=0";
            strSql += " order by 品名";

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据(通过 主键 ) 商品资料
        /// </summary>
        public System.Data.DataSet SelectByID(string str_商品ID)
        {
            // Returns every column of the row whose key equals str_商品ID. There is no 已删除 filter,
            // so soft-deleted rows come back too.
            string strSql = "select * from zyh_商品资料";
            strSql += " where 商品ID = " + str_商品ID;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据(通过 自定义条件 ) 商品资料
        /// </summary>
        public System.Data.DataSet SelectByCond(string cond)
        {
            // cond follows the table name directly, so it must begin with where or order by, or be
            // empty.
            string strSql = "select * from zyh_商品资料 " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据(通过 自定义条件 ) 商品资料 : 连接库存表
        /// </summary>
        public System.Data.DataSet SelectInfByCond(string cond)
        {
            // The left join to v_goods_inf keeps goods that have no stock row. With select *, the
            // 商品ID columns of both sides come back.
            string strSql = "select * from zyh_商品资料 g left join v_goods_inf ginf on g.商品ID=ginf.商品ID " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据拆分合并(通过 自定义条件 ) 商品资料
        /// </summary>
        public DataSet Select_拆分合并信息(string cond)
        {
            // Reads the split-and-merge view, with cond appended unchanged after the view name.
            string strSql = "select * from [v_商品拆分合并] " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据(通过 自定义条件 ) 商品资料 : 连接商品尺码表
        /// </summary>
        public System.Data.DataSet SelectSizeByCond(string cond)
        {
            // The template already ends in where 已停用=0, so cond has to start with and. The inner
            // joins keep only goods that have both a size row and a v_goods_inf row.
            string strSql = "select * from zyh_商品资料 g inner join [商品尺码] on g.商品ID=[商品尺码].商品ID inner join v_goods_inf ginf on g.商品ID=ginf.商品ID where 已停用=0 " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 条码转换为副条码
        /// </summary>
        public bool toConvertMoreCode()
        {
            // Fills 条码 from Convert_1 only where 条码 is null and Convert_1 is not, so running it
            // again leaves rows that are already filled unchanged.
            string strSql = "Update zyh_商品资料 set zyh_商品资料.条码=Convert_1 where zyh_商品资料.条码 is Null and Convert_1 Is not null";

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 按条件取得记录（根据分类分页显示）
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="topCount"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectTopLimit_ByCond(string cond, int topCount)
        {
            // topCount becomes the TOP count. cond comes after the table name, so it must begin
            // with where or order by.
            string strSql = "select top " + topCount.ToString() + " * from zyh_商品资料 " + cond;
            
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按条件取得记录 所以商品都返回
        /// </summary>
        /// <param name="topCount"></param>
        /// <param name="cond"></param>
        /// <param name="sumCond"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectLibLimit_ByGoodsType(string topCount, string cond, string sumCond)
        {
            // Builds "select top n * from v_goods_inf where 商品ID in (subquery)". cond filters
            // goods inside the subquery on zyh_商品资料, while sumCond lands after the closing bracket
            // and so acts on the outer v_goods_inf query.
            string[] str = new string[7];

            str[0] = "select top ";
            str[1] = topCount;
            str[2] = " * from v_goods_inf where 商品ID in (select 商品ID from zyh_商品资料 ";
            str[3] = cond;
            str[4] = ") ";
            str[5] = sumCond;
            str[6] = " ";

            string strSql = string.Concat(str);

            return dbFunction.GetDataSet(strSql);

        }

        /// <summary>
        /// 查询数据  带库存信息的单品明细(通过 自定义条件 ) 商品资料 : 连接库存表、供应商表
        /// </summary>
        public System.Data.DataSet Select_带库存信息的单品明细()
        {
            // Reads the whole v_分类_品名_uni view without any filter.
            string strSql = "select * from v_分类_品名_uni";

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询该商品是否被使用
        /// </summary>
        public bool QueryGoods_Used(string goodsID)
        {
            // Checks three sources in turn: the account balance view, 销售出库表 and 商品入库表. It returns
            // true at the first one holding a row for goodsID, so later queries run only when
            // earlier ones find nothing. false means none of the three mentions the goods.
            string strSql = "";

            strSql = "select 1 from v_帐套库存商品账余 where v_帐套库存商品账余.商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(strSql) > 0)
            {
                return true;
            }

            strSql = "select 1 from 销售出库表 where 销售出库表.商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(strSql) > 0)
            {
                return true;
            }

            strSql = "select 1 from 商品入库表 where 商品入库表.商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(strSql) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 按 自定义 的条件进行删除
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            // Removes rows physically, unlike Delete. An empty cond leaves no where clause, so
            // every goods row is deleted.
            string strSql = "delete from zyh_商品资料";
            strSql += " " + cond;

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 取得进销存报表
        /// </summary>
        /// <param name="Cond"></param>
        /// <param name="dt_开始"></param>
        /// <param name="dt_结束"></param>
        /// <param name="str_仓库ID"></param>
        /// <returns></returns>
        public System.Data.DataSet Select_进销存(string Cond, DateTime dt_开始, DateTime dt_结束, string str_仓库ID)
        {
            string strSql = "";

            // The period filter is inclusive at both ends and compares 单据日期 with dates formatted
            // as yyyy-MM-dd.
            string[] str_时间段 = new string[5];
            str_时间段[0] = " and 单据日期 >= '";
            str_时间段[1] = dt_开始.ToString("yyyy-MM-dd");
            str_时间段[2] = "' and 单据日期 <= '";
            str_时间段[3] = dt_结束.ToString("yyyy-MM-dd");
            str_时间段[4] = "'";
            string cond_时间段 = string.Concat(str_时间段);

            // The closing-balance total has only an upper bound, so it covers every movement up to
            // dt_结束.
            string cond_截止日期 = " and 单据日期 <= '" + dt_结束.ToString("yyyy-MM-dd") + "'";

            // Eight statements are chained with semicolons in a fixed order: the v_进销存 rows, the
            // purchase, sales, loss and surplus totals, the closing stock value, and then the live
            // stock amount and the live stock quantity.
            strSql = " select  *,  ";
            strSql = strSql + " 库存增加=[期初结存]+[月进货数量],";
            strSql = strSql + " 月库存变化=[月进货数量]-[月销售数量]-[月报损数量]+[月报溢数量],";
            strSql = strSql + " 库存减少=[月销售数量]+[月报损数量],";
            // 月初库存 works back from the closing balance and treats missing figures as zero. With
            // 期末结存 50, 月进货数量 30, 月销售数量 20 and 月报损数量 5, it gives 50 - 30 + 20 + 5 = 45.
            strSql = strSql + " 月初库存=isnull([期末结存],0)-isnull([月进货数量],0)+isnull([月销售数量],0)+isnull([月报损数量],0) ";
            strSql = strSql + " from v_进销存 where 经营模式='进销存'{仓库_进销存} {cond};";
            // Rows with 退否 other than 0 are left out of every amount sum.
            strSql = strSql + " select 进货金额=sum(金额) from v_商品进出明细 where 退否 = 0 and 单据类别='进货'{仓库_进货}{时间段};";
            strSql = strSql + " select 销售金额=sum(金额) from v_商品进出明细 where 退否 = 0 and 单据类别='销售'{仓库_销售}{时间段};";
            strSql = strSql + " select 报损金额=sum(金额) from v_商品进出明细 where 退否 = 0 and 单据类别='报损'{仓库_报损}{时间段};";
            strSql = strSql + " select 报溢金额=sum(金额) from v_商品进出明细 where 退否 = 0 and 单据类别='报溢'{仓库_报溢}{时间段};";
            strSql = strSql + " select 期末库存金额=sum(金额) from v_商品进出明细 where 退否 = 0{仓库_期末}{截止日期};";
            strSql = strSql + " select 实时库存金额=sum(库存金额) from v_goods_inf where{仓库_实时金额};";
            strSql = strSql + " select 实时库存数量=sum(库存数量) from v_goods_inf where{仓库_实时数量};";

            // Placeholders are replaced only after the whole batch is built. Every {仓库_...} token
            // has to be handled in both branches below, or the braces would remain in the SQL.
            strSql = strSql.Replace("{cond}", Cond);
            strSql = strSql.Replace("{时间段}", cond_时间段);
            strSql = strSql.Replace("{截止日期}", cond_截止日期);

            //类型用于盘点修改库存数量
            if (str_仓库ID == "")
            {
                // With no warehouse the warehouse conditions vanish. The two live-stock statements
                // would then end in a bare where, so they get 1=1 to stay valid.
                strSql = strSql.Replace("{仓库_进销存}", "");
                strSql = strSql.Replace("{仓库_进货}", "");
                strSql = strSql.Replace("{仓库_销售}", "");
                strSql = strSql.Replace("{仓库_报损}", "");
                strSql = strSql.Replace("{仓库_报溢}", "");
                strSql = strSql.Replace("{仓库_期末}", "");
                strSql = strSql.Replace("{仓库_实时金额}", " 1=1");
                strSql = strSql.Replace("{仓库_实时数量}", " 1=1");
            }
            else
            {
                // Fragments that follow an existing condition start with and; the last two stand
                // alone after where. The v_进销存 and v_goods_inf columns are named with their view
                // to avoid ambiguity.
                strSql = strSql.Replace("{仓库_进销存}", " and v_进销存.仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_进货}", " and 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_销售}", " and 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_报损}", " and 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_报溢}", " and 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_期末}", " and 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_实时金额}", " 仓库ID=" + str_仓库ID);
                strSql = strSql.Replace("{仓库_实时数量}", " v_goods_inf.仓库ID=" + str_仓库ID);
            }

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 取得分月进销报表
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_分月进销(string cond)
        {
            // A constant column, 1 as 退否, precedes the view's columns. cond follows the date test,
            // so it should begin with and.
            string strSql = "select 1 as 退否,v_商品进出明细.* from v_商品进出明细 ";

            strSql = strSql + " where 退否 = 0 and 单据日期 >= check_账套开始日期 {cond}";

            strSql = strSql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(strSql, "", false);
        }

        /// <summary>
        /// 查询库存数据 (在基础库中建立库存报表)
        /// </summary>
        /// <returns></returns>
        public DataSet Select_库存(string cond, DateTime DateTime_月底)
        {
            string strSql = "";
            string str_截止日期;

            // 月底时间
            str_截止日期 = " and 月份 < '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + "'";

            // The stored 月_库存金额 is exposed as 上月结余金额 before a new 月_库存金额 is computed as 月_库存 times
            // a price chosen by 月_数量状态: 1 uses 月_进价, 2 uses 月_进均, 3 uses 月_进新. Any other state has
            // no ELSE branch and yields null.
            strSql = "select *, " +
           "上月进货数量=月_进货数量, " +
           "上月结余数量=月_库存, " +
           "上月结余金额=月_库存金额, " +
           "月_库存金额= " +
           "           CASE " +
           "           WHEN 月_数量状态=1 THEN 月_库存*月_进价 " +
           "           WHEN 月_数量状态=2 THEN 月_库存*月_进均 " +
           "           WHEN 月_数量状态=3 THEN 月_库存*月_进新 " +
           "           END, " +
           "实时零售金额=实时库存*零售价 " +
           "from v_商品_库存_品名 " +
           "  where 1=1{截止日期} {cond}";

            // cond is spliced in after the cutoff, so it should start with and.
            strSql = strSql.Replace("{cond}", cond);
            strSql = strSql.Replace("{截止日期}", str_截止日期);

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 取得商品进销情况报表
        /// </summary>
        public System.Data.DataSet Select_商品进销情况报表(string cond)
        {
            string strSql = "";

            // The inner joins drop movement rows whose goods lack a matching 分类1 or 分类2, unlike
            // the left joins in SelectAll. The template has no where of its own, so cond must
            // supply it.
            strSql = "select v_商品进出明细.*,商品资料.分类编号,商品资料.品牌,商品资料.商家编码,分类1.分类名称 as 分类1,分类2.分类名称 as 分类2 ";
            strSql = strSql + " from v_商品进出明细 ";
            strSql = strSql + " inner join zyh_商品资料 as 商品资料 on v_商品进出明细.商品ID = 商品资料.商品ID";
            strSql = strSql + " inner join zyh_商品分类1info as 分类1 on 商品资料.分类1ID = 分类1.商品分类1ID";
            strSql = strSql + " inner join zyh_商品分类2info as 分类2 on 商品资料.分类2ID = 分类2.商品分类2ID";
            strSql = strSql + " {cond} {采购入库过滤条件}";

            strSql = strSql.Replace("{cond}", cond);
            // The purchase-inbound filter from Biz_Common follows cond directly, so the two
            // together must form one valid clause.
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());
           
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 商品进销情况报表 商品列表
        /// </summary>
        public System.Data.DataSet Select_商品进销情况报表_商品列表(string cond)
        {
            string strSql = "";

            // Returns one row per movement line rather than per goods, since there is no distinct
            // or group by.
            strSql = "select v_商品进出明细.商品ID,品名,品牌,商家编码 from v_商品进出明细 ";
            strSql = strSql + " {cond} {采购入库过滤条件}";

            strSql = strSql.Replace("{cond}", cond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询单品进销
        /// </summary>
        public DataSet Select_单品进销(string str_商品ID)
        {
            string strSql = "";

            // Shows 品名 with 规格 appended after a space, and keeps only non-returned lines of the
            // one goods.
            strSql = "select v_商品进出明细.*,分类1.分类名称 as 分类1,分类2.分类名称 as 分类2,品名=v_商品进出明细.品名+' '+v_商品进出明细.规格 from v_商品进出明细 ";
            strSql = strSql + " inner join zyh_商品资料 as 商品资料 on v_商品进出明细.商品ID = 商品资料.商品ID";
            strSql = strSql + " inner join zyh_商品分类1info as 分类1 on 商品资料.分类1ID = 分类1.商品分类1ID";
            strSql = strSql + " inner join zyh_商品分类2info as 分类2 on 商品资料.分类2ID = 分类2.商品分类2ID";
            strSql = strSql + " where [v_商品进出明细].商品ID ={商品ID} and 退否 = 0";

            // Under the 个别计价法 costing method, the whole query is replaced by the per-batch view.
            // {商品ID} is filled in only afterwards, so either text receives the ID.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                strSql = "select * from v_单品进销一物多价 where 商品ID ={商品ID}";
            }

            strSql = strSql.Replace("{商品ID}", str_商品ID);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按商品ID 查询出商品全部数据 for 按商品修改零售价
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public System.Data.DataSet QueryById(o_Goods goods)
        {
            // Takes the key from goods.商品ID and returns all columns of that row, whether deleted
            // or not.
            string sql = "SELECT  * FROM zyh_商品资料 WHERE 商品ID=" + goods.商品ID.ToString();
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 检测是否已经存在不记库存的进货单
        /// </summary>
        /// <param name="zhangin"></param>
        /// <returns></returns>
        public bool isHave不计库存(o_Soldalix_In zhangin)
        {
            // Looks for any goods line in 进货表 whose 进货票ID equals zhangin.入库票ID. Any row gives
            // true; no row or a null DataSet gives false.
            System.Data.DataSet ds = new DataSet();
            string strSql = "SELECT distinct 商品ID";
            bool bl_isHave = false;

            strSql = strSql + " FROM 进货表 WHERE 进货票ID=" + zhangin.入库票ID +
                "";

            ds = dbFunction.GetDataSet(strSql);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    bl_isHave = false;
                }
                else
                {
                    bl_isHave = true;
                }
            }

            return bl_isHave;
        }

        /// <summary>
        /// 按自定义条件取得商品售价信息.for 调整售价
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品售价ByCond(string cond)
        {
            // cond is appended after the view name, so it must start with where or be empty.
            string strSql = " select * from v_商品售价 " + cond;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询数据 负进价及无数量存金额
        /// </summary>
        public System.Data.DataSet Select_负进价及无数量存金额()
        {
            string strSql = "select * from v_负进价及无数量存金额";

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 转换成本核算方式时，重算商品的库存金额
        /// </summary>
        public bool Update_转换成本核算方式_库存金额()
        {
            string strSql = "";

            // Both branches set 库存总金额 to the summed 库存金额 of that goods in v_goods_inf, or 0 when
            // it has none. The Access form uses nz and DSum with & to build the criteria; the
            // other uses a correlated subquery with isnull.
            if (Frame.global_Set.isAccessDatabase)
            {
                strSql = "update zyh_商品资料 set 库存总金额=nz(DSum('库存金额','v_goods_inf','商品ID=' & 商品ID),0)";
            }
            else
            {
                strSql = "update zyh_商品资料 set 库存总金额=isnull((select sum(库存金额) from v_goods_inf where v_goods_inf.商品ID=zyh_商品资料.商品ID),0)";
            }

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改商品的停用状态
        /// </summary>
        /// <param name="商品IDs">以逗号分隔的商品ID</param>
        /// <param name="is已停用"></param>
        public bool Update_已停用(string 商品IDs, bool is已停用)
        {
            // Writes 1 or 0 as a number and puts 商品IDs inside in (...), so a list like 3,5,9
            // updates three rows.
            object[] str = new object[5];
            str[0] = "update zyh_商品资料 set 已停用=";
            str[1] = is已停用 ? 1 : 0;
            str[2] = " where 商品ID in (";
            str[3] = 商品IDs;
            str[4] = ")";

            string strSql = string.Concat(str);

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 按商品ID修改字段值
        /// </summary>
        /// <param name="str_修改值">形如 字段=值 的修改内容</param>
        /// <param name="str_商品id"></param>
        public bool Update_字段值(string str_修改值, string str_商品id)
        {
            // str_修改值 is inserted as the whole SET clause, so it can hold several comma-separated
            // assignments, all applied to the one goods.
            string strSql = "update zyh_商品资料 set " + str_修改值 + " where 商品ID =" + str_商品id;

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查询商品及其分类名称
        /// </summary>
        /// <summary>
        /// 商品设置的商品列表: 商品资料及其分类名称、库存数量, 列名与商品列表的列一致。
        /// cond 为条件 (不带 where, 可用列表的列名), limit 为 " Limit 0,100" 之类或 ""
        /// </summary>
        public DataSet Query(string cond, string limit)
        {
            // Wraps goods, their GoodsType name and current stock in a derived table v, so cond
            // can use the list's column names. 库存数量 sums NowLib per goods and is null when NowLib
            // has no row. cond follows where directly and must not be empty; limit is appended
            // with no space added.
            string strSql = "select * from (select g.*, t.名称 as 分类, g.参考售价 as 参考售价1, g.参考价2 as 参考售价2, g.参考价3 as 参考售价3"
                + ", g.是否特价商品 as 特价商品, g.不计算库存 as 是否不计算库存, g.已停用 as 是否已停用, g.启用序列号 as 是否启用序列号"
                + ", (select sum(n.数量) from NowLib n where n.商品ID = g.商品ID) as 库存数量"
                + " from zyh_商品资料 g left join GoodsType t on g.分类编号 = t.分类编号 where g.已删除 = 0) v where " + cond + limit;

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// Returns all goods columns with both category names, keeping uncategorised goods through
        /// the left joins. cond supplies its own where, and no 已删除 filter is applied.
        /// </summary>
        public DataSet Query_商品及分类(string cond)
        {
            string strSql = "select zyh_商品资料.*,c1.分类名称 as 分类1,c2.分类名称 as 分类2 from zyh_商品资料";
            strSql = strSql + " left join zyh_商品分类1info as c1 on zyh_商品资料.分类1ID = c1.商品分类1ID";
            strSql = strSql + " left join zyh_商品分类2info as c2 on zyh_商品资料.分类2ID = c2.商品分类2ID {cond}";

            strSql = strSql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(strSql);
        }

        #endregion
        #region otherFunction

        /// <summary>
        /// 修改分类编码,for导入
        /// </summary>
        /// <param name="listGoods">待导入的每双</param>
        /// <returns></returns>
        public bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            // All updates share one transaction. An empty list commits at once and returns true;
            // an exception from any statement rolls back every earlier update in the list and
            // returns false.
            dbFunction.BeginTransaction();
            try
            {
                string strSql;
                foreach (o_Goods goods in listGoods)
                {
                    // Single quotes in 分类编号 are doubled so the value stays inside its quoted
                    // literal.
                    strSql = "update zyh_商品资料 set 分类编号='" + Convert.ToString(goods.分类编号).Replace("'", "''") +
                        "' where 商品ID=" + goods.商品ID.ToString();
                    dbFunction.ExecuteSQL(strSql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                dbFunction.RollBack(ex);
                return false;
            }
        }

        /// <summary>
        /// 修改预警下限,for导入
        /// </summary>
        /// <param name="listGoods">待导入的每双</param>
        /// <returns></returns>
        public bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            dbFunction.BeginTransaction();
            try
            {
                string strSql;
                foreach (o_Goods goods in listGoods)
                {
                    // 预警下限 is written unquoted, from its string form, so it must render as a plain
                    // number.
                    strSql = "update zyh_商品资料 set 预警下限=" + goods.预警下限 +
                        " where 商品ID=" + goods.商品ID.ToString();
                    dbFunction.ExecuteSQL(strSql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                dbFunction.RollBack(ex);
                return false;
            }
        }
        #endregion
        #region db_GoodsOperation

        /// <summary>
        /// 按条码取得商品信息
        /// </summary>
        public DataSet QueryBy条码(string cond)
        {
            // An empty cond returns every goods row. Otherwise cond goes after one space and must
            // begin with where or order by.
            string strSql;
            strSql = "select * from zyh_商品资料";
            if (cond != "")
            {
                strSql = strSql + " " + cond;
            }

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 修改条码,for快捷维护
        /// </summary>
        /// <param name="goodArray"></param>
        /// <returns></returns>
        public bool modify条码ById(o_Goods[] goodArray)
        {
            o_Goods good;

            // Follows the same all-or-nothing pattern: an exception undoes every barcode written
            // so far in the array.
            dbFunction.BeginTransaction();
            try
            {
                foreach (o_Goods i in goodArray)
                {
                    good = i;
                    string strSql;
                    // A null 条码 is stored as an empty string, and quotes are doubled as in
                    // modify分类编码By商品ID.
                    strSql = "update zyh_商品资料 set 条码='" + (good.条码 ?? "").Replace("'", "''") +
                        "' where 商品ID=" + good.商品ID.ToString();
                    dbFunction.ExecuteSQL(strSql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                dbFunction.RollBack(ex);
                return false;
            }
        }

        #endregion
        #region 磨具专用

        /// <summary>
        /// {top} is replaced as text, so top must be a number in string form. 在库数量 is 已进 - 已售 - 已出
        /// + 已退 + 盘点 for 商品类型 0 only and null otherwise; with 100, 30, 5, 2 and -1 it gives 66. 在单
        /// and 在单数量 hold the same value. cond follows the join and supplies its own where.
        /// </summary>
        public DataSet SelectGoodsInfByCond(string cond,string top)
        {
            string strSql = "select top {top} 图片货号,在库数量=case when 商品类型=0 then 已进数量-已售数量-已出数量+已退数量+盘点 end" +
            ",批次号=0,在途数量=已下单未收到数量-已退数量,*," +
            " 进货价=case when 批次号=0 then 进货价 else 实时进价 end " +
            " ,在单=[无到货提醒数量]-已售数量-已出数量+已退数量,在单数量=[无到货提醒数量]-已售数量-已出数量+已退数量 from v_商品资料 left join v_goods_inf on v_商品资料.商品ID=v_goods_inf.商品ID " + cond;
            strSql = strSql.Replace("{top}", top);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region 特殊查询

        /// <summary>
        /// 取得全部启用了序列号管理且有库存的商品
        /// </summary>
        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            // The right joins start from Support_Serial, so every goods with 启用序列号=1 is a
            // candidate. Rows are kept only where 进货票ID, 销售票ID and 出库票ID are all null, and
            // distinct collapses them to one row per goods.
            string strSql = "select distinct zyh_商品资料.* from v_goods_inf right join zyh_商品资料 " +
                "  on v_goods_inf.商品ID = zyh_商品资料.商品ID right join Support_Serial" +
                " on v_goods_inf.商品ID = Support_Serial.商品ID" +
                " where Support_Serial.启用序列号=1 and 进货票ID is null and 销售票ID is null and 出库票ID is null";

            return dbFunction.GetDataSet(strSql);
        }

        #endregion
        #region 导入

        /// <summary>
        /// Reads v_商品资料 with cond appended after the trailing space, so cond must carry its own
        /// where.
        /// </summary>
        public DataSet Query_支持分类名称(string cond)
        {
            string strSql;
            strSql = "select * from v_商品资料 ";
            
            strSql = strSql + cond;

            
            return dbFunction.GetDataSet(strSql);
        }
        #endregion


        #region 切换 商品重复规则 时检查下拉框
        /// <summary>
        /// 切换 商品重复规则 时检查下拉框
        /// </summary>
        /// <returns>""正常，其他值异常退出</returns>
        /// <remarks>检查存在单据，以及按新规则是否存在重复商品</remarks>
        public string check_切换商品重复规则的下拉框(string str_修改后_重复规则)
        {
            // Returns an empty string when the switch may go ahead, otherwise the message to show.
            // Any non-null DataSet from GetDataSet_throw counts as a hit, and an exception becomes
            // a retry message instead of propagating.
            DataSet ds = null;
            string strSql = "";

            #region 检查是否存在单据
            try
            {
                // Any purchase row outside the pair 经营模式ID 1 with 进货票ID 11 counts as an existing
                // document and blocks the switch.
                object[] str = new object[5];
                str[0] = "select distinct 商品ID from 进货表 where not (经营模式ID = ";
                str[1] = 1;
                str[2] = " and 进货票ID = ";
                str[3] = 11;
                str[4] = ")";
                strSql = string.Concat(str);

                ds = dbFunction.GetDataSet_throw(strSql);
                if (ds != null)
                {
                    return "已存在单据，不能切换商品重复规则！";
                }
            }
            catch
            {
                return "检查商品数据时，发生错误，请重试！";
            }
            #endregion

            #region 检查条码是否重复
            // The duplicate check runs only for the rule being switched to. Duplicates are counted
            // among undeleted rows with a non-empty value, grouped with having count(*) > 1. A
            // rule value other than 条码 or 商家编码 skips both checks.
            if (str_修改后_重复规则 == "条码")
            {
                try
                {
                    strSql = "select 条码 from zyh_商品资料 where 已删除=0 and 条码<>'' group by 条码 having count(*)>1";

                    ds = dbFunction.GetDataSet_throw(strSql);
                    if (ds != null)
                    {
                        return "存在重复的条码，不能切换商品重复规则！";
                    }
                }
                catch
                {
                    return "检查条码时，发生错误，请重试！";
                }
            }
            #endregion

            #region 检查商家编码是否重复
            if (str_修改后_重复规则 == "商家编码")
            {
                try
                {
                    // Runs the same grouped duplicate test as for 条码, this time on 商家编码.
                    strSql = "select 商家编码 from zyh_商品资料 where 已删除=0 and 商家编码<>'' group by 商家编码 having count(*)>1";

                    ds = dbFunction.GetDataSet_throw(strSql);
                    if (ds != null)
                    {
                        return "存在重复的商家编码，不能切换商品重复规则！";
                    }
                }
                catch
                {
                    return "检查商家编码时，发生错误，请重试！";
                }
            }
            #endregion

            return "";

        }

        /// <summary>
        /// Selects only the rows that the first check of check_切换商品重复规则的下拉框 excludes: 经营模式ID 1 with
        /// 进货票ID 11. It returns false only when GetDataSet_throw gives null; a non-null result and
        /// an exception both give true, so a failed query is treated as if such documents exist.
        /// </summary>
        public bool is_已存在_库存初始化单或新商品入库单()
        {
            string strSql = "";

            DataSet ds = null;
            try
            {
                //检查库存初始化或新商品入库单
                object[] str = new object[5];
                str[0] = "select distinct 商品ID from 进货表 where (经营模式ID = ";
                str[1] = 1;
                str[2] = " and 进货票ID = ";
                str[3] = 11;
                str[4] = ")";
                strSql = string.Concat(str);

                ds = dbFunction.GetDataSet_throw(strSql);
                if (ds == null)
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }

            return true;
        }
        #endregion

        #region 商品进销情况报表 (Query)

        /// <summary>Db查询_商品分类进销存统计 的商品分类条件 (Db设置分类条件 设置; 可用 T.商品分类名称 = '!!' + 分类编号).</summary>
        private static string _str_分类条件 = "1=1";

        /// <summary>
        /// 商品进销情况报表的进销帐, 一行一张帐: 采购 (采购入库, 采购退货为负)、销售 (已审核的销售帐) 和收货 (全部入库帐:
        /// 采购、期初入库、报损报溢, 采购退货为负; 结余 = 期初 + 收货 - 发货, 发货 = 销售); 日期 为 yyyy-MM-dd.
        /// </summary>
        private const string str_商品进销 = @"(select d.商品ID, substr(p.日期, 1, 10) as 日期, p.票号, p.入库方式 as 摘要,
        case p.入库方式 when '采购入库' then d.数量 when '采购退货' then -d.数量 else 0 end as 采购数量,
        case p.入库方式 when '采购入库' then d.副数量 when '采购退货' then -d.副数量 else 0 end as 采购副数量,
        case p.入库方式 when '采购入库' then d.金额 when '采购退货' then -d.金额 else 0 end as 成本金额, 0 as 销售数量, 0 as 销售副数量, 0 as 销售金额, 0 as 销售成本,
        case p.入库方式 when '采购退货' then -d.数量 else d.数量 end as 收货数量, case p.入库方式 when '采购退货' then -d.副数量 else d.副数量 end as 收货副数量,
        case p.入库方式 when '采购退货' then -d.金额 else d.金额 end as 收货金额
            from YS_入库帐 d inner join t_Piao_In p on p.入库票ID = d.入库票ID where p.票状态 <> '草稿'
        union all select d.商品ID, substr(p.日期, 1, 10), p.票号, p.销售方式, 0, 0, 0, d.数量, d.副数量, d.销售金额, d.成本金额, 0, 0, 0
            from Soldalix_Out d inner join 销售票 p on p.销售票ID = d.销售票ID where p.票状态 = '票状态已审核')";

        /// <summary>设置商品进销情况报表的商品分类条件 (所有 db_Goods 共用, 直到下次设置).</summary>
        public void Db设置分类条件(string cond)
        {
            // Null or empty falls back to 1=1, which lets every category through. The field is
            // static, so the value stays in force for every instance until it is set again.
            _str_分类条件 = string.IsNullOrEmpty(cond) ? "1=1" : cond;
        }

        /// <summary>
        /// 商品进销情况报表: 按商品合计期间的采购、销售和利润, 带当前库存 (结余, 小数列: 报表逐行写入结余); cond 按 日期、商品ID 过滤,
        /// 再加 Db设置分类条件 的分类条件.
        /// </summary>
        public DataSet Db查询_商品分类进销存统计(string cond)
        {
            // Sums the shared ledger per goods and divides with a zero guard: 成本金额 120 over 采购数量
            // 10 gives 成本价 12, while 采购数量 0 gives 0 instead of an error. Multiplying the NowLib
            // sums by 1.0 makes them reals. 商品分类名称 prefixes 分类编号 with !!, which the static
            // category condition matches. cond is joined with and, so it must be a full, non-empty
            // condition.
            string str_cmd = @"select T.商品ID, T.品名, T.规格, T.单位, T.副单位, T.条码, T.零售价, T.品牌,
    sum(v.采购数量) as 采购数量, sum(v.采购副数量) as 采购副数量, case when sum(v.采购数量) = 0 then 0 else sum(v.成本金额) / sum(v.采购数量) end as 成本价,
    sum(v.成本金额) as 成本金额, sum(v.销售数量) as 销售数量, sum(v.销售副数量) as 销售副数量,
    case when sum(v.销售数量) = 0 then 0 else sum(v.销售金额) / sum(v.销售数量) end as 销售价, sum(v.销售金额) as 销售金额,
    sum(v.销售成本) as 销售成本, sum(v.销售金额) - sum(v.销售成本) as 利润,
    ifnull((select sum(数量) from NowLib where NowLib.商品ID = T.商品ID), 0) * 1.0 as 结余数量,
    ifnull((select sum(数量 * 进价) from NowLib where NowLib.商品ID = T.商品ID), 0) * 1.0 as 结余金额,
    ifnull((select sum(副数量) from NowLib where NowLib.商品ID = T.商品ID), 0) * 1.0 as 结余副数量,
    sum(v.收货数量) as 收货数量, sum(v.销售数量) as 发货数量, sum(v.收货金额) as 收货金额, sum(v.销售成本) as 发货金额,
    sum(v.收货副数量) as 收货数量2, sum(v.销售副数量) as 发货数量2, 0.0 as 结余数量2
from " + str_商品进销 + @" as v
    inner join (select zyh_商品资料.*, '!!' || ifnull(分类编号, '') as 商品分类名称 from zyh_商品资料) as T on T.商品ID = v.商品ID
where " + cond + " and " + _str_分类条件 + @"
group by T.商品ID, T.品名, T.规格, T.单位, T.副单位, T.条码, T.零售价, T.品牌 order by T.商品ID";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>期间有进销的商品列表 (ID、品名、规格); cond 按 日期、商品ID 过滤.</summary>
        public DataSet Db查询_商品资料(string cond)
        {
            // Uses the same ledger only to collect the IDs matching cond, so goods with no
            // movement are absent. cond follows where and must not be empty.
            string str_cmd = @"select g.商品ID as ID, g.品名, g.规格 from zyh_商品资料 g
where g.商品ID in (select 商品ID from " + str_商品进销 + " where " + cond + ") order by g.商品ID";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 执行报表给出的查询语句, 返回它的数据集. 本地 SQLite 库没有存储过程: 报表的 exec p_q_商品期初结余 '起始日'[,'分类编号'][,@商品ID=n]
        /// (起始日前的进销帐按商品合计) 和 exec p_q_商品进销情况报表 '起始日','截止日',@商品ID=n (一个商品期间的每张帐) 在这里按同一份进销帐查询.
        /// </summary>
        public DataSet get_HengDataSet(string sql)
        {
            // The pattern must match the whole text. It captures the procedure name, a first
            // quoted argument, an optional second quoted argument in which '' stands for a quote,
            // and an optional @商品ID=digits. Unmatched text, or any database other than local
            // SQLite, goes to dbFunction unchanged.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(sql,
                @"^\s*exec\s+(p_q_商品期初结余|p_q_商品进销情况报表)\s+'([^']*)'(?:\s*,\s*'((?:[^']|'')*)')?(?:\s*,\s*@商品ID=(\d+))?\s*$");
            if (!(Frame.global_Set.isAccessDatabase && Frame.global_Set.str_单机数据库类型 == "SQLite") || !m.Success)
            {
                return dbFunction.GetDataSet(sql);
            }
            // A missing @商品ID becomes 0.
            int int_商品ID = m.Groups[4].Success ? Convert.ToInt32(m.Groups[4].Value) : 0;
            if (m.Groups[1].Value == "p_q_商品期初结余")
            {
                // For the opening balance, the first argument is an exclusive cutoff on 日期. The
                // second argument, with '' turned back into ', becomes a LIKE prefix, and 商品ID 0
                // means all goods. With '01' and @商品ID=7, @p1 is 01% and @p2 is 7.
                return ParamSql.GetDataSet(@"select v.商品ID, sum(v.收货数量) as 收货数量, sum(v.销售数量) as 发货数量, sum(v.收货副数量) as 收货数量2,
    sum(v.销售副数量) as 发货数量2, sum(v.收货金额) as 收货金额, sum(v.销售成本) as 发货金额
from " + str_商品进销 + @" as v inner join zyh_商品资料 g on g.商品ID = v.商品ID
where v.日期 < @p0 and coalesce(g.分类编号, '') like @p1 and (@p2 = 0 or v.商品ID = @p2) group by v.商品ID order by v.商品ID",
                    m.Groups[2].Value, (m.Groups[3].Success ? m.Groups[3].Value.Replace("''", "'") : "") + "%", int_商品ID);
            }
            // The period report takes the first two arguments as inclusive bounds, passed as
            // written, and filters on the single 商品ID given. Rows are ordered by 日期 and then 票号.
            return ParamSql.GetDataSet(@"select v.日期, v.票号, v.摘要, T.商品ID, T.品名, T.规格, T.单位, T.副单位, T.条码, T.零售价, T.品牌,
    v.采购数量, v.采购副数量, case when v.采购数量 = 0 then 0 else v.成本金额 / v.采购数量 end as 成本价, v.成本金额, v.销售数量, v.销售副数量,
    case when v.销售数量 = 0 then 0 else v.销售金额 / v.销售数量 end as 销售价, v.销售金额, v.销售成本, v.销售金额 - v.销售成本 as 利润,
    0.0 as 结余数量, 0.0 as 结余金额, 0.0 as 结余副数量, v.收货数量, v.销售数量 as 发货数量, v.收货金额, v.销售成本 as 发货金额,
    v.收货副数量 as 收货数量2, v.销售副数量 as 发货数量2, 0.0 as 结余数量2
from " + str_商品进销 + @" as v inner join zyh_商品资料 T on T.商品ID = v.商品ID
where v.日期 >= @p0 and v.日期 <= @p1 and v.商品ID = @p2 order by v.日期, v.票号",
                m.Groups[2].Value, m.Groups[3].Success ? m.Groups[3].Value : "", int_商品ID);
        }

        #endregion

            #region 进销存统计 (FrmQ_进销存统计)
        /// <summary>
        /// 收 = 入库帐 (采购入库、期初入库、报溢) 和调入, 发 = 已审核的销售帐 (成本金额)、采购退货、报损和调出; 草稿不计.
        /// 调库 1 的调入调出只在选了一个仓库时计. 日期 为 yyyy-MM-dd.
        /// </summary>
        private const string str_进销存流水 = @"(select d.商品ID, p.仓库ID, substr(p.日期, 1, 10) as 日期,
        case when p.入库方式 = '采购退货' or d.数量 < 0 then 0 else d.数量 end as 收数量, case when p.入库方式 = '采购退货' or d.数量 < 0 then 0 else d.金额 end as 收金额,
        case when p.入库方式 = '采购退货' then d.数量 when d.数量 < 0 then -d.数量 else 0 end as 发数量,
        case when p.入库方式 = '采购退货' then d.金额 when d.数量 < 0 then -d.金额 else 0 end as 发金额, 0 as 销售金额, 0 as 调库
            from YS_入库帐 d inner join t_Piao_In p on p.入库票ID = d.入库票ID where coalesce(p.票状态, '') <> '草稿'
        union all select d.商品ID, d.仓库ID, substr(p.日期, 1, 10), 0, 0, d.数量, d.成本金额, d.销售金额, 0
            from Soldalix_Out d inner join 销售票 p on p.销售票ID = d.销售票ID where p.票状态 = '票状态已审核'
        union all select d.商品ID, p.从仓库ID, substr(p.日期, 1, 10), 0, 0, d.数量, d.金额, 0, 1
            from Soldalix_To d inner join piao_To p on p.调库票ID = d.调库票ID where p.票状态 in ('审核', '待查帐')
        union all select d.商品ID, p.到仓库ID, substr(p.日期, 1, 10), d.数量, d.金额, 0, 0, 0, 1
            from Soldalix_To d inner join piao_To p on p.调库票ID = d.调库票ID where p.票状态 = '审核')";

        /// <summary>
        /// 进销存统计 per goods (or per category with is按分类) from 起始日 to 截止日: 初 = before the range, 收/发 in it,
        /// 存 = 初 + 收 - 发. 仓库ID 0 and 商品ID 0 mean all; 编码 matches 条码, 品名 or 拼音码.
        /// </summary>
        public DataSet Select_进销存统计(DateTime dt_起始, DateTime dt_截止, string str_分类编号, string str_编码, int int_仓库ID, int int_商品ID, bool is按分类)
        {
            // str_组 lists the grouping columns that match the select list of the chosen mode; t.名称
            // appears in both so the category name can be selected.
            string str_组 = is按分类 ? "g.分类编号, t.名称" : "g.商品ID, g.品名, g.规格, g.单位, g.条码, t.名称";
            // Each ledger row up to dt_截止 is read once and split at dt_起始: earlier rows build 初,
            // later rows build 收 and 发, and 存 sums all of them. With 收 15 and 发 5 before the range
            // and 收 8 and 发 6 inside it, the row shows 初 10 and 存 12. Inbound rows with negative
            // 数量 count as 发 with the sign removed.
            string sql = "select " + (is按分类 ? "coalesce(g.分类编号, '') as 分类编号, coalesce(t.名称, '') as 分类" : "g.商品ID, g.品名, g.规格, g.单位, g.条码, t.名称 as 分类") + @",
    sum(case when m.日期 < @p0 then m.收数量 - m.发数量 else 0 end) as 初数量, sum(case when m.日期 < @p0 then m.收金额 - m.发金额 else 0 end) as 初金额,
    sum(case when m.日期 >= @p0 then m.收数量 else 0 end) as 收数量, sum(case when m.日期 >= @p0 then m.收金额 else 0 end) as 收金额,
    sum(case when m.日期 >= @p0 then m.发数量 else 0 end) as 发数量, sum(case when m.日期 >= @p0 then m.发金额 else 0 end) as 发金额,
    sum(m.收数量 - m.发数量) as 存数量, sum(m.收金额 - m.发金额) as 存金额
from " + str_进销存流水 + @" as m inner join zyh_商品资料 g on g.商品ID = m.商品ID left join GoodsType t on t.分类编号 = g.分类编号
where m.日期 <= @p1 and (@p2 = 0 or m.仓库ID = @p2) and (m.调库 = 0 or @p2 <> 0) and coalesce(g.分类编号, '') like @p3
    and (coalesce(g.条码, '') like @p4 or g.品名 like @p4 or coalesce(g.拼音码, '') like @p4) and (@p5 = 0 or g.商品ID = @p5)
group by " + str_组 + " order by " + (is按分类 ? "g.分类编号" : "g.商品ID");
            // Values bind in order to @p0 through @p5. The dates are yyyy-MM-dd text so they
            // compare with the ledger's trimmed 日期. The category becomes a prefix pattern and the
            // code a contains pattern, and null in either matches everything. Warehouse 0 drops
            // the warehouse test and also excludes transfer rows.
            return ParamSql.GetDataSet(sql, dt_起始.ToString("yyyy-MM-dd"), dt_截止.ToString("yyyy-MM-dd"), int_仓库ID,
                (str_分类编号 ?? "") + "%", "%" + (str_编码 ?? "") + "%", int_商品ID);
        }

        /// <summary>进销存统计's goods list: the goods of the category prefix whose 条码, 品名 or 拼音码 holds 编码.</summary>
        public DataSet Select_进销存统计_商品(string str_分类编号, string str_编码)
        {
            // Lists undeleted goods under the same category-prefix and code-contains patterns as
            // Select_进销存统计, with the key returned as ID_Value.
            return ParamSql.GetDataSet(@"select 商品ID as ID_Value, 品名, 规格, 单位, 条码 from zyh_商品资料
where 已删除 = 0 and coalesce(分类编号, '') like @p0 and (coalesce(条码, '') like @p1 or 品名 like @p1 or coalesce(拼音码, '') like @p1) order by 商品ID",
                (str_分类编号 ?? "") + "%", "%" + (str_编码 ?? "") + "%");
        }

        /// <summary>进销存统计's chart: the sales (销售金额 or 销售数量) of each month from 起始日's month to 截止日's, the month (yyyy-MM) last.</summary>
        public DataSet Select_进销存统计_月(DateTime dt_起始, DateTime dt_截止, string str_分类编号, bool is金额)
        {
            // Groups the ledger by the yyyy-MM part of 日期 and compares months as text, so both
            // ends cover whole months. Only rows with a non-zero 发数量 are read. The amount variant
            // sums 销售金额, which is 0 on non-sales rows; the quantity variant sums 发数量 of every
            // outgoing row, transfers and returns included. No warehouse filter is applied.
            string sql = "select sum(" + (is金额 ? "m.销售金额) as 销售金额" : "m.发数量) as 销售数量") + @", substr(m.日期, 1, 7) as 月份
from " + str_进销存流水 + @" as m inner join zyh_商品资料 g on g.商品ID = m.商品ID
where m.发数量 <> 0 and substr(m.日期, 1, 7) >= @p0 and substr(m.日期, 1, 7) <= @p1 and coalesce(g.分类编号, '') like @p2
group by substr(m.日期, 1, 7) order by 月份";
            return ParamSql.GetDataSet(sql, dt_起始.ToString("yyyy-MM"), dt_截止.ToString("yyyy-MM"), (str_分类编号 ?? "") + "%");
        }
        #endregion
    }
}
