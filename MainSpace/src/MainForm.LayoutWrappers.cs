/*
 * Static helpers that take untyped objects, cast them to Control or ISupportInitialize, and
 * forward to event subscription, ResumeLayout, PerformLayout or EndInit; a wrong argument type
 * throws InvalidCastException at the cast.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call rather than being folded into its caller;
        /// the handler object must already be an EventHandler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object e, object o)
        {
            ((Control)e).SizeChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e, object o)
        {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }

        /// <summary>
        /// ResumeLayout(false) resumes layout without running it, so a following
        /// PerformControlLayout applies the pending layout in one pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Ends the batch initialization that a matching BeginInit started on the same component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Same forwarding as ResumeControlLayout, applied to the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
    }
}
