using Frame;
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Finance
{
    partial class Frm_FinanceRecord
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FinanceRecord));
            this.customPanel3 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbAmount = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.customPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvToolButton1
            // 
            resources.ApplyResources(this.dgvToolButton1, "dgvToolButton1");
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeight = 24;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // customPanel3
            // 
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.BackColor = System.Drawing.Color.White;
            this.customPanel3.Controls.Add(label35);
            this.customPanel3.Controls.Add(this.rbt全部);
            this.customPanel3.Controls.Add(this.rbt已归类);
            this.customPanel3.Controls.Add(this.rbt未归类);
            this.customPanel3.Controls.Add(this.labelX1);
            this.customPanel3.Controls.Add(this.txt订货关联号);
            this.customPanel3.Controls.Add(this.btn订货新订单);
            this.customPanel3.Controls.Add(this.btn订货经销商);
            this.customPanel3.Controls.Add(this.btn订货网络订单);
            this.customPanel3.Controls.Add(this.cbxClose);
            this.customPanel3.Controls.Add(label2);
            this.customPanel3.Controls.Add(this.label13);
            this.customPanel3.Controls.Add(this.txtEndNumber);
            this.customPanel3.Controls.Add(this.txtBeginNumber);
            this.customPanel3.Controls.Add(label1);
            this.customPanel3.Controls.Add(label3);
            this.customPanel3.Controls.Add(this.label9);
            this.customPanel3.Controls.Add(this.DateInterval1);
            this.customPanel3.Controls.Add(this.label11);
            this.customPanel3.Controls.Add(this.m简查询);
            this.customPanel3.Controls.Add(this.dtpBegin);
            this.customPanel3.Controls.Add(this.dtpEnd);
            this.customPanel3.Controls.Add(this.cbxReceipt类别);
            this.customPanel3.Controls.Add(this.cbxReceipt分类);
            this.customPanel3.Controls.Add(this.cbxReceipt科目);
            this.customPanel3.Controls.Add(this.btnInverse);
            this.customPanel3.Controls.Add(this.btnAll);
            this.customPanel3.Controls.Add(this.btnSearch);
            this.customPanel3.Controls.Add(this.cbxDataMark);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.customPanel3.Style.GradientAngle = 90;
            // 
            // rbt全部
            // 
            resources.ApplyResources(this.rbt全部, "rbt全部");
            this.rbt全部.Name = "rbt全部";
            this.rbt全部.TabStop = true;
            // 
            // rbt已归类
            // 
            resources.ApplyResources(this.rbt已归类, "rbt已归类");
            this.rbt已归类.Name = "rbt已归类";
            this.rbt已归类.TabStop = true;
            // 
            // rbt未归类
            // 
            resources.ApplyResources(this.rbt未归类, "rbt未归类");
            this.rbt未归类.Name = "rbt未归类";
            this.rbt未归类.TabStop = true;
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Name = "labelX1";
            // 
            // txt订货关联号
            // 
            resources.ApplyResources(this.txt订货关联号, "txt订货关联号");
            this.txt订货关联号.Name = "txt订货关联号";
            // 
            // btn订货新订单
            // 
            resources.ApplyResources(this.btn订货新订单, "btn订货新订单");
            this.btn订货新订单.Name = "btn订货新订单";
            this.btn订货新订单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn订货新订单.Click += new System.EventHandler(this.btn订货新订单_Click);
            // 
            // btn订货经销商
            // 
            resources.ApplyResources(this.btn订货经销商, "btn订货经销商");
            this.btn订货经销商.Name = "btn订货经销商";
            this.btn订货经销商.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn订货经销商.Click += new System.EventHandler(this.btn订货经销商_Click);
            // 
            // btn订货网络订单
            // 
            resources.ApplyResources(this.btn订货网络订单, "btn订货网络订单");
            this.btn订货网络订单.Name = "btn订货网络订单";
            this.btn订货网络订单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn订货网络订单.Click += new System.EventHandler(this.btn订货网络订单_Click);
            // 
            // cbxClose
            // 
            resources.ApplyResources(this.cbxClose, "cbxClose");
            this.cbxClose.Name = "cbxClose";
            this.cbxClose.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            this.label13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            // 
            // txtEndNumber
            // 
            resources.ApplyResources(this.txtEndNumber, "txtEndNumber");
            this.txtEndNumber.Name = "txtEndNumber";
            this.txtEndNumber.ReadOnly = true;
            // 
            // txtBeginNumber
            // 
            resources.ApplyResources(this.txtBeginNumber, "txtBeginNumber");
            this.txtBeginNumber.Name = "txtBeginNumber";
            this.txtBeginNumber.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // DateInterval1
            // 
            resources.ApplyResources(this.DateInterval1, "DateInterval1");
            this.DateInterval1.Name = "DateInterval1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // m简查询
            // 
            resources.ApplyResources(this.m简查询, "m简查询");
            this.m简查询.BackColor = System.Drawing.Color.Transparent;
            this.m简查询.ForeColor = System.Drawing.Color.Blue;
            this.m简查询.mAdd_AndWhere = null;
            this.m简查询.mAllFieldName = null;
            this.m简查询.mChinaField = null;
            this.m简查询.mCloseWhere = null;
            this.m简查询.mDataGridView = null;
            this.m简查询.mField = null;
            this.m简查询.mFieldMessage = null;
            this.m简查询.mIndex = false;
            this.m简查询.mJYLSQLConsule = null;
            this.m简查询.mNot_列名 = null;
            this.m简查询.mParent = null;
            this.m简查询.mRefreshButton = null;
            this.m简查询.mRefresh简查询数据源ByTime = null;
            this.m简查询.mSaveAndClose模糊查询条件 = false;
            this.m简查询.mSqlCommand = null;
            this.m简查询.mSwitchMode = false;
            this.m简查询.mTableName = null;
            this.m简查询.mTotalFieldArray = null;
            this.m简查询.mWhere = null;
            this.m简查询.mWhereStr = "";
            this.m简查询.mWindowsAuthenticationRegName = null;
            this.m简查询.right = "";
            this.m简查询.TimeInterval = this.DateInterval1;
            // 
            // dtpBegin
            // 
            resources.ApplyResources(this.dtpBegin, "dtpBegin");
            this.dtpBegin.ForeColor = System.Drawing.Color.Black;
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.ShowCheckBox = true;
            this.dtpBegin.Value = new System.DateTime(2006, 6, 5, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            resources.ApplyResources(this.dtpEnd, "dtpEnd");
            this.dtpEnd.ForeColor = System.Drawing.Color.Black;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowCheckBox = true;
            this.dtpEnd.Value = new System.DateTime(2006, 6, 5, 0, 0, 0, 0);
            // 
            // cbxReceipt类别
            // 
            resources.ApplyResources(this.cbxReceipt类别, "cbxReceipt类别");
            this.cbxReceipt类别.DropDownHeight = 120;
            this.cbxReceipt类别.FormattingEnabled = true;
            this.cbxReceipt类别.Name = "cbxReceipt类别";
            this.cbxReceipt类别.ReadOnly = true;
            this.cbxReceipt类别.CheckedChanged += new System.EventHandler(this.cbxReceipt类别_CheckedChanged);
            // 
            // cbxReceipt分类
            // 
            resources.ApplyResources(this.cbxReceipt分类, "cbxReceipt分类");
            this.cbxReceipt分类.DropDownHeight = 120;
            this.cbxReceipt分类.FormattingEnabled = true;
            this.cbxReceipt分类.Name = "cbxReceipt分类";
            this.cbxReceipt分类.ReadOnly = true;
            this.cbxReceipt分类.CheckedChanged += new System.EventHandler(this.cbxReceipt分类_CheckedChanged);
            // 
            // cbxReceipt科目
            // 
            resources.ApplyResources(this.cbxReceipt科目, "cbxReceipt科目");
            this.cbxReceipt科目.DropDownHeight = 120;
            this.cbxReceipt科目.FormattingEnabled = true;
            this.cbxReceipt科目.Name = "cbxReceipt科目";
            this.cbxReceipt科目.ReadOnly = true;
            // 
            // btnInverse
            // 
            resources.ApplyResources(this.btnInverse, "btnInverse");
            this.btnInverse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnInverse.Image = global::Finance.Properties.Resources.find;
            this.btnInverse.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnInverse.ImageTextSpacing = 2;
            this.btnInverse.ImageTextSpacingNew = new DevComponents.Editors.ImageAndText.PositionAndSpacing(DevComponents.Editors.ImageAndText.PositionAndSpacingSource.ComponentDefault, DevComponents.Editors.ImagePosition.Left, 1, DevComponents.Editors.ImageAndText.TextToImageAlign.CenterOfImage, false, new DevComponents.Editors.Padding(0), new DevComponents.Editors.Padding(1, 0, 0, 0), new DevComponents.Editors.Padding(2, 0, 0, 0));
            this.btnInverse.Name = "btnInverse";
            this.btnInverse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInverse.Click += new System.EventHandler(this.btnInverse_Click);
            // 
            // btnAll
            // 
            resources.ApplyResources(this.btnAll, "btnAll");
            this.btnAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAll.Image = global::Finance.Properties.Resources.list;
            this.btnAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAll.ImageTextSpacing = 2;
            this.btnAll.ImageTextSpacingNew = new DevComponents.Editors.ImageAndText.PositionAndSpacing(DevComponents.Editors.ImageAndText.PositionAndSpacingSource.ComponentDefault, DevComponents.Editors.ImagePosition.Left, 1, DevComponents.Editors.ImageAndText.TextToImageAlign.CenterOfImage, false, new DevComponents.Editors.Padding(0), new DevComponents.Editors.Padding(1, 0, 0, 0), new DevComponents.Editors.Padding(3, 0, 0, 0));
            this.btnAll.Name = "btnAll";
            this.btnAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSearch.Image = global::Finance.Properties.Resources.show_all_row;
            this.btnSearch.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSearch.ImageTextSpacing = 2;
            this.btnSearch.ImageTextSpacingNew = new DevComponents.Editors.ImageAndText.PositionAndSpacing(DevComponents.Editors.ImageAndText.PositionAndSpacingSource.ComponentDefault, DevComponents.Editors.ImagePosition.Left, 1, DevComponents.Editors.ImageAndText.TextToImageAlign.CenterOfImage, false, new DevComponents.Editors.Padding(0), new DevComponents.Editors.Padding(1, 0, 0, 0), new DevComponents.Editors.Padding(2, 0, 0, 0));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbxDataMark
            // 
            resources.ApplyResources(this.cbxDataMark, "cbxDataMark");
            this.cbxDataMark.Name = "cbxDataMark";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbAmount);
            this.panel1.Name = "panel1";
            // 
            // lbAmount
            // 
            resources.ApplyResources(this.lbAmount, "lbAmount");
            this.lbAmount.ForeColor = System.Drawing.Color.Black;
            this.lbAmount.Name = "lbAmount";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Name = "label7";
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.ForeColor = System.Drawing.Color.Black;
            label35.Name = "label35";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // Frm_FinanceRecord
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.customPanel3);
            this.Name = "Frm_FinanceRecord";
            this.Controls.SetChildIndex(this.customPanel3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(label8, 0);
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx customPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbAmount;
        private Frame.MyControls.CheckedComboBoxEdit cbxReceipt类别;
        private Frame.MyControls.CheckedComboBoxEdit cbxReceipt分类;
        private Frame.MyControls.CheckedComboBoxEdit cbxReceipt科目;





    }
}
