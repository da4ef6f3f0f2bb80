/*
 * Moves a small borderless, top-most popup with a label and optional picture across the screen to
 * show a change against one of the global controls in Frame.global_Set. On Load, InitContent picks
 * the speed, effects, colours, path type and start and end points from _ActionKind and places the
 * window at its start. PlayAction then starts tim_Action, and each tick moves the window one step
 * and may shrink or fade it in the second half of the path. When the path ends the window hides
 * itself; closing is refused while it still plays, and a close that goes ahead replays any queued
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_ActionForm : Form
    {
        /// <summary>
        /// Screen coordinates of the window's top-left corner. The exception is _EndX for forward
        /// moves, which InitContent sets to the target control's centre because the "正" path
        /// subtracts half the width itself.
        /// </summary>
        public Double _StartX = 0;//初始位置X
        public Double _StartY = 0;//初始位置Y

        public Double _EndX = 0;//结束位置X
        public Double _EndY = 0;//结束位置Y

        /// <summary>
        /// Callers may preset these, but InitContent overwrites them for the kinds it knows.
        /// </summary>
        public Boolean _Zoom = false;//缩放效果 
        public Boolean _Opacity = false;//透明效果 
        /// <summary>
        /// A 1-based index into _ChangeValue, so it must be 1 to 3. The StockMove block does not
        /// set it, so the caller must.
        /// </summary>
        public int _Speed;//速度状态

        public Control _EndCtrl;
        public Control _StartCtrl;
        public string _ActionKind;
        /// <summary>
        /// These are parallel lists: _lst_ShowText[i] is passed with _lst_ActionType[i] when the
        /// form closes.
        /// </summary>
        public List<string> _lst_ActionType;
        public List<string> _lst_ShowText;

        /// <summary>
        /// The number of timer ticks a whole path takes. At the 10 ms tick interval, speed 3 gives
        /// 15 steps.
        /// </summary>
        private int[] _ChangeValue = new int[3] { 60, 30, 15 }; //变幻速度 设置步长（值越大越慢）

        /// <summary>
        /// Gates both the tick handler and closing: while it is true, each tick moves the window
        /// and FormClosing cancels.
        /// </summary>
        private bool _Play;//是否开始播放

        private double _StartW;
        private double _StartH;
        private double _StartO;
        private int _EndW;
        private int _EndH;
        private int _EndO;
        private int _CurNum;//当前属性为此数
        private int _ActionR = 20;//中转弯转半径
        private string _ActionType;//正转反转
        private string _ChangeType;//变幻形式
        /// <summary>
        /// Counts second-half ticks for both the shrink and the fade. Each of them increments it,
        /// so with _Zoom and _Opacity both on it rises by two per tick. PlayAction does not reset
        /// it.
        /// </summary>
        private int _CurNum2;

        public Frm_ActionForm()
        {
            InitializeComponent();
        }

        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            InitContent();

        }

        /// <summary>
        /// 初始化 准备工作
        /// </summary>
        private void InitContent()
        {
            #region 库存变动
            // Forward kinds ("正") use _EndCtrl and start 150 px below its top edge. Reverse kinds
            // ("反") use _StartCtrl and end at that point. The 初始位置 block below then fills in the
            // other end from the control.
            if (this._ActionKind == "库存变动")
            {
                this._Speed = 3;
                this._Zoom = true;
                this._ActionType = "正";
                this._ChangeType = "浮动";

                this._EndCtrl = Frame.global_Set.Ctrl_库存;
                // Example: a control centred at screen X 500 with the designer width of 159 gives
                // 500 - 79 = 421, so the window starts horizontally centred on the control.
                this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = Common.CommonBiz.GetImageResource("库存变动");
            }
            #endregion
            #region StoreMoveRev
            if (this._ActionKind == "StoreMoveRev")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.DarkGreen;
                this._ActionType = "反";
                this._Zoom = false;

                this._StartCtrl = Frame.global_Set.Ctrl_库存;
                this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = Common.CommonBiz.GetImageResource("库存变动");
            }
            #endregion
            #region StockMove
            // StockMove sets only the start control; its circular path needs no end point.
            if (this._ActionKind == "StockMove")
            {
                this._Opacity = true;
                this._ActionType = "伴随";
                this._StartCtrl = Frame.global_Set.Ctrl_库存;
            }
            #endregion
            #region CashNumber
            if (this._ActionKind == "CashNumber")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.DarkGreen;
                this._ActionType = "正";

                this._EndCtrl = Frame.global_Set.Ctrl_现金;
                this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region CashNumberRev
            if (this._ActionKind == "CashNumberRev")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.Red;
                this._ActionType = "反";
                this._Zoom = false;

                this._StartCtrl = Frame.global_Set.Ctrl_现金;
                this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region PaymentGet
            if (this._ActionKind == "PaymentGet")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.DarkGreen;
                this._ActionType = "正";

                this._EndCtrl = Frame.global_Set.Ctrl_应收;
                this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region PaymentGetRev
            if (this._ActionKind == "PaymentGetRev")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.Red;
                this._ActionType = "反";
                this._Zoom = false;

                this._StartCtrl = Frame.global_Set.Ctrl_应收;
                this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region DebtPay
            if (this._ActionKind == "DebtPay")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.DarkGreen;
                this._ActionType = "正";

                this._EndCtrl = Frame.global_Set.Ctrl_应付;
                this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region DebtPayRev
            if (this._ActionKind == "DebtPayRev")
            {
                this._Speed = 3;
                this._Opacity = true;
                this.lb_提示.ForeColor = Color.Red;
                this._ActionType = "反";
                this._Zoom = false;

                this._StartCtrl = Frame.global_Set.Ctrl_应付;
                this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                this.panel_Pic.BackgroundImage = null;
            }
            #endregion
            #region 初始位置
            // Centres the window on the start control, overriding any start point set above.
            if (this._StartCtrl != null)
            {
                this._StartX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).Y - this.Height / 2;
            }
            if (this._EndCtrl != null)
            {
                // No half width is taken off here, because ChangeFormPosition's "正" branch works
                // from the window centre.
                this._EndX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X;
                // Without a picture the label-only window is centred vertically on the control;
                // with a picture its top edge stops at the control's centre.
                if (this.panel_Pic.BackgroundImage == null)
                    this._EndY = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).Y - this.Height / 2;
                else
                    this._EndY = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).Y;
            }

            // _StartW and _StartH capture the size before any zoom, which ChangeFormSize uses as
            // the base for both width and aspect ratio.
            this.Left = (int)this._StartX;
            this.Top = (int)this._StartY;
            this._StartW = this.Width;
            this._StartH = this.Height;
            this._StartO = 1;
            #endregion
        }

        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses to close while the animation runs; the tick handler clears _Play at the end
            // of the path.
            if (this._Play)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // Replays each queued action with its matching text. Any exception, such as from a
                // null list or a shorter _lst_ShowText, is swallowed so the close still goes
                // ahead.
                if (_lst_ActionType.Count > 0)
                {
                    for (int i = 0; i < this._lst_ActionType.Count; i++)
                    {
                        CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                    } 
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 动画开始
        /// </summary>
        public void PlayAction()
        {
            // Resets only _CurNum before starting, so the path always begins at step 0.
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            this._Play = true;
            this._CurNum = 0;

            this.tim_Action.Start();
        }

        /// <summary>
        /// 动画动作
        /// </summary>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // Reached on the tick after ChangeFormPosition found the last step. The window is
            // hidden, not closed.
            if (this._Play == false)//是否开始播放动画
            {
                this.tim_Action.Stop();
                this.Visible = false;
                Application.DoEvents();
                return;
            }

            // ChangeFormPosition increments _CurNum before the fade check below, so the fade sees
            // the already advanced count.
            ChangeFormPosition();
            if (this._Zoom == true)
                ChangeFormSize();

            //如果是透明效果，后半程逐渐透明
            if (this._Opacity == true && this._CurNum > _ChangeValue[this._Speed - 1] / 2)
            {
                // Fades from 1 toward 0 over the second half. With 15 steps, 15 / 2 = 7, so the
                // fade starts on the tick where _CurNum reaches 8: opacity 1, then 1 - 2/15, and
                // so on, falling by 2/15 each tick.
                this.Opacity = this._StartO - (this._CurNum2 * this._StartO) / _ChangeValue[this._Speed - 1] * 2;
                _CurNum2++;
            }

            // Pumps pending messages so the new position, size and opacity paint within this tick.
            Application.DoEvents();
        }

        /// <summary>
        /// 改变动画位置
        /// </summary>
        private void ChangeFormPosition()
        {
            if (this._ActionType == "反")//反向直线
            {
                // The last drawn step is _CurNum = steps - 1, so the window stops one step short
                // of the exact end point.
                if (this._CurNum >= _ChangeValue[this._Speed - 1])
                    this._Play = false;
                else
                {
                    // For reverse kinds, _StartX and _EndX are both the control's centre minus
                    // half the width, so the horizontal term is zero. The window slides vertically
                    // from the control's centre to 150 px below its top.
                    this.Left = (int)(this._StartX - (this._CurNum * ((this._EndX - this._StartX) / _ChangeValue[this._Speed - 1])));
                    this.Top = (int)(this._StartY + this._CurNum * ((this._EndY - this._StartY) / _ChangeValue[this._Speed - 1]));
                    this._CurNum++;
                }
            }
            else if (this._ActionType == "正")//正向直线(按中心点计算)
            {
                if (this._CurNum >= _ChangeValue[this._Speed - 1])
                    this._Play = false;
                else
                {
                    // The centre uses the current Width, which ChangeFormSize may already have
                    // shrunk.
                    double centerX = this._StartX + this.Width / 2d;
                    this.Left = (int)(centerX + this._CurNum * (this._EndX - centerX) / _ChangeValue[this._Speed - 1]) - (int)(this.Width / 2d);
                    this.Top = (int)(this._StartY + this._CurNum * ((this._EndY - this._StartY) / _ChangeValue[this._Speed - 1]));
                    this._CurNum++;
                }
            }
            else if (this._ActionType == "伴随")//伴随 圆形轨迹
            {
                if (this._CurNum >= _ChangeValue[this._Speed - 1])
                    this._Play = false;
                else
                {
                    // The angle is built in integer degrees: with 15 steps each tick adds 360 / 15
                    // = 24°. The window circles a centre 20 px below its start, moving left and
                    // down first, and reaches 336° on the last step.
                    this.Left = (int)(this._StartX - Math.Sin(this._CurNum * 360 / _ChangeValue[this._Speed - 1] * Math.PI / 180) * this._ActionR);
                    this.Top = (int)(this._StartY + this._ActionR - Math.Cos(this._CurNum * 360 / _ChangeValue[this._Speed - 1] * Math.PI / 180) * this._ActionR);
                    Console.WriteLine(this.Left + "," + this.Top);
                    this._CurNum++;
                }
            }
        }

        /// <summary>
        /// 改变动画的大小
        /// </summary>
        private void ChangeFormSize()
        {
            if (this._ChangeType == "浮动")
            {
                // Shrinks only in the second half. With width 159 and 15 steps, each increment of
                // _CurNum2 removes 159 * 2 / 15 = 21.2 px, so the first shrinking tick gives a
                // width of 137.
                if (this._CurNum > _ChangeValue[this._Speed - 1] / 2)
                {
                    this.Width = (int)(this._StartW - (this._CurNum2 * this._StartW) / _ChangeValue[this._Speed - 1] * 2);
                    this._CurNum2++;
                }
                // Keeps the start aspect ratio: 137 * 80 / 159 gives a height of 68.
                this.Height = (int)(this.Width * this._StartH / this._StartW);
            }
            else if (this._ChangeType == "姣斾緥缂╂斁")
            {
                if (this._CurNum > _ChangeValue[this._Speed - 1] / 2)
                {
                    this.Width = (int)(this._StartW + this._CurNum2 * this._EndW / _ChangeValue[this._Speed - 1] * 2);
                    this._CurNum2++;
                }
                this.Height = (int)(this.Width * this._StartH / this._StartW);
            }
        }

        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Raises opacity by 0.5 per tick, so from the designer's 0 it reaches 1 after two
            // ticks and the timer stops on the third.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.5;
            }
            else
            {
                this.tim_Trans.Stop();
            }
            return;
        }
    }
}
