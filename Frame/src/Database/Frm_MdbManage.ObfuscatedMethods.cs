/*
 * Static helpers take untyped object arguments, cast the first one to a Windows Forms or DotNetBar
 * type, and then set one property, attach one event handler, or end initialization or suspended
 * layout. They share no state and impose no call order, so the caller decides the sequence. An
 * argument of the wrong type throws InvalidCastException at the cast.
 */
namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call instead of folding it into its caller, and
        /// every method here carries the same attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object c, bool e)
        {
            ((global::System.Windows.Forms.Form)c).MinimizeBox = e;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object c, object e)
        {
            ((global::System.Windows.Forms.Control)c).Name = (string)e;
        }
        
        /// <summary>
        /// The delegate is appended, so passing the same handler twice makes Load invoke it twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object c, object e)
        {
            ((global::System.Windows.Forms.Form)c).Load += (global::System.EventHandler)e;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object c, object e)
        {
            ((global::System.Windows.Forms.Form)c).Shown += (global::System.EventHandler)e;
        }
        
        /// <summary>
        /// Passing true runs any layout that was requested while layout was suspended, and false
        /// only lifts the suspension.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object c, bool e)
        {
            ((global::System.Windows.Forms.Control)c).ResumeLayout(e);
        }
        
        /// <summary>
        /// EndInit is reached through the interface, so any component that implements
        /// ISupportInitialize works here, not only controls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object c)
        {
            ((global::System.ComponentModel.ISupportInitialize)c).EndInit();
        }
        
        /// <summary>
        /// The cast requires a DevComponents TabControl, so a standard Windows Forms TabControl
        /// fails here even though ResumeControlLayout accepts it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object c, bool e)
        {
            ((global::DevComponents.DotNetBar.TabControl)c).ResumeLayout(e);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object c)
        {
            ((global::System.Windows.Forms.Control)c).PerformLayout();
        }
        
        /// <summary>
        /// This casts to Control rather than Form, so its body is the same as ResumeControlLayout
        /// and it accepts any control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object c, bool e)
        {
            ((global::System.Windows.Forms.Control)c).ResumeLayout(e);
        }
    }
}
