/*
 * Keeps the program's settings and session state as public static fields of global_Set, and moves
 * them between memory and two stores. Shared settings go through IniSetting. Each SaveAll_ or
 * Save_ method writes named keys into table groups. LoadAll_ServerSetting reads every key from one
 * IniSetting.selectAll table, then hands that table to LoadAll_PayMent. Machine-local settings go
 * to the XML file at xmlFileName: SaveAll_LocalSetting writes chosen fields with name and value
 * passed through Add_Pass, and LoadAll_LocalSetting finds each public static field's element by
 * reflection and reverses it with Dec_Pass. The do_ methods copy that file to and from a backup
 * beside it.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace Frame
{
    #region  全局变量库
    /// <summary>
    /// All members are static, so every caller reads and writes one shared copy of each setting.
    /// The loaders overwrite the starting values of the fields they read.
    /// </summary>
    public class global_Set
    {
        /// <summary>
        /// Does nothing, since every field and method of the class is static and there is no
        /// instance state.
        /// </summary>
        public global_Set()
        {
        }

        #region 用户配置项
        /// <summary>
        /// Saved under key 名称 of Tables.T客户打印信息. The fallback LoadAll_ServerSetting passes for that
        /// key is "", not "?".
        /// </summary>
        public static string printCompanyName = "?";
        /// <summary>
        /// The three JiFen values live in the Tables.T调零积分 group and UseMultiCode in Tables.T系统设置.
        /// LoadAll_ServerSetting passes 10, 0 and 10 as fallbacks for the JiFen keys and 0 for
        /// UseMultiCode.
        /// </summary>
        public static int JiFen_JinE = 10, JiFen_ZheXian = 10, JiFen_XiaoShu = 0, UseMultiCode = 0;                  //商品积分相关
        /// <summary>
        /// These booleans are stored as 1 or 0. They are read back by comparing the stored integer
        /// with 1, so any other number reads as false.
        /// </summary>
        public static bool Allow特价商品积分 = true, Allow产生负库存 = true, isPrintMustCheck = true;      //允许特价商品积分，允许产生负库存，显示打印预览窗口
        public static bool isSelectSellPrice = false;                           //是否默认为批发价
        public static string Is_启用副单位 = "0";
        public static bool Is_自动计算主单位数量 = true;
        public static string date已处理日期 = "";
        /// <summary>
        /// The 365 here lasts only until LoadAll_ServerSetting runs. The fallback that method
        /// passes for key 几天后清空0库存 is 30.
        /// </summary>
        public static int i几天后清空0库存 = 365, i顾客供应商显示数量 = 0;
        public static bool Is_使用商品属性 = false, Is_强制刷卡选顾客 = false, Is_入库窗口禁止修改成本价 = false;
        /// <summary>
        /// Gives the same folder as the load fallback AppStartPath + "BackUp\", because
        /// AppStartPath already ends with a backslash. For a startup path C:\App, "C:\App" +
        /// "\BackUp\" and "C:\App\" + "BackUp\" both give C:\App\BackUp\.
        /// </summary>
        public static string DB_备份路径 = Application.StartupPath + @"\BackUp\";
        public static bool is_连锁模式 = false, is_启用条码包含功能 = false;
        public static string is_售价方案 = "";
        /// <summary>
        /// str_成本核算 holds an enum member name as text. It starts as 个别计价法, but the fallback
        /// LoadAll_ServerSetting passes for its key is 移动加权平均法.
        /// </summary>
        public static string str_折扣规则 = "", str_成本核算 = Type_成本核算.个别计价法.ToString();                 //折扣规则，成本核算
        public static bool Is_启用有效期 = false;			//是否启用有效期功能
        /// <summary>
        /// Starts false, yet LoadAll_ServerSetting passes 1 as the fallback for its key, so a load
        /// that falls back turns it on.
        /// </summary>
        public static bool Is_启用库存区分供应商 = false;		//是否启用库存区分供应商功能
        public static bool is_启用顾客积分自定义 = false;		//是否启用顾客积分功能
        public static int i商品近效期天数 = 30;			//几天提醒
        public static bool is_显示期初建账页 = true;
        public static string date最后上传日期 = "";			//最后一次上传软件使用情况时间
        public static string Used_用户号 = "";			//使用软件用户联系号码
        public static string str_每日一报手机号;			//每日一报报告流水的手机号
        public static string str_商品条码生成规则 = "日期=;固定文字=;数字位数=6;日期文字选中=False;固定文字选中=False";		//条码生成规则 (Biz_Goods条码规则.create_商品条码规则 的格式)

        /// <summary>
        /// Stored as 1/0 under key 生成商品条码, next to the rule text above, which LoadAll_ServerSetting
        /// loads with the field's own current value as fallback.
        /// </summary>
        public static bool is_商品条码生成 = false;			//是否启用商品条码生成
        public static string str_售价取整单位 = "元", str_售价进位规则 = "四舍五入";
        public static int i销售几天后不能退货 = 30;		//销售30天后不能退货
        public static string str_商品重复检测 = "[um_code]+[class_id]+[split1]+[Brand]+[factory_id]";			//商品重复检测时报警规则
        public static bool is_检测数值过大的错误 = true;		//检测数值过大的错误
        /// <summary>
        /// One shared instance. LoadAll_PayMent overwrites its fields in place and SaveAll_PayMent
        /// writes them out, so code holding this reference sees newly loaded values.
        /// </summary>
        public static MobilePayMent payment = new MobilePayMent();				//付款交易实体类

        public static String str_用户卡号 = "";			        //用户卡号
        public static String str_用户密码 = "";			        //用户密码
        /// <summary>
        /// Holds an enum member name as text. Only the local XML file stores it.
        /// </summary>
        public static String str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();			    //单机获取IP方式
        /// <summary>
        /// DateTime.MinValue stands for no date set. It is saved to the local file as its ToString
        /// text and parsed back by Convert.ChangeType, both under the current culture.
        /// </summary>
        public static DateTime dt_宣传信息不显示 = DateTime.MinValue;		//业务宣传信息不显示时间
        #endregion

        #region 应用配置设置 , 和服务端有关
        /// <summary>
        /// All fields of this region except str_服务器IP are saved only to the local XML file, not
        /// through IniSetting.
        /// </summary>
        public static string str_新海账号 = "", str_新海密码 = "";		//新海账号，新海密码
        public static string str_服务器IP = "";			//远程IP
        public static string str_实例名或端口号 = "";		//实例或端口
        /// <summary>
        /// Written as its decimal text, e.g. "9090", and converted back to int by
        /// Convert.ChangeType when loaded.
        /// </summary>
        public static int int_新海通道_端口号 = 9090;
        public static bool Is_启用新海账号服务 = true;            //启用新海账号网站接口服务
        public static bool Is_启用新海远程通道服务 = true;		    //启用新海代理远程通道服务 
        #endregion

        #region 商店配置项
        /// <summary>
        /// Every field of this region is kept in the local XML file by SaveAll_LocalSetting and
        /// LoadAll_LocalSetting.
        /// </summary>
        public static bool is_显示虚拟库存 = false;			//是否显示虚拟库存
        public static string type_显示虚拟库存方式 = "?";		//显示虚拟库存方式
        public static string use_code = "?";
        public static string reg_code = "";				//软件注册码
        public static string install_Date = "?";			//安装时间
        public static string lastOperator = "";			//最后在此店操作的操作员姓名
        public static string lastOffice = "";			//最后一次操作,软件所属门店
        public static int LimitLibID = 0;				//操作员限制所属柜台
        #endregion
        #region 程序常量
        public static string programName = "";			//程序名称
        /// <summary>
        /// sPassword and the other values here go through Add_Pass like every local field, so the
        /// file holds them only in that transformed form.
        /// </summary>
        public static string sLoginName = "?", sPassword = "";
        public static string sServerName = "?", sIniDataBase = "?";		//连接字符串服务器名字，初始数据库名
        public static string sDBToolPwd = "?";			//数据库工具密码
        #endregion

        #region 系统程序变量
        //动画线
        public static bool is启用动画线 = true;			//是否显示传送动画线
        public static string SellReportFormat = "?";			//销售报表单据格式
        public static bool isDefaultPrice_History = false;		//是否以历史价格默认其退货时价格
        public static string sn_短信群发 = "", pw_短信群发 = "", qydm_短信群发 = ""; //短信群发相关
        public static bool is启用条码部分匹配 = false;
        /// <summary>
        /// Saved locally together with is启用条码部分匹配. Each is an int converted from its text on load.
        /// </summary>
        public static int i_条码开始位 = 1, i_条码长度 = 1;
        public static string type_入库价格输入 = "?";			//入库窗口价格输入形式
        public static string str_本机操作员ID = "";
        public static string str_本机业务员ID = "";
        public static string type_商品选择模式 = "?";			//默认显示库存商品，全部商品，缺货商品，积压商品

        //钱箱,客户显示屏相关
        public static string sMoneyBoxPort = "?", sCustomerDisplayPort = "?", sCustomerDisplayBrand = "?", sCustomerDisplayPortBit = "?";
        public static int iAutoUnLockMoneyBox = 0;

        //打印相关
        public static string sReportStyle = "?";					//报表打印样式
        public static string sReportTitle1 = "", sReportTitle2 = "", sReportFootnote1 = "", sReportFootnote2 = "";
        public static int iPrintPiaoWithPay = 1;

        //POS窗口显示打印预览
        public static bool is_Pos显示打印预览 = false;
        public static string Pos_OutLib = "";
        public static bool Pos_OutLib_Fixed = true;			//所销售产品都从原产品出库
        public static string PosKey = "?";				//POS键盘布局

        //电子秤标签相关
        public static bool is_启用电子秤 = false;		//是否启用电子秤标签
        public static string str_电子秤_商品条码 = "?";	//电子秤打印时，商品条码
        public static string str_电子秤_金额 = "?";		//电子秤打印时，金额
        public static string str_电子秤_单价 = "?";	//电子秤打印时，单价
        //小数后面保留几位小数
        public static string str_电子秤_金额_小数位 = "?";
        public static string str_电子秤_单价_小数位 = "?";

        //商品标签批量打印 ，添加商品，方式
        public static string addGoodsType = "?";

        //其它相关
        public static string str_弹出钱箱密码 = "";		//启用超级密码功能后，在执行弹出钱箱的时候，需要输入此密码
        public static string str_界面放大倍数 = "?";		//界面缩放比

        #endregion

        #region 网店平台相关
        /// <summary>
        /// Kept in the local XML file, unlike the other fields of this region that
        /// SaveAll_ServerSetting writes through IniSetting.
        /// </summary>
        public static string Cloud_Date = "";

        public static bool is_启用网店功能 = false;			//是否启用网店网站
        public static int int_间隔N秒抓包 = 3600;			//间隔N秒抓包
        public static int int_间隔N秒同步 = 3600;			//间隔N秒上传抓包商品
        /// <summary>
        /// Set once when the class initializes, then replaced by the loaded value. It is stored as
        /// ToString text and read back through DataType.ToDateTime.
        /// </summary>
        public static DateTime dt_最后抓包时间 = DateTime.Now;
        public static bool is_找零自动变成预收款 = false;
        public static bool isAccessDatabase = true;
        public static string str_单机数据库类型 = "SQLite";
        public static bool is_仓库软件 = false;				//软件是否为进销存系统
        public static bool is_沙箱测试 = false;				//软件沙箱测试

        public static bool Cloud_Enable_云备份 = false;	//是否开启云备份
        public static int Cloud_Smtp端口 = 0;		//Cloud_Smtp端口
        public static int Cloud_Pop端口 = 0;		//Cloud_Pop端口
        public static string Cloud_Smtp服务器地址 = "", Cloud_Pop服务器地址 = "";
        public static string Cloud_User = "", Cloud_PassWord = "";
        public static decimal Cloud_MaxBoxSiz = 2048;			//单位MB

        public static int ComputerNum = 1; //Computer数量

        #endregion

        #region 系统版本
        public static en_软件版本 en_版本名称 = en_软件版本.ver_标准版;  //软件版本
        #endregion

        #region 软件通用常量
        /// <summary>
        /// Static initializers run in text order. AppStartPath must stay above xmlFileName,
        /// ReportPath and save_log_Path, or those would be built while it is still null.
        /// AppStartPath ends with a separator; the others append to it directly.
        /// </summary>
        public static string AppStartPath = Application.StartupPath + "\\";
        /// <summary>
        /// The backup methods append "_bak.xml" to this whole path, extension included, so the
        /// backup sits in the same folder with a doubled extension.
        /// </summary>
        public static string xmlFileName = AppStartPath + "VBPOS.xml";
        public static string xml_RightFile = "";
        public static string ConnectString = "";
        public static bool isRegistered = false;
        public static bool willThrowSqlError = true;		//出现Sql异常错误时，是否向上抛
        public static string ReportPath = AppStartPath + "Report\\";		//报表路径
        /// <summary>
        /// Computed once when the class initializes. It keeps that day even if the program keeps
        /// running past midnight.
        /// </summary>
        public static DateTime CurrentDate = DateTime.Now.Date;
        #endregion

        #region 软件参数变量
        public static string sSoftVersion = "", sSoftSource = "", sSoft_是否正式 = "?";		//软件版本，     软件款式，	软件是否正式版还是内
        public static bool IsHave_表格工具使用权 = false;//表格工具能够使用
                                                            //当前操作员的信息
        public static string sNowOperatorID = "?", sNowOperatorName = "?";  //当前操作员ID,姓名
        public static string sNowOfficeID = "?", sNowOfficeName = "";      //当前柜台ID,姓名
                                                                //当前窗口名
        public static string sCurrentWindowName = "";
        //日志路径
        public static string save_log_Path = AppStartPath + "Log\\";
        #endregion

        #region 业务逻辑变量
        /// <summary>
        /// Null until assigned. LoadAll_LocalSetting visits these fields too, but no element is
        /// ever written for them, so they keep their values.
        /// </summary>
        public static Control Ctrl_库存, Ctrl_现金, Ctrl_应收, Ctrl_应付;
        public static Rectangle MainFormContent = new Rectangle();
        #endregion

        #region 界面交互

        public static IInterAction IInteraction = null;
        #endregion

        public static string reg_type = "";//注册方式
        /// <summary>
        /// 将所有全局设置保存到数据文件中
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            #region 用户配置项
            // Each checked save returns false at once. Keys written before the failing one stay
            // written and later ones are not written; nothing is undone.
            if (!IniSetting.SaveGlobalSet(Tables.T客户打印信息, "名称", printCompanyName)) return false;
            //积分设置
            if (!IniSetting.SaveGlobalSet(Tables.T调零积分, "积分进价", JiFen_JinE)) return false;
            IniSetting.SaveGlobalSet(Tables.T调零积分, "积分折线", JiFen_ZheXian);
            if (!IniSetting.SaveGlobalSet(Tables.T调零积分, "积分小数", JiFen_XiaoShu)) return false;
            // The boolean is written as 1 or 0 to match the == 1 test in LoadAll_ServerSetting.
            if (!IniSetting.SaveGlobalSet(Tables.T调零积分, "特价商品积分", Allow特价商品积分 ? 1 : 0)) return false;
            //允许产生负库存
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "产生负库存", Allow产生负库存 ? 1 : 0)) return false;
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "UseMultiCode", UseMultiCode)) return false;
            //条码中是否含商品货号
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "条码含货号", is_启用条码包含功能 ? 1 : 0)) return false;
            //启用副单位
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用副单位", Is_启用副单位)) return false;
            //自动计算主单位数量
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "自动计算主单位数量", Is_自动计算主单位数量 ? 1 : 0)) return false;
            //显示打印预览窗口
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "必须选择打印", isPrintMustCheck ? 1 : 0)) return false;
            //默认为批发价			
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "默认显示批发价", isSelectSellPrice ? 1 : 0)) return false;
            //最后一次已处理日期
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "月已处理日期", date已处理日期)) return false;
            //几天后清空0库存
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "几天后清空0库存", i几天后清空0库存)) return false;
            //客户调用顾客供应商数量
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "调用顾客供应商数量", i顾客供应商显示数量)) return false;
            //i商品近效期天数
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "近效期天数", i商品近效期天数)) return false;
            //强制刷卡选顾客
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "强制刷卡选顾客", Is_强制刷卡选顾客 ? 1 : 0)) return false;
            //入库判断是否禁止修改成本价
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "入库禁止修改成本价", Is_入库窗口禁止修改成本价 ? 1 : 0)) return false;
            //备份路径
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "备份路径", DB_备份路径)) return false;
            //开启连锁模式
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "连锁模式", is_连锁模式 ? 1 : 0)) return false;
            //启用售价方案
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "简易售价模式", is_售价方案)) return false;
            //折扣规则
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "折扣规则", str_折扣规则)) return false;
            //成本核算类型
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "成本核算", str_成本核算)) return false;
            //是否启用有效期功能
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用有效期功能", Is_启用有效期 ? 1 : 0)) return false;
            //是否启用库存区分供应商功能
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用库存区分供应商功能", Is_启用库存区分供应商 ? 1 : 0)) return false;
            //服务器备份
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "最后上传日期", date最后上传日期)) return false;
            // These two keys are the same pair Save_上传模块使用情况 writes, so both paths update one
            // stored pair.
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "服务器备份模块使用情况", Used_用户号)) return false;
            //每日一报
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "每日一报手机号", str_每日一报手机号)) return false;
            //条码规则
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "条码规则", str_商品条码生成规则)) return false;
            //生成商品条码		
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "生成商品条码", is_商品条码生成 ? 1 : 0)) return false;
            //启用积分自定义
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用顾客积分自定义", is_启用顾客积分自定义 ? 1 : 0)) return false;
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "UseMultiCode", UseMultiCode)) return false;
            //售价取整设置
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "取整单位", str_售价取整单位)) return false;
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "进位规则", str_售价进位规则)) return false;
            //销售几天后不能退
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "销售几天后不能退货", i销售几天后不能退货)) return false;
            //是否显示期初建账页
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "期初建账页", is_显示期初建账页 ? 1 : 0)) return false;
            //检测数值过大的错误
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "检测数值过大的错误", is_检测数值过大的错误 ? 1 : 0)) return false;
            //启用网店
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用网店", is_启用网店功能 ? 1 : 0)) return false;
            // Stored as DateTime.ToString text under the current culture. LoadAll_ServerSetting
            // parses it back through DataType.ToDateTime.
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "最后抓包时间", dt_最后抓包时间.ToString())) return false;
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "商品重复检测", str_商品重复检测)) return false;
            IniSetting.SaveGlobalSet(Tables.T系统设置, "用户卡号", str_用户卡号);
            IniSetting.SaveGlobalSet(Tables.T系统设置, "用户密码", str_用户密码);
            #endregion
            // Reached only when every checked write in the sequence succeeded.
            return true;
        }

        /// <summary>
        /// 首次运行设置
        /// </summary>
        /// <returns></returns>
        public static bool Save_首次运行设置()
        {
            //成本核算类型
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "成本核算", str_成本核算)) return false;
            //是否启用库存区分供应商功能
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "启用库存区分供应商功能", Is_启用库存区分供应商 ? 1 : 0)) return false;
            // Reached only when both keys were written. They are the keys SaveAll_ServerSetting
            // also writes, so a later full save overwrites them.
            return true;
        }
        /// <summary>
        /// 仅保存处理日期
        /// </summary>
        /// <returns>成功返回true , 失败返回false</returns>
        public static bool Save_已处理日期()
        {
            //最后一次已处理日期
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "月已处理日期", date已处理日期)) return false;
            // Writes the same key as SaveAll_ServerSetting. This lets date已处理日期 change without
            // rewriting every other setting.
            return true;
        }

        /// <summary>
        /// Writes the two keys LoadAll_ServerSetting reads into Used_用户号 and date最后上传日期, and stops
        /// at the first failed write.
        /// </summary>
        public static bool Save_上传模块使用情况()
        {
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "服务器备份模块使用情况", Used_用户号)) return false;
            if (!IniSetting.SaveGlobalSet(Tables.T系统设置, "最后上传日期", date最后上传日期)) return false;
            return true;
        }

        /// <summary>
        /// Writes payment's fields under Tables.T支付接口 with the key names LoadAll_PayMent reads,
        /// turning the enable flags into 1/0. The first failed write returns false and leaves later
        /// keys as they were.
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            bool b;
            #region 支付宝
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_开发者AppID", payment.ali_开发者AppID); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_开发者PID", payment.ali_开发者PID); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_开发者私钥", payment.ali_开发者私钥); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_启用支付宝支付", payment.ali_启用支付宝支付 ? 1 : 0); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_应用授权令牌", payment.ali_应用授权令牌); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_支付宝公钥", payment.ali_支付宝公钥); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "支付宝_子商户PID", payment.ali_子商户PID); if (!b) return false;
            #endregion

            #region 微信
            // The second provider block follows the same pattern. Its key strings must match those
            // in LoadAll_PayMent character for character, or the saved values are never read back.
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "微信支付_开发者AppID", payment.wx_开发者AppID); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "微信支付_开发者商户号", payment.wx_开发者商户号); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "微信支付_开发者支付秘钥", payment.wx_开发者支付秘钥); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "微信支付_启用微信支付", payment.wx_启用微信支付 ? 1 : 0); if (!b) return false;
            b = IniSetting.SaveGlobalSet(Tables.T支付接口, "微信支付_子商户商户号", payment.wx_子商户商户号); if (!b) return false;
            #endregion

            return true;
        }


        /// <summary>
        /// Reads all stored keys with a single IniSetting.selectAll call and looks each one up in
        /// that table. A null table returns false before any field is assigned. Otherwise the
        /// result is whatever LoadAll_PayMent returns.
        /// </summary>
        public static bool LoadAll_ServerSetting()
        {
            DataTable dt = IniSetting.selectAll();
            if (dt == null) return false;

            str_每日一报手机号 = IniSetting.LoadGlobalSet(Tables.T系统设置, "每日一报手机号", "", dt);
            // The value is cast to int and compared with 1. A stored 1 gives true; 0 or 2 gives
            // false.
            is_启用条码包含功能 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "条码含货号", 0, dt)) == 1;
            Is_启用副单位 = IniSetting.LoadGlobalSet(Tables.T系统设置, "启用副单位", "0", dt);
            // Same == 1 test as the lines around it, written as if/else.
            if ((IniSetting.LoadGlobalSet(Tables.T系统设置, "启用网店", 0, dt)) == 1) { is_启用网店功能 = true; }
            else { is_启用网店功能 = false; }
            is_检测数值过大的错误 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "检测数值过大的错误", 1, dt)) == 1;
            str_折扣规则 = IniSetting.LoadGlobalSet(Tables.T系统设置, "折扣规则", "", dt);
            str_成本核算 = IniSetting.LoadGlobalSet(Tables.T系统设置, "成本核算", Type_成本核算.移动加权平均法.ToString(), dt);

            is_显示期初建账页 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "期初建账页", 1, dt)) == 1;


            // Read from Tables.T调零积分, the group SaveAll_ServerSetting writes these keys to.
            // Without the cast they would not compile into int fields.
            JiFen_JinE = (int)(IniSetting.LoadGlobalSet(Tables.T调零积分, "积分进价", 10, dt));
            JiFen_XiaoShu = (int)(IniSetting.LoadGlobalSet(Tables.T调零积分, "积分小数", 0, dt));
            JiFen_ZheXian = (int)(IniSetting.LoadGlobalSet(Tables.T调零积分, "积分折线", 10, dt));
            Allow特价商品积分 = (int)(IniSetting.LoadGlobalSet(Tables.T调零积分, "特价商品积分", 1, dt)) == 1;
            Allow产生负库存 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "产生负库存", 0, dt)) == 1;
            isPrintMustCheck = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "必须选择打印", 1, dt)) == 1;
            isSelectSellPrice = ((int)IniSetting.LoadGlobalSet(Tables.T系统设置, "默认显示批发价", 0, dt)) == 1;


            date已处理日期 = IniSetting.LoadGlobalSet(Tables.T系统设置, "月已处理日期", "", dt);
            i几天后清空0库存 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "几天后清空0库存", 30, dt));

            UseMultiCode = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "UseMultiCode", 0, dt));
            Is_自动计算主单位数量 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "自动计算主单位数量", 1, dt)) == 1;

            printCompanyName = IniSetting.LoadGlobalSet(Tables.T客户打印信息, "名称", "", dt);

            if ((int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "启用有效期功能", 0, dt)) == 1)
            {
                Is_启用有效期 = true;
            }
            else
            {
                Is_启用有效期 = false;
            }
            if ((int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "启用库存区分供应商功能", 1, dt)) == 1)
            {
                Is_启用库存区分供应商 = true;
            }
            else
            {
                Is_启用库存区分供应商 = false;
            }

            is_启用顾客积分自定义 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "启用顾客积分自定义", 0, dt)) == 1;



            Used_用户号 = IniSetting.LoadGlobalSet(Tables.T系统设置, "服务器备份模块使用情况", "", dt);
            // The fallback is DateTime.MinValue formatted yyyy-MM-dd, that is "0001-01-01". That
            // text is what a store with no upload record yields.
            date最后上传日期 = IniSetting.LoadGlobalSet(Tables.T系统设置, "最后上传日期", DateTime.MinValue.ToString("yyyy-MM-dd"), dt);

            i商品近效期天数 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "近效期天数", 30, dt));

            i销售几天后不能退货 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "销售几天后不能退货", 30, dt));

            str_用户卡号 = IniSetting.LoadGlobalSet(Tables.T系统设置, "用户卡号", "", dt);
            str_用户密码 = IniSetting.LoadGlobalSet(Tables.T系统设置, "用户密码", "", dt);

            // The fallback text is the current time, so a missing key makes dt_最后抓包时间 the moment
            // of loading.
            dt_最后抓包时间 = DataType.ToDateTime(
                IniSetting.LoadGlobalSet(Tables.T系统设置, "最后抓包时间", DateTime.Now.ToString(), dt));
            if (dt_最后抓包时间.ToString("yyyy-MM-dd") == "?") dt_最后抓包时间 = DateTime.Now;

            //刷卡选顾客
            Is_强制刷卡选顾客 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "强制刷卡选顾客", 0, dt)) == 1;
            //入库窗口禁止修改成本价格
            Is_入库窗口禁止修改成本价 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "入库禁止修改成本价", 0, dt)) == 1;

            str_商品条码生成规则 = IniSetting.LoadGlobalSet(Tables.T系统设置, "条码规则", str_商品条码生成规则, dt);
            is_商品条码生成 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "生成商品条码", 0, dt)) == 1;
            str_售价取整单位 = IniSetting.LoadGlobalSet(Tables.T系统设置, "取整单位", "元", dt);
            str_售价进位规则 = IniSetting.LoadGlobalSet(Tables.T系统设置, "进位规则", "四舍五入", dt);
            DB_备份路径 = IniSetting.LoadGlobalSet(Tables.T系统设置, "备份路径", AppStartPath + @"BackUp\", dt);
            str_商品重复检测 = IniSetting.LoadGlobalSet(Tables.T系统设置, "商品重复检测", "[um_code]+[class_id]+[split1]+[Brand]+[factory_id]", dt);

            is_连锁模式 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "连锁模式", 0, dt)) == 1;
            is_售价方案 = IniSetting.LoadGlobalSet(Tables.T系统设置, "简易售价模式", "", dt);
            i顾客供应商显示数量 = (int)(IniSetting.LoadGlobalSet(Tables.T系统设置, "调用顾客供应商数量", 0, dt));



            // Passes the already loaded table, so payment settings need no second query.
            return LoadAll_PayMent(dt);
        }

        /// <summary>
        /// When called with no table it fetches one itself. A null table returns false and leaves
        /// payment unchanged.
        /// </summary>
        public static bool LoadAll_PayMent(DataTable dt = null)
        {
            #region 支付宝
            if (dt == null) dt = IniSetting.selectAll();
            if (dt == null) return false;
            payment.ali_开发者AppID = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_开发者AppID", "", dt);
            payment.ali_开发者私钥 = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_开发者私钥", "", dt);
            payment.ali_开发者PID = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_开发者PID", "", dt);
            payment.ali_支付宝公钥 = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_支付宝公钥", "", dt);
            payment.ali_子商户PID = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_子商户PID", "", dt);
            // The flag is read with the same == 1 test used for the stored 1/0 values.
            payment.ali_启用支付宝支付 = (int)(IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_启用支付宝支付", 0, dt)) == 1;
            payment.ali_应用授权令牌 = IniSetting.LoadGlobalSet(Tables.T支付接口, "支付宝_应用授权令牌", "", dt);
            #endregion

            #region 微信
            payment.wx_开发者AppID = IniSetting.LoadGlobalSet(Tables.T支付接口, "微信支付_开发者AppID", "", dt);
            payment.wx_开发者商户号 = IniSetting.LoadGlobalSet(Tables.T支付接口, "微信支付_开发者商户号", "", dt);
            payment.wx_开发者支付秘钥 = IniSetting.LoadGlobalSet(Tables.T支付接口, "微信支付_开发者支付秘钥", "", dt);
            payment.wx_子商户商户号 = IniSetting.LoadGlobalSet(Tables.T支付接口, "微信支付_子商户商户号", "", dt);
            payment.wx_启用微信支付 = (int)(IniSetting.LoadGlobalSet(Tables.T支付接口, "微信支付_启用微信支付", 0, dt)) == 1;
            #endregion
            return true;
        }

        #region 客户端本地配置信息
        /// <summary>
        /// 保存到xml文件中
        /// </summary>
        /// <returns></returns>
        public static bool SaveAll_LocalSetting()
        {
            // Any exception while creating or writing the file returns false. XmlTextWriter
            // creates or truncates the file when constructed, so a failure after that can leave a
            // partly written file.
            try
            {
                string FileName = xmlFileName;
                // Encoding.Unicode writes UTF-16. An existing file at xmlFileName is replaced.
                XmlTextWriter writer = new XmlTextWriter(FileName, Encoding.Unicode);
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.WriteStartDocument();        //写xml头
                // Root element myxml. The loader searches below DocumentElement whatever the root
                // is called.
                writer.WriteStartElement("myxml");  //<MyXML>

                // Each element name is Add_Pass of the field name given as a literal string.
                // LoadAll_LocalSetting looks up Add_Pass(FieldInfo.Name), so a literal that
                // differs from the field name is written but never read back.
                writer.WriteElementString(Add_Pass("str_IP获取方式"), Add_Pass(str_IP获取方式));
                writer.WriteElementString(Add_Pass("str_新海账号"), Add_Pass(str_新海账号));
                writer.WriteElementString(Add_Pass("str_新海密码"), Add_Pass(str_新海密码));
                writer.WriteElementString(Add_Pass("str_实例名或端口号"), Add_Pass(str_实例名或端口号));
                // Non-string values become text through ToString inside Add_Pass: 9090 becomes
                // "9090" and true becomes "True". Convert.ChangeType turns both back into the
                // field's type.
                writer.WriteElementString(Add_Pass("int_新海通道_端口号"), Add_Pass(int_新海通道_端口号));
                writer.WriteElementString(Add_Pass("Is_启用新海账号服务"), Add_Pass(Is_启用新海账号服务));
                writer.WriteElementString(Add_Pass("Is_启用新海远程通道服务"), Add_Pass(Is_启用新海远程通道服务));
                writer.WriteElementString(Add_Pass("is_显示虚拟库存"), Add_Pass(is_显示虚拟库存));
                writer.WriteElementString(Add_Pass("type_显示虚拟库存方式"), Add_Pass(type_显示虚拟库存方式));
                writer.WriteElementString(Add_Pass("Cloud_Date"), Add_Pass(Cloud_Date));
                writer.WriteElementString(Add_Pass("use_code"), Add_Pass(use_code));
                writer.WriteElementString(Add_Pass("reg_code"), Add_Pass(reg_code));
                writer.WriteElementString(Add_Pass("install_Date"), Add_Pass(install_Date));
                writer.WriteElementString(Add_Pass("lastOperator"), Add_Pass(lastOperator));
                writer.WriteElementString(Add_Pass("lastOffice"), Add_Pass(lastOffice));
                writer.WriteElementString(Add_Pass("LimitLibID"), Add_Pass(LimitLibID));
                writer.WriteElementString(Add_Pass("programName"), Add_Pass(programName));
                writer.WriteElementString(Add_Pass("sLoginName"), Add_Pass(sLoginName));
                writer.WriteElementString(Add_Pass("sPassword"), Add_Pass(sPassword));
                writer.WriteElementString(Add_Pass("sServerName"), Add_Pass(sServerName));
                writer.WriteElementString(Add_Pass("sIniDataBase"), Add_Pass(sIniDataBase));
                writer.WriteElementString(Add_Pass("sDBToolPwd"), Add_Pass(sDBToolPwd));
                writer.WriteElementString(Add_Pass("is启用动画线"), Add_Pass(is启用动画线));
                writer.WriteElementString(Add_Pass("SellReportFormat"), Add_Pass(SellReportFormat));
                writer.WriteElementString(Add_Pass("isDefaultPrice_History"), Add_Pass(isDefaultPrice_History));
                writer.WriteElementString(Add_Pass("sMoneyBoxPort"), Add_Pass(sMoneyBoxPort));
                writer.WriteElementString(Add_Pass("sCustomerDisplayPort"), Add_Pass(sCustomerDisplayPort));
                writer.WriteElementString(Add_Pass("sCustomerDisplayPortBit"), Add_Pass(sCustomerDisplayPortBit));
                writer.WriteElementString(Add_Pass("sCustomerDisplayBrand"), Add_Pass(sCustomerDisplayBrand));
                writer.WriteElementString(Add_Pass("PosKey"), Add_Pass(PosKey));
                writer.WriteElementString(Add_Pass("iAutoUnLockMoneyBox"), Add_Pass(iAutoUnLockMoneyBox));
                writer.WriteElementString(Add_Pass("sReportStyle"), Add_Pass(sReportStyle));
                writer.WriteElementString(Add_Pass("sReportTitle1"), Add_Pass(sReportTitle1));
                writer.WriteElementString(Add_Pass("sReportTitle2"), Add_Pass(sReportTitle2));
                writer.WriteElementString(Add_Pass("sReportFootnote1"), Add_Pass(sReportFootnote1));
                writer.WriteElementString(Add_Pass("sReportFootnote2"), Add_Pass(sReportFootnote2));
                writer.WriteElementString(Add_Pass("iPrintPiaoWithPay"), Add_Pass(iPrintPiaoWithPay));
                writer.WriteElementString(Add_Pass("is_Pos显示打印预览"), Add_Pass(is_Pos显示打印预览));
                writer.WriteElementString(Add_Pass("Pos_OutLib"), Add_Pass(Pos_OutLib));
                writer.WriteElementString(Add_Pass("Pos_OutLib_Fixed"), Add_Pass(Pos_OutLib_Fixed));
                writer.WriteElementString(Add_Pass("sn_短信群发"), Add_Pass(sn_短信群发));
                writer.WriteElementString(Add_Pass("pw_短信群发"), Add_Pass(pw_短信群发));
                writer.WriteElementString(Add_Pass("qydm_短信群发"), Add_Pass(qydm_短信群发));

                writer.WriteElementString(Add_Pass("is_启用电子秤"), Add_Pass(is_启用电子秤));
                writer.WriteElementString(Add_Pass("str_电子秤_商品条码"), Add_Pass(str_电子秤_商品条码));
                writer.WriteElementString(Add_Pass("str_电子秤_金额"), Add_Pass(str_电子秤_金额));
                writer.WriteElementString(Add_Pass("str_电子秤_金额_小数位"), Add_Pass(str_电子秤_金额_小数位));
                writer.WriteElementString(Add_Pass("str_电子秤_单价"), Add_Pass(str_电子秤_单价));
                writer.WriteElementString(Add_Pass("str_电子秤_单价_小数位"), Add_Pass(str_电子秤_单价_小数位));

                writer.WriteElementString(Add_Pass("is启用条码部分匹配"), Add_Pass(is启用条码部分匹配));
                writer.WriteElementString(Add_Pass("i_条码开始位"), Add_Pass(i_条码开始位));
                writer.WriteElementString(Add_Pass("i_条码长度"), Add_Pass(i_条码长度));
                writer.WriteElementString(Add_Pass("type_入库价格输入"), Add_Pass(type_入库价格输入));
                writer.WriteElementString(Add_Pass("str_本机操作员ID"), Add_Pass(str_本机操作员ID));
                writer.WriteElementString(Add_Pass("str_本机业务员ID"), Add_Pass(str_本机业务员ID));

                writer.WriteElementString(Add_Pass("str_弹出钱箱密码"), Add_Pass(str_弹出钱箱密码));
                writer.WriteElementString(Add_Pass("str_界面放大倍数"), Add_Pass(str_界面放大倍数));
                writer.WriteElementString(Add_Pass("is_找零自动变成预收款"), Add_Pass(is_找零自动变成预收款));
                writer.WriteElementString(Add_Pass("int_间隔N秒抓包"), Add_Pass(int_间隔N秒抓包));
                writer.WriteElementString(Add_Pass("int_间隔N秒同步"), Add_Pass(int_间隔N秒同步));
                writer.WriteElementString(Add_Pass("addGoodsType"), Add_Pass(addGoodsType));
                // Last element. Fields missing from this list, such as str_服务器IP, never reach the
                // file, so a load leaves them untouched.
                writer.WriteElementString(Add_Pass("dt_宣传信息不显示"), Add_Pass(dt_宣传信息不显示));

                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Close flushes and releases the file. It is reached only when no earlier write
                // threw.
                writer.Close();

            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 从xml文件中读取本地配置
        /// </summary>
        /// <returns>成功返回空字符串，失败返回错误消息</returns>
        public static string LoadAll_LocalSetting()
        {
            // A missing file returns an error text with the path inserted and assigns no field.
            if (!File.Exists(xmlFileName)) return "C43B2C6681C58599E4FE9982B8B1809B6C87EF9AD7A28FBCE88ABBB5ABE889BE87C083B4CEAF87918B" + xmlFileName + "C43B2C6681C58599E4FE9982B8B1809B6C87EF9AD7A28FBCE9979A8BAE89C78F9F";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, XmlDocument fetches no external DTD or entity the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(xmlFileName);
                XmlElement RecordsData = doc.DocumentElement;
                XmlNodeList xnl = null;
                // Visits every public static field, including ones never saved; those find no
                // element and keep their values. The private constant str_Pass前缀 is not visited.
                foreach (FieldInfo c in typeof(global_Set).GetFields(BindingFlags.Static | BindingFlags.Public))
                {
                    // The lookup relies on Add_Pass giving the same output for the same field name
                    // on every run. Only the first matching element is used.
                    xnl = RecordsData.GetElementsByTagName(Add_Pass(c.Name));
                    if (xnl.Count <= 0) continue;
                    // Dec_Pass throws on an element text shorter than the Add_Pass prefix. The catch
                    // below then reports the whole load as failed.
                    Object value = Dec_Pass(xnl[0].InnerXml);
                    // Converts the decoded text to the field's type, e.g. "30" to int or "True" to
                    // bool. Text that fails to convert throws and ends the loop, and fields
                    // assigned before that keep their new values.
                    c.SetValue(null, Convert.ChangeType(value, c.FieldType));
                }
            }
            catch (Exception e)
            {
                // The error text includes the exception message. The caller gets a non-empty
                // string instead of an exception.
                return "我们在启动的时候，发现您的客户端设置文件VBPOS.xml被损坏了。请删掉此文件，重新运行软件。我们已经为您备份了该文件。C43B2C6681C58599E4FE9982B8B1809B6C87EF9AD7A28FBCE88ABBBA93E6" + e.Message;
            }
            // An empty string means every present element was applied.
            return "";
        }

        //增加简单密码  
        public static string Add_Pass(object oNoMM)
        {
            string strMM;
            // oNoMM is dereferenced without a check, so a null value throws here. Inside
            // SaveAll_LocalSetting that ends in a false result.
            strMM = oNoMM.ToString();
            // Dec_Pass builds SymmetryCrypt with the same argument. Both must change together or
            // nothing saved before can be read.
            SymmetryCrypt o = new SymmetryCrypt("pt");
            strMM = o.EncryptString(strMM);
            // Dec_Pass must undo these replacements pair for pair. Changing one side alone breaks
            // reading of every existing file. A "Fg" or "ye" already in the text is marked with a
            // '.' first, so the pairs undo exactly. The result also serves as an element name, so
            // XmlConvert encodes the characters a name may not hold ('+', '/', '=').
            strMM = strMM.Replace("Fg", "F.g"); strMM = strMM.Replace("ye", "y.e");
            strMM = strMM.Replace("A", "Fg"); strMM = strMM.Replace("B", "ye");
            strMM = XmlConvert.EncodeLocalName(strMM);
            // The fixed prefix lets Dec_Pass strip a known number of characters before decoding.
            return str_Pass前缀 + strMM;
        }
        /// <summary>
        /// Its length drives the Substring in Dec_Pass, and its text is part of every element name.
        /// Changing it makes existing files unreadable.
        /// </summary>
        private const string str_Pass前缀 = "C43B2C8BB4F989FEEF9582B89694C313C3F5AA834BE48B8EDC91959ABB8FA78DBFC41FC44795BE9ACF8AEE50";
        /// <summary>
        /// Undoes Add_Pass, applying the reverse of each step in the opposite order.
        /// </summary>
        public static string Dec_Pass(string strMM)
        {
            // Drops the prefix that Add_Pass put in front.
            strMM = strMM.Substring(str_Pass前缀.Length);
            // DecodeName turns the _xHHHH_ escapes back into the characters EncodeLocalName
            // replaced.
            strMM = XmlConvert.DecodeName(strMM);
            // Fg and ye must become A and B before F.g and y.e are restored, or a restored Fg
            // would turn into A. Example: "AFg" is saved as "FgF.g", and here "FgF.g" becomes
            // "AF.g", then "AFg".
            strMM = strMM.Replace("Fg", "A"); strMM = strMM.Replace("ye", "B");
            strMM = strMM.Replace("F.g", "Fg"); strMM = strMM.Replace("y.e", "ye");
            SymmetryCrypt o = new SymmetryCrypt("pt");
            return o.DecryptString(strMM);
        }
        /// <summary>
        /// 备份本地配置文件
        /// </summary>
        /// <returns>如果成功，返回 "";如果失败，返回错误消息</returns>
        public static string do_备份本地配置文件()
        {
            // Returns "" after a successful copy. When the live file is missing or the copy
            // throws, it returns a message ending in that file's path.
            string sReturn;

            string NowfileName = xmlFileName;
            string BakFileName = xmlFileName + "_bak.xml";
            try
            {
                if (File.Exists(NowfileName))
                {
                    // Overwrite is true, so a previous backup is replaced.
                    File.Copy(NowfileName, BakFileName, true);
                    sReturn = "";
                }
                else
                {
                    sReturn = "C43B2C6681C58599E4FE9982BBF184AA6CD9AFBFEEB6EC45E1A97EC43259EBDF" + NowfileName;
                }
            }
            catch
            {
                sReturn = "C43B2C6681C58599E4FE9982B884B974F69CE9AB37BA7AD4877CCF45C72DC9D34A" + NowfileName;
            }
            return sReturn;
        }

        /// <summary>
        /// 每天备份一次本地配置文件，如果备份文件不是当天创建的，则备份替换
        /// </summary>
        /// <returns></returns>
        public static string do_每天备份一次本地配置()
        {
            // Keeps at most one backup per calendar day by comparing the backup's creation date,
            // formatted yyyy-MM-dd, with today's date.
            string NowfileName = xmlFileName;
            string BakFileName = xmlFileName + "_bak.xml";
            string sReturn;
            try
            {
                if (File.Exists(BakFileName))
                {
                    FileInfo f1 = new FileInfo(BakFileName);
                    // Example: a backup created yesterday is replaced by a copy of the live file.
                    // One created earlier today is kept, even if the live file has changed since.
                    if (f1.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        File.Delete(BakFileName);
                        File.Copy(NowfileName, BakFileName, true);
                    }
                }
                else
                {
                    // With no backup yet it copies straight away. If the live file is missing too,
                    // File.Copy throws and the catch returns the error text with the path.
                    File.Copy(NowfileName, BakFileName, true);
                }
                sReturn = "";
            }
            catch
            {
                sReturn = "C43B2C6681C58599E4FE9982B884B974F69CE9AB37BA7AD4877CCF45C72DC9D34A" + NowfileName;
            }
            return sReturn;
        }

        /// <summary>
        /// 还原本地配置文件
        /// </summary>
        /// <returns></returns>
        public static string do_还原本地配置文件()
        {
            // Restores from the backup when one exists. Otherwise it deletes the live file and
            // writes a new one from the field values now held in memory.
            string NowfileName = xmlFileName;
            string BakFileName = xmlFileName + "_bak.xml";
            string sMessage = "";
            string sReturn;
            try
            {
                // sMessage is set before each stage, so the catch puts the text for the failing
                // stage in front of the exception message.
                sMessage = "C43B2C849AAF87D6ECB0B7FF9FCBB1AE5C87CA";
                if (File.Exists(BakFileName))
                {
                    // Overwrites the live file and returns. The fields in memory are not reloaded
                    // here; LoadAll_LocalSetting must run to pick up the restored values.
                    File.Copy(BakFileName, NowfileName, true);
                    return "";
                }
            }
            catch (Exception e)
            {
                // The error text joins the stage message, the exception message and the live
                // file's path.
                return sMessage + e.Message + "?" + NowfileName;
            }
            try
            {
                sMessage = "C43B2C84A2A68E9A8C9B";
                // Reached only when no backup file exists.
                if (File.Exists(NowfileName))
                {
                    File.Delete(NowfileName);
                }
                // Rebuilds the file from the current static field values through
                // SaveAll_LocalSetting.
                SaveAll_LocalSetting();
                sReturn = "";
            }
            catch (Exception e)
            {
                sReturn = sMessage + e.Message;
            }
            return sReturn;
        }
        #endregion
    }
    #endregion
}
