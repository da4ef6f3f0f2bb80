// Stand-in for Grid++Report (a COM report renderer): templates load and fields take values, nothing is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace grproLib
{
    public enum GRChartType { grctBarChart = 1, grctPieChart, grctLineChart, grctStepBarChart, grctCurveLineChart }

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    /// <summary>A report: the template text it was loaded from, the named fields, parameters and controls the template declares, and the detail records appended to it.</summary>
    public interface IGridppReport
    {
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        IGRDetailGrid DetailGrid { get; }
        IGRControl ControlByName(string name);
        IGRField FieldByName(string name);
        bool LoadFromFile(string fileName);
        bool SaveToFile(string fileName);
        void Clear();
        void Print(bool showPrintDialog);
        void PrintPreview(bool modal);
        /// <summary>Section by number.</summary>
        IGRReportHeader this[int index] { get; }
    }

    public interface GridppReport : IGridppReport { }

    /// <summary>The report object. Printing and previewing run the data fetch (FetchRecord) so fields take their values; no page is rendered.</summary>
    public class GridppReportClass : GridppReport
    {
        private readonly Dictionary<string, GRField> fields = new Dictionary<string, GRField>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, GRControl> controls = new Dictionary<string, GRControl>(StringComparer.OrdinalIgnoreCase);
        private string template = "";

        private readonly Dictionary<int, GRSection> sections = new Dictionary<int, GRSection>();
        public GridppReportClass() { DetailGrid = new GRDetailGrid(this); }
        public IGRReportHeader this[int index] { get { if (!sections.TryGetValue(index, out GRSection s)) sections[index] = s = new GRSection(); return s; } }

        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public IGRDetailGrid DetailGrid { get; }
        internal IEnumerable<GRField> Fields => fields.Values;

        public IGRControl ControlByName(string name) { return controls.TryGetValue(name ?? "", out GRControl c) ? c : null; }
        public IGRField FieldByName(string name) { return fields.TryGetValue(name ?? "", out GRField f) ? f : null; }

        public bool LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            return LoadFromStr(File.ReadAllText(fileName));
        }

        /// <summary>Reads the template text: every "Name=" inside an "Items Field" block is a field, inside "Items Parameter" a parameter (not used), elsewhere a control (its Text= is kept).</summary>
        internal bool LoadFromStr(string text)
        {
            Clear();
            template = text ?? "";
            Stack<string> blocks = new Stack<string>();
            GRControl current = null;
            foreach (string raw in template.Split('\n'))
            {
                string line = raw.Trim();
                if (line.StartsWith("Object ") || line.StartsWith("Items ") || line == "Item" || line.StartsWith("Item "))
                {
                    blocks.Push(line);
                    current = null;
                    continue;
                }
                if (line == "End") { if (blocks.Count > 0) blocks.Pop(); current = null; continue; }
                Match m = Regex.Match(line, @"^(\w+)=(.*)$");
                if (!m.Success) continue;
                string key = m.Groups[1].Value, value = m.Groups[2].Value.Trim().Trim('\'', '"');
                string kind = "";
                foreach (string b in blocks) if (b.StartsWith("Items ")) { kind = b.Substring(6).Trim(); break; }
                // Only a Name= nested at least two blocks deep, outside any Items block, becomes a
                // control, so ControlByName returns null for a top-level object's name. Of a
                // control's properties only Text= is read; sizes, fonts and the rest are not.
                // Grid++Report itself loads the whole template.
                if (key == "Name")
                {
                    if (kind == "Field") fields[value] = new GRField(value);
                    else if (kind == "Parameter") continue;
                    else if (blocks.Count > 1) controls[value] = current = new GRControl();
                }
                else if (current != null && key == "Text") current.StaticBox.Text = value;
            }
            return true;
        }

        /// <summary>
        /// Writes back the template text exactly as it was last loaded, so values set on fields,
        /// controls or sections since then are not saved. Grid++Report's SaveToFile saves the
        /// report object as it currently stands.
        /// </summary>
        public bool SaveToFile(string fileName) { File.WriteAllText(fileName, template); return true; }
        internal string SaveToStr() { return template; }

        public void Clear()
        {
            template = "";
            fields.Clear(); controls.Clear();
            ((GRDetailGrid)DetailGrid).Records.Clear();
        }

        /// <summary>Runs the data fetch: the detail records are rebuilt by the FetchRecord handlers.</summary>
        internal void FetchRecords()
        {
            ((GRDetailGrid)DetailGrid).Records.Clear();
            FetchRecord?.Invoke();
        }

        /// <summary>
        /// Nothing reaches a printer and showPrintDialog is ignored: only the data fetch runs.
        /// Grid++Report's Print prints the pages and shows the print dialog first when the argument
        /// is true.
        /// </summary>
        public void Print(bool showPrintDialog) { FetchRecords(); }
        /// <summary>
        /// No preview window opens and modal is ignored: only the data fetch runs. Grid++Report
        /// opens a print preview window here.
        /// </summary>
        public void PrintPreview(bool modal) { FetchRecords(); }
    }

    public interface IGRField { object Value { get; set; } }

    internal class GRField : IGRField
    {
        internal GRField(string name) { Name = name; }
        internal readonly string Name;
        public object Value { get; set; }
    }

    public interface IGRStaticBox { string Text { get; set; } }

    internal class GRStaticBox : IGRStaticBox { public string Text { get; set; } = ""; }

    public interface IGRSubReport { IGridppReport Report { get; set; } }

    internal class GRSubReport : IGRSubReport { public IGridppReport Report { get; set; } }

    /// <summary>Chart control: titles, labels and values are kept, nothing is drawn.</summary>
    public interface GridppChart
    {
        string Title { get; set; }
        string XAxisLabel { get; set; }
        string YAxisLabel { get; set; }
        string XAxisTextFormat { get; set; }
        string YAxisTextFormat { get; set; }
        GRChartType ChartType { get; set; }
        int BarWidthPercent { get; set; }
        bool LegendVisible { get; set; }
        bool ValueVisible { get; set; }
        int GroupCount { get; set; }
        int SeriesCount { get; set; }
        /// <summary>Group (category) label.</summary>
        string this[int group] { get; set; }
        GRChartLabels SeriesLabel { get; }
        GRChartValues Value { get; }
        void set_SeriesLabel(int series, string label);
        void set_GroupLabel(int group, string label);
        void set_Value(int series, int group, object value);
    }

    public class GRChartLabels
    {
        private readonly Dictionary<int, string> labels = new Dictionary<int, string>();
        public string this[int index] { get => labels.TryGetValue(index, out string l) ? l : ""; set => labels[index] = value; }
    }

    public class GRChartValues
    {
        private readonly Dictionary<(int, int), double> values = new Dictionary<(int, int), double>();
        public double this[int series, int group] { get => values.TryGetValue((series, group), out double v) ? v : 0; set => values[(series, group)] = value; }
    }

    internal class GRChart : GridppChart
    {
        private readonly GRChartLabels groupLabels = new GRChartLabels();
        public string Title { get; set; } = "";
        public string XAxisLabel { get; set; } = "";
        public string YAxisLabel { get; set; } = "";
        public string XAxisTextFormat { get; set; } = "";
        public string YAxisTextFormat { get; set; } = "";
        public GRChartType ChartType { get; set; }
        public int BarWidthPercent { get; set; }
        public bool LegendVisible { get; set; }
        public bool ValueVisible { get; set; }
        public int GroupCount { get; set; }
        public int SeriesCount { get; set; }
        public string this[int group] { get => groupLabels[group]; set => groupLabels[group] = value; }
        public GRChartLabels SeriesLabel { get; } = new GRChartLabels();
        public GRChartValues Value { get; } = new GRChartValues();
        public void set_SeriesLabel(int series, string label) { SeriesLabel[series] = label; }
        public void set_GroupLabel(int group, string label) { groupLabels[group] = label; }
        public void set_Value(int series, int group, object value) { Value[series, group] = Convert.ToDouble(value); }
    }

    /// <summary>A named control of the template, seen as a static box, a sub-report or a chart.</summary>
    public interface IGRControl
    {
        IGRStaticBox AsStaticBox { get; }
        IGRSubReport AsSubReport { get; }
        GridppChart AsChart { get; }
        double Height { get; set; }
        double Width { get; set; }
    }

    internal class GRControl : IGRControl
    {
        internal readonly GRStaticBox StaticBox = new GRStaticBox();
        private readonly GRSubReport subReport = new GRSubReport();
        private readonly GRChart chart = new GRChart();
        public IGRStaticBox AsStaticBox => StaticBox;
        public IGRSubReport AsSubReport => subReport;
        public GridppChart AsChart => chart;
        public double Height { get; set; }
        public double Width { get; set; }
    }

    /// <summary>A section of the report; its height is kept.</summary>
    public interface IGRReportHeader { int Height { get; set; } }

    internal class GRSection : IGRReportHeader { public int Height { get; set; } }

    /// <summary>Detail grid: its recordset collects one record (the field values) per Post.</summary>
    public interface IGRDetailGrid { IGRRecordset Recordset { get; } }

    internal class GRDetailGrid : IGRDetailGrid
    {
        internal GRDetailGrid(GridppReportClass report) { Recordset = new GRRecordset(report, this); }
        internal readonly List<Dictionary<string, object>> Records = new List<Dictionary<string, object>>();
        public IGRRecordset Recordset { get; }
    }

    public interface IGRRecordset
    {
        string ConnectionString { get; set; }
        void Append();
        void Post();
    }

    internal class GRRecordset : IGRRecordset
    {
        private readonly GridppReportClass report;
        private readonly GRDetailGrid grid;
        internal GRRecordset(GridppReportClass report, GRDetailGrid grid) { this.report = report; this.grid = grid; }
        /// <summary>
        /// Only stored: no data is ever queried through it, and records come only from Append/Post
        /// calls made by the FetchRecord handlers. Grid++Report's recordset loads its rows from
        /// this connection.
        /// </summary>
        public string ConnectionString { get; set; } = "";

        /// <summary>Starts a new record: the fields are emptied.</summary>
        public void Append() { foreach (GRField f in report.Fields) f.Value = null; }

        /// <summary>Stores the fields' current values as one record.</summary>
        public void Post()
        {
            Dictionary<string, object> record = new Dictionary<string, object>();
            foreach (GRField f in report.Fields) record[f.Name] = f.Value;
            grid.Records.Add(record);
        }
    }
}

