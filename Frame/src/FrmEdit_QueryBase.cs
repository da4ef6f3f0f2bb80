/*
 * Provides a base WinForms screen for browsing records in a read-only DataGrid, editing the
 * current record in a left-hand panel, showing a totals line and searching one field at a time.
 * Subclasses supply the data through virtual hooks: Biz_QueryAll loads records and sets
 * itemCount_base, ShowTexts fills the edit panel for a row, GetItem returns a row's object, and
 * SaveAll and Delete write changes. The buttons switch between browse mode and edit mode through
 * SetButtonEdit. After a save or delete, Load_AllData reloads and clamps the row index.
 * iNowPoint_base is the shared current-row index, kept in step by the grid events, the reload and
 * the search. strNowOperate carries the chosen operation from the Add or Edit button to Save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
	/// <summary>
	/// 供明数据查询页面(数据表格方式过V1.0版本)
	/// </summary>
	public class FrmEdit_QueryBase : FrmBaseFrame,ICommand
    {
        #region  页面项目定义
        protected System.Windows.Forms.Label lb_State;
        /// <summary>
        /// Set to "AddNew" or "Edit" by the add and edit buttons and handed to SaveAll. Cancel does
        /// not clear it, so it keeps the last operation chosen.
        /// </summary>
        string strNowOperate;
        /// <summary>
        /// Zero-based index of the row shown in the edit panel. Reloads, grid selection changes and
        /// successful searches all overwrite it.
        /// </summary>
        protected int iNowPoint_base;
        /// <summary>
        /// Never assigned in this class. While it is below 1, Edit, Delete and search do nothing
        /// and Load_AllData shows the no-data text.
        /// </summary>
        protected int itemCount_base;
        protected string str_Tag;
        protected ButtonX btn_Cancel;
        protected ButtonX btn_Delete;
        protected ButtonX btn_Edit;
        protected ButtonX btn_Save;
        protected ButtonX btn_AddNew;
        protected Panel panel_Button;
        /// <summary>
        /// Read-only grid whose current row decides what the edit panel shows.
        /// </summary>
        protected DataGrid dg_Main;
        /// <summary>
        /// Holds the edit controls added by subclasses. SetButtonEdit locks and unlocks them, and
        /// the form's KeyDown handler moves focus among them.
        /// </summary>
        protected Panel panel_Edit;
        private Panel panel_Sum;
        private Label lb_Sum;
        protected TextBoxX txt_Sum;
        private Panel panel_Back;
        protected Panel panel_Grid;
        protected Label label1;
        /// <summary>
        /// Its text, prefixed with "_", is the field name SeekIt reads from each row's object.
        /// </summary>
        protected ComboBoxEx cb_Find;
        protected TextBoxX txt_Find;
        protected Label label2;
        protected ButtonX btn_Seek;
        private ToolTip toolTip1;
        protected Panel panel_Function;
        private System.ComponentModel.IContainer components;

        public FrmEdit_QueryBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有这些被代码所用的资源
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        // 使用设计器支持所ax拖放方法 - 不要
        // 由代码编辑器修改此方法的内容。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Button = new System.Windows.Forms.Panel();
            this.btn_Seek = new DevComponents.DotNetBar.ButtonX();
            this.txt_Find = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_Find = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_State = new System.Windows.Forms.Label();
            this.dg_Main = new System.Windows.Forms.DataGrid();
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.panel_Function = new System.Windows.Forms.Panel();
            this.panel_Grid = new System.Windows.Forms.Panel();
            this.panel_Sum = new System.Windows.Forms.Panel();
            this.txt_Sum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Sum = new System.Windows.Forms.Label();
            this.panel_Back = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Sum.SuspendLayout();
            this.panel_Back.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 9);
            this.btn_Close.Size = new System.Drawing.Size(94, 29);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(776, 40);
            this.lb_Caption.TabIndex = 10;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Grid);
            this.panel_Main.Controls.Add(this.panel_Sum);
            this.panel_Main.Location = new System.Drawing.Point(153, 0);
            this.panel_Main.Size = new System.Drawing.Size(623, 352);
            this.panel_Main.TabIndex = 10;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(658, 0);
            this.panel_Close.Size = new System.Drawing.Size(118, 40);
            this.panel_Close.TabIndex = 10;
            // 
            // panel_Button
            // 
            this.panel_Button.BackColor = System.Drawing.Color.Transparent;
            this.panel_Button.Controls.Add(this.btn_Seek);
            this.panel_Button.Controls.Add(this.txt_Find);
            this.panel_Button.Controls.Add(this.cb_Find);
            this.panel_Button.Controls.Add(this.label1);
            this.panel_Button.Controls.Add(this.btn_Cancel);
            this.panel_Button.Controls.Add(this.btn_Delete);
            this.panel_Button.Controls.Add(this.btn_Edit);
            this.panel_Button.Controls.Add(this.btn_Save);
            this.panel_Button.Controls.Add(this.btn_AddNew);
            this.panel_Button.Controls.Add(this.label2);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Button.Location = new System.Drawing.Point(0, 392);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(776, 45);
            this.panel_Button.TabIndex = 2;
            // 
            // btn_Seek
            // 
            this.btn_Seek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Seek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Seek.Location = new System.Drawing.Point(739, 9);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new System.Drawing.Size(37, 25);
            this.btn_Seek.TabIndex = 7;
            this.btn_Seek.Text = "找";
            this.toolTip1.SetToolTip(this.btn_Seek, "Find next");
            this.btn_Seek.Click += new System.EventHandler(this.btn_Seek_Click);
            // 
            // txt_Find
            // 
            this.txt_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Find.Border.Class = "TextBoxBorder";
            this.txt_Find.Location = new System.Drawing.Point(627, 9);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(112, 23);
            this.txt_Find.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txt_Find, "Text to find");
            this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
            // 
            // cb_Find
            // 
            this.cb_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Find.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Find.Location = new System.Drawing.Point(440, 9);
            this.cb_Find.Name = "cb_Find";
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            this.cb_Find.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cb_Find, "Field to search");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(394, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "查询顺序";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(401, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "放弃(&C)";
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Location = new System.Drawing.Point(215, 9);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(93, 28);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "删除(&D)";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Edit.Location = new System.Drawing.Point(112, 9);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(93, 28);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "修改(&E)";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(317, 9);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 28);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.Visible = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNew.Location = new System.Drawing.Point(9, 9);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(94, 28);
            this.btn_AddNew.TabIndex = 0;
            this.btn_AddNew.Text = "新增(&N)";
            this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(592, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "查一项";
            // 
            // lb_State
            // 
            this.lb_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_State.AutoSize = true;
            this.lb_State.ForeColor = System.Drawing.Color.Blue;
            this.lb_State.Location = new System.Drawing.Point(7, 144);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new System.Drawing.Size(56, 14);
            this.lb_State.TabIndex = 6;
            this.lb_State.Text = "查询状态";
            // 
            // dg_Main
            // 
            this.dg_Main.CaptionVisible = false;
            this.dg_Main.DataMember = "";
            this.dg_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Main.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Main.Location = new System.Drawing.Point(0, 0);
            this.dg_Main.Name = "dg_Main";
            this.dg_Main.ReadOnly = true;
            this.dg_Main.Size = new System.Drawing.Size(623, 315);
            this.dg_Main.TabIndex = 0;
            this.dg_Main.DoubleClick += new System.EventHandler(this.dg_Main_DoubleClick);
            this.dg_Main.CurrentCellChanged += new System.EventHandler(this.dg_Main_CurrentCellChanged);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.panel_Function);
            this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Edit.Location = new System.Drawing.Point(0, 0);
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new System.Drawing.Size(153, 352);
            this.panel_Edit.TabIndex = 0;
            // 
            // panel_Function
            // 
            this.panel_Function.Controls.Add(this.lb_State);
            this.panel_Function.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Function.Location = new System.Drawing.Point(0, 187);
            this.panel_Function.Name = "panel_Function";
            this.panel_Function.Size = new System.Drawing.Size(153, 165);
            this.panel_Function.TabIndex = 7;
            // 
            // panel_Grid
            // 
            this.panel_Grid.Controls.Add(this.dg_Main);
            this.panel_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Grid.Location = new System.Drawing.Point(0, 0);
            this.panel_Grid.Name = "panel_Grid";
            this.panel_Grid.Size = new System.Drawing.Size(623, 315);
            this.panel_Grid.TabIndex = 8;
            // 
            // panel_Sum
            // 
            this.panel_Sum.Controls.Add(this.txt_Sum);
            this.panel_Sum.Controls.Add(this.lb_Sum);
            this.panel_Sum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Sum.Location = new System.Drawing.Point(0, 315);
            this.panel_Sum.Name = "panel_Sum";
            this.panel_Sum.Size = new System.Drawing.Size(623, 37);
            this.panel_Sum.TabIndex = 1;
            // 
            // txt_Sum
            // 
            this.txt_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Sum.Border.Class = "TextBoxBorder";
            this.txt_Sum.Location = new System.Drawing.Point(56, 6);
            this.txt_Sum.Name = "txt_Sum";
            this.txt_Sum.ReadOnly = true;
            this.txt_Sum.Size = new System.Drawing.Size(405, 23);
            this.txt_Sum.TabIndex = 8;
            this.txt_Sum.TabStop = false;
            // 
            // lb_Sum
            // 
            this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_Sum.AutoSize = true;
            this.lb_Sum.Location = new System.Drawing.Point(9, 11);
            this.lb_Sum.Name = "lb_Sum";
            this.lb_Sum.Size = new System.Drawing.Size(49, 14);
            this.lb_Sum.TabIndex = 0;
            this.lb_Sum.Text = "合计:";
            // 
            // panel_Back
            // 
            this.panel_Back.Controls.Add(this.panel_Main);
            this.panel_Back.Controls.Add(this.panel_Edit);
            this.panel_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Back.Location = new System.Drawing.Point(0, 40);
            this.panel_Back.Name = "panel_Back";
            this.panel_Back.Size = new System.Drawing.Size(776, 352);
            this.panel_Back.TabIndex = 0;
            this.panel_Back.Controls.SetChildIndex(this.panel_Edit, 0);
            this.panel_Back.Controls.SetChildIndex(this.panel_Main, 0);
            // 
            // FrmEdit_QueryBase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Controls.Add(this.panel_Back);
            this.Controls.Add(this.panel_Button);
            this.KeyPreview = true;
            this.Name = "FrmEdit_QueryBase";
            this.Text = "FrmEdit_QueryBase";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEdit_QueryBase_KeyDown);
            this.Load += new System.EventHandler(this.FrmEdit_QueryBase_Load);
            this.Controls.SetChildIndex(this.panel_Button, 0);
            this.Controls.SetChildIndex(this.panel_Back, 0);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Grid.ResumeLayout(false);
            this.panel_Sum.ResumeLayout(false);
            this.panel_Sum.PerformLayout();
            this.panel_Back.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Runs once when the form loads: it sets browse mode, loads the data, then fills the
		/// search field list.
		/// </summary>
		private void FrmEdit_QueryBase_Load(object sender, System.EventArgs e)
		{           
            // The panel starts read-only before any data is shown.
            SetButtonEdit(false);
            // Index 0 selects the first row whenever at least one record exists.
            Load_AllData(0);                //加载数据
			// The items a subclass puts here must match field names, minus the leading "_", on the
			// objects GetItem returns, or searches never match.
			Load_AllFieldTo(this.cb_Find);               //加载查询项
		}

        #region 食君方法
        /// <summary>
        /// 加载数据(中间层方法）
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            // Overrides must set itemCount_base here, because every later step reads it.
            Biz_QueryAll();
            // With no records the current row is left untouched and ShowTexts is not called.
            if (itemCount_base < 1)
            {
                // The no-data message is written before SumInfo, so an override can still change
                // the totals line.
                this.txt_Sum.Text = "目前无数据可显示";
                SumInfo();
                return;
            }
            // Picks the row to show after reloading. -1 or any index past the end lands on the
            // last row, an index below -1 lands on the first, otherwise the index is kept. With 5
            // records, -1 or 7 gives row 4, -3 gives row 0 and 2 stays 2.
            if (iPoint == -1 || iPoint >= itemCount_base)
                iNowPoint_base = itemCount_base - 1;
            else if (iPoint < -1)
                iNowPoint_base = 0;
            else
                iNowPoint_base = iPoint;
            // Sets both the grid's current row and its highlight, in the same way a successful
            // search does.
            dg_Main.CurrentRowIndex = iNowPoint_base;
            this.dg_Main.Select(iNowPoint_base);
            ShowTexts(iNowPoint_base);
            // Written before SumInfo is called, so a SumInfo override can replace or extend this
            // count text.
            this.txt_Sum.Text = "返回数据数值为：" + itemCount_base.ToString() + " 记录";
            SumInfo();
        }
        #region 设置并实现按钮ID=3211
        /// <summary>
        /// 设置并实现按钮
        /// </summary>
        private void SetButtonEdit(bool isInEdit)
        {
            // Save and Cancel are hidden rather than disabled outside editing. Add, Edit and
            // Delete stay visible but are disabled during editing.
            btn_Save.Visible = isInEdit;        //保存按钮
            btn_Cancel.Visible = isInEdit;      //取消按钮
            btn_AddNew.Enabled = !isInEdit;    //新增按钮
            btn_Edit.Enabled = !isInEdit;      //修改按钮
            btn_Delete.Enabled = !isInEdit;     //删除按钮
            // The grid and the find controls are locked while editing so the current row cannot
            // change under an unsaved edit.
            panel_Main.Enabled = !isInEdit;
            cb_Find.Enabled = !isInEdit;
            txt_Find.Enabled = !isInEdit;
            btn_Seek.Enabled = !isInEdit;
            panel_Function.Enabled = !isInEdit;//荣蠕按钮的状态
            CommonX.SetContainerAllProperty(this.panel_Edit, "ReadOnly", !isInEdit);
            foreach (Control c in panel_Edit.Controls)
            {
                string typeName = c.GetType().Name;
                // Text boxes, labels and check boxes stay enabled and are switched to read-only
                // instead, so their text stays readable outside editing. Only these exact type
                // names are spared, so subclasses under other names get disabled.
                if (typeName != "TextBox" && typeName != "MyTextBox" && typeName != "Label" && typeName != "CheckBox" && typeName != "LabelX")
                    c.Enabled = isInEdit;
            }
            // The border and background colour set below mark edit mode visually.
            this.panel_Edit.BorderStyle = isInEdit ? BorderStyle.FixedSingle : BorderStyle.None;
            this.panel_Edit.Focus();
            if (isInEdit)
            {
                this.panel_Edit.BackColor = Color.FromArgb(166, 202, 240);  //一个铬食的絮色倒顺序写法               
            }
            else
            {
                this.panel_Edit.BackColor = System.Drawing.SystemColors.Control;
            }
        }
        #endregion
        #region 各种按钮
        /// <summary>
        /// 新增按钮
        /// </summary>
        private void btn_AddNew_Click(object sender, System.EventArgs e)
        {
            // Unlike Edit and Delete, adding is allowed even when there are no records.
            SetButtonEdit(true);
            this.lb_State.Text = "返回执行刷新...";
            this.strNowOperate = "AddNew";
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            // Editing needs a current record, so nothing happens on an empty list.
            if (itemCount_base < 1)
                return;
            SetButtonEdit(true);
            this.lb_State.Text = "返回执行刷新...";
            this.strNowOperate = "Edit";
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            if (itemCount_base < 1)
                return;
            string str = "是否确定删除当前记录？删除后是不可恢复的";
            System.Windows.Forms.DialogResult dr = 
                MessageBox.Show(str, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // With OK and Cancel buttons, only OK goes on to delete.
            if (!dr.Equals(DialogResult.Cancel))
            {
                if (Delete())
                {
                    // Reloading on the same index shows the next record. If the last row was
                    // deleted, Load_AllData moves to the new last row.
                    Load_AllData(iNowPoint_base);
                }
                else
                    MessageBox.Show("Delete failed.");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // A failed save keeps edit mode so the typed values are not lost.
            if (SaveAll(strNowOperate)!=false)//存储
            {
                SetButtonEdit(false);
            }
            else
            {
                MessageBox.Show("请继续类划info");
                this.panel_Edit.Focus();
                return;
            }
            // Resets the status label to the browsing text once the save has succeeded.
            this.lb_State.Text = "询问状态";
            // An edit reloads on the same row. A new record is shown by reloading with -1, which
            // selects the last row.
            if (strNowOperate == "Edit")
            {
                Load_AllData(iNowPoint_base);
            }
            else
            {
                Load_AllData(-1);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // The current row is shown again before leaving edit mode, which throws away the
            // values typed in the panel.
            ShowTexts(iNowPoint_base);
            SetButtonEdit(false);
            this.lb_State.Text = "查询状态";
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            // Closes the form through the standard Close path.
            this.Close();
        }

        #endregion

        #endregion

        #region 样本供能
        /// <summary>
        /// The default does nothing, so without an override itemCount_base stays 0 and the form
        /// shows the no-data message.
        /// </summary>
        protected virtual void Biz_QueryAll()
        {

        }

        /// <summary>
        /// strOperate is "AddNew" or "Edit". Returning false keeps the screen in edit mode.
        /// </summary>
        protected virtual bool SaveAll(string strOperate)
        {
            // The default reports success without writing anything, so Save simply leaves edit
            // mode and reloads.
            return true;

        }

        protected virtual bool Delete()
        {
            // The default reports success, so Delete reloads the list without removing anything.
            return true;
        }

        /// <summary>
        /// Called with a row index from Load_AllData, Cancel, the grid events and SeekIt, and
        /// expected to fill the edit panel from that row.
        /// </summary>
        protected virtual void ShowTexts(int iPoint)
        {
        }

        /// <summary>
        /// 加载查询时的被查询字段给 ComBox
        /// </summary>
        protected virtual void Load_AllFieldTo(ComboBox cb_Find)
        {
        }

        /// <summary>
        /// 获取项，
        /// </summary>
        /// <param name="iPoint">项的基</param>
        /// <returns></returns>
        protected virtual object GetItem(int iPoint)
        {
            // SeekIt calls GetType on this result through GetItString, so an override must return
            // an object for every index below itemCount_base.
            return null;
        }
        /// <summary>
        /// 每个数据库查询可开放预览的数表定义方法，是默认数据信息.用于显示某一字段数据汇总的文字信息.
        /// </summary>
        protected virtual void SumInfo()
        {

        }
        #endregion

        #region 储管
        /// <summary>
        /// 数据表格被复引时，改变置，显示各种信息，用于显示相关表信息
        /// </summary>
        private void dg_Main_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Keeps iNowPoint_base in step with the grid so "find next" starts after the row the
            // user picked.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            // Highlights the whole row and refreshes the edit panel each time the user moves to
            // another cell.
            this.dg_Main.Select(dg_Main.CurrentRowIndex);
            this.ShowTexts(dg_Main.CurrentRowIndex);//显示文本信息;
        }

        /// <summary>
        /// 数据表格双击时
        /// </summary>
        private void dg_Main_DoubleClick(object sender, System.EventArgs e)
        {
            // The clicked row is recorded and shown before the edit button is triggered, so
            // editing starts on that row. btn_Edit_Click still returns early when there are no
            // records.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            this.ShowTexts(dg_Main.CurrentRowIndex);//显示文本信息;
            btn_Edit.PerformClick();
        }

        private void FrmEdit_QueryBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Control c = this.ActiveControl;
            // Only direct children of panel_Edit are handled. KeyPreview lets the form see these
            // keys before the focused control.
            if (!this.panel_Edit.Controls.Contains(c))
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Up moves focus to the previous tab stop, and Down or Enter moves it to the next.
                // Only direct children are considered, and focus does not wrap at either end. The
                // key is not marked handled, so the focused control also receives it.
                this.panel_Edit.SelectNextControl(c, false, true, false, false);
                SelectActiveText();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                this.panel_Edit.SelectNextControl(c, true, true, false, false);
                SelectActiveText();
            }
        }

        private void SelectActiveText()
        {
            // Text is selected only for the exact type names TextBox and MyTextBox, so typing
            // replaces the old value.
            string typeName = this.ActiveControl.GetType().Name;
            if (typeName == "TextBox")
                ((TextBox)this.ActiveControl).SelectAll();
            if (typeName == "MyTextBox")
                ((MyTextBox)this.ActiveControl).SelectAll();
        }
        #endregion

        #region 查询
        private void SeekIt(int iPoint)
        {
            // Find text that is empty or only whitespace does nothing, though the untrimmed text
            // is used for matching.
            if (txt_Find.Text.Trim().Length < 1)
                return;
            if (itemCount_base < 1)
                return;
            int i = 0;
            string tempstr;
            while (true)
            {
                // Past the last row the search asks before wrapping to the top. Cancel stops it
                // with the current row unchanged.
                if (iPoint >= itemCount_base)
                {
                    tempstr = "【深度查找！】【从开始查找】的时候执行查找，是否继续执行？】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】】";
                    System.Windows.Forms.DialogResult dr2 = MessageBox.Show(tempstr, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr2.Equals(DialogResult.Cancel))
                        return;
                    iPoint = 0;
                }
                // The search reads a field named "_" plus the text chosen in cb_Find from the
                // object GetItem returns, so the fields of that object must follow this naming.
                string itemText = GetItString(GetItem(iPoint), "_" + cb_Find.Text);
                // The match is a case-sensitive substring test: searching "ab" matches "xabc" but
                // not "XABC". A missing field, or one whose value is null, gives null and is
                // skipped.
                if (itemText != null && itemText.IndexOf(txt_Find.Text) >= 0)
                {
                    // On a match, the grid row, the shared index and the edit panel are all moved
                    // to the found row.
                    dg_Main.CurrentRowIndex = iPoint;
                    dg_Main.Select(iPoint);
                    iNowPoint_base = iPoint;
                    ShowTexts(iPoint);
                    return;
                }
                iPoint++;
                i++;
                // This counts rows examined across wraps, so a search with no match ends after
                // 10000 rows even if the user keeps confirming the wrap.
                if (i >= 10000)		//腹策设置
                {
                    MessageBox.Show("【深度查找！】数据库很大，VS.NET代码器只能查找到前10000记录！");
                    return;
                }
            }
        }
        //返回数修改2017-07-27
        private string GetItString(object ClassInstance, string ControlName)
        {
            Type classType;
            FieldInfo MyControlItem;
            classType = ClassInstance.GetType();
	        // Only fields, public or non-public, are looked up, so a property with the same name
	        // is not found.
	        MyControlItem = classType.GetField(ControlName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic); 
	        if (MyControlItem != null)
	        {
		        try
		        {
			        // A field holding null makes ToString throw, which is caught so that field
			        // counts as no match.
			        return MyControlItem.GetValue(ClassInstance).ToString();
		        }
		        catch
		        {
		        }
	        }
	        return null;
        }
        #endregion

        private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                // Enter continues from the row after the current one. Ctrl+Enter searches from the
                // top.
                int point = iNowPoint_base + 1;
                if (e.Control == true )
                {
                    point = 0;
                }

                SeekIt(point);
            }
        }

        private void btn_Seek_Click(object sender, System.EventArgs e)
        {
            // Same as pressing Enter in the find box: the search starts at the row after the
            // current one.
            SeekIt(iNowPoint_base+1);
        }
    }
}
