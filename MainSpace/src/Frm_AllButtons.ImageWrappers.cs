/*
 * Static helpers on Frm_AllButtons that each take loosely typed object arguments, cast them to a
 * concrete WinForms, DotNetBar, ADO.NET, XML or application type, and make one property access or
 * call (two when loading XML). They share no state and none depends on another having run first. A
 * wrong argument type shows up only at run time, as an InvalidCastException at the cast. Several
 * chain together: DataSet to tables to one table to its rows to a count, or XML document to root
 * to child nodes to an enumerator stepped with EnumeratorMoveNext. Every method carries
 * NoInlining, so the JIT keeps each as a separate call frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;
using DevComponents.DotNetBar;
using System.IO;
using System.Media;
using System.Xml;
using Parameters;


namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// Advances any non-generic IEnumerator, such as the one GetNodeEnumerator returns, and
        /// gives false once it has moved past the last element. Read Current only after a true
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// Forwards the name, cast to string, to Common.CommonBiz.GetImageResource and returns the
        /// result untyped. SetPictureBoxImage can take that result only if it is an Image or null,
        /// because it casts to Image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            return Common.CommonBiz.GetImageResource((string)e);
        }

        /// <summary>
        /// A null image casts cleanly and clears the picture box. Any non-Image object throws
        /// InvalidCastException before the assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object e, object o)
        {
            ((System.Windows.Forms.PictureBox)e).Image = (System.Drawing.Image)o;
        }

        /// <summary>
        /// Moves the control to the back of its parent's z-order, so sibling controls that overlap
        /// it are drawn over it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SendControlToBack(object e)
        {
            ((System.Windows.Forms.Control)e).SendToBack();
        }

        /// <summary>
        /// The next four setters write one property of a DotNetBar ElementStyle. The first argument
        /// must be an ElementStyle or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderWidth = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor2(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor2 = o;
        }

        /// <summary>
        /// Arguments are alpha, red, green and blue, in that order. Each must be 0 to 255 or
        /// Color.FromArgb throws ArgumentException. For example, (255, 0, 0, 255) gives opaque blue
        /// and (0, 0, 0, 255) gives fully transparent blue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromArgb(int e, int o, int third, int fourth)
        {
            return System.Drawing.Color.FromArgb(e, o, third, fourth);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Border = o;
        }

        /// <summary>
        /// GetMouseButton, GetMouseX and GetMouseY all read from a MouseEventArgs. X and Y are in
        /// the client coordinates of the control that raised the event, while Top and Left below
        /// are in its parent's coordinates. For a control at Left 100 with the mouse at X 20 inside
        /// it, the pointer is at 120 in the parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.MouseButtons GetMouseButton(object e)
        {
            return ((System.Windows.Forms.MouseEventArgs)e).Button;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object e)
        {
            return ((System.Windows.Forms.Control)e).Top;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseY(object e)
        {
            return ((System.Windows.Forms.MouseEventArgs)e).Y;
        }

        /// <summary>
        /// Setting Top or Left moves the control within its parent at once. The other edge and the
        /// size stay unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTop(object e, int o)
        {
            ((System.Windows.Forms.Control)e).Top = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object e)
        {
            return ((System.Windows.Forms.Control)e).Left;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseX(object e)
        {
            return ((System.Windows.Forms.MouseEventArgs)e).X;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLeft(object e, int o)
        {
            ((System.Windows.Forms.Control)e).Left = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlBackColor(object e)
        {
            return ((System.Windows.Forms.Control)e).BackColor;
        }
        /// <summary>
        /// Color's == compares the ARGB value and also whether the color is a named or known color.
        /// So Color.Red against ColorFromArgb(255, 255, 0, 0) is false even though the channels
        /// match. Compare ToArgb() results when only the channels matter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ColorEquals(System.Drawing.Color e, System.Drawing.Color o)
        {
            return e == o;
        }

        /// <summary>
        /// Width and Height are set separately. The control's MinimumSize and MaximumSize, if any,
        /// can limit the value actually applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object e, int o)
        {
            ((System.Windows.Forms.Control)e).Width = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object e, int o)
        {
            ((System.Windows.Forms.Control)e).Height = o;
        }

        /// <summary>
        /// Calls the Frame.CommonX.LoadReg overload chosen by the type of the fourth argument. An
        /// int here gives back an int, while LoadRegString passes a string and gets a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LoadRegInt(object e, object o, object third, int fourth)
        {
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)third, fourth);
        }

        /// <summary>
        /// Local time, not UTC. Two calls can differ, so read it once when one instant has to be
        /// used in several places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        /// <summary>
        /// The argument must be a string[]. Null elements count as empty strings, so {"a", null,
        /// "b"} gives "ab", but a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e)
        {
            return string.Concat((string[])e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNowLibByCond(object e, object o)
        {
            return ((db_NowLib)e).GetNowLibByCond((string)o);
        }

        /// <summary>
        /// First link of the DataSet chain: tables here, then GetTableAt, GetTableRows and
        /// GetCollectionCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }

        /// <summary>
        /// Index is zero-based. An index at or beyond the table count throws rather than returning
        /// null, so check GetCollectionCount on the tables first when a result may be empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            return ((System.Data.DataTableCollection)e)[o];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the base of both DataTableCollection and
        /// DataRowCollection, so this count works on the result of GetDataSetTables and of
        /// GetTableRows alike. Zero rows gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectGoodsStock(object e, object o)
        {
            return ((db_NowLib)e).Select商品库存((string)o);
        }

        /// <summary>
        /// Null parts become empty, so ("id='", null, "'") gives "id=''".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object o, object third)
        {
            return string.Concat((string)e, (string)o, (string)third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectDueOrders(object e, object o)
        {
            return ((db_Piao_In_Order)e).Select_到期订单((string)o);
        }

        /// <summary>
        /// int.Parse accepts surrounding whitespace and a leading sign, so " -7 " gives -7. It
        /// throws FormatException for "3.5" or "", OverflowException beyond the Int32 range, and
        /// ArgumentNullException for null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            return int.Parse((string)e);
        }

        /// <summary>
        /// Each element is turned into text with ToString, and nulls count as empty. So {"Total: ",
        /// 5, null} gives "Total: 5".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e)
        {
            return string.Concat((object[])e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectCustomerByCond(object e, object o)
        {
            return ((db_Customer)e).SelectCustomerByCond((string)o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadRegString(object e, object o, object third, object fourth)
        {
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)third, (string)fourth);
        }

        /// <summary>
        /// The string is passed straight to Frame.DataType.strToDecimal. Its handling of empty or
        /// non-numeric text is whatever that method does, since no parsing happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object e)
        {
            return Frame.DataType.strToDecimal((string)e);
        }

        /// <summary>
        /// The decimal goes through unchanged as the second argument of Select_顾客欠款信息.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectCustomerDebt(object e, object o, decimal third)
        {
            return ((db_Piao_Out)e).Select_顾客欠款信息((string)o, third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectCustomerLastPurchase(object e, object o, int third)
        {
            return ((db_Piao_Out)e).Select_顾客上次进货时间查询((string)o, third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OpenNamedWindow(object e, object o)
        {
            ((MainForm)e).open指定窗口((string)o);
        }

        /// <summary>
        /// Process.Start(string) can return null when no new process is started, so callers must
        /// not assume a Process comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcess(object e)
        {
            return System.Diagnostics.Process.Start((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonText(object e)
        {
            return ((MyButton)e).ButtonText;
        }

        /// <summary>
        /// Returns -1 when o is not found and 0 when o is empty. The string IndexOf(string)
        /// overload uses the current culture. For "ab:cd" and ":" the result is 2, and
        /// SubstringOf("ab:cd", 0, 2) then gives "ab". Passing a -1 result as a length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfString(object e, object o)
        {
            return ((string)e).IndexOf((string)o);
        }

        /// <summary>
        /// The second argument is a length, not an end index. Start plus length beyond the string
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object e, int o, int third)
        {
            return ((string)e).Substring(o, third);
        }

        /// <summary>
        /// Two overloads of SelectAllCount, picked by whether one or two strings are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SelectCustomerCount(object e, object o)
        {
            return ((db_Customer)e).SelectAllCount((string)o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SelectCustomerCountBy(object e, object o, object third)
        {
            return ((db_Customer)e).SelectAllCount((string)o, (string)third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonText(object e, object o)
        {
            ((MyButton)e).ButtonText = (string)o;
        }

        /// <summary>
        /// Returns false instead of throwing for null, empty or malformed paths, for a directory,
        /// and when the caller lacks permission, so false does not prove the file is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object e)
        {
            return System.IO.File.Exists((string)e);
        }

        /// <summary>
        /// The string != operator compares by ordinal value and is case-sensitive. A null and ""
        /// count as different, so (null, "") is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            return (string)e != (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteAppLog(object e, bool o)
        {
            Frame.SaveLog.Write_App((string)e, o);
        }

        /// <summary>
        /// Empty entries are kept, so "a,,b" split on ',' gives {"a", "", "b"}. A null or empty
        /// separator array splits on whitespace instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object o)
        {
            return ((string)e).Split((char[])o);
        }

        /// <summary>
        /// The resolver is cleared before Load, so references in the file to external resources
        /// such as a DTD are not fetched while parsing. Setting it after Load would have no effect
        /// on that load. Load throws XmlException for malformed content and IO exceptions for a
        /// missing file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object e, object o)
        {
            ((System.Xml.XmlDocument)e).XmlResolver = null;
            ((System.Xml.XmlDocument)e).Load((string)o);
        }

        /// <summary>
        /// Null when the document has no root element, for example before any successful load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentElement(object e)
        {
            return ((System.Xml.XmlDocument)e).DocumentElement;
        }

        /// <summary>
        /// ChildNodes includes text, comment and whitespace nodes as well as elements. Callers that
        /// walk it and compare GetNodeName should expect names like "#text" or "#comment".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildNodes(object e)
        {
            return ((System.Xml.XmlNode)e).ChildNodes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeEnumerator(object e)
        {
            return ((System.Xml.XmlNodeList)e).GetEnumerator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeName(object e)
        {
            return ((System.Xml.XmlNode)e).Name;
        }

        /// <summary>
        /// InnerText joins the text of every descendant, so for an element with children it is not
        /// just that element's own text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeInnerText(object e)
        {
            return ((System.Xml.XmlNode)e).InnerText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConsoleWriteLine(object e)
        {
            System.Console.WriteLine((string)e);
        }

        /// <summary>
        /// Only a List&lt;string&gt; is accepted. Other lists or arrays fail the cast even if they
        /// hold strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetListCount(object e)
        {
            return ((System.Collections.Generic.List<string>)e).Count;
        }

        /// <summary>
        /// Blocks until the form closes and returns how it closed. Calling it on a form already
        /// shown throws InvalidOperationException. A modally shown form is not disposed on close,
        /// so the caller owns disposal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        /// <summary>
        /// Message text comes first and the caption second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object e, object o, System.Windows.Forms.MessageBoxButtons third, System.Windows.Forms.MessageBoxIcon fourth)
        {
            return System.Windows.Forms.MessageBox.Show((string)e, (string)o, third, fourth);
        }
        /// <summary>
        /// Throws InvalidOperationException unless the worker has WorkerReportsProgress set. The
        /// percentage is not range-checked. The object passes through unchanged and comes back from
        /// GetProgressUserState in the ProgressChanged handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReportWorkerProgress(object e, int o, object third)
        {
            ((System.ComponentModel.BackgroundWorker)e).ReportProgress(o, third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetProgressPercentage(object e)
        {
            return ((System.ComponentModel.ProgressChangedEventArgs)e).ProgressPercentage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProgressUserState(object e)
        {
            return ((System.ComponentModel.ProgressChangedEventArgs)e).UserState;
        }

        /// <summary>
        /// True only when this control itself holds focus. A focused child inside it does not
        /// count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object e)
        {
            return ((System.Windows.Forms.Control)e).Focused;
        }

        /// <summary>
        /// The new parent must have IsMdiContainer set, or WinForms throws ArgumentException. Set
        /// the parent before ShowControl so the form opens inside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMdiParent(object e, object o)
        {
            ((System.Windows.Forms.Form)e).MdiParent = (System.Windows.Forms.Form)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowControl(object e)
        {
            ((System.Windows.Forms.Control)e).Show();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowBalloonTip(object e, object o)
        {
            ((BalloonTip)e).ShowBalloon((System.Windows.Forms.Control)o);
        }

        /// <summary>
        /// GetControlText, then FilterSpecialCharacters, TrimString and GetStringLength can run in
        /// sequence on user input. The filtering itself is done entirely by
        /// Common.CommonBiz.To_过滤特殊字符.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FilterSpecialCharacters(object e)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)e);
        }

        /// <summary>
        /// Length counts UTF-16 code units. Passing it to SetSelectionStart puts the caret after
        /// the last character, for example at 5 for "hello".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// A negative start throws ArgumentOutOfRangeException. A start past the end of the text
        /// leaves the caret at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionStart(object e, int o)
        {
            ((System.Windows.Forms.TextBoxBase)e).SelectionStart = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((System.Windows.Forms.Control)e).Focus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowPurchasePrice(object e)
        {
            ((FrmQ_查询商品信息)e).show_进价();
        }

        /// <summary>
        /// KeyCode has the modifier bits removed, so Ctrl+S reads as Keys.S. Use the event's
        /// Modifiers or KeyData to tell the two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e)
        {
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }
    }
}
