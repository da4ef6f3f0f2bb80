/*
 * Lists configured menu entry names in a one-column grid and lets the user add, rename or delete
 * them through NativeConfig. Load fills the grid and centers the form. Each button handler checks
 * the form's state, asks for a name through FrmD_菜单项Input where one is needed, calls NativeConfig,
 * and rebuilds the grid when the call succeeds. The three public fields are shared state that the
 * caller must set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
	public class Frmd_编辑菜单项 : FrmBaseFrame
	{
		/// <summary>
		/// Read only by reFreshData, to choose which list of entries is loaded.
		/// </summary>
		public string key;

		/// <summary>
		/// An empty value makes both add and rename return at once.
		/// </summary>
		public string moudle_type;

		public string moudle_formTitle;

		private IContainer components = null;

		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

		private DevComponents.DotNetBar.ButtonX btn_删除;

		private DevComponents.DotNetBar.ButtonX btn_修改;

		private DevComponents.DotNetBar.ButtonX btn_新增;

		private DataGridViewTextBoxColumn 菜单名称;

		private void Frmd_编辑菜单项_Load(object sender, EventArgs e)
		{
			this.reFreshData();
			// Centers on the primary screen: a 1920-pixel-wide screen and a 600-pixel-wide form
			// give x = (1920 - 600) / 2 = 660.
			base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - base.Height) / 2);
		}

		private void reFreshData()
		{
			this.dgv_Main.Rows.Clear();
			// The grid lists entries found under key, while add, rename and delete address
			// moudle_type and moudle_formTitle, so the caller must set all three to describe the
			// same menu.
			List<string> menutItems = NativeConfig.getInstance().getMenutItems(this.key);
			// A null list leaves the grid empty.
			if (menutItems == null)
			{
				return;
			}
			foreach (string current in menutItems)
			{
				// Rows.Add returns the index of the new blank row, which is then filled by column
				// name.
				int index = this.dgv_Main.Rows.Add();
				this.dgv_Main.Rows[index].Cells["菜单名称"].Value = current;
			}
		}

		private void btn_删除_Click(object sender, EventArgs e)
		{
			if (this.dgv_Main.CurrentRow == null)
			{
				return;
			}
			if (MessageBox.Show("点击【确定】从系统完全移除该菜单，点击【取消】无任何反应。\n\n如果移除菜单错误可通过新增菜单添加即可。", "删除菜单", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
			{
				return;
			}
			// The entry to remove is named by the selected row's text, scoped by moudle_type and
			// moudle_formTitle.
			if (NativeConfig.getInstance().delMoudle(this.moudle_type, this.moudle_formTitle, this.dgv_Main.CurrentRow.Cells["菜单名称"].Value.ToString()))
			{
				// The grid is rebuilt from the configuration rather than edited in place, so it
				// shows what was actually stored.
				this.reFreshData();
				MessageBox.Show("删除成功！");
			}
			else
			{
				MessageBox.Show("删除失败！");
			}
		}

		private void btn_新增_Click(object sender, EventArgs e)
		{
			// An empty title or type makes the button do nothing.
			if (this.moudle_formTitle == "")
			{
				return;
			}
			if (this.moudle_type == "")
			{
				return;
			}
			FrmD_菜单项Input fdMenuItemInput = new FrmD_菜单项Input();
			fdMenuItemInput.TopMost = true;
			fdMenuItemInput.CaptionText = "文档类型编辑";
			// Any result other than OK cancels the add with no change.
			if (fdMenuItemInput.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string returnText = fdMenuItemInput.returnText;
			// An existing entry with this name for the same form and type refuses the insert.
			if (NativeConfig.getInstance().isHaveMenu(returnText, this.moudle_formTitle, this.moudle_type))
			{
				MessageBox.Show("数据的插入格式与原有的菜单类型不符，无法修改成功。");
				return;
			}
			// When createMoudle returns false, the grid is left unchanged and a message is shown.
			if (NativeConfig.getInstance().createMoudle(this.moudle_type, this.moudle_formTitle, returnText))
			{
				this.reFreshData();
			}
			else
			{
				MessageBox.Show("标题不能为空！");
			}
		}

		private void btn_修改_Click(object sender, EventArgs e)
		{
			if (this.moudle_formTitle == "")
			{
				return;
			}
			if (this.moudle_type == "")
			{
				return;
			}
			if (this.dgv_Main.CurrentRow == null)
			{
				return;
			}
			FrmD_菜单项Input fdMenuItemInput = new FrmD_菜单项Input();
			fdMenuItemInput.TopMost = true;
			// Pre-fills the dialog with the selected entry's name so the user edits it.
			fdMenuItemInput.returnText = this.dgv_Main.CurrentRow.Cells["菜单名称"].Value.ToString();
			fdMenuItemInput.CaptionText = "文档类型编辑";
			// Captured before ShowDialog, so this holds the selected entry's current name; it
			// identifies which entry to rename.
			string returnText1 = fdMenuItemInput.returnText;
			if (fdMenuItemInput.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string returnText2 = fdMenuItemInput.returnText;
			// An unchanged name ends here. Otherwise isHaveMenu would find the entry itself and
			// report it as a duplicate.
			if (returnText1 == returnText2)
			{
				return;
			}
			if (NativeConfig.getInstance().isHaveMenu(returnText2, this.moudle_formTitle, this.moudle_type))
			{
				MessageBox.Show("数据的插入格式与原有的菜单类型不符，无法修改成功。");
				return;
			}
			// The entry is found by its old name, returnText1, and given the new name,
			// returnText2.
			if (NativeConfig.getInstance().updateMoudleTitlte(this.moudle_type, this.moudle_formTitle, returnText1, returnText2))
			{
				this.reFreshData();
				MessageBox.Show("数据修改成功！");
			}
			else
			{
				MessageBox.Show("数据修改失败，该标题的数据可能被占用。");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is read-only and allows one selected row at a time, so CurrentRow is the single
		/// entry the handlers act on. The column's Name "菜单名称" must match the key the handlers use
		/// with Cells.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
			this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
			this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
			this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
			this.菜单名称 = new DataGridViewTextBoxColumn();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			((ISupportInitialize)this.dgv_Main).BeginInit();
			this.SuspendLayout();
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.btn_删除);
			this.panel_Main.Controls.Add(this.btn_修改);
			this.panel_Main.Controls.Add(this.btn_新增);
			this.panel_Main.Controls.Add(this.dgv_Main);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.lb_Caption.Text = "数据类型选择菜单";
			this.dgv_Main.AllowUserToAddRows = false;
			this.dgv_Main.AllowUserToDeleteRows = false;
			this.dgv_Main.AllowUserToResizeRows = false;
			this.dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgv_Main.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
			gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			gridViewCellStyle1.BackColor = SystemColors.Control;
			gridViewCellStyle1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			gridViewCellStyle1.ForeColor = SystemColors.WindowText;
			gridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			gridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			gridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.dgv_Main.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
			this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.菜单名称 });
			gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			gridViewCellStyle2.BackColor = SystemColors.Window;
			gridViewCellStyle2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			gridViewCellStyle2.ForeColor = SystemColors.ControlText;
			gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			gridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			gridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgv_Main.DefaultCellStyle = gridViewCellStyle2;
			this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_Main.Location = new Point(4, 6);
			this.dgv_Main.MultiSelect = false;
			this.dgv_Main.Name = "dgv_Main";
			this.dgv_Main.ReadOnly = true;
			this.dgv_Main.RowHeadersWidth = 25;
			this.dgv_Main.RowTemplate.Height = 23;
			this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Main.Size = new Size(433, 263);
			this.dgv_Main.TabIndex = 2;
			this.btn_删除.AccessibleRole = AccessibleRole.PushButton;
			this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_删除.Location = new Point(443, 64);
			this.btn_删除.Name = "btn_删除";
			this.btn_删除.Size = new Size(100, 23);
			this.btn_删除.TabIndex = 32;
			this.btn_删除.Text = "删除";
			this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
			this.btn_修改.AccessibleRole = AccessibleRole.PushButton;
			this.btn_修改.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_修改.Location = new Point(443, 35);
			this.btn_修改.Name = "btn_修改";
			this.btn_修改.Size = new Size(100, 23);
			this.btn_修改.TabIndex = 31;
			this.btn_修改.Text = "修改";
			this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
			this.btn_新增.AccessibleRole = AccessibleRole.PushButton;
			this.btn_新增.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_新增.Location = new Point(443, 6);
			this.btn_新增.Name = "btn_新增";
			this.btn_新增.Size = new Size(100, 23);
			this.btn_新增.TabIndex = 30;
			this.btn_新增.Text = "新增";
			this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
			this.菜单名称.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.菜单名称.DefaultCellStyle = gridViewCellStyle3;
			this.菜单名称.HeaderText = "菜单名称";
			this.菜单名称.Name = "菜单名称";
			this.菜单名称.ReadOnly = true;
			this.菜单名称.Resizable = DataGridViewTriState.True;
			this.ClientSize = new Size(546, 321);
			this.Location = new Point(0, 0);
			this.Name = "Frmd_编辑菜单项";
			this.Text = "数据类型选择菜单";
			this.Load += new EventHandler(this.Frmd_编辑菜单项_Load);
			this.panel_Close.ResumeLayout(false);
			this.panel_Close.PerformLayout();
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			((ISupportInitialize)this.dgv_Main).EndInit();
			this.ResumeLayout(false);
		}
	}
}
