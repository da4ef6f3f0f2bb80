using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class Frm_AllButtons
    {
        /// <summary>鼠标停在“在线客服”上时的背景色</summary>
        private static readonly Color MouseHoverColor = Color.FromArgb(194, 217, 247);

        private void setBackColor(ButtonX btn, Color color)
        {
            btn.BackColor = color;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Left = new PanelEx();
            this.panel_Nav = new PanelEx();
            this.panel_Intr = new PanelEx();
            this.btn_在线客服 = new ButtonX();
            this.btn_Help = new ButtonX();
            this.btn_注册 = new ButtonX();
            this.labelX5 = new LabelX();
            this.panel_Fill = new Panel();
            this.panel_Top = new Panel();
            this.labelX6 = new LabelX();
            this.txt_查询商品信息 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_计算器 = new ButtonX();
            this.btn_提醒 = new ButtonX();
            this.panel_Main = new Panel();
            this.pic_流程图 = new PictureBox();
            this.pic_Lines = new PictureBox();
            this.panel_期初建账 = new Panel();
            this.panel_Right = new PanelEx();
            this.lab_关联功能 = new Label();
            this.balloon_Help = new BalloonTip(this.components);
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.panel_Left.SuspendLayout();
            this.panel_Intr.SuspendLayout();
            this.panel_Fill.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_期初建账.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Left: section labels (panel_Nav, filled by MainForm.Load_menu) and support links
            // 
            this.panel_Left.Controls.Add(this.panel_Nav);
            this.panel_Left.Controls.Add(this.panel_Intr);
            this.panel_Left.Dock = DockStyle.Left;
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new Size(192, 600);
            this.panel_Nav.AutoScroll = true;
            this.panel_Nav.Dock = DockStyle.Fill;
            this.panel_Nav.Name = "panel_Nav";
            this.panel_Intr.Controls.Add(this.labelX5);
            this.panel_Intr.Controls.Add(this.btn_注册);
            this.panel_Intr.Controls.Add(this.btn_Help);
            this.panel_Intr.Controls.Add(this.btn_在线客服);
            this.panel_Intr.Dock = DockStyle.Bottom;
            this.panel_Intr.Name = "panel_Intr";
            this.panel_Intr.Size = new Size(192, 120);
            this.panel_Intr.MouseDoubleClick += new MouseEventHandler(this.panel_Intr_MouseDoubleClick);
            this.labelX5.Location = new Point(8, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(176, 20);
            this.labelX5.Text = "服务与帮助";
            this.btn_在线客服.Location = new Point(8, 28);
            this.btn_在线客服.Name = "btn_在线客服";
            this.btn_在线客服.Size = new Size(176, 26);
            this.btn_在线客服.Text = "在线客服";
            this.btn_在线客服.Click += new EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new EventHandler(this.btn_在线客服_MouseLeave);
            this.btn_Help.Location = new Point(8, 58);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new Size(176, 26);
            this.btn_Help.Text = "帮助教程";
            this.btn_Help.Click += new EventHandler(this.btn_Help_Click);
            this.balloon_Help.SetBalloonText(this.btn_Help, "点击这里下载使用教程");
            this.btn_注册.Location = new Point(8, 88);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new Size(176, 26);
            this.btn_注册.Text = "注册";
            this.btn_注册.Click += new EventHandler(this.btn_注册_Click);
            // 
            // panel_Fill: quick product lookup on top, the right's buttons below
            // 
            this.panel_Fill.Controls.Add(this.panel_Main);
            this.panel_Fill.Controls.Add(this.panel_Top);
            this.panel_Fill.Dock = DockStyle.Fill;
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Top.Controls.Add(this.btn_提醒);
            this.panel_Top.Controls.Add(this.btn_计算器);
            this.panel_Top.Controls.Add(this.txt_查询商品信息);
            this.panel_Top.Controls.Add(this.labelX6);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(800, 36);
            this.labelX6.Location = new Point(10, 8);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(80, 20);
            this.labelX6.Text = "商品速查";
            this.txt_查询商品信息.Location = new Point(92, 6);
            this.txt_查询商品信息.Name = "txt_查询商品信息";
            this.txt_查询商品信息.Size = new Size(220, 23);
            this.txt_查询商品信息.TabIndex = 0;
            this.txt_查询商品信息.TextChanged += new EventHandler(this.txt_查询商品信息_TextChanged);
            this.txt_查询商品信息.MouseEnter += new EventHandler(this.txt_查询商品信息_MouseEnter);
            this.txt_查询商品信息.MouseLeave += new EventHandler(this.txt_查询商品信息_MouseLeave);
            this.txt_查询商品信息.KeyDown += new KeyEventHandler(this.txt_查询商品信息_KeyDown);
            this.btn_计算器.Location = new Point(330, 5);
            this.btn_计算器.Name = "btn_计算器";
            this.btn_计算器.Size = new Size(70, 26);
            this.btn_计算器.Text = "计算器";
            this.btn_计算器.Visible = false;
            this.btn_提醒.Location = new Point(406, 5);
            this.btn_提醒.Name = "btn_提醒";
            this.btn_提醒.Size = new Size(70, 26);
            this.btn_提醒.Text = "提醒";
            this.btn_提醒.Visible = false;
            this.panel_Main.AutoScroll = true;
            this.panel_Main.Controls.Add(this.panel_期初建账);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.MouseDown += new MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseMove += new MouseEventHandler(this.panel_Main_MouseMove);
            this.panel_Main.MouseUp += new MouseEventHandler(this.panel_Main_MouseUp);
            this.pic_流程图.Location = new Point(0, 0);
            this.pic_流程图.Name = "pic_流程图";
            this.pic_流程图.Size = new Size(16, 16);
            this.pic_流程图.SendToBack();
            this.pic_流程图.MouseClick += new MouseEventHandler(this.pic_流程图_MouseClick);
            this.pic_Lines.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Lines.Name = "pic_Lines";
            this.pic_Lines.Size = new Size(0, 0);
            this.pic_Lines.Visible = false;
            this.pic_Lines.MouseMove += new MouseEventHandler(this.pic_Lines_MouseMove);
            // 
            // panel_期初建账: the opening-balance steps shown for the section 期初建账
            // 
            Label[] steps = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11,
                this.label13, this.label14, this.label15, this.label16, this.label17, this.label20, this.label21, this.label22 };
            string[] texts = { "期初建账步骤：", "1. 设置仓库", "2. 录入商品资料", "3. 录入供应商资料", "4. 录入顾客资料", "5. 设置资金账户", "6. 录入期初库存",
                "7. 录入期初应收款", "8. 录入期初应付款", "9. 录入期初资金", "10. 核对期初数据", "", "", "", "", "", "", "", "" };
            for (int i = 0; i < steps.Length; i++)
            {
                steps[i].AutoSize = true;
                steps[i].Location = new Point(20, 10 + 24 * i);
                steps[i].Name = "label" + i;
                steps[i].Text = texts[i];
                this.panel_期初建账.Controls.Add(steps[i]);
            }
            this.panel_期初建账.Location = new Point(0, 0);
            this.panel_期初建账.Name = "panel_期初建账";
            this.panel_期初建账.Size = new Size(300, 300);
            this.panel_期初建账.Visible = false;
            // 
            // panel_Right
            // 
            this.panel_Right.Dock = DockStyle.Right;
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new Size(8, 600);
            // 
            // lab_关联功能: caption over a button's related-functions menu
            // 
            this.lab_关联功能.BackColor = Color.FromArgb(194, 217, 247);
            this.lab_关联功能.Name = "lab_关联功能";
            this.lab_关联功能.Size = new Size(150, 22);
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_关联功能.Visible = false;
            // 
            // bw_Main: loads the support contacts
            // 
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            // 
            // Frm_AllButtons
            // 
            this.ClientSize = new Size(1000, 600);
            this.ControlBox = false;
            this.Controls.Add(this.lab_关联功能);
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Left);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Frm_AllButtons";
            this.Text = "首页";
            this.Load += new EventHandler(this.Frm_AllButtons_Load);
            this.panel_Left.ResumeLayout(false);
            this.panel_Intr.ResumeLayout(false);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_期初建账.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>首页的提示文字</summary>
    internal static class PromptStrings
    {
        internal const string QQ_NoLinkAvalable = "没有可用的在线客服联系方式";
        internal const string Prompt = "提示";
    }

    /// <summary>程序目录下的文件名</summary>
    internal static class Files
    {
        internal static class server
        {
            /// <summary>代理商的在线客服联系方式 (Xml: 节点"1"下每个子节点一个QQ号); 没有这个文件时从网络服务读取</summary>
            internal const string 联系方式 = "联系方式.xml";
        }
    }
}
