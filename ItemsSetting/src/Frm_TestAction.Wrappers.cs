/*
 * Static helpers that take WinForms controls, grids, forms and handlers as plain objects, cast
 * each one to the concrete type it needs, and then set one property, attach one event handler, or
 * call one layout or initialization method. The NoInlining attribute keeps every helper as its own
 * call frame rather than letting the JIT fold it into the caller. The helpers share no state. Any
 * order between calls comes from the caller, such as resuming layout only after the properties are
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        /// <summary>
        /// A null handler casts without error, and adding a null delegate leaves the Click
        /// invocation list unchanged. A non-null object that is not an EventHandler throws
        /// InvalidCastException before anything is subscribed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListBoxClick(object control, object handler)
        {
            ((ListBox)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The cast is to Control rather than a specific subclass, so this helper works for any
        /// control. A null control passes the cast and then throws NullReferenceException when the
        /// property is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedIndex(object control, int value)
        {
            ((TabControl)control).SelectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object control, Point value)
        {
            ((TabPage)control).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object control, int value)
        {
            ((TabPage)control).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object control, bool value)
        {
            ((TabPage)control).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// AcceptsReturn is cast to TextBox, while AcceptsTab, HideSelection, Multiline and
        /// WordWrap further down cast only to TextBoxBase. Those four would therefore also accept a
        /// RichTextBox, but this one would throw InvalidCastException for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptsReturn(object control, bool value)
        {
            ((TextBox)control).AcceptsReturn = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptsTab(object control, bool value)
        {
            ((TextBoxBase)control).AcceptsTab = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object control, bool value)
        {
            ((TextBoxBase)control).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object control, bool value)
        {
            ((TextBoxBase)control).Multiline = value;
        }

        /// <summary>
        /// The cast is to TextBox because this ScrollBars property takes the ScrollBars enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBars(object control, ScrollBars value)
        {
            ((TextBox)control).ScrollBars = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(object control, bool value)
        {
            ((TextBoxBase)control).WordWrap = value;
        }

        /// <summary>
        /// The delegate must be a KeyEventHandler. A plain EventHandler fails the cast even if its
        /// signature looks close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object control, bool value)
        {
            ((Splitter)control).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// This returns the grid's RowTemplate itself, typed as object. Setting its Height through
        /// SetRowHeight changes the height of rows the grid creates after that point; rows that
        /// already exist keep their height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// The values argument must cast to object[]. A string[] also passes because arrays are
        /// covariant, so new[] { "A", "B" } adds two items in order. AddRange appends to any items
        /// already in the combo box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChanged(object control, object handler)
        {
            ((ComboBox)control).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// ClientSize sets the inner area of the form, which excludes the title bar and borders,
        /// not the outer window size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does, so a
        /// KeyDown handler attached to the form sees keys pressed anywhere on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// This is meant to pair with an earlier SuspendLayout on the same control. Passing false
        /// defers the layout pass, which PerformControlLayout can then force once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The component must implement ISupportInitialize, as DataGridView does, or the cast
        /// throws. EndInit closes an initialization started by BeginInit, so it belongs after all
        /// property setters for that component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This does the same as ResumeControlLayout and is kept as a separate entry point for the
        /// form itself, usually followed by PerformControlLayout on the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
