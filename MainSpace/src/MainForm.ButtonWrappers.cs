/*
 * Static pass-through helpers: most take arguments typed as Object, cast them to a concrete type
 * (WinForms controls, DotNetBar items, strings, o_Right, os_Right, db_Right and similar) and
 * forward to one member or static call. The result comes back as Object or as a value type. None
 * of them keeps state or needs a call order, so each behaves exactly like the member it wraps,
 * exceptions included. A wrong runtime type makes the cast throw InvalidCastException, and a null
 * receiver fails with NullReferenceException when its member is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Collections;
using Frame;
using Parameters;
using Common;
using System.Diagnostics;
using RightManage;
using DevComponents.DotNetBar.Rendering;
using ItemsSetting;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        /// <summary>
        /// The button must really be a MyButton; the cast does no conversion, so any other control
        /// type throws before the flag is set.
        /// </summary>
        internal static void SetButtonIsRoule(Object button, bool value) 
            => ((MyButton)button).isRoule = value;
        internal static int GetRightButtonX(Object right) 
            => ((o_Right)right).按钮坐标_X;
        internal static int GetRightButtonY(Object right) 
            => ((o_Right)right).按钮坐标_Y;

        /// <summary>
        /// The handler must already be a MouseEventHandler delegate; a differently typed delegate
        /// throws InvalidCastException. Adding the same handler twice subscribes it twice, so it
        /// then runs twice per event.
        /// </summary>
        internal static void AddMouseMoveHandler(Object control, Object handler) => ((Control)control).MouseMove += (MouseEventHandler)handler;
        internal static void AddMouseDownHandler(Object control, Object handler) => ((Control)control).MouseDown += (MouseEventHandler)handler;
        internal static void AddMouseUpHandler(Object control, Object handler) => ((Control)control).MouseUp += (MouseEventHandler)handler;
        internal static bool GetButtonIsRoule(Object button) => ((MyButton)button).isRoule;
        /// <summary>
        /// MouseHover uses the plain EventHandler type, unlike the three mouse wrappers above, so a
        /// MouseEventHandler passed here fails the cast.
        /// </summary>
        internal static void AddMouseHoverHandler(Object control, Object handler) => ((Control)control).MouseHover += (EventHandler)handler;
        internal static Object GetRightDescription(Object right) => ((o_Right)right).功能说明;
        /// <summary>
        /// Returns -1 when value is absent, and 0 for an empty value. A null value throws
        /// ArgumentNullException rather than returning -1.
        /// </summary>
        internal static int StringIndexOf(Object text, Object value) => ((String)text).IndexOf((String)value);
        /// <summary>
        /// Takes length characters from startIndex, e.g. ("abcdef", 2, 3) gives "cde". A range past
        /// the end throws ArgumentOutOfRangeException, so a -1 from StringIndexOf must be checked
        /// before it is used as startIndex.
        /// </summary>
        internal static Object StringSubstring(Object text, int startIndex, int length) => ((String)text).Substring(startIndex, length);
        internal static void SetBalloonCaption(Object balloonTip, Object control, Object caption) => ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (String)caption);
        /// <summary>
        /// Returns the tail from startIndex, e.g. ("abcdef", 4) gives "ef". A startIndex equal to
        /// the length gives an empty string.
        /// </summary>
        internal static Object StringSubstringFrom(Object text, int startIndex) => ((String)text).Substring(startIndex);
        internal static Object StringReplace(Object text, Object oldValue, Object newValue) => ((String)text).Replace((String)oldValue, (String)newValue);
        internal static void SetBalloonText(Object balloonTip, Object control, Object balloonText) => ((BalloonTip)balloonTip).SetBalloonText((Control)control, (String)balloonText);
        internal static void SetButtonImage(Object button, Object image) => ((MyButton)button).Image = (Image)image;
        internal static Object GetRightButtonStyle(Object right) => ((o_Right)right).按钮样式;
        internal static void SetButtonImageSize(Object button, Size size) => ((MyButton)button).ImageSize = size;
        internal static void SetControlWidth(Object control, int width) => ((Control)control).Width = width;
        internal static void SetControlHeight(Object control, int height) => ((Control)control).Height = height;
        internal static void SetButtonImageAlign(Object button, ContentAlignment alignment) => ((MyButton)button).ImageAlign = alignment;
        internal static void SetButtonTextAlign(Object button, ContentAlignment alignment) => ((MyButton)button).TextAlign = alignment;
        internal static Object StringTrim(Object text) => ((String)text).Trim();
        internal static void ControlBringToFront(Object control) => ((Control)control).BringToFront();
        internal static MouseButtons GetMouseButton(Object mouseArgs) => ((MouseEventArgs)mouseArgs).Button;
        internal static bool GetButtonIsClickRoule(Object button) => ((MyButton)button).isClickRoule;
        internal static Object GetControlTag(Object control) => ((Control)control).Tag;
        internal static void SetDropDownVisible(Object dropDown, bool visible) => ((ToolStripDropDown)dropDown).Visible = visible;
        /// <summary>
        /// Converts a point in the control's client coordinates to screen coordinates. ShowDropDown
        /// expects a screen position of this kind.
        /// </summary>
        internal static Point ControlPointToScreen(Object control, Point point) => ((Control)control).PointToScreen(point);
        internal static Point GetControlLocation(Object control) => ((Control)control).Location;
        internal static int GetControlWidth(Object control) => ((Control)control).Width;
        internal static void AddVisibleChangedHandler(Object control, Object handler) => ((Control)control).VisibleChanged += (EventHandler)handler;
        internal static int GetControlHeight(Object control) => ((Control)control).Height;
        internal static Object GetControlParent(Object control) => ((Control)control).Parent;
        /// <summary>
        /// Position is in screen coordinates, so a point inside a control should go through
        /// ControlPointToScreen first.
        /// </summary>
        internal static void ShowDropDown(Object dropDown, Point position) => ((ToolStripDropDown)dropDown).Show(position);
        internal static bool GetDropDownVisible(Object dropDown) => ((ToolStripDropDown)dropDown).Visible;
        /// <summary>
        /// Separators must be a char[]; a string or string[] fails the cast. The result is a
        /// string[] boxed as Object, and adjacent separators yield empty entries.
        /// </summary>
        internal static Object StringSplit(Object text, Object separators) => ((String)text).Split((Char[])separators);
        internal static void SetToolStripItemEnabled(Object item, bool enabled) => ((ToolStripItem)item).Enabled = enabled;
        internal static void SetToolStripItemBackColor(Object item, Color color) => ((ToolStripItem)item).BackColor = color;
        /// <summary>
        /// Returns the position of the last occurrence, or -1 if none, e.g. ("a.b.c", '.') gives 3.
        /// </summary>
        internal static int StringLastIndexOf(Object text, char value) => ((String)text).LastIndexOf(value);
        internal static Object SelectRightById(Object rightDb, Object id) => ((db_Right)rightDb).Select_oByID((String)id);
        internal static bool MapRights(Object rights, Object dataSet) => ((os_Right)rights).Mapping((DataSet)dataSet);
        /// <summary>
        /// Blocks until the dialog closes and returns how it was closed.
        /// </summary>
        internal static DialogResult ShowFormDialog(Object form) => ((Form)form).ShowDialog();
        internal static void ShowCommonMessage(Object message) => CommonFunction.MessageBox((String)message);
        internal static int GetToolStripItemMergeIndex(Object item) => ((ToolStripItem)item).MergeIndex;
        internal static int GetRightIndex(Object rights, int value) => ((os_Right)rights).GetIndex(value);
        internal static Object GetRightSystemFunction(Object right) => ((o_Right)right).系统功能;
        internal static Object GetRightProgramName(Object right) => ((o_Right)right).程序访问名称;
        internal static Object GetRightDllName(Object right) => ((o_Right)right).DLL名称;
        internal static Object GetRightWindowLimit(Object right) => ((o_Right)right).多窗口限制;
        internal static Object GetTabAt(Object tabs, int index) => ((TabsCollection)tabs)[index];
        internal static Object GetTabText(Object tab) => ((TabItem)tab).Text;
        internal static void SetSelectedTab(Object tabStrip, Object tab) => ((TabStrip)tabStrip).SelectedTab = (TabItem)tab;
        internal static Object GetMdiChildren(Object form) => ((Form)form).MdiChildren;
        internal static void ActivateForm(Object form) => ((Form)form).Activate();
        /// <summary>
        /// Works for any CollectionBase subclass. For TabsCollection or similar objects that derive
        /// from another base, the cast throws.
        /// </summary>
        internal static int GetCollectionCount(Object collection) => ((CollectionBase)collection).Count;
        internal static Object GetCommand(Object dllName, Object programName) => CommandGenerator.GetCommand((String)dllName, (String)programName);
        internal static Object GetRightExtraInfo(Object right) => ((o_Right)right).附加信息;
        internal static int GetRightIsMdi(Object right) => ((o_Right)right).是否MDI窗口;
        internal static int GetRightIsModal(Object right) => ((o_Right)right).是否模式窗口;
        internal static void ExecuteCommand(Object command, Object sender, Object parameters) => ((Frame.ICommand)command).Execute(sender, (ControlParameters)parameters);
        /// <summary>
        /// GetThumbnailImage returns a new Image at the given width and height; the source image is
        /// not changed.
        /// </summary>
        internal static Object GetThumbnail(Object image, int width, int height, Object abortCallback, IntPtr callbackData) => ((Image)image).GetThumbnailImage(width, height, (Image.GetThumbnailImageAbort)abortCallback, callbackData);
        internal static Object GetTabTag(Object tab) => ((TabItem)tab).Tag;
        internal static Object GetFormLimitText(Object rightDb, Object id) => ((db_Right)rightDb).getFormLimitStr((String)id);
        /// <summary>
        /// Int32.Parse throws FormatException for text that is not a whole number and
        /// OverflowException beyond the Int32 range, e.g. "2147483648".
        /// </summary>
        internal static int ParseInt(Object text) => Int32.Parse((String)text);
        internal static Object RightString(Object text, int length) => MyString.RightStr((String)text, length);
        internal static int StringToInt(Object text) => DataType.strToInt((String)text);
        internal static bool GetControlIsDisposed(Object control) => ((Control)control).IsDisposed;
        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException. Removing while
        /// enumerating the same collection through GetCollectionEnumerator invalidates that
        /// enumerator.
        /// </summary>
        internal static void CollectionRemoveAt(Object collection, int index) => ((CollectionBase)collection).RemoveAt(index);
        internal static Object GetCollectionEnumerator(Object collection) => ((CollectionBase)collection).GetEnumerator();
        internal static Object GetTabName(Object tab) => ((TabItem)tab).Name;
        /// <summary>
        /// Returns a Rectangle that can be tested with Contains against a Point built from
        /// GetMouseX and GetMouseY.
        /// </summary>
        internal static Rectangle GetTabCloseButtonBounds(Object tab) => ((TabItem)tab).CloseButtonBounds;
        /// <summary>
        /// X and Y are relative to the control that raised the mouse event, not to the screen.
        /// </summary>
        internal static int GetMouseX(Object mouseArgs) => ((MouseEventArgs)mouseArgs).X;
        internal static int GetMouseY(Object mouseArgs) => ((MouseEventArgs)mouseArgs).Y;
        internal static bool GetControlVisible(Object control) => ((Control)control).Visible;
        internal static Size GetFormClientSize(Object form) => ((Form)form).ClientSize;
        internal static void SetFormSize(Object form, Size size) => ((Form)form).Size = size;
        internal static int GetWidth(Object control) => ((Control)control).Width;
        internal static int GetControlLeft(Object control) => ((Control)control).Left;
        /// <summary>
        /// Reads the system caption height, which is independent of any form, and may be combined
        /// with GetFormClientSize when an outer size is needed for SetFormSize.
        /// </summary>
        internal static int GetCaptionHeight() => SystemInformation.CaptionHeight;
        internal static int GetControlTop(Object control) => ((Control)control).Top;
        internal static DialogResult ShowMessageBox(Object text, Object caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show((String)text, (String)caption, buttons, icon);
        /// <summary>
        /// Setting Cancel to true on arguments such as FormClosingEventArgs stops the pending
        /// action; false lets it continue.
        /// </summary>
        internal static void SetCancel(Object cancelArgs, bool cancel) => ((CancelEventArgs)cancelArgs).Cancel = cancel;
        internal static bool ClearAllBusyStates() => My_System.忙状态控制.ClearAll_忙状态();
        internal static Object GetMachineSerial() => Safety.Get_本机序列号();
        internal static bool ComputerLogout(Object computer) => biz_ComputerLogin.ComputerLogout((String)computer);
        internal static void WriteAppLog(Object message, bool flag) => SaveLog.Write_App((String)message, flag);
        internal static bool SaveRegistryValue(Object first, Object second, Object third, Object fourth) => CommonX.SaveReg((String)first, (String)second, (String)third, (String)fourth);
        internal static void SetRibbonFormWindowState(Object form, FormWindowState state) => ((Office2007RibbonForm)form).WindowState = state;
        internal static Object LoadRegistryValue(Object first, Object second, Object third, Object fourth) => CommonX.LoadReg((String)first, (String)second, (String)third, (String)fourth);
        internal static void PerformPopupClick(Object item) => ((PopupItemControl)item).PerformClick();
        /// <summary>
        /// The comparison is strict, so two equal times return false.
        /// </summary>
        internal static bool IsEarlier(DateTime first, DateTime second) => first < second;
        /// <summary>
        /// BackgroundWorker throws InvalidOperationException if the worker is already running, so a
        /// second call before completion fails.
        /// </summary>
        internal static void RunWorkerAsync(Object worker) => ((BackgroundWorker)worker).RunWorkerAsync();
        /// <summary>
        /// Process.Start may return null when no new process is started, and a missing file throws,
        /// so callers get either a boxed Process or null.
        /// </summary>
        internal static Object StartProcess(Object fileName) => Process.Start((String)fileName);
        internal static void LayoutMdiChildren(Object form, MdiLayout layout) => ((Form)form).LayoutMdi(layout);
        internal static Object CheckServerLogin() => ServerRegCheck.IsAllow_Login_服务器登录验证();
        /// <summary>
        /// Runs on the calling thread; on the UI thread the form stops repainting and responding
        /// for the whole interval.
        /// </summary>
        internal static void SleepFor(int milliseconds) => Thread.Sleep(milliseconds);
        /// <summary>
        /// Processes pending window messages, so event handlers, including ones that close forms or
        /// restart timers, can run before this call returns.
        /// </summary>
        internal static void DoEvents() => Application.DoEvents();
        internal static bool CheckFenverelCode() => fenverel_Code.fenverelCode();
        internal static bool TestRegistrationCode(Object registrationForm) => ((Frm_UseReg)registrationForm).test_code();
        internal static int TestInstallDate(Object registrationForm) => ((Frm_UseReg)registrationForm).testInstallDateOk();
        internal static void CloseForm(Object form) => ((Form)form).Close();
        /// <summary>
        /// The cast names System.Windows.Forms.Timer explicitly; a System.Threading or
        /// System.Timers timer fails the cast.
        /// </summary>
        internal static void StopTimer(Object timer) => ((System.Windows.Forms.Timer)timer).Stop();
        internal static void StartTimer(Object timer) => ((System.Windows.Forms.Timer)timer).Start();
        internal static void ResetSelectGoodsParameters(Object selectForm) => ((FrmD_SelectGoodsX)selectForm)._Do_恢复窗口参数初始值();
        internal static void RefreshGoodsTree(Object selectForm) => ((FrmD_SelectGoodsX)selectForm)._Refresh_商品树();
        internal static Object StartProcessWithArguments(Object fileName, Object arguments) => System.Diagnostics.Process.Start((String)fileName, (String)arguments);
        /// <summary>
        /// KeyCode excludes modifier flags; Shift and Control are read through the next two
        /// wrappers.
        /// </summary>
        internal static Keys GetKeyCode(Object keyArgs) => ((KeyEventArgs)keyArgs).KeyCode;
        internal static bool GetKeyShift(Object keyArgs) => ((KeyEventArgs)keyArgs).Shift;
        internal static bool GetKeyControl(Object keyArgs) => ((KeyEventArgs)keyArgs).Control;
        internal static bool GetControlFocused(Object control) => ((Control)control).Focused;
        /// <summary>
        /// Returns the live ControlCollection boxed as Object, so adding or removing through it
        /// changes the control's children directly.
        /// </summary>
        internal static Object GetControlControls(Object control) => ((Control)control).Controls;
    }
}
