/*
 * Drives the main form's toolbar interaction. When ShowAction gets an action type starting with
 * one of four prefixes, it highlights the matching top button and starts tim_Action, whose tick
 * turns all four buttons back to green. The shared _play flag tells the tick whether there is a
 * highlight to undo. Keyboard shortcuts and the four buttons all go through open指定窗口, which finds
 * a MyButton in FrmButtons.panel_Main and simulates a click on it through btnTmp_Click. A
 * background worker fetches a title and URL, and when it finishes, Frm_宣传 is shown near the form's
 * bottom-right corner.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class MainForm : Office2007Form, IInterAction
	{
		#region==========构造及其变量===========
		/// <summary>
		/// Resets all four buttons to green (52,181,64) with white text, whichever one was
		/// highlighted. It then clears _play and stops the timer, so one highlight is undone by a
		/// single tick.
		/// </summary>
		private void tim_Action_Tick (object sender, EventArgs e)
		{
			if (_play)
			{
				Change(btn_库存, Color.FromArgb(52, 181, 64));
				btn_库存.ForeColor = Color.White;
				Change(btn_资金, Color.FromArgb(52, 181, 64));
				btn_资金.ForeColor = Color.White;
				Change(btn_应收, Color.FromArgb(52, 181, 64));
				btn_应收.ForeColor = Color.White;
				Change(btn_应付, Color.FromArgb(52, 181, 64));
				btn_应付.ForeColor = Color.White;
				_play = false;
				tim_Action.Stop();
			}
		}
        #endregion

        #region IInterAction 成员

        /// <summary>
        /// Prefixes are tested in the order 应收账, 库存账, 资金账, 应付账, and the first match wins. Null,
        /// empty or unmatched input changes nothing.
        /// </summary>
        void IInterAction.ShowAction(string ActionType)
        {
            if (string.IsNullOrEmpty(ActionType))
            {
                return;
            }

            if (ActionType.StartsWith("应收账")) //应收
            {
                _play = true;
                Change(btn_应收, Color.Wheat);
                btn_应收.ForeColor = Color.Black;
                tim_Action.Start();
                return;
            }

            if (ActionType.StartsWith("库存账")) //库存
            {
                _play = true;
                Change(btn_库存, Color.Wheat);
                btn_库存.ForeColor = Color.Black;
                tim_Action.Start();
                return;
            }

            if (ActionType.StartsWith("资金账"))//资金
            {
                _play = true;
                Change(btn_资金, Color.Wheat);
                btn_资金.ForeColor = Color.Black;
                tim_Action.Start();
                return;
            }
            if (ActionType.StartsWith("应付账")) //应付
            {
                _play = true;
                Change(btn_应付, Color.Wheat);
                btn_应付.ForeColor = Color.Black;
                tim_Action.Start();
                return;
            }
        }

		//委托返回选择商品界面
		object IInterAction.GetWindows_SelectGoods()
		{
			// Created lazily and kept, so both interface methods share one FrmD_SelectGoodsX
			// instance and a refresh reaches the same window that GetWindows_SelectGoods returned.
			if (_frmD_SelectGoodsX == null)
			{
				_frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
			}
			return _frmD_SelectGoodsX;
		}
		//委托刷新选择商品界面
		void IInterAction.RefreshTree_SelectGoods()
		{
			if (_frmD_SelectGoodsX == null)
			{
				_frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
			}
			_frmD_SelectGoodsX._Refresh_商品树();
        }
        #endregion

        #region==========菜单事件=========

        #region==========公司电话=========
        //公司电话
        private void labelItem_公司_Click(object sender, System.EventArgs e)
		{
			// Only exceptions land here. A name that is simply not found is reported by open指定窗口
			// itself.
			try
			{

				this.open指定窗口("公司电话");
			}
			catch
			{
				MessageBoxEx.Show("没有公司电话", "公司电话");
			}
		}
		#endregion
		#endregion
		
		#region ==========启动测试窗口================

		/// <summary>
		/// Each key is checked by a separate if rather than else-if. The F-key checks ignore
		/// modifiers, so Ctrl+F4 also opens Frm_秤倒显.
		/// </summary>
		private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.T)
			{
				this.open指定窗口("同步消息");
			}

			if (e.Control && e.KeyCode == Keys.F9)
			{
				this.open指定窗口("录音");
			}
			if (e.KeyCode == Keys.F4)
			{
				this.open指定窗口("Frm_秤倒显");
			}
			if (e.KeyCode == Keys.F3)
			{
				this.open指定窗口("Frm_商品计算器");
			}
			if (e.KeyCode == Keys.F2)//计算器按钮
			{
				this.open指定窗口("计算器");
			}
			if (e.KeyCode == Keys.F1)
			{
				this.open指定窗口("Help"); 
			}

			if (e.KeyCode == Keys.F6)//清空工作区
			{
				// Does nothing unless the active MDI child implements IGeneralForm.
				var form =  this.ActiveMdiChild as IGeneralForm;
				form?.ClearUI();
			}

			if (e.KeyCode == Keys.F7)//切换工作区（测试）
			{
				ItemsSetting.Frm_TestAction frmTest = new ItemsSetting.Frm_TestAction();
				frmTest.Show();
			}

			if (e.KeyCode == Keys.F8)//开屏（建立一个新窗口，全程把控，只有密码才可以解锁）
			{
			    Frm_屏幕锁定 frm = new Frm_屏幕锁定();
			    // ShowDialog blocks the main form until the lock window closes.
			    frm.ShowDialog();
			}

			if (e.KeyCode == Keys.F12)//地址
			{
				// Passes the button's Name, which open指定窗口 compares against each MyButton's Name
				// and Text.
				ButtonX btn = this.FrmButtons.btn_在线客服;
				if (btn != null)
				{
					this.open指定窗口(btn.Name);
				}
			}
		}
		#endregion
		
		#region==========打开指定的窗口===========
		/// <summary>
        /// 开启窗体操作
        /// </summary>
		public  void open指定窗口(string strName) {
			Boolean bIsOpen = false;
			// Matches only controls whose exact type is MyButton, not subclasses, by Name
			// ("<section>|<right ID>", as the four top buttons' Tags) or by caption (the F-key
			// window names). The first match gets a simulated left click.
			foreach (Control c in this.FrmButtons.panel_Main.Controls)
			{
				if (c.GetType() == typeof(Frame.MyButton))
				{
					if (((Frame.MyButton)c).Name == strName || ((Frame.MyButton)c).Text == strName)
					{
						Object tmp = c;
						bIsOpen = true;
						// Left button, one click, at (1,1), with wheel delta 1.
						MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1);
						btnTmp_Click(tmp,m);
						break;
					}
				}
			}
			// An empty name never shows the not-found message, even when no button matched.
			if (!strName.Equals(""))
			{
				if (!bIsOpen)
				{
					MessageBoxEx.Show(string.Format("没有找到相应窗体{0}操作",strName),"打开窗口出错");
				}
			}
		}

		#endregion

		#region==========四个按钮的事件===========
		private void btn_四个按钮_Click (object sender, System.EventArgs e)
		{
			ButtonX btn = (ButtonX)sender;
			// Buttons without a Tag do nothing on click.
			if (btn.Tag != null)
			{
				this.open指定窗口(btn.Tag.ToString());
			}
		}

		private void btn_四个按钮_MouseEnter (object sender, System.EventArgs e)
		{
			ButtonX btn = (ButtonX)sender;
			// Inverts the background colour: a BackColor of (52,181,64) gives text of
			// (203,74,191).
			btn.ForeColor = Color.FromArgb(255 - btn.BackColor.R, 255 - btn.BackColor.G, 255 - btn.BackColor.B);
		}

		private void btn_四个按钮_MouseLeave (object sender, System.EventArgs e)
		{
			ButtonX btn = (ButtonX)sender;
			// White matches the resting style that the timer tick restores.
			btn.ForeColor = System.Drawing.Color.White;
		}
		#endregion

        //宣传概要
		#region==========宣传板块==========
		private void backgroundWorker_宣传_DoWork (object sender, DoWorkEventArgs e)
		{
			string strTitle = "";
			string strUrl = "";

			// Runs on the worker thread. dt_宣传日期 is filled directly by ref, and the title and URL
			// go through fields that RunWorkerCompleted reads.
			Frame.WebService_API.getXuanChuan(ref strTitle, ref strUrl, ref this.dt_宣传日期);
			this.str_标题 = strTitle; 
			this.str_网址 = strUrl;
		}

		private void backgroundWorker_宣传_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
		{
			// The popup appears only when both the title and the URL are non-empty.
			if (this.str_标题 != null && this.str_网址 != null && !this.str_标题.Equals("") && !this.str_网址.Equals(""))
			{
				Frm_宣传 frm = new Frm_宣传();
				frm.str_标题 = this.str_标题;
				frm.str_网址 = this.str_网址;
				frm.dt = this.dt_宣传日期;

				// Places the popup 10 px in from the right edge and 41 px up from the bottom. For
				// a 1024x768 form at (0,0) and a 300x200 popup, that gives (714,527).
				int x = this.Location.X + this.Width - frm.Width - 10;
				int y = this.Location.Y + this.Height - frm.Height - 41;
				frm.Location = new Point(x, y);
				frm.Show();
			}
		}
		#endregion
	
	    #region ==========Dispose方法============
		
		protected override void Dispose (bool disposing)
		{
			if (disposing) 
            {
				// The components container is released only on an explicit dispose, not from a
				// finalizer.
				if (!(components == null)) components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion
    }
}
