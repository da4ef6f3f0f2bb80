namespace ItemsSetting
{
    
    
    /// <summary>
    /// Frm_售价管理
    /// </summary>
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        
        /// <summary>
        /// 设置标签页的 Text 属性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)(e)).Text = ((string)(o));
        }
        
        /// <summary>
        /// 设置窗体的 CancelButton 属性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object e, object o)
        {
            ((System.Windows.Forms.Form)(e)).CancelButton = ((System.Windows.Forms.IButtonControl)(o));
        }
        
        /// <summary>
        /// 设置窗体的 ClientSize 属性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form)(e)).ClientSize = o;
        }
        
        /// <summary>
        /// 设置控件的 Name 属性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((System.Windows.Forms.Control)(e)).Name = ((string)(o));
        }
        
        /// <summary>
        /// 注册窗体的 FormClosing 事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)(e)).FormClosing += ((System.Windows.Forms.FormClosingEventHandler)(o));
        }
        
        /// <summary>
        /// 注册窗体的 Load 事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)(e)).Load += ((System.EventHandler)(o));
        }
        
        /// <summary>
        /// 注册窗体的 Shown 事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)(e)).Shown += ((System.EventHandler)(o));
        }
        
        /// <summary>
        /// 控件 ResumeLayout() 方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)(e)).ResumeLayout(o);
        }
        
        /// <summary>
        /// ISupportInitialize.EndInit() 方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)(e)).EndInit();
        }
        
        /// <summary>
        /// 标签控件 ResumeLayout() 方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).ResumeLayout(o);
        }
        
        /// <summary>
        /// 控件 PerformLayout() 方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)(e)).PerformLayout();
        }
        
        /// <summary>
        /// 窗体 ResumeLayout() 方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)(e)).ResumeLayout(o);
        }
    }
}
