/*
 * Shows a fixed list of categories on the left and, for the selected one, its small items on the
 * right, loaded through biz_doc_small_items.QueryByClass. The current row of dg_Types supplies the
 * category text used everywhere, and the selected row of dgv_Main supplies the MainID used for
 * lookup, edit and delete. Add and Edit open FrmD_添加小资料 in add or edit mode; after any non-Cancel
 * result the item grid is reloaded and the previous row index is restored. Each item selection
 * change looks the item up by ID and hides Edit and Delete for system-default entries, which also
 * blocks double-click editing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace ItemsSetting
{
	/// <summary>
	/// The base frame supplies panel_Top, panel_Main, panel_Close, btn_Close and lb_Caption, which
	/// InitializeComponent sizes and styles here.
	/// </summary>
	public class Frm_SmallDocsSet : FrmBaseFrame
	{
		private System.Windows.Forms.Label label1;

		private ButtonX btn_Delete;

		private ButtonX btn_Edit;

		private ButtonX btn_AddNew;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Panel panel3;

		private System.Windows.Forms.Label lb_dgDetail;

		private DataGridViewX dgv_Main;

		private DataGridViewX dg_Types;

		/// <summary>
		/// The single column of dg_Types; its Name and DataPropertyName are both 类别, and every cell
		/// lookup on that grid uses that name.
		/// </summary>
		private DataGridViewTextBoxColumn 类别;

		private IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Frm_SmallDocsSet()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out panel1 docked left at 215 wide with the category grid, and panel3 filling the
		/// rest with the item grid and three buttons anchored bottom-right.
		/// dg_Types.SelectionChanged is deliberately not wired here but in the Load handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			label1 = new System.Windows.Forms.Label();
			lb_dgDetail = new System.Windows.Forms.Label();
			btn_Delete = new DevComponents.DotNetBar.ButtonX();
			btn_Edit = new DevComponents.DotNetBar.ButtonX();
			btn_AddNew = new DevComponents.DotNetBar.ButtonX();
			panel1 = new System.Windows.Forms.Panel();
			dg_Types = new DevComponents.DotNetBar.Controls.DataGridViewX();
			类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panel3 = new System.Windows.Forms.Panel();
			dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			panel_Close.SuspendLayout();
			panel_Top.SuspendLayout();
			panel_Main.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dg_Types).BeginInit();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv_Main).BeginInit();
			SuspendLayout();
			btn_Close.Location = new System.Drawing.Point(9, 9);
			btn_Close.Size = new System.Drawing.Size(94, 29);
			btn_Close.TabIndex = 0;
			panel_Close.Location = new System.Drawing.Point(607, 0);
			panel_Close.Size = new System.Drawing.Size(113, 40);
			panel_Top.Size = new System.Drawing.Size(720, 40);
			panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Top.Style.GradientAngle = 90;
			panel_Main.Controls.Add(panel3);
			panel_Main.Controls.Add(panel1);
			panel_Main.Size = new System.Drawing.Size(720, 413);
			panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Main.Style.GradientAngle = 90;
			lb_Caption.Size = new System.Drawing.Size(720, 40);
			lb_Caption.Text = "单据小项设置";
			label1.Location = new System.Drawing.Point(9, 46);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(103, 18);
			label1.TabIndex = 4;
			label1.Text = "请选择类别：";
			lb_dgDetail.AutoSize = true;
			lb_dgDetail.Location = new System.Drawing.Point(9, 46);
			lb_dgDetail.Name = "lb_dgDetail";
			lb_dgDetail.Size = new System.Drawing.Size(63, 14);
			lb_dgDetail.TabIndex = 6;
			lb_dgDetail.Text = "明细：";
			btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_Delete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btn_Delete.Location = new System.Drawing.Point(405, 383);
			btn_Delete.Name = "btn_Delete";
			btn_Delete.Size = new System.Drawing.Size(93, 28);
			btn_Delete.TabIndex = 5;
			btn_Delete.Text = "删除(&D)";
			btn_Delete.Click += btn_Delete_Click;
			btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_Edit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btn_Edit.Location = new System.Drawing.Point(306, 383);
			btn_Edit.Name = "btn_Edit";
			btn_Edit.Size = new System.Drawing.Size(93, 27);
			btn_Edit.TabIndex = 4;
			btn_Edit.Text = "修改(&M)";
			btn_Edit.Click += btn_Edit_Click;
			btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_AddNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btn_AddNew.Location = new System.Drawing.Point(207, 383);
			btn_AddNew.Name = "btn_AddNew";
			btn_AddNew.Size = new System.Drawing.Size(93, 28);
			btn_AddNew.TabIndex = 3;
			btn_AddNew.Text = "新增(&A)";
			btn_AddNew.Click += btn_AddNew_Click;
			panel1.Controls.Add(label1);
			panel1.Controls.Add(dg_Types);
			panel1.Dock = System.Windows.Forms.DockStyle.Left;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(215, 413);
			panel1.TabIndex = 4;
			dg_Types.AllowUserToAddRows = false;
			dg_Types.AllowUserToDeleteRows = false;
			dg_Types.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dg_Types.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dg_Types.Columns.AddRange(类别);
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dg_Types.DefaultCellStyle = dataGridViewCellStyle;
			dg_Types.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			dg_Types.HighlightSelectedColumnHeaders = false;
			dg_Types.Location = new System.Drawing.Point(4, 64);
			dg_Types.MultiSelect = false;
			dg_Types.Name = "dg_Types";
			dg_Types.ReadOnly = true;
			dg_Types.RowHeadersWidth = 25;
			dg_Types.RowTemplate.Height = 23;
			dg_Types.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dg_Types.Size = new System.Drawing.Size(205, 315);
			dg_Types.StandardTab = true;
			dg_Types.TabIndex = 2;
			类别.DataPropertyName = "类别";
			类别.HeaderText = "";
			类别.Name = "类别";
			类别.ReadOnly = true;
			类别.Width = 160;
			panel3.Controls.Add(btn_Delete);
			panel3.Controls.Add(btn_Edit);
			panel3.Controls.Add(dgv_Main);
			panel3.Controls.Add(lb_dgDetail);
			panel3.Controls.Add(btn_AddNew);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(215, 0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(505, 413);
			panel3.TabIndex = 5;
			dgv_Main.AllowUserToAddRows = false;
			dgv_Main.AllowUserToDeleteRows = false;
			dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
			dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			dgv_Main.HighlightSelectedColumnHeaders = false;
			dgv_Main.Location = new System.Drawing.Point(9, 64);
			dgv_Main.MultiSelect = false;
			dgv_Main.Name = "dgv_Main";
			dgv_Main.ReadOnly = true;
			dgv_Main.RowHeadersWidth = 25;
			dgv_Main.RowTemplate.Height = 23;
			dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgv_Main.Size = new System.Drawing.Size(487, 315);
			dgv_Main.StandardTab = true;
			dgv_Main.TabIndex = 2;
			dgv_Main.CellDoubleClick += dgv_Main_CellDoubleClick;
			dgv_Main.SelectionChanged += dgv_Main_SelectionChanged;
			AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			ClientSize = new System.Drawing.Size(720, 453);
			Name = "Frm_SmallDocsSet";
			Load += Frm_SmallDocsSet_Load;
			panel_Close.ResumeLayout(false);
			panel_Top.ResumeLayout(false);
			panel_Top.PerformLayout();
			panel_Main.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dg_Types).EndInit();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgv_Main).EndInit();
			ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Frm_SmallDocsSet_Load(object sender, EventArgs e)
		{
			// Keeps only the declared 类别 column; its text is what QueryByClass and the input
			// dialog receive.
			dg_Types.AutoGenerateColumns = false;
			// Mono creates the form's BindingContext on the first DataSource= (ShowNowTypeItems) and
			// then rebinds dg_Types, which loses its current row; it is created here, before the rows.
			BindingContext = new BindingContext();
			dg_Types.Rows.Add();

			// Row indexes follow the order of Rows.Add, so each index must match the row just
			// added.
			dg_Types["类别", 0].Value = "单据类型";
			dg_Types.Rows.Add();
			dg_Types["类别", 1].Value = "经营范围";
			dg_Types.Rows.Add();
			dg_Types["类别", 2].Value = "注册地址";
			dg_Types.Rows.Add();
			dg_Types["类别", 3].Value = "注册地址邮编";
			dg_Types.Rows.Add();
			dg_Types["类别", 4].Value = "银行卡类型";
			dg_Types.Rows.Add();
			dg_Types["类别", 5].Value = "付款期限";
			dg_Types.Rows.Add();
			dg_Types["类别", 6].Value = "客户经理联系方式";
			dg_Types.Rows.Add();
			dg_Types["类别", 7].Value = "境外营业执照加盖中国大使馆章";
			dg_Types.Rows.Add();
			dg_Types["类别", 8].Value = "中国注册法人代表身份证明信函";
			dg_Types.Rows.Add();
			dg_Types["类别", 9].Value = "营业执照（法人签署）证件类型";
			dg_Types.Rows.Add();
			dg_Types["类别", 10].Value = "其他";
			// The handler is attached only after all eleven rows exist, so filling the list
			// doesn't query once per row; the explicit call below loads the first category.
			dg_Types.SelectionChanged += dg_Types_SelectionChanged;
			ShowNowTypeItems();
			// Focus starts on the category list.
			dg_Types.Select();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetButtonEdit(bool isInEdit)
		{
			btn_AddNew.Enabled = !isInEdit;
			btn_Edit.Enabled = !isInEdit;
			btn_Delete.Enabled = !isInEdit;
			dg_Types.Enabled = !isInEdit;
			dgv_Main.Enabled = !isInEdit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_AddNew_Click(object sender, EventArgs e)
		{
			// With no category rows there is no category to pass to the dialog, so the click does
			// nothing.
			if (dg_Types.Rows.Count >= 1)
			{
				// Captured before the dialog because reloading the grid resets the selection.
				int currentIndex = CurrentItemRowIndex();
				// The category text is used as both the object name and the type for the dialog.
				string strSmallDocType = dg_Types.Rows[dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();
				FrmD_添加小资料 frmD_InputSmallDoc = new FrmD_添加小资料();
				frmD_InputSmallDoc._strOperatorType = Parameters.PubConstant.c_str_Add;
				frmD_InputSmallDoc._strObjectName = strSmallDocType;
				frmD_InputSmallDoc._strType = strSmallDocType;
				// Any result other than Cancel counts as saved; the grid is rebound and the saved
				// row index is reselected, clamped to the new row count.
				if (frmD_InputSmallDoc.ShowDialog() != DialogResult.Cancel)
				{
					ShowNowTypeItems();
					CurrentItemRowIndex(currentIndex);
					dgv_Main.Select();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_Edit_Click(object sender, EventArgs e)
		{
			Modification();
			dgv_Main.Select();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Modification()
		{
			// Needs a category row and one selected item; otherwise the edit silently does
			// nothing.
			if (dg_Types.Rows.Count >= 1 && dgv_Main.SelectedRows.Count > 0)
			{
				int currentIndex = CurrentItemRowIndex();
				Parameters.o_doc_small_items o_doc_small_items = new Parameters.o_doc_small_items();
				// The MainID cell must hold a boxed int or this cast throws.
				o_doc_small_items.MainID = (int)dgv_Main.SelectedRows[0].Cells["MainID"].Value;
				string strSmallDocType = dg_Types.Rows[dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();
				o_doc_small_items.类别 = strSmallDocType;
				o_doc_small_items.名称 = dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString();
				// 序号 is read back from the cell text through strToInt rather than taken as a
				// number.
				o_doc_small_items.序号 = Frame.DataType.strToInt(dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString());
				o_doc_small_items.备注 = dgv_Main.SelectedRows[0].Cells["备注"].Value.ToString();
				FrmD_添加小资料 frmD_InputSmallDoc = new FrmD_添加小资料();
				frmD_InputSmallDoc._strOperatorType = Parameters.PubConstant.c_str_Edit;
				frmD_InputSmallDoc._strObjectName = strSmallDocType;
				frmD_InputSmallDoc._strType = strSmallDocType;
				// The dialog receives the item built from the selected row, so it opens prefilled.
				frmD_InputSmallDoc._odoc_small_items = o_doc_small_items;
				if (frmD_InputSmallDoc.ShowDialog() != DialogResult.Cancel)
				{
					ShowNowTypeItems();
					CurrentItemRowIndex(currentIndex);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CurrentItemRowIndex()
		{
			if (dgv_Main.RowCount < 1 || dgv_Main.SelectedRows.Count < 1)
			{
				// 0 means "first row" when nothing is selected, so the restore after reload falls
				// back to the top.
				return 0;
			}
			return dgv_Main.SelectedRows[0].Index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CurrentItemRowIndex(int CurrentIndex)
		{
			// Without a selection after rebinding, nothing is reselected.
			if (dgv_Main.RowCount < 1 || dgv_Main.SelectedRows.Count < 1)
			{
				return;
			}
			if (dgv_Main.RowCount <= CurrentIndex)
			{
				// Clamps to the last row when rows have shrunk, e.g. 5 rows left and saved index 7
				// selects row 4.
				dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["名称"];
			}
			else
			{
				dgv_Main.CurrentCell = dgv_Main.Rows[CurrentIndex].Cells["名称"];
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_Delete_Click(object sender, EventArgs e)
		{
			// Focus moves to the item grid first so its selection is the one checked.
			dgv_Main.Select();
			if (dgv_Main.SelectedRows.Count < 1)
			{
				return;
			}
			string text = "你确定要删除选择的数据记录吗？";
			DialogResult dialogResult = MessageBox.Show(text, "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			// Any result other than Cancel goes ahead with the delete.
			if (!dialogResult.Equals(DialogResult.Cancel))
			{
				// Only a successful delete reloads the grid; the selection index is not restored
				// here, unlike in add and edit.
				if (Delete())
				{
					ShowNowTypeItems();
				}
				else
				{
					// A false return from Delete is reported with this message.
					MessageBox.Show("你没有选择要删除的数据");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool Delete()
		{
			// Passes MainID as a string; callers check that a selected row exists first.
			return biz_doc_small_items.Delete(dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowNowTypeItems()
		{
			if (dg_Types.CurrentRow == null)
			{
				return;
			}
			string str_类别 = dg_Types.CurrentRow.Cells["类别"].Value.ToString();
			lb_dgDetail.Text = str_类别 + "明细：";
			Parameters.os_doc_small_items os_doc_small_items = biz_doc_small_items.QueryByClass(str_类别);
			bool isValid = true;
			// A null result and a result flagged invalid are handled the same way, by clearing the
			// grid.
			if (os_doc_small_items == null || !os_doc_small_items.isValid)
			{
				isValid = false;
			}
			if (isValid)
			{
				dgv_Main.DataSource = os_doc_small_items.objs;
				// Columns are generated from the bound objects, so these names must exist on them;
				// hiding must follow binding.
				dgv_Main.Columns["MainID"].Visible = false;
				dgv_Main.Columns["类别"].Visible = false;
			}
			else
			{
				// Unbinding leaves an empty grid, so the item-selection checks return early.
				dgv_Main.DataSource = null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_SelectionChanged(object sender, EventArgs e)
		{
			// Binding or clearing in ShowNowTypeItems also raises this event, so the button state
			// follows each reload.
			SetButtonVisibleState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetButtonVisibleState()
		{
			if (dgv_Main.RowCount < 1 || dgv_Main.SelectedRows.Count < 1)
			{
				return;
			}
			bool visible = true;
			string strID = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();
			// Each selection change queries by ID rather than reading the grid cell.
			Parameters.o_doc_small_items o_doc_small_items = biz_doc_small_items.Query_oByID(strID);
			if (o_doc_small_items == null)
			{
				return;
			}
			// Entries whose trimmed 备注 is exactly "系统默认" hide both Edit and Delete. When nothing
			// is selected or the lookup returns null, the buttons keep whatever visibility the
			// previous row gave them.
			if (o_doc_small_items.备注.Trim() == "系统默认")
			{
				visible = false;
			}
			// Edit and Delete are always shown or hidden together.
			btn_Edit.Visible = (btn_Delete.Visible = visible);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on a system-default entry does nothing because its Edit button is
			// hidden.
			if (!btn_Edit.Visible)
			{
				return;
			}
			Modification();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dg_Types_SelectionChanged(object sender, EventArgs e)
		{
			// Each category change rebinds the item grid.
			ShowNowTypeItems();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Left and Right move focus between the two grids; returning false still lets the key
			// reach the focused control.
			if (keyData == System.Windows.Forms.Keys.Left)
			{
				dg_Types.Select();
			}
			if (keyData == System.Windows.Forms.Keys.Right)
			{
				dgv_Main.Select();
			}
			return false;
		}
	}
}
