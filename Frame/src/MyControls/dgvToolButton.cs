/*
 * A DotNetBar button that, when clicked by a permitted user, pops up a menu of tools for an
 * attached DataGridView. The tools are saving and deleting its layout, hiding columns, statistics,
 * Excel export, print settings and print preview. Layout (row header width, column widths, display
 * order, visibility and sort column) is written through CommonX.SaveReg and read back through
 * CommonX.LoadReg, under a section key built from the form's type name, the grid name and the
 * form's function-name tag. Saved layout is applied by ReadSetting, either when the handle is
 * created or on a call to Read_RegSetting, so dgv_Using must be set before either happens.
 * Printing first builds a DataGridViewPrinter in SetupThePrinting; the PrintDocument's BeginPrint
 * and PrintPage events then drive it page by page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Drawing.Printing;

namespace Frame.MyControls
{
    public class dgvToolButton : ButtonX
    {
        /// <summary>
        /// The grid every menu action and layout read or write works on; while it is null, layout
        /// saves and deletes return false and Excel export returns at once.
        /// </summary>
        DataGridView _dgv_Using;
        string _Caption;

        /// <summary>
        /// Built anew by SetupThePrinting before each preview, and used by the BeginPrint and
        /// PrintPage handlers, so it must exist before the document is rendered.
        /// </summary>
        DataGridViewPrinter MyDataGridViewPrinter;

        bool _isToExcelAndPrint;
        /// <summary>
        /// Passed unchanged to the hide-column dialog.
        /// </summary>
        string _NoShowColumns;

        /// <summary>
        /// Default opens the menu above the button, right-aligned; any other value opens it from
        /// the button's top-left corner in that direction.
        /// </summary>
        ToolStripDropDownDirection _menuLocation;

        /// <summary>
        /// An empty title is replaced by the owning form's caption when the print settings dialog
        /// opens or when printing is set up.
        /// </summary>
        string _TheTitleText;
        string _TheHeaderText;
        string _TheEndText;

        /// <summary>
        /// Print options changed only through the print settings dialog. The two sizes default to 9
        /// for the table and 14 for the title.
        /// </summary>
        bool _is自动调整整列宽;
        int _int_表格字号;
        int _int_标题字号;

        /// <summary>
        /// Set to true only when ReadSetting finds a saved nonzero row header width.
        /// </summary>
        public bool is_保存;
        /// <summary>
        /// Set after the user confirms a layout delete and cleared by the save menu item. While it
        /// is set, SaveSetting_用户自定义列宽度 writes nothing, so the deleted layout is not written back.
        /// </summary>
        private bool _is_刚刚点击了取消dgv布局按钮;

        public bool isToExcelAndPrint
        {
            set
            {
                this._isToExcelAndPrint = value;
                // Enables or disables the export, print settings and print items together. These
                // items are removed from the menu after set_精简模式 is called.
                this.MenuItem_ToExcel.Enabled = this.MenuItem_PrintSet.Enabled = this.MenuItem_Print.Enabled = this._isToExcelAndPrint;
            }
            get
            {
                return this._isToExcelAndPrint;
            }
        }


        public DataGridView dgv_Using
        {
            set
            {
                this._dgv_Using = value;
            }
            get
            {
                return this._dgv_Using;
            }
        }

        public string ExcelCaption
        {
            set { this._Caption = value; }
            get { return this._Caption; }
        }

        [DescriptionAttribute("表格前文字")]
        [CategoryAttribute("自定义操作")]
        public string TheHeaderText
        {
            get
            {
                return _TheHeaderText;
            }
            set
            {
                _TheHeaderText = value;
            }
        }

        [DescriptionAttribute("表格后文字")]
        [CategoryAttribute("自定义操作")]
        public string TheEndText
        {
            get
            {
                return _TheEndText;
            }
            set
            {
                _TheEndText = value;
            }
        }

        [DescriptionAttribute("菜单位置")]
        [CategoryAttribute("杂项")]
        public ToolStripDropDownDirection menuLocation
        {
            get { return _menuLocation; }
            set { _menuLocation = value; }
        }

        public string NoShowColumns
        {
            set { this._NoShowColumns = value; }
            get { return this._NoShowColumns; }
        }

        /// <summary>
        /// This constructor does not subscribe HandleCreated, so saved layout is applied only if
        /// Read_RegSetting is called.
        /// </summary>
        public dgvToolButton()
        {
            InitializeComponent();
            _TheTitleText = "";
            _TheHeaderText = "";

            _NoShowColumns = "";
            _Caption = "";
            _menuLocation = ToolStripDropDownDirection.Default;
            _TheEndText = "";
            _is自动调整整列宽 = true;
            _int_表格字号 = 9;
            _int_标题字号 = 14;
        }

        public dgvToolButton(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            _TheTitleText = "";
            _TheHeaderText = "";
            _NoShowColumns = "";
            _Caption = "";
            _menuLocation = ToolStripDropDownDirection.Default;

            InitializeComponent();
            // Subscribing here makes the saved layout load once the window handle exists.
            // dgv_Using has to be assigned before that, or ReadSetting does nothing.
            this.HandleCreated += new EventHandler(HandleCreated_Event);
            _TheEndText = "";
            
            _is自动调整整列宽 = true;
            _int_表格字号 = 9;
            _int_标题字号 = 14;
        }


        /// <summary>
        /// Leaves only the save, delete and hide-column items in the menu.
        /// </summary>
        public void set_精简模式()
        {
            MenuMain.Items.Remove(MenuItem_ToExcel);
            MenuMain.Items.Remove(MenuItem_Print);
            MenuMain.Items.Remove(toolStripSeparator1);
            MenuMain.Items.Remove(MenuItem_PrintSet);
            MenuMain.Items.Remove(MenuItem_统计);
        }

       


        /// <summary>
        /// 保存用户自定义列宽度
        /// </summary>
        /// <returns></returns>
        public bool SaveSetting_用户自定义列宽度()
        {
            //如果是刚刚点击了取消dgv布局按钮，则不保存dgv布局。
            //防止已被删除的dgv布局被保存
            if (_is_刚刚点击了取消dgv布局按钮)
            {
                return true;
            }

            // Writes only row header and column widths, not display order, visibility or sort.
            return SaveSetting("列宽", _dgv_Using, GetTag());
        }
        /// <summary>
        /// 主动刷新dgv布局
        /// </summary>
        public void Read_RegSetting()
        {
            // Runs the same load as handle creation, so a caller can apply the layout after
            // dgv_Using has been assigned late.
            this.HandleCreated_Event(null, EventArgs.Empty);
        }
        /// <summary>
        /// 主动刷新排序状态
        /// </summary>
        public void RefreshSort_dgv()
        {
            if (dgv_Using != null)
            {
                // Uses the same key as SaveSetting. For example, form type "A.FrmX", grid "dgv1"
                // and tag "Sales" give "A.FrmX»dgv1Sales".
                string strSectionName = this.FindForm().GetType().FullName + "»" + _dgv_Using.Name + GetTag();
                string[] arrCols = new string[_dgv_Using.Columns.Count];
                for (int i = 0; i < _dgv_Using.Columns.Count; i++)
                {
                    arrCols[i] = _dgv_Using.Columns[i].Name;
                }

                for (int j = 0; j < _dgv_Using.Columns.Count; j++)
                {
                    // A stored 0 (also the default when nothing is stored) means the column is
                    // unsorted, 1 means ascending and any other value descending. Columns are
                    // scanned in collection order and the first nonzero one is sorted, and the
                    // method then returns.
                    int k = CommonX.LoadReg(strSectionName, "排序方式", arrCols[j], 0);
                    if (k == 1)
                    {
                        System.ComponentModel.ListSortDirection para = System.ComponentModel.ListSortDirection.Ascending;
                        this.dgv_Using.Sort(_dgv_Using.Columns[arrCols[j]], para);
                        return;
                    }
                    if (k != 0)
                    {
                        System.ComponentModel.ListSortDirection para = System.ComponentModel.ListSortDirection.Descending;
                        this.dgv_Using.Sort(_dgv_Using.Columns[arrCols[j]], para);
                        return;
                    }
                }
            }
        }

        #region method
        /// <summary>
        /// 得到一个子窗口的标记值，识别系窗作用
        /// </summary>
        /// <returns></returns>
        private string GetTag()
        {
            string retStr = "";
            try
            {
                  // Fails when the form is not a FrmBaseFrame or when the button is on no form.
                  // Any exception yields an empty tag, so the key then depends only on the form
                  // type and grid name.
                  retStr = ((FrmBaseFrame)(this.FindForm())).InParameters.FunctionName;
            }
            catch (Exception)
            {
                  retStr = "";
                  return retStr;
            }
            return retStr;
        }


        #region dgv工具菜单
        private void dgvToolButton_Click(object sender, EventArgs e)
        {

            // The menu is refused entirely without this permission.
            if (!(global_Set.IsHave_表格工具使用权))
            {
                MessageBox.Show("您没有权限使用此功能");
                return;
            }



            if (menuLocation == ToolStripDropDownDirection.Default)
            {
                // A negative y places the menu above the button, with its right edge on the
                // button's right edge.
                this.MenuMain.Show(this, this.Width - this.MenuMain.Width, -this.MenuMain.Height);
            }
            else
            {
                this.MenuMain.Show(this, new Point(0, 0), _menuLocation);
            }
        }

        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.MenuMain.Hide();

            //保存dgv布局
            if (e.ClickedItem == this.MenuItem_Save)
            {
                // Clearing the flag lets SaveSetting_用户自定义列宽度 write again.
                _is_刚刚点击了取消dgv布局按钮 = false;

                // All three groups are written. Only the width and display-order results decide
                // which message is shown; the sort result is ignored.
                bool blnSuccess1 = SaveSetting("列宽", _dgv_Using, GetTag());
                bool blnSuccess2 = SaveSetting("显示", _dgv_Using, GetTag());
                SaveSetting("排序方式", _dgv_Using, GetTag());

                if (!blnSuccess1 || !blnSuccess2)
                {
                    MessageBox.Show("没有找到相应的dgv布局历史");
                }
                else
                {
                    MessageBox.Show("请退出界面并重新打开查看效果");
                }
            }
            else if (e.ClickedItem == this.MenuItem_Cancel)
            {
                if (MessageBox.Show("确定要删除dgv显示设置吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }
                // The flag is set before the delete is tried, so later width saves are skipped
                // even when no saved layout was found.
                _is_刚刚点击了取消dgv布局按钮 = true;
                if (!(deleteSettingByGroupName(_dgv_Using, GetTag())))
                {
                    MessageBox.Show("没有找到相应的dgv布局历史");
                    return;
                }
                MessageBox.Show("请退出界面并重新打开查看效果");

            }
            else if (e.ClickedItem == this.MenuItem_统计)
            {
                Frm_统计 frm = new Frm_统计();
                frm.dgv_Main = _dgv_Using;
                // The statistics form gets the live grid, not a copy of its rows.
                frm.ShowDialog();
            }
            else if (e.ClickedItem == MenuItem_HideCol)
            {
                //显示要隐藏的列名
                Frm_dgvHideCol frmHideCol =new Frm_dgvHideCol();
                frmHideCol.TopLevel = true;
                frmHideCol.TopMost = true;
                frmHideCol.dgv_Main = _dgv_Using;
                frmHideCol._NoShowColumns = _NoShowColumns;
                // Cancel leaves visibility unchanged; any other result applies the checked list.
                if (frmHideCol.ShowDialog()== DialogResult.Cancel)
                {
                    return;
                }

                //将要隐藏的列，写入注册表，以便每次打开窗口时，应用用设置的要隐藏的列
                for (int i = 0; i < frmHideCol.clst_columns.Items.Count; i++)
                {
                    string colName = frmHideCol.clst_columns.Items[i].ToString();
                    // A checked item means the column is hidden. Each list item is used as a
                    // column name, so it must match a column in the grid.
                    bool isVisible = !frmHideCol.clst_columns.CheckedItems.Contains(colName);

                    _dgv_Using.Columns[colName].Visible = isVisible;
                }


                // Writes the visibility of every column, not only the ones that changed.
                bool blnSuccess = SaveSetting("隐藏列_", _dgv_Using, GetTag());

                if (!blnSuccess)
                {
                    MessageBox.Show("没有找到相应的dgv布局历史");
                }

            }
            else if (e.ClickedItem == this.MenuItem_PrintSet)//打印设置
            {
                FrmD_打印设置 dialog = new FrmD_打印设置();
                // The dialog is prefilled with the form caption when no title is set.
                dialog.TheTitleText = (_TheTitleText.Trim() == "") ? this.FindForm().Text : _TheTitleText;
                dialog.TheHeaderText = _TheHeaderText;
                dialog.int_表格字号 = _int_表格字号;
                dialog.int_标题字号 = _int_标题字号;
                dialog.TheEndText = _TheEndText;
                dialog.cb_自动调整列宽.Checked = _is自动调整整列宽;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Clearing the title in the dialog falls back to the form caption again.
                    _TheTitleText = (dialog.TheTitleText.Trim() == "") ? this.FindForm().Text : dialog.TheTitleText;
                    _TheHeaderText = dialog.TheHeaderText;
                    _TheEndText = dialog.TheEndText;
                    _is自动调整整列宽 = dialog.cb_自动调整列宽.Checked;
                    _int_表格字号 = dialog.int_表格字号;
                    _int_标题字号 = dialog.int_标题字号;
                }
            }

            else if (e.ClickedItem == MenuItem_ToExcel)//导出表格
            {
                if (_dgv_Using == null)
                {
                    return;
                }

                // Export uses the file name chosen in this dialog, which toExcel reads from it.
                if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                if (!(toExcel()))
                {
                    MessageBox.Show("导出失败");
                    return;
                }
                MessageBox.Show("导出成功");
             
            }
            else if (e.ClickedItem == this.MenuItem_Print)//打印
            {
                // Preview opens only if the printer object was built without error.
                if (SetupThePrinting())
                {
                    System.Windows.Forms.PrintPreviewDialog MyPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();


                    MyPrintPreviewDialog.Width = 800;
                    MyPrintPreviewDialog.Height = 600;
                    MyPrintPreviewDialog.StartPosition = FormStartPosition.CenterScreen;

                    MyPrintPreviewDialog.MouseWheel += new MouseEventHandler(MyPrintPreviewDialog_MouseWheel);

                    MyPrintPreviewDialog.Document = MyPrintDocument;
                    // Starts at 100%; the mouse wheel handler below changes the zoom in quarter
                    // steps.
                    MyPrintPreviewDialog.PrintPreviewControl.Zoom = 1.0;
                    MyPrintPreviewDialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Each wheel notch up adds 0.25 to the zoom. A notch down subtracts 0.25 only while the
        /// zoom is above 0.25, so from 1.0 it steps down 0.75, 0.5, 0.25 and then stops.
        /// </summary>
        private void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)//打印
        {

            //放大
            if (e.Delta > 0)
            {
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom += 0.25;
            }
                
            //缩小
            else
            {
                if (((PrintPreviewDialog)sender).PrintPreviewControl.Zoom > 0.25)
                    ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom -= 0.25;
            }
            
        }

        /// <summary>
        /// 得到要打印的列，根据列显示的顺序（跳过不显示的列）
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index, DataGridView dgv)
        {
            // Returns a clone of the first column whose DisplayIndex matches, not the grid's own
            // column, or null when none matches.
            DataGridViewColumn dgvColumn = null;
            foreach (DataGridViewColumn dgvCol in dgv.Columns)
            {
                if (dgvCol.DisplayIndex == index)
                {
                    dgvColumn = (DataGridViewColumn)dgvCol.Clone();
                    break;
                }
            }
            return dgvColumn;
        }

        private bool SetupThePrinting()//生成打印用的document
        {

            // The dialog is never shown; only its default PrinterSettings and page settings are
            // taken.
            PrintDialog MyPrintDialog = new PrintDialog();

            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;

            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            MyPrintDocument.DocumentName = "";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            // The fallback title is stored in the field, so later runs of the print settings
            // dialog show it.
            if (_TheTitleText.Trim() == "")
            {
                _TheTitleText = this.FindForm().Text;
            }

            try
            {
                // The title font takes the grid font's family and style, with the title size in
                // points. The table size is passed to the printer separately.
                Font MyFont = new Font(_dgv_Using.Font.FontFamily, _int_标题字号, _dgv_Using.Font.Style);
                MyDataGridViewPrinter = new DataGridViewPrinter(_dgv_Using, MyPrintDocument, true, true, _TheTitleText, _TheHeaderText, _TheEndText, MyFont, Color.Black, true, _is自动调整整列宽, _int_表格字号);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return false;
            }

            return true;
        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)//打印
        {
            // HasMorePages stays false once the printer reports no more rows, which ends the print
            // run.
            bool bContinue = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (bContinue)
                e.HasMorePages = true;
        }
        
        #endregion dgv工具菜单

        /// <summary>
        /// Resets the page count at each render, so the preview and a later print from it both
        /// start at page one.
        /// </summary>
        private void MyPrintDocument_BeginPrint(object sender, PrintEventArgs e)//打印
        {
            //初始化
            MyDataGridViewPrinter.Initialize_PageNumber();
        }

        private bool toExcel()
        {
            //取得导出 Excel 文件名
            string _FileName = dialog_SaveExcel.FileName;
            // The empty last argument and _Caption are passed through unchanged; success or
            // failure is whatever writeExcelFile returns.
            return dgvToExcel.writeExcelFile(_dgv_Using, _FileName, _Caption, "");
        }

        /// <summary>
        /// 读取dgv布局,也就是当窗口打开时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleCreated_Event(object sender, System.EventArgs e)
        {
            // The tag must come from the same form as when the layout was saved, or a different
            // section key is read.
            string _strTag = GetTag();//得到一个子窗口的标记值，识别系窗作用
            ReadSetting(_dgv_Using, _strTag);
        }
        #region dgv布局记忆




        /// <summary>
        /// functionName selects which column property is written. A name matching no branch returns
        /// true without writing anything.
        /// </summary>
        private bool SaveSetting(string functionName, DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null)
            {
                return false;
            }

            // No exception handling here: if the button is on no form, FindForm returns null and
            // this line throws.
            string strSectionName = this.FindForm().GetType().FullName + "»" + dgv_Using.Name + strTag;
            string[] arrCols = new string[dgv_Using.Columns.Count];

            if (functionName == "隐藏列_")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    arrCols[i] = dgv_Using.Columns[i].Name;
                    // Stores 1 for visible and 0 for hidden. The loop stops at the first failed
                    // write and returns false, leaving earlier columns already written.
                    if (!CommonX.SaveReg(strSectionName, functionName, arrCols[i], dgv_Using.Columns[i].Visible ? 1 : 0))
                    {
                        return false;
                    }
                }
                //
                return true;
            }
            else if (functionName == "列宽")
            {
                // The row header width goes under a fixed entry name in the width group.
                if (!CommonX.SaveReg(strSectionName, functionName, "第一列宽度", dgv_Using.RowHeadersWidth))
                {
                    return false;
                }

                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    arrCols[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(strSectionName, functionName, arrCols[i], dgv_Using.Columns[arrCols[i]].Width))
                    {
                        return false;
                    }
                }
                //
                return true;
            }
            else if (functionName == "显示")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    arrCols[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(strSectionName, functionName, arrCols[i], dgv_Using.Columns[arrCols[i]].DisplayIndex))
                    {
                        return false;
                    }
                }
                //
                return true;
            }
            else if (functionName == "排序方式")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    arrCols[i] = dgv_Using.Columns[i].Name;

                    int sortType = 0;
                    // Only the grid's current sort column gets 1 or -1; every other column gets 0,
                    // so at most one nonzero value is stored.
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[i]))
                    {
                        if (dgv_Using.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        {
                            sortType = 1;
                        }
                        else
                        {
                            sortType = -1;
                        }
                    }

                    if (!CommonX.SaveReg(strSectionName, functionName, arrCols[i], sortType))
                    {
                        return false;
                    }
                }
                //
                return true;
            }
            return true;
        }

        private void ReadSetting(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using != null)
            {
                string strSectionName = "";
                try
                {
                    // A missing form makes the load silently do nothing.
                    strSectionName = this.FindForm().GetType().FullName + "»" + dgv_Using.Name + strTag;
                }
                catch (Exception)
                {
                    return;
                }

                string[] arrCols = new string[dgv_Using.Columns.Count];

                #region 第一列宽度读取======================================================================

                // Zero is both the default and "not saved", so a stored width of 0 is never
                // applied.
                int intValue = CommonX.LoadReg(strSectionName, "列宽", "第一列宽度", 0);
                if (intValue != 0)
                {
                    dgv_Using.RowHeadersWidth = intValue;
                    is_保存 = true;
                }

                #endregion

                #region 隐藏列、列宽、显示顺序读取======================================================================

                string[] arrDisplayOrder = new string[dgv_Using.Columns.Count];
                for (int j = 0; j < dgv_Using.Columns.Count; j++)
                {
                    arrCols[j] = dgv_Using.Columns[j].Name;

                    // -1 means nothing is saved. A stored 1 shows the column; any other value
                    // hides it.
                    intValue = CommonX.LoadReg(strSectionName, "隐藏列_", arrCols[j], -1);
                    if (intValue != -1)
                    {
                        dgv_Using.Columns[arrCols[j]].Visible = (intValue == 1);
                    }

                    intValue = CommonX.LoadReg(strSectionName, "列宽", arrCols[j], -1);
                    if (intValue != -1)
                    {
                        dgv_Using.Columns[arrCols[j]].Width = intValue;
                    }

                    intValue = CommonX.LoadReg(strSectionName, "显示", arrCols[j], -1);
                    // Each saved display index becomes a slot holding the column name.
                    // Out-of-range values are skipped, and if two columns saved the same index,
                    // the later column overwrites the earlier one.
                    if (intValue != -1 && intValue < dgv_Using.Columns.Count)
                    {
                        arrDisplayOrder[intValue] = arrCols[j];
                    }
                }

                try
                {
                    // Indexes are applied in ascending order. For example, saved A=1 and B=0 fill
                    // the array as ["B","A"], so B gets 0 and then A gets 1. Any exception is
                    // swallowed, leaving the order partly applied.
                    for (int i = 0; i < dgv_Using.Columns.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(arrDisplayOrder[i]))
                        {
                            dgv_Using.Columns[arrDisplayOrder[i]].DisplayIndex = i;
                        }
                    }
                }
                catch
                { }

                #endregion
            }
        }

        #endregion dgv布局记忆

        /// <summary>
        /// Deletes the whole section, so widths, order, visibility and sort for this grid and tag
        /// are all removed together.
        /// </summary>
        private bool deleteSettingByGroupName(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null) return false;

            string strSectionName = this.FindForm().GetType().FullName + "»" + dgv_Using.Name + strTag;

            return CommonX.deleteRegBy节点名称(strSectionName);

        }

        #endregion method

        #region 自动添加的代码
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip MenuMain;
        private ToolStripMenuItem MenuItem_ToExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItem_Print;
        private ToolStripMenuItem MenuItem_PrintSet;
        private SaveFileDialog dialog_SaveExcel;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        public ToolStripMenuItem MenuItem_HideCol;
        public ToolStripMenuItem MenuItem_Save;
        private ToolStripMenuItem MenuItem_统计;
        private ToolStripMenuItem MenuItem_Cancel;

        /// <summary>
        /// Disposing the container also disposes the context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu items in this order: save, delete, hide columns, statistics, separator,
        /// export, print, print settings. It also wires the menu click, the print events and the
        /// button click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MenuMain = new System.Windows.Forms.ContextMenuStrip(components);

            MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_HideCol = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_统计 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            MenuItem_ToExcel = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_PrintSet = new System.Windows.Forms.ToolStripMenuItem();
            dialog_SaveExcel = new SaveFileDialog();
            MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            MenuMain.SuspendLayout();
            SuspendLayout();
            // 
            // ContextMenuStrip
            // 
            MenuMain.Items.AddRange(new ToolStripItem[] { MenuItem_Save,MenuItem_Cancel, MenuItem_HideCol, MenuItem_统计, toolStripSeparator1,MenuItem_ToExcel, MenuItem_Print, MenuItem_PrintSet });
            MenuMain.Name = "MenuMain";
            MenuMain.Size = new Size(167, 164);
            MenuMain.ItemClicked += new ToolStripItemClickedEventHandler(MenuMain_ItemClicked);


            MenuItem_Save.Name = "确认保存";
            MenuItem_Save.Size = new Size(166, 22);
           
            MenuItem_Save.Text = "确定保存dgv显示";

            MenuItem_Cancel.Name = "取消保存";
            MenuItem_Cancel.Size = new Size(166, 22);
            MenuItem_Cancel.Text = "删除dgv显示设置";

            // 
            // MenuItem_HideCol
            // 
            MenuItem_HideCol.Name = "隐藏列";
            MenuItem_HideCol.Size = new Size(166, 22);
            MenuItem_HideCol.Text = "显示toolStripButton_获取的表";
            // 
            // MenuItem_统计
            // 
            MenuItem_统计.Name = "统计";
            MenuItem_统计.Size = new Size(166, 22);
            MenuItem_统计.Text = "表数据统计";
            // 
            // ToolStripSeparator1
            // 
            toolStripSeparator1.Name = "ToolStripSeparator1";
            toolStripSeparator1.Size = new Size(163, 6);
            // 
            // MenuItem_ToExcel
            // 
            MenuItem_ToExcel.Name = "导出表格";
            MenuItem_ToExcel.Size = new Size(166, 22);
            MenuItem_ToExcel.Text = "导出表格";
            // 
            // MenuItem_Print
            // 
            MenuItem_Print.Name = "打印";
            MenuItem_Print.Size = new Size(166, 22);
            MenuItem_Print.Text = "打印";
            // 
            // MenuItem_PrintSet
            // 
            MenuItem_PrintSet.Name = "打印设置";
            MenuItem_PrintSet.Size = new Size(166, 22);
            MenuItem_PrintSet.Text = "打印设置";
            // 
            // dialog_SaveExcel
            // 
            dialog_SaveExcel.DefaultExt = "xls";
            dialog_SaveExcel.Filter = "Excel(*.xls)|*.xls";
            dialog_SaveExcel.Title = "另存为Excel表";


            MyPrintDocument.BeginPrint += new PrintEventHandler(MyPrintDocument_BeginPrint);
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            // 
            // this
            // 
            this.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.Text = "工具";
            this.Click += new EventHandler(dgvToolButton_Click);

            this.MenuMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
