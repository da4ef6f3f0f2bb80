/*
 * Static one-statement helpers on MainForm, each forwarding to a single WinForms or DotNetBar
 * property, event, indexer or method, or to a call into the Parameters, Frame or Common types, and
 * returning that result unchanged. They keep no state of their own, so the only ordering rules are
 * the ones the wrapped members already impose, such as MoveNext before Current on an enumerator.
 * Several return object rather than a concrete type, so callers must cast before using the value
 * as an image, a string or a collection.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Frame;
using Common;
using DevComponents.DotNetBar;
using Parameters;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        #region 辅助方法
        internal static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static object ReloadRightFile(Parameters.db_Right right)
        {
            return right.ReadRight_重新读文件();
        }

        internal static object CompareRight(Parameters.db_Right right)
        {
            return right.Compare();
        }

        /// <summary>
        /// Uses the string inequality operator, which compares characters ordinally: two nulls
        /// count as equal and return false, while null against "" returns true.
        /// </summary>
        internal static bool StringsDiffer(string left, string right)
        {
            return left != right;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatStrings("a", null) yields "a"
        /// instead of throwing.
        /// </summary>
        internal static string ConcatStrings(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static void ExitApplication()
        {
            Application.Exit();
        }

        internal static void SetMainMenuStrip(Form form, MenuStrip menuStrip)
        {
            form.MainMenuStrip = menuStrip;
        }

        internal static ToolStripItemCollection GetToolStripItems(ToolStrip toolStrip)
        {
            return toolStrip.Items;
        }

        internal static void ClearItems(ToolStripItemCollection items)
        {
            items.Clear();
        }

        internal static object QueryAllRightsByOperator(string operatorId)
        {
            return Parameters.biz_Right.QueryAllByOperator_强制读取(operatorId);
        }

        /// <summary>
        /// The collection indexer throws ArgumentOutOfRangeException for an index below zero or at
        /// or past Count.
        /// </summary>
        internal static ToolStripItem GetItemAt(ToolStripItemCollection items, int index)
        {
            return items[index];
        }

        internal static int GetElementCount(ArrangedElementCollection elements)
        {
            return elements.Count;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// GetElementEnumerator, MoveNext and GetCurrent are meant to be used together: Current is
        /// only valid after MoveNext has returned true, and changing the collection while
        /// enumerating invalidates the enumerator.
        /// </summary>
        internal static IEnumerator GetElementEnumerator(ArrangedElementCollection elements)
        {
            return elements.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        /// <summary>
        /// Type objects are compared by reference, so only the exact runtime type matches; a
        /// derived type compared with its base returns false.
        /// </summary>
        internal static bool TypesEqual(Type left, Type right)
        {
            return left == right;
        }

        /// <summary>
        /// Uses +=, so registering the same handler twice makes it run twice for each added
        /// control.
        /// </summary>
        internal static void AddControlAddedHandler(Control control, ControlEventHandler handler)
        {
            control.ControlAdded += handler;
        }

        internal static void AddControlRemovedHandler(Control control, ControlEventHandler handler)
        {
            control.ControlRemoved += handler;
        }

        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// Passing null throws NullReferenceException, since Dispose is called directly on the
        /// argument.
        /// </summary>
        internal static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        /// <summary>
        /// WinForms throws ArgumentException when the parent form is not an MDI container.
        /// </summary>
        internal static void SetMdiParent(Form child, Form parent)
        {
            child.MdiParent = parent;
        }

        internal static void SetTop(Control control, int top)
        {
            control.Top = top;
        }

        internal static void SetLeft(Control control, int left)
        {
            control.Left = left;
        }

        internal static void ShowControl(Control control)
        {
            control.Show();
        }

        internal static void ClickFirstButton(Frm_AllButtons form)
        {
            form.firstBtnClick();
        }

        internal static TabsCollection GetTabs(TabStrip tabStrip)
        {
            return tabStrip.Tabs;
        }

        internal static TabItem GetTab(TabsCollection tabs, string name)
        {
            return tabs[name];
        }

        internal static void SetTabName(TabItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetTabText(TabItem item, string text)
        {
            item.Text = text;
        }

        internal static object GetImageResource(string name)
        {
            return Common.CommonBiz.GetImageResource(name);
        }

        internal static void SetTabImage(TabItem item, Image image)
        {
            item.Image = image;
        }

        internal static void SetTabCloseButtonVisible(TabItem item, bool visible)
        {
            item.CloseButtonVisible = visible;
        }

        internal static void SetTabTag(TabItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static void AddTabMouseDownHandler(TabItem item, MouseEventHandler handler)
        {
            item.MouseDown += handler;
        }

        /// <summary>
        /// Returns the index that the tab collection reports for the newly added item.
        /// </summary>
        internal static int AddTab(TabsCollection tabs, TabItem item)
        {
            return tabs.Add(item);
        }

        /// <summary>
        /// This is a process-wide static setting, so it affects every control, not just this form;
        /// false turns off the cross-thread access check that WinForms makes while a debugger is
        /// attached.
        /// </summary>
        internal static void SetCheckForIllegalCrossThreadCalls(bool check)
        {
            Control.CheckForIllegalCrossThreadCalls = check;
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        /// <summary>
        /// Interval is in milliseconds and must be at least 1; a value of 0 or below makes WinForms
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTimerInterval(System.Windows.Forms.Timer timer, int interval)
        {
            timer.Interval = interval;
        }

        /// <summary>
        /// Setting Enabled to true starts raising Tick on the UI thread at the current Interval,
        /// and false stops it.
        /// </summary>
        internal static void SetTimerEnabled(System.Windows.Forms.Timer timer, bool enabled)
        {
            timer.Enabled = enabled;
        }

        /// <summary>
        /// Does the same thing as SetVisible; both assign Control.Visible.
        /// </summary>
        internal static void SetControlVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        internal static void SetFormIcon(Office2007Form form, Icon icon)
        {
            form.Icon = icon;
        }

        internal static void SetItemText(BaseItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static string ConcatStrings(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static string GetItemText(BaseItem item)
        {
            return item.Text;
        }

        internal static object QueryLibById(string id)
        {
            return Parameters.biz_Lib.Query_oByID(id);
        }

        internal static object GetWarehouseName(Parameters.o_Lib lib)
        {
            return lib.仓库名称;
        }

        internal static string ConcatStrings(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        internal static object LoadGlobalSetting(string file, string section, string key)
        {
            return Frame.IniSetting.LoadGlobalSet(file, section, key);
        }

        /// <summary>
        /// A null string throws NullReferenceException.
        /// </summary>
        internal static int GetLength(string text)
        {
            return text.Length;
        }

        /// <summary>
        /// Null elements in the array are treated as empty, but a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static string ConcatStrings(string[] values)
        {
            return string.Concat(values);
        }

        internal static void SetItemTooltip(BaseItem item, string tooltip)
        {
            item.Tooltip = tooltip;
        }

        internal static object ReadUserId()
        {
            return Frame.DogFunction.read_UserID();
        }

        /// <summary>
        /// String.StartsWith(string) compares using the current culture, and an empty value always
        /// returns true.
        /// </summary>
        internal static bool StartsWithText(string text, string value)
        {
            return text.StartsWith(value);
        }

        internal static ItemStyle GetPanelStyle(PanelEx panel)
        {
            return panel.Style;
        }

        internal static void SetStyleBackgroundImage(ItemStyle style, Image image)
        {
            style.BackgroundImage = image;
        }

        internal static void SetButtonImage(ButtonX button, Image image)
        {
            button.Image = image;
        }

        internal static void SetButtonPressedImage(ButtonX button, Image image)
        {
            button.PressedImage = image;
        }

        internal static void SetButtonHoverImage(ButtonX button, Image image)
        {
            button.HoverImage = image;
        }

        /// <summary>
        /// Calls straight into the given button form; nothing is checked here beforehand.
        /// </summary>
        internal static void RefreshRecordCount(Frm_AllButtons form)
        {
            form._刷新资料数量();
        }

        /// <summary>
        /// Returns whatever HaveRight decides for the module and action pair, with no caching on
        /// this side.
        /// </summary>
        internal static bool HasRight(Parameters.os_Right right, string module, string action)
        {
            return right.HaveRight(module, action);
        }

        internal static void SetItemVisible(BaseItem item, bool visible)
        {
            item.Visible = visible;
        }

        /// <summary>
        /// Returns null when no MDI child is active, so callers must check before using the result.
        /// </summary>
        internal static Form GetActiveMdiChild(Form form)
        {
            return form.ActiveMdiChild;
        }

        internal static string GetControlName(Control control)
        {
            return control.Name;
        }

        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static ToolStripItemCollection GetDropDownItems(ToolStripDropDownItem item)
        {
            return item.DropDownItems;
        }

        /// <summary>
        /// Type.GetType with a name that is not assembly-qualified only searches the calling
        /// assembly and the core library, and returns null when nothing matches.
        /// </summary>
        internal static Type FindType(string typeName)
        {
            return Type.GetType(typeName);
        }

        /// <summary>
        /// Items after the removed index move down by one, so a loop that deletes items by
        /// ascending index skips the item that follows each one it removes; iterating from the end
        /// avoids this.
        /// </summary>
        internal static void RemoveItemAt(ToolStripItemCollection items, int index)
        {
            items.RemoveAt(index);
        }

        internal static object QueryMenuByLevel(string operatorId, int level, string parent)
        {
            return Parameters.biz_Right.QueryMenuByLevel(operatorId, level, parent);
        }

        /// <summary>
        /// The menu flag is returned as the raw int stored on the right object; this helper does no
        /// conversion to bool.
        /// </summary>
        internal static int GetShowMenu(Parameters.o_Right right)
        {
            return right.是否显示菜单;
        }

        internal static object GetMenuTitle(Parameters.o_Right right)
        {
            return right.菜单标题;
        }

        internal static bool StringsEqual(string left, string right)
        {
            return left == right;
        }

        internal static int GetRightId(Parameters.o_Right right)
        {
            return right.权限ID;
        }

        /// <summary>
        /// MergeIndex sets where this item is placed when ToolStripManager merges menus, such as an
        /// MDI child menu into the main menu strip.
        /// </summary>
        internal static void SetMergeIndex(ToolStripItem item, int index)
        {
            item.MergeIndex = index;
        }

        internal static int AddItem(ToolStripItemCollection items, ToolStripItem item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// String.Contains compares ordinally, so case and culture are not taken into account.
        /// </summary>
        internal static bool ContainsText(string text, string value)
        {
            return text.Contains(value);
        }

        internal static int GetShowButton(Parameters.o_Right right)
        {
            return right.是否显示按钮;
        }

        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        /// <summary>
        /// A transparent BackColor only works on controls that support it; for others WinForms
        /// throws ArgumentException when the property is set.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static object GetButtonCategory(Parameters.o_Right right)
        {
            return right.按钮分类;
        }

        internal static void SetLabelImage(LabelX label, Image image)
        {
            label.Image = image;
        }

        /// <summary>
        /// Location sets Left and Top together, so it replaces any earlier SetLeft or SetTop
        /// values.
        /// </summary>
        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        internal static object GetButtonImage(Parameters.o_Right right)
        {
            return right.按钮图片;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetSize(Control control, Size size)
        {
            control.Size = size;
        }

        internal static void SetTabIndex(Control control, int index)
        {
            control.TabIndex = index;
        }

        internal static object GetMenuFormattedString(string text)
        {
            return Frame.MyString.GetMenuFormatedStr(text);
        }

        internal static void SetControlTag(Control control, object tag)
        {
            control.Tag = tag;
        }

        internal static void AddMouseLeaveHandler(Control control, EventHandler handler)
        {
            control.MouseLeave += handler;
        }

        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void AddMouseEnterHandler(Control control, EventHandler handler)
        {
            control.MouseEnter += handler;
        }

        /// <summary>
        /// Setting Parent adds the control to the parent's Controls collection, which raises that
        /// parent's ControlAdded event if a handler was attached through AddControlAddedHandler.
        /// </summary>
        internal static void SetParent(Control control, Control parent)
        {
            control.Parent = parent;
        }

        /// <summary>
        /// The operator ID and parent ID are passed through in the same order, and the result comes
        /// back as object for the caller to cast.
        /// </summary>
        internal static object QueryMenuByParent(string operatorId, int parentId)
        {
            return Parameters.biz_Right.QueryMenuByParent(operatorId, parentId);
        }

        internal static string GetToolStripItemText(ToolStripItem item)
        {
            return item.Text;
        }

        internal static int GetMenuLevel(Parameters.o_Right right)
        {
            return right.菜单层次;
        }

        internal static void SetButtonText(Frame.MyButton button, string text)
        {
            button.ButtonText = text;
        }

        internal static object GetLinkedFunctionId(Parameters.o_Right right)
        {
            return right.关联功能ID;
        }

        /// <summary>
        /// Unlike AddClickHandler, this assigns rather than subscribes, so it replaces any handler
        /// stored earlier on the button instead of adding another one.
        /// </summary>
        internal static void SetLabelClickHandler(Frame.MyButton button, EventHandler handler)
        {
            button.labelClickHanderl = handler;
        }
        #endregion
    }
}
