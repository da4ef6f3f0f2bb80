/*
 * Holds one login record read from a DataRow: two integers, two timestamps and a string, each
 * behind a plain property. The constructor puts every field at a neutral default, and Mapping then
 * overwrites only the fields whose column in the row is not DBNull, so a null column keeps its
 * default. Column names come from GetText. Values are turned into text and parsed with int.Parse
 * or DateTime.Parse, so text that does not parse throws FormatException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
namespace Parameters
{
    
	public partial class o_ComputerLogin
	{
		private int _本机号;
		private int _是否上线;
		private DateTime _登录时间;
		private DateTime _退出时间;
		private string _机器编号;
		public int 本机号
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._本机号;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._本机号 = value;
			}
		}
		public int 是否上线
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._是否上线;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._是否上线 = value;
			}
		}
		public DateTime 登录时间
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._登录时间;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._登录时间 = value;
			}
		}
		public DateTime 退出时间
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._退出时间;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._退出时间 = value;
			}
		}
		public string 机器编号
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._机器编号;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._机器编号 = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public o_ComputerLogin()
		{
			// These defaults are what a caller sees for any column that Mapping finds to be
			// DBNull, so DateTime.MinValue here means no time was read.
			this._本机号 = 0;
			this._是否上线 = 0;
			this._登录时间 = DateTime.MinValue;
			this._退出时间 = DateTime.MinValue;
			this._机器编号 = "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Mapping(DataRow dr)
		{
			// Each column is looked up twice, once for the DBNull test and once for the value, and
			// a name that is not a column of the row's table makes the DataRow indexer throw
			// ArgumentException.
			if (GetField(dr, GetText(13834)) != DBNull.Value)
			{
				this._本机号 = ParseInt(GetField(dr, GetText(13834)).ToString());
			}
			if (GetField(dr, GetText(13844)) != DBNull.Value)
			{
				this._是否上线 = ParseInt(GetField(dr, GetText(13844)).ToString());
			}
			if (GetField(dr, GetText(13856)) != DBNull.Value)
			{
				this._登录时间 = ParseDateTime(GetField(dr, GetText(13856)).ToString());
			}
			if (GetField(dr, GetText(13868)) != DBNull.Value)
			{
				this._退出时间 = ParseDateTime(GetField(dr, GetText(13868)).ToString());
			}
			if (GetField(dr, GetText(13880)) != DBNull.Value)
			{
				// This string is taken as the column's text without parsing, so any column type is
				// accepted here.
				this._机器编号 = GetField(dr, GetText(13880)).ToString();
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(int e)
		{
			// GetField casts this result to string, so the id passed in must yield a string column
			// name.
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetField(object e, object o)
		{
			return ((DataRow)e)[(string)o];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ParseInt(object e)
		{
			return int.Parse((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ParseDateTime(object e)
		{
			// DateTime.Parse follows the current culture, so the same stored text can give a
			// different date, or fail, under other regional settings.
			return DateTime.Parse((string)e);
		}
	}
}
