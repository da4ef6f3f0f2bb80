/*
 * Provides a Windows Forms base window for derived screens, with a header holding a caption, a
 * close button and a hidden guidance button. A host opens it through ICommand.Execute, which sets
 * the caption, the MDI parent, and either modal display or a maximised window from the passed
 * parameters. On load the form font is shrunk by the screen DPI ratio, once per instance. When
 * NativeConfig.is_启用 is on, construction registers two hotkeys whose WM_HOTKEY messages reach the
 * guidance editor through WndProc. The Shown and FormClosed handlers build the guidance menu from
 * configuration and report opened and closed windows to the Native singleton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using Frame;
using DevComponents.DotNetBar;
namespace Frame
{
    /// <summary>
    /// Derived forms inherit the header, hotkey routing and guidance menu, and the ICommand
    /// implementation lets a host open any of them the same way.
    /// </summary>
    public class FrmBaseFrame : Form, ICommand
    {
        /// <summary>
        /// Empty until Execute copies the function name from the parameters.
        /// </summary>
        protected string FunctionName;
        /// <summary>
        /// Holds the parameters from the last Execute call, so it stays null for a form that was
        /// shown some other way.
        /// </summary>
        public ControlParameters InParameters;
        #region 控件缩放

        //302: 实测项目显示时的dpi与创建时的dpi不一致，如果窗口开启的方式不同也会不一样。

        private static float zoomProportion = -1;
        /// <summary>
        /// ZoomInit sets this the first time it scales this instance, so later calls leave the font
        /// alone. Because the field is public, clearing it would allow a second shrink.
        /// </summary>
        public bool hasZoom =false;
        /// <summary>
        /// Builds the controls first, because the guidance setup that follows touches this form's
        /// handle and KeyPreview.
        /// </summary>
        public FrmBaseFrame()
        {
            FunctionName = "";
            InitializeComponent();
            if (DesignMode)
            {
                return;
            }
            // Registering hotkeys reads this.Handle, which creates the window handle during
            // construction.
            load_配置文件();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Scaling happens before base.OnLoad, so Load handlers in derived forms already see
            // the adjusted font.
            ZoomInit(this);
            base.OnLoad(e);

        }

        /// <summary>
        /// The font shrinks so that text drawn at the current DPI has the pixel size it would have
        /// at 96 dpi. The method is public and static, so any Form can be passed in.
        /// </summary>
        public static void ZoomInit(Form frm)
        {
            // The ratio is read once per process from the screen DC and cached in the static
            // field; -1 means not yet measured. For example, 120 dpi gives 120 / 96 = 1.25.
            if (zoomProportion < 0)
            {
                // Graphics.FromHwnd(IntPtr.Zero) gives a screen-wide Graphics whose DpiX is the
                // display's horizontal DPI, and the using block releases it.
                using (Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    float dpiX = graphics.DpiX;
                    zoomProportion = dpiX / 96f;
                }
            }
            if (frm is FrmBaseFrame)
            {
                FrmBaseFrame baseFrame = (FrmBaseFrame)frm;
                if (baseFrame.hasZoom)
                {
                    return;
                }
                baseFrame.hasZoom = true;
            }
            // Turning off automatic scaling stops Windows Forms from rescaling on top of the font
            // change below.
            frm.AutoScaleMode = AutoScaleMode.None;
            // Divides the font by the DPI ratio, e.g. 10.5pt at 120 dpi becomes 10.5 / 1.25 =
            // 8.4pt. Only instances of this class are guarded by hasZoom; other forms have their
            // font divided again on every call.
            frm.Font = new Font(frm.Font.FontFamily, frm.Font.SizeInPoints / zoomProportion);
        }

        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

      

        /// <summary>
        /// 设置基类双缓冲区，消除闪烁
        /// </summary>
        protected void SetAll_双缓存()
        {
            // UserPaint with AllPaintingInWmPaint makes all drawing happen in WM_PAINT without a
            // separate background erase. DoubleBuffer then draws to an off-screen buffer before
            // copying to the screen.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            this.DoubleBuffered = true; 


            // DoubleBuffered is protected on Control, so it can only be reached through reflection
            // with NonPublic. The returned property is declared on Control, so it can be set on
            // any child.
            _PropertyInfo = this.GetType().GetProperty("DoubleBuffered",
               BindingFlags.Instance | BindingFlags.NonPublic);

            // The recursion covers only controls present at call time. Controls added later keep
            // their own setting.
            foreach (Control c in this.Controls)
            {
                _PropertyInfo.SetValue(c, true, null);
                if (c.HasChildren)
                {
                    SearchControl(c);
                }
            }
        }

        /// <summary>
        /// Only SetAll_双缓存 assigns this field, and it does so before it calls SearchControl, which
        /// reads it.
        /// </summary>
        private PropertyInfo _PropertyInfo;
        /// <summary>
        /// 搜索当前控件的子控件
        /// </summary>
        /// <param name="Ctrl"></param>
        private void SearchControl(Control Ctrl)
        {

            // This is a depth-first walk that sets the same property as the top-level loop in
            // SetAll_双缓存.
            foreach (Control c in Ctrl.Controls)
            {
                _PropertyInfo.SetValue(c, true, null);
                if (c.HasChildren)
                {
                    SearchControl(c);
                }
            }
           
        }

  

        #region ICommand 成员
        /// <summary>
        /// Parameters must not be null. When isMdiWindow is set, obj_MainForm must be a Form or the
        /// cast throws.
        /// </summary>
        public void Execute(object obj_MainForm, ControlParameters Parameters)
        {
            this.InParameters = Parameters;
            if (Parameters.isMdiWindow)
            {
                this.MdiParent = (Form)obj_MainForm;
            }
            // An empty caption keeps the designer text.
            if (Parameters.Caption != "")
            {
                this.Text = Parameters.Caption;

            }
            this.FunctionName = Parameters.FunctionName;
            // A modal window blocks here until it closes. Otherwise the window opens maximised and
            // the call returns at once.
            if (Parameters.isModalWindow)
            {
                this.ShowDialog();
            }
            else
            {
                
                // Setting Maximized before Show makes the form appear at full size from the start.
                this.WindowState = FormWindowState.Maximized;
                this.Show();
            }
        }

        #endregion

        #region 插件组件库调试模式

        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug window opens only on a right-button double-click within the top-left 10×10
            // pixels of the caption.
            if (e.X < 10 && e.Y < 10 && e.Button == MouseButtons.Right)
            {
                // Passing the runtime type's full name makes a derived form report its own type
                // rather than FrmBaseFrame.
                Frm_调试信息 调试 = new Frm_调试信息(this.GetType().FullName);
                调试.Show();
            }
        }
        #endregion
        #region 导航
        private void FrmBaseFrame_Shown(object sender, EventArgs e)
        {
            FrmBaseFrame_Shown_导航();
        }
        private void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmBaseFrame_FormClosed_导航();
        }
        private void btn_导航_Click(object sender, EventArgs e)
        {
            // The button text doubles as state. Any text other than "开始配置" means guidance is
            // running, so a click stops it instead of opening the menu.
            if (btn_导航.Text != "开始配置")
            {
                btn_导航.Text = "开始配置";
                Native.getInstance().stop();
                return;
            }
            // Shows the menu directly under the button, at x 0 and y equal to the button's height
            // in button coordinates.
            MenuMain_导航.Show(btn_导航, 0, btn_导航.Height);
        }
        /// <summary>
        /// Runs on the Ctrl+E hotkey. It only acts in confirm mode, where it hands the currently
        /// focused control to the builder.
        /// </summary>
        private void set_当前控件()
        {
            if ( NativeConfig.is_确定菜单)
                FrmD_NativeBuilder.getInsance().setFoucus(NativeConfig.GetFocusedControl());
        }
        /// <summary>
        /// Runs on the Ctrl+O hotkey, and after Shown when confirm mode is on. It opens the builder
        /// window for a form's title, type and control, and keeps it on top.
        /// </summary>
        private void show_导航编辑()
        {
            try
            {
                Control c = null;
                string type;
                string title;
                // In confirm mode the form stored earlier is reused. Otherwise the focused
                // control's form is captured and stored for later calls.
                if (NativeConfig.is_确定菜单)
                {
                    c = NativeConfig.currentFormControl;
                    type = NativeConfig.moudle_type;
                    title = NativeConfig.moudle_formTitle;
                }
                else
                {
                    Control focused = NativeConfig.GetFocusedControl();
                    if (focused == null)
                    {
                        MessageBox.Show("无法获取对象");
                        return;
                    }
                    // If the focused control has no form, the exception that follows is shown by
                    // the catch below.
                    c = focused.FindForm();
                    type = c.GetType().ToString();
                    title = NativeConfig.getFormTitle(c);
                    // These three values are what the confirm-mode branch reads on later calls, so
                    // they are written together.
                    NativeConfig.moudle_type = type;
                    NativeConfig.moudle_formTitle = title;
                    NativeConfig.currentFormControl = c;
                }
                FrmD_NativeBuilder builder = FrmD_NativeBuilder.getInstance(title, type, c);
                builder.TopMost = true;
                builder.Show();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        /**
         * 导航菜单
         */
        private void load_配置文件()
        {
            if (!(NativeConfig.is_启用))
            {
                return;
            }
            // KeyPreview is turned on only when a builder instance already exists.
            if (FrmD_NativeBuilder.getInsance() != null)
            {
                this.KeyPreview = true;
            }
            // Ctrl+O is id 100 and Ctrl+E is id 110. These ids must match the checks in
            // ProcessHotkey.
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.O, 100);
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.E, 110);
            NativeConfig.Load_配置文件();
        }
        /// <summary>
        /// The id is recovered by turning the pointer into decimal text and parsing it back. Any id
        /// other than 100 or 110 is ignored.
        /// </summary>
        private void ProcessHotkey(Message m)
        {

            IntPtr myhotkey = m.WParam;//取得
            // For WM_HOTKEY, WParam carries the id that was registered.
            int myid = DataType.strToInt((myhotkey.ToString()));
            if (myid == 100)
            {
                  show_导航编辑();
            }
            if (myid == 110)
            {
                set_当前控件();
               
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Both constants are the standard Win32 message numbers.
            const int WM_QUERYENDSESSION = 0x0011;
            const int WM_HOTKEY = 0x0312;

            // Returning 1 agrees to end the session. The message never reaches base.WndProc.
            if (m.Msg == WM_QUERYENDSESSION)
            {
                m.Result = (IntPtr)1;
                return;
            }
            // Hotkey messages are consumed here and never passed to the base handler.
            if (m.Msg == WM_HOTKEY)
            {
                ProcessHotkey(m);
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 窗口关闭后，保证窗口立即关闭
        /// </summary>
        private void FrmBaseFrame_FormClosed_导航()
        {
            if (!(NativeConfig.is_启用))
            {
                return;
            }
            // This uses the focused control's form, which may not be this window.
            Control c = NativeConfig.GetFocusedControl();
            if (c != null)
            {
                Native.getInstance().set_突然关闭窗口(c.FindForm());
            }
        }
        /// <summary>
        /// 打开完成，窗口后续工作
        /// </summary>
        private void FrmBaseFrame_Shown_导航()
        {
            if (NativeConfig.is_启用 == false)
            {
                return;
            }
            
            // The lookup starts from btn_Close, a control on this form. When it yields null, no
            // menu is built, but startNewForm below still runs.
            Control c = NativeConfig.getCurrentForm(btn_Close);
            if (c != null)
            {
                // The same key is used both to test whether a menu exists and to fetch its item
                // names.
                string dllName = NativeConfig.getKey(c);
                if (NativeConfig.getInstance().isHaveMenu(dllName))
                {
                    // The designer creates the panel and button hidden. They become visible only
                    // when the key has menu items, and nothing here hides them again.
                    panel_基类布局1.Visible = true;
                    btn_导航.Visible = true;
                    // Clearing first keeps repeated Shown events from duplicating items.
                    MenuMain_导航.Items.Clear();
                    List<string> items = NativeConfig.getInstance().getMenutItems(dllName);
                    foreach (string item in items)
                    {
                        ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
                        // The item text is later passed to Native.start, so it carries the
                        // configured item name unchanged.
                        toolStripMenuItem2.Name = item;
                        toolStripMenuItem2.Text = item;
                        // Every generated item shares this one handler, which reads the clicked
                        // item from sender.
                        toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
                        MenuMain_导航.Items.Add(toolStripMenuItem2);

                    }
                }
            }
            Control currentForm = NativeConfig.getCurrentForm(btn_Close);
            // This runs whether or not a menu was built.
            Native.getInstance().startNewForm(NativeConfig.getKey(currentForm), NativeConfig.getFormTitle(this), currentForm);

            // FrmD_NativeBuilder is excluded so that opening it does not open the editor again.
            if (NativeConfig.is_确定菜单 && this.GetType() != typeof(FrmD_NativeBuilder))
            {
                show_导航编辑();
            }
        }

        /// <summary>
        /// Holds the Native singleton fetched on the last menu click. Only toolStripMenuItem2_Click
        /// writes it.
        /// </summary>
        private Native native;

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            native = Native.getInstance();
            // The callback resets the button text when guidance finishes.
            native.callBack = new finishCallBack(this.finishCallBack);
            Control currentForm = NativeConfig.getCurrentForm(btn_Close);
            // Guidance starts with the form's key, the chosen item's text and the form control.
            native.start(NativeConfig.getKey(currentForm), toolStripMenuItem.Text, currentForm);
            // From now on btn_导航_Click sees text other than the idle text and treats a click as a
            // request to stop.
            btn_导航.Text = "取消配置";
        }

        /// <summary>
        /// Public so that Native can call it through the finishCallBack delegate. It restores the
        /// idle text that btn_导航_Click compares against.
        /// </summary>
        public void finishCallBack()
        {
            btn_导航.Text = "开始配置";
        }
        #endregion

        /// <summary>
        /// Owns designer components such as the context menu, and Dispose releases them with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip MenuMain_导航;
        private System.Windows.Forms.ToolStripSeparator toolstrip_导航菜单;
        /// <summary>
        /// Protected, so derived forms can attach balloon tips. Tips appear when a control gains
        /// focus and have no close button.
        /// </summary>
        protected DevComponents.DotNetBar.BalloonTip balloonTipBase;
        protected DevComponents.DotNetBar.PanelEx panel_Top;
        protected System.Windows.Forms.Panel panel_Close;
        protected DevComponents.DotNetBar.ButtonX btn_导航;
        protected DevComponents.DotNetBar.ButtonX btn_Close;
        public System.Windows.Forms.Label lb_Caption;
        protected DevComponents.DotNetBar.PanelEx panel_Main;
        private System.Windows.Forms.Panel panel_基类布局1;
        private System.Windows.Forms.Panel panel_基类布局2;
        private System.Windows.Forms.Panel panel_基类布局6;
        private System.Windows.Forms.Panel panel_基类布局3;
        private System.Windows.Forms.Panel panel_基类布局5;
        private System.Windows.Forms.Panel panel_基类布局4;

        /// <summary>
        /// On the finalizer path (disposing false) only the base disposal runs, and the component
        /// container is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 40-pixel header docked at the top and panel_Main filling the area below it. In
        /// the header, the close panel is rightmost at x 457, the hidden guidance panel sits to its
        /// left at x 423, and the caption fills the rest. The small docked panels only pad the
        /// buttons, 9 pixels above and 5 below, plus 8 to the right of the close button. The form's
        /// 10.5pt base font set here is what ZoomInit later divides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstrip_导航菜单 = new System.Windows.Forms.ToolStripSeparator();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_基类布局1 = new System.Windows.Forms.Panel();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局6 = new System.Windows.Forms.Panel();
            this.panel_基类布局3 = new System.Windows.Forms.Panel();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局5 = new System.Windows.Forms.Panel();
            this.panel_基类布局4 = new System.Windows.Forms.Panel();
            this.panel_基类布局2 = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.MenuMain_导航.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_基类布局1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain_导航
            // 
            this.MenuMain_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_导航菜单});
            this.MenuMain_导航.Name = "MenuMain_导航";
            this.MenuMain_导航.Size = new System.Drawing.Size(61, 10);
            // 
            // toolstrip_导航菜单
            // 
            this.toolstrip_导航菜单.Name = "toolstrip_导航菜单";
            this.toolstrip_导航菜单.Size = new System.Drawing.Size(57, 6);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.LeftToRight;
            this.balloonTipBase.DefaultBalloonWidth = 200;
            this.balloonTipBase.ShowBalloonOnFocus = true;
            this.balloonTipBase.ShowCloseButton = false;
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.panel_基类布局1);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(547, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 10;
            // 
            // panel_基类布局1
            // 
            this.panel_基类布局1.Controls.Add(this.btn_导航);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局6);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局3);
            this.panel_基类布局1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局1.Location = new System.Drawing.Point(423, 0);
            this.panel_基类布局1.Name = "panel_基类布局1";
            this.panel_基类布局1.Size = new System.Drawing.Size(34, 40);
            this.panel_基类布局1.TabIndex = 9;
            this.panel_基类布局1.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导航.ContextMenuStrip = this.MenuMain_导航;
            this.btn_导航.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_导航.Location = new System.Drawing.Point(0, 9);
            this.btn_导航.Name = "btn_导航";
            this.btn_导航.Size = new System.Drawing.Size(34, 26);
            this.btn_导航.TabIndex = 8;
            this.btn_导航.Text = "开始配置";
            this.btn_导航.Visible = false;
            this.btn_导航.Click += new System.EventHandler(this.btn_导航_Click);
            // 
            // panel_基类布局6
            // 
            this.panel_基类布局6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局6.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局6.Name = "panel_基类布局6";
            this.panel_基类布局6.Size = new System.Drawing.Size(34, 5);
            this.panel_基类布局6.TabIndex = 2;
            // 
            // panel_基类布局3
            // 
            this.panel_基类布局3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局3.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局3.Name = "panel_基类布局3";
            this.panel_基类布局3.Size = new System.Drawing.Size(34, 9);
            this.panel_基类布局3.TabIndex = 1;
            // 
            // panel_Close
            // 
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Controls.Add(this.panel_基类布局5);
            this.panel_Close.Controls.Add(this.panel_基类布局4);
            this.panel_Close.Controls.Add(this.panel_基类布局2);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(457, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 8;
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 26);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_基类布局5
            // 
            this.panel_基类布局5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局5.Location = new System.Drawing.Point(82, 9);
            this.panel_基类布局5.Name = "panel_基类布局5";
            this.panel_基类布局5.Size = new System.Drawing.Size(8, 26);
            this.panel_基类布局5.TabIndex = 2;
            // 
            // panel_基类布局4
            // 
            this.panel_基类布局4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局4.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局4.Name = "panel_基类布局4";
            this.panel_基类布局4.Size = new System.Drawing.Size(90, 5);
            this.panel_基类布局4.TabIndex = 1;
            // 
            // panel_基类布局2
            // 
            this.panel_基类布局2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局2.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局2.Name = "panel_基类布局2";
            this.panel_基类布局2.Size = new System.Drawing.Size(90, 9);
            this.panel_基类布局2.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(547, 40);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "标题";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(547, 234);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 11;
            // 
            // FrmBaseFrame
            // 
            this.ClientSize = new System.Drawing.Size(547, 274);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmBaseFrame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBaseFrame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseFrame_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBaseFrame_Shown);
            this.MenuMain_导航.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_基类布局1.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
