/*
 * Stores menu and permission entries as T_Right elements in an encrypted XML file and mirrors
 * their IDs into the database table t_操作权限. Reads go through ReadRight, which decrypts the file
 * once into a static XmlDocument shared by every instance, and writes go through WriteRight, which
 * encrypts a copy and saves it. Queries load that document into a DataSet shaped by the 菜单.Xsd
 * schema and filter it with DataColumn expressions. Operator and role views come from
 * CreateFullMenu, which matches ID lists fetched by SQL against those rows, and the last
 * operator's view is cached in static fields. Compare adds any file IDs the database lacks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Text.RegularExpressions;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// 增删改查操作都在这里
    /// </summary>
    public class db_Right : Frame.Database.base_db
    {
        /// <summary>
        /// Key given to Frame.SymmetryCrypt by both Add_Pass and Dec_Pass; a file written with one
        /// value cannot be read back with another.
        /// </summary>
        private string pword = "jleoe2eq.jiljlewnuw4mns";
        /// <summary>
        /// 构造函数初始化一个对象
        /// </summary>
        public db_Right()
        {
        }

        #region 私有函数
        /// <summary>
        /// DocRight
        /// </summary>
        static XmlDocument DocRight;
        /// <summary>
        /// Operator ID whose view is held in OperatorAllRight; a call for any other ID rebuilds the
        /// cache.
        /// </summary>
        static string LastOperatorID;

        /// <summary>
        /// Cached, unfiltered menu view for LastOperatorID, shared by all instances because it is
        /// static.
        /// </summary>
        static DataSet OperatorAllRight;
        /// <summary>
        /// 将XML文件写入xml文件
        /// </summary>
        /// <param name="tmp"></param>
        /// <returns></returns>
        private bool WriteRight(XmlDocument tmp)
        {
            string filename = Frame.global_Set.xml_RightFile;
            try
            {
                // Works on a copy so that encrypting the root's content leaves the cached,
                // decrypted DocRight untouched for later reads.
                XmlDocument objWriteDoc = new XmlDocument();
                objWriteDoc.InnerXml = tmp.InnerXml;

                if (true)
                {
                    XmlNode title = objWriteDoc.DocumentElement;
                    // Only the root element's inner XML is encrypted, so the saved file keeps a
                    // readable root element and Dec_Pass later restores its content in place.
                    title.InnerXml = Add_Pass(title.InnerXml);
                }

                objWriteDoc.Save(filename);

                return true;

            }
            catch
            {
                // Any failure while copying, encrypting or saving is reported as false instead of
                // an exception.
                return false;
            }
        }
        /// <summary>
        /// 读取xml文件
        /// </summary>
        /// <returns></returns>
        private XmlDocument ReadRight()
        {
            string filename = Frame.global_Set.xml_RightFile;
            // Later calls return the cached document, so file changes made elsewhere are not seen
            // until ReadRight_重新读文件 runs.
            if (DocRight != null)
                return DocRight;

            DocRight = new XmlDocument();
            // With no resolver set, loading does not fetch external DTDs or entities.
            DocRight.XmlResolver = null;
            DocRight.Load(filename);
            // The root's inner XML is replaced by its decrypted text, so the cached document holds
            // plain T_Right elements that XPath and DataSet reads can use.
            DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);

            return DocRight;
        }

        /// <summary>
        /// Unlike ReadRight, always reloads and decrypts the file and replaces the shared cache, so
        /// every instance sees the new content.
        /// </summary>
        public XmlDocument ReadRight_重新读文件()
        {
            string filename = Frame.global_Set.xml_RightFile;
            DocRight = new XmlDocument();
            DocRight.XmlResolver = null;

            DocRight.Load(filename);
            DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);

            return DocRight;
        }
        #endregion

        #region 增删改  

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Right obj1)
        {
            try
            {
                // Every non-public instance field of o_Right becomes one child element; the
                // element name is the field name without its first character, and the same name is
                // used to read the value from obj1.
                System.Type type_o_Operator = typeof(o_Right);
                System.Reflection.FieldInfo[] FiledInfoList = type_o_Operator.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                XmlDocument DocBookData;
                XmlNode DocRootNode;
                XmlNode TempNode;
                DocBookData = ReadRight();
                DocRootNode = DocBookData.CreateNode(XmlNodeType.Element, "T_Right", null);

                // The new entry gets the largest 权限ID in the document plus one, e.g. existing IDs
                // 3, 7 and 5 give 8.
                obj1.权限ID = GetMaxID() + 1;
                for (int i = 0; i < FiledInfoList.Length; i++)
                {
                    string temp = FiledInfoList[i].Name.Substring(1).ToString();
                    TempNode = DocBookData.CreateNode(XmlNodeType.Element, temp, null);
                    string TmpValue = Frame.CommonX.ReturnPropertyResult(obj1, FiledInfoList[i].Name.Substring(1)).ToString();
                    // An empty value leaves an empty element rather than omitting it, so every
                    // entry has the same set of children.
                    if (TmpValue != "")
                    {
                        TempNode.InnerText = TmpValue;
                    }

                    DocRootNode.AppendChild(TempNode);
                }

                DocBookData.DocumentElement.AppendChild(DocRootNode);


                // The database row is added only after the file was saved, so a failed save leaves
                // the table unchanged.
                if (WriteRight(DocBookData) == false)
                    return false;

                // Records the new 权限ID for operator 000 in t_操作权限.
                string strSql = "Insert into t_操作权限(操作员ID,权限ID) select '000','" + obj1.权限ID.ToString() + "'";
                return (dbFunction.ExecuteSQL(strSql));
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// 修改
        /// </summary>		
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Right obj1)
        {
            try
            {
                System.Type type_o_Operator = typeof(o_Right);
                System.Reflection.FieldInfo[] FiledInfoList = type_o_Operator.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                XmlDocument DocBookData;
                XmlNode DocRootNode;
                XmlNode TempNode;

                DocBookData = ReadRight();
                // Finds the entry whose 权限ID child equals obj1.权限ID; an ID with no entry makes
                // Update return false without writing.
                DocRootNode = DocBookData.DocumentElement.SelectSingleNode("T_Right" + "[权限ID" + "='" + obj1.权限ID + "']");
                if (DocRootNode != null)
                {
                    // The old node is removed and a rebuilt one appended, so an updated entry
                    // moves to the end of the root. Query results are ordered by 上级菜单ID, not by
                    // document order.
                    DocBookData.DocumentElement.RemoveChild(DocRootNode);
                    DocRootNode = DocBookData.CreateNode(XmlNodeType.Element, "T_Right", null);
                    // Rebuilds the entry from obj1 the same way Insert does, so every field of
                    // obj1 replaces the old values, including empty ones.
                    for (int i = 0; i < FiledInfoList.Length; i++)
                    {
                        string temp1 = ((FiledInfoList[i].Name).Substring(1)).ToString();
                        TempNode = DocBookData.CreateNode(XmlNodeType.Element, temp1, null);
                        string tmpValue = Frame.CommonX.ReturnPropertyResult(obj1, FiledInfoList[i].Name.Substring(1)).ToString();

                        if (tmpValue != "")
                        {
                            TempNode.InnerText = tmpValue;
                        }

                        DocRootNode.AppendChild(TempNode);
                    }
                    DocBookData.DocumentElement.AppendChild(DocRootNode);

                }
                else
                {
                    return false;
                }

                return WriteRight(DocBookData);
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_ID_Value">主键ID</param>
        /// <returns>删除成功、失败</returns>
        public bool Delete(string str_ID_Value)
        {
            try
            {
                XmlDocument DocBookData = ReadRight();
                // XPathLiteral quotes the ID so it can hold either quote character; only the first
                // matching entry is removed.
                XmlNode DocRootNode = DocBookData.DocumentElement.SelectSingleNode("T_Right" + "[权限ID" + "=" + XPathLiteral(str_ID_Value) + "]");

                if (DocRootNode != null)
                    DocBookData.DocumentElement.RemoveChild(DocRootNode);
                else
                    return false;

                if (WriteRight(DocBookData) == false)
                    return false;

                // After the file entry is gone, every t_操作权限 row for that ID is deleted, for all
                // operators.
                string DeleteStr = "Delete From t_操作权限 Where 权限ID ='" + EscapeSql(str_ID_Value) + "'";
                return dbFunction.ExecuteSQL(DeleteStr);
            }
            catch
            {
                return false;
            }
        }
        #region 根据条件删除数据
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="str_Cond">条件</param>
        /// <returns></returns>
        public bool DeleteByCond(string str_Cond)
        {
            return false;
        }

        #endregion
        #endregion

        #region 修改新增菜单坐标
        /// <summary>
        /// 修改XML中的横纵坐标
        /// </summary>
        /// <param name="sRightID"></param>
        /// <param name="newX"></param>
        /// <param name="newY"></param>
        /// <returns></returns>
        public bool UpdateLocation(string sRightID, int newX, int newY)
        {
            try
            {
                XmlDocument DocBookData = ReadRight();
                XmlNode DocRootNode = DocBookData.DocumentElement.SelectSingleNode("T_Right" + "[权限ID" + "=" + XPathLiteral(sRightID) + "]");
                XmlNode node横坐标;
                XmlNode node纵坐标;
                if (DocRootNode != null)
                {
                    // Both coordinate elements must already exist; this method changes their text
                    // but never creates them.
                    node横坐标 = DocRootNode.SelectSingleNode("按钮坐标_X");
                    node纵坐标 = DocRootNode.SelectSingleNode("按钮坐标_Y");
                }
                else
                {
                    return false;
                }

                // A missing X or Y element makes the call fail without saving anything.
                if (node横坐标 == null || node纵坐标 == null)
                {
                    return false;
                }

                // The coordinates are stored as decimal text, e.g. 120 and 45 become "120" and
                // "45".
                node横坐标.InnerText = newX.ToString();
                node纵坐标.InnerText = newY.ToString();

                if (WriteRight(DocBookData) == false)
                {
                    return false;
                }

                return true;

            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region  查询操作
        /// <summary>
        /// 查找所有类型
        /// </summary>
        /// <returns>所有类型（DataSet）</returns>
        public DataSet SelectAll()
        {
            return (AllMenuInXML());
        }

        #region 根据缺省条件查询数据
        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="strCond">条件</param>
        /// <returns>条件类型（DataSet）</returns>
        public DataSet SelectByCondition(string strCond)
        {
            return AllMenuInXML(strCond);
        }
        #endregion

        /// <summary>
        /// 按ID查询数据
        /// </summary>
        /// <param name="str_权限ID"></param>
        /// <returns></returns>
        public DataSet Select_oByID(string str_权限ID)
        {
            // Exact match on 权限ID, with single quotes doubled so the ID stays one string literal
            // in the expression.
            return AllMenuInXML("权限ID='" + EscapeSql(str_权限ID) + "'");
        }

        /// <summary>
        /// 按类型及角色查询数据
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strRoleID"></param>
        /// <returns>指定类型</returns>
        public DataSet SelectByCond(string strType, string strRoleID)
        {
            string strCond = "权限类别='" + EscapeSql(strType) + "'";

            // A non-empty role ID narrows the result to that role's menus; null or empty returns
            // every entry of the type.
            if (strRoleID != null && strRoleID != "")
            {
                return SelectRoleRightByCond(strRoleID, strCond);
            }

            return AllMenuInXML(strCond);

        }
        /// <summary>
        /// 按类型检索菜单树结构
        /// </summary>
        /// <param name="strType"></param>
        /// <returns>菜单树</returns>
        public DataSet SelectByType(string strType)
        {
            // Prefix match: type "Sys" selects every entry whose 权限类别 starts with "Sys".
            string strCond = "权限类别 like '" + EscapeSql(strType) + "%'";
            return AllMenuInXML(strCond);
        }
        /// <summary>
        /// 按类型及功能用途查询数据
        /// </summary>
        /// <param name="strcond">类型及功能用途</param>
        /// <returns>条件类型（DataSet）</returns>
        public DataSet SelectByTypeName(string strcond)
        {
            // The argument is used as a complete DataColumn filter expression.
            return AllMenuInXML(strcond);
        }
        /// <summary>
        /// Like SelectByCond but for one operator's own rights from t_操作权限 rather than a role's.
        /// </summary>
        public DataSet SelectByOperator(string strType, string strOperatorID)
        {
            string strCond = "权限类别='" + EscapeSql(strType) + "'";

            if (strOperatorID != null && strOperatorID != "")
            {
                return SelectOnlyOperatorRightByCond(strOperatorID, strCond);
            }

            return AllMenuInXML(strCond);
        }
        #endregion
        #region 按菜单提供该菜单的树状结构图，及角色菜单结构的互操作
        /// <summary>
        /// 按菜单提供该菜单的树状结构图，或相互关联的角色菜单结构的之间的互操作
        /// </summary>
        /// <returns>系统菜单树DataSet格式</returns>
        public DataSet AllMenuInXML()
        {
            // Passing null means no filter, so every entry in the file is returned, sorted by
            // 上级菜单ID.
            return (AllMenuInXML(null));
        }
        /// <summary>
        /// 真正使用指定条件的查询方法
        /// </summary>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet AllMenuInXML(string str_Cond)
        {
            try
            {
                System.IO.MemoryStream objMemStream = new System.IO.MemoryStream();
                XmlDocument Doc = ReadRight();
                // The decrypted document is written to memory so DataSet.ReadXml can read it as a
                // stream.
                Doc.Save(objMemStream);
                DataSet ds;
                // The stream must be rewound after Save, or ReadXml would start at its end and
                // read no data.
                objMemStream.Position = 0;
                ds = new DataSet();
                // The schema is loaded before the data so column names and types follow 菜单.Xsd,
                // which lets expressions compare numbers as numbers.
                ds.ReadXmlSchema(Frame.global_Set.AppStartPath + "\\菜单.Xsd");
                ds.ReadXml(objMemStream);//导入数据读XML流

                //在XML流中按指定条件返回所又数据
                DataTable dtblAll;
                // An empty file yields null, not an empty DataSet; callers check for null.
                if (ds != null && ds.Tables[0].Rows.Count >= 1)
                {
                    if (str_Cond == null || str_Cond == "")
                    {
                        str_Cond = "";
                    }
                    // str_Cond is a DataColumn expression, not SQL. An empty filter selects every
                    // row, and rows come back ordered by 上级菜单ID.
                    DataRow[] drows = ds.Tables[0].Select(str_Cond, "上级菜单ID");

                    if (drows == null || drows.Length < 1)
                    {
                        // No row matching the filter also gives null.
                        return null;
                    }
                    // Rows are copied into a clone of the table so the returned DataSet does not
                    // belong to the temporary one.
                    dtblAll = ds.Tables[0].Clone();

                    DataRow myRow;
                    for (int i = 0; i < drows.Length; i++)
                    {
                        DataRow TempRow = drows[i];
                        myRow = dtblAll.NewRow();
                        myRow.ItemArray = TempRow.ItemArray;
                        dtblAll.Rows.Add(myRow);
                    }

                    DataSet dsTemp = new DataSet();
                    dsTemp.Tables.Add(dtblAll);
                    return dsTemp;
                }
                return null;

            }
            catch
            {
                // Any error, such as a missing schema file or an invalid filter expression, gives
                // null.
                return null;
            }

        }


        /// <summary>
        /// 分配角色时，选择菜单树，操作该菜单的
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectAllMenu(string strOperatorID)
        {
            // Top-level entries only (上级菜单ID=0) that the operator holds in t_操作权限.
            return SelectOperatorRightByCond(strOperatorID, "上级菜单ID=0");

        }

        /// <summary>
        /// 按指定操作员提取菜单树（在DataSet中，如果没有与之对应的操作，表示也不返回）
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectAllByOperator(string strOperatorID)
        {
            // No filter, so this returns the whole cached view itself; changes made by the caller
            // affect the cache.
            return SelectOperatorRightByCond(strOperatorID, null);
        }
        /// <summary>
        /// Forces a rebuild of the cached view even for the same operator, e.g. after rights
        /// changed in the database.
        /// </summary>
        public DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, null, true);
        }
        /// <summary>
        /// Top-level menus reachable through the operator's roles rather than direct rights; this
        /// path is not cached.
        /// </summary>
        public DataSet SelectRoleRight(string strOperatorID)
        {
            return SelectOperatorRoleRightByCond(strOperatorID, "上级菜单ID=0");
        }
        public DataSet SelectMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            // For iLevel 2 and programName "Sys" this builds 菜单层次 = 2 And 程序分类 like 'Sys%'. Doubling
            // quotes is also how DataColumn expressions escape them, and * or % in programName act
            // as wildcards.
            string[] strCond = new string[5];
            strCond[0] = "菜单层次 = ";
            strCond[1] = iLevel.ToString();
            strCond[2] = " And 程序分类 like '";
            strCond[3] = EscapeSql(programName);
            strCond[4] = "%'";
            string str = string.Concat(strCond);
            return SelectOperatorRightByCond(strOperatorID, str);
        }
        /// <summary>
        /// 按菜单条件和父菜单号查询
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="iParentID"></param>
        /// <returns></returns>
        public DataSet SelectMenuByParent(string strOperatorID, int iParentID)
        {
            // For iParentID 12 the filter is 上级菜单ID=12, which returns the children of that entry.
            string str_Cond = "上级菜单ID=" + iParentID;
            return SelectOperatorRightByCond(strOperatorID, str_Cond);
        }

        #region 按指指定操作员，强制加载操作，对结果集进行刷新
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond, bool is强制读取)
        {
            // The cache is rebuilt when forced, when empty, or when the operator differs from the
            // last one; string.Compare treats two nulls as equal.
            if (is强制读取 == true || OperatorAllRight == null || string.Compare(strOperatorID, LastOperatorID) != 0)
            {
                // Combines the operator's rows from t_操作权限 with the file entries; an empty
                // argument to CreateFullMenu means no filter on the file.
                OperatorAllRight = CreateFullMenu(SelectAllMenuID(strOperatorID), "");
                LastOperatorID = strOperatorID;
            }

            DataSet dsResult;
            // A rebuild that found nothing leaves the cache null, so the next call rebuilds again.
            if (OperatorAllRight == null)
                return null;

            // 菜单为空时,导出系统菜单
            if (str_Cond == null || str_Cond == "")
                return OperatorAllRight;

            DataRow[] Menus;


            // Filters the cached view without changing it; the matching rows are copied into a new
            // table below.
            Menus = OperatorAllRight.Tables[0].Select(str_Cond, "上级菜单ID");

            if (Menus == null || Menus.Length < 1)
            {
                return null;
            }

            dsResult = new DataSet();
            DataTable menuTable = OperatorAllRight.Tables[0].Clone();

            DataRow newRow;
            for (int i = 0; i < Menus.Length; i++)
            {
                DataRow objRow = Menus[i];
                newRow = menuTable.NewRow();
                newRow.ItemArray = objRow.ItemArray;
                menuTable.Rows.Add(newRow);
            }
            dsResult.Tables.Add(menuTable);
            return dsResult;
        }
        #endregion


        /// <summary>
        /// 按指定操作员及条件查询菜单
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            return SelectOperatorRightByCond(strOperatorID, str_Cond, false);
        }


        private DataSet SelectOperatorRoleRightByCond(string strOperatorID, string str_Cond)
        {
            // Built fresh on every call from the IDs of all roles assigned to the operator.
            DataSet ds = CreateFullMenu(SelectRightRoleMenuID(strOperatorID), "");

            if (ds == null)
                return null;

            // 菜单为空时,导出系统菜单
            if (str_Cond == null || str_Cond == "")
                return ds;

            DataRow[] Menus;


            // An empty result gives null, the same as the other condition-based queries.
            Menus = ds.Tables[0].Select(str_Cond, "上级菜单ID");

            DataSet dsResult = new DataSet();
            DataTable menuTable = ds.Tables[0].Clone();

            if (Menus == null)
            {
                return null;
            }

            if (Menus.Length < 1)
            {
                return null;
            }
            DataRow newRow;
            for (int i = 0; i < Menus.Length; i++)
            {
                DataRow objRow = Menus[i];
                newRow = menuTable.NewRow();
                newRow.ItemArray = objRow.ItemArray;
                menuTable.Rows.Add(newRow);
            }
            dsResult.Tables.Add(menuTable);
            return dsResult;
        }


        private DataSet SelectOnlyOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            DataSet ds, dsResult;
            // Uses the operator's direct rights and, unlike SelectOperatorRightByCond, neither
            // reads nor fills the static cache.
            ds = CreateFullMenu(SelectOperatorMenuID(strOperatorID), "");
            if (ds == null)
                return null;

            // 菜单为空时,导出系统菜单
            if (str_Cond == null || str_Cond == "")
                return ds;

            DataRow[] Menus;

            Menus = ds.Tables[0].Select(str_Cond, "上级菜单ID");

            DataTable menuTable = ds.Tables[0].Clone();

            if (Menus == null)
                return null;

            if (Menus.Length < 1)
                return null;

            DataRow newRow;
            for (int i = 0; i < Menus.Length; i++)
            {
                DataRow objRow = Menus[i];
                newRow = menuTable.NewRow();
                newRow.ItemArray = objRow.ItemArray;
                menuTable.Rows.Add(newRow);
            }
            dsResult = new DataSet();
            dsResult.Tables.Add(menuTable);
            return dsResult;
        }

        /// <summary>
        /// 按角色ID查询角色权限
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectRoleRightByCond(string strRoleID, string str_Cond)
        {
            // Menus granted to one role in t_角色菜单, matched against the file entries.
            DataSet ds = CreateFullMenu(SelectRoleMenuID(strRoleID), "");

            if (ds == null)
                return null;

            // 菜单为空时,导出系统菜单
            if (str_Cond == null || str_Cond == "")
                return ds;

            DataRow[] Menus;

            // The clone copies the columns only, so matching rows are added one at a time below.
            DataTable menuTable = ds.Tables[0].Clone();

            Menus = ds.Tables[0].Select(str_Cond, "上级菜单ID");

            if (Menus == null)
                return null;

            if (Menus.Length < 1)
                return null;

            DataRow newRow;
            for (int i = 0; i < Menus.Length; i++)
            {
                DataRow objRow = Menus[i];
                newRow = menuTable.NewRow();
                newRow.ItemArray = objRow.ItemArray;
                menuTable.Rows.Add(newRow);
            }
            DataSet dsResult = new DataSet();
            dsResult.Tables.Add(menuTable);
            return dsResult;
        }

        /// <summary>
        /// 当前指定操作员可操作的界面
        /// </summary>
        /// <returns></returns>
        public string getFormLimitStr(string sRightId)
        {
            // Despite its name, this is a DataColumn filter on the file entries, not SQL.
            string strSql = "权限ID ='" + EscapeSql(sRightId) + "'";
            DataSet ds = AllMenuInXML(strSql);
            if (ds == null)
            {
                return "";
            }
            if (ds.Tables[0].Rows.Count >= 1)
            {
                // Returns 多窗口限制 of the first matching entry. An absent entry gives an empty string.
                return (ds.Tables[0].Rows[0]["多窗口限制"].ToString());
            }
            return "";
        }

        #region 私有函数
        /// <summary>
        /// 在xml文件中利用最大id+1获取一个永不重复的id值
        /// </summary>
        /// <returns>int</returns>
        private int GetMaxID()
        {
            try
            {
                int maxValue = 0;
                XmlDocument DocBookData = ReadRight();
                // Only direct T_Right children of the root are counted, so an empty file gives 0.
                foreach (XmlNode node in DocBookData.DocumentElement.SelectNodes("T_Right"))
                {
                    // Keeps the largest value seen, e.g. IDs 4, 9, 2 leave 9.
                    if (maxValue <= int.Parse(node["权限ID"].InnerText))
                    {
                        maxValue = int.Parse(node["权限ID"].InnerText);
                    }
                }
                return maxValue;
            }
            catch
            {
                // Any exception, including an unparsable 权限ID, gives 0, so Insert then assigns ID
                // 1.
                return 0;
            }
        }
        /// <summary>
        /// 创建完整的菜单树
        /// </summary>
        /// <param name="dsMenuID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet CreateFullMenu(DataSet dsMenuID, string str_Cond)
        {
            // A failed ID query gives null instead of a full menu.
            if (dsMenuID == null)
                return null;

            // All file entries (an empty condition filters nothing), used as the lookup table for
            // the IDs.
            DataSet dsMenuSys = AllMenuInXML(str_Cond);

            if (dsMenuSys == null)
                return null;

            DataRow[] drows;
            DataTable dtblAll = dsMenuSys.Tables[0].Clone();
            DataRow myRow;
            // The output follows the ID list, not the file: IDs with no file entry are skipped,
            // and an ID listed twice adds the entry twice.
            foreach (DataRow dr in dsMenuID.Tables[0].Rows)
            {
                // The first column of each ID row is placed into an expression such as 权限ID=15,
                // which compares it as a number.
                drows = dsMenuSys.Tables[0].Select("权限ID=" + dr[0]);
                if (drows == null)
                    continue;

                if (drows.Length < 1)
                    continue;

                myRow = dtblAll.NewRow();
                // Only the first match is taken if the file holds the same 权限ID more than once.
                myRow.ItemArray = drows[0].ItemArray;
                dtblAll.Rows.Add(myRow);

            }
            if (dtblAll == null)
                return null;

            DataSet dsTemp = new DataSet();
            dsTemp.Tables.Add(dtblAll);
            if (dsTemp.Tables[0].Rows.Count >= 1)
            {
                // The result is re-sorted by 上级菜单ID. A list with no matching entries gives null.
                return Sort(dsTemp, "上级菜单ID");
            }

            return null;
        }
        /// <summary>
        /// Returns a new DataSet whose rows are those of the first table in the given order; a null
        /// or empty sort key gives null.
        /// </summary>
        private DataSet Sort(DataSet ds, string sort)
        {
            if (ds == null)
                return null;
            if (sort == null)
                return null;
            if (sort == "")
                return null;

            // An empty filter selects every row, so this call only reorders them.
            DataRow[] rows = ds.Tables[0].Select("", sort);
            if (rows == null)
                return null;

            DataTable dtblAll = ds.Tables[0].Clone();

            for (int i = 0; i < rows.Length; i++)
            {
                DataRow myRow = dtblAll.NewRow();
                myRow.ItemArray = rows[i].ItemArray;
                dtblAll.Rows.Add(myRow);
            }
            DataSet dsResult = new DataSet();
            dsResult.Tables.Add(dtblAll);

            return dsResult;
        }
        /// <summary>
        /// 根据操作员ID取得该操作员的权限
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectAllMenuID(string strOperatorID)
        {
            // The placeholder is filled with the escaped operator ID; Replace scans only the
            // template, so a "?" inside the ID is not touched.
            string strSQL = "Select 权限ID From t_操作权限 Where 操作员ID='?'";
            strSQL = strSQL.Replace("?", EscapeSql(strOperatorID));

            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// 获取平台界面配置表
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectRightRoleMenuID(string strOperatorID)
        {
            // IDs of menus for every role the operator holds in OperatorRole, so a menu shared by
            // two roles appears twice.
            string strSQL = "Select 权限ID From t_角色菜单 Where 角色ID in (select 角色ID from OperatorRole where 操作员ID='?')";
            strSQL = strSQL.Replace("?", EscapeSql(strOperatorID));

            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// 获取操作员界面配置表
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectOperatorMenuID(string strOperatorID)
        {
            string strSQL = "Select 权限ID From t_操作权限 Where 操作员ID=" + "'" + EscapeSql(strOperatorID) + "'";
            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// 根据角色ID取得菜单权限
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <returns></returns>
        private DataSet SelectRoleMenuID(string strRoleID)
        {
            string strSQL = "Select 权限ID From t_角色菜单 Where 角色ID=" + "'" + EscapeSql(strRoleID) + "'";

            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Null stays null, so callers building strings get an empty value in its place.
            if (value == null)
                return null;
            // Doubling single quotes keeps the value inside one quoted literal, e.g. O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// 生成XPath字符串字面量
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string XPathLiteral(string value)
        {
            // Null is treated as the empty string, which matches no 权限ID entry.
            if (value == null)
                value = "";
            // Plain values are wrapped in single quotes, e.g. 12 becomes '12'.
            if (!value.Contains("'"))
                return "'" + value + "'";
            // A value holding a single quote but no double quote is wrapped in double quotes, e.g.
            // O'Neil becomes "O'Neil".
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            // With both quote kinds, each single quote is split out into its own double-quoted
            // piece, e.g. a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        #endregion
        #endregion

        /// <summary>
        /// 对比xml，补充权限
        /// </summary>
        public string Compare()
        {
            try
            {
                // Works on the decrypted cached document, so the IDs are read as plain text.
                XmlDocument DocBookData = ReadRight();
                List<string> list_权限ID = new List<string>();
                // Takes each run of non-whitespace between "权限ID>" and "</权限ID" in the raw XML
                // text; an ID containing whitespace is not matched.
                MatchCollection matchs = Regex.Matches(DocBookData.InnerXml, "(?<=权限ID>)\\S+(?=</权限ID)");
                foreach (Match match in matchs)
                {
                    // Strips these wrapper tags from a match so only the ID text remains.
                    list_权限ID.Add(match.Value.Replace("<reserved xml:space=\"default\">", "").Replace("</reserved>", ""));
                }
                if (list_权限ID == null || list_权限ID.Count < 1)
                {
                    // No ID found means the file could not be used, reported as a message rather
                    // than an empty string.
                    return "未读到XML文件！";
                }
                // One row per distinct 权限ID already in t_操作权限, whatever the operator.
                DataSet ds = dbFunction.GetDataSet("Select 权限ID From t_操作权限  Group by 权限ID");
                if (ds == null || ds.Tables[0].Rows.Count < 1)//表中无数据
                {
                    // With an empty table every file ID is inserted, and the first failed insert
                    // stops the loop.
                    if (Add(list_权限ID) == true)//插入数据库中
                    {
                        return "";
                    }
                    return "插入失败！";
                }

                bool hasData = false;
                // For each file ID, looks for one matching database row; e.g. file IDs 1, 2, 3
                // against rows 1 and 3 insert only 2.
                foreach (string value in list_权限ID)//将xml文件中的权限ID
                {
                    hasData = false;
                    foreach (DataRow dr in ds.Tables[0].Rows)//在数据表中根据权限ID的信息，一个一个查询
                    {
                        if (value == dr[0].ToString())
                        {
                            // A matched row is removed so it cannot match again; the break right
                            // after keeps the foreach from going on over the changed collection.
                            ds.Tables[0].Rows.Remove(dr);
                            hasData = true;
                            break;
                        }
                    }
                    // A file ID listed twice whose database row was already used by the first copy
                    // is inserted again.
                    if (hasData == false && Add(value) == false)
                    {
                        return "插入数据库失败！";
                    }
                }
                // An empty string means success; any other return value is a message to show.
                return "";
            }
            catch (Exception e)
            {
                // An exception's message is returned instead of being thrown.
                return e.Message;
            }
        }
        private bool Add(List<string> list_权限ID)
        {
            // Stops at the first failure, so the IDs before it stay inserted.
            foreach (string strRight in list_权限ID)
            {
                if (Add(strRight) == false)
                {
                    return false;
                }
            }
            return true;
        }
        private bool Add(string str_权限ID)
        {
            // An empty ID is refused without touching the database.
            if (str_权限ID == "")
            {
                return false;
            }
            // Records the ID for operator 000, as Insert does.
            string strSQL = "Insert into t_操作权限 (操作员ID,权限ID) select '000','";
            strSQL += EscapeSql(str_权限ID) + "'";
            return dbFunction.ExecuteSQL(strSQL);
        }
        private bool Del(DataSet ds)
        {
            if (ds == null)
                return false;
            string strSQL = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strSQL = "Delete From t_操作权限 Where 权限ID ='" + EscapeSql(dr[0].ToString()) + "'";
                if (dbFunction.ExecuteSQL(strSQL) == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="strNoMM">明文</param>
        /// <returns>密文</returns>
        private string Add_Pass(string strNoMM)
        {
            Frame.SymmetryCrypt enc = new Frame.SymmetryCrypt(pword);//实例化方法
            // Encryption comes first; the replacements below then act on the ciphertext.
            string temp = enc.EncryptString(strNoMM);
            // The order matters: "+" is replaced first, so the plus signs inside its own marker
            // are not touched again, and "=" is replaced before newlines, so the "==" in the
            // newline marker stays.
            temp = temp.Replace("+", "oopp++pp");//替换特殊符号
            temp = temp.Replace("=", "jdj=dsjjd=jkfdjs");
            temp = temp.Replace("\n", "jkjj==");
            // The leading "e" is the marker that Dec_Pass removes, e.g. ciphertext ab+c= is stored
            // as eaboopp++ppcjdj=dsjjd=jkfdjs.
            return "e" + temp;
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="strMM">密文</param>
        /// <returns>明文</returns>
        private string Dec_Pass(string strMM)
        {
            string temp = strMM;
            // Drops the first character, the "e" added by Add_Pass; input of length zero throws
            // here.
            temp = temp.Substring(1);//取出密文标志[e]，进行解密
            // Reverses the replacements of Add_Pass, restoring "+", "=" and newlines before
            // decryption.
            temp = temp.Replace("oopp++pp", "+");//替换符号
            temp = temp.Replace("jdj=dsjjd=jkfdjs", "=");
            temp = temp.Replace("jkjj==", "\n");
            // Must use the same key as Add_Pass, or the content cannot be decrypted.
            Frame.SymmetryCrypt enc = new Frame.SymmetryCrypt(pword);//实例化算法
            return enc.DecryptString(temp);
        }
    }


}
