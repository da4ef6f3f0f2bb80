/*
 * Static pass-through helpers for the FrmD_SetPos dialog, each taking loosely typed arguments,
 * casting them to a concrete WinForms, DotNetBar, regex or string type, and doing exactly one
 * property access, method call or operator on that type. They hold no state of their own, so what
 * each one does depends only on its arguments and the object it is given. Some return values are
 * meant to be fed straight into another helper: a row template into the row-height setter, a regex
 * match into the capture reader, a resource object into the button-image setter. A wrong argument
 * type fails at the cast with InvalidCastException rather than at compile time.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FrmD_SetPos : FrmBaseDialog
    {

        /// <summary>
        /// Each helper carries NoInlining, so the JIT keeps it as its own call instead of folding
        /// it into the caller. SystemColors.ControlText follows the current system colour scheme,
        /// unlike the fixed Color.Gray further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() => 
            SystemColors.ControlText;

        /// <summary>
        /// The second argument must be a DataGridViewCellStyle or null, or the cast throws before
        /// the grid is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView) e).GridColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool o)
        {
            ((DataGridView) e).MultiSelect = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView) e).RowHeadersWidth = o;
        }

        /// <summary>
        /// Returns the grid's DataGridViewRow template boxed as object. Passing it to SetRowHeight
        /// sets the height that rows added later will start with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e) => 
            ((DataGridView) e).RowTemplate;

        /// <summary>
        /// The first argument must be a DataGridViewRow, such as the template from GetRowTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow) e).Height = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView) e).SelectionMode = o;
        }

        /// <summary>
        /// FalseValue and TrueValue are stored as objects and compared against cell values. They
        /// should match the type the column's cells actually hold, or checked state will not map.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnFalseValue(object e, object o)
        {
            ((DataGridViewCheckBoxColumn) e).FalseValue = o;
        }

        /// <summary>
        /// A null second argument passes the string cast. Any non-string object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o)
        {
            ((DataGridViewColumn) e).HeaderText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn) e).Name = (string) o;
        }

        /// <summary>
        /// Takes a DataGridViewBand, so it accepts both columns and rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState o)
        {
            ((DataGridViewBand) e).Resizable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewColumn) e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnTrueValue(object e, object o)
        {
            ((DataGridViewCheckBoxColumn) e).TrueValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o)
        {
            ((DataGridViewColumn) e).AutoSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control) e).BackgroundImageLayout = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor o)
        {
            ((ButtonX) e).ColorTable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMoreColors(object e, bool o)
        {
            ((ColorPickerButton) e).DisplayMoreColors = o;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when the name is not found. The result is meant
        /// for casts like the Image cast in SetButtonImage, where null passes through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o) => 
            ((ResourceManager) e).GetObject((string) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o)
        {
            ((ButtonX) e).Image = (Image) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(object e, RightToLeft o)
        {
            ((Control) e).RightToLeft = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedColorImageRectangle(object e, System.Drawing.Rectangle o)
        {
            ((ColorPickerButton) e).SelectedColorImageRectangle = o;
        }

        /// <summary>
        /// The tab item casts use the DevComponents TabItem, so passing a WinForms TabPage fails
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem) e).AttachedControl = (Control) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabName(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabText(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboFocusHighlight(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx) e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o)
        {
            ((NumericInputBase) e).AllowEmptyState = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoOverwrite(object e, bool o)
        {
            ((NumericInputBase) e).AutoOverwrite = o;
        }

        /// <summary>
        /// Returns the control's background style object as is, so changes made to it apply to the
        /// control directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e) => 
            ((VisualControlBase) e).BackgroundStyle;

        /// <summary>
        /// Returns the free-text button settings object of a numeric input, which SetButtonShortcut
        /// can take as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonFreeText(object e) => 
            ((NumericInputBase) e).ButtonFreeText;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, eShortcut o)
        {
            ((InputButtonSettings) e).Shortcut = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((Control) e).Enabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputFocusHighlight(object e, bool o)
        {
            ((VisualControlBase) e).FocusHighlightEnabled = o;
        }

        /// <summary>
        /// MaxValue and MinValue bound what the IntegerInput accepts. Set both before
        /// SetIntegerValue so the value is checked against the intended range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxValue(object e, int o)
        {
            ((IntegerInput) e).MaxValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinValue(object e, int o)
        {
            ((IntegerInput) e).MinValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowUpDown(object e, bool o)
        {
            ((NumericInputBase) e).ShowUpDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o)
        {
            ((Control) e).Font = (System.Drawing.Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor() => 
            Color.Gray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, Color o)
        {
            ((Control) e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerValue(object e, int o)
        {
            ((IntegerInput) e).Value = o;
        }

        /// <summary>
        /// The BalloonTip keeps a separate caption and text for each control it is given, so the
        /// same tip can serve several controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object e, object o, object p)
        {
            ((BalloonTip) e).SetBalloonCaption((Control) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object e, object o, object p)
        {
            ((BalloonTip) e).SetBalloonText((Control) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object e, object o)
        {
            ((Form) e).AcceptButton = (IButtonControl) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size o)
        {
            ((Form) e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// Uses += on Form.Load, so calling it twice subscribes the handler twice and it runs twice
        /// per load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        /// <summary>
        /// The flag is ResumeLayout's performLayout argument: true lays out pending changes at
        /// once, false defers them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// Casts to the DevComponents TabControl before resuming, so a WinForms TabControl fails
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Setting Checked to a different value raises CheckedChanged on the box, so any handlers
        /// run during this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool o)
        {
            ((CheckBox) e).Checked = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object e) => 
            ((CheckBox) e).Checked;

        /// <summary>
        /// Returns a string[] boxed as object. The second argument must be a char[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object o) => 
            ((string) e).Split((char[]) o);

        /// <summary>
        /// The POSGlobalKey helpers here only cast and forward to the named method. They add no
        /// checks of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitKeyDictionary(object e, object o)
        {
            ((POSGlobalKey) e).initDic((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetKey(object e, object o) => 
            ((POSGlobalKey) e).getKey((string) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedColor(object e, Color o)
        {
            ((ColorPickerButton) e).SelectedColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e) => 
            ((DataGridView) e).Rows;

        /// <summary>
        /// Returns the index of the newly added row. Pass that index to GetRow to reach the row
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRow(object e) => 
            ((DataGridViewRowCollection) e).Add();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int o) => 
            ((DataGridViewRowCollection) e)[o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e) => 
            ((DataGridViewRow) e).Cells;

        /// <summary>
        /// Looks the cell up by column name. The DataGridViewCellCollection string indexer throws
        /// ArgumentException when no column has that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object e, object o) => 
            ((DataGridViewCellCollection) e)[(string) o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell) e).Value = o;
        }

        /// <summary>
        /// Forwards four strings unchanged to CommonX.LoadReg and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistryValue(object e, object o, object p, object u) => 
            CommonX.LoadReg((string) e, (string) o, (string) p, (string) u);

        /// <summary>
        /// String == and != compare by value and ordinally, and accept nulls: null vs null is
        /// equal, null vs "a" differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object e, object o) => 
            (((string) e) != ((string) o));

        /// <summary>
        /// Arguments are alpha, red, green and blue in that order, each 0 to 255, or FromArgb
        /// throws ArgumentException. For example, (255, 0, 0, 255) gives opaque blue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(int e, int o, int p, int u) => 
            System.Drawing.Color.FromArgb(e, o, p, u);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e) => 
            ((DataGridViewCell) e).Value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object e, object o) => 
            (((string) e) == ((string) o));

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e) => 
            ((DataGridViewRowCollection) e).Count;

        /// <summary>
        /// The + operator treats a null string as empty, so ("a", null) yields "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o) => 
            (((string) e) + ((string) o));

        /// <summary>
        /// The first argument is the input text and the second is the pattern. The result is a
        /// Match, which derives from Capture and so can go straight to GetCaptureValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MatchRegex(object e, object o) => 
            Regex.Match((string) e, (string) o);

        /// <summary>
        /// For a Match that did not succeed, Value is an empty string rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaptureValue(object e) => 
            ((System.Text.RegularExpressions.Capture) e).Value;

        /// <summary>
        /// Replaces every occurrence of the second string with the third. An empty search string
        /// makes String.Replace throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object o, object p) => 
            ((string) e).Replace((string) o, (string) p);

        /// <summary>
        /// Forwards to DataType.strToInt. How that method handles text that is not a number is up
        /// to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt(object e) => 
            DataType.strToInt((string) e);

        /// <summary>
        /// MessageBox.Show with only text shows an OK button and blocks until the user closes the
        /// box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e) => 
            MessageBox.Show((string) e);

        /// <summary>
        /// On a form shown through ShowDialog, setting DialogResult to anything other than None
        /// closes it and hands this value back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult o)
        {
            ((Form) e).DialogResult = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e) => 
            ((Control) e).Text;

        /// <summary>
        /// Control.Focus returns false when focus could not be moved, for example when the control
        /// is disabled or hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) => 
            ((Control) e).Focus();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object e, object o, object p) => 
            (((string) e) + ((string) o) + ((string) p));

        /// <summary>
        /// Forwards a key/value pair to POSGlobalKey.addkey. Use GetKeySaveString afterwards to
        /// read the serialized form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKey(object e, object o, object p)
        {
            ((POSGlobalKey) e).addkey((string) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetKeySaveString(object e) => 
            ((POSGlobalKey) e).getSaveStr();

        /// <summary>
        /// Forwards to global_Set.SaveAll_LocalSetting and returns its bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveAllLocalSettings() => 
            global_Set.SaveAll_LocalSetting();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSelectedColor(object e) => 
            ((ColorPickerButton) e).SelectedColor;

        /// <summary>
        /// Color == compares name and known-colour state as well as ARGB. Color.Red and
        /// FromArgb(255, 255, 0, 0) compare unequal even though they look the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColorsEqual(Color e, Color o) => 
            (e == o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object e, object o, object p, object u) => 
            CommonX.SaveReg((string) e, (string) o, (string) p, (string) u);

        /// <summary>
        /// string.Concat over objects uses ToString on each part and treats null as empty.
        /// Non-string values such as ints are accepted, unlike ConcatStrings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o, object p) => 
            string.Concat(e, o, p);

        /// <summary>
        /// Trims the given characters from both ends. A null or empty array makes Trim strip
        /// whitespace instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e, object o) => 
            ((string) e).Trim((char[]) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form) e).Close();
        }

        /// <summary>
        /// String.Contains throws ArgumentNullException when the search string is null. An empty
        /// search string returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o) => 
            ((string) e).Contains((string) o);

        /// <summary>
        /// Throws NullReferenceException on a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e) => 
            ((string) e).Length;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertKey(object e, object o) => 
            ((POSGlobalKey) e).keyConver((string) o);

        /// <summary>
        /// Returns the exception's Message string boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e) => 
            ((Exception) e).Message;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object e) => 
            ((Control) e).Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object e) => 
            ((Control) e).Focused;

        /// <summary>
        /// Shows the form modally and blocks until it closes. It returns the DialogResult set on
        /// that form, for example through SetDialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e) => 
            ((Form) e).ShowDialog();
    }
}
