// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar): controls over the nearest WinForms controls, style properties are plain, no styling engine.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    #region enums
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBackground2, BarDockedBorder, ContainerControlBackground, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText, TabItemBackground, TabItemBackground2, TabItemBorder }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, MultiFlatRectangle }
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Office2010, StyleManager, StyleManagerControlled }
    public enum eRenderMode { Global, Instance, Custom }
    public enum ePopupSide { Default, Left, Right, Top, Bottom }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eButtonColor { None, Blue, BlueOrb, BlueWithBackground, BlueOrangeWithBackground, Orange, OrangeWithBackground }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eBallonStyle { Balloon, Alert }
    public enum eAlertAnimation { None, LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleBackgroundImage { Stretch, Center, Tile, TopLeft }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eTabStripStyle { Flat, Metro, Office2007Dock, Office2007Document, Office2010BackstageBlue, VS2005, VS2005Dock }
    public enum eTabLayoutType { Fixed, FixedWithNavigationBox, MultiLine, MultilineWithNavigationBox, SingleLineAutoSize }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eTabItemColor { Default, Apple }
    public enum eShortcut { None, F2, AltDown }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eBackgroundImagePosition { Stretch, CenterLeft, CenterRight, TopLeft, TopRight, BottomLeft, BottomRight, Center, Tile }
    public enum eGradientType { Linear, Radial }
    public enum eBarType { Toolbar, StatusBar, MenuBar, DockWindow }
    public enum eGrabHandleStyle { None, Office2003, ResizeHandle }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Windows7Blue, Metro }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
    public enum eCheckBoxStyle { CheckBox, RadioButton, SwitchOnOff }
    #endregion

    #region styles
    /// <summary>A color with an optional colour-scheme part; plain values.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;
    }

    /// <summary>Style of PanelEx / TabControlPanel; plain values.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        /// <summary>Same as BorderSide.</summary>
        public eBorderSide BorderSides { get => BorderSide; set => BorderSide = value; }
        public int BorderWidth { get; set; } = 1;
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public bool WordWrap { get; set; }
        public int MarginLeft { get; set; }
    }

    /// <summary>Element style (BackgroundStyle, Border ...); plain values.</summary>
    public class ElementStyle
    {
        /// <summary>
        /// Class is only kept as text in this stub, unlike DotNetBar, which resolves a class name
        /// such as a predefined border style to a style whose values it applies to the control.
        /// </summary>
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        /// <summary>Same as BackColorGradientAngle.</summary>
        public int GradientAngle { get => BackColorGradientAngle; set => BackColorGradientAngle = value; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public Color TextColor { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public int BorderWidth { get; set; }
        public int CornerDiameter { get; set; }
        public Font Font { get; set; }
        public bool ClassAggregated { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public Image BackgroundImage { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart ForeColorSchemePart { get; set; }
    }
    #endregion

    #region items
    /// <summary>Base of the non-control items (TabItem, ButtonItem, LabelItem ...): a component with text and a click; on a Bar or in a ButtonX's menu it shows as a ToolStrip item.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        internal ToolStripItem StripItem;
        public BaseItem() { }
        public string Name { get; set; } = "";
        public virtual string Text { get => text; set { text = value; if (StripItem != null) StripItem.Text = value; } }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string Tooltip { get; set; } = "";
        public Image Image { get; set; }
        public bool ThemeAware { get; set; }
        public bool Stretch { get; set; }
        public Cursor Cursor { get; set; }
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        /// <summary>An item's text (FrmQ_日报表 tells its tabs apart by it).</summary>
        public override string ToString() { return Text; }

        /// <summary>The ToolStrip item that shows this item on a Bar or in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateStripItem(bool menu)
        {
            ToolStripItem i = menu ? new ToolStripMenuItem(Text, Image) : (ToolStripItem)new ToolStripButton(Text, Image);
            i.Name = Name; i.Visible = Visible; i.Enabled = Enabled; i.ToolTipText = Tooltip; i.Tag = this;
            i.Click += (s, e) => RaiseClick();
            StripItem = i;
            return i;
        }
    }

    /// <summary>Items of a Bar or a button's drop-down.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Text item of a Bar.</summary>
    public class LabelItem : BaseItem
    {
        public int Width { get; set; }
        public int PaddingTop { get; set; }
        internal override ToolStripItem CreateStripItem(bool menu)
        {
            ToolStripLabel l = new ToolStripLabel(Text, Image) { Name = Name, Visible = Visible, Tag = this };
            if (Width > 0) { l.AutoSize = false; l.Width = Width; }
            StripItem = l;
            return l;
        }
    }

    /// <summary>Button item of a Bar or a button's drop-down.</summary>
    public class ButtonItem : BaseItem
    {
        public string OptionGroup { get; set; } = "";
        public eImagePosition ImagePosition { get; set; }
    }

    /// <summary>One tab of a TabControl / TabStrip; AttachedControl is the panel it shows.</summary>
    public class TabItem : BaseItem
    {
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }
        internal TabStrip Owner;
        private Control attached;
        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl { get => attached; set { attached = value; Owner?.ShowSelected(); } }
        public override string Text { get => base.Text; set { base.Text = value; Owner?.Invalidate(); } }
        public Color TextColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eTabItemColor PredefinedColor { get; set; }
        public bool CloseButtonVisible { get; set; } = true;
        public bool IsSelected => Owner != null && Owner.SelectedTab == this;
        /// <summary>Bounds of the tab in its strip's coordinates.</summary>
        internal Rectangle DisplayRectangle;
        /// <summary>Bounds of the tab's close button in its strip's coordinates; empty when no close button shows.</summary>
        public Rectangle CloseButtonBounds { get; internal set; }
        public event MouseEventHandler MouseDown;
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabStrip owner;
        internal TabsCollection(TabStrip owner) { this.owner = owner; }
        public TabItem this[string name] { get { foreach (TabItem t in this) if (t.Name == name) return t; return null; } }
        public void AddRange(TabItem[] tabs) { foreach (TabItem t in tabs) Add(t); }
        protected override void InsertItem(int index, TabItem item) { item.Owner = owner; base.InsertItem(index, item); owner.TabsChanged(); }
        protected override void RemoveItem(int index) { TabItem t = this[index]; base.RemoveItem(index); owner.TabRemoved(t); }
        protected override void ClearItems() { List<TabItem> old = new List<TabItem>(this); base.ClearItems(); foreach (TabItem t in old) owner.TabRemoved(t); }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public readonly TabItem OldTab;
        public readonly TabItem NewTab;
    }

    /// <summary>Tab strip: draws the visible tabs in one line (image, text, close button), selects the clicked one and shows its attached control.</summary>
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        private TabItem selected;
        private int pendingIndex = -1;
        internal object EventSender;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            EventSender = this;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Height = 26;
        }

        public TabsCollection Tabs { get; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        /// <summary>
        /// Only stored in this stub: tabs cannot be dragged to a new place, unlike DotNetBar, where
        /// true lets the user reorder tabs by dragging them.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool ThemeAware { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public bool AutoSelectAttachedControl { get; set; } = true;
        public bool CloseButtonVisible { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; } = true;
        public eTabCloseButtonPosition CloseButtonPosition { get; set; } = eTabCloseButtonPosition.Right;
        public Size FixedTabSize { get; set; } = Size.Empty;
        public Font SelectedTabFont { get; set; }

        public TabItem SelectedTab { get => selected; set => Select(value); }
        public int SelectedTabIndex
        {
            get => selected == null ? -1 : Tabs.IndexOf(selected);
            set { if (value >= 0 && value < Tabs.Count) Select(Tabs[value]); else pendingIndex = value; }
        }

        private void Select(TabItem tab)
        {
            if (tab == selected) return;
            TabItem old = selected;
            selected = tab;
            ShowSelected();
            Invalidate();
            SelectedTabChanged?.Invoke(EventSender, new TabStripTabChangedEventArgs(old, tab));
        }

        /// <summary>Shows the selected tab's attached control and hides the other tabs' ones.</summary>
        internal void ShowSelected()
        {
            if (!AutoSelectAttachedControl) return;
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null && t != selected) t.AttachedControl.Visible = false;
            if (selected?.AttachedControl != null) { selected.AttachedControl.Visible = true; selected.AttachedControl.BringToFront(); }
        }

        internal void TabsChanged()
        {
            if (selected == null && pendingIndex >= 0 && pendingIndex < Tabs.Count) { int i = pendingIndex; pendingIndex = -1; Select(Tabs[i]); }
            else if (selected == null && pendingIndex < 0 && Tabs.Count > 0) Select(Tabs[0]);
            else ShowSelected();
            Invalidate();
        }

        /// <summary>End of the designer's setup: an index set past the tabs it added selects none of them, so the first tab shows, as when no index is set.</summary>
        internal void EndInit()
        {
            if (pendingIndex < 0) return;
            pendingIndex = -1;
            if (selected == null && Tabs.Count > 0) Select(Tabs[0]);
        }

        internal void TabRemoved(TabItem tab)
        {
            tab.Owner = null;
            if (AutoSelectAttachedControl && tab.AttachedControl != null) tab.AttachedControl.Visible = false;
            if (tab == selected) { selected = null; if (Tabs.Count > 0) Select(Tabs[0]); }
            Invalidate();
        }

        /// <summary>
        /// In this stub every visible tab is laid out left to right in one row along the top,
        /// whatever Style, TabAlignment or TabLayoutType say, and ColorScheme, BackColor2 and
        /// PredefinedColor are not painted; DotNetBar's TabStrip places tabs by their alignment and
        /// layout type and paints them in the chosen style and colours.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int x = 2;
            using (Pen border = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(border, 0, Height - 1, Width, Height - 1);
                foreach (TabItem t in Tabs)
                {
                    if (!t.Visible) { t.DisplayRectangle = Rectangle.Empty; t.CloseButtonBounds = Rectangle.Empty; continue; }
                    Font f = t == selected && SelectedTabFont != null ? SelectedTabFont : Font;
                    int imageSize = t.Image == null ? 0 : Height - 8;
                    bool close = CloseButtonOnTabsVisible && t.CloseButtonVisible && (CloseButtonOnTabsAlwaysDisplayed || t == selected);
                    int w = FixedTabSize.Width > 0 ? FixedTabSize.Width : TextRenderer.MeasureText(g, t.Text ?? "", f).Width + 16 + (imageSize > 0 ? imageSize + 4 : 0) + (close ? 16 : 0);
                    Rectangle r = new Rectangle(x, 2, w, Height - 2);
                    t.DisplayRectangle = r;
                    using (Brush back = new SolidBrush(!t.BackColor.IsEmpty ? t.BackColor : t == selected ? SystemColors.Window : SystemColors.Control))
                        g.FillRectangle(back, r);
                    g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
                    Rectangle textRect = r;
                    if (imageSize > 0)
                    {
                        g.DrawImage(t.Image, new Rectangle(r.X + 4, r.Y + 3, imageSize, imageSize));
                        textRect = new Rectangle(r.X + imageSize + 4, r.Y, r.Width - imageSize - 4, r.Height);
                    }
                    if (close)
                    {
                        Rectangle cb = new Rectangle(r.Right - 16, r.Y + (r.Height - 12) / 2, 12, 12);
                        t.CloseButtonBounds = cb;
                        g.DrawLine(border, cb.Left + 2, cb.Top + 2, cb.Right - 2, cb.Bottom - 2);
                        g.DrawLine(border, cb.Right - 2, cb.Top + 2, cb.Left + 2, cb.Bottom - 2);
                        textRect.Width -= 16;
                    }
                    else t.CloseButtonBounds = Rectangle.Empty;
                    TextRenderer.DrawText(g, t.Text ?? "", f, textRect, t.TextColor.IsEmpty ? ForeColor : t.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                    x += w;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible || !t.DisplayRectangle.Contains(e.Location)) continue;
                if (!t.CloseButtonBounds.Contains(e.Location)) Select(t);
                t.RaiseMouseDown(e);
                t.RaiseClick();
                return;
            }
        }
    }

    /// <summary>Tab control: a TabStrip on top, the TabControlPanels (attached controls) fill the rest and switch with the selection.</summary>
    public class TabControl : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly TabStrip strip = new TabStrip { Dock = DockStyle.Top };

        /// <summary>The designer's setup runs between BeginInit and EndInit: layout waits until it is done.</summary>
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { strip.EndInit(); ResumeLayout(true); }

        public TabControl()
        {
            strip.EventSender = this;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(strip);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged { add => strip.SelectedTabChanged += value; remove => strip.SelectedTabChanged -= value; }
        public TabsCollection Tabs => strip.Tabs;
        public TabColorScheme ColorScheme => strip.ColorScheme;
        public eTabStripStyle Style { get => strip.Style; set => strip.Style = value; }
        public eTabLayoutType TabLayoutType { get => strip.TabLayoutType; set => strip.TabLayoutType = value; }
        public eTabStripAlignment TabAlignment { get => strip.TabAlignment; set => strip.TabAlignment = value; }
        public bool CanReorderTabs { get => strip.CanReorderTabs; set => strip.CanReorderTabs = value; }
        public bool CloseButtonVisible { get => strip.CloseButtonVisible; set => strip.CloseButtonVisible = value; }
        public Size FixedTabSize { get => strip.FixedTabSize; set => strip.FixedTabSize = value; }
        public Font SelectedTabFont { get => strip.SelectedTabFont; set => strip.SelectedTabFont = value; }
        public bool TabsVisible { get => strip.Visible; set => strip.Visible = value; }
        public TabItem SelectedTab { get => strip.SelectedTab; set => strip.SelectedTab = value; }
        public int SelectedTabIndex { get => strip.SelectedTabIndex; set => strip.SelectedTabIndex = value; }
        /// <summary>Same as SelectedTabIndex.</summary>
        public int SelectedIndex { get => strip.SelectedTabIndex; set => strip.SelectedTabIndex = value; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.SendToBack();   // the strip docks first and keeps the top
            strip.ShowSelected();
        }
    }
    #endregion

    #region panels
    /// <summary>Panel with a plain ItemStyle; draws its Text when set.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool AntiAlias { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public Color DisabledBackColor { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        /// <summary>
        /// In this stub only a solid one-pixel border and the Text are painted: the Style's
        /// BackColor1 to BackColor2 gradient, GradientAngle, BackgroundImage, BorderSide and
        /// BorderWidth are ignored, unlike DotNetBar's PanelEx, which fills and frames the panel
        /// from its Style.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.Border != eBorderType.None) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color, ButtonBorderStyle.Solid);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (Style.Alignment == StringAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (Style.Alignment == StringAlignment.Far) f |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color, f);
        }
    }

    public class PanelControl : PanelEx { }

    /// <summary>Page of a TabControl, shown while its TabItem is selected.</summary>
    public class TabControlPanel : PanelControl
    {
        public TabItem TabItem { get; set; }
    }
    #endregion

    #region buttons and labels
    /// <summary>What the decompiled code casts DotNetBar's item controls to (ButtonX and the like).</summary>
    public interface BaseItemControl
    {
        ElementStyle BackgroundStyle { get; }
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Item control that can be clicked from code (ButtonX).</summary>
    public interface PopupItemControl : BaseItemControl
    {
        void PerformClick();
    }

    /// <summary>Button with DotNetBar's plain style properties, a toggle state, a tooltip and an optional drop-down of SubItems.</summary>
    public class ButtonX : Button, PopupItemControl
    {
        private static readonly ToolTip tips = new ToolTip();
        private bool isChecked;
        private string tooltip = "";
        public ButtonX()
        {
            SubItems.Changed += (s, e) => { menu?.Dispose(); menu = null; };
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Only stored in this stub, so the button keeps the plain WinForms look, unlike DotNetBar,
        /// where ColorTable picks the colour set that ButtonX is painted with.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public string Description { get; set; }
        public float SymbolSize { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public Size ImageFixedSize { get; set; } = Size.Empty;
        /// <summary>
        /// HoverImage and PressedImage are only stored in this stub: the button keeps showing Image
        /// when it is hovered or pressed, unlike DotNetBar's ButtonX, which switches to these
        /// images in those states.
        /// </summary>
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eRenderMode RenderMode { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eButtonTextAlignment TextAlignment
        {
            get => TextAlign == ContentAlignment.MiddleLeft ? eButtonTextAlignment.Left : TextAlign == ContentAlignment.MiddleRight ? eButtonTextAlignment.Right : eButtonTextAlignment.Center;
            set => TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
        /// <summary>Tooltip text shown when the mouse rests on the button.</summary>
        public string Tooltip { get => tooltip; set { tooltip = value ?? ""; tips.SetToolTip(this, tooltip); } }
        /// <summary>Toggle state; a checked button is drawn with a frame.</summary>
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        /// <summary>Items of the button's drop-down menu, shown when the button is clicked.</summary>
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        private ContextMenuStrip menu;
        private MouseEventArgs mouseUp;

        /// <summary>Mono's Button raises Click from its mouse-up with plain EventArgs; a mouse click raises it with that mouse-up's MouseEventArgs, as .NET does.</summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            mouseUp = mevent;
            try { base.OnMouseUp(mevent); }
            finally { mouseUp = null; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(mouseUp ?? e);
            if (SubItems.Count == 0) return;
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (BaseItem i in SubItems) menu.Items.Add(i.CreateStripItem(true));
            }
            menu.Show(this, new Point(0, Height));
        }

        private bool paintingFace, painting;
        /// <summary>Reads empty while Mono paints the face: Mono drops a caption taller than its text area (10.5 pt in a 23 px button), so OnPaint draws it, clipped to the button.</summary>
        public override string Text { get => paintingFace ? "" : base.Text; set => base.Text = value; }
        /// <summary>Transparent reads as the parent's colour while Mono paints the face, whose edges it shades from the back colour (black for Transparent).</summary>
        public override Color BackColor { get => painting && base.BackColor == Color.Transparent && Parent != null ? Parent.BackColor : base.BackColor; set => base.BackColor = value; }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintingFace = Image == null;
            painting = true;
            try { base.OnPaint(e); }
            finally { paintingFace = painting = false; }
            if (Image == null && Text != "")
            {
                TextFormatFlags f = TextFormatFlags.WordBreak;
                int a = (int)TextAlign;   // ContentAlignment: Top* 1,2,4; Middle* 16,32,64; Bottom* 256,512,1024
                f |= (a & 0x111) != 0 ? TextFormatFlags.Left : (a & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
                f |= a < 16 ? TextFormatFlags.Top : a >= 256 ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(ClientRectangle, -4, 0), Enabled ? ForeColor : SystemColors.GrayText, f);
            }
            if (isChecked) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.Highlight, 2, ButtonBorderStyle.Solid, SystemColors.Highlight, 2, ButtonBorderStyle.Solid, SystemColors.Highlight, 2, ButtonBorderStyle.Solid, SystemColors.Highlight, 2, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Balloon window shown by BalloonTip: caption and text in a small borderless top-most form.</summary>
    public class Balloon : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, Padding = new Padding(6) };
        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; TopMost = true; StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info; label.ForeColor = SystemColors.InfoText;
            Controls.Add(label);
        }
        public string CaptionText { get; set; } = "";
        public override string Text { get => base.Text; set { base.Text = value; label.Text = string.IsNullOrEmpty(CaptionText) ? value : CaptionText + "\r\n" + value; } }
        protected override bool ShowWithoutActivation => true;
    }

    /// <summary>Balloon tips: per-control text and caption, shown in a Balloon below the control on focus (or hover) and closed after
    /// AutoCloseTimeOut seconds or with the control's screen.</summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private Timer closeTimer;
        private Action unwatch;
        public BalloonTip() { }
        public BalloonTip(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Only stored in this stub: the balloon appears at once without animation, unlike
        /// DotNetBar, which animates an alert-style balloon in the direction set here.
        /// </summary>
        public eAlertAnimation AlertAnimation { get; set; }
        public int AutoCloseTimeOut { get; set; }
        /// <summary>
        /// Both values show the same plain rectangle in this stub, whereas DotNetBar draws a
        /// pointed balloon for Balloon and an alert window for Alert.
        /// </summary>
        public eBallonStyle Style { get; set; }
        public int DefaultBalloonWidth { get; set; } = 200;
        public bool ShowBalloonOnFocus { get; set; }
        /// <summary>
        /// Only stored in this stub: the balloon never shows a close button, unlike DotNetBar's
        /// BalloonTip, which draws one when this is true.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public bool AntiAlias { get; set; }
        /// <summary>Milliseconds before a hovered control's balloon shows.</summary>
        public int InitialDelay { get; set; } = 500;
        public bool Enabled { get; set; } = true;
        /// <summary>When false the balloon stays until CloseBalloon; when true it closes after AutoCloseTimeOut.</summary>
        public bool AutoClose { get; set; } = true;
        public int AlertAnimationDuration { get; set; }
        /// <summary>The balloon on screen, null when none is shown.</summary>
        public Balloon BalloonControl { get; private set; }

        public void SetBalloonText(Control control, string text)
        {
            if (!texts.ContainsKey(control) && !captions.ContainsKey(control)) Hook(control);
            texts[control] = text;
        }
        /// <summary>Same as SetBalloonText.</summary>
        public void SetToolTip(Control control, string text) { SetBalloonText(control, text); }
        /// <summary>Drops the control's balloon text and caption.</summary>
        public void Remove(Control control) { texts.Remove(control); captions.Remove(control); }
        /// <summary>Same as CloseBalloon.</summary>
        public void Hide() { CloseBalloon(); }
        public void SetBalloonCaption(Control control, string caption)
        {
            if (!texts.ContainsKey(control) && !captions.ContainsKey(control)) Hook(control);
            captions[control] = caption;
        }

        private void Hook(Control control)
        {
            control.Enter += (s, e) => { if (ShowBalloonOnFocus) ShowBalloon(control); };
            control.Leave += (s, e) => { if (ShowBalloonOnFocus) CloseBalloon(); };
            control.MouseEnter += (s, e) =>
            {
                if (ShowBalloonOnFocus) return;
                Timer delay = new Timer { Interval = Math.Max(1, InitialDelay) };
                delay.Tick += (s2, e2) => { delay.Dispose(); if (Hovered(control)) ShowBalloon(control); };
                delay.Start();
            };
            control.MouseLeave += (s, e) => { if (!ShowBalloonOnFocus) CloseBalloon(); };
        }

        /// <summary>True while the pointer is on the visible control and its form is the one in use: within the active MDI child
        /// of the active window (Mono with no window manager knows no active window: then the MDI child alone decides).</summary>
        private static bool Hovered(Control control)
        {
            if (control.IsDisposed || !control.Visible || !control.ClientRectangle.Contains(control.PointToClient(Control.MousePosition))) return false;
            Form child = MdiChild(control), top = control.TopLevelControl as Form;
            return (child == null || child.MdiParent.ActiveMdiChild == child) && top != null && (Form.ActiveForm ?? top) == top;
        }

        /// <summary>The MDI child the control is on, through forms placed inside other forms; null when it is on none.</summary>
        private static Form MdiChild(Control control)
        {
            Form form = control.FindForm();
            while (form != null && !form.IsMdiChild) form = form.TopLevel ? null : form.Parent?.FindForm();
            return form;
        }

        /// <summary>Closes the balloon once its control is hidden (itself or through a parent) or disposed, its form closes or
        /// its MDI child stops being the active one; the returned action drops these handlers.</summary>
        private Action Watch(Control control)
        {
            Form form = control.FindForm(), child = MdiChild(control), mdi = child?.MdiParent;
            EventHandler gone = (s, e) => { if (control.IsDisposed || !control.Visible || mdi != null && mdi.ActiveMdiChild != child) CloseBalloon(); };
            FormClosedEventHandler closed = (s, e) => CloseBalloon();
            List<Control> chain = new List<Control>();
            for (Control c = control; c != null; c = c.Parent) { chain.Add(c); c.VisibleChanged += gone; }
            control.Disposed += gone;
            if (mdi != null) mdi.MdiChildActivate += gone;
            if (form != null) form.FormClosed += closed;
            return () => { chain.ForEach(c => c.VisibleChanged -= gone); control.Disposed -= gone; if (mdi != null) mdi.MdiChildActivate -= gone; if (form != null) form.FormClosed -= closed; };
        }

        public void ShowBalloon(Control control)
        {
            if (!Enabled || control == null) return;
            CloseBalloon();
            texts.TryGetValue(control, out string text);
            captions.TryGetValue(control, out string caption);
            Balloon b = new Balloon { CaptionText = caption ?? "" };
            b.Text = text ?? "";
            // The height is fixed at 60 pixels whatever the text, so text longer than the docked
            // label can show is cut off; DotNetBar sizes the balloon to its text within
            // DefaultBalloonWidth.
            b.Size = new Size(DefaultBalloonWidth, 60);
            b.Location = control.PointToScreen(new Point(0, control.Height));
            BalloonControl = b;
            // Mono's Form.Show focuses the shown form whatever ShowWithoutActivation says; disabled while it shows, the
            // balloon leaves the focus where it was
            b.Enabled = false;
            b.Show();
            b.Enabled = true;
            unwatch = Watch(control);
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer = new Timer { Interval = AutoCloseTimeOut * 1000 };
                closeTimer.Tick += (s, e) => CloseBalloon();
                closeTimer.Start();
            }
        }

        public void CloseBalloon()
        {
            // Closing the balloon can raise focus and visibility events that call back in here: each part is taken before
            // it is closed
            Timer timer = closeTimer; Action watched = unwatch; Balloon b = BalloonControl;
            closeTimer = null; unwatch = null; BalloonControl = null;
            timer?.Dispose();
            watched?.Invoke();
            if (b != null) { b.Close(); b.Dispose(); }
        }

        protected override void Dispose(bool disposing) { if (disposing) CloseBalloon(); base.Dispose(disposing); }
    }

    /// <summary>Label with a plain BackgroundStyle; its border sides are drawn (LableLine's underline).</summary>
    public class LabelX : Label
    {
        public LabelX() { }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public bool WordWrap { get => !AutoSize; set { if (value) AutoSize = false; } }
        /// <summary>Horizontal text alignment, mapped onto TextAlign.</summary>
        public StringAlignment TextAlignment { get => Horizontal(TextAlign); set => TextAlign = Align(value, TextLineAlignment); }
        /// <summary>Vertical text alignment, mapped onto TextAlign.</summary>
        public StringAlignment TextLineAlignment { get => Vertical(TextAlign); set => TextAlign = Align(TextAlignment, value); }

        private static StringAlignment Horizontal(ContentAlignment a) =>
            (a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? StringAlignment.Center :
            (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Near;
        private static StringAlignment Vertical(ContentAlignment a) =>
            (a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0 ? StringAlignment.Center :
            (a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Near;
        private static ContentAlignment Align(StringAlignment h, StringAlignment v) =>
            (ContentAlignment)((int)ContentAlignment.TopLeft << ((int)h + 4 * (int)v));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ElementStyle s = BackgroundStyle;
            if (s.BorderBottom == eStyleBorderType.None && s.BorderTop == eStyleBorderType.None && s.BorderLeft == eStyleBorderType.None && s.BorderRight == eStyleBorderType.None) return;
            // In this stub every side whose type is not None is drawn as a solid line, whatever
            // its eStyleBorderType (Dash, Dot, Double, Etched), and a width of 0 still gives 1
            // pixel through Math.Max: BorderBottom Dash with BorderBottomWidth 0 draws a solid
            // 1-pixel underline. BackgroundStyle's back colours, corners and image are not
            // painted. DotNetBar's LabelX draws each border type and paints the whole style.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                s.BorderLeftColor, s.BorderLeft == eStyleBorderType.None ? 0 : Math.Max(1, s.BorderLeftWidth), ButtonBorderStyle.Solid,
                s.BorderTopColor, s.BorderTop == eStyleBorderType.None ? 0 : Math.Max(1, s.BorderTopWidth), ButtonBorderStyle.Solid,
                s.BorderRightColor, s.BorderRight == eStyleBorderType.None ? 0 : Math.Max(1, s.BorderRightWidth), ButtonBorderStyle.Solid,
                s.BorderBottomColor, s.BorderBottom == eStyleBorderType.None ? 0 : Math.Max(1, s.BorderBottomWidth), ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Message box of DotNetBar: forwards to MessageBox.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    /// <summary>Office 2007 styled form: a plain Form; EnableGlass is a plain value.</summary>
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; } = true;
    }
    #endregion

    #region other controls and components
    /// <summary>Splitter that collapses and re-expands its ExpandableControl on a click; colours are plain.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Control ExpandableControl { get; set; }
        private Point downAt;
        protected override void OnMouseDown(MouseEventArgs e) { downAt = e.Location; base.OnMouseDown(e); }
        /// <summary>A click without a drag collapses or re-expands the ExpandableControl.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ExpandableControl != null && e.Button == MouseButtons.Left && e.Location == downAt) ExpandableControl.Visible = !ExpandableControl.Visible;
        }
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    public enum eSplitterStyle { Default, Office2007, Mozilla }

    /// <summary>Tool bar: a ToolStrip whose Items are BaseItems (each shown through its ToolStrip item).</summary>
    public class Bar : ToolStrip
    {
        public Bar()
        {
            Items.Changed += (s, e) =>
            {
                base.Items.Clear();
                foreach (BaseItem i in Items) base.Items.Add(i.CreateStripItem(false));
            };
        }
        public new SubItemsCollection Items { get; } = new SubItemsCollection();
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        /// <summary>
        /// Only the ToolStrip grip's visibility is kept, so setting ResizeHandle reads back as
        /// Office2003; DotNetBar keeps the chosen handle style and draws that handle.
        /// </summary>
        public eGrabHandleStyle GrabHandleStyle { get => GripStyle == ToolStripGripStyle.Visible ? eGrabHandleStyle.Office2003 : eGrabHandleStyle.None; set => GripStyle = value == eGrabHandleStyle.None ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible; }
        /// <summary>
        /// Only stored in this stub: items keep the ToolStrip's own spacing, unlike DotNetBar's
        /// Bar, which spaces its items by this value.
        /// </summary>
        public int ItemSpacing { get; set; }
        public new bool Stretch { get => base.Stretch; set => base.Stretch = value; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Application-wide style selection: a plain value, no styling engine.</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
    }

    /// <summary>Colours of a tab strip: plain values.</summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public Color TabBorder { get; set; }
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    /// <summary>A colour at a position of a gradient.</summary>
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend() { }
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend>
    {
        public void AddRange(BackgroundColorBlend[] blends) { base.AddRange(blends); }
    }

    /// <summary>Button shape: kept as a value, buttons stay rectangular.</summary>
    public class RoundRectangleShapeDescriptor { }

    /// <summary>Colour picking button: a click opens a ColorDialog and keeps the chosen colour in SelectedColor.</summary>
    public class ColorPickerButton : ButtonX
    {
        private Color selectedColor = Color.Empty;
        public Color SelectedColor { get => selectedColor; set { selectedColor = value; Invalidate(); } }
        public bool DisplayMoreColors { get; set; } = true;
        /// <summary>Where the selected colour is shown on the button.</summary>
        public Rectangle SelectedColorImageRectangle { get; set; } = new Rectangle(2, 2, 12, 12);

        /// <summary>
        /// In this stub a click opens the standard ColorDialog, fully open when DisplayMoreColors
        /// is true, unlike DotNetBar's ColorPickerButton, which drops down its own colour palette.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog d = new ColorDialog { Color = selectedColor, FullOpen = DisplayMoreColors })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = d.Color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (selectedColor.IsEmpty) return;
            using (Brush b = new SolidBrush(selectedColor)) e.Graphics.FillRectangle(b, SelectedColorImageRectangle);
        }
    }

    /// <summary>Rich tooltips over a ToolTip.</summary>
    public class SuperTooltip : ToolTip { }
    #endregion
}
