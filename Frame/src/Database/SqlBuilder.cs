/*
 * Builds SQL INSERT and UPDATE text from field/value pairs that callers add one at a time. Each
 * value is turned into a SQL literal by GetStrFromValue. AddField stores names and literals in two
 * parallel arrays, and SetUpdateWhere joins equality conditions into one WHERE clause. Callers set
 * the table name and fields, plus conditions for an update, and then ask for the statement. The
 * statement is empty text when a check in testAllInputStringOk fails.
 */
using System;

namespace Frame.Database
{
	public class SqlBuilder
	{
        /// <summary>
        /// Holds " where a = x and b = y"; it only grows, since ClearAllFields does not reset it.
        /// </summary>
        private string WhereSql;
        private string strTableName;
        /// <summary>
        /// Number of slots used in Field_Names and Field_Values, and also the index of the next
        /// free slot.
        /// </summary>
        private int iNextFieldIndex;
        private string[] Field_Names;
        private string[] Field_Values;

        public SqlBuilder()
        {
            WhereSql = "";
            strTableName = "";
            iNextFieldIndex = 0;
            // Fixed capacity: AddField refuses a 101st field.
            Field_Names = new string[100];
            Field_Values = new string[100];
            
        }
        /// <summary>
        /// Only rewinds the count, so later AddField calls overwrite the old slots; the table name
        /// and WHERE text stay.
        /// </summary>
        public void ClearAllFields()
        {
            iNextFieldIndex = 0;
        }

