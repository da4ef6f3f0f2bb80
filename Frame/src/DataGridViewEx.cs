/*
 * Draws grouped column headers. AddSpanHeader writes a group name into the Tag of a run of columns
 * and, on its first call only, doubles the header height. OnPaint then finds runs of adjacent
 * columns whose Tags are equal, joins their visible header rectangles into one band, and draws the
 * group name in the upper half. OnScroll and OnColumnWidthChanged repaint the whole header strip
 * so each band is redrawn after horizontal scrolling or resizing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 表头分组的表格: 列的 Tag 为分组名称, 同一 Tag 的相邻列归为一组 (dgvToExcel 导出时生成分组表头行)
    /// </summary>
    public class DataGridViewEx : DevComponents.DotNetBar.Controls.DataGridViewX
    {
        /// <summary>
        /// Set by the first AddSpanHeader call and never cleared. It gates painting and
        /// invalidation, so a grid with no groups draws like the base control.
        /// </summary>
        private bool _hasSpanHeader;

        /// <summary>
        /// 合并表头: 从第 col 列起的 count 列归为一组, 表头上半部分显示分组名称 text
        /// </summary>
        public void AddSpanHeader(int col, int count, string text)
        {
            // The bound stops at the last column: with 5 columns, col 3 and count 4 tags only
            // columns 3 and 4.
            for (int i = col; i < col + count && i < this.Columns.Count; i++)
            {
                // Overwrites any earlier Tag, so an overlapping later call moves those columns
                // into the new group.
                this.Columns[i].Tag = text;
            }
            if (!_hasSpanHeader)
            {
                // The header doubles in height: the group name above, the column's own text below.
                _hasSpanHeader = true;
                // Fixes the header height so the doubled value set next is kept.
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // The flag makes this run once: a height of 46 only ever becomes 46, never 92.
                this.ColumnHeadersHeight = this.ColumnHeadersHeight * 2;
                // Pushes each column's own text into the lower half, leaving the top half free for
                // the band.
                this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            }
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base header is painted first, so the band is drawn on top of it.
            base.OnPaint(e);
            if (!_hasSpanHeader)
                return;
            int half = this.ColumnHeadersHeight / 2;
            int i = 0;
            while (i < this.Columns.Count)
            {
                DataGridViewColumn first = this.Columns[i];
                object tag = first.Tag;
                // An untagged or hidden column cannot start a band, so the loop moves on one
                // column.
                if (tag == null || !first.Visible)
                {
                    i++;
                    continue;
                }
                // Adjacent columns (in display order of the collection) with the same Tag make one band.
                Rectangle band = Rectangle.Empty;
                int j = i;
                // Hidden columns inside a run do not split the group; the run ends at the first
                // Tag that is not equal.
                for (; j < this.Columns.Count && Equals(this.Columns[j].Tag, tag); j++)
                {
                    if (!this.Columns[j].Visible)
                        continue;
                    // A header scrolled fully out of view comes back with zero width and is left
                    // out of the union.
                    Rectangle r = this.GetCellDisplayRectangle(j, -1, false);
                    if (r.Width == 0)
                        continue;
                    band = band.IsEmpty ? r : Rectangle.Union(band, r);
                }
                // Jumps past the whole run, so each group is drawn once, even when none of it is
                // on screen.
                i = j;
                if (band.IsEmpty)
                    continue;
                // One pixel is taken off each size so the outline fits inside the band. With X
                // 100, width 160 and half 23, the outline spans 100–259 and is 22 pixels high.
                band = new Rectangle(band.X, band.Y, band.Width - 1, half - 1);
                // An unset header back colour falls back to the system control colour.
                using (Brush back = new SolidBrush(this.ColumnHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : this.ColumnHeadersDefaultCellStyle.BackColor))
                {
                    e.Graphics.FillRectangle(back, band);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, band);
                // A null header font falls back to the grid's font.
                TextRenderer.DrawText(e.Graphics, tag.ToString(), this.ColumnHeadersDefaultCellStyle.Font ?? this.Font, band,
                    this.ColumnHeadersDefaultCellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : this.ColumnHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // A band that was partly scrolled out is drawn again whole.
            if (_hasSpanHeader && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                this.Invalidate(new Rectangle(0, 0, this.Width, this.ColumnHeadersHeight));
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (_hasSpanHeader)
                this.Invalidate(new Rectangle(0, 0, this.Width, this.ColumnHeadersHeight));
        }
    }
}
