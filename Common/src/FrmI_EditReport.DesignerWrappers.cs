namespace Common
{
    public partial class FrmI_EditReport : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerShowToolbar(object designer, bool value) { ((global::AxgrdesLib.AxGRDesigner)designer).ShowToolbar = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control) { ((global::System.Windows.Forms.Control)control).Refresh(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerShowExplorer(object designer, bool value) { ((global::AxgrdesLib.AxGRDesigner)designer).ShowExplorer = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerShowInspector(object designer, bool value) { ((global::AxgrdesLib.AxGRDesigner)designer).ShowInspector = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerWindowLayout(object designer, global::grdesLib.GRDesignerWindowLayout layout) { ((global::AxgrdesLib.AxGRDesigner)designer).WindowLayout = layout; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerAsFormUI(object designer, bool value) { ((global::AxgrdesLib.AxGRDesigner)designer).AsFormUI = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDesignerAsNativeUI(object designer, bool value) { ((global::AxgrdesLib.AxGRDesigner)designer).AsNativeUI = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrepareDesignerInsertControl(object designer, short controlType) { ((global::AxgrdesLib.AxGRDesigner)designer).PrepareInsertControl(controlType); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessageBox(object text, object caption, global::System.Windows.Forms.MessageBoxButtons buttons) { return global::System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancel(object eventArgs, bool value) { ((global::System.ComponentModel.CancelEventArgs)eventArgs).Cancel = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrinterSettings(object printDialog) { return ((global::System.Windows.Forms.PrintDialog)printDialog).PrinterSettings;}
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrinterName(object printerSettings) { return ((global::System.Drawing.Printing.PrinterSettings)printerSettings).PrinterName;}
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReportControlByName(object report, object name) { return ((global::grproLib.IGridppReport)report).ControlByName((string)name);}
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlAsStaticBox(object control) { return ((global::grproLib.IGRControl)control).AsStaticBox;}
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStaticBoxText(object staticBox, object text) { ((global::grproLib.IGRStaticBox)staticBox).Text = (string)text; }
    }
}
