/*
 * Holds one permission entry, a menu item or a button, as a set of typed fields filled from a
 * DataRow. The constructor first sets every string field to an empty string and every integer
 * field to 0. Mapping then overwrites only the fields whose columns are not DBNull. On a freshly
 * constructed object, a row with nulls therefore yields those defaults rather than null strings.
 * Properties are plain pass-throughs with no checks, so a value set after mapping simply replaces
 * the mapped one.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// Plain mutable record: no property checks another, so the class accepts any mix of values and
	/// leaves their meaning to its callers.
	/// </summary>
	public class o_Right
	{
        // 权限ID
        private int _权限ID;
        // 权限类别：按钮、菜单
        private string _权限类别;
        // 业务权限名称
        private string _业务权限名称;
        // 多窗口限制：可以允许多个窗口、不允许多窗口、同一参数不允许多窗口
        private string _多窗口限制;
        // 菜单层次:1表示一级菜单，2表示二级菜单
        private int _菜单层次;
        // 菜单顺序
        private int _菜单顺序;
        // 菜单标题
        private string _菜单标题;
        // 上级菜单ID
        private int _上级菜单ID;
        // DLL名称
        private string _DLL名称;
        // 程序访问名称：图片加引用路径：菜单路径：访问URL路径
        private string _程序访问名称;
        // 按钮坐标_X
        private int _按钮坐标_X;
        // 按钮坐标_Y
        private int _按钮坐标_Y;
        // 按钮图片
        private string _按钮图片;
        // 按钮分类
        private string _按钮分类;
        // 按钮样式
        private string _按钮样式;
        // 附加信息：强制用户操作的菜单功能、打开窗口带入的参数、模块调用的参数
        private string _附加信息;
        // 程序分类
        private string _程序分类;
        // 系统功能:可以是WEB模块也可以是桌面客户端，需要登录
        private string _系统功能;
        // 是否显示菜单：0--不显示，1--显示
        private int _是否显示菜单;
        // 是否显示按钮：0--不显示，1--显示
        private int _是否显示按钮;
        // 是否模式窗口
        private int _是否模式窗口;
        // 是否MDI窗口
        private int _是否MDI窗口;
        // 功能说明
        private string _功能说明;
        // 关联功能ID
        private string _关联功能ID;

        /// <summary>
        /// 权限ID
        /// </summary>
		public int 权限ID
		{
			get {return _权限ID;}
			set {_权限ID=value;}
		}

        /// <summary>
        /// 权限类别：按钮、菜单
        /// </summary>
		public string 权限类别
		{
			get {return _权限类别;}
			set {_权限类别=value;}
		}

        /// <summary>
        /// 业务权限名称
        /// </summary>
		public string 业务权限名称
		{
			get {return _业务权限名称;}
			set {_业务权限名称=value;}
		}

        /// <summary>
        /// 多窗口限制：可以允许多个窗口、不允许多窗口、同一参数不允许多窗口
        /// </summary>
		public string 多窗口限制
		{
			get {return _多窗口限制;}
			set {_多窗口限制=value;}
		}

        /// <summary>
        /// 菜单层次:1表示一级菜单，2表示二级菜单
        /// </summary>
		public int 菜单层次
		{
			get {return _菜单层次;}
			// Neither this setter nor Mapping limits the value to 1 or 2; any integer the column
			// holds is stored.
			set {_菜单层次=value;}
		}

        /// <summary>
        /// 菜单顺序
        /// </summary>
		public int 菜单顺序
		{
			get {return _菜单顺序;}
			set {_菜单顺序=value;}
		}

        /// <summary>
        /// 菜单标题
        /// </summary>
		public string 菜单标题
		{
			get {return _菜单标题;}
			set {_菜单标题=value;}
		}

        /// <summary>
        /// 上级菜单ID
        /// </summary>
		public int 上级菜单ID
		{
			get {return _上级菜单ID;}
			set {_上级菜单ID=value;}
		}

        /// <summary>
        /// DLL名称
        /// </summary>
		public string DLL名称
		{
			get {return _DLL名称;}
			set {_DLL名称=value;}
		}

        /// <summary>
        /// 程序访问名称：图片加引用路径：菜单路径：访问URL路径
        /// </summary>
		public string 程序访问名称
		{
			get {return _程序访问名称;}
			set {_程序访问名称=value;}
		}

        /// <summary>
        /// 按钮坐标X
        /// </summary>
		public int 按钮坐标_X
		{
			get {return _按钮坐标_X;}
			set {_按钮坐标_X=value;}
		}

        /// <summary>
        /// 按钮坐标Y
        /// </summary>
		public int 按钮坐标_Y
		{
			get {return _按钮坐标_Y;}
			set {_按钮坐标_Y=value;}
		}

        /// <summary>
        /// 按钮图片
        /// </summary>
		public string 按钮图片
		{
			get {return _按钮图片;}
			set {_按钮图片=value;}
		}

        /// <summary>
        /// 按钮分类
        /// </summary>
		public string 按钮分类
		{
			get {return _按钮分类;}
			set {_按钮分类=value;}
		}

        /// <summary>
        /// 按钮样式
        /// </summary>
		public string 按钮样式
		{
			get {return _按钮样式;}
			set {_按钮样式=value;}
		}

        /// <summary>
        /// 附加信息：强制用户操作的菜单功能、打开窗口带入的参数、模块调用的参数
        /// </summary>
		public string 附加信息
		{
			get {return _附加信息;}
			set {_附加信息=value;}
		}

        /// <summary>
        /// 程序分类
        /// </summary>
		public string 程序分类
		{
			get {return _程序分类;}
			set {_程序分类=value;}
		}

        /// <summary>
        /// 系统功能:可以是WEB模块也可以是桌面客户端，需要登录
        /// </summary>
		public string 系统功能
		{
			get {return _系统功能;}
			set {_系统功能=value;}
		}

        /// <summary>
        /// 是否显示菜单：0--不显示，1--显示
        /// </summary>
		public int 是否显示菜单
		{
			get {return _是否显示菜单;}
			// Any integer is accepted here and by Mapping, not only 0 or 1, so readers must decide
			// how to treat other values.
			set {_是否显示菜单=value;}
		}

        /// <summary>
        /// 是否显示按钮：0--不显示，1--显示
        /// </summary>
		public int 是否显示按钮
		{
			get {return _是否显示按钮;}
			set {_是否显示按钮=value;}
		}

        /// <summary>
        /// 是否模式窗口
        /// </summary>
		public int 是否模式窗口
		{
			get {return _是否模式窗口;}
			set {_是否模式窗口=value;}
		}

        /// <summary>
        /// 是否MDI窗口
        /// </summary>
		public int 是否MDI窗口
		{
			get {return _是否MDI窗口;}
			set {_是否MDI窗口=value;}
		}

        /// <summary>
        /// 功能说明
        /// </summary>
		public string 功能说明
		{
			get {return _功能说明;}
			set {_功能说明=value;}
		}

		/// <summary>
		/// Kept as text, unlike the integer 权限ID and 上级菜单ID, so Mapping copies it without parsing
		/// and it can hold whatever string the column gives.
		/// </summary>
		public string 关联功能ID
		{
			get {return _关联功能ID;}
			set {_关联功能ID=value;}
		}
        #region 构造函数

        /// <summary>
        /// Gives every field a non-null starting value, which Mapping keeps for DBNull columns. For
        /// example, a null 菜单标题 column leaves 菜单标题 as an empty string, and a null 菜单顺序 leaves it at
        /// 0.
        /// </summary>
        public o_Right()
		{
            _权限ID=0;
            _权限类别="";
            _业务权限名称="";
            _多窗口限制="";
            _菜单层次=0;
            _菜单顺序=0;
            _菜单标题="";
            _上级菜单ID=0;
            _DLL名称="";
            _程序访问名称="";
            _按钮坐标_X=0;
            _按钮坐标_Y=0;
            _按钮图片="";
            _按钮分类="";
            _按钮样式="";
            _附加信息="";
            _程序分类="";
            _系统功能="";
            _是否显示菜单=0;
            _是否显示按钮=0;
            _是否模式窗口=0;
            _是否MDI窗口 = 0;
            _功能说明 = "";
            _关联功能ID = "";
		}
		#endregion

		#region 行映射

		/// <summary>
		/// Copies one row into this object field by field, in the order written. The row must
		/// contain a column of each listed name; otherwise the DataRow indexer throws partway
		/// through, and the fields before it are already overwritten. A DBNull column is skipped
		/// and keeps the current value. If one object is reused for a second row, wherever that row
		/// is null the value from the first row carries over.
		/// </summary>
		public void Mapping(DataRow dr)
		{
		    if(dr["权限ID"] != DBNull.Value)
            {
                // Integer columns go through ToString and then int.Parse, so the value's text must
                // be a plain integer. A column value 5 becomes "5" and then 5. Text such as "5.0"
                // or an empty string throws FormatException and stops the mapping at this field.
                this._权限ID = int.Parse(dr["权限ID"].ToString());
            }
            if(dr["权限类别"] != DBNull.Value)
            {
                // String columns are stored as their ToString text, so a non-string column such as
                // a number or a date is kept in its formatted form.
                this._权限类别 = dr["权限类别"].ToString();
            }
            if(dr["业务权限名称"] != DBNull.Value)
            {
                this._业务权限名称 = dr["业务权限名称"].ToString();
            }
            if(dr["多窗口限制"] != DBNull.Value)
            {
                this._多窗口限制 = dr["多窗口限制"].ToString();
            }
            if(dr["菜单层次"] != DBNull.Value)
            {
                this._菜单层次 = int.Parse(dr["菜单层次"].ToString());
            }
            if(dr["菜单顺序"] != DBNull.Value)
            {
                this._菜单顺序 = int.Parse(dr["菜单顺序"].ToString());
            }
            if(dr["菜单标题"] != DBNull.Value)
            {
                this._菜单标题 = dr["菜单标题"].ToString();
            }
            if(dr["上级菜单ID"] != DBNull.Value)
            {
                // With a DBNull parent column this keeps its current value, which is 0 on a new
                // object.
                this._上级菜单ID = int.Parse(dr["上级菜单ID"].ToString());
            }
            if(dr["DLL名称"] != DBNull.Value)
            {
                this._DLL名称 = dr["DLL名称"].ToString();
            }
            if(dr["程序访问名称"] != DBNull.Value)
            {
                this._程序访问名称 = dr["程序访问名称"].ToString();
            }
            if(dr["按钮坐标_X"] != DBNull.Value)
            {
                this._按钮坐标_X = int.Parse(dr["按钮坐标_X"].ToString());
            }
            if(dr["按钮坐标_Y"] != DBNull.Value)
            {
                this._按钮坐标_Y = int.Parse(dr["按钮坐标_Y"].ToString());
            }
            if(dr["按钮图片"] != DBNull.Value)
            {
                this._按钮图片 = dr["按钮图片"].ToString();
            }
            if(dr["按钮分类"] != DBNull.Value)
            {
                this._按钮分类 = dr["按钮分类"].ToString();
            }
            if(dr["按钮样式"] != DBNull.Value)
            {
                this._按钮样式 = dr["按钮样式"].ToString();
            }
            if(dr["附加信息"] != DBNull.Value)
            {
                this._附加信息 = dr["附加信息"].ToString();
            }
            if(dr["程序分类"] != DBNull.Value)
            {
                this._程序分类 = dr["程序分类"].ToString();
            }
            if(dr["系统功能"] != DBNull.Value)
            {
                this._系统功能 = dr["系统功能"].ToString();
            }
            if(dr["是否显示菜单"] != DBNull.Value)
            {
                this._是否显示菜单 = int.Parse(dr["是否显示菜单"].ToString());
            }
            if(dr["是否显示按钮"] != DBNull.Value)
            {
                this._是否显示按钮 = int.Parse(dr["是否显示按钮"].ToString());
            }
            if(dr["是否模式窗口"] != DBNull.Value)
            {
                this._是否模式窗口 = int.Parse(dr["是否模式窗口"].ToString());
            }
			if(dr["是否MDI窗口"] != DBNull.Value)
			{
				this._是否MDI窗口 = int.Parse(dr["是否MDI窗口"].ToString());
			}
			if(dr["功能说明"] != DBNull.Value)
			{
				this._功能说明 = dr["功能说明"].ToString();
			}
			if(dr["关联功能ID"] != DBNull.Value)
			{
				// Last field copied; if this column is missing, the indexer throws after every
				// earlier field has already been set.
				this._关联功能ID = dr["关联功能ID"].ToString();
			}

		}

		#endregion


	}
}
