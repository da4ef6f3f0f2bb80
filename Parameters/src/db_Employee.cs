/*
 * Maps employee records to database rows and back. Insert and Update load an o_Employee's values
 * into a fresh SqlBuilder, using column names fetched by number from GetString, then render insert
 * or update SQL and run it through the dbFunction inherited from base_db. Delete and the select
 * methods build their SQL by joining looked-up fragments, then appending either an integer key or
 * a condition supplied by the caller. They return a bool or a DataSet. No state is kept between
 * calls beyond that lookup and the inherited dbFunction.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using Frame;
    using Frame.Database;

    public partial class db_Employee : base_db
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public db_Employee()
        {
        }

        /// <summary>
        /// Writes twelve columns, in the same order as the other Insert and the full Update. 员工ID
        /// is not among them, so the employee ID is never written here. The result is whatever
        /// ExecuteSQL reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_Employee obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName(GetString(215230));
            builder.AddField(GetString(215258), obj1.姓名);
            builder.AddField(GetString(215266), obj1.性别);
            builder.AddField(GetString(215274), obj1.职务);
            builder.AddField(GetString(215282), obj1.身份证号);
            builder.AddField(GetString(134814), obj1.联系电话);
            builder.AddField(GetString(215294), obj1.住址);
            builder.AddField(GetString(215302), obj1.出生日期);
            builder.AddField(GetString(215314), obj1.采购管理权);
            builder.AddField(GetString(215328), obj1.销售管理权);
            builder.AddField(GetString(215342), obj1.库存管理权);
            builder.AddField(GetString(215356), obj1.提成比例);
            builder.AddField(GetString(228), obj1.备注);
            string str = builder.GetSql_Insert();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str);
        }

        /// <summary>
        /// Builds the same statement as the single-argument Insert. autoID is passed by reference
        /// to the ExecuteSQL overload, so whatever that overload writes to it reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_Employee obj1, ref int autoID)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName(GetString(215230));
            builder.AddField(GetString(215258), obj1.姓名);
            builder.AddField(GetString(215266), obj1.性别);
            builder.AddField(GetString(215274), obj1.职务);
            builder.AddField(GetString(215282), obj1.身份证号);
            builder.AddField(GetString(134814), obj1.联系电话);
            builder.AddField(GetString(215294), obj1.住址);
            builder.AddField(GetString(215302), obj1.出生日期);
            builder.AddField(GetString(215314), obj1.采购管理权);
            builder.AddField(GetString(215328), obj1.销售管理权);
            builder.AddField(GetString(215342), obj1.库存管理权);
            builder.AddField(GetString(215356), obj1.提成比例);
            builder.AddField(GetString(228), obj1.备注);
            string str = builder.GetSql_Insert();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str, ref autoID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Employee obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName(GetString(215230));
            builder.AddField(GetString(215258), obj1.姓名);
            builder.AddField(GetString(215266), obj1.性别);
            builder.AddField(GetString(215274), obj1.职务);
            builder.AddField(GetString(215282), obj1.身份证号);
            builder.AddField(GetString(134814), obj1.联系电话);
            builder.AddField(GetString(215294), obj1.住址);
            builder.AddField(GetString(215302), obj1.出生日期);
            builder.AddField(GetString(215314), obj1.采购管理权);
            builder.AddField(GetString(215328), obj1.销售管理权);
            builder.AddField(GetString(215342), obj1.库存管理权);
            builder.AddField(GetString(215356), obj1.提成比例);
            builder.AddField(GetString(228), obj1.备注);
            // The row is picked by 员工ID alone. The ID is set as the update condition rather than
            // added as a field, so the key itself is never rewritten.
            builder.SetUpdateWhere(GetString(215368), obj1.员工ID);
            string str = builder.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Employee obj1, string fieldList)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName(GetString(215230));
            // Each comma-separated entry is trimmed and then used as both the column name and the
            // property name read from obj1. For example, "姓名, 住址" splits into "姓名" and " 住址",
            // which trim to 姓名 and 住址.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                string field = fields[i].Trim();
                // If AddField rejects any entry, the method returns false before any SQL runs, so
                // a list with one bad name changes nothing.
                if (!builder.AddField(field, Frame.CommonX.ReturnPropertyResult(obj1, field)))
                {
                    return false;
                }
            }
            builder.SetUpdateWhere(GetString(215368), obj1.员工ID);
            string str = builder.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string str_员工ID)
        {
            int id;
            // Parsing first means only the integer's own digits are appended below. Input such as
            // "12a" returns false without touching the database.
            if (!int.TryParse(str_员工ID, out id))
            {
                return false;
            }
            string str = GetString(11838);
            str = str + GetString(215380);
            str = str + GetString(215422) + id.ToString();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
            // Three looked-up fragments, joined in order, make up the whole query; nothing from
            // the caller is added.
            string str = GetString(11936);
            str = str + GetString(215452);
            str = str + GetString(215492);
            return Frame.Database.base_db.dbFunction.GetDataSet(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_员工ID)
        {
            int id;
            if (!int.TryParse(str_员工ID, out id))
            {
                // Unlike Delete, which returns false, unparsable input here yields null, so
                // callers must check for null before reading the DataSet.
                return null;
            }
            string str = GetString(215524);
            str = str + GetString(215422) + id.ToString();
            return Frame.Database.base_db.dbFunction.GetDataSet(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByCond(string cond)
        {
            // cond is appended unchanged after the looked-up prefix, so the caller supplies the
            // full condition text.
            string str = GetString(215582) + cond;
            return Frame.Database.base_db.dbFunction.GetDataSet(str);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // Every table name, column name and SQL fragment in this class comes from this lookup
            // by number, and the result is cast to string.
            return (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
