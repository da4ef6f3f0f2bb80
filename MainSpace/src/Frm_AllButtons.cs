/*
 * Partial part of a Windows Forms window built from DotNetBar panels, buttons and labels around a
 * flow-chart picture box; it holds the control fields, a few state fields, a click handler and the
 * disposal override.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Frame;
using Common;
using System.Web;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using DevComponents.Editors;
using System.Drawing.Drawing2D;
using Parameters;
using ItemsSetting;
namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// Container for designer-created components; it is released in Dispose and may be null,
        /// which Dispose checks before using it.
        /// </summary>
        private IContainer components;
        public Panel panel_Main;
        public PictureBox pic_流程图;
        public PictureBox pic_Lines;
        private PanelEx panel_Left;
        private PanelEx panel_Intr;
        public PanelEx panel_Nav;
        private PanelEx panel_Right;
        private Panel panel_Top;
        private LabelX labelX5;
        private LabelX labelX6;
        private BackgroundWorker bw_Main;
        public ButtonX btn_计算器;
        private Panel panel_Fill;
        private ButtonX btn_注册;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_查询商品信息;
        public ButtonX btn_在线客服;
        private BalloonTip balloon_Help;
        public ButtonX btn_Help;
        public Label lab_关联功能;
        private ButtonX btn_提醒;
        private Panel panel_期初建账;
        private Label label10;
        private Label label11;
        private Label label6;
        private Label label5;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label17;
        private Label label20;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label21;
        private Label label22;

        /// <summary>
        /// 是否设置为编辑模式
        /// </summary>
        public bool isEditMode;
        public MainForm FrmMain;
        int old_x;
        int old_y;
        /// <summary>
        /// Starts false; nothing in this part sets it to true.
        /// </summary>
        bool isLoadOK = false;

        /// <summary>
        /// Clicking the flow-chart picture gives it focus, taking keyboard focus away from other
        /// controls such as the search text box.
        /// </summary>
        void pic_流程图_MouseClick(object sender, MouseEventArgs e)
        {
            pic_流程图.Focus();
        }

        LabelX lbCur;
        /// <summary>
        /// 按钮的序号
        /// </summary>
        int _OrderNumber = -1;
        List<string> lst_QQ;

        /// <summary>
        /// 查询商品信息窗口
        /// </summary>
        FrmQ_查询商品信息 _FrmQ查询商品信息;

        /// <summary>
        /// Components are disposed only when disposing is true, that is, on an explicit Dispose
        /// call rather than during finalization; base.Dispose runs in both cases, so the form's own
        /// resources are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
