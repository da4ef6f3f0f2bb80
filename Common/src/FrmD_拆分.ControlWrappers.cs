/*
 * Static helpers for the dialog that each take a target as object, cast it to one concrete
 * WinForms, DotNetBar or project control type, and then set one property, return one style object,
 * attach one event handler or run one layout call. The getters return style objects typed as
 * object, and callers can pass those results straight back into the setters that cast to
 * ElementStyle. A target of the wrong type makes the cast throw InvalidCastException. A null
 * target makes the member access throw NullReferenceException.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using Common;

using DevComponents.DotNetBar;
using Frame;

#endregion

namespace Common
{
	public partial class FrmD_拆分:FrmBaseDialog
	{
		/// <summary>
		/// Casts to Control, so this accepts any WinForms control or form, including the DotNetBar
		/// panels used elsewhere in this class.
		/// </summary>
		internal static void SetBackColor(
			object b, System.Drawing.Color c)
		{
			((System.Windows.Forms.Control)b).BackColor = c;
		}
		/// <summary>
		/// The returned object is meant to be passed into the ElementStyle setters below, such as
		/// SetBorderBottom, which cast it back.
		/// </summary>
		internal static object GetBackgroundStyle(object b)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)b).BackgroundStyle;
		}
		internal static void SetBorderBottom(
			object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottom = c;
		}
		internal static void SetBorderBottomColor(
			object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottomColor = c;
		}
		internal static void SetBorderBottomWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottomWidth = c;
		}
		internal static void SetLineColor(
			object b, System.Drawing.Color c)
		{
			((Frame.MyControls.LableLine)b).LineColor = c;
		}
		/// <summary>
		/// Returns the system colour for control faces, which follows the user's theme rather than
		/// being a fixed value like GetGrayColor.
		/// </summary>
		internal static System.Drawing.Color GetControlColor()
		{
			return System.Drawing.SystemColors.Control;
		}
		internal static void SetPanelCanvasColor(
			object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.PanelControl)b).CanvasColor = c;
		}
		internal static void SetPanelColorSchemeStyle(
			object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.PanelControl)b).ColorSchemeStyle = c;
		}
		/// <summary>
		/// Like GetStyleMouseDown and GetStyleMouseOver, this hands back the panel's own style
		/// object, so setting properties on the result changes the panel itself.
		/// </summary>
		internal static object GetPanelStyle(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).Style;
		}
		internal static void SetBackColor2SchemePart(
			object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColor2SchemePart = c;
		}
		internal static void SetBackColorGradientAngle(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColorGradientAngle = c;
		}
		internal static void SetBackColorSchemePart(
			object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColorSchemePart = c;
		}
		internal static void SetBorderColorSchemePart(
			object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderColorSchemePart = c;
		}
		internal static void SetBorderLeft(
			object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderLeft = c;
		}
		internal static void SetBorderLeftWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderLeftWidth = c;
		}
		internal static void SetBorderRight(
			object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderRight = c;
		}
		internal static void SetBorderRightWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderRightWidth = c;
		}
		internal static void SetBorderTop(
			object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderTop = c;
		}
		internal static void SetBorderTopWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderTopWidth = c;
		}
		internal static void SetCornerDiameter(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).CornerDiameter = c;
		}
		internal static void SetCornerType(
			object b, DevComponents.DotNetBar.eCornerType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).CornerType = c;
		}
		internal static void SetTextAlignment(
			object b, DevComponents.DotNetBar.eStyleTextAlignment c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextAlignment = c;
		}
		internal static void SetTextColorSchemePart(
			object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextColorSchemePart = c;
		}
		internal static void SetTextLineAlignment(
			object b, DevComponents.DotNetBar.eStyleTextAlignment c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextLineAlignment = c;
		}
		internal static object GetStyleMouseDown(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).StyleMouseDown;
		}
		internal static object GetStyleMouseOver(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).StyleMouseOver;
		}
		/// <summary>
		/// Casts to Control rather than to a specific control, so any control type can be passed.
		/// </summary>
		internal static void SetAutoSize(object b, bool c)
		{
			((System.Windows.Forms.Control)b).AutoSize = c;
		}
		/// <summary>
		/// Casts to ButtonBase, so Button, CheckBox and RadioButton targets all work.
		/// </summary>
		internal static void SetUseVisualStyleBackColor(object b, bool c)
		{
			((System.Windows.Forms.ButtonBase)b).UseVisualStyleBackColor = c;
		}
		internal static void SetAddSpace(object b, bool value)
		{
			((MyComboBox)b).Add_Space = value;
		}
		internal static void SetAllowDown(object b, bool value)
		{
			((MyComboBox)b).allowDown = value;
		}
		internal static void SetAllowEnter(object b, bool value)
		{
			((MyComboBox)b).allowEnter = value;
		}
		internal static void SetAllowUp(object b, bool value)
		{
			((MyComboBox)b).allowUp = value;
		}
		internal static void SetContentType(
			object b, EnumContentType value)
		{
			((MyComboBox)b).ContentType = value;
		}
		internal static void SetDrawMode(
			object b, System.Windows.Forms.DrawMode c)
		{
			((System.Windows.Forms.ComboBox)b).DrawMode = c;
		}
		internal static void SetDropDownStyle(
			object b, System.Windows.Forms.ComboBoxStyle c)
		{
			((System.Windows.Forms.ComboBox)b).DropDownStyle = c;
		}
		/// <summary>
		/// Casts to ListControl, so both ComboBox and ListBox targets are accepted.
		/// </summary>
		internal static void SetFormattingEnabled(object b, bool c)
		{
			((System.Windows.Forms.ListControl)b).FormattingEnabled = c;
		}
		internal static void SetItemHeight(object b, int c)
		{
			((System.Windows.Forms.ComboBox)b).ItemHeight = c;
		}
		/// <summary>
		/// The value is cast to string, so a null passes through as null, but a non-string object
		/// throws InvalidCastException.
		/// </summary>
		internal static void SetOption(object b, object c)
		{
			((MyComboBox)b).option = (string)(c);
		}
		internal static void SetComboBoxStyle(
			object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Style = c;
		}
		/// <summary>
		/// Uses +=, so calling this twice with the same handler attaches it twice, and it then runs
		/// twice for each selection change. c must be an EventHandler; any other delegate type
		/// throws on the cast.
		/// </summary>
		internal static void AddSelectedIndexChanged(object b, object c)
		{
			((System.Windows.Forms.ComboBox)b).SelectedIndexChanged += (System.EventHandler)(c);
		}
		internal static void SetTextAlign(
			object b, System.Drawing.ContentAlignment c)
		{
			((System.Windows.Forms.Label)b).TextAlign = c;
		}
		/// <summary>
		/// Takes the font as object and casts it. A non-Font value throws InvalidCastException
		/// before the control is touched.
		/// </summary>
		internal static void SetFont(object b, object c)
		{
			((System.Windows.Forms.Control)b).Font = (System.Drawing.Font)(c);
		}
		internal static void SetPanelExCanvasColor(
			object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.PanelEx)b).CanvasColor = c;
		}
		internal static void SetPanelExColorSchemeStyle(
			object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.PanelEx)b).ColorSchemeStyle = c;
		}
		internal static void SetDock(
			object b, System.Windows.Forms.DockStyle c)
		{
			((System.Windows.Forms.Control)b).Dock = c;
		}
		/// <summary>
		/// Links a btn_SmallDoc to a MyComboBox. Both casts must succeed, or nothing is assigned.
		/// </summary>
		internal static void SetBoundComboBox(object b, object c)
		{
			((btn_SmallDoc)b).Set_绑定MyComboBox = (MyComboBox)(c);
		}
		internal static System.Drawing.Color GetGrayColor()
		{
			return System.Drawing.Color.Gray;
		}
		internal static void SetForeColor(
			object b, System.Drawing.Color c)
		{
			((System.Windows.Forms.Control)b).ForeColor = c;
		}
		internal static void SetAccessibleRole(
			object b, System.Windows.Forms.AccessibleRole c)
		{
			((System.Windows.Forms.Control)b).AccessibleRole = c;
		}
		internal static void SetColorTable(
			object b, DevComponents.DotNetBar.eButtonColor c)
		{
			((DevComponents.DotNetBar.ButtonX)b).ColorTable = c;
		}
		internal static void SetClientSize(
			object b, System.Drawing.Size c)
		{
			((System.Windows.Forms.Form)b).ClientSize = c;
		}
		/// <summary>
		/// c must be a string or null. Any other object type throws on the cast.
		/// </summary>
		internal static void SetName(object b, object c)
		{
			((System.Windows.Forms.Control)b).Name = (string)(c);
		}
		/// <summary>
		/// Load is raised before the form is first displayed. As with the other event helpers,
		/// repeated calls stack duplicate handlers.
		/// </summary>
		internal static void AddLoad(object b, object c)
		{
			((System.Windows.Forms.Form)b).Load += (System.EventHandler)(c);
		}
		/// <summary>
		/// Shown is raised once, after the form is first displayed, so it runs later than a handler
		/// attached through AddLoad.
		/// </summary>
		internal static void AddShown(object b, object c)
		{
			((System.Windows.Forms.Form)b).Shown += (System.EventHandler)(c);
		}
		/// <summary>
		/// ResumeLayout ends an earlier SuspendLayout. Passing false leaves any pending layout
		/// undone until PerformControlLayout is called, which lets a batch of property changes be
		/// laid out in one pass.
		/// </summary>
		internal static void ResumeControlLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}
		internal static void PerformControlLayout(object b)
		{
			((System.Windows.Forms.Control)b).PerformLayout();
		}
		/// <summary>
		/// Casts to Control, not Form, so it behaves exactly like ResumeControlLayout and accepts
		/// any control.
		/// </summary>
		internal static void ResumeFormLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}
	}
}
