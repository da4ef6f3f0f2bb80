namespace ItemsSetting
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
    using Common;
    using Frame;
    using Parameters;

    /// <summary>
    /// Frm_Supplier 的摘要说明。
    /// </summary>
    public partial class Frm_Supplier:FrmBaseFrame
    {
        /// <summary>
        /// Besides the messages, this text forms the grid column name "供应商ID" and the prefix of the
        /// document filter in the delete handler, so changing it breaks the ID lookups.
        /// </summary>
        private string _strObjectName = "供应商";

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_供应商名称;
        private Frame.TextNumBox txt_供应商名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_供应商;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
private System.Windows.Forms.ImageList imageListMain;
private DevComponents.DotNetBar.ButtonX btn_导入数据;
private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
private System.Windows.Forms.DataGridViewTextBoxColumn 期初已付额;
private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
private System.Windows.Forms.DataGridViewTextBoxColumn 最近采购日期;
private System.Windows.Forms.DataGridViewTextBoxColumn 默认供应商;
private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

		public Frm_Supplier()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


        #region 对话框事件
        private void FrmQ_Supplier_Load(object sender, System.EventArgs e)
        {//Load
            //变量声明
            string strIsShowWindow = "";

            // Only the columns defined in the designer are shown. Extra columns in the data set
            // stay hidden.
            dgv_Main.AutoGenerateColumns = false;
            // Images are loaded here so they exist before Shown fills the picture list.
            InitImageList();
            //取得上次使用的状态
            strIsShowWindow = (string)Program.KeyCard.getValue("FrmQ_Supplier.Load", "strIsShowWindow", "tabItem_表格", "tabItem_图形");

            //设置默认视图
            if (strIsShowWindow == "tabItem_图形")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = this.tabItem_图形;
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectedTab = this.tabItem_表格;
            }
        }

        private void Frm_Supplier_Shown(object sender, System.EventArgs e)
        {
            // Data is loaded only once the form is shown, after Load has picked the view.
            setListViewAndcount();
        }
        #endregion

        #region 函数
        private void InitImageList()
        {//InitImageList
            Image img;
            //初始化ImageListMini
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img = (Image)Program.GetImage("供应商");
            // "UnChecked" and "Checked" are the image keys for normal and selected suppliers in
            // the picture list.
            this.imageListMain.Images.Add("UnChecked", img);
            img = (Image)Program.GetImage("供应商_选中");
            this.imageListMain.Images.Add("Checked", img);
            img = (Image)Program.GetImage("图形");
            btn_图形.Image = img;
            img = (Image)Program.GetImage("表格");
            btn_表格.Image = img;
        }
        #endregion

        #region 按钮事件
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            setListViewAndcount();
        }
        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            //新增
            Add(false);
        }

        private void btn_复制新增_Click(object sender, System.EventArgs e)
        {
            //复制新增
            Add(true);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="IsCopyNew"></param>
        private void Add(bool IsCopyNew)
        {
            #region Add
            //变量声明
            o_Supplier P_o_Supp = null;
            string strID = "";
            FrmD_InputSupplier frm = null;

            // For a plain add no supplier is fetched, so the dialog gets null.
            if (IsCopyNew)
            {
                // Only the visible view's selection counts. If neither tab matches, P_o_Supp stays
                // null and the "not found" message appears.
                if (tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (dgv_Main.RowCount < 1)
                    {
                        return;
                    }
                    if (dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }
                    // The ID column's name is built from _strObjectName, so it resolves to
                    // "供应商ID".
                    strID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
                    P_o_Supp = (o_Supplier)Program.LoginCard.GetSupplier(strID);
                }
                if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_供应商.Items.Count < 1)
                    {
                        return;
                    }
                    if (lstv_供应商.SelectedItems.Count < 1)
                    {
                        return;
                    }
                    // In the picture list, an item's Text holds the supplier ID.
                    strID = lstv_供应商.SelectedItems[0].Text;
                    P_o_Supp = (o_Supplier)Program.LoginCard.GetSupplier(strID);
                }
                if (P_o_Supp == null)
                {
                    Program.ShowMessageBox("没有找到" + this._strObjectName + "的资料。");
                    return;
                }
                // A copy keeps the supplier's details but starts with zero payable, prepaid and
                // opening amounts, so the new supplier inherits no balances.
                P_o_Supp.应付额 = 0;
                P_o_Supp.预付款 = 0;
                P_o_Supp.期初应付额 = 0;
                P_o_Supp.期初已付额 = 0;
                P_o_Supp.期初优惠额 = 0;
                P_o_Supp.期初预付额 = 0;
            }

            frm = new FrmD_InputSupplier();
            frm._oSupplier = P_o_Supp;
            if (IsCopyNew)
            {
                frm._strOperatorType = "复制新增";
            }
            else
            {
                frm._strOperatorType = "新增";
            }
            // Every result except Cancel is treated as saved and triggers a reload.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The list is reloaded before the row is selected, because a newly saved supplier only
            // has a row after the reload.
            this.setListViewAndcount();
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The new ID is read back from the dialog's _oSupplier, which the dialog fills in
                // on save.
                Program.SetDgvCurrentRow(dgv_Main, "供应商ID", frm._oSupplier.供应商ID.ToString());
            }
            #endregion
        }
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            //修改
            Modification();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Modification()
        {
            #region 参数定义
            //取得修改对象的object;
            //实例化对话框

            //变量声明
            o_Supplier P_o_Supp = null;
            string P_strID = "";
            FrmD_InputSupplier frm = null;

            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                P_strID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
                P_o_Supp = (o_Supplier)Program.LoginCard.GetSupplier(P_strID);
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                P_strID = lstv_供应商.SelectedItems[0].Text;
                P_o_Supp = (o_Supplier)Program.LoginCard.GetSupplier(P_strID);
            }
            if (P_o_Supp == null)
            {
                Program.ShowMessageBox("没有找到" + this._strObjectName + "的资料。");
                return;
            }
            frm = new FrmD_InputSupplier();
            frm._oSupplier = P_o_Supp;
            frm._strOperatorType = "修改";

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            setListViewAndcount();
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // An edit keeps the ID, so the row is found again by the ID taken before the
                // dialog opened.
                Program.SetDgvCurrentRow(dgv_Main, "供应商ID", P_strID);
            }
            #endregion
        }
        private void btn_删除_Click(object sender, System.EventArgs e)
        {//删除
            #region 参数定义
            o_Supplier P_o_Supplier = null;
            string P_strID = "";
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                P_strID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                P_strID = lstv_供应商.SelectedItems[0].Text;
            }
            // The supplier is fetched once for either view. If nothing is found, the handler stops
            // silently.
            P_o_Supplier = (o_Supplier)Program.LoginCard.GetSupplier(P_strID);
            if (P_o_Supplier == null)
            {
                return;
            }
            // The filter reads "票供应商ID=<id>". Any document still pointing at the supplier blocks
            // deletion.
            os_Piao_In P_os_Piao_In = (os_Piao_In)Program.LoginCard.GetPiaoIn("票" + this._strObjectName + "ID=" + P_o_Supplier.供应商ID.ToString());
            if (P_os_Piao_In != null && P_os_Piao_In.objs != null)
            {
                if (P_os_Piao_In.objs.Length > 0)
                {
                    Program.ShowMessageBox("该" + this._strObjectName + "不能被删除。请先删除相关的单据信息和代销信息。");
                    return;
                }
            }
            os_YingSF_rec P_os_YingSF_rec = null;
            // The receivables record is keyed as "应收帐款_收款" followed by the ID. Any record found
            // blocks deletion, whatever its amounts.
            string P_strYingSF = "应收帐款_收款" + P_strID;
            P_os_YingSF_rec = (os_YingSF_rec)Program.LoginCard.GetYingSFRec(P_strYingSF);
            if (P_os_YingSF_rec != null)
            {
                Program.ShowMessageBox("该" + this._strObjectName + "不能被删除。请先删除相关的应收信息。");
                return;
            }
            // Both reference checks run before the confirmation, so the user is never asked to
            // confirm a deletion that would then be refused.
            if (Program.ShowMessageBox("确实要删除" + this._strObjectName + P_o_Supplier.ToString() + "吗?", "系统信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            #endregion

            #region 删除
            // The supplier row goes first. If that fails, the method returns and its extra fields
            // are left untouched.
            if (!Program.LoginCard.DeleteSupplier(P_strID))
            {
                Program.ShowMessageBox("删除失败。");
                return;
            }

            #region 删除附加区域数据
            os_SupplierAppend P_os_SupplierAppend = null;
            // The extra fields are keyed by "供应商附加区域" plus the ID captured before deletion, and
            // each one is removed by its own ap_num. The results of these removals are not
            // checked.
            P_os_SupplierAppend = (os_SupplierAppend)Program.LoginCard.GetSupplierAppend("供应商附加区域" + P_strID);
            if (P_os_SupplierAppend != null)
            {
                for (int i2 = 0; i2 < P_os_SupplierAppend.objs.Length; i2++)
                {
                    int ap_num = P_os_SupplierAppend.objs[i2].ap_num;
                    Program.LoginCard.DeleteSupplierAppend(ap_num.ToString());
                }
            }
            #endregion

            setListViewAndcount();
            #endregion
        }
        #endregion

        #region other
        /// <summary>
        /// One filtered data set feeds both the picture list and the grid, so the two views always
        /// show the same suppliers.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds = null;
            //取得按条件过滤的供应商
            ds = this.getSupplierDataSet();
            refresh_List供应商(ds);
            RefreshData(ds);
        }
        #endregion
    }
}
