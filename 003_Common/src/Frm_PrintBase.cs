using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using grproLib;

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
        报表页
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
        private DataTable _dt_明细;
        private int _i_当前行;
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
            _reportName = reportName ?? "";
            _printType = type;
            InitializeComponent();
            _report = new GridppReportClass();
            _report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            if (_reportName != "")
            {
                string path = ReportFileName;
                if (File.Exists(path))
                {
                    _report.LoadFromFile(path);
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
            get { return panel_Buttons.Visible; }
            set { panel_Buttons.Visible = value; }
        }

        /// <summary>
        /// 给模板里名为 name 的文字框赋值；模板中没有这个控件时返回 false
        /// </summary>
        public bool set_控件赋值(string name, string value)
        {
            IGRControl control = _report.ControlByName(name);
            if (control == null)
            {
                return false;
            }
            control.AsStaticBox.Text = value;
            return true;
        }

        /// <summary>
        /// 用表中的行填报表明细，列名对应模板的字段名
        /// </summary>
        public void fill_From_DataTable(DataTable dt)
        {
            _dt_明细 = dt;
        }

        /// <summary>
        /// 把另一个打印窗口的报表挂到本模板名为 name 的子报表控件上
        /// </summary>
        public bool set_子报表(Frm_PrintBase subReport, string name)
        {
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
            if (_dt_明细 == null)
            {
                return;
            }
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
            FrmI_EditReport frm = new FrmI_EditReport();
            frm._reportPath = ReportFileName;
            frm.ShowDialog();
            if (File.Exists(ReportFileName))
            {
                _report.LoadFromFile(ReportFileName);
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
    /// 各种单据的打印入口
    /// </summary>
    public class ToPrint
    {
        /// <summary>
        /// 按"价签"模板打印价签列表，每行一个价签
        /// </summary>
        public static void print_打印价签(DataTable dt_商品)
        {
            Frm_PrintBase frm = new Frm_PrintBase("价签", "", printType.预览);
            frm.fill_From_DataTable(dt_商品);
            frm.Do_打印();
        }
    }
}
