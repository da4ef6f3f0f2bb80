/*
 * Static helpers that cast an untyped object to a WinForms Control or ISupportInitialize, then
 * finish its layout or initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Frame;
using Frame.Class;

using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;
using Finance.General;
using MODEL.TableModel;
using MODEL.SystemModel;

namespace Stock
{
    /// <summary>
    /// 工艺模板编辑
    /// </summary>
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Casts to Control, so a non-control argument throws InvalidCastException. o is passed as
        /// ResumeLayout's performLayout flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Forces an immediate layout pass on the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// Tells an ISupportInitialize component that initialization is complete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// Does the same cast and call as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }
    }
}
