/*
 * Prints a DataGridView onto a PrintDocument one page per call, laying out columns in their
 * on-screen display order. The constructor captures page size, margins and the column order. The
 * first DrawDataGridView call runs Calculate, which measures column widths and row heights. It
 * also splits the visible columns into groups that each fit the printable width. Each later call
 * draws the page number, title, header text, column header row, as many rows of the current column
 * group as fit, and the end text. It returns true while rows or column groups remain, resuming
 * from the static CurrentRow and the mColumnPoint group index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

namespace Frame.MyControls
{
    public class DataGridViewPrinter
    {
        private DataGridView TheDataGridView; // 要套印的表格控件
        private PrintDocument ThePrintDocument; // 打印文档
        private bool IsCenterOnPage; // 表格是否在页上居中
        private bool IsWithTitle; // 是否有表格标题
        private string TheTitleText; // 表格标题的文本
        private string TheHeaderText; // 套印在表格上的文本，会出现在每一页
        private string TheEndText; // 在表格下方的文本
        private bool Is_自动调整为最小列宽; // 是否按单元格内容自动计算列宽
        private int Int_表格字号 = 9; // 表格字号大小
        private Font TheTitleFont; // 标题的字体
        private Color TheTitleColor; // 标题的颜色
        private bool IsWithPaging; // 是否显示页码
        /// <summary>
        /// Static, so every DataGridViewPrinter instance shares it; it is the row index DrawRows
        /// resumes from on the next page, and it is reset to 0 by the constructor and whenever a
        /// column group finishes.
        /// </summary>
        private static int CurrentRow; // 记录已经位于当前行号
        /// <summary>
        /// Static and shared across instances like CurrentRow; DrawHeader increments it before
        /// printing, so 0 means no page has been numbered yet.
        /// </summary>
        private static int PageNumber; // 记录每页的开始，和每页的页码
        /// <summary>
        /// Set to false by the first Calculate call, so widths, heights and column groups are
        /// measured only once per instance, using the first page's Graphics.
        /// </summary>
        private bool _isJustOnce = true;  //控制只对第一页计算合适的打印布局

        // IsWithPaging: 如果需要有一个页码，就定义为真

        #region 计算得到的变量 
        private int PageWidth; //纸张宽度
        private int PageHeight; //纸张高度
        private int LeftMargin; // 纸张左边页边距
        private int TopMargin; // 纸张顶部页边距
        private int RightMargin; //纸张右边页边距
        private int BottomMargin; //纸张底部页边距
        private float CurrentY; // 从顶部到当前打印位置的距离
        private float RowHeaderHeight; // 行头的高度。
        /// <summary>
        /// Indexed by DataGridView row index; DrawRows reads RowsHeight[CurrentRow], so it needs at
        /// least one entry per row, including hidden rows.
        /// </summary>
        private List<float> RowsHeight; // 每行的高度
        /// <summary>
        /// Holds one entry per column in display order, hidden columns included, so ColumnsWidth[i]
        /// always matches orderColumnsName[i].
        /// </summary>
        private List<float> ColumnsWidth; // 每列的宽度
        /// <summary>
        /// Position i here is a display position; every layout loop looks the column up by name
        /// through this list instead of by its Columns index.
        /// </summary>
        private List<string> orderColumnsName = new List<string>(); // 按照显示顺序排的表格控件列的列名数组
        private float TheDataGridViewWidth; // 表格的宽度
        #endregion
        #region 打印复杂表格时计算得到的
        /// <summary>
        /// Each entry is {start, end} as display positions with end exclusive, so a group covering
        /// positions 0, 1 and 2 is stored as {0, 3}.
        /// </summary>
        private List<int[]> mColumnPoints; //每组列的起始列号，结束列号
        private List<float> mColumnPointsWidth; //每组列的宽度
        /// <summary>
        /// Index into mColumnPoints and mColumnPointsWidth; DrawHeader and DrawRows use it to pick
        /// the group for the current page, and DrawRows advances it.
        /// </summary>
        private int mColumnPoint;  //当前打印的列组序号
        #endregion

        /// <summary>
        /// 将页码重置为0
        /// </summary>
        public void Initialize_PageNumber()
        {
            // Resets only the shared page counter; CurrentRow, the column group index and the
            // once-only layout are left unchanged.
            PageNumber = 0;
        }

        /// <summary>
        /// 构造函数,完成表格打印 是个套印的方案
        /// </summary>
        /// <param name="aDataGridView">表格控件名</param>
        /// <param name="aPrintDocument">打印文档名称</param>
        /// <param name="CenterOnPage">表格是否在页面上居中</param>
        /// <param name="WithTitle">表格控件是否有标题</param>
        /// <param name="aTitleText">表格控件的标题名称</param>
        /// <param name="aHeaderText">套印的文本</param>
        /// <param name="aEndText">在表格下方套印的文本</param>
        /// <param name="aTitleFont">标题字体</param>
        /// <param name="aTitleColor">标题颜色</param>
        /// <param name="WithPaging">是否有页码</param>
        /// <param name="aIs_自动调整为最小列宽">是否自动调整列宽</param>
        /// <param name="aint__表格字号">字体大小</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument,
                                    bool CenterOnPage, bool WithTitle,string aTitleText, string aHeaderText, string aEndText,
                                    Font aTitleFont, Color aTitleColor, bool WithPaging, bool  aIs_自动调整为最小列宽, int aint__表格字号)
        {
            #region                                                 //给该类全局变量赋值
            TheDataGridView = aDataGridView;                        //表格
            ThePrintDocument = aPrintDocument;                      //打印文档
            IsCenterOnPage = CenterOnPage;                          //页面是否居中
            IsWithTitle = WithTitle;                                //是否显示标题
            TheTitleText = aTitleText;                              //打印标题
            TheTitleFont = aTitleFont;                              //标题字体
            TheTitleColor = aTitleColor;                            //标题颜色
            IsWithPaging = WithPaging;                              //是否显示页码
            TheHeaderText = aHeaderText;                            //打印头
            TheEndText = aEndText;                                  //打印尾
            Is_自动调整为最小列宽 = aIs_自动调整为最小列宽;             //是否自动调整为最小列宽
            Int_表格字号 = aint__表格字号;                              //表格字号
            #endregion

            // PageNumber and CurrentRow are static, so constructing a new printer also restarts
            // paging for any other instance.
            PageNumber = 0;
            RowsHeight = new List<float>();
            ColumnsWidth = new List<float>();
            mColumnPoints = new List<int[]>();
            mColumnPointsWidth = new List<float>();

            //求得纸张宽度
            PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
            //求得纸张高度
            PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            //如果横向打印，则交换宽高
            if (ThePrintDocument.DefaultPageSettings.Landscape)
            {
                PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
                PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
            }

            //求得左右上下页边距 单位 1/100 inchs
            LeftMargin = ThePrintDocument.DefaultPageSettings.Margins.Left;
            TopMargin = ThePrintDocument.DefaultPageSettings.Margins.Top;
            RightMargin = ThePrintDocument.DefaultPageSettings.Margins.Right;
            BottomMargin = ThePrintDocument.DefaultPageSettings.Margins.Bottom;
            CurrentRow = 0;

            //按照列的显示顺序排列列名
            DataTable _dt;
            DataRow data;
            // Sorting a two-column table by DisplayIndex turns the Columns collection order into
            // screen order; for example, columns A, B, C with DisplayIndex 2, 0, 1 yield B, C, A.
            _dt = new DataTable();
            _dt.Columns.Add("Columnheader", typeof(System.String));
            _dt.Columns.Add("ColumnIndex", typeof(System.Int32));
            for (int i = 0; i < TheDataGridView.Columns.Count; i++)
            {
                data = _dt.NewRow();
                data["Columnheader"] = TheDataGridView.Columns[i].Name;
                data["ColumnIndex"] = TheDataGridView.Columns[i].DisplayIndex;
                _dt.Rows.Add(data);
            }
            DataView _dv = _dt.DefaultView;
            _dv.Sort = "ColumnIndex";
            _dt = _dv.ToTable();
            for (int j = 0; j < _dt.Rows.Count; j++)
            {
                orderColumnsName.Add(_dt.Rows[j]["Columnheader"].ToString());
            }
        }

        #region session3 4重点关注 每个表格的列宽是怎么计算的
        /// <summary>
        ///  //核心功能代码，计算需要的变量
        /// </summary>
        /// <param name="g"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Calculate(System.Drawing.Graphics g)
        {
            int i, x, cx; //代表表格的列数与行数
            float HX; // 列在表格控件中的宽度
            float WX; // 计算得到的列宽
            float CellWidth; // 单元格文本的宽度
            int br; // 每行需要的文本行数
            string headStr; // 列头文本
            System.Drawing.SizeF s; //字体大小
            System.Drawing.Font tempFont = null;

            // This guard also keeps RowsHeight and ColumnsWidth from being appended to again on
            // later pages, since neither list is cleared here.
            if (!_isJustOnce)
            {
                return;
            }
            _isJustOnce = false;
            s = new System.Drawing.SizeF();
            TheDataGridViewWidth = 0;

            #region 首先找出打印网格的总宽度
            // Auto-fit mode sets each column's width to the widest of its header text and all of
            // its cell texts, measured at the configured table font size.
            if (Is_自动调整为最小列宽)
            {
                for (i = 0; i < this.orderColumnsName.Count; i++)
                {
                    tempFont = (System.Drawing.Font)TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (tempFont == null)
                    {
                        tempFont = (System.Drawing.Font)TheDataGridView.DefaultCellStyle.Font;
                    }
                    // Only the family and style of the grid's font are kept; the size is always
                    // replaced by Int_表格字号.
                    tempFont = new Font(tempFont.FontFamily, Int_表格字号, tempFont.Style);
                    if (TheDataGridView.Columns[orderColumnsName[i]].Tag != null)
                    {
                        headStr = TheDataGridView.Columns[orderColumnsName[i]].Tag.ToString();
                    }
                    else
                    {
                        headStr = "";
                    }
                    // The printed header text is the column Tag, when present, prefixed to
                    // HeaderText, so widths must be measured on the same combined string that
                    // DrawHeader prints.
                    s = g.MeasureString(headStr + TheDataGridView.Columns[orderColumnsName[i]].HeaderText, tempFont);
                    WX = s.Width;
                    // Overwritten for every column, so the header row height ends up being the
                    // height measured for the last column in display order.
                    RowHeaderHeight = s.Height;

                    //利用循环选择列中文本长度最大的单元格
                    for (x = 0; x < TheDataGridView.Rows.Count; x++)
                    {
                        tempFont = (System.Drawing.Font)TheDataGridView.Rows[x].DefaultCellStyle.Font;
                        if (tempFont == null)
                        {
                            tempFont = (System.Drawing.Font)TheDataGridView.DefaultCellStyle.Font;
                        }
                        tempFont = new Font(tempFont.FontFamily, Int_表格字号, tempFont.Style);
                        // A fixed sample string gives the single-line height for the row's font.
                        // Because this runs inside the column loop, RowsHeight gets rows × columns
                        // entries, and DrawRows' index by row number reads those from the first
                        // column in display order.
                        s = g.MeasureString("行高", tempFont);
                        RowsHeight.Add(s.Height);
                        s = g.MeasureString(TheDataGridView.Rows[x].Cells[orderColumnsName[i]].EditedFormattedValue.ToString(), tempFont);
                        // EditedFormattedValue is measured so the width reflects the text as shown
                        // in the grid, including any pending edit.
                        if (s.Width > WX) WX = s.Width;
                    }

                    // Hidden columns still get a ColumnsWidth entry to keep indexes aligned, but
                    // they add nothing to the total table width.
                    if (TheDataGridView.Columns[orderColumnsName[i]].Visible)
                    {
                        TheDataGridViewWidth += WX;
                    }
                    ColumnsWidth.Add(WX);
                }
            }
            else  // 采用表格控件中的列宽
            {
                for (i = 0; i < this.orderColumnsName.Count; i++)
                {
                    // In this mode the grid's own pixel widths are used unchanged, and text wider
                    // than a column wraps to more lines instead of widening it.
                    WX = TheDataGridView.Columns[orderColumnsName[i]].Width;
                    if (TheDataGridView.Columns[orderColumnsName[i]].Visible)
                    {
                        TheDataGridViewWidth += WX;
                    }
                    ColumnsWidth.Add(WX);
                }

                //求得每行的高度，单元格文本超出列宽时按行数增加行高
                for (x = 0; x < TheDataGridView.Rows.Count; x++)
                {
                    tempFont = (System.Drawing.Font)TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (tempFont == null)
                    {
                        tempFont = (System.Drawing.Font)TheDataGridView.DefaultCellStyle.Font;
                    }
                    // br is the largest line count any visible cell in the row needs, starting at
                    // one line.
                    br = 1;
                    for (i = 0; i < this.orderColumnsName.Count; i++)
                    {
                        if (!TheDataGridView.Columns[orderColumnsName[i]].Visible)
                        {
                            continue;
                        }
                        tempFont = new Font(tempFont.FontFamily, Int_表格字号, tempFont.Style);
                        if (TheDataGridView.Columns[orderColumnsName[i]].Tag != null)
                        {
                            headStr = TheDataGridView.Columns[orderColumnsName[i]].Tag.ToString();
                        }
                        else
                        {
                            headStr = "";
                        }
                        s = g.MeasureString(headStr + TheDataGridView.Columns[orderColumnsName[i]].HeaderText, tempFont);
                        HX = TheDataGridView.Columns[orderColumnsName[i]].Width;
                        RowHeaderHeight = s.Height;
                        s = g.MeasureString(TheDataGridView.Rows[x].Cells[orderColumnsName[i]].EditedFormattedValue.ToString(), tempFont);
                        CellWidth = s.Width;
                        if (HX > 0 && CellWidth > HX)
                        {
                            // The line count is the truncated width ratio plus one; for example,
                            // text 250 wide in a column 100 wide gives 2 + 1 = 3 lines.
                            int lines = (int)(CellWidth / HX) + 1;
                            if (lines > br)
                            {
                                br = lines;
                            }
                        }
                    }
                    s = g.MeasureString("行高", tempFont);
                    // The row height is one line of the sample text times the wrapped line count,
                    // so that DrawRows' wrapping format has room for every line.
                    RowsHeight.Add(s.Height * br);
                }
            }
            #endregion

            #region 按纸张宽度把列分成若干组，每组打印在一页上
            int firstColumn = 0; // 组的起始列号
            int endColumn = TheDataGridView.Columns.Count; // 组的结束列号
            float groupWidth; // 组的宽度
            float printWidth; // 纸张可打印的宽度

            // These two scans narrow the default group to the first visible display position and
            // one past the last visible one.
            for (cx = 0; cx < orderColumnsName.Count; cx++)
            {
                if (TheDataGridView.Columns[orderColumnsName[cx]].Visible)
                {
                    firstColumn = cx;
                    break;
                }
            }
            for (cx = orderColumnsName.Count - 1; cx >= 0; cx--)
            {
                if (TheDataGridView.Columns[orderColumnsName[cx]].Visible)
                {
                    endColumn = cx + 1;
                    break;
                }
            }

            groupWidth = TheDataGridViewWidth;
            // Measured widths are compared directly with the page and margin values, so they are
            // taken to share one unit.
            printWidth = (float)PageWidth - (float)LeftMargin - RightMargin;
            // Visible widths are packed greedily into groups; for example, with a printable width
            // of 700 and three columns 300 wide, the result is {0, 2} with width 600, then {2, 3}
            // with width 300.
            if (TheDataGridViewWidth > printWidth)
            {
                groupWidth = 0;
                for (cx = 0; cx < orderColumnsName.Count; cx++)
                {
                    if (TheDataGridView.Columns[orderColumnsName[cx]].Visible)
                    {
                        groupWidth += ColumnsWidth[cx];
                        if (groupWidth > printWidth)
                        {
                            // The column that overflowed is backed out of the finished group and
                            // starts the next one.
                            groupWidth -= ColumnsWidth[cx];
                            mColumnPoints.Add(new int[] { firstColumn, endColumn });
                            mColumnPointsWidth.Add(groupWidth);
                            firstColumn = cx;
                            groupWidth = ColumnsWidth[cx];
                        }
                    }
                    // Updated for hidden columns as well, so a group's exclusive end always lies
                    // just after the last position scanned.
                    endColumn = cx + 1;
                }
            }
            // Adds the final group in either case, so mColumnPoints always holds at least one
            // group when Calculate finishes.
            mColumnPoints.Add(new int[] { firstColumn, endColumn });
            mColumnPointsWidth.Add(groupWidth);
            mColumnPoint = 0;
            #endregion
        }
        #endregion

        #region 打印表头
        /// <summary>
        /// //画出标题和表头,并且计算下一步需要打印的位置
        /// </summary>
        /// <param name="g"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawHeader(System.Drawing.Graphics g)
        {
            string PagingText;
            Font vPageFont;
            RectangleF vPageRect;
            StringFormat vPageFormat;
            RectangleF TitleRect;
            StringFormat TitleFormat;
            RectangleF HeaderRect;
            StringFormat HeaderFormat;
            Font tempFont;
            Color headForeColor;
            Color headBackColor;
            SolidBrush headForeBrush;
            SolidBrush headBackBrush;
            StringFormat TitleFormat1;
            Pen pen;
            string headStr;
            float x;
            float width;

            // Every page starts its layout at the top margin; each block below advances CurrentY
            // by the height it used.
            CurrentY = TopMargin;

            #region 打印页码
            if (IsWithPaging)
            {
                // The counter increments only when paging is enabled, so pages printed without
                // numbers do not advance it.
                PageNumber++;
                PagingText = "Page " + PageNumber.ToString();
                vPageFormat = new StringFormat();
                vPageFormat.Trimming = StringTrimming.Word;
                vPageFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                vPageFormat.Alignment = StringAlignment.Far;
                vPageFont = new System.Drawing.Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point);
                // The rectangle spans the whole printable width, and Far alignment places the page
                // number at the right margin.
                vPageRect = new RectangleF((float)LeftMargin, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(PagingText, vPageFont).Height);
                g.DrawString(PagingText, vPageFont, new SolidBrush(Color.Black), vPageRect, vPageFormat);
                CurrentY += g.MeasureString(PagingText, vPageFont).Height;
            }
            #endregion

            #region 打印标题
            if (IsWithTitle)
            {
                TitleFormat = new StringFormat();
                TitleFormat.Trimming = StringTrimming.Word;
                TitleFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                if (IsCenterOnPage)
                {
                    TitleFormat.Alignment = StringAlignment.Center;
                }
                else
                {
                    TitleFormat.Alignment = StringAlignment.Near;
                }
                TitleRect = new RectangleF(LeftMargin, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheTitleText, TheTitleFont).Height);
                g.DrawString(TheTitleText, TheTitleFont, new SolidBrush(TheTitleColor), TitleRect, TitleFormat);
                CurrentY += g.MeasureString(TheTitleText, TheTitleFont).Height;
            }
            #endregion

            #region 打印套印文本
            if (TheHeaderText != "")
            {
                HeaderFormat = new StringFormat();
                HeaderFormat.Trimming = StringTrimming.Word;
                HeaderFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                HeaderFormat.Alignment = StringAlignment.Near;
                // The header text is indented 10 units from the left margin and drawn in the title
                // font and color on every page.
                HeaderRect = new RectangleF(LeftMargin + 10f, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheHeaderText, TheTitleFont).Height);
                g.DrawString(TheHeaderText, TheTitleFont, new SolidBrush(TheTitleColor), HeaderRect, HeaderFormat);
                CurrentY += g.MeasureString(TheHeaderText, TheTitleFont).Height;
            }
            #endregion

            #region 打印表格头
            x = LeftMargin;
            if (IsCenterOnPage)
            {
                // Centering offsets x by half the spare width; for example, a printable width of
                // 700 and a group width of 600 give x = LeftMargin + 50.
                x += ((float)PageWidth - (float)RightMargin - LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;
            }
            //获得表头颜色
            headForeColor = this.TheDataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            if (headForeColor.IsEmpty)
            {
                headForeColor = this.TheDataGridView.DefaultCellStyle.ForeColor;
            }
            headForeBrush = new SolidBrush(headForeColor);
            // The header background is always white, regardless of the grid's header back color.
            headBackColor = Color.FromArgb(255, 255, 255);
            headBackBrush = new SolidBrush(headBackColor);
            pen = new Pen(TheDataGridView.GridColor, 1);
            //获得表头字体
            tempFont = (System.Drawing.Font)TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
            if (tempFont == null)
                tempFont = (System.Drawing.Font)this.TheDataGridView.DefaultCellStyle.Font;
            tempFont = new Font(tempFont.FontFamily, Int_表格字号, tempFont.Style);

            // Only the width of the current column group is filled, so each page's header covers
            // exactly the columns printed beneath it.
            g.FillRectangle(headBackBrush, new RectangleF(x, CurrentY, mColumnPointsWidth[mColumnPoint], RowHeaderHeight));

            TitleFormat1 = new StringFormat();
            TitleFormat1.Trimming = StringTrimming.Word;
            TitleFormat1.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            //找每一个表格的表头
            for (int dl = (int)mColumnPoints[mColumnPoint].GetValue(0); dl < (int)mColumnPoints[mColumnPoint].GetValue(1); dl++)
            {
                if (!this.TheDataGridView.Columns[orderColumnsName[dl]].Visible)
                {
                    continue;
                }
                width = ColumnsWidth[dl];
                //设置对齐方式
                if (this.TheDataGridView.ColumnHeadersDefaultCellStyle.Alignment.ToString().Contains("Right"))
                {
                    TitleFormat1.Alignment = StringAlignment.Far;
                }
                else if (this.TheDataGridView.ColumnHeadersDefaultCellStyle.Alignment.ToString().Contains("Center"))
                {
                    TitleFormat1.Alignment = StringAlignment.Center;
                }
                else
                {
                    TitleFormat1.Alignment = StringAlignment.Near;
                }
                // 求出每个列首单元格的标题文本
                if (this.TheDataGridView.Columns[orderColumnsName[dl]].Tag != null)
                {
                    headStr = this.TheDataGridView.Columns[orderColumnsName[dl]].Tag.ToString();
                }
                else
                {
                    headStr = "";
                }
                //打印表格头内容
                g.DrawString(headStr + this.TheDataGridView.Columns[orderColumnsName[dl]].HeaderText, tempFont, headForeBrush, new RectangleF(x, CurrentY, width, RowHeaderHeight), TitleFormat1);
                //画表头的边框
                if (this.TheDataGridView.RowHeadersBorderStyle != DataGridViewHeaderBorderStyle.None)
                {
                    g.DrawRectangle(pen, x, CurrentY, width, RowHeaderHeight);
                }
                x += width;
            }
            // After this, CurrentY is where DrawRows places the first data row of the page.
            CurrentY += RowHeaderHeight;
            #endregion
        }
        #endregion

        //绘制表格下方的文本
        #region 绘制表格下方的文本
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawEnd(System.Drawing.Graphics g)
        {
            StringFormat TitleFormat;
            float TotalWidth;
            RectangleF TitleRect;
            // An empty end text draws nothing and leaves CurrentY unchanged.
            if (TheEndText == "")
            {
                return;
            }
            TitleFormat = new StringFormat();
            TitleFormat.Trimming = StringTrimming.Word;
            TitleFormat.FormatFlags = StringFormatFlags.FitBlackBox;
            TitleFormat.Alignment = StringAlignment.Near;
            SizeF s = g.MeasureString(TheEndText, TheTitleFont);
            TotalWidth = (float)PageWidth - (float)RightMargin - LeftMargin;
            int LinesNumber = 1;
            // Estimates wrapped lines from the width ratio; for example, text 1500 wide over a
            // printable width of 700 gives 2 + 1 = 3 lines, and the rectangle height is three
            // times the line height.
            if (s.Width > TotalWidth)
            {
                LinesNumber = (int)(s.Width / TotalWidth) + 1;
            }
            SizeF SS = g.MeasureString(TheEndText, TheTitleFont);
            float newLineHeight = SS.Height * LinesNumber;

            TitleRect = new RectangleF(LeftMargin + 10, CurrentY, TotalWidth, newLineHeight);
            g.DrawString(TheEndText, TheTitleFont, new SolidBrush(TheTitleColor), TitleRect, TitleFormat);
            // CurrentY advances by a single measured line height, not by newLineHeight.
            CurrentY += g.MeasureString(TheEndText, TheTitleFont).Height;
        }
        #endregion

        //绘制表格中的行及行的列 核心算法
        #region 绘制表格中的行及行的列 核心算法
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool DrawRows(System.Drawing.Graphics g)
        {
            float x;
            float width;
            RectangleF mColumnPointRect;
            StringFormat TitleFormat;
            Font tempFont;
            Color cellForeColor;   //单元格文本颜色
            Color rowBackColor;   //表格行背景颜色
            SolidBrush cellForeBrush;  //单元格文本的笔刷
            SolidBrush rowBackBrush;    //行的背景笔刷
            Pen vPenTable;
            string canshu;

            vPenTable = new Pen(TheDataGridView.GridColor, 1);
            TitleFormat = new StringFormat();
            TitleFormat.Trimming = System.Drawing.StringTrimming.Word;
            // Auto-fit columns are already wide enough, so text stays on one line; otherwise
            // FitBlackBox and NoClip let text wrap within the taller row rectangle.
            if (Is_自动调整为最小列宽)
            {
                TitleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit;
            }
            else
            {
                TitleFormat.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoClip;
            }

            // Resumes from the static CurrentRow, so each call continues where the previous page
            // stopped within the same column group.
            while (CurrentRow < TheDataGridView.Rows.Count)
            {
                // Hidden rows take no space; they are passed over by the CurrentRow increment
                // after this block.
                if (TheDataGridView.Rows[CurrentRow].Visible)
                {
                    //设置表格内字体大小
                    tempFont = (System.Drawing.Font)TheDataGridView.Rows[CurrentRow].DefaultCellStyle.Font;
                    if (tempFont == null)
                        tempFont = (System.Drawing.Font)TheDataGridView.DefaultCellStyle.Font;
                    tempFont = new Font(tempFont.FontFamily, Int_表格字号, tempFont.Style);

                    // Row-level colors fall back to the grid's DefaultCellStyle when the row does
                    // not set its own.
                    cellForeColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.ForeColor;
                    if (cellForeColor.IsEmpty)
                    {
                        cellForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
                    }
                    cellForeBrush = new SolidBrush(cellForeColor);

                    rowBackColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.BackColor;
                    if (!rowBackColor.IsEmpty)
                    {
                        rowBackBrush = new SolidBrush(rowBackColor);
                    }
                    else
                    {
                        rowBackBrush = new SolidBrush(TheDataGridView.DefaultCellStyle.BackColor);
                    }

                    x = LeftMargin;
                    if (IsCenterOnPage)
                    {
                        x += ((float)PageWidth - (float)RightMargin - LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;
                    }
                    // The row background covers the whole group width before the cells are drawn
                    // over it.
                    mColumnPointRect = new RectangleF(x, CurrentY, mColumnPointsWidth[mColumnPoint], RowsHeight[CurrentRow]);
                    g.FillRectangle(rowBackBrush, mColumnPointRect);

                    for (int dl = (int)mColumnPoints[mColumnPoint].GetValue(0); dl < (int)mColumnPoints[mColumnPoint].GetValue(1); dl++)
                    {
                        if (!TheDataGridView.Columns[orderColumnsName[dl]].Visible)
                        {
                            continue;
                        }
                        // Cell alignment is taken from each column's DefaultCellStyle, matched by
                        // enum name in the same way as the header.
                        canshu = TheDataGridView.Columns[orderColumnsName[dl]].DefaultCellStyle.Alignment.ToString();
                        if (canshu.Contains("Right"))
                        {
                            TitleFormat.Alignment = StringAlignment.Far;
                        }
                        else if (canshu.Contains("Center"))
                        {
                            TitleFormat.Alignment = StringAlignment.Center;
                        }
                        else  //默认参数是靠左
                        {
                            TitleFormat.Alignment = StringAlignment.Near;
                        }
                        width = ColumnsWidth[dl];
                        RectangleF rect = new RectangleF(x, CurrentY, width, RowsHeight[CurrentRow]);
                        g.DrawString(TheDataGridView.Rows[CurrentRow].Cells[orderColumnsName[dl]].EditedFormattedValue.ToString(), tempFont, cellForeBrush, rect, TitleFormat);
                        //画单元格的边框
                        if (TheDataGridView.CellBorderStyle != DataGridViewCellBorderStyle.None)
                        {
                            g.DrawRectangle(vPenTable, x, CurrentY, width, RowsHeight[CurrentRow]);
                        }
                        x += width;
                    }

                    CurrentY += RowsHeight[CurrentRow];
                    //本页已满，下一页继续打印
                    if ((int)CurrentY > PageHeight - TopMargin - BottomMargin)
                    {
                        // Advancing before returning makes the next page start at the following
                        // row instead of repeating this one.
                        CurrentRow++;
                        return true;
                    }
                }
                CurrentRow++;
            }
            //本组列打印完毕，转到下一组列
            CurrentRow = 0;
            mColumnPoint++;
            if (mColumnPoint != mColumnPoints.Count)
            {
                return true;
            }
            // Resetting the group index lets the same instance print again from its first group;
            // its layout is still not recalculated.
            mColumnPoint = 0;
            //全部打印完毕返回false表示打印结束
            return false;
        }
        #endregion
        
        #region session1 实现打印
        /// <summary>
        /// 定义成一个大方法：实现表格打印
        /// </summary>
        /// <param name="g"></param>
        public bool DrawDataGridView(System.Drawing.Graphics g)
        {
            try
            {
                bool ContinueLoop; //打印标志（表示是否打印结束,如果为真则不断打印）
               // Only the first call measures; later calls return from Calculate at once and reuse
               // the stored layout.
               Calculate(g); 
               // The order matters: DrawHeader resets CurrentY and draws the header row, DrawRows
               // advances CurrentY past the rows, and DrawEnd draws below the last row of this
               // page.
               DrawHeader(g);  // Step1:先进行打印列头
               ContinueLoop = DrawRows(g);  // Step2:打印行
               DrawEnd(g); // Step3: 打印表格尾 
               //：如果返回false表示打印结束
               return ContinueLoop;
            }
            catch (Exception exc)
            {
                // Any exception during layout or drawing is shown in a message box, and false is
                // returned so that printing stops.
                System.Windows.Forms.MessageBox.Show("异常" + exc.Message, "打印提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
