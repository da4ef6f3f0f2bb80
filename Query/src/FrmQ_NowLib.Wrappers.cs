using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        internal static object GetItemStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        internal static void SetItemStyleGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }

        internal static void SetLocation(object e, System.Drawing.Point i)
        {
            ((System.Windows.Forms.Control)e).Location = i;
        }

        internal static object GetString(int e)
        {
            return Strings.StringTable.GetString(e);
        }

        internal static void SetText(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Text = (string)i;
        }

        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        internal static void AddControl(object e, object i)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)i);
        }

        internal static void SetSplitContainerDock(object e, System.Windows.Forms.DockStyle i)
        {
            ((System.Windows.Forms.SplitContainer)e).Dock = i;
        }

        internal static void SetName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        internal static void SetSplitterDistance(object e, int i)
        {
            ((System.Windows.Forms.SplitContainer)e).SplitterDistance = i;
        }

        internal static void SetTabIndex(object e, int i)
        {
            ((System.Windows.Forms.Control)e).TabIndex = i;
        }

        internal static void SetDock(object e, System.Windows.Forms.DockStyle i)
        {
            ((System.Windows.Forms.Control)e).Dock = i;
        }

        internal static void SetTreeHideSelection(object e, bool i)
        {
            ((System.Windows.Forms.TreeView)e).HideSelection = i;
        }

        internal static void SetTreeItemHeight(object e, int i)
        {
            ((System.Windows.Forms.TreeView)e).ItemHeight = i;
        }

        internal static void AddAfterSelect(object e, object i)
        {
            ((System.Windows.Forms.TreeView)e).AfterSelect += (System.Windows.Forms.TreeViewEventHandler)i;
        }

        internal static void AddResize(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Resize += (System.EventHandler)i;
        }

        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
        }

        internal static void SetAllowUserToOrderColumns(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToOrderColumns = i;
        }

        internal static void SetCellAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
        }

        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        internal static void SetCellBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor = i;
        }

        internal static void SetCellFont(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
        }

        internal static void SetCellWrapMode(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }

        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }

        internal static object GetColumns(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Columns;
        }

        internal static void AddColumnRange(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])i);
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        internal static void SetDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }

        internal static void SetGridColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridView)e).GridColor = i;
        }

        internal static void SetHighlightSelectedColumnHeaders(object e, bool i)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = i;
        }

        internal static void SetGridReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).ReadOnly = i;
        }

        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
        }

        internal static object GetRowTemplate(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).RowTemplate;
        }

        internal static void SetRowHeight(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewRow)e).Height = i;
        }

        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode i)
        {
            ((System.Windows.Forms.DataGridView)e).SelectionMode = i;
        }

        internal static void SetShowCellToolTips(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).ShowCellToolTips = i;
        }

        internal static void SetVisible(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).Visible = i;
        }

        internal static void AddCurrentCellChanged(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).CurrentCellChanged += (System.EventHandler)i;
        }

        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = i;
        }

        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = i;
        }

        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i)
        {
            ((System.Windows.Forms.Control)e).Anchor = i;
        }

        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        internal static void SetBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.Control)e).BackColor = i;
        }

        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor i)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
        }

        internal static void SetFont(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)i;
        }

        internal static void SetPopupStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = i;
        }

        internal static void AddClick(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)i;
        }

        internal static void SetToolGrid(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)i;
        }

        internal static void SetToolExcelCaption(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }

        internal static void SetToolExcelAndPrint(object e, bool i)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }

        internal static void SetToolMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
        }

        internal static void SetToolNoShowColumns(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }

        internal static void SetToolEndText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }

        internal static void SetToolHeaderText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }

        internal static void SetAutoSize(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).AutoSize = i;
        }

        internal static object GetResourceObject(object e, object i)
        {
            return ((System.Resources.ResourceManager)e).GetObject((string)i);
        }

        internal static void SetButtonItemImage(object e, object i)
        {
            ((DevComponents.DotNetBar.ButtonItem)e).Image = (System.Drawing.Image)i;
        }

        internal static void SetButtonItemImagePosition(object e, DevComponents.DotNetBar.eImagePosition i)
        {
            ((DevComponents.DotNetBar.ButtonItem)e).ImagePosition = i;
        }

        internal static void SetItemName(object e, object i)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Name = (string)i;
        }

        internal static void SetButtonItemOptionGroup(object e, object i)
        {
            ((DevComponents.DotNetBar.ButtonItem)e).OptionGroup = (string)i;
        }

        internal static void SetItemText(object e, object i)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Text = (string)i;
        }

        internal static void SetItemThemeAware(object e, bool i)
        {
            ((DevComponents.DotNetBar.BaseItem)e).ThemeAware = i;
        }

        internal static void SetPanelCanvasColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
        }

        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
        }

        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = i;
        }

        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        internal static void SetBorderBottomColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        internal static void SetBorderBottomWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        internal static void SetElementStyleClass(object e, object i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
        }

        internal static void SetLineColor(object e, System.Drawing.Color i)
        {
            ((Frame.TextBoxLine)e).LineColor = i;
        }

        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
        }

        internal static void SetTabAutoSelectAttachedControl(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).AutoSelectAttachedControl = i;
        }

        internal static void SetTabCanReorder(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CanReorderTabs = i;
        }

        internal static void SetTabCloseButtonOnTabsAlwaysDisplayed(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonOnTabsAlwaysDisplayed = i;
        }

        internal static void SetTabCloseButtonVisible(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonVisible = i;
        }

        internal static void SetSelectedTab(object e, object i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTab = (DevComponents.DotNetBar.TabItem)i;
        }

        internal static void SetSelectedTabFont(object e, object i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTabFont = (System.Drawing.Font)i;
        }

        internal static void SetTabStripStyle(object e, DevComponents.DotNetBar.eTabStripStyle i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).Style = i;
        }

        internal static void SetTabAlignment(object e, DevComponents.DotNetBar.eTabStripAlignment i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).TabAlignment = i;
        }

        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).TabLayoutType = i;
        }

        internal static void SetTabStripThemeAware(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).ThemeAware = i;
        }

        internal static void AddSelectedTabChanged(object e, object i)
        {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)i;
        }

        internal static void SetComboAddSpace(object e, bool i)
        {
            ((Common.MyComboBox)e).Add_Space = i;
        }

        internal static void SetComboAllowDown(object e, bool i)
        {
            ((Common.MyComboBox)e).allowDown = i;
        }

        internal static void SetComboAllowEnter(object e, bool i)
        {
            ((Common.MyComboBox)e).allowEnter = i;
        }

        internal static void SetComboAllowUp(object e, bool i)
        {
            ((Common.MyComboBox)e).allowUp = i;
        }

        internal static void SetComboContentType(object e, Common.EnumContentType i)
        {
            ((Common.MyComboBox)e).ContentType = i;
        }

        internal static void SetDisplayMember(object e, object i)
        {
            ((System.Windows.Forms.ListControl)e).DisplayMember = (string)i;
        }

        internal static void SetComboDrawMode(object e, System.Windows.Forms.DrawMode i)
        {
            ((System.Windows.Forms.ComboBox)e).DrawMode = i;
        }

        internal static void SetComboDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle i)
        {
            ((System.Windows.Forms.ComboBox)e).DropDownStyle = i;
        }

        internal static void SetFormattingEnabled(object e, bool i)
        {
            ((System.Windows.Forms.ListControl)e).FormattingEnabled = i;
        }

        internal static void SetComboItemHeight(object e, int i)
        {
            ((System.Windows.Forms.ComboBox)e).ItemHeight = i;
        }

        internal static object GetComboItems(object e)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
        }
    }
}
