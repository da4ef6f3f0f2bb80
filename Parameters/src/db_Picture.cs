/*
 * Reads, deletes and saves rows of the Picture table through the static dbFunction helper on
 * base_db. Reads build SQL text and return DataSets. The ID-based calls parse the ID to an int
 * first and give up on bad input. Saves encode the picture's image into bytes in the format its
 * 图片格式 names. They then find the provider from the command type, pick ? or @ placeholders, bind
 * parameters for that provider, and run the command through an adapter, closing the connection
 * afterwards.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;

namespace Parameters
{
public class db_Picture :base_db
{
	private enum enum_连接方式{SqlClient=1, Sqlite=2, OleDb=3};
	/// <summary>
	/// Static, so all instances share it; SaveDb reassigns it before every read, so this starting
	/// value never decides a save.
	/// </summary>
	private static enum_连接方式 enum_数据连接=enum_连接方式.OleDb;

	public db_Picture()
	{
	}
	public bool Insert(o_Picture obj1)
	{
		return InsertDb(obj1);
	}
	public bool Update(o_Picture obj1)
	{
		return UpdateDb(obj1);
	}
	public bool Delete(string str_PIC_ID)
	{
		int pic_id;
		// A non-numeric ID returns false before any SQL runs, and only the parsed integer reaches
		// the statement text.
		if(!int.TryParse(str_PIC_ID, out pic_id))
		{
			return false;
		}
		string sql="delete from Picture ";
		sql=sql+" where PIC_ID = "+pic_id.ToString();
		return dbFunction.ExecuteSQL(sql);
	}
	public DataSet SelectAll()
	{
		string sql = "select Picture.* ";
		sql = sql + " from Picture ";
		sql = sql + " order by 分组,名称";
		return dbFunction.GetDataSet(sql);
	}
	public DataSet SelectByID(string str_PIC_ID)
	{
		int pic_id;
		// Bad input yields null rather than an empty DataSet, so callers must check for null.
		if (!int.TryParse(str_PIC_ID, out pic_id))
		{
			return null;
		}
		string sql = "";
		sql = sql + "select Picture.* from Picture ";
		sql = sql + " where PIC_ID = " + pic_id.ToString();
		return dbFunction.GetDataSet(sql);
	}
	public DataSet SelectByCond(string cond)
	{
		// cond is appended verbatim, so it must begin with its own clause keyword such as where or
		// order by; an empty string returns every row.
		string sql="select Picture.* from Picture "+cond;
		return dbFunction.GetDataSet(sql);
	}
	public bool InsertDb(o_Picture obj1)
	{
		return SaveDb(obj1,true);
	}
	public bool UpdateDb(o_Picture obj1)
	{
		return SaveDb(obj1,false);
	}
	/// <summary>
	/// SqlCommand is tested before the broader "System.Data." match, because the SqlClient type
	/// name also contains that prefix. A type matching none of the tests, or a failure while making
	/// the command, leaves OleDb.
	/// </summary>
	private enum_连接方式 get_连接方式()
	{
		enum_连接方式 enum1;
		
		enum1=enum_连接方式.OleDb;
		try
		{
			IDbCommand cmd1;
			Type type1;
	
			cmd1=dbFunction.iMakeCommand();
			type1=cmd1.GetType();
			if(type1.ToString().Contains("SqlCommand"))
			{
				enum1=enum_连接方式.SqlClient;
			}
			else if(type1.ToString().Contains("System.Data."))
			{
				enum1=enum_连接方式.OleDb;
			}
			else if(type1.ToString().Contains("Sqlite"))
			{
				enum1=enum_连接方式.Sqlite;
			}
		}
		catch
		{
		}	
		return enum1;
	}
	private bool SaveDb(o_Picture obj1,bool isInsert)
	{
		System.Drawing.Imaging.ImageFormat image_format;
		byte[] content;
		System.IO.MemoryStream ms;
		string match;
		IDbCommand cmd1;
		IDbDataAdapter da;

		enum_数据连接 = get_连接方式();
		// Matching is exact, so "bmp" or null falls back to JPEG encoding, while 图片格式 still stores
		// the original text.
		switch (obj1.图片格式)
		{
			case "BMP":
				image_format = System.Drawing.Imaging.ImageFormat.Bmp;
				break;
			case "JPG":
				image_format = System.Drawing.Imaging.ImageFormat.Jpeg;
				break;
			case "GIF":
				image_format = System.Drawing.Imaging.ImageFormat.Gif;
				break;
			case "PNG":
				image_format = System.Drawing.Imaging.ImageFormat.Png;
				break;
			default:
				image_format = System.Drawing.Imaging.ImageFormat.Jpeg;
				break;
		}
		ms = new System.IO.MemoryStream();
		obj1.数据.Save(ms, image_format);
		content = ms.ToArray();
		// Overwrites the caller's length with the encoded byte count; a 2,048-byte encoded stream
		// stores 2048.
		obj1.长度=content.Length;
		if (isInsert)
		{
			// OleDb binds by position, so SetParameterOleDb must add parameters in this column
			// order. The named providers use @Picture for the format column, matching the name
			// their setters add.
			if(enum_数据连接==enum_连接方式.OleDb)
			{
				match = "insert into Picture (分组,名称,状态,长度,数据,图片格式,备注)"
					+ " values (?,?,?,?,?,?,?)";
			}
			else
			{
				match = "insert into Picture (分组,名称,状态,长度,数据,图片格式,备注)"
					+ " values (@分组,@名称,@状态,@长度,@数据,@Picture,@备注)";
			}
		}
		else
		{
			if(enum_数据连接==enum_连接方式.OleDb)
			{
				match = "update Picture set "
					+ "   分组=? "
					+ ",   名称=? "
					+ ",   状态=? "
					+ ",   长度=? "
					+ ",   数据=? "
					+ ",   图片格式=? "
					+ ",   备注=? ";
			}
			else
			{
				match = "update Picture set "
					+ "   分组=@分组"
					+ ",   名称=@名称"
					+ ",   状态=@状态"
					+ ",   长度=@长度"
					+ ",   数据=@数据"
					+ ",   图片格式=@Picture"
					+ ",   备注=@备注";
			}
			// Only the row with this PIC_ID is updated; a missing ID affects zero rows and the
			// save reports false.
			match = match + " where PIC_ID = " + obj1.PIC_ID.ToString();
		}
		
		#region 设置当前打开的数据库及连接方式
		
		// Reopens the connection from the stored connection message before the command is built,
		// because the finally block below closes it after every save.
		base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg);
		
		
		#endregion
		
		cmd1 = base_db.dbFunction.iMakeCommand();
		cmd1.CommandText = match;
		cmd1.Connection = base_db.dbFunction.DbConnect1;
		da = base_db.dbFunction.iMakeAdapter();
		if (enum_数据连接 == enum_连接方式.OleDb)
		{
			SetParameterOleDb(cmd1, obj1, content);         // 使用参数法传入参数
		}
		else if (enum_数据连接 == enum_连接方式.SqlClient)
		{
			SetParameterSqlClient(cmd1, obj1, content);
		}
		else if (enum_数据连接 == enum_连接方式.Sqlite)
		{
			SetParameterSqlite(cmd1, obj1, content);
		}
		try
		{
			if (isInsert)
			{
				da.InsertCommand = cmd1;
				// Success means exactly one affected row; any exception is swallowed and reported
				// as false.
				return (da.InsertCommand.ExecuteNonQuery() == 1);
			}
			else
			{
				da.UpdateCommand = cmd1;
				return (da.UpdateCommand.ExecuteNonQuery() == 1);
			}   // 以二进制流保存数据
		}
		catch (Exception ee)
		{
			return false;
		}
		finally
		{
			base_db.dbFunction.CloseConnect();
		}
	}
	private bool SetParameterSqlClient(IDbCommand cmd1, o_Picture obj1,byte[] content)
	{
		System.Data.SqlClient.SqlCommand cmd2;
		
		// The cast relies on get_连接方式 having seen a SqlCommand type.
		cmd2=(System.Data.SqlClient.SqlCommand)cmd1;
		cmd2.Parameters.Add("@分组", System.Data.SqlDbType.VarChar,40).Value = obj1.分组;
		cmd2.Parameters.Add("@名称", System.Data.SqlDbType.VarChar,40).Value = obj1.名称;
		cmd2.Parameters.Add("@状态", System.Data.SqlDbType.VarChar,16).Value = obj1.状态;
		cmd2.Parameters.Add("@长度", System.Data.SqlDbType.Int).Value = obj1.长度;
		cmd2.Parameters.Add("@数据", System.Data.SqlDbType.Image).Value = content;
		cmd2.Parameters.Add("@Picture", System.Data.SqlDbType.VarChar,8).Value=obj1.图片格式;
		cmd2.Parameters.Add("@备注", System.Data.SqlDbType.VarChar,40).Value = obj1.备注;
		return true;
	}
	/// <summary>
	/// SQLite binds the @ names of the SQL text; the provider's own parameter type is made by the
	/// command, so the part needs no reference to it.
	/// </summary>
	private bool SetParameterSqlite(IDbCommand cmd1, o_Picture obj1,byte[] content)
	{
		AddParameter(cmd1, "@分组", DbType.String, obj1.分组);
		AddParameter(cmd1, "@名称", DbType.String, obj1.名称);
		AddParameter(cmd1, "@状态", DbType.String, obj1.状态);
		AddParameter(cmd1, "@长度", DbType.Int32, obj1.长度);
		AddParameter(cmd1, "@数据", DbType.Binary, content);
		AddParameter(cmd1, "@Picture", DbType.String, obj1.图片格式);
		AddParameter(cmd1, "@备注", DbType.String, obj1.备注);
		return true;
	}
	/// <summary>
	/// Builds the parameter through the command itself, so any IDbCommand provider can be used.
	/// </summary>
	private static void AddParameter(IDbCommand cmd1, string name, DbType type, object value)
	{
		IDbDataParameter p = cmd1.CreateParameter();
		p.ParameterName = name;
		p.DbType = type;
		p.Value = value;
		cmd1.Parameters.Add(p);
	}
	private bool SetParameterOleDb(IDbCommand cmd1, o_Picture obj1,byte[] content)
	{
		System.Data.OleDb.OleDbCommand cmd2;
		
		// OleDb ignores these names and binds by order, so this order must stay 分组, 名称, 状态, 长度,
		// 数据, 图片格式, 备注 to match the ? placeholders.
		cmd2=(System.Data.OleDb.OleDbCommand)cmd1;
		cmd2.Parameters.Add("分组", System.Data.OleDb.OleDbType.VarChar,40).Value = obj1.分组;
		cmd2.Parameters.Add("名称", System.Data.OleDb.OleDbType.VarChar,40).Value = obj1.名称;
		cmd2.Parameters.Add("状态", System.Data.OleDb.OleDbType.VarChar,16).Value = obj1.状态;
		cmd2.Parameters.Add("长度", System.Data.OleDb.OleDbType.Integer).Value = obj1.长度;
		cmd2.Parameters.Add("数据", System.Data.OleDb.OleDbType.VarBinary).Value = content;
		cmd2.Parameters.Add("Picture", System.Data.OleDb.OleDbType.VarChar,8).Value=obj1.图片格式;
		cmd2.Parameters.Add("备注", System.Data.OleDb.OleDbType.VarChar,40).Value = obj1.备注;
		return true;
	}
	public DataSet SelectByGroupAndName(string group, string name)
	{
		string sql = "select Picture.* from Picture ";
		// Quotes are doubled, so a'b becomes 'a''b'; a null value concatenates as an empty string
		// and matches ''.
		sql = sql + " where 分组 = '" + EscapeSql(group) + "'"
			+ " and 名称 = '" + EscapeSql(name) + "'"
			+ "";
		return dbFunction.GetDataSet(sql);
	}
	public bool DeleteByCond(string Cond)
	{
		string sql="delete from Picture ";
		// An empty Cond leaves a bare delete that removes every row.
		sql=sql+" "+Cond;
		return dbFunction.ExecuteSQL(sql);
	}
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}
}
}
