/*
 * Wraps one ADO.NET connection and one reusable command so the rest of the program can run SQL
 * text against SQL Server in server mode, or against a local SQLite or Access file, as
 * global_Set.isAccessDatabase and str_单机数据库类型 choose. Every statement method calls IniConnect
 * first, which rebuilds the connection from conMsg. The method then runs the text through
 * SqlConvert, executes it, logs through SaveLog and closes the connection again. BeginTransaction
 * sets _isDoing_事务, which makes IniConnect keep the open connection and CloseConnect do nothing,
 * so later statements share one transaction until Commit or RollBack clears the flag. A failure
 * goes into sErrMsg and is then either returned as a default value or rethrown, depending on
 * global_Set.willThrowSqlError, the transaction flag and the variant the caller picked.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Runtime.CompilerServices;






using System.Data.OleDb;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

using System.Net.NetworkInformation;

namespace Frame.Database
{
    /// <summary>
    /// Holds a single connection, command and transaction at a time, and every statement method
    /// overwrites the CommandText of the same dbCommandBase, so calls on one instance must not
    /// overlap.
    /// </summary>
    public class DBConnect
    {
        /// <summary>
        /// Starts with no connection; IniConnect must succeed before any statement method has a
        /// connection to use. The call to base_db.SetDBConnect makes this instance known there as
        /// soon as it is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DBConnect()
        {
            this.DbConnect1 = null;
            isModiZero = false;

            this.conMsg = null;
            this.dbConnectBase = null;
            this.dbCommandBase = null;
            this.dbTransactionBase = null;

            sErrMsg = "";
            this._isDoing_事务 = false;          

            str_数据库服务器IP = "";

            base_db.SetDBConnect(this);

        }   

        #region 连接数据库

        /// <summary>
        /// Same object as dbConnectBase. Outside a transaction it is replaced by a new connection
        /// on every IniConnect call, so a reference a caller keeps can point to an older, closed
        /// connection.
        /// </summary>
        public IDbConnection DbConnect1;
        /// <summary>
        /// Private copy of the settings given to IniConnect, which the statement methods pass back
        /// into IniConnect. While it is null, IniConnect returns false, so every statement method
        /// fails until IniConnect has been called with valid settings.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// Last error text: the exception message from a failed open, the code from the IP lookup,
        /// or a message with the SQL appended by SaveSqlThrow. It is cleared after each successful
        /// open.
        /// </summary>
        public string sErrMsg;
        /// <summary>
        /// Set by _ExecuteSQL when a plain statement affected fewer than one row, e.g. an UPDATE
        /// whose WHERE matched nothing. It is reset at the start of each _ExecuteSQL call that got
        /// a connection.
        /// </summary>
        public bool isModiZero;

        /// <summary>
        /// A new command is created on each IniConnect that builds a connection, and it is reused
        /// for every statement until the next rebuild.
        /// </summary>
        IDbConnection dbConnectBase;
        IDbCommand dbCommandBase;
        IDbTransaction dbTransactionBase;
        /// <summary>The open transaction (null outside one), for commands made with iMakeCommand</summary>
        public IDbTransaction DbTransaction1 { get { return _isDoing_事务 ? dbTransactionBase : null; } }
        /// <summary>
        /// While true, IniConnect keeps an open connection and CloseConnect returns at once.
        /// Statement errors are also rethrown, so the caller can roll back.
        /// </summary>
        public bool _isDoing_事务;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IniConnect(ConnectMsg conMsg1)
        {
            return IniConnect(conMsg1, false);
        }

        /// <summary>
        /// Cached server address from the web lookup. It is kept across calls, so the lookup only
        /// runs when forced or when the cache does not hold a valid IP; it starts empty, so the
        /// first call always looks it up.
        /// </summary>
        string str_数据库服务器IP;
        /// <summary>
        /// Returns false on null settings or an empty sLoginName. The settings are copied first, so
        /// the resolved server address is written into the copy and not into the caller's
        /// ConnectMsg. Example: with type_IP获取方式 set to one of the two web lookups and a valid
        /// cached IP, no web call happens, str_Code stays empty and the cached IP becomes
        /// sServerName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IniConnect(ConnectMsg conMsg1, bool is_强制获取IP)
        {
            if (conMsg1 == null) return false;
            if (conMsg1.sLoginName == "") return false;

            // Inside a transaction the open connection must be reused, because the transaction
            // belongs to it; building a new one here would leave the transaction behind on the old
            // connection.
            if (this._isDoing_事务)
            {
                if (dbConnectBase.State == ConnectionState.Open)
                    return true; //如果数据库已经打开，则不需要再重新创建数据库连接  2014-5-15
            }
            conMsg = conMsg1.Copy(conMsg1);

            string str_Code = "";
            
            if (conMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号)
            {
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                    str_数据库服务器IP = WebService_API.MibeRix_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref str_Code);
                // A non-empty str_Code from the lookup means failure, and its text becomes
                // sErrMsg.
                if (str_Code != "")
                {
                    sErrMsg = str_Code;
                    return false;
                }
                conMsg.sServerName = str_数据库服务器IP;
            }                             
            else if (conMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
            {
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                    str_数据库服务器IP = WebService_API.ServerRent_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref str_Code);
                if (str_Code != "")
                {
                    sErrMsg = str_Code;
                    return false;
                }
                conMsg.sServerName = str_数据库服务器IP;
            }

            // Outside a transaction a new provider connection is built on every call and replaces
            // the previous object in both dbConnectBase and DbConnect1.
            dbConnectBase = iMakeConnect();
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;

            try
            {
                // Opening here checks the settings at once. The statement methods still test the
                // state and reopen if needed before they run.
                this.dbConnectBase.Open();

                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;

                sErrMsg = "";

                // Published globally only after a successful open.
                global_Set.ConnectString = this.conMsg.getConnectString();

                // 300 seconds for every statement run on this command, long queries and bulk
                // updates included.
                dbCommandBase.CommandTimeout = 300;
                
                return true;
            }
            catch (System.Exception ex)
            {
                // A failed open leaves dbConnectBase and DbConnect1 pointing at the new, unopened
                // connection.
                sErrMsg = ex.Message;                
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseConnect()
        {
            // Closing is skipped while _isDoing_事务 is set, so the connection and its transaction
            // stay open between statements. Outside a transaction every mode closes, since each
            // statement opens a new connection. Errors on close are ignored.
            if (this._isDoing_事务)
                return;

            try
            {
                if ((this.dbConnectBase.State == ConnectionState.Open))
                    dbConnectBase.Close();
            }
            catch { }
        }

        /// <summary>
        /// 解决各种数据库之间的兼容性问题
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Data.IDbConnection iMakeConnect()
        {
            // Local mode: SQLite, or OleDb for Access. Server mode: SQL Server. Any other local type
            // returns null.
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "SQLite")
                    return new SqliteConnection();
                if (global_Set.str_单机数据库类型 == "Access" || global_Set.str_单机数据库类型 == "OleDb")
                    return new OleDbConnection();
            }

            else
                return new SqlConnection();

            return null;
        }

        /// <summary>
        /// 解决各种数据库之间的兼容性问题
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IDbCommand iMakeCommand()
        {
            // Branches exactly like iMakeConnect so the command's provider matches the connection
            // it is given; assigning a connection of another provider to its Connection property
            // throws.
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "SQLite")
                    return new SqliteCommand();
                if (global_Set.str_单机数据库类型 == "Access" || global_Set.str_单机数据库类型 == "OleDb")
                    return new OleDbCommand();
            }
            else
                return new SqlCommand();

            return null;
        }

        /// <summary>
        /// Supplies the adapter for _GetDataSet and UpdateDataTable. UpdateDataTable casts it back
        /// to the concrete provider type to attach a command builder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "SQLite")
                    return new SqliteDataAdapter();
                if (global_Set.str_单机数据库类型 == "Access" || global_Set.str_单机数据库类型 == "OleDb")
                    return new OleDbDataAdapter();
            }
            else
                return new SqlDataAdapter();

            return null;
        }

        #endregion

        /// <summary>
        /// The flag is set before anything else, so CloseConnect cannot undo the open here. The
        /// transaction is attached only to dbCommandBase; commands made elsewhere with iMakeCommand
        /// must take DbTransaction1 themselves. dbConnectBase is used directly, so IniConnect must
        /// have run first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginTransaction()
        {
            _isDoing_事务 = true;
            if (this.dbConnectBase.State != ConnectionState.Open) dbConnectBase.Open();
            dbTransactionBase = dbConnectBase.BeginTransaction();
            this.dbCommandBase.Transaction = dbTransactionBase;
        }

        /// <summary>
        /// The flag is cleared before CloseConnect; otherwise the close would be skipped and the
        /// connection would stay open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Commit()
        {
            dbTransactionBase.Commit();
            this._isDoing_事务 = false;

            this.CloseConnect();
        }

        /// <summary>
        /// Opens the connection first if needed, so Rollback has a live connection. A failing
        /// rollback is logged, unless it is an OperationCanceledException, and is not rethrown, so
        /// the flag is still cleared and the connection closed. ex is the error that ended the
        /// transaction and is only logged; null skips that log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RollBack(System.Exception ex)
        {
            if ((this.dbConnectBase.State != ConnectionState.Open))
                dbConnectBase.Open();

            try
            {
                dbTransactionBase.Rollback();
            }
            catch (Exception rollbackError)
            {
                if (rollbackError != null && rollbackError.GetType() != typeof(OperationCanceledException))
                {
                    SaveLog.Write_Sql(@"dbTransactionBase.Rollback();" + rollbackError.Message + @" -- " + rollbackError.StackTrace, SqlLogType.Error);
                }
            }               

            this._isDoing_事务 = false;

            if (ex != null && ex.GetType() != typeof(OperationCanceledException))
            {
                SaveLog.Write_Sql(@"dbTransactionBase.Rollback();执行前的SQL：" + ex.Message + @" -- " + ex.StackTrace, SqlLogType.Error);
            }

            this.CloseConnect();
        }

        #region 事务的其它名称
        // The other parts call the transaction methods under these names; each one forwards to
        // BeginTransaction, Commit or RollBack.
        public void beginTransaction() { BeginTransaction(); }
        public void OpenDatabaseTransaction() { BeginTransaction(); }
        public void BeginTrans() { BeginTransaction(); }
        public void CommitTransaction() { Commit(); }
        public void commitTransaction() { Commit(); }
        public void CommitDatabaseTransaction() { Commit(); }
        public void CommitTrans() { Commit(); }
        public void EndTransaction() { Commit(); }
        public void RollbackTransaction(Exception ex) { RollBack(ex); }
        public void rollbackTransaction(Exception ex) { RollBack(ex); }
        public void RoolbackDatabaseTransaction(Exception ex) { RollBack(ex); }
        public void RollbackTrans(Exception ex) { RollBack(ex); }
        public void Rollback(Exception ex) { RollBack(ex); }
        public void Rollbacktransaction(Exception ex) { RollBack(ex); }
        public void Db_RollbackTransaction(Exception ex) { RollBack(ex); }
        #endregion

        #region 执行SQL
        #region insert update delete
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExecuteSQL(string strSql)
        {
            // The same local fills both ref slots. With getAutoID false only the row count is
            // written into it. The method returns false on failure, unless willThrowSqlError or an
            // open transaction makes it throw.
            int rowCount = 0;
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExecuteSQL_throw(string strSql)
        {
            // Rethrows any execution error, even outside a transaction. If the connection cannot
            // be opened, it still just returns without throwing.
            int rowCount = 0;
            _ExecuteSQL(strSql, true, false, ref rowCount, ref rowCount);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            int rowCount = 0;
            // AutoID receives the new identity value. It is left untouched if the call fails
            // before the statement runs.
            return _ExecuteSQL(strSql, false, true, ref AutoID, ref rowCount);
        }
        /// <summary>
        /// Runs a statement and rethrows its error, like ExecuteSQL_throw.
        /// </summary>
        public void ExecuteNonQuery(string strSql)
        {
            ExecuteSQL_throw(strSql);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExecuteSQL_GetRowCount(string strSql, ref int rowCount)
        {
            // rowCount gets the affected-row count from ExecuteNonQuery, e.g. 3 for an UPDATE that
            // matched three rows.
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID, ref int getRowCount)
        {
            bool Result;
            int _return;

            if (!IniConnect(conMsg))
                return false;

            Result = true;
            isModiZero = false;

            // SqlConvert rewrites the text for the current database; the AutoConvert_多国语言 step
            // runs only in server mode.
            strSql = SqlConvert.AutoConvertSql(strSql);

            if (!global_Set.isAccessDatabase)
                strSql = SqlConvert.AutoConvert_多国语言(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = System.Data.CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            _return = 0;
            
            try
            {
                if (this.dbCommandBase.Connection.State != ConnectionState.Open)
                    this.dbCommandBase.Connection.Open();

                if (!getAutoID)
                {
                    _return = this.dbCommandBase.ExecuteNonQuery();
                    getRowCount = _return;
                }
                else if (global_Set.isAccessDatabase)
                {
                    // The local path runs the statement first, then reads the new id as a second
                    // command on the same connection: last_insert_rowid() on SQLite, @@IDENTITY on
                    // Access. SQLite returns a long, so Convert.ToInt32 is used.
                    _return = this.dbCommandBase.ExecuteNonQuery();

                    this.dbCommandBase.CommandText = global_Set.str_单机数据库类型 == "SQLite" ? "SELECT last_insert_rowid()" : "SELECT @@IDENTITY";
                    AutoID = Convert.ToInt32(this.dbCommandBase.ExecuteScalar());
                }
                else
                {
                    // SCOPE_IDENTITY is appended to the same batch, so it sees the scope of the
                    // insert, and ExecuteScalar runs both and returns the id. If no identity row
                    // was inserted the value is DBNull, Convert.ToInt32 throws, and the error path
                    // is taken.
                    this.dbCommandBase.CommandText = this.dbCommandBase.CommandText + ";select SCOPE_IDENTITY()";
                    AutoID = Convert.ToInt32(this.dbCommandBase.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                Result = false;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                // Rethrowing inside a transaction lets the caller reach RollBack. Outside one, the
                // error shows only through the false result and sErrMsg.
                if (mustThrow)
                {
                    throw ex;
                }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {                    
                    throw ex;
                }

                return false;
            }

            // Zero affected rows still counts as success, but it is logged separately and flagged
            // in isModiZero. Identity inserts always log OK_Edit.
            if (_return < 1 && !getAutoID)
            {            
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            if (!_isDoing_事务)
            {
                this.CloseConnect();
            }

            return Result;
        }

        /// <summary>
        /// Compacts the local database that msg names: SQLite runs VACUUM on it, Access goes
        /// through DBCommonObject.CompactAccess on the file. A failure throws.
        /// </summary>
        public void CompactUsingMessage(ConnectMsg msg)
        {
            if (!IniConnect(msg))
                throw new Exception(sErrMsg);
            if (global_Set.str_单机数据库类型 == "SQLite")
            {
                // VACUUM runs through ExecuteSQL_throw, which reconnects with the copy of msg just
                // stored in conMsg.
                ExecuteSQL_throw("VACUUM");
                return;
            }
            // In local mode getConnectString has left the full file path in sIniDataBase.
            this.CloseConnect();
            DBCommonObject.CompactAccess(this.conMsg.sIniDataBase);
        }

        /// <summary>
        /// Applies an upgrade script only when mkl190m.ss reads '1' and mkl264M.ss equals old_ver;
        /// otherwise it returns false and changes nothing. Both checks run before the transaction,
        /// each with its own open and close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            if (!this.IniConnect(this.conMsg))
            {
                return false;
            }

            bool _isTransaction = false;

            try
            {
                if (this.GetStringValue("select ss from mkl190m") != "1")
                    return false;

                if(this.GetStringValue("SELECT ss FROM mkl264M") != old_ver)
                    return false;

                BeginTransaction();
                _isTransaction = true;

                // Each piece between semicolons runs as its own statement, so a ';' inside a
                // string literal in the script also splits it. Example: 'A; ;B;' runs A, then B;
                // blank pieces are skipped.
                string[] arr_sql = strSql.Split(';');
                for (int i = 0; i < arr_sql.Length; i++)
                {
                    if (arr_sql[i].Trim() != "")
                    {
                        ExecuteSQL_throw(arr_sql[i].Trim());
                    }
                }

                // The version stamp is written inside the same transaction, so a failed script
                // leaves old_ver in place. Quotes in new_ver are doubled for the SQL literal, and
                // null is written as empty.
                ExecuteSQL_throw("update mkl264M set ss='" + (new_ver ?? "").Replace("'", "''") + "'");
                Commit();
                return true;
            }
            catch (System.Exception ex)
            {
                // Rolls back only once the transaction exists; a version check that fails just
                // returns false.
                if (_isTransaction)
                    RollBack(ex);
                return false;
            }
            finally
            {
                // Commit and RollBack already close the connection; this close covers the early
                // returns and any error before the transaction began.
                if(!_isDoing_事务)
                    this.CloseConnect();
            }
        }
        #endregion
        #region 从DataSet中 得到 一张 表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SqlBulkCopy(string tableName_Old, string tableName_New)
        {
            SqlBulkCopy sqlBulkCopy = null;

            string _sql = "select * from " + tableName_Old;

            DataSet _ds_old = base_db.dbFunction.GetDataSet(_sql);
            if (_ds_old == null)
                return "";

            sqlBulkCopy = new SqlBulkCopy((SqlConnection)dbConnectBase, SqlBulkCopyOptions.KeepIdentity, (SqlTransaction)dbTransactionBase);

            try
            {
                sqlBulkCopy.DestinationTableName = tableName_New;

                try
                {
                    sqlBulkCopy.WriteToServer(_ds_old.Tables[0]);
                }
                catch (Exception sqlCopy_e)
                {
                    return sqlCopy_e.Message;
                }
            }
            finally
            {
                if (sqlBulkCopy != null)
                {
                    sqlBulkCopy.Close();
                }
            }

            return "";
        }
        /// <summary>
        /// Null means either an error or no rows, because SpaceIsNull is passed as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetDataSet(string strSql)
        {
            return GetDataSet(strSql, "", true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            // strTableName is not forwarded; the table keeps the adapter's default name.
            return GetDataSet(strSql, "", true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            return _GetDataSet(strSql, strTableName, SpaceIsNull, false, true);
        }

        public DataSet ExecDatSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            return GetDataSet(strSql, strTableName, SpaceIsNull);
        }

        /// <summary>
        /// Like GetDataSet, but errors are rethrown even outside a transaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetDataSet_throw(string strSql)
        {
            return _GetDataSet(strSql, "", true, true, true);
        }

        /// <summary>
        /// Also rethrows; it differs from GetDataSet_throw only in passing false as the last
        /// argument to SaveSqlThrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetDataSet_NoSendMessage(string strSql)
        {
            return _GetDataSet(strSql, "", true, true, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet _GetDataSet(string strSql, string strTableName, bool SpaceIsNull, bool mustThrow, bool is发送错误日志)
        {
            if (!IniConnect(conMsg))
            {
                return null;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);

            if (!global_Set.isAccessDatabase)
                strSql = SqlConvert.AutoConvert_多国语言(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = System.Data.CommandType.Text;
            this.dbCommandBase.Connection = dbConnectBase;

            IDbDataAdapter dbAdapter = iMakeAdapter();
            // The adapter reuses dbCommandBase, so an open transaction applies to the query as
            // well.
            dbAdapter.SelectCommand = this.dbCommandBase;
            DataSet ds = new DataSet();
            try
            {
                if (this.dbCommandBase.Connection.State != ConnectionState.Open)
                    this.dbCommandBase.Connection.Open();

                if (strTableName.Trim() == "")
                    dbAdapter.Fill(ds);
                else
                    dbAdapter.Fill(ds);

                if (SpaceIsNull)
                {
                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        ds = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ds = null;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, is发送错误日志);
                }
                catch { }

                if (mustThrow)
                {
                    throw ex;
                }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                // The finally closes the connection even when the error is rethrown, except inside
                // a transaction.
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return ds;
        }

        #endregion
        #region 从SQL语句中 得到一个数值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIntValue_ThrowException(string strSql)
        {
            return GetIntValue(strSql, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIntValue(string strSql)
        {
            return GetIntValue(strSql, false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetIntValue(string strSql, bool is抛出异常)
        {
            int result = 0;
            if (!IniConnect(conMsg))
            {
                if (is抛出异常)
                    throw new Exception("数据库连接失败");
                return result;
            }

            // Only AutoConvertSql is applied here and in the other scalar readers; the server-mode
            // AutoConvert_多国语言 step that ExecuteSQL and GetDataSet use is not.
            strSql = SqlConvert.AutoConvertSql(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;
            
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object o = this.dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    result = int.Parse(o.ToString());
                }
            }
            catch (Exception ex)
            {
                result = 0;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务 || is抛出异常)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return result;
        }


        /// <summary>
        /// Uses long.Parse on the text: null or DBNull gives 0, and text that is not an integer
        /// gives 0 through the error path. Only willThrowSqlError or an open transaction makes it
        /// throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetLongValue(string strSql)
        {
            long result = 0L;
            if (!IniConnect(conMsg))
            {
                return result;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object o  = this.dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    result = long.Parse(o.ToString());
                }
            }
            catch (Exception ex)
            {
                result = 0L;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return result;
        }
        #endregion
        #region 从SQL语句中 得到一个String
        /// <summary>
        /// Returns "" for no row, NULL, a failed connection or a handled error, so callers cannot
        /// tell these apart. ExecuteUpdateSQL compares the result directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStringValue(string strSql)
        {
            string result = "";
            if (!IniConnect(conMsg))
            {
                return result;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object o = this.dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    result = o.ToString();
                }
            }
            catch (Exception ex)
            {
                result = "";

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return result;
        }
        #endregion
        #region 从SQL语句中 得到一个decimal
        /// <summary>
        /// A value that decimal.Parse rejects is swallowed by the inner catch: the result stays 0,
        /// nothing is logged as an error, and the query is logged as OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal GetDecimalValue(string strSql)
        {
            decimal result = 0m;
            if (!IniConnect(conMsg))
            {
                return result;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object o = this.dbCommandBase.ExecuteScalar();

                try
                {
                    if (o != null && o.GetType() != typeof(System.DBNull))
                    {
                        result = decimal.Parse(o.ToString());
                    }
                }
                catch(Exception)
                {
                }
            }
            catch (Exception ex)
            {
                result = 0m;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return result;
        }
        #endregion
        #region 从SQL语句中 得到一个DateTime
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime GetDateTimeValue(string strSql)
        {
            DateTime result = DateTime.MinValue;
            if (!IniConnect(conMsg))
            {
                return result;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);

            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object o = this.dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    // SQLite gives dates as text ('yyyy-MM-dd HH:mm:ss'), so the value is converted;
                    // text that is no date throws and takes the error path.
                    result = Convert.ToDateTime(o);
                }
            }
            catch (Exception ex)
            {
                result = System.DateTime.MinValue;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            // Formatting as yyyy-MM-dd and parsing back drops the time of day; MinValue passes
            // through unchanged.
            return DateTime.Parse(result.ToString("yyyy-MM-dd"));
        }
        #endregion
        #region 从SQL语句中 得到记录的记录数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRecordCount(string strSql)
        {
            int result = 0;

            DataSet _ds;
            _ds = GetDataSet(strSql);

            if (_ds != null && _ds.Tables.Count > 0)
            {
                result = _ds.Tables[0].Rows.Count;
            }

            return result;
        }
        #endregion
        #region  得到SQL数据库最大的自动编号
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetLastID()
        {
            int result = -1;
            if (!IniConnect(conMsg))
            {
                return result;
            }

            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            this.dbCommandBase.CommandText = "SELECT @@IDENTITY";

            if (!global_Set.isAccessDatabase)
            {
                this.dbCommandBase.CommandText = "SELECT SCOPE_IDENTITY()";
            }
            else if (global_Set.str_单机数据库类型 == "SQLite")
            {
                this.dbCommandBase.CommandText = "SELECT last_insert_rowid()";
            }

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                // Convert.ToInt32 throws on DBNull, so a NULL identity ends in the error path and
                // -1.
                result = Convert.ToInt32(this.dbCommandBase.ExecuteScalar());
            }
            catch (Exception ex)
            {
                result = -1;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);

            return result;
        }
        #endregion




        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveSqlThrow(string SqlText, string Message, bool is发送错误日志)
        {
            this.sErrMsg = Message + "\r\n【出错SQLText】" + SqlText;

            SaveLog.Write_Sql(@"执行错误：" + Message + @"执行的SQL：" + SqlText, SqlLogType.Error);
        }



        /// <summary>
        /// 交叉查询
        /// </summary>
        /// <param name="str_Query">查询</param>
        /// <param name="Vname">纵坐标字段</param>
        /// <param name="Hname">横坐标字段</param>
        /// <param name="Value">值</param>
        /// <param name="Hsum">合计横数</param>
        /// <param name="Vsum">合计纵数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet CrossQuery(String str_Query, String Vname, String Hname, String Value,
                                    int Hsum, int Vsum)
        {
            // Joins the pieces with commas after the prefix 'SELECT * FROM ( ' and runs the text
            // through GetDataSet. Example: query q, Vname v, Hname h, Value x, Hsum 1, Vsum 2
            // gives 'SELECT * FROM ( q,v,h,x,1,2'. Null means an error or no rows.
            String strsql = null;

            // Replace is case-sensitive: only all-lowercase 'select' changes, wherever it appears
            // in the text.
            str_Query = str_Query.Replace("select", "SELECT");

            String[] arr_strsql = new String[12];

            arr_strsql[0] = "SELECT * FROM ( ";
            arr_strsql[1] = str_Query;
            arr_strsql[2] = ",";
            arr_strsql[3] = Vname;
            arr_strsql[4] = ",";
            arr_strsql[5] = Hname;
            arr_strsql[6] = ",";
            arr_strsql[7] = Value;
            arr_strsql[8] = ",";
            arr_strsql[9] = Hsum.ToString();
            arr_strsql[10] = ",";
            arr_strsql[11] = Vsum.ToString();

            strsql = string.Concat(arr_strsql);

            return GetDataSet(strsql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {
            if (!IniConnect(conMsg))
                return -1;

            try
            {
                this.dbCommandBase.CommandText = strSql;
                IDbDataAdapter dbAdapter = iMakeAdapter();
                dbAdapter.SelectCommand = this.dbCommandBase;

                if (this.dbCommandBase.Connection.State != ConnectionState.Open)
                    this.dbCommandBase.Connection.Open();
                int Result = 0;

                if (global_Set.isAccessDatabase)
                {
                    if (global_Set.str_单机数据库类型 == "SQLite")
                    {
                        SqliteDataAdapter _sqliteAdapter = (SqliteDataAdapter)dbAdapter;
                        // The builder variable is never read, but constructing it attaches the
                        // builder to the adapter, which is what lets Update generate the change
                        // statements. For this the select must return a key column.
                        SqliteCommandBuilder builder = new SqliteCommandBuilder(_sqliteAdapter);
                        Result = _sqliteAdapter.Update(dtNewData);
                        _sqliteAdapter.Dispose();
                    }
                    else if (dbAdapter is OleDbDataAdapter)
                    {
                        OleDbDataAdapter _oleDbAdapter = (OleDbDataAdapter)dbAdapter;
                        OleDbCommandBuilder builder = new OleDbCommandBuilder(_oleDbAdapter);
                        Result = _oleDbAdapter.Update(dtNewData);
                        _oleDbAdapter.Dispose();
                    }
                    else
                    {
                        // A local type with no adapter only shows a message and saves nothing, so
                        // 0 is returned.
                        MessageBox.Show("此类型无法修改 " + global_Set.str_单机数据库类型);
                    }
                }
                else
                {
                    SqlDataAdapter _dbAdapter = (SqlDataAdapter)dbAdapter;
                    SqlCommandBuilder builder = new SqlCommandBuilder(_dbAdapter);
                    Result = _dbAdapter.Update(dtNewData);
                    _dbAdapter.Dispose();
                }

                // Logged as an edit even when Update saved no rows.
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);

                return Result;
            }
            catch (Exception ex)
            {
                try
                {
                    this.SaveSqlThrow(strSql, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

            return -1;
        }
       
       
    }
}
