/*
 * Manages roles in a Windows Forms screen. A grid lists all roles. For the selected role, a tab
 * control shows either its menu rights as a check-box tree plus its business rights in a grid, or
 * the operators assigned to it beside the active operators who could be added. The current role is
 * iNowPoint, an index into os_Roles1.objs that handlers read only after NoAnyRole confirms roles
 * exist. ShowAll reloads whichever tab is showing, and it runs on load, on role change, on tab
 * change and after operator edits. Load must build the menu tree and tag its root before ShowAll
 * ticks nodes, because the tick search, the save and parent ticking all recognise the root by that
 * tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;


namespace RightManage
{
	/// <summary>
	/// Frm_RoleRight 的摘要说明。
	/// </summary>
	public class Frm_RoleRight : Frame.FrmBaseFrame
	{
		/// <summary>
		/// All roles as loaded by ReadAll_Roles. dg_Role is bound straight to its objs array, so a
		/// grid row number is also an index into objs.
		/// </summary>
		private os_Role os_Roles1;
		/// <summary>
		/// Row index of the current role in dg_Role and os_Roles1.objs. It is -1 until
		/// ReadAll_Roles finds a role, then 0, then follows the user's row changes.
		/// </summary>
		private int iNowPoint;
		/// <summary>
		/// Business rights of the current role, bound to dg_BizRight. btn_DecRight_Click indexes it
		/// by the grid's current row, so it must always be the same array the grid shows.
		/// </summary>
		private os_Right os_BizRight;
		/// <summary>
		/// Menu rights of the current role, used only to tick matching nodes in tree_Menu.
		/// </summary>
		private os_Right os_MenuRight;
		/// <summary>
		/// Operators already holding the current role, shown in dg_Operator1 (the right-hand grid).
		/// The remove button works from this list.
		/// </summary>
		private os_Operator os_Operator1;
		/// <summary>
		/// Active operators not yet holding the current role, shown in dg_Operator2 (the left-hand
		/// grid). The add button works from this list.
		/// </summary>
		private os_Operator os_Operator2;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TreeView tree_Menu;
		private System.Windows.Forms.DataGrid dg_Role;
		private ButtonX btn_AddOperator;
		private ButtonX btn_DecOperator;
		private ButtonX btn_SaveMenu;
		private System.Windows.Forms.DataGrid dg_BizRight;
		private ButtonX btn_DecRight;
		private ButtonX btn_AddRight;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_BizRight;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGrid dg_Operator1;
		private System.Windows.Forms.DataGrid dg_Operator2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DataGridTableStyle dgStyle_Operator2;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_2;
		private System.Windows.Forms.DataGridTableStyle dgStyle_Operator1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_2;
		private DevComponents.DotNetBar.TabControl tab_Right;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tp_角色拥有的权限;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tp_角色包含的操作员;
		private System.ComponentModel.IContainer components;

		public Frm_RoleRight()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		#region 代码
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose, when the container's components are
			// released. The base call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("菜单权限");
            this.cb_BizRight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dg_BizRight = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.dg_Role = new System.Windows.Forms.DataGrid();
            this.dg_Operator1 = new System.Windows.Forms.DataGrid();
            this.dg_Operator2 = new System.Windows.Forms.DataGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dgStyle_Operator2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator2_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator2_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgStyle_Operator1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator1_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator1_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btn_AddOperator = new DevComponents.DotNetBar.ButtonX();
            this.btn_DecOperator = new DevComponents.DotNetBar.ButtonX();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.btn_DecRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddRight = new DevComponents.DotNetBar.ButtonX();
            this.tab_Right = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色拥有的权限 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色包含的操作员 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).BeginInit();
            this.tab_Right.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 9);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(696, 40);
            this.lb_Caption.Text = "角色权限管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dg_Role);
            this.panel_Main.Size = new System.Drawing.Size(696, 413);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(583, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // cb_BizRight
            // 
            this.cb_BizRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BizRight.Location = new System.Drawing.Point(163, 298);
            this.cb_BizRight.Name = "cb_BizRight";
            this.cb_BizRight.Size = new System.Drawing.Size(159, 22);
            this.cb_BizRight.TabIndex = 21;
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btn_AddRight, "添加与删除 角色权限");
            this.toolTip1.SetToolTip(this.btn_AddOperator, "添加操作员");
            this.toolTip1.SetToolTip(this.btn_DecRight, "删除与删除 角色权限");
            this.toolTip1.SetToolTip(this.btn_DecOperator, "移除操作员");
            this.toolTip1.SetToolTip(this.btn_SaveMenu, "保存角色的菜单权限");
            // 
            // dg_BizRight
            // 
            this.dg_BizRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_BizRight.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_BizRight.CaptionText = "业务权限";
            this.dg_BizRight.CaptionVisible = false;
            this.dg_BizRight.DataMember = "";
            this.dg_BizRight.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_BizRight.Location = new System.Drawing.Point(163, 33);
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.PreferredRowHeight = 19;
            this.dg_BizRight.ReadOnly = true;
            this.dg_BizRight.Size = new System.Drawing.Size(271, 256);
            this.dg_BizRight.TabIndex = 22;
            this.dg_BizRight.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dg_Role;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "os_Role";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "ID";
            this.dataGridTextBoxColumn6.MappingName = "角色ID";
            this.dataGridTextBoxColumn6.Width = 75;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "角色名";
            this.dataGridTextBoxColumn1.MappingName = "角色名";
            this.dataGridTextBoxColumn1.Width = 65;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dg_BizRight;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "业务权限";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "权限名称";
            this.dataGridTextBoxColumn2.MappingName = "权限名称";
            this.dataGridTextBoxColumn2.Width = 160;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "菜单:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "什么是角色？";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(163, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 19);
            this.label3.TabIndex = 16;
            this.label3.Text = "业务权限：";
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(4, 33);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "菜单权限";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(150, 256);
            this.tree_Menu.TabIndex = 13;
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // dg_Role
            // 
            this.dg_Role.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Role.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Role.CaptionVisible = false;
            this.dg_Role.DataMember = "";
            this.dg_Role.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Role.Location = new System.Drawing.Point(9, 46);
            this.dg_Role.Name = "dg_Role";
            this.dg_Role.ReadOnly = true;
            this.dg_Role.Size = new System.Drawing.Size(243, 343);
            this.dg_Role.TabIndex = 14;
            this.dg_Role.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            this.dg_Role.CurrentCellChanged += new System.EventHandler(this.dg_Role_CurrentCellChanged);
            // 
            // dg_Operator1
            // 
            this.dg_Operator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Operator1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator1.CaptionVisible = false;
            this.dg_Operator1.DataMember = "";
            this.dg_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator1.Location = new System.Drawing.Point(354, 19);
            this.dg_Operator1.Name = "dg_Operator1";
            this.dg_Operator1.ReadOnly = true;
            this.dg_Operator1.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator1.TabIndex = 15;
            this.dg_Operator1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator1});
            // 
            // dg_Operator2
            // 
            this.dg_Operator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Operator2.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator2.CaptionVisible = false;
            this.dg_Operator2.DataMember = "";
            this.dg_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator2.Location = new System.Drawing.Point(27, 19);
            this.dg_Operator2.Name = "dg_Operator2";
            this.dg_Operator2.ReadOnly = true;
            this.dg_Operator2.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator2.TabIndex = 18;
            this.dg_Operator2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator2});
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(27, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "能担当此角色的操作员";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(354, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "当前角色所包含的人员：";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(27, 315);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(327, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "＊＊有管理员权限的操作员，可以担任任意角色";
            // 
            // dgStyle_Operator2
            // 
            this.dgStyle_Operator2.DataGrid = this.dg_Operator2;
            this.dgStyle_Operator2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator2_1,
            this.dgCol_Operator2_2});
            this.dgStyle_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator2.MappingName = "os_Operator";
            // 
            // dgCol_Operator2_1
            // 
            this.dgCol_Operator2_1.Format = "";
            this.dgCol_Operator2_1.FormatInfo = null;
            this.dgCol_Operator2_1.HeaderText = "姓名";
            this.dgCol_Operator2_1.MappingName = "姓名";
            this.dgCol_Operator2_1.Width = 70;
            // 
            // dgCol_Operator2_2
            // 
            this.dgCol_Operator2_2.Format = "";
            this.dgCol_Operator2_2.FormatInfo = null;
            this.dgCol_Operator2_2.HeaderText = "电话";
            this.dgCol_Operator2_2.MappingName = "电话";
            this.dgCol_Operator2_2.Width = 70;
            // 
            // dgStyle_Operator1
            // 
            this.dgStyle_Operator1.DataGrid = this.dg_Operator1;
            this.dgStyle_Operator1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator1_1,
            this.dgCol_Operator1_2});
            this.dgStyle_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator1.MappingName = "os_Operator";
            // 
            // dgCol_Operator1_1
            // 
            this.dgCol_Operator1_1.Format = "";
            this.dgCol_Operator1_1.FormatInfo = null;
            this.dgCol_Operator1_1.HeaderText = "姓名";
            this.dgCol_Operator1_1.MappingName = "姓名";
            this.dgCol_Operator1_1.Width = 70;
            // 
            // dgCol_Operator1_2
            // 
            this.dgCol_Operator1_2.Format = "";
            this.dgCol_Operator1_2.FormatInfo = null;
            this.dgCol_Operator1_2.HeaderText = "电话";
            this.dgCol_Operator1_2.MappingName = "电话";
            this.dgCol_Operator1_2.Width = 70;
            // 
            // btn_AddOperator
            // 
            this.btn_AddOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddOperator.Location = new System.Drawing.Point(261, 19);
            this.btn_AddOperator.Name = "btn_AddOperator";
            this.btn_AddOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_AddOperator.TabIndex = 16;
            this.btn_AddOperator.Text = "添加>>";
            this.btn_AddOperator.Click += new System.EventHandler(this.btn_AddOperator_Click);
            // 
            // btn_DecOperator
            // 
            this.btn_DecOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecOperator.Location = new System.Drawing.Point(261, 65);
            this.btn_DecOperator.Name = "btn_DecOperator";
            this.btn_DecOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_DecOperator.TabIndex = 17;
            this.btn_DecOperator.Text = "<<移除";
            this.btn_DecOperator.Click += new System.EventHandler(this.btn_DecOperator_Click);
            // 
            // btn_SaveMenu
            // 
            this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SaveMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SaveMenu.Location = new System.Drawing.Point(4, 298);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
            this.btn_SaveMenu.TabIndex = 18;
            this.btn_SaveMenu.Text = "保存角色菜单权限";
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            // 
            // btn_DecRight
            // 
            this.btn_DecRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DecRight.Location = new System.Drawing.Point(387, 298);
            this.btn_DecRight.Name = "btn_DecRight";
            this.btn_DecRight.Size = new System.Drawing.Size(47, 28);
            this.btn_DecRight.TabIndex = 19;
            this.btn_DecRight.Text = "<<";
            this.btn_DecRight.Click += new System.EventHandler(this.btn_DecRight_Click);
            // 
            // btn_AddRight
            // 
            this.btn_AddRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddRight.Location = new System.Drawing.Point(331, 298);
            this.btn_AddRight.Name = "btn_AddRight";
            this.btn_AddRight.Size = new System.Drawing.Size(47, 28);
            this.btn_AddRight.TabIndex = 20;
            this.btn_AddRight.Text = ">>";
            this.btn_AddRight.Click += new System.EventHandler(this.btn_AddRight_Click);
            // 
            // tab_Right
            // 
            this.tab_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Right.CanReorderTabs = true;
            this.tab_Right.Controls.Add(this.tabControlPanel1);
            this.tab_Right.Controls.Add(this.tabControlPanel2);
            this.tab_Right.Location = new System.Drawing.Point(258, 18);
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Right.SelectedTabIndex = 0;
            this.tab_Right.Size = new System.Drawing.Size(435, 371);
            this.tab_Right.TabIndex = 18;
            this.tab_Right.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Right.Tabs.Add(this.tp_角色拥有的权限);
            this.tab_Right.Tabs.Add(this.tp_角色包含的操作员);
            this.tab_Right.Text = "tabControl1";
            this.tab_Right.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Right_SelectedIndexChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dg_BizRight);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_BizRight);
            this.tabControlPanel1.Controls.Add(this.tree_Menu);
            this.tabControlPanel1.Controls.Add(this.btn_AddRight);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btn_DecRight);
            this.tabControlPanel1.Controls.Add(this.btn_SaveMenu);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(187)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_角色拥有的权限;
            // 
            // tp_角色拥有的权限
            // 
            this.tp_角色拥有的权限.AttachedControl = this.tabControlPanel1;
            this.tp_角色拥有的权限.Name = "tp_角色拥有的权限";
            this.tp_角色拥有的权限.Text = "角色拥有的权限";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.dg_Operator1);
            this.tabControlPanel2.Controls.Add(this.btn_AddOperator);
            this.tabControlPanel2.Controls.Add(this.dg_Operator2);
            this.tabControlPanel2.Controls.Add(this.btn_DecOperator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(187)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_角色包含的操作员;
            // 
            // tp_角色包含的操作员
            // 
            this.tp_角色包含的操作员.AttachedControl = this.tabControlPanel2;
            this.tp_角色包含的操作员.Name = "tp_角色包含的操作员";
            this.tp_角色包含的操作员.Text = "角色包含的操作员";
            // 
            // Frm_RoleRight
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(696, 453);
            this.Name = "Frm_RoleRight";
            this.Text = "角色权限管理";
            this.Load += new System.EventHandler(this.Frm_RoleRight_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).EndInit();
            this.tab_Right.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 根据传入的角色ID显示角色具有的权限
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowAll( int iRoleID )
		{
			// The branch depends on the tab text matching exactly. If the tab is renamed, every
			// call goes to the operator tab.
			if (	tab_Right.SelectedTab.Text == "角色拥有的权限" )
				ShowTab_RoleRight( iRoleID );
			else
				ShowTab_RoleOperator( iRoleID );
		}

		/// <summary>
		/// Wired to SelectedTabChanged, so switching tabs reloads the current role's data for the
		/// newly shown tab.
		/// </summary>
		private void tab_Right_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Before ReadAll_Roles has run, os_Roles1 is null, and this guard keeps iNowPoint from
			// being used as an index.
			if ( NoAnyRole() == true ) return;
			ShowAll( os_Roles1.objs[iNowPoint].角色ID );
		}

		/// <summary>
		/// 是否没有任何角色
		/// </summary>
		private bool NoAnyRole()
		{
			// Every handler uses this guard before indexing os_Roles1.objs.
			if ( os_Roles1 == null ) return true;
			// The order matters: null is tested before isValid, and isValid before objs is read.
			if ( os_Roles1.isValid == false ) return true;
			if ( os_Roles1.objs.Length < 1 ) return true;
			return false;
		}

		/// <summary>
		/// 切换当前角色
		/// </summary>
		private void dg_Role_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Changing rows in an empty or unloaded role grid does nothing.
			if ( NoAnyRole() == true ) return;
			// CurrentCellChanged also fires when the column changes within the same row. Reloading
			// happens only when the row itself changes.
			if ( iNowPoint == dg_Role.CurrentRowIndex ) return;

			// Because dg_Role is bound directly to os_Roles1.objs, the grid's row index is used
			// unchanged as the array index.
			iNowPoint = dg_Role.CurrentRowIndex;
			// Highlights the whole row, which the operator grids' IsSelected checks do not rely
			// on.
			dg_Role.Select( dg_Role.CurrentRowIndex );
			// For example, moving from row 0 to row 2 reloads the visible tab for objs[2].角色ID.
			ShowAll( os_Roles1.objs[iNowPoint].角色ID );
		}


		#region 加载菜单、业务权限树
		/// <summary>
		/// 加载表单
		/// </summary>
		private void Frm_RoleRight_Load(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
			// Stays -1 until ReadAll_Roles finds at least one role. The code that follows indexes
			// objs with it only after that.
			iNowPoint = -1;

			// Roles are read first, so iNowPoint is 0 or stays -1 before anything tries to show a
			// role.
			ReadAll_Roles();
			ReadAll_BizRights();
			// The tree is built under the designer's single root node before that root is tagged
			// and expanded.
			ReadAll_MenuTree();

			// SaveTreeAll and SetParentsCheck recognise the root only by this tag, so it must be
			// set before any save or click.
			tree_Menu.Nodes[0].Tag = "[外部-桌面]";
			tree_Menu.Nodes[0].Expand();

			// With no roles found, the form stays with an empty grid and an unticked tree.
			if ( iNowPoint < 0 ) return;
			if ( NoAnyRole() == true ) return;
			ShowAll( os_Roles1.objs[iNowPoint].角色ID );
		}

        /// <summary>
        /// Fills the business-right combo from every business right. The query is made with an
        /// empty role argument. On a null or invalid result the combo stays unbound, and
        /// btn_AddRight_Click then sees no items and does nothing.
        /// </summary>
        private void ReadAll_BizRights()
        {
            //添加业务权限
            os_Right BizRight = Parameters.biz_Right.QueryByCond("业务权限", "");
            if (BizRight == null)
                return;
            if (BizRight.isValid == false)
                return;
            cb_BizRight.DataSource = BizRight.objs;
            cb_BizRight.DisplayMember = "业务权限名称";
            // The combo's SelectedValue is this member. btn_AddRight_Click reads it as the right
            // ID.
            cb_BizRight.ValueMember = "权限ID";
        }

		/// <summary>
		/// 加载菜单权限树
		/// </summary>
		private void ReadAll_MenuTree()
		{
			// Loads all menu-right rows in one DataSet. The tree is then built from them in
			// memory, with no further queries.
			db_Right objMenu=new db_Right();
			DataSet ds;
            ds = objMenu.SelectByType("菜单权限");
			// With no result the tree keeps only its root, and no menu right can be ticked or
			// saved.
			if ( ds == null || ds.Tables[0] == null ) return;

			DataView dv = ds.Tables[0].DefaultView;
			// Example: rows (权限ID 5, 上级菜单ID 0) and (权限ID 7, 上级菜单ID 5) give node 5 under the root
			// and node 7 under node 5.
			dv.Sort = "上级菜单ID";
			// FindRows searches on the Sort column, so the sort on 上级菜单ID must be set first.
			// Rows with 上级菜单ID 0 become the first level under the root.
			DataRowView[] drvs = dv.FindRows(0);
			if ( drvs.Length == 0 ) return;
			DataRowView drv;
			TreeNode tnTmp;
			for (int i=0; i<drvs.Length; i++)
			{
				drv = drvs[i];
                tnTmp = tree_Menu.Nodes[0].Nodes.Add(drv.Row["菜单标题"].ToString());
				// The ID is stored as a string. FindNodeExt and SaveTreeAll parse it back with
				// int.Parse.
				tnTmp.Tag = drv.Row["权限ID"].ToString();
				tnTmp.Checked = false;
				// Each first-level node recursively gets its whole subtree before the next sibling
				// is added.
				CreateTreeNode( dv, tnTmp );
			}
			tnTmp=null;
			drv = null;
			drvs = null;
		}
		/// <summary>
		/// 递归调用 创建树 自身以及所有子目录
		/// </summary>
		private void CreateTreeNode( DataView dv, TreeNode tnParent )
		{
			DataRowView[] drvs;
			// A node's tag holds its row's 权限ID, which is looked up as 上级菜单ID to find the
			// node's children.
			drvs = dv.FindRows(tnParent.Tag);
			// A node with no child rows is a leaf, and the recursion stops here.
			if ( drvs.Length == 0 ) return;
			DataRowView drv;
			TreeNode tnTmp;
			for (int i=0; i<drvs.Length;i++)
			{
				drv = drvs[i];
				// Children keep the order in which FindRows returns them under the 上级菜单ID sort.
				tnTmp = tnParent.Nodes.Add(drv.Row["菜单标题"].ToString());
				tnTmp.Tag = drv.Row["权限ID"].ToString();
				tnTmp.Checked = false;
				CreateTreeNode( dv, tnTmp );
			}
			drv = null;
			tnTmp=null;
			drvs = null;
		}


		#endregion

		#region ReadAll_Role 读取所有角色 + 显示某角色的内容

		/// <summary>
		/// 检测是否存在角色 显示角色列表,记录当前点击的行
		/// </summary>
		private void ReadAll_Roles()
		{
			// Selects the first role when any exist. Otherwise the grid stays unbound and
			// iNowPoint keeps -1.
			os_Roles1 = biz_Role.QueryAll();
			// A null, invalid or empty result leaves os_Roles1 set but unusable. Every later
			// handler then stops at NoAnyRole.
			if ( NoAnyRole() == true )
				return;
            dg_Role.DataSource = os_Roles1.objs;
			//设置当前行
			dg_Role.CurrentRowIndex = 0;
			// This keeps iNowPoint equal to the grid's current row, which
			// dg_Role_CurrentCellChanged compares against.
			iNowPoint = 0;
		}

		/// <summary>
		/// 显示角色的业务权限
		/// </summary>
		private void ShowTab_RoleOperationRight( string RoleID )
		{
			// Refreshes only the business-right grid, given the role ID as a string. The add and
			// remove handlers use it after changing a role's business rights.
			os_BizRight = biz_Right.QueryByCond("业务权限", RoleID);
			// An empty or failed result clears the grid, so rights of a previously selected role
			// are not left on screen.
			if ( os_BizRight == null || os_BizRight.isValid == false )
			{
				dg_BizRight.DataSource = null;
				return;
			}
			dg_BizRight.DataSource = os_BizRight.objs;
		}


		/// <summary>
		/// 执行  菜单权限
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowTab_RoleRight( int iRoleID )
		{
			// Both queries take the role ID as text. The menu result only drives ticks. The
			// business result is also kept for btn_DecRight_Click.
			os_MenuRight = biz_Right.QueryByCond("菜单权限", iRoleID.ToString() );
			os_BizRight = biz_Right.QueryByCond("业务权限" , iRoleID.ToString() );

			#region 设置树 菜单
            // Every tick is cleared first so the previous role's menu rights do not carry over.
            // FindNodeExt only sets ticks and never clears them.
            SetTreeAll(tree_Menu.Nodes[0], false);

            if ( os_MenuRight != null && os_MenuRight.isValid == true )
            {
                for (int i = 0; i < os_MenuRight.objs.Length; i++)
                {
                    // Example: a menu right with 权限ID 7 ticks the first node tagged "7" found in a
                    // depth-first search from the root.
                    FindNodeExt(tree_Menu.Nodes[0], os_MenuRight.objs[i].权限ID);
                }
            }
			#endregion

			//显示业务权限
			if ( os_BizRight == null || os_BizRight.isValid == false )
			{
				// Clearing the grid here keeps the display consistent with os_BizRight, which is
				// null or invalid in this branch.
				dg_BizRight.DataSource = null;
				return;
			}
			dg_BizRight.DataSource = os_BizRight.objs;
		}


		/// <summary>
		/// 设置指定节点及所有子节点的选中状态
		/// </summary>
		/// <param name="tnParent"></param>
		/// <param name="chked"></param>
		private void SetTreeAll(TreeNode tnParent, bool chked)
		{
			// This also sets the root's own box. The assignments raise AfterCheck with action
			// Unknown, so no cascading happens.
			tnParent.Checked = chked;
			foreach(TreeNode tn in tnParent.Nodes)
				SetTreeAll(tn, chked);
		}
		#endregion 读取所有角色

        /// <summary>
        /// 查找与权限ID相符的节点并选中
        /// </summary>
        private TreeNode FindNodeExt(TreeNode tnParent, int iRightID)
        {
            // A null node ends this branch of the search with no match.
            if (tnParent == null)
            {
                return null;
            }
            try
            {
                // The root's tag is not numeric, so int.Parse throws and the catch lets the search
                // go on into its children. The search stops at the first node whose tag matches,
                // so only one node per right ID is ticked.
                if (int.Parse((string)tnParent.Tag) == iRightID)
                {
                    // Setting Checked here raises AfterCheck with action Unknown, so children and
                    // parents of the matched node are left unchanged.
                    tnParent.Checked = true;
                    return tnParent;
                }
            }
            catch
            {

            }
            // The children are searched depth-first in order, and the search stops at the first
            // subtree that returns a match.
            TreeNode tnFound = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnFound = FindNodeExt(tn, iRightID);
                if (tnFound != null)
                    break;
            }
            return tnFound;
        }

		#region  显示当前角色的操作员列表
		/// <summary>
		/// 指定角色的操作员
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowTab_RoleOperator( int iRoleID )
		{
			//角色包含的操作员 (在用的; 右边, <<移除 从中移除)
			os_Operator1 = biz_Operator.QueryByRoleID( iRoleID.ToString() , "否");
			//能担当此角色的其他在用操作员 (左边, 添加>> 从中添加)
			os_Operator2 = new os_Operator();
			// Candidates are operators with 是否停用 = '否' whose ID has no OperatorRole row for this
			// role. The role ID is passed as @p0. If the mapping fails, os_Operator2 is null, the
			// left grid is cleared and the add button does nothing.
			if (!os_Operator2.Mapping(ParamSql.GetDataSet("select * from Operator where 是否停用 = '否' and 操作员ID not in (select 操作员ID from OperatorRole where 角色ID = @p0)", iRoleID)))
				os_Operator2 = null;

			//区分  操作员的  列表 以及 角色包含的 操作员 列表

            if (os_Operator1 == null || os_Operator1.isValid == false)
                dg_Operator1.DataSource = null;
            else
                dg_Operator1.DataSource = os_Operator1.objs;

            // Each grid is cleared independently when its list is missing or invalid, so one empty
            // list does not hide the other.
            if (os_Operator2 == null || os_Operator2.isValid == false)
                dg_Operator2.DataSource = null;
            else
                dg_Operator2.DataSource = os_Operator2.objs;
		}


		#endregion

		#region 添加与删除 角色  包含的员工

        /// <summary>
        /// 添加操作员
        /// </summary>
        private void btn_AddOperator_Click(object sender, System.EventArgs e)
        {
            // os_Operator2 is assigned only by ShowTab_RoleOperator, which runs after a role is
            // current. That makes iNowPoint usable below.
            if (os_Operator2 == null)
                return;

            o_OperatorRole objTmp = new o_OperatorRole();
            // One object is reused for every selected row. Only 操作员ID changes between the Add
            // calls.
            objTmp.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            // The same 权限值 literal is used when saving role rights.
            objTmp.权限值 = "MENU";

            //检测是否选中
            for (int i = 0; i < os_Operator2.objs.Length; i++)
            {
                // Grid row i is taken as objs[i], so the grid must show objs in their original
                // order.
                if (dg_Operator2.IsSelected(i) == false)
                {
                    continue;
                }
                // Only 操作员ID is replaced for each selected row. 角色ID and 权限值 stay as set above.
                objTmp.操作员ID = os_Operator2.objs[i].操作员ID;
                // The name is kept only for the message shown if Add returns false.
                string strTmp = os_Operator2.objs[i].姓名;
                //操作员拥有的角色

                if (biz_OperatorRole.Add(objTmp))
                    continue;

                //判断此操作员是否已经添加
                MessageBox.Show(string.Concat("[", strTmp, "]已经拥有此角色权限。"));
            }

            // The refresh happens after all rows are processed. ShowAll reloads whichever tab is
            // showing.
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }

        /// <summary>
        /// 移除操作员
        /// </summary>
        private void btn_DecOperator_Click(object sender, System.EventArgs e)
        {
            // os_Operator1 is likewise set only after a role is current, so iNowPoint is valid for
            // the lookups below.
            if (os_Operator1 == null)
                return;

            string strRoleID = os_Roles1.objs[iNowPoint].角色ID.ToString();
            //检测是否选中
            string strTmp = "";
            for (int i = 0; i < os_Operator1.objs.Length; i++)
            {
                if (dg_Operator1.IsSelected(i) == false)
                {
                    continue;
                }
                // The operator ID is sent to Delete and also shown in the error message.
                strTmp = os_Operator1.objs[i].操作员ID.ToString();
                // A failed delete is reported, and the loop still goes on to the remaining
                // selected rows.
                if (!biz_OperatorRole.Delete(strRoleID, strTmp))
                {
                    MessageBox.Show(string.Concat("删除操作员[", strTmp, "]的角色时发生错误。"));
                }
            }
            // The refresh happens once, after all deletions, so the grids show the resulting
            // state.
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }

		#endregion

		#region 添加与删除 角色权限

        private void btn_AddRight_Click(object sender, System.EventArgs e)
        {
            // Without a current role there is no 角色ID to attach the right to.
            if (NoAnyRole() == true) return;
            // With an empty list SelectedValue would be null. The value is the 权限ID member and must
            // parse as an int.
            if (cb_BizRight.Items.Count < 1) return;

            o_RoleRight objTmp = new o_RoleRight();
            // Example: picking an entry whose 权限ID is 12 gives a SelectedValue of 12, which is
            // parsed to the int 12.
            objTmp.权限ID = int.Parse(cb_BizRight.SelectedValue.ToString());
            objTmp.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            objTmp.权限值 = "MENU";
            // On failure the grid is not refreshed, so it still shows the rights from before the
            // click.
            if (biz_RoleRight.Add(objTmp) == false)
            {
                MessageBox.Show("添加业务权限失败。");
                return;
            }
            // Only the business-right grid is refreshed. The menu tree is left as it is.
            ShowTab_RoleOperationRight(os_Roles1.objs[iNowPoint].角色ID.ToString());
        }

        /// <summary>
        /// Removes the business right in the grid's current row from the current role, then
        /// refreshes only that grid.
        /// </summary>
        private void btn_DecRight_Click(object sender, System.EventArgs e)
        {
            if (this.NoAnyRole())
                return;
            if (this.os_BizRight == null)
                return;
            if (this.os_BizRight.isValid == false)
                return;
            // CurrentRowIndex is -1 when the grid has no current row, for example when it is
            // unbound.
            if (this.dg_BizRight.CurrentRowIndex < 0)
                return;

            // CurrentRowIndex is used as an index into os_BizRight.objs. This holds only while
            // os_BizRight is the same array bound to dg_BizRight, which both ShowTab methods
            // assign together.
            string ID = os_BizRight.objs[this.dg_BizRight.CurrentRowIndex].权限ID.ToString();
            string RoleID = this.os_Roles1.objs[this.iNowPoint].角色ID.ToString();
            // The right is removed by role ID and right ID, both passed as strings.
            if (biz_RoleRight.Delete(RoleID, ID))
            {
                this.ShowTab_RoleOperationRight(this.os_Roles1.objs[this.iNowPoint].角色ID.ToString());
            }
            else
            {
                // On failure the grid is left as it was.
                MessageBox.Show("删除业务权限失败。");
            }
        }

		#endregion

		#region 保存  菜单权限
        /// <summary>
        /// 保存树--菜单
        /// </summary>
        private void btn_SaveMenu_Click(object sender, System.EventArgs e)
        {
            // Guards the save. The check box states of the whole tree are what gets written for
            // the current role.
            if (tree_Menu.Nodes[0] == null)
                return;
            //继续检测是否有选中的角色
            if (NoAnyRole() == true)
                return;

            // One object is shared by the whole tree walk. SaveTreeAll overwrites 权限ID for each
            // node before saving it.
            o_RoleRight objTmp = new o_RoleRight();
            objTmp.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            objTmp.权限值 = "MENU";
            // These counts grow only when SaveIt returns true. Failed nodes are not counted and
            // are not reported.
            int iAddCount = 0;
            // Both counters are passed by ref, so the recursive SaveTreeAll adds to the same two
            // values.
            int iDelCount = 0;
            //保存 树所有节点 参数。子节点没有被选中视为减少
            SaveTreeAll(tree_Menu.Nodes[0], objTmp, ref iAddCount, ref iDelCount);
            // Example: 3 ticked and 10 unticked nodes saved successfully give "已经添加: 3;附加:
            // 10（减少[下名]）".
            object[] objs = new object[5];
            objs[0] = "已经添加: ";
            objs[1] = iAddCount.ToString();
            objs[2] = ";附加: ";
            objs[3] = iDelCount;
            objs[4] = "（减少[下名]）";
            MessageBox.Show(string.Concat(objs));

        }

        /// <summary>
        /// 保存树
        /// </summary>
        private void SaveTreeAll(TreeNode tnParent, o_RoleRight objTmp,
            ref int iAddCount, ref int iDelCount)
        {
            //根节点不保存
            if ((string)tnParent.Tag != "[外部-桌面]")
            {
                //设置权值
                objTmp.权限ID = int.Parse((string)tnParent.Tag);
                //保存
                if (biz_RoleRight.SaveIt(objTmp, tnParent.Checked) == true)
                {
                    // Every non-root node is written on each save. A ticked node is counted as
                    // added and an unticked node as removed, so nodes the user left untouched are
                    // counted too.
                    if (tnParent.Checked == true)
                        iAddCount++;
                    else
                        iDelCount++;
                }
            }
            //递归 设置子节点
            foreach (TreeNode tn in tnParent.Nodes)
                SaveTreeAll(tn, objTmp, ref iAddCount, ref iDelCount);
        }

        #endregion

        #region tree_Menu 子树 父树的操作

        /// <summary>
        /// 设置当前节点 
        /// </summary>
        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ticks set from code (SetTreeAll, FindNodeExt, SetNodeCheck, SetParentsCheck) raise
            // AfterCheck with Action Unknown. Returning here means only a user click cascades.
            // Without it, loading a role's rights would also tick every child of each granted
            // node, and each cascade step would fire again.
            if (e.Action == TreeViewAction.Unknown)
                return;
            //设置 选中节点下 所有组员 状态
            SetNodeCheck(e.Node, e.Node.Checked);
            //设置 父节点  状态
            if (e.Node.Checked == true)
                SetParentsCheck(e.Node);
        }

        /// <summary>
        /// 循环选择 父节点下 所有节点状态
        /// </summary>
        /// <param name="tn">设置的父节点</param>
        /// <param name="Checked">bool</param>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            // A null node leaves nothing to change.
            if (tn == null)
                return;
            // Descendants are set here by recursion because the AfterCheck events these
            // assignments raise are ignored.
            foreach (TreeNode node in tn.Nodes)
            {
                node.Checked = Checked;
                // Example: unticking a node clears its children and grandchildren. Ancestors are
                // not touched here.
                SetNodeCheck(node, Checked);
            }
        }

        /// <summary>
        /// 递归将父节点设为选中，直到根节点
        /// </summary>
        /// <param name="tn"></param>
        private void SetParentsCheck(TreeNode tn)
        {
            // Called only when a node becomes ticked. Unticking a node leaves its ancestors
            // ticked.
            if (tn == null)
                return;
            // The root has no parent, so a click on the root ticks no ancestors.
            if (tn.Parent == null)
                return;

            // The root is tagged "[外部-桌面]" and is never ticked by propagation. The climb stops
            // there, so the root's check box stays as the load left it.
            if ((string)tn.Parent.Tag != "[外部-桌面]")
                tn.Parent.Checked = true;
            else
                return;

            // Example: ticking C under B under A, with A directly under the root, ticks B, then A,
            // and stops when it reaches the root.
            SetParentsCheck(tn.Parent);
        }

        #endregion
    }
}
