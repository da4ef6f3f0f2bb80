/*
 * Keeps step-by-step guide settings in an XML file and mirrors them in an in-memory index, exposed
 * through one lazily created shared instance. The constructor builds the file path from the
 * application start path and calls loadConfig. loadConfig groups entry nodes by a key made from
 * their type and form title, then by their title attribute. Every method that edits entries or
 * steps changes the XmlDocument, saves it to the same path and reloads the index, so later
 * getXmlNode lookups see the change. Read helpers pull control, column, description, set-value and
 * event data out of a step node, and static helpers find the current form, its title, its key and
 * the focused control.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Frame
{
    /// <summary>
    /// The constructor is private, so callers reach the shared object through getInstance or
    /// Load_配置文件.
    /// </summary>
    public class NativeConfig
    {

        //现在使用XML版本
        public const String title = "title";
        //菜单或是FORM
        public const String type = "type";
        //菜单 
        public const String formTitle = "formTitle";

        //单击步骤属性
        public const String step_contrlName = "contrlName"; //控件名称
        public const String step_contrlType = "contrlType"; //控件类型
        public const String step_type = "type";    //步骤类型
        public const String step_formTitle = "formTitle"; //FORM标题
        public const String step_colName = "colName"; //数据库列名

        //单击步骤下的屏幕提示属性
        public const String step_description_showTime = "showTime"; //屏幕提示显示时间
        public const String step_description = "description";      //屏幕提示内容

        //单击步骤下的设置值属性
        public const String step_setValue_property = "property"; //设置值属性属性
        public const String step_setValue_value = "value"; //设置值属性值


        //单击步骤下的事件属性
        public const String setp_event_eventType = "eventType"; //事件
        public const String setp_event_isEndEvent = "isEndEvent"; //是否在运行中执行该事件


        /// <summary>
        /// The outer key is getkey(type, formTitle) and the inner key is an entry's title
        /// attribute. Values are the live nodes of configXml, so edits made through them reach the
        /// file on the next Save.
        /// </summary>
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary;


        /// <summary>
        /// Set once in the constructor, and every Save in this class writes back to this same path.
        /// </summary>
        private string configPath;

        /// <summary>
        /// Stays empty if the file did not exist at load time. In that case getMoudlesXmlNode finds
        /// no root node.
        /// </summary>
        private XmlDocument configXml;

        /// <summary>
        /// 是否有选中的菜单
        /// </summary>
        public static bool is_确定菜单 = false;

        /// <summary>
        /// 当前选中的菜单
        /// </summary>
        public static string str_当前菜单名称 = "";

        /// <summary>
        /// 当前选中的Form总窗体的标题（没有匹配的或是默认的形如（进销存管理-采购订单管理-新增））
        /// </summary>
        public static string moudle_formTitle;

        /// <summary>
        /// 当前选中的菜单的类型
        /// </summary>
        public static string moudle_type;

        /// <summary>
        /// 当前Form对象
        /// </summary>
        public static System.Windows.Forms.Control currentFormControl;

        /// <summary>
        /// 当前Form的鼠标位置或是当前菜单的位置，用于当前步骤的显示
        /// </summary>
        public static System.Drawing.Point formShowLoaction;

        private static NativeConfig _nativeConfig;


        /// <summary>
        /// Static flag that starts false; this class never reads or assigns it.
        /// </summary>
        public static bool is_启用 = false;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus on the calling
        /// thread's message queue, or zero when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern IntPtr GetFocus();




        /// <summary>
        /// Order matters here: the document and the dictionary must exist before loadConfig clears
        /// one and loads into the other.
        /// </summary>
        private NativeConfig()
        {
            configXml = new XmlDocument();
            // The file location is the application start path followed by a configured relative
            // name.
            configPath = global_Set.AppStartPath + getConfigString(9292);
            menu_dictonary = new Dictionary<string, Dictionary<string, XmlNode>>();
            loadConfig();
        }

        /// <summary>
        /// Every element name, attribute name, XPath query and key separator in this class comes
        /// through this numeric lookup. Reads and writes that pass the same id therefore agree on
        /// the same name.
        /// </summary>
        private static string getConfigString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Creates the instance, and with it the first file load, only on the first call; later
        /// calls return the cached object.
        /// </summary>
        public static NativeConfig getInstance()
        {
            if (_nativeConfig == null)
            {
                _nativeConfig = new NativeConfig();
            }
            return _nativeConfig;
        }

        /// <summary>
        /// 加载配置文件（在登录成功后和菜单树建立起来后调用此方法）
        /// </summary>
        public static void Load_配置文件()
        {
            // Only forces creation of the instance. A second call does not reload the file, so it
            // cannot pick up changes made to the file on disk.
            NativeConfig.getInstance();
        }

        /// <summary>
        /// Rebuilds the index from scratch. If the file is missing, the index stays empty and
        /// configXml keeps whatever it held before. An entry that lacks one of the three attributes
        /// it reads causes a NullReferenceException. Two entries with the same type, form title and
        /// title make the inner Add throw ArgumentException.
        /// </summary>
        private void loadConfig()
        {
            menu_dictonary.Clear();
            if (System.IO.File.Exists(configPath))
            {
                configXml.Load(configPath);
                foreach (XmlNode xmlNode in configXml.SelectNodes(getConfigString(9336)))
                {
                    String key = getkey(xmlNode.Attributes[getConfigString(9368)].Value,
                         xmlNode.Attributes[getConfigString(9380)].Value);
                    // A fresh inner dictionary is made for every node but stored only for a new
                    // key. Example: two entries sharing type and form title with titles A and B
                    // end up in one inner dictionary holding keys A and B.
                    Dictionary<string, XmlNode> dic = new Dictionary<string, XmlNode>();
                    if (!menu_dictonary.ContainsKey(key))
                    {
                        menu_dictonary.Add(key, dic);
                    }
                    menu_dictonary[key].Add(xmlNode.Attributes[getConfigString(9402)].Value, xmlNode);
                }
            }
        }


        /// <summary>
        /// Searches the document rather than the index, removes only the first entry matching all
        /// three attributes, then stops. When nothing matches it returns false and leaves the file
        /// untouched.
        /// </summary>
        public bool delMoudle(String type, String formTitle, String title)
        {
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList nList = node.SelectNodes(getConfigString(9416));
            bool result = false;
            if (nList.Count > 0)
            {
                foreach (XmlNode xmlNode in nList)
                {
                    if (xmlNode.Attributes[getConfigString(9368)].Value == type
                       && xmlNode.Attributes[getConfigString(9380)].Value == formTitle
                        && xmlNode.Attributes[getConfigString(9402)].Value == title)
                    {
                        result = true;
                        xmlNode.ParentNode.RemoveChild(xmlNode);
                        // The save comes before the reload so the reload reads the edited state.
                        // Without the reload, getXmlNode would still hand out the detached node.
                        configXml.Save(configPath);
                        loadConfig();
                        break;
                    }
                }
            }
            return result;
        }



        /// <summary>
        /// Finds the entry through the index, so an unknown key or title throws
        /// KeyNotFoundException. Each step whose control name, type, form title and column match nv
        /// is checked. A missing column attribute counts as "", so such a step matches only when
        /// nv.colName is exactly "" and not null.
        /// </summary>
        public bool delStep(String type, String formTitle, String title, NativeVo nv)
        {
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nList = node.SelectNodes(getConfigString(9432));
            bool result = false;
            if (nList.Count == 0)
            {
                return false;
            }
            else
            {
                result = false;
            }
            foreach (XmlNode xmlNode in nList)
            {
                string  key = xmlNode.Attributes[getConfigString(9456)] != null ? xmlNode.Attributes[getConfigString(9456)].Value :"";
                if (xmlNode.Attributes[getConfigString(9474)].Value == nv.contrlName
                    && xmlNode.Attributes[getConfigString(9368)].Value == nv.type
                    && xmlNode.Attributes[getConfigString(9380)].Value == nv.formTitle
                    && key == nv.colName)
                {
                    // A step that matches on its attributes is removed only if it holds the child
                    // element for nv's step kind. For example, a Description request leaves a
                    // matching step alone unless that step has a description child.
                    if (nv.getStepType() == StepType.Description)
                    {
                        if (xmlNode.SelectNodes(getConfigString(9498)).Count > 0)
                        {
                            xmlNode.ParentNode.RemoveChild(xmlNode);
                            result = true;
                        }
                    }
                    if (nv.getStepType() == StepType.SetValue)
                    {
                        if (xmlNode.SelectNodes(getConfigString(9524)).Count > 0)
                        {
                            xmlNode.ParentNode.RemoveChild(xmlNode);
                            result = true;
                        }
                    }
                    if (nv.getStepType() == StepType.Click)
                    {
                        if (xmlNode.SelectNodes(getConfigString(9544)).Count > 0)
                        {
                            xmlNode.ParentNode.RemoveChild(xmlNode);
                            result = true;
                        }
                    }
                }
            }
            // The save and reload run even when nothing was removed, and the loop does not stop at
            // the first match, so duplicate matches are all removed.
            configXml.Save(configPath);
            loadConfig();
            return result;
        }

        /// <summary>
        /// Reuses the first step container under the entry or appends a new one, then builds one
        /// step element from nv. Its single child element depends on nv.getStepType(). The entry
        /// must already be in the index, so createMoudle has to run before the first step is added.
        /// </summary>
        public bool addStep(String type, String formTitle, String title, NativeVo nv)
        {
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nList = node.SelectNodes(getConfigString(9558));
            XmlNode newNode = null, proNode = null, elementNode = null;
            if (nList.Count > 0)
            {
                proNode = nList[0];
            }
            else
            {
                proNode = configXml.CreateElement(getConfigString(9558));
                node.AppendChild(proNode);
            }
            newNode = configXml.CreateElement(getConfigString(9572));
            newNode.Attributes.Append(CreateAttribute(newNode, getConfigString(9474), nv.contrlName));
            newNode.Attributes.Append(CreateAttribute(newNode, getConfigString(9368), nv.type));
            newNode.Attributes.Append(CreateAttribute(newNode, getConfigString(9380), nv.formTitle));
            newNode.Attributes.Append(CreateAttribute(newNode, getConfigString(9584), nv.contrlType));
            // The column attribute is written only for a non-empty name. When read back, a missing
            // column becomes "" in getNativeVoList and null in getStepColName.
            if (nv.colName != null && !"".Equals(nv.colName))
            {
                newNode.Attributes.Append(CreateAttribute(newNode, getConfigString(9456), nv.colName));
            }
            if (nv.getStepType() == StepType.Description)
            {
                elementNode = configXml.CreateElement(getConfigString(9498));
                // The show time is stored as text and read back through getDescriptionShowTime.
                elementNode.Attributes.Append(CreateAttribute(elementNode, getConfigString(9608), nv.description_showTime+""));
                elementNode.InnerText = nv.description_showMessage;
            }
            if (nv.getStepType() == StepType.SetValue)
            {
                elementNode = configXml.CreateElement(getConfigString(9524));
                elementNode.Attributes.Append(CreateAttribute(elementNode, getConfigString(9628), nv.setValue_property));
                elementNode.Attributes.Append(CreateAttribute(elementNode, getConfigString(9648), nv.setValue_value));
            }
            if (nv.getStepType() == StepType.Click)
            {
                elementNode = configXml.CreateElement(getConfigString(9544));
                elementNode.Attributes.Append(CreateAttribute(elementNode, getConfigString(9662), nv.event_eventType));
            }
            // A step kind other than the three handled ones returns false without saving. A
            // container created just above stays attached in memory and is written out by the next
            // save.
            if (elementNode == null)
            {
                return false;
            }
            // The child goes into the step and the step into the container before the save, so the
            // saved file and the reloaded index both include the new step.
            newNode.AppendChild(elementNode);
            proNode.AppendChild(newNode);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /// <summary>
        /// Matches steps the same way delStep does. For Description it rewrites the show time
        /// attribute and the text of the first description child, which must already carry a show
        /// time attribute. For SetValue it changes only the value attribute and keeps the property.
        /// Other step kinds change nothing and return false.
        /// </summary>
        public bool updateStep(String type, String formTitle, String title, NativeVo nv)
        {
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nList = node.SelectNodes(getConfigString(9432));
            bool result = false;
            if (nList.Count == 0)
            {
                return false;
            }
            else 
            {
                result = false;
            }
            foreach (XmlNode xmlNode in nList)
            {
                string key = xmlNode.Attributes[getConfigString(9456)] != null ?
                xmlNode.Attributes[getConfigString(9456)].Value:"";
                if (xmlNode.Attributes[getConfigString(9474)].Value == nv.contrlName
                    && xmlNode.Attributes[getConfigString(9368)].Value == nv.type
                    && xmlNode.Attributes[getConfigString(9380)].Value == nv.formTitle
                    && key == nv.colName)
                {
                    if (nv.getStepType() == StepType.Description)
                    {
                        if (xmlNode.SelectNodes(getConfigString(9498)).Count > 0)
                        {
                            XmlNode newNode = xmlNode.SelectNodes(getConfigString(9498))[0];
                            newNode.Attributes[getConfigString(9608)].Value = nv.description_showTime + "";
                            newNode.InnerText = nv.description_showMessage;
                            result = true;
                        }
                    }
                    if (nv.getStepType() == StepType.SetValue)
                    {
                        if (xmlNode.SelectNodes(getConfigString(9524)).Count > 0)
                        {
                            XmlNode ss = xmlNode.SelectNodes(getConfigString(9524))[0];
                            ss.Attributes[getConfigString(9648)].Value = nv.setValue_value;
                            result = true;
                        }
                    }
                }
            }
            // Saves and reloads only when at least one step was changed.
            if (result)
            {
                configXml.Save(configPath);
                loadConfig();
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends a new entry with title, form title and type under the root node, without
        /// checking for an existing one. If the same three values already exist, the reload's inner
        /// Add throws on the repeated title, so callers can check isHaveMenu first. The step
        /// container is added later by addStep when it is first needed.
        /// </summary>
        public bool createMoudle(string type, string formTitlte, string title)
        {
            XmlNode uiNode = configXml.CreateElement(getConfigString(9416));

            uiNode.Attributes.Append(CreateAttribute(uiNode, getConfigString(9402), title));
            uiNode.Attributes.Append(CreateAttribute(uiNode, getConfigString(9380), formTitlte));
            uiNode.Attributes.Append(CreateAttribute(uiNode, getConfigString(9368), type));
            getMoudlesXmlNode().AppendChild(uiNode);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }



        /// <summary>
        /// Renames only the first matching entry. The reload then files it in the index under
        /// newTitle, and oldTitle no longer resolves through getXmlNode.
        /// </summary>
        public bool updateMoudleTitlte(String type, String formTitle, String oldTitle, String newTitle)
        {
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList nList = node.SelectNodes(getConfigString(9416));
            bool result = false;
            if (nList.Count > 0)
            {
                foreach (XmlNode xmlNode in nList)
                {
                    if (xmlNode.Attributes[getConfigString(9368)].Value == type
                        && xmlNode.Attributes[getConfigString(9380)].Value.Equals(formTitle)
                        && xmlNode.Attributes[getConfigString(9402)].Value.Equals(oldTitle))
                    {
                        xmlNode.Attributes[getConfigString(9402)].Value = newTitle;
                        configXml.Save(configPath);
                        loadConfig();
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Creates the attribute through the node's own document and sets its value. SetNamedItem
        /// replaces any attribute of the same name on the node. Any exception makes it return null
        /// instead of an attribute.
        /// </summary>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                XmlDocument doc = node.OwnerDocument;
                XmlAttribute attr;
                attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (Exception)
            {


                return null;
            }
        }

        /// <summary>
        /// Joins type and form title with a configured separator. loadConfig and the static getKey
        /// both build their keys through this method, so the keys always agree.
        /// </summary>
        public String getkey(String type, String formTitle)
        {
            return type + getConfigString(9684) + formTitle;
        }

        /// <summary>
        /// Turns each step node under the entry into a NativeVo, using the read helpers for the
        /// child elements. Missing children become "" text or a show time of 100. The control name,
        /// type, form title and control type attributes must be present, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public List<NativeVo> getNativeVoList(String key, String title)
        {
            List<NativeVo> vos = new List<NativeVo>();

            XmlNode node = getXmlNode(key, title);
            XmlNodeList stepNodeList = node.SelectNodes(getConfigString(9432));
            foreach (XmlNode xmlNode in stepNodeList)
            {
                NativeVo vo = new NativeVo();
                vo.contrlName = xmlNode.Attributes[getConfigString(9474)].Value;
                vo.type = xmlNode.Attributes[getConfigString(9368)].Value;
                vo.formTitle = xmlNode.Attributes[getConfigString(9380)].Value;
                vo.colName = xmlNode.Attributes[getConfigString(9456)] != null ? xmlNode.Attributes[getConfigString(9456)].Value : "";
                vo.description_showMessage = getStepDescription(xmlNode);
                vo.description_showTime = getDescriptionShowTime(xmlNode);
                vo.setValue_property = getSetValueProperty(xmlNode);
                vo.setValue_value = getSetValueValue(xmlNode);
                vo.event_eventType = getEventType(xmlNode);
                vo.contrlType = xmlNode.Attributes[getConfigString(9584)].Value;
                vos.Add(vo);
            }

            return vos;
        }

        /// <summary>
        /// Checks the document rather than the index, so it reflects edits even before a reload.
        /// Note the argument order: title first, then form title, then type.
        /// </summary>
        public bool isHaveMenu(String title, String formTitle, String type)
        {
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList nList = node.SelectNodes(getConfigString(9416));
            if (nList.Count > 0)
            {
                foreach (XmlNode xmlNode in nList)
                {
                    if (xmlNode.Attributes[getConfigString(9380)].Value == formTitle
                        && xmlNode.Attributes[getConfigString(9402)].Value == title
                        && xmlNode.Attributes[getConfigString(9368)].Value == type)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a matching entry whose first step container holds at least one
        /// step element. A matching entry with an empty container, or with no container at all,
        /// makes the scan go on to later entries.
        /// </summary>
        public bool isHaveStep(String title, String ft, String type)
        {
            XmlNode node = getMoudlesXmlNode();


            XmlNodeList nList = node.SelectNodes(getConfigString(9416));

            if (nList.Count > 0)
            {
                foreach (XmlNode xmlNode in nList)
                {
                    if (xmlNode.Attributes[getConfigString(9380)].Value == ft)
                    {
                        if (xmlNode.Attributes[getConfigString(9402)].Value == title
                            && (xmlNode.Attributes[getConfigString(9368)].Value == type))
                        {
                            if (xmlNode.SelectNodes(getConfigString(9558)).Count != 0)
                            {
                                if (xmlNode.SelectNodes(getConfigString(9558))[0].SelectNodes(getConfigString(9572)).Count == 0)
                                {
                                    continue;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Checks only the index, so the answer reflects the last loadConfig.
        /// </summary>
        public bool isHaveMenu(String key)
        {
            return menu_dictonary.ContainsKey(key);
        }


        /// <summary>
        /// Copies the titles filed under the key into a new list, so callers can change the result
        /// without touching the index. An unknown key gives an empty list.
        /// </summary>
        public List<String> getMenutItems(string key)
        {
            List<String> result = new List<string>();
            if (menu_dictonary.ContainsKey(key))
            {
                if (menu_dictonary[key].Keys.Count > 0)
                {
                    foreach (string item in menu_dictonary[key].Keys)
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取XML配置文件中的根节点
        /// </summary>
        /// <returns></returns>
        private XmlNode getMoudlesXmlNode()
        {
            // XmlNodeList.Item returns null when the query matches nothing, and callers then fail
            // when they use the node.
            return configXml.SelectNodes(getConfigString(9690)).Item(0);
        }


        /// <summary>
        /// Both indexers throw KeyNotFoundException when the key or the title is absent. The step
        /// methods and getNativeVoList pass this exception on to their callers.
        /// </summary>
        public XmlNode getXmlNode(String key, String title)
        {
            Dictionary<string, XmlNode> dic = menu_dictonary[key];
            return dic[title];
        }

        public string getStepControlName(XmlNode xmlNode)
        {
            return xmlNode.Attributes[getConfigString(9474)].Value;
        }

        /// <summary>
        /// Returns null for a missing column, unlike the "" that getNativeVoList stores.
        /// </summary>
        public string getStepColName(XmlNode xmlNode)
        {
            if (xmlNode.Attributes[getConfigString(9456)] == null)
            {
                return null;
            }
            return xmlNode.Attributes[getConfigString(9456)].Value;
        }

        /// <summary>
        /// Falls back to 100 when there is no description child or it has no show time attribute.
        /// Otherwise it converts the stored text through DataType.strToInt.
        /// </summary>
        public int getDescriptionShowTime(XmlNode xmlNode)
        {
            XmlNodeList list = xmlNode.SelectNodes(getConfigString(9498));
            if (list.Count == 0)
            {
                return 100;
            }
            else
            {
                if (list[0].Attributes[getConfigString(9608)] == null)
                {
                    return 100;
                }
                else
                {
                    return DataType.strToInt(list[0].Attributes[getConfigString(9608)].Value);
                }
            }
        }


        /// <summary>
        /// A description child with empty text counts as no description, even if it carries a show
        /// time.
        /// </summary>
        public bool isDescription(XmlNode xmlNode)
        {
            XmlNodeList list = xmlNode.SelectNodes(getConfigString(9498));
            if (list.Count == 0)
            {
                return false;
            }
            else
            {
                if (list[0].InnerText.Equals(""))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public string getStepDescription(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9498)).Count == 0)
            {
                return "";
            }
            else 
            {
                return xmlNode.SelectNodes(getConfigString(9498))[0].InnerText;
            }
        }


        public bool isSetValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9524)).Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool isEvent(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9544)).Count > 0)
            {
                return true;
            }
            return false;
        }

        public string getEventType(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9544)).Count == 0)
            {
                return "";
            }
            string value = xmlNode.SelectNodes(getConfigString(9544))[0].Attributes[getConfigString(9662)].Value;
            return value;
        }

        /// <summary>
        /// Expects an event child to exist, since a step without one gives a null element and a
        /// NullReferenceException; isEvent can check first. bool.Parse accepts "true" or "false" in
        /// any letter case, and other text throws FormatException.
        /// </summary>
        public bool getIsEndEvent(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9544))[0].Attributes[getConfigString(9708)] == null)
            {
                return false;
            }
            return bool.Parse(xmlNode.SelectNodes(getConfigString(9544))[0].Attributes[getConfigString(9708)].Value);
        }

        /// <summary>
        /// Returns "" when the step has no set-value child. Otherwise the first such child must
        /// carry the property attribute.
        /// </summary>
        public string getSetValueProperty(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9524)).Count == 0)
            {
                return "";
            }
            string value = xmlNode.SelectNodes(getConfigString(9524))[0].Attributes[getConfigString(9628)].Value;
            return value;
        }

        /// <summary>
        /// Same fallback as getSetValueProperty, but it reads the value attribute.
        /// </summary>
        public string getSetValueValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(getConfigString(9524)).Count == 0)
            {
                return "";
            }
            string value = xmlNode.SelectNodes(getConfigString(9524))[0].Attributes[getConfigString(9648)].Value;
            return value;
        }



        public static System.Windows.Forms.Control getCurrentForm(System.Windows.Forms.Control c)
        {
            // FindForm returns the Form that contains the control, or null when there is none.
            return c.FindForm();
        }

        /// <summary>
        /// Uses the control's own Text when it is not empty, otherwise the Text of its grandparent
        /// if one exists, otherwise "". Example: a control with empty Text inside a panel inside a
        /// window titled Orders returns Orders.
        /// </summary>
        public static string getFormTitle(System.Windows.Forms.Control formControl)
        {
            if (!"".Equals(formControl.Text))
            {
                return formControl.Text;
            }
            if (formControl.Parent == null)
            {
                return "";
            }
            if (formControl.Parent.Parent != null)
            {
                return formControl.Parent.Parent.Text;
            }
            return "";
        }


        /// <summary>
        /// Builds an index key from the control's runtime type name and getFormTitle, so it matches
        /// entries stored under that type and title. It returns "" for null, calls getInstance and
        /// may trigger the first load. A control that is not a FrmBaseFrame makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static string getKey(System.Windows.Forms.Control formControl)
        {
            String formStr;
            if (formControl != null)
            {
                formStr = formControl.GetType().ToString();
            }
            else
            {
                return "";
            }
            FrmBaseFrame baseFrame = (FrmBaseFrame)formControl;
            return NativeConfig.getInstance().getkey(formStr, getFormTitle(formControl));
        }




        /// <summary>
        /// Returns null when no window on this thread has focus. It also returns null when the
        /// focused handle belongs to no Windows Forms control, because Control.FromHandle finds
        /// none.
        /// </summary>
        public static System.Windows.Forms.Control GetFocusedControl()
        {

            System.Windows.Forms.Control focusedControl = null;

            // Get a handle to the control that has the focus
            IntPtr focusedHandle = GetFocus();

            if (focusedHandle != IntPtr.Zero)
            {
                // Get a managed reference to it and cast it to a Control so we can manipulate it via its known interface
                focusedControl = System.Windows.Forms.Control.FromHandle(focusedHandle);
            }

            return focusedControl;
        }
    }
}