        /// <summary>
        /// Returns "" for null or an unhandled type, and callers treat "" as a rejected value; an
        /// empty string instead yields "''".
        /// </summary>
        private string GetStrFromValue(object value1)
        {
            if (value1 == null) return "";
            string valueType = value1.GetType().Name;
            string addStr;
            if (valueType == "String")
            {
                // Doubles embedded quotes, so "O'Brien" becomes 'O''Brien'.
                addStr = ((string)value1).Replace("'", "''");
                addStr = "'" + addStr + "'";
                return addStr;
            }

            if (valueType == "Int64")
            {
                // MinValue acts as an "empty" marker and is written as an empty quoted string.
                if ((Int64)value1 == Int64.MinValue) return "''";
                return ((Int64)value1).ToString();
            }

            if (valueType == "Decimal")
            {
                if ((decimal)value1 == decimal.MinValue) return "''";
                // Always three decimals, so 2.5 is written as 2.500.
                return ((decimal)value1).ToString("0.000");
            }

            if (valueType == "Int32")
            {
                if ((Int32)value1 == Int32.MinValue) return "''";
                return ((Int32)value1).ToString();
            }

            if (valueType == "DateTime")
            {
                DateTime vTemp = (DateTime)value1;
                // Dates before 1753-01-01 count as empty.
                if (vTemp < (new DateTime(1753, 1, 1)))
                {
                    // SQLite keeps dates as text: an empty date goes in as NULL, which the o_ mappings skip
                    addStr = global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite" ? "NULL" : "''";
                }
                else
                {
                    // SQLite compares the text: a date without time goes in as yyyy-MM-dd, so a day literal
                    // ('2020-01-31') matches and orders against it as SQL Server's datetime does
                    bool is_SQLite日期 = global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite" && vTemp.TimeOfDay == TimeSpan.Zero;
                    addStr = "'" + vTemp.ToString(is_SQLite日期 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss") + "'";
                }
                return addStr;
            }

            if (valueType == "Double")
            {
                return ((Double)value1).ToString();
            }

            return "";
        }


        /// <summary>
        /// Returns false, storing nothing, for an empty name, a full array or a value
        /// GetStrFromValue rejects.
        /// </summary>
        public bool AddField(string fieldName, object addValue)
        {
            if (fieldName.Length<1) return false;
            if (iNextFieldIndex >= 100)
            {
                return false;
            }

            string valueStr = GetStrFromValue(addValue);
            if (valueStr == "") return false;

            Field_Names[iNextFieldIndex] = fieldName;
            Field_Values[iNextFieldIndex] = valueStr;
            iNextFieldIndex +=1;
            return true;
        }

        /// <summary>
        /// The first call starts the clause and later calls append "and", so conditions accumulate
        /// across statements until a new instance is used.
        /// </summary>
        public bool SetUpdateWhere(string fieldName, object addValue)
        {
            string valueStr;
            if (fieldName.Length < 1) return false;
            valueStr = GetStrFromValue(addValue);
            if (valueStr == "") return false;
            if (WhereSql == "")
            {
                WhereSql =" where " +fieldName+" = "+valueStr;
            }
            else
            {
                WhereSql =WhereSql+ " and " + fieldName + " = " + valueStr;
            }
            return true;
        }

        /// <summary>
        /// The name is trimmed, and null or blank input leaves the previous name in place.
        /// </summary>
        public bool SetTableName(string sTableName)
        {
            if (sTableName == null) return false;
            sTableName = sTableName.Trim();
            if (sTableName == "") return false;
            strTableName = sTableName;
            return true;

        }

        /// <summary>
        /// With table T and fields Name="O'Brien" and Age=30, this yields insert into T(Name,Age)
        /// values('O''Brien',30).
        /// </summary>
        public string GetSql_Insert()
        {
            string sReValue;
            int i, j;
            if (! this.testAllInputStringOk())
                return "";
            sReValue = "insert into " + this.strTableName + "(";
            for (i = 0; i < this.iNextFieldIndex; i++)
            {
                sReValue = sReValue + this.Field_Names[i];
                if (i < this.iNextFieldIndex - 1)
                {
                    sReValue = sReValue + ",";
                }
            }
            sReValue = sReValue + ")";
            sReValue = sReValue + " values(";
            for (j = 0; j < this.iNextFieldIndex ; j++)
            {
                sReValue = sReValue + this.Field_Values[j];
                if (j < this.iNextFieldIndex - 1)
                {
                    sReValue = sReValue + ",";
                }
            }
            sReValue = sReValue + ")";
            return sReValue;

        }

        public string GetSql_Update()
        {
            string sReValue;
            int i;
            if (!this.testAllInputStringOk())
                return "";
            if (this.WhereSql == "") return "";
            // The clause itself starts " where" at index 1, so searching from index 2 finds only a
            // later "where", such as one inside a value, and then no statement is built.
            if (this.WhereSql.IndexOf("where", 2) >= 0) return "";
            sReValue = "update " + this.strTableName + " set ";
            for (i = 0; i < this.iNextFieldIndex; i++)
            {
                sReValue = sReValue + this.Field_Names[i]+" = "+this.Field_Values[i];
                if (i < this.iNextFieldIndex - 1)
                {
                    sReValue = sReValue + ",";
                }
            }

            // Appends the clause with its leading space, giving update T set Age = 30 where Id =
            // 5.
            sReValue = sReValue + this.WhereSql;
            return sReValue;

        }


        /// <summary>
        /// Needs at least one field and a non-empty table name, and every name and literal must
        /// pass testStringOk.
        /// </summary>
        private bool testAllInputStringOk()
        {
            int i;
            if (this.iNextFieldIndex < 1) return false;
            if (this.strTableName == "") return false;
            if (!this.testStringOk(this.strTableName)) return false;
            for (i = 0; i < this.iNextFieldIndex; i++)
            {
                if (!this.testStringOk(this.Field_Names[i])) return false;
                if (!this.testStringOk(this.Field_Values[i])) return false;
            }
            return true;

        }

        private bool testStringOk(string testStr)
        {
            // Any text wrapped in single quotes passes, whatever it contains.
            if (testStr.StartsWith("'"))
            {
                if (testStr.EndsWith("'"))
                {
                    return true;
                }
            }

            // Otherwise the text passes only if it lacks the lowercase word "select"; the match is
            // case-sensitive, so "SELECT" passes.
            if (testStr.IndexOf("select", 0) < 0) return true;

            return false;

        }



    }
}
