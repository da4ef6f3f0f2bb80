namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        internal static void SetColumnHeaderWidth(object e, int o)
        {
            ((System.Windows.Forms.ColumnHeader)e).Width = o;
        }

        internal static void SetImageSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.ImageList)e).ImageSize = o;
        }

        internal static void SetImageTransparentColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.ImageList)e).TransparentColor = o;
        }

        internal static void SetColumnDataPropertyName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        internal static void SetColumnHeaderText(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o;
        }

        internal static void SetColumnName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;
        }

        internal static void SetBandReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o;
        }

        internal static void SetBandVisible(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Visible = o;
        }

        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }

        internal static void SetColumnWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Width = o;
        }

        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        internal static void SetCellStyleFormat(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;
        }

        internal static void SetCellStyleNullValue(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).NullValue = o;
        }

        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = o;
        }

        internal static void SetFormAcceptButton(object e, object o)
        {
            ((System.Windows.Forms.Form)e).AcceptButton = (System.Windows.Forms.IButtonControl)o;
        }

        internal static void SetFormClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form)e).ClientSize = o;
        }

        internal static void SetControlName(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Name = (string)o;
        }

        internal static void AddFormLoadHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)o;
        }

        internal static void AddFormShownHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).Shown += (System.EventHandler)o;
        }

        internal static void ResumeControlLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(o);
        }

        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        internal static void ResumeChildLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(o);
        }
    }
}