namespace grdesLib
{
    public enum GRDesignerWindowLayout { GRDWL_LEFT, GRDWL_RIGHT }

    public enum GRDesignerAction
    {
        GRDA_CANCEL = 1, GRDA_REDO, GRDA_CUT, GRDA_COPY, GRDA_PASTE, GRDA_DELETE, GRDA_SELECTALL,
        GRDA_AUTORESIZE, GRDA_BUILDCOLUMN, GRDA_BUILDFIELD, GRDA_DATABASEDIALOG, GRDA_EDIT_BANDHEADER, GRDA_EDIT_COLUMNS, GRDA_EDIT_FIELDS, GRDA_EDIT_GROUPS, GRDA_EDIT_SQLPARAMS,
        GRDA_NEW_GROUPFOOTERBAND, GRDA_NEW_GROUPHEADERBAND, GRDA_NEW_PAGEFOOTERBAND, GRDA_NEW_PAGEHEADERBAND, GRDA_NEW_REPORTFOOTERBAND, GRDA_NEW_REPORTHEADERBAND, GRDA_PAGESETTING,
        grdaAlignLeft, grdaAlignCenter, grdaAlignRight, grdaAlignTop, grdaAlignMiddle, grdaAlignBottom, grdaAlignGrid,
        grdaSameWidth, grdaSameHeight, grdaSameSize, grdaSameGrid,
        grdaHorzSpaceEqual, grdaHorzSpaceIncrease, grdaHorzSpaceDecrease, grdaHorzSpaceRemove,
        grdaVertSpaceEqual, grdaVertSpaceIncrease, grdaVertSpaceDecrease, grdaVertSpaceRemove,
        grdaBringToFront, grdaSendToBack, grdaInsertColumn, grdaInsertField, grdaInsertParameter
    }
}

