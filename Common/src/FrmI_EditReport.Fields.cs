using System;
using grproLib;

namespace Common
{
    public partial class FrmI_EditReport
    {
        /// <summary>
        /// The report being designed.
        /// </summary>
        private GridppReport _currentReport;

        /// <summary>
        /// Template to open when the window loads; a caller sets it between construction and Show.
        /// </summary>
        public string _reportPath;

        /// <summary>
        /// File the report was opened from or last saved to; empty for a new report.
        /// </summary>
        private string currentReportFullPath;

        /// <summary>
        /// Status bar the click: same pattern as the toolbar item.
        /// </summary>
        private void statusMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.StatusBar = !statusMenuItem.Checked;
            axGRDesigner.Refresh();
            statusMenuItem.Checked = !statusMenuItem.Checked;
        }
    }
}
