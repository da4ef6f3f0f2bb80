/*
 * Provides a small always-on-top tool window that lines up, spaces out, nudges and saves the
 * positions of buttons on the panel_Main of a Frm_AllButtons form. A control on that panel is
 * acted on only when its exact type is MyButton, it is visible and its BackColor equals
 * ActiveColor. Load turns on the other form's isEditMode and hides its flow-chart image, and
 * FormClosed reverses both and resets the colours. The align, spacing and nudge handlers change
 * Left and Top directly and store nothing. Save writes every visible MyButton's position, relative
 * to the header offsets, through Parameters.biz_Right.Modify_Location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// Tool window that works on the selected ButtonX controls of the given Frm_AllButtons. A
    /// button counts as selected only while its BackColor equals ActiveColor, and it is acted on
    /// only if its exact type is ButtonX and it is visible.
    /// </summary>
    public class Frm_ButtonsTool : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The form whose panel_Main controls every handler reads and moves. It is set once in the
        /// constructor and never replaced.
        /// </summary>
        private Frm_AllButtons FrmAllButtons;

        /// <summary>
        /// FormClosed assigns this colour to every MyButton, which drops the selection mark.
        /// </summary>
        Color normalColor = Color.Transparent;
        /// <summary>
        /// A control counts as selected only while its BackColor compares equal to this value.
        /// Color equality also checks named-colour state, not only ARGB, so the selecting code must
        /// set a colour that compares equal.
        /// </summary>
        Color ActiveColor = Color.FromArgb(194, 217, 247);

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_SameLeft;
        private DevComponents.DotNetBar.ButtonX btn_SameTop;
        private DevComponents.DotNetBar.ButtonX btn_SameSpace;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.ButtonX btn_SameRight;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_左移;
        private DevComponents.DotNetBar.ButtonX btn_右移;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_移动距离;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_显示流程图;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// FrmButtons must not be null, because Load and FormClosed use it without a check.
        /// </summary>
        public Frm_ButtonsTool(Frm_AllButtons FrmButtons)
        {
            // The controls and all event wiring are created before the target form is stored.
            // Nothing is read from FrmAllButtons until Load runs.
            InitializeComponent();
            this.FrmAllButtons = FrmButtons;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. Left and Top of this top-level form are set to a
        /// fixed screen position each time it loads.
        /// </summary>
        private void Frm_ButtonsTool_Load(object sender, EventArgs e)
        {
            // The form is put into edit mode and the flow-chart image is hidden while the tool is
            // open. FormClosed undoes both steps.
            FrmAllButtons.isEditMode = true;
            FrmAllButtons.pic_流程图.Visible = false;
            // If this changes the value, CheckedChanged runs and sets the same hidden, borderless
            // state, so both paths agree.
            chk_显示流程图.Checked = false;
            this.Left = 270;
            this.Top = 35;
        }

        private void Frm_ButtonsTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resetting every ButtonX to normalColor clears the selection when the tool closes.
            // The border is removed because the check box may have set FixedSingle.
            FrmAllButtons.pic_流程图.Visible = true;
            FrmAllButtons.isEditMode = false;
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                // The exact-type check skips subclasses of MyButton. Hidden buttons are reset too,
                // because Visible is not checked here.
                if (Temp.GetType() == typeof(MyButton))
                {
                    Temp.BackColor = normalColor;
                }
            }

            this.FrmAllButtons.pic_流程图.BorderStyle = BorderStyle.None;
        }

        private void btn_SameLeft_Click(object sender, EventArgs e)
        {
            SameLeftRight("左");
        }

        /// <summary>
        /// "左" moves each selected button's Left to the smallest Left among them. Any other value
        /// moves it so its Right equals the largest Right, so right edges line up. With no selected buttons,
        /// nothing moves.
        /// </summary>
        private void SameLeftRight(string LeftOrRight)
        {
            // LeftOrRight  左或者右
            int FormerX = 0;  //对齐之前处理的控件的X坐标
            if (LeftOrRight == "左")
            {
                // 9999 is a starting value that any real Left is expected to be below.
                FormerX = 9999;
            }
            else
            {
                FormerX = 0;
            }

            // The first pass finds the extreme edge, and the second pass moves. For example,
            // selected Lefts 40, 25 and 60 give FormerX 25. For right alignment, Rights 100 (Left
            // 60, Width 40) and 130 (Left 70, Width 60) give FormerX 130, so the first button
            // moves to Left 90.
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                #region 取所选中控件X坐标的最小值或最大值

                //已经选中的按钮
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }

                // Exact type comparison, so controls derived from MyButton are skipped.
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }

                if (!Temp.Visible)
                {
                    continue;
                }

                if (LeftOrRight == "左")
                {
                    // Skipping a Left that is not smaller keeps the running minimum. The right
                    // branch below keeps a running maximum the same way.
                    if (Temp.Left >= FormerX)
                    {
                        continue;
                    }
                    FormerX = Temp.Left;
                }
                else
                {
                    if (Temp.Right <= FormerX)
                    {
                        continue;
                    }
                    FormerX = Temp.Right;
                }

                #endregion
            }

            //做设置
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }
                if (!Temp.Visible)
                {
                    continue;
                }
                // Width is not changed, so for right alignment Left is set back by the width,
                // which makes every Right equal FormerX.
                Temp.Left = LeftOrRight == "左" ? FormerX : FormerX - Temp.Width;
            }
        }

        private void btn_SameTop_Click(object sender, EventArgs e)
        {
            // This works like left alignment but uses Top. With no selection, FormerY stays 9999
            // and nothing is changed.
            int FormerY = 9999;  //对齐之前处理的控件的Y坐标
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                #region 取所选中控件Y坐标的最小值
                //已经选中的按钮
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }
                if (!Temp.Visible)
                {
                    continue;
                }
                // For example, selected Tops 50, 20 and 35 leave FormerY at 20.
                if (Temp.Top < FormerY)
                {
                    FormerY = Temp.Top;
                }
                #endregion
            }


            //做设置
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }
                if (!Temp.Visible)
                {
                    continue;
                }
                // Heights stay the same, so only the top edges line up.
                Temp.Top = FormerY;
            }
        }

        /// <summary>
        /// This spreads the selected buttons evenly from top to bottom. The topmost and bottommost
        /// buttons stay where they are, and only the ones between them move.
        /// </summary>
        private void btn_SameSpace_Click(object sender, EventArgs e)
        {
            // Despite the names, MinX and MaxX hold the smallest and largest Top values.
            int MaxX = 0;
            int MinX = 9999;
            // The array holds at most 99 buttons. A 100th selected button would index past its
            // end.
            Control[] ArrAllButtons = new Control[99];
            int ButtonCount = 0;
            // The filters run in a different order from the other handlers but select the same
            // set. The minimum and maximum Tops are taken in the same pass that fills the array.
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }
                if (!Temp.Visible)
                {
                    continue;
                }
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }
                if (Temp.Top < MinX)
                {
                    MinX = Temp.Top;
                }
                if (Temp.Top > MaxX)
                {
                    MaxX = Temp.Top;
                }
                ArrAllButtons[ButtonCount] = Temp;
                ButtonCount += 1;
            }

            // With fewer than two buttons there is no span to divide, and ButtonCount - 1 would be
            // zero.
            if (ButtonCount < 2)
            {
                return;
            }

            //排序，Y的坐标从小到大
            for (int i = 0; i <= ButtonCount - 2; i++)
            {
                for (int j = i + 1; j < ButtonCount; j++)
                {
                    // An exchange sort by Top, ascending. After it, element 0 has Top MinX and
                    // element ButtonCount - 1 has Top MaxX.
                    if (ArrAllButtons[i].Top <= ArrAllButtons[j].Top)
                    {
                        continue;
                    }
                    //如果I上边大于后边的,交换他们的位置
                    Control temp = ArrAllButtons[i];
                    ArrAllButtons[i] = ArrAllButtons[j];
                    ArrAllButtons[j] = temp;

                }
            }

            // Integer division drops the remainder. For example, Tops 10, 30 and 101 give Space =
            // 91 / 2 = 45, so the middle button moves to 55. The last gap becomes 46.
            int Space = (MaxX - MinX) / (ButtonCount - 1);
            // K runs from 1 to ButtonCount - 2, so the first and last buttons in sorted order keep
            // their positions.
            for (int K = 1; K <= ButtonCount - 2; K++)
            {
                // Each position is computed from MinX and the gap taken before any move, so
                // earlier moves do not change later targets.
                ArrAllButtons[K].Top = MinX + Space * K;
            }
        }

        /// <summary>
        /// This saves every visible ButtonX, not only the selected ones. Positions are stored
        /// relative to the header area, which is why GetStartX and GetStartY are subtracted.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            //获取表头所占宽度
            int BiaoTouBaoLiuQuYu = FrmAllButtons.GetStartX();

            //获取表头所占高度
            int BiaoTouBaoLiuGaoDu = FrmAllButtons.GetStartY();

            // GetStartX and GetStartY are read once before the loop, so every button is saved
            // against the same offsets.
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                // Selection is not checked, so every visible MyButton is written even if the tool
                // did not move it.
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }

                if (!Temp.Visible)
                {
                    continue;
                }

                string ControlString = "";

                // The control's Name, not its Text, supplies the key passed to Modify_Location.
                // Text appears only in the failure message.
                ControlString = Temp.Name;

                // The key is the part of the name after the last "|". With no "|", LastIndexOf
                // returns -1 and the whole name is used.
                ControlString = ControlString.Substring(ControlString.LastIndexOf("|") + 1);

                //处理当前控件的坐标
                if (!Parameters.biz_Right.Modify_Location(ControlString, Temp.Left - BiaoTouBaoLiuQuYu, Temp.Top - BiaoTouBaoLiuGaoDu))
                {
                    // The loop stops at the first failure. Buttons that were saved before it keep
                    // their new positions.
                    MessageBox.Show("按钮【" + Temp.Text + "】位置保存失败");
                    return;
                }
            }

            // This message appears only after Modify_Location returns true for every visible
            // MyButton.
            MessageBox.Show("修改成功");
        }

        private void btn_SameRight_Click(object sender, EventArgs e)
        {
            SameLeftRight("右");
        }

        /// <summary>
        /// Wired to the ↑ button. Distance comes from the text box, whose default text is "5".
        /// </summary>
        private void btn_上移_Click(object sender, EventArgs e)
        {
            int Distance = 0;  //获取移动距离

            // A negative distance moves the buttons the opposite way. The same applies to the
            // other three move buttons.
            Distance = Frame.DataType.strToInt(txt_移动距离.Text);
            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }

                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }

                if (!Temp.Visible)
                {
                    continue;
                }

                // Window coordinates grow downward, so subtracting from Top moves the button up.
                // Down adds, left subtracts from Left and right adds to Left.
                Temp.Top = Temp.Top - Distance;
            }
        }

        /// <summary>
        /// Each click shifts all selected buttons by Distance. Positions are not limited to the
        /// panel bounds.
        /// </summary>
        private void btn_下移_Click(object sender, EventArgs e)
        {
            int Distance = 0;  //获取移动距离

            Distance = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }

                if (!Temp.Visible)
                {
                    continue;
                }

                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }

                Temp.Top = Temp.Top + Distance;
            }
        }

        /// <summary>
        /// Wired to the ← button, with the same selection filters as the other three move handlers.
        /// </summary>
        private void btn_左移_Click(object sender, EventArgs e)
        {
            int Distance = 0;  //获取移动距离

            Distance = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }
                if (!Temp.Visible)
                {
                    continue;
                }
                Temp.Left = Temp.Left - Distance;
            }
        }

        /// <summary>
        /// Wired to the → button. Distance is re-read from the text box on every click, so editing
        /// it affects the next click.
        /// </summary>
        private void btn_右移_Click(object sender, EventArgs e)
        {
            int Distance = 0;  //获取移动距离

            Distance = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Temp in FrmAllButtons.panel_Main.Controls)
            {
                if (Temp.GetType() != typeof(MyButton))
                {
                    continue;
                }

                if (!Temp.Visible)
                {
                    continue;
                }

                if (Temp.BackColor != ActiveColor)
                {
                    continue;
                }

                Temp.Left = Temp.Left + Distance;
            }
        }

        /// <summary>
        /// Checking shows the other form's flow-chart image, and unchecking hides it again.
        /// FormClosed shows it regardless of this box.
        /// </summary>
        private void chk_显示流程图_CheckedChanged(object sender, EventArgs e)
        {
            FrmAllButtons.pic_流程图.Visible = chk_显示流程图.Checked;
            // The border marks the image's extent only while it is shown.
            FrmAllButtons.pic_流程图.BorderStyle = chk_显示流程图.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the check skips it. base.Dispose then
        /// disposes the form together with its child controls.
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
        /// Creates the thirteen child controls and wires all click handlers, CheckedChanged, Load
        /// and FormClosed. Removing a += line here disconnects that handler. As a fixed tool window
        /// that is TopMost and left out of the taskbar, the form stays above the form it edits.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_SameLeft = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameTop = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameSpace = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameRight = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_左移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_右移 = new DevComponents.DotNetBar.ButtonX();
            this.txt_移动距离 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示流程图 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_SameLeft
            // 
            this.btn_SameLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameLeft.Location = new System.Drawing.Point(3, 3);
            this.btn_SameLeft.Name = "btn_SameLeft";
            this.btn_SameLeft.Size = new System.Drawing.Size(68, 22);
            this.btn_SameLeft.TabIndex = 0;
            this.btn_SameLeft.Text = "左对齐";
            this.btn_SameLeft.Click += new System.EventHandler(this.btn_SameLeft_Click);
            // 
            // btn_SameTop
            // 
            this.btn_SameTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameTop.Location = new System.Drawing.Point(145, 3);
            this.btn_SameTop.Name = "btn_SameTop";
            this.btn_SameTop.Size = new System.Drawing.Size(68, 22);
            this.btn_SameTop.TabIndex = 1;
            this.btn_SameTop.Text = "顶端对齐";
            this.btn_SameTop.Click += new System.EventHandler(this.btn_SameTop_Click);
            // 
            // btn_SameSpace
            // 
            this.btn_SameSpace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameSpace.Location = new System.Drawing.Point(237, 3);
            this.btn_SameSpace.Name = "btn_SameSpace";
            this.btn_SameSpace.Size = new System.Drawing.Size(68, 22);
            this.btn_SameSpace.TabIndex = 2;
            this.btn_SameSpace.Text = "间距相同";
            this.btn_SameSpace.Click += new System.EventHandler(this.btn_SameSpace_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(547, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(61, 22);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SameRight
            // 
            this.btn_SameRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameRight.Location = new System.Drawing.Point(74, 3);
            this.btn_SameRight.Name = "btn_SameRight";
            this.btn_SameRight.Size = new System.Drawing.Size(68, 22);
            this.btn_SameRight.TabIndex = 4;
            this.btn_SameRight.Text = "右对齐";
            this.btn_SameRight.Click += new System.EventHandler(this.btn_SameRight_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "选中按钮后可进行对齐和移动操作";
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.Location = new System.Drawing.Point(410, 0);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(26, 22);
            this.btn_上移.TabIndex = 6;
            this.btn_上移.Text = "↑";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.Location = new System.Drawing.Point(410, 21);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(26, 22);
            this.btn_下移.TabIndex = 7;
            this.btn_下移.Text = "↓";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_左移
            // 
            this.btn_左移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_左移.Location = new System.Drawing.Point(385, 12);
            this.btn_左移.Name = "btn_左移";
            this.btn_左移.Size = new System.Drawing.Size(26, 22);
            this.btn_左移.TabIndex = 8;
            this.btn_左移.Text = "←";
            this.btn_左移.Click += new System.EventHandler(this.btn_左移_Click);
            // 
            // btn_右移
            // 
            this.btn_右移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_右移.Location = new System.Drawing.Point(436, 12);
            this.btn_右移.Name = "btn_右移";
            this.btn_右移.Size = new System.Drawing.Size(26, 22);
            this.btn_右移.TabIndex = 9;
            this.btn_右移.Text = "→";
            this.btn_右移.Click += new System.EventHandler(this.btn_右移_Click);
            // 
            // txt_移动距离
            // 
            this.txt_移动距离.Border.Class = "TextBoxBorder";
            this.txt_移动距离.Location = new System.Drawing.Point(349, 13);
            this.txt_移动距离.Name = "txt_移动距离";
            this.txt_移动距离.Size = new System.Drawing.Size(30, 21);
            this.txt_移动距离.TabIndex = 10;
            this.txt_移动距离.Text = "5";
            // 
            // chk_显示流程图
            // 
            this.chk_显示流程图.AutoSize = true;
            this.chk_显示流程图.BackgroundStyle.Class = "";
            this.chk_显示流程图.Location = new System.Drawing.Point(475, 16);
            this.chk_显示流程图.Name = "chk_显示流程图";
            this.chk_显示流程图.Size = new System.Drawing.Size(64, 18);
            this.chk_显示流程图.TabIndex = 11;
            this.chk_显示流程图.Text = "流程图";
            this.chk_显示流程图.CheckedChanged += new System.EventHandler(this.chk_显示流程图_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "距离";
            // 
            // Frm_ButtonsTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 44);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_显示流程图);
            this.Controls.Add(this.txt_移动距离);
            this.Controls.Add(this.btn_下移);
            this.Controls.Add(this.btn_上移);
            this.Controls.Add(this.btn_右移);
            this.Controls.Add(this.btn_左移);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_SameRight);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SameSpace);
            this.Controls.Add(this.btn_SameTop);
            this.Controls.Add(this.btn_SameLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ButtonsTool";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "按钮布局工具";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ButtonsTool_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ButtonsTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
