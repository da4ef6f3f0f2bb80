/*
 * Prints documents with Grid++Report templates. Frm_PrintBase loads a .grf template by name from
 * the report folder. It fills the template's named text boxes one at a time or from an object's
 * properties. It also keeps a DataTable and feeds it to the report row by row when the report's
 * FetchRecord event asks for detail records. Other Frm_PrintBase reports can be attached as
 * sub-reports. Do_打印 then previews, prints or opens the designer according to the printType given
 * at construction. ToPrint builds one window per document: it reads the header record and related
 * names, queries detail rows with positional @p parameters, and passes everything through
 * print_单据.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using grproLib;
using Parameters;

namespace Common
{
    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        /// <summary>打开打印预览</summary>
        预览,
        /// <summary>不预览，直接送打印机</summary>
        直接打印,
        /// <summary>打开报表设计器修改模板</summary>
        设计打印,
        /// <summary>报表放在窗口里显示，由调用者嵌入</summary>
        报表页,
        /// <summary>数据由调用者传入(Set_数据源)，窗口显示后用工具条上的按钮打印</summary>
        必需传入
    }

    /// <summary>
    /// 打印窗口：按名称装载 Report 目录下的 Grid++Report 模板(名称.grf)，给控件赋值、
    /// 用 DataTable 填明细、挂子报表，然后按 printType 预览、打印或设计。
    /// </summary>
    public class Frm_PrintBase : Form
    {
        private readonly string _reportName;
        private readonly printType _printType;
        private GridppReport _report;
        /// <summary>
        /// False when the template file is missing or LoadFromFile fails; Do_打印 refuses every mode
        /// except 设计打印 while it is false, and Do_设计 sets it again after editing.
        /// </summary>
        private bool _Is模板已装载;
        private DataTable _dt_明细;
        /// <summary>
        /// Loop position of Report_FetchRecord, meaningful only while that handler runs.
        /// </summary>
        private int _i_当前行;
        /// <summary>
        /// Every sub-report attached through set_子报表 stays referenced by this window.
        /// </summary>
        private readonly List<Frm_PrintBase> _lst_子报表 = new List<Frm_PrintBase>();
        private Panel panel_Buttons;
        private Button btn_打印;
        private Button btn_预览;
        private Button btn_设计;
        private Label lb_报表;

        /// <summary>
        /// 只建立报表对象，用来确认报表组件能用
        /// </summary>
        public Frm_PrintBase() : this("", "", printType.预览)
        {
        }

        /// <summary>
        /// reportName: 模板名，不带 .grf；为空时是一张空报表。
        /// </summary>
        public Frm_PrintBase(string reportName, string str_备用, printType type)
        {
            // A null name is treated as empty, which leaves the report blank and the template flag
            // false.
            _reportName = reportName ?? "";
            _printType = type;
            InitializeComponent();
            _report = new GridppReportClass();
            // The FetchRecord handler is attached before any template loads, so a table given
            // later through fill_From_DataTable is still used when the report runs.
            _report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            if (_reportName != "")
            {
                string path = ReportFileName;
                // A missing file is not reported here; it only shows when Do_打印 finds the flag
                // false.
                if (File.Exists(path))
                {
                    _Is模板已装载 = _report.LoadFromFile(path);
                }
                this.Text = _reportName;
            }
            lb_报表.Text = _reportName;
        }

        /// <summary>
        /// 模板文件的完整路径
        /// </summary>
        public string ReportFileName
        {
            // Concatenated without adding a separator, so global_Set.ReportPath must end with one:
            // name 销售单 gives ReportPath followed by 销售单.grf.
            get { return global_Set.ReportPath + _reportName + ".grf"; }
        }

        public GridppReport GridppReport
        {
            get { return _report; }
        }

        /// <summary>
        /// 是否显示打印/预览/设计按钮(报表嵌入其它窗口时不显示)
        /// </summary>
        public bool _IsShowButton
        {
            // Hiding the panel hides all three buttons together; Is_显示工具条 below is the same switch
            // under another name.
            get { return panel_Buttons.Visible; }
            set { panel_Buttons.Visible = value; }
        }

        /// <summary>
        /// 是否显示工具条(打印/预览/设计按钮)
        /// </summary>
        public bool Is_显示工具条
        {
            get { return _IsShowButton; }
            set { _IsShowButton = value; }
        }

        /// <summary>
        /// 给模板里名为 name 的文字框赋值；模板中没有这个控件时返回 false
        /// </summary>
        public bool set_控件赋值(string name, string value)
        {
            // Returns false and changes nothing when the template has no control of that name; an
            // existing control is written through AsStaticBox.
            IGRControl control = _report.ControlByName(name);
            if (control == null)
            {
                return false;
            }
            control.AsStaticBox.Text = value;
            return true;
        }

        /// <summary>
        /// 把对象(o_类)的每个属性赋给模板里同名的文字框
        /// </summary>
        public void set_控件赋值(object o)
        {
            if (o == null)
            {
                return;
            }
            // Only public instance properties that can be read and take no index are used; each
            // value goes through Convert.ToString, so null becomes an empty string, and properties
            // without a same-named control are skipped without notice.
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (p.CanRead && p.GetIndexParameters().Length == 0)
                {
                    set_控件赋值(p.Name, Convert.ToString(p.GetValue(o, null)));
                }
            }
        }

        /// <summary>
        /// 报表明细的数据表
        /// </summary>
        public DataTable dt_明细
        {
            get { return _dt_明细; }
        }

        /// <summary>
        /// 用表中的行填报表明细，列名对应模板的字段名
        /// </summary>
        public void fill_From_DataTable(DataTable dt)
        {
            // Only the reference is kept and rows are read when the report fetches its records, so
            // rows changed in the table before printing are printed as they stand then.
            _dt_明细 = dt;
        }

        /// <summary>
        /// 报表的数据源(同 fill_From_DataTable)
        /// </summary>
        public void Set_数据源(DataTable dt)
        {
            fill_From_DataTable(dt);
        }

        /// <summary>
        /// 把另一个打印窗口的报表挂到本模板名为 name 的子报表控件上
        /// </summary>
        public bool set_子报表(Frm_PrintBase subReport, string name)
        {
            // Nothing is attached when the control is missing or subReport is null; otherwise the
            // sub-report control gets subReport's GridppReport object itself.
            IGRControl control = _report.ControlByName(name);
            if (control == null || subReport == null)
            {
                return false;
            }
            control.AsSubReport.Report = subReport.GridppReport;
            _lst_子报表.Add(subReport);
            return true;
        }

        /// <summary>
        /// 报表取明细数据时，把 DataTable 的每一行加进记录集
        /// </summary>
        private void Report_FetchRecord()
        {
            // With no table the report gets no detail records.
            if (_dt_明细 == null)
            {
                return;
            }
            // Each table row becomes one appended record: columns are matched to report fields by
            // name, columns without a field and DBNull values are left unset, and Post commits the
            // record before the next row.
            for (_i_当前行 = 0; _i_当前行 < _dt_明细.Rows.Count; _i_当前行++)
            {
                DataRow row = _dt_明细.Rows[_i_当前行];
                _report.DetailGrid.Recordset.Append();
                foreach (DataColumn col in _dt_明细.Columns)
                {
                    IGRField field = _report.FieldByName(col.ColumnName);
                    if (field != null && row[col] != DBNull.Value)
                    {
                        field.Value = row[col];
                    }
                }
                _report.DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// 按打印方式执行：预览、直接打印或打开设计器
        /// </summary>
        public void Do_打印()
        {
            // 没有模板时无从打印，提示先设计报表(设计打印会打开设计器新建模板)
            if (!_Is模板已装载 && _printType != printType.设计打印)
            {
                MessageBox.Show("报表模板不存在：" + ReportFileName + "\r\n请先用报表设计保存这个模板。", "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 直接打印 passes false to Print, unlike the toolbar button's true; 预览, 报表页 and 必需传入 all
            // fall to the default preview.
            switch (_printType)
            {
                case printType.直接打印:
                    _report.Print(false);
                    break;
                case printType.设计打印:
                    Do_设计();
                    break;
                default:
                    _report.PrintPreview(true);
                    break;
            }
        }

        private void Do_设计()
        {
            // The designer opens modally on the template path; after it closes the template is
            // loaded again only if a file now exists, so a template saved for the first time can
            // be printed from this same window.
            FrmI_EditReport frm = new FrmI_EditReport();
            frm._reportPath = ReportFileName;
            frm.ShowDialog();
            if (File.Exists(ReportFileName))
            {
                _Is模板已装载 = _report.LoadFromFile(ReportFileName);
            }
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            _report.Print(true);
        }

        private void btn_预览_Click(object sender, EventArgs e)
        {
            _report.PrintPreview(true);
        }

        private void btn_设计_Click(object sender, EventArgs e)
        {
            Do_设计();
        }

        private void InitializeComponent()
        {
            this.panel_Buttons = new Panel();
            this.btn_打印 = new Button();
            this.btn_预览 = new Button();
            this.btn_设计 = new Button();
            this.lb_报表 = new Label();
            this.panel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.Controls.Add(this.btn_设计);
            this.panel_Buttons.Controls.Add(this.btn_预览);
            this.panel_Buttons.Controls.Add(this.btn_打印);
            this.panel_Buttons.Dock = DockStyle.Top;
            this.panel_Buttons.Height = 34;
            this.panel_Buttons.Name = "panel_Buttons";
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(6, 5);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 24);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new EventHandler(this.btn_打印_Click);
            // 
            // btn_预览
            // 
            this.btn_预览.Location = new System.Drawing.Point(87, 5);
            this.btn_预览.Name = "btn_预览";
            this.btn_预览.Size = new System.Drawing.Size(75, 24);
            this.btn_预览.Text = "预览";
            this.btn_预览.Click += new EventHandler(this.btn_预览_Click);
            // 
            // btn_设计
            // 
            this.btn_设计.Location = new System.Drawing.Point(168, 5);
            this.btn_设计.Name = "btn_设计";
            this.btn_设计.Size = new System.Drawing.Size(75, 24);
            this.btn_设计.Text = "设计";
            this.btn_设计.Click += new EventHandler(this.btn_设计_Click);
            // 
            // lb_报表
            // 
            this.lb_报表.Dock = DockStyle.Fill;
            this.lb_报表.Name = "lb_报表";
            this.lb_报表.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.lb_报表);
            this.Controls.Add(this.panel_Buttons);
            this.Name = "Frm_PrintBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印";
            this.panel_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 各种单据的打印入口：按名称装载模板，表头文字框取单据记录的同名属性，明细取单据的帐
    /// </summary>
    public class ToPrint
    {
        /// <summary>
        /// 按"价签"模板打印价签列表，每行一个价签
        /// </summary>
        public static void print_打印价签(DataTable dt_商品)
        {
            // A one-off window in preview mode; each row of dt_商品 is fed to the 价签 template as a
            // detail record.
            Frm_PrintBase frm = new Frm_PrintBase("价签", "", printType.预览);
            frm.fill_From_DataTable(dt_商品);
            frm.Do_打印();
        }

        /// <summary>
        /// 装载模板，表头取 o_单据 的属性及附加值，明细取 dt_明细，然后按 type 打印
        /// </summary>
        private static Frm_PrintBase print_单据(string reportName, object o_单据, Dictionary<string, string> 附加值, DataTable dt_明细, printType type)
        {
            Frm_PrintBase frm = new Frm_PrintBase(reportName, "", type);
            // Header values come from the record's properties first and then from the extra
            // values, so an extra entry overwrites a property with the same control name; a null
            // record sets nothing, and a null detail table leaves the detail empty.
            frm.set_控件赋值(o_单据);
            foreach (KeyValuePair<string, string> kv in 附加值)
            {
                frm.set_控件赋值(kv.Key, kv.Value);
            }
            frm.fill_From_DataTable(dt_明细);
            frm.Do_打印();
            return frm;
        }

        /// <summary>
        /// 查询明细(值用参数传入)，查询失败时返回 null
        /// </summary>
        private static DataTable get_明细(string sql, params object[] values)
        {
            // Values are bound in order, so @p0 is the first value; returns null when the query
            // yields no table.
            DataSet ds = ParamSql.GetDataSet(sql, values);
            if (ds == null || ds.Tables.Count == 0)
            {
                return null;
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Shared goods columns, read from the goods table joined as g.
        /// </summary>
        private const string sql_商品列 = "g.条码, g.品名, g.规格, g.单位, g.品牌";

        /// <summary>
        /// 收款单/付款单：表头是付款记录，单位名称按收款或付款取顾客或供应商；明细是这次收付款核销的单据
        /// </summary>
        public static Frm_PrintBase print_收付款(o_YingSF_rec o, printType type)
        {
            if (o == null)
            {
                MessageBox.Show("没有找到收付款记录，无法打印。");
                return null;
            }
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            string sql;
            // Only 付款 is read as a supplier payment; any other value, including empty, is treated
            // as a customer receipt, and the balance printed is read from the supplier or customer
            // record at print time.
            if (o.收款或付款 == "付款")
            {
                o_Supplier supplier = biz_Supplier.Query_oByID(o.单位ID.ToString());
                附加值["单位名称"] = supplier == null ? "" : supplier.名称;
                附加值["应收付额"] = supplier == null ? "" : supplier.应付额.ToString("0.00");
                sql = "select p.票号, p.单据号, p.日期, p.入库金额 as 票金额, d.修改金额 as 本次金额, d.修改优惠额 as 本次优惠额 from YingSF_rec_detail d left join View_Piao_In p on p.入库票ID = d.关联票ID where d.付款记录ID = @p0 order by d.明细ID";
            }
            else
            {
                o_Customer customer = biz_Customer.Query_oByID(o.单位ID.ToString());
                附加值["单位名称"] = customer == null ? "" : customer.顾客名称;
                附加值["应收付额"] = customer == null ? "" : customer.应收额.ToString("0.00");
                sql = "select p.票号, p.单据号, p.日期, p.销售金额 as 票金额, d.修改金额 as 本次金额, d.修改优惠额 as 本次优惠额 from YingSF_rec_detail d left join 销售票 p on p.销售票ID = d.关联票ID where d.付款记录ID = @p0 order by d.明细ID";
            }
            // The amount written in Chinese capital form.
            附加值["大写金额"] = My_数据转换.ToChineseMoney(o.金额, false);
            return print_单据("收付款单", o, 附加值, get_明细(sql, o.付款记录ID), type);
        }

        /// <summary>
        /// 收入/支出记帐单：表头是费用记录及其资产、经营分类名称
        /// </summary>
        public static Frm_PrintBase print_收入支出打印(string str_费用记录ID)
        {
            int id;
            // A non-numeric ID leaves id at 0, and the number is put into the condition directly,
            // so the lookup then asks for record 0.
            int.TryParse(str_费用记录ID, out id);
            o_FinanceRecord o = biz_FinanceRecord.Query_oByCond("费用记录ID=" + id);
            if (o == null)
            {
                MessageBox.Show("没有找到记帐记录，无法打印。");
                return null;
            }
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            o_Finance_ZiChan 资产 = biz_Finance_ZiChan.Query_oByID(o.资产分类ID.ToString());
            o_Finance_JingYing 经营 = biz_Finance_JingYing.Query_oByID(o.经营分类ID.ToString());
            附加值["资产分类"] = 资产 == null ? "" : 资产.名称;
            附加值["经营分类"] = 经营 == null ? "" : 经营.名称;
            // Math.Abs means a stored -50 is printed in words as 50.
            附加值["大写金额"] = My_数据转换.ToChineseMoney(Math.Abs(o.金额), false);
            // Always previews, and there is no detail table.
            return print_单据("收入支出单", o, 附加值, null, printType.预览);
        }

        /// <summary>
        /// 采购清单：入库票ID 列表("12,15")中各票的商品明细，表头是供应商和合计
        /// </summary>
        public static Frm_PrintBase print_采购清单打印(string str_入库票IDs)
        {
            List<object> ids = new List<object>();
            List<string> names = new List<string>();
            // Each part that parses as an integer gets the next parameter name, e.g. "12, x,15"
            // gives names @p0,@p1 with values 12 and 15 and skips x; with no valid ID nothing
            // prints and null is returned.
            foreach (string s in (str_入库票IDs ?? "").Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id))
                {
                    names.Add("@p" + ids.Count);
                    ids.Add(id);
                }
            }
            if (ids.Count == 0)
            {
                return null;
            }
            DataTable dt = get_明细("select p.票号, p.单据号, p.日期, a.序号, " + sql_商品列 + ", a.批号, a.数量, a.进价, a.金额, a.帐备注 from YS_入库帐 a inner join View_Piao_In p on p.入库票ID = a.入库票ID left join zyh_商品资料 g on g.商品ID = a.商品ID where a.入库票ID in (" + string.Join(",", names.ToArray()) + ") order by a.入库票ID, a.序号", ids.ToArray());
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            // The supplier name comes from the first listed ticket only.
            o_Piao_In piao = biz_Piao_In.Query_oByID(ids[0].ToString());
            o_Supplier supplier = piao == null ? null : biz_Supplier.Query_oByID(piao.供应商ID.ToString());
            附加值["供应商"] = supplier == null ? "" : supplier.名称;
            decimal 合计 = 0;
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The total is summed from the fetched detail rows with NULL amounts as 0, so
                    // it covers only rows the query returned.
                    合计 += row["金额"] == DBNull.Value ? 0 : Convert.ToDecimal(row["金额"]);
                }
            }
            附加值["合计金额"] = 合计.ToString("0.00");
            附加值["大写金额"] = My_数据转换.ToChineseMoney(合计, false);
            // No header record, so header controls get only the extra values.
            return print_单据("采购清单", null, 附加值, dt, printType.预览);
        }

        /// <summary>
        /// 调库单：表头是调库票及调出、调入仓库名称，明细是调库帐
        /// </summary>
        public static Frm_PrintBase print_调库单(int 调库票ID, printType type)
        {
            // Returns null without a message when the ticket is not found, so callers must allow
            // for a null window.
            o_Piao_To o = biz_Piao_To.Query_oByID(调库票ID.ToString());
            if (o == null)
            {
                return null;
            }
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            附加值["从仓库"] = get_仓库名称(o.从仓库ID);
            附加值["到仓库"] = get_仓库名称(o.到仓库ID);
            DataTable dt = get_明细("select a.序号, " + sql_商品列 + ", a.批号, a.数量, a.进价, a.金额 from Soldalix_To a left join zyh_商品资料 g on g.商品ID = a.商品ID where a.调库票ID = @p0 order by a.序号", 调库票ID);
            return print_单据("调库单", o, 附加值, dt, type);
        }

        /// <summary>
        /// 入库单：表头是入库票及供应商、仓库名称，明细是入库帐
        /// </summary>
        public static Frm_PrintBase print_入库单(int 入库票ID, printType type)
        {
            o_Piao_In o = biz_Piao_In.Query_oByID(入库票ID.ToString());
            if (o == null)
            {
                return null;
            }
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            o_Supplier supplier = biz_Supplier.Query_oByID(o.供应商ID.ToString());
            附加值["供应商"] = supplier == null ? "" : supplier.名称;
            附加值["仓库"] = get_仓库名称(o.仓库ID);
            附加值["大写金额"] = My_数据转换.ToChineseMoney(o.入库金额, false);
            DataTable dt = get_明细("select a.序号, " + sql_商品列 + ", a.批号, a.数量, a.进价, a.金额, a.有效期, a.帐备注 from YS_入库帐 a left join zyh_商品资料 g on g.商品ID = a.商品ID where a.入库票ID = @p0 order by a.序号", 入库票ID);
            return print_单据("入库单", o, 附加值, dt, type);
        }

        /// <summary>
        /// 销售单：表头是销售票及顾客名称，明细是销售帐
        /// </summary>
        public static Frm_PrintBase print_销售单(int 销售票ID, printType type)
        {
            o_Piao_Out o = biz_Piao_Out.Query_oByID(销售票ID.ToString());
            if (o == null)
            {
                return null;
            }
            Dictionary<string, string> 附加值 = new Dictionary<string, string>();
            o_Customer customer = biz_Customer.Query_oByID(o.顾客ID.ToString());
            附加值["顾客名称"] = customer == null ? "" : customer.顾客名称;
            附加值["仓库"] = get_仓库名称(o.仓库ID);
            附加值["大写金额"] = My_数据转换.ToChineseMoney(o.销售金额, false);
            DataTable dt = get_明细("select a.序号, " + sql_商品列 + ", a.批号, a.数量, a.卖价, a.折扣, a.销售金额, a.赠品标志, a.帐备注 from Soldalix_Out a left join zyh_商品资料 g on g.商品ID = a.商品ID where a.销售票ID = @p0 order by a.序号", 销售票ID);
            return print_单据("销售单", o, 附加值, dt, type);
        }

        /// <summary>
        /// 补打已审核的入库类单据，逐张直接打印
        /// </summary>
        public static void print_入库单_重复打印(List<int> list_入库票ID)
        {
            // Each ticket gets its own window and prints straight away without preview; an ID with
            // no ticket prints nothing, since print_入库单 returns null for it.
            foreach (int id in list_入库票ID)
            {
                print_入库单(id, printType.直接打印);
            }
        }

        /// <summary>
        /// 补打已审核的销售类单据，逐张直接打印
        /// </summary>
        public static void print_销售单_重复打印(List<int> list_销售票ID)
        {
            foreach (int id in list_销售票ID)
            {
                print_销售单(id, printType.直接打印);
            }
        }

        /// <summary>
        /// Gives an empty string when the warehouse is not found, so the name prints blank.
        /// </summary>
        private static string get_仓库名称(int 仓库ID)
        {
            o_Lib lib = biz_Lib.Query_oByID(仓库ID.ToString());
            return lib == null ? "" : lib.仓库名称;
        }
    }
}
