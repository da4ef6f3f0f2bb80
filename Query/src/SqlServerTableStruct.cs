/*
 * Holds one table column's description as public fields that callers fill and read directly, with
 * names as strings and the key and null-allowed flags stored as ints.
 */
namespace Query
{
    public class SqlServerTableStruct
    {
        /// <summary>
        /// Sets every string to empty and every number to zero, so no field is null before a caller
        /// assigns it.
        /// </summary>
        public SqlServerTableStruct()
        {
            this.tableName = "";
            this.fieldName="";
            this.indicate=0;
            this.majorKey=0;
            this.dataType="";
            this.dataLong=0;
            this.decimalDigits=0;
            this.isAllowNull=0;
            this.fieldIntroductions="";
        }
        public string tableName;//表名
        public string fieldName;//字段名
        public int indicate;//序号
        public int majorKey;//是否主键
        public string dataType;//数据类型
        public int dataLong;//数据长度
        public int decimalDigits;//小数位数
        public int isAllowNull;//是否允许空值
        public string fieldIntroductions;//字段属性
    
    }
}
