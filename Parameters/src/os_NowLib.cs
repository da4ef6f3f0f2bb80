/*
 * Turns the first table of a DataSet into an array of o_NowLib, one per row and in row order.
 * Callers construct it, call Mapping, and use objs only when Mapping returns true.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 
    /// SVA-记录不同库存的数量和价格表列表
    /// 
    /// </summary>
    public class os_NowLib
    {

        /// <summary>
        /// 库存表:SVA-记录不同库存的数量和价格列表对应的公共对象列表
        /// </summary>
        public o_NowLib[] objs;

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool isValid;

        /// <summary>
        /// 
        /// 默认构造函数
        /// 
        /// </summary>
        public os_NowLib()
        {
            this.isValid = false;
        }

        /// <summary>
        /// 
        /// 根据数据集，映射SVA-记录不同库存的数量和价格
        /// 参数：ds 数据集
        /// 如果映射成功返回真，否则返回假
        /// 
        /// </summary>
        public bool Mapping( DataSet ds )
        {
            // Null, table-less or empty input returns false without touching objs or isValid, so
            // both keep their earlier values.
            if ( ds == null ) {
                return false;
            }

            if ( ds.Tables.Count == 0 ) {
                return false;
            }

            // Only the first table is read, and any other tables are ignored.
            if ( ds.Tables[ 0 ].Rows.Count >= 1 ) {
                this.isValid = true;
            } else {
                return false;
            }

            DataTable objtable = ds.Tables[ 0 ];
            this.objs = new o_NowLib[ objtable.Rows.Count ];

            // Array positions match row positions; for example, three rows fill objs[0] to
            // objs[2].
            for ( int index = 0; index < objtable.Rows.Count; index++) {
                this.objs[ index ] = new o_NowLib();
                this.objs[ index ].Mapping( objtable.Rows[ index ] );
            }

            return true;
        }

    }
}