namespace AxgrproLib
{
    /// <summary>Report viewer control: shows nothing; starting it runs the report's data fetch.</summary>
    public class AxGRDisplayViewer : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
        public AxHost.State OcxState { get; set; }
        public grproLib.IGridppReport Report { get; set; }
        public bool ResizeToFit { get; set; }
        public void Start() { (Report as grproLib.GridppReportClass)?.FetchRecords(); }
        public void ShowReport() { (Report as grproLib.GridppReportClass)?.FetchRecords(); }
        public void Print() { Report?.Print(true); }
    }

    /// <summary>Report control placed on a form; shows nothing.</summary>
    public class AxGrpro : Control
    {
        public AxHost.State OcxState { get; set; }
        public string Field { get; set; } = "";
    }
}

namespace AxgrdesLib
{
    /// <summary>Report designer: no design surface; the template text of Report is shown in a text box, edited there and written back by Post.</summary>
    public class AxGRDesigner : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>The designer's setup runs between BeginInit and EndInit: layout waits until it is done.</summary>
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
        private readonly TextBox text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, AcceptsTab = true, AcceptsReturn = true };
        public AxGRDesigner() { Controls.Add(text); }
        public AxHost.State OcxState { get; set; }
        public grproLib.IGridppReport Report { get; set; }
        /// <summary>
        /// DefaultAction and the view flags that follow, down to WindowLayout, are only stored:
        /// nothing here reads them, so no toolbar, explorer, inspector or status bar appears or
        /// hides. In the Grid++Report designer these show or hide those parts of its window.
        /// </summary>
        public bool DefaultAction { get; set; } = true;
        public bool ShowToolbar { get; set; } = true;
        public bool ShowExplorer { get; set; } = true;
        public bool ShowInspector { get; set; } = true;
        public bool Toolbar { get; set; } = true;
        public bool StatusBar { get; set; } = true;
        public bool OutlineView { get; set; } = true;
        public bool PropertyView { get; set; } = true;
        public bool UseChinese { get; set; } = true;
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public grdesLib.GRDesignerWindowLayout WindowLayout { get; set; }
        /// <summary>False: design view, true: page view.</summary>
        public bool ViewMode { get; set; }
        /// <summary>Kind of element the next insertion makes (set by SetInsertMode / PrepareInsertControl).</summary>
        public int InsertMode { get; private set; }
        public void SetInsertMode(int mode) { InsertMode = mode; }
        public void PrepareInsertControl(short controlType) { InsertMode = controlType; }

        /// <summary>The editing actions work on the template text; the layout actions need a design surface and change nothing.</summary>
        public void DoAction(grdesLib.GRDesignerAction action)
        {
            switch (action)
            {
                case grdesLib.GRDesignerAction.GRDA_CUT: text.Cut(); break;
                case grdesLib.GRDesignerAction.GRDA_COPY: text.Copy(); break;
                case grdesLib.GRDesignerAction.GRDA_PASTE: text.Paste(); break;
                case grdesLib.GRDesignerAction.GRDA_DELETE: text.SelectedText = ""; break;
                case grdesLib.GRDesignerAction.GRDA_SELECTALL: text.SelectAll(); break;
                case grdesLib.GRDesignerAction.GRDA_CANCEL:
                case grdesLib.GRDesignerAction.GRDA_REDO: text.Undo(); break;
            }
        }

        /// <summary>Shows the Report's template text.</summary>
        public void Reload() { text.Text = (Report as grproLib.GridppReportClass)?.SaveToStr() ?? ""; }

        /// <summary>Writes the edited template text back into the Report.</summary>
        public void Post() { (Report as grproLib.GridppReportClass)?.LoadFromStr(text.Text); }
    }
}
