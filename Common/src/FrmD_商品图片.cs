/*
 * Shows a product's picture as the zoomed background of a borderless, semi-transparent window, or
 * a "no picture" label when no picture is found. Show_图片 stores the product ID and Refresh_图片
 * looks the picture up through biz_Picture under the group "商品". Position, size and opacity are
 * read from the registry group _groupName on Load and written back on FormClosing. The form is
 * moved by dragging the full-size inner panel and resized by dragging the bottom-right corner
 * panel, and both drags share IsMouseDown and mouseOffset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
	public partial class FrmD_商品图片 : Form
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmD_商品图片()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _Current商品ID = "";
            _groupName = "";
		}

		#region  变量定义和属性定义
		public string _groupName;			// 存放该窗体注册表组名
		private string _Current商品ID;
		#endregion

		private void FrmD_商品图片_Load(object sender, EventArgs e)
		{
            // 读入之前保存的位置和大小
            ReadSetting();
		}

        /// <summary>
        /// Only Normal and Maximized are toggled; a Minimized window is left unchanged.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// 显示指定商品的图片
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        public void Show_图片(string str_商品ID)
        {
            this._Current商品ID = str_商品ID;
            Refresh_图片();
        }

        /// <summary>
        /// 刷新商品图片
        /// </summary>
        private void Refresh_图片()
        {
            // An empty ID and a failed lookup end the same way: the background is cleared and the
            // label is shown.
            if (_Current商品ID != "")
            {
                os_Picture os = biz_Picture.Query_osByGroupAndName("商品", _Current商品ID);
                if (os != null)
                {
                    this.lb_无图.Visible = false;
                    // Only the first object is displayed, so a non-null result is expected to hold
                    // at least one entry.
                    this.BackgroundImage = os.objs[0].数据;
                }
                else
                {
                    this.lb_无图.Visible = true;
                    this.BackgroundImage = null;
                }
            }
            else
            {
                this.lb_无图.Visible = true;
                this.BackgroundImage = null;
            }
        }

        /// <summary>
        /// 【关闭】的处理程序
        /// </summary>
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hiding does not close the form, so FormClosing and SaveSetting do not run here and
            // the instance can be reused by later Show_图片 calls.
            this.Visible = false;
        }
		
		/// <summary>
		/// 将当前窗口的位置记录到注册表 
		/// </summary>
		private Boolean SaveSetting()
		{
            // An empty group name counts as success. Otherwise writing stops at the first failed
            // call, and the values after it stay unsaved.
            if (_groupName == "")
                return true;
            if (CommonX.SaveReg(_groupName, "位置", "X", this.Location.X) == false)
                return false;
            if (CommonX.SaveReg(_groupName, "位置", "Y", this.Location.Y) == false)
                return false;
            if (CommonX.SaveReg(_groupName, "大小", "Width", this.Size.Width) == false)
                return false;
            if (CommonX.SaveReg(_groupName, "大小", "Height", this.Size.Height) == false)
                return false;
            // Opacity is stored as tenths under the same "透明度"/"Height" keys that ReadSetting
            // reads. For example, 0.8 becomes 8 and is read back as 0.8.
            if (CommonX.SaveReg(_groupName, "透明度", "Height", (int)(this.Opacity * 10)) == false)
                return false;

            return true;
		}

		/// <summary>
		/// 读入之前记录的位置并设置该窗口的位置
		/// </summary>
        private void ReadSetting()
        {
            int intOpacity = 0;
            // Each read passes the current value as its fallback, so the designer values are used
            // when nothing has been saved.
            this.Size = new Size(CommonX.LoadReg(_groupName, "大小", "Width", this.Size.Width),
                                 CommonX.LoadReg(_groupName, "大小", "Height", this.Size.Height));
            this.Left = CommonX.LoadReg(_groupName, "位置", "X", this.Location.X);
            this.Top = CommonX.LoadReg(_groupName, "位置", "Y", this.Location.Y);
            intOpacity = CommonX.LoadReg(_groupName, "透明度", "Height", (int)(this.Opacity * 10));
            this.Opacity = (double)intOpacity / 10 ;
        }

		private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
		{
		    SaveSetting();
		}

		#region 鼠标拖动 - 整个窗体
		bool IsMouseDown = false;//设置窗体可否移动

		// 变量mouseOffset记录了当前鼠标位置  
		private Point mouseOffset;

		private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsMouseDown = true;
			}
			// The offset is stored negated so that adding it to the screen mouse position gives
			// the form's top-left corner. For example, a press at (30,10) followed by the mouse at
			// (500,300) moves the form to (470,290).
			mouseOffset = new Point(-e.X, -e.Y);
		}

		private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
		{
			IsMouseDown = false;
		}

		private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
		{
            Point mousePos = new Point();
			if (IsMouseDown)
			{
                mousePos = Control.MousePosition;
				mousePos.Offset(mouseOffset.X, mouseOffset.Y);
				Location = mousePos;
			}
		}
		#endregion

		#region 调整大小--拖动右下角
        /// <summary>
        /// 鼠标在修改大小方块上按下
        /// </summary>
		private void panel_Size_MouseDown(object sender, MouseEventArgs e)
		{
            IsMouseDown = true;
            // Here the offset is the press point inside the corner panel, kept positive. It
            // differs from the offset stored by the whole-form drag.
            mouseOffset = new Point(e.X, e.Y);
		}

        /// <summary>
        /// 鼠标在修改大小方块上移动 - 整体改变Size，必定改变形状和大小
        /// </summary>
		private void panel_Size_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsMouseDown)
			{
                // The corner panel is anchored bottom-right and moves with the new size, so e
                // stays relative to it. For example, a press at (5,5) and a move to (15,8) grows
                // the form by 10 by 3.
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
			}
		}

		private void panel_Size_MouseUp(object sender, MouseEventArgs e)
		{
			IsMouseDown = false;
		}
		#endregion

        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Each click lowers opacity by 0.1, and clicks stop having an effect once opacity is
            // 0.4 or below.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }

	}
}
