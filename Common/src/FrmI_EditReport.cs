using System;
using System.IO;
using System.Windows.Forms;
using AxgrdesLib;
using grdesLib;
using grproLib;

namespace Common
{
    /// <summary>
    /// Report design window
    /// </summary>
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// Construction function
        /// </summary>
        public FrmI_EditReport()
        {
            // Window that hosts the Grid++Report designer. currentReportFullPath stays empty until
            // a file is opened or saved, and while it is empty, Save asks for a file name.
            InitializeComponent();
            _reportPath = "";

            _currentReport = new GridppReportClass();

            currentReportFullPath = string.Empty;
            // The designer stays bound to this one report object. Open, new and load change it in
            // place, which is why each of them calls Reload afterwards.
            axGRDesigner.Report = _currentReport;
        }

        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            // The constructor sets _reportPath to an empty string. A template is loaded at startup
            // only when _reportPath gets a non-empty value between construction and Load.
            if (_reportPath != "")
            {
                currentReportFullPath = _reportPath;
                _currentReport.LoadFromFile(currentReportFullPath);
                axGRDesigner.Reload();
            }
        }

        #region ********************Tool Strip Menu Item by File

        /// <summary>
        /// Open the report
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }

        /// <summary>
        /// Open the report
        /// </summary>
        private void OpenReport()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Report file(*.grf)|*.grf";
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = true;

            // On cancel, the current report, path and title are left as they were.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                currentReportFullPath = ofd.FileName;

                // Only this path applies the preset connection string. A template loaded through
                // _reportPath in FrmI_EditReport_Load keeps whatever connection its file holds.
                _currentReport.LoadFromFile(currentReportFullPath);
                // A template without a detail grid keeps its own connection. The preset is set
                // before Reload, so the designer is reloaded with it already in place.
                if (_currentReport.DetailGrid != null)
                {
                    _currentReport.DetailGrid.Recordset.ConnectionString = "<connection string>";
                }
                axGRDesigner.Reload();
                Text = currentReportFullPath;
            }
        }

        /// <summary>
        /// Save the report
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void saveMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// Save the report
        /// </summary>
        private void SaveReport()
        {
            // An empty path means a report with no file yet, so Save falls through to the Save As
            // dialog.
            if (currentReportFullPath == string.Empty)
            {
                AsSaveReport();
            }
            else
            {
                axGRDesigner.Post();
                // With a known path, Save writes straight over that file with no dialog.
                _currentReport.SaveToFile(currentReportFullPath);
            }
        }

        /// <summary>
        /// Another save the report
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "Report file(*.grf)|*.grf";
            sfd.OverwritePrompt = true;
            sfd.Title = "Rename Report File";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The new path is stored before the save and the delete. If either of them throws,
                // later saves still go to the new path.
                currentReportFullPath = sfd.FileName;
                // Post comes before SaveToFile so that edits still held in the designer reach the
                // report object before it is written. SaveReport uses the same order.
                axGRDesigner.Post();
                string tempReportPath = currentReportFullPath + ".tmp";
                if (!_currentReport.SaveToFile(tempReportPath))
                    return;
                // The save dialog asks before overwriting. Any existing file at the chosen path is
                // replaced only after the new content has been written.
                if (File.Exists(currentReportFullPath))
                {
                    File.Delete(currentReportFullPath);
                }
                File.Move(tempReportPath, currentReportFullPath);
                //If you have loaded, please open it again
                ReOpenReport();
            }
        }

        /// <summary>
        /// If you have loaded, please open it again
        /// </summary>
        private void ReOpenReport()
        {
            // The report is cleared and read back from the file just written, then bound to the
            // designer again and reloaded. This way the designer shows exactly what was saved, and
            // the title shows the new path.
            _currentReport.Clear();
            _currentReport.LoadFromFile(currentReportFullPath);
            axGRDesigner.Report = _currentReport;
            axGRDesigner.Reload();
            Text = currentReportFullPath;
        }

        /// <summary>
        /// New report
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }

        /// <summary>
        /// New report
        /// </summary>
        private void NewReport()
        {
            Text = "New Report";

            // Clearing the path makes the next Save ask for a file name instead of writing over
            // the template that was open before.
            currentReportFullPath = string.Empty;

            _currentReport.Clear();
            axGRDesigner.Reload();
        }

        /// <summary>
        /// Save the report of the event handler
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void axGRDesigner_SaveReport(object sender, System.EventArgs e)
        {
            // DefaultAction is set to false so the designer's own save does not run. The save goes
            // through SaveReport and its path rules instead.
            axGRDesigner.DefaultAction = false;
            SaveReport();
        }

        /// <summary>
        /// Another save the report
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            // Save As does nothing while the report has no path. A new report gets its first file
            // name through Save instead.
            if (currentReportFullPath == string.Empty)
            {
                return;
            }
            AsSaveReport();
        }

        /// <summary>
        /// Exit the menu
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region ********************tool Strip Menu Item by Edit
        /// <summary>
        /// Cancel the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_CANCEL);
        }

        /// <summary>
        /// Repeat the Click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_REDO);
        }

        /// <summary>
        /// Cut the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_CUT);
        }

        /// <summary>
        /// Copy the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_COPY);
        }

        /// <summary>
        /// Paste the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_PASTE);
        }

        /// <summary>
        /// Delete the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_DELETE);
        }

        /// <summary>
        /// Select all click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_SELECTALL);
        }

        /// <summary>
        /// Auto resize the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_AUTORESIZE);
        }

        /// <summary>
        /// Built field click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_BUILDFIELD);
        }

        /// <summary>
        /// Built columns
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_BUILDCOLUMN);
        }
        #endregion

        #region ********************Tool Strip Menu Item by Preview

        /// <summary>
        /// Open the report of the event handler
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
        }
        #endregion

        #region ********************Tool Strip Menu Item By View
        /// <summary>
        /// Tool the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            // Checked is read as the current toolbar state, and both are flipped together. Checked
            // must therefore start in step with axGRDesigner.Toolbar, or the two stay reversed.
            // Refresh redraws the control after the change.
            if (!toolbarMenuItem.Checked)
            {
                axGRDesigner.Toolbar = true;
                axGRDesigner.Refresh();
                toolbarMenuItem.Checked = true;
            }
            else
            {
                axGRDesigner.Toolbar = false;
                axGRDesigner.Refresh();
                toolbarMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Object look the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the toolbar item, for the outline pane. Checked must start in step
            // with OutlineView.
            if (!objectLookMenuItem.Checked)
            {
                axGRDesigner.OutlineView = true;
                axGRDesigner.Refresh();
                objectLookMenuItem.Checked = true;
            }
            else
            {
                axGRDesigner.OutlineView = false;
                axGRDesigner.Refresh();
                objectLookMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Property edit of the operation
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the toolbar item, for the property pane. Checked must start in step
            // with PropertyView.
            if (!propertyEditMenuItem.Checked)
            {
                axGRDesigner.PropertyView = true;
                axGRDesigner.Refresh();
                propertyEditMenuItem.Checked = true;
            }
            else
            {
                axGRDesigner.PropertyView = false;
                axGRDesigner.Refresh();
                propertyEditMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Left window layout
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            // The window layout is set directly and the menu keeps no check mark for it, unlike
            // the pane toggles above.
            axGRDesigner.WindowLayout = GRDesignerWindowLayout.GRDWL_LEFT;
        }

        /// <summary>
        /// Layout the right window
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.WindowLayout = GRDesignerWindowLayout.GRDWL_RIGHT;
        }

        /// <summary>
        /// View by the ordinary
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            // ViewMode false is the ordinary design view; true, set by pageViewMenuItem, is the
            // page view.
            axGRDesigner.ViewMode = false;
        }

        /// <summary>
        /// Page View
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.ViewMode = true;
        }

        /// <summary>
        /// Chinese the interface
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.UseChinese = true;
        }

        /// <summary>
        /// English interface
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.UseChinese = false;
        }
        #endregion

        #region ********************Tool Strip Menu Item by Assistant

        /// <summary>
        /// Page setting Click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_PAGESETTING);
        }

        /// <summary>
        /// Click Database Inquiry
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_DATABASEDIALOG);
        }

        /// <summary>
        /// Column title layout click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_EDIT_BANDHEADER);
        }

        /// <summary>
        /// Click on the field where
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_EDIT_FIELDS);
        }

        /// <summary>
        /// Column groups of Click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_EDIT_GROUPS);
        }

        /// <summary>
        /// Column set Click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_EDIT_COLUMNS);
        }

        /// <summary>
        /// Parameter set Click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_EDIT_SQLPARAMS);
        }
        #endregion

        #region ********************Tool Strip Menu Item by Common
        /// <summary>
        /// Click on Rectangular
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void StaticBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            // Each element item passes its own number, from 1 to 10, to SetInsertMode. The
            // designer takes the element kind from that number, so changing a value changes what
            // is inserted, not which menu item is involved.
            axGRDesigner.SetInsertMode(1);
        }

        /// <summary>
        /// Click on the long text
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void memoBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(8);
        }

        /// <summary>
        /// Click in the field
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void fieldBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(4);
        }

        /// <summary>
        /// Click on the statistics
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void summaryBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(5);
        }

        /// <summary>
        /// Click the system box
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void systemBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(3);
        }

        /// <summary>
        /// Click on the text box
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void richtextBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(6);
        }

        /// <summary>
        /// Click on the graphic
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void shapeBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(2);
        }

        /// <summary>
        /// Click on the line
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void lineMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(10);
        }

        /// <summary>
        /// Click on the picture box
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void pictureBoxMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.SetInsertMode(7);
        }
        #endregion

        #region ********************Tool Strip Menu Item By Band
        /// <summary>
        /// Click on the child form
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void bsubReportMenuItem_Click(object sender, System.EventArgs e)
        {
            // Subreport insertion uses the same SetInsertMode numbering as the element items, with
            // its own value.
            axGRDesigner.SetInsertMode(9);
        }

        /// <summary>
        /// Page head click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void pageHeaderMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_PAGEHEADERBAND);
        }

        /// <summary>
        /// Page tail click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void pageFooterMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_PAGEFOOTERBAND);
        }

        /// <summary>
        /// Report header click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void reportHeaderMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_REPORTHEADERBAND);
        }

        /// <summary>
        /// The report over the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void reportFooterMenuItem_Click(object sender, System.EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_REPORTFOOTERBAND);
        }

        /// <summary>
        /// Detailed band of
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void detailGridMenuItem_Click(object sender, System.EventArgs e)
        {
            // This item adds a group header band.
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_GROUPHEADERBAND);
        }

        /// <summary>
        /// Grouping of the click
        /// </summary>
        /// <param name="sender">Event sources</param>
        /// <param name="e">Event parameter</param>
        private void gourpMenuItem_Click(object sender, System.EventArgs e)
        {
            // This item adds a group footer band.
            axGRDesigner.DoAction(GRDesignerAction.GRDA_NEW_GROUPFOOTERBAND);
        }
        #endregion
    }
}
