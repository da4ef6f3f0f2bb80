/*
 * Supplier maintenance window: it shows one filtered supplier set either as a grid or as an icon
 * list grouped by category, and lets the user add, copy, edit, delete and import suppliers. Load
 * restores the last chosen view and loads the icons, and Shown then runs setListViewAndcount, the
 * single reload path that each completed change calls again. Each action reads the supplier ID
 * from whichever tab is selected (a grid row cell or a list item Tag), fetches the supplier
 * through biz_Supplier, and opens FrmD_InputSupplier with a mode string. Deletion first checks
 * in-stock slips and payment records, then removes the supplier row and its extra-field rows.
 * InitializeComponent builds the layout and wires the events.
 */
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

        /// <summary>
        /// Container passed to the text line, tool button, tab items and image list created in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_供应商名称;
        /// <summary>
        /// Its trimmed text, with single quotes doubled, becomes the 名称 like filter in getSQL.
        /// </summary>
        private Frame.TextNumBox txt_供应商名称;
        private System.Windows.Forms.Label lb_拼音码;
        /// <summary>
        /// Its text is matched against both 拼音码 and 联系电话 in one OR condition.
        /// </summary>
        private Frame.TextNumBox txt_电话拼音码;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only line that RefreshData fills with the row count and the sums of 期初应付额 and 应付额,
        /// and empties when there is no data.
        /// </summary>
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        /// <summary>
        /// Bound to dgv_Main through dgv_Using in InitializeComponent.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Its SelectedTab, not the checked state of the view buttons, decides which view's
        /// selection the add, edit, delete and opening-amount handlers read.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Icon view: each item shows the supplier name, carries the supplier ID in Tag, and is
        /// placed in the group whose header matches its category, if there is one.
        /// </summary>
        private System.Windows.Forms.ListView lstv_供应商;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        /// <summary>
        /// btn_图形 and btn_表格 are kept opposite: each click handler sets one checked and the other
        /// unchecked.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
/// <summary>
/// Holds the "UnChecked" and "Checked" images at 48 by 48 pixels, and lstv_供应商 uses it as
/// LargeImageList.
/// </summary>
private System.Windows.Forms.ImageList imageListMain;
private DevComponents.DotNetBar.ButtonX btn_导入数据;
private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
/// <summary>
/// Hidden column whose Name is the "供应商ID" that the handlers build from _strObjectName, so its name
/// must stay in step with that field.
/// </summary>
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
/// <summary>
/// Its data value "1" is what refresh_List供应商 tests to choose the Checked icon.
/// </summary>
private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

		/// <summary>
		/// Only builds the controls; data is not loaded until the Shown event.
		/// </summary>
		public Frm_Supplier()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


        #region 对话框事件
        private void Frm_Supplier_Load(object sender, System.EventArgs e)
        {//Load
            //变量声明
            string strIsShowWindow = "";

            // Only the columns defined in the designer are shown. Extra columns in the data set
            // stay hidden.
            dgv_Main.AutoGenerateColumns = false;
            // Images are loaded here so they exist before Shown fills the picture list.
            InitImageList();
            //取得上次使用的状态
            strIsShowWindow = CommonX.LoadReg("用户选项", "显示方式", "供应商资料", "表格");

            //设置默认视图
            if (strIsShowWindow == "图形")
            {
                // The view buttons and the selected tab are set together so they agree from the
                // start.
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = this.tabItem_图形;
            }
            else
            {
                // Any stored value other than "图形", and the "表格" default when nothing is stored,
                // selects the grid.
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
            // Reused for each of the four resource images in turn.
            Image img;
            //初始化ImageListMini
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            // GetImage looks images up by name. The keys given to Images.Add must match the
            // ImageKey strings set in refresh_List供应商.
            img = Properties.Resources.GetImage("供应商");
            // "UnChecked" and "Checked" are the image keys for normal and selected suppliers in
            // the picture list.
            this.imageListMain.Images.Add("UnChecked", img);
            img = Properties.Resources.GetImage("供应商_选中");
            this.imageListMain.Images.Add("Checked", img);
            // The two view buttons get their icons here, not in the designer.
            img = Properties.Resources.GetImage("img_图形");
            btn_图形.Image = img;
            img = Properties.Resources.GetImage("表格");
            btn_表格.Image = img;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// btn_查询 is the form's AcceptButton, so pressing Enter on the form can also run a query.
        /// </summary>
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            // The filter boxes are read again on every reload, so the result follows their text at
            // click time.
            setListViewAndcount();
        }
        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            //新增
            Add(false);
        }

        /// <summary>
        /// Unlike 新增, this needs a selected supplier and starts from its data.
        /// </summary>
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
            // Stays empty for a plain add, since only the copy branch reads a selection.
            string strID = "";
            FrmD_InputSupplier frm = null;

            // For a plain add no supplier is fetched, so the dialog gets null.
            if (IsCopyNew)
            {
                // Only the visible view's selection counts. If neither tab matches, P_o_Supp stays
                // null and the "not found" message appears.
                if (tabControl1.SelectedTab == this.tabItem_表格)
                {
                    // An empty view or no selected row ends the copy silently, without the "not
                    // found" message.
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
                    P_o_Supp = biz_Supplier.Query_oByID(strID);
                }
                // This is a plain if rather than else if, but the two tab tests exclude each
                // other, so at most one block runs.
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
                    // In the picture list, an item's Tag holds the supplier ID (see refresh_List供应商).
                    strID = lstv_供应商.SelectedItems[0].Tag.ToString();
                    P_o_Supp = biz_Supplier.Query_oByID(strID);
                }
                if (P_o_Supp == null)
                {
                    // The message is built from _strObjectName, so it reads "没有找到供应商的资料。"
                    MessageBox.Show("没有找到" + this._strObjectName + "的资料。");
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
            // In copy mode this is the fetched supplier with its balances zeroed. In plain add
            // mode it is null.
            frm._oSupplier = P_o_Supp;
            if (IsCopyNew)
            {
                // The three mode strings passed to FrmD_InputSupplier are "复制新增" and "新增" here,
                // and "修改" in Modification.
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
            // Only the grid gets a row reselected. The picture list loses its selection because
            // the reload clears all its items.
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The new ID is read back from the dialog's _oSupplier, which the dialog fills in
                // on save.
                CommFun.SelectAddRow(dgv_Main, "供应商ID");
            }
            #endregion
        }
        /// <summary>
        /// Same path as a grid double-click, Enter in the grid, and a double-click in the picture
        /// list.
        /// </summary>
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
            // Kept after the dialog closes, because the reload below uses it to find the edited
            // row again.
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
                P_o_Supp = biz_Supplier.Query_oByID(P_strID);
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
                P_strID = lstv_供应商.SelectedItems[0].Tag.ToString();
                P_o_Supp = biz_Supplier.Query_oByID(P_strID);
            }
            if (P_o_Supp == null)
            {
                MessageBox.Show("没有找到" + this._strObjectName + "的资料。");
                return;
            }
            frm = new FrmD_InputSupplier();
            // The dialog receives the supplier as loaded, balances included, unlike the zeroed
            // copy in Add.
            frm._oSupplier = P_o_Supp;
            frm._strOperatorType = "修改";

            // As in Add, every result other than Cancel reloads the list.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            setListViewAndcount();
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // An edit keeps the ID, so the row is found again by the ID taken before the
                // dialog opened.
                CommFun.SelectEditRow(dgv_Main, "供应商ID", P_strID);
            }
            #endregion
        }
        /// <summary>
        /// Steps in order: read the ID, fetch the supplier, refuse if slips or payment records
        /// refer to it, ask for confirmation, delete the supplier, then delete its extra-field rows
        /// and reload.
        /// </summary>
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
                P_strID = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            // The supplier is fetched once for either view. If nothing is found, the handler stops
            // silently.
            P_o_Supplier = biz_Supplier.Query_oByID(P_strID);
            if (P_o_Supplier == null)
            {
                return;
            }
            // Any in-stock slip still pointing at the supplier blocks deletion.
            os_Piao_In P_os_Piao_In = biz_Piao_In.Query_osByCond(this._strObjectName + "ID=" + P_o_Supplier.供应商ID.ToString());
            // For supplier ID 12 the condition passed is "供应商ID=12". A null result or null objs
            // counts as no slips.
            if (P_os_Piao_In != null && P_os_Piao_In.objs != null)
            {
                if (P_os_Piao_In.objs.Length > 0)
                {
                    MessageBox.Show("该" + this._strObjectName + "不能被删除。请先删除相关的单据信息和代销信息。");
                    return;
                }
            }
            os_YingSF_rec P_os_YingSF_rec = null;
            // Any payment record of the supplier blocks deletion, whatever its amounts.
            string P_strYingSF = "select * from 付款记录 where 收款或付款='付款' and 单位ID=" + P_o_Supplier.供应商ID.ToString();
            // Unlike the slip lookup, this call gets a complete select statement, limited to rows
            // whose 收款或付款 is '付款' and whose 单位ID is the supplier's ID.
            P_os_YingSF_rec = biz_YingSF_rec.Query_应收付记录(P_strYingSF);
            if (P_os_YingSF_rec != null && P_os_YingSF_rec.objs != null && P_os_YingSF_rec.objs.Length > 0)
            {
                MessageBox.Show("该" + this._strObjectName + "不能被删除。请先删除相关的应收信息。");
                return;
            }
            // Both reference checks run before the confirmation, so the user is never asked to
            // confirm a deletion that would then be refused.
            if (MessageBox.Show("确实要删除" + this._strObjectName + P_o_Supplier.名称 + "吗?", "系统信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            #endregion

            #region 删除
            // The supplier row goes first. If that fails, the method returns and its extra fields
            // are left untouched.
            if (!biz_Supplier.Delete(P_strID))
            {
                // A failed delete shows a message and leaves both views as they were, without a
                // reload.
                MessageBox.Show("删除失败。");
                return;
            }

            #region 删除附加区域数据
            os_SupplierAppend P_os_SupplierAppend = null;
            // The extra fields are the supplier's rows captured by the ID before deletion, and
            // each one is removed by its own 信息ID. The results of these removals are not
            // checked.
            P_os_SupplierAppend = biz_SupplierAppend.Query_osByCond("供应商ID=" + P_strID);
            // A null result means no extra-field rows are removed.
            if (P_os_SupplierAppend != null)
            {
                for (int i2 = 0; i2 < P_os_SupplierAppend.objs.Length; i2++)
                {
                    int ap_num = P_os_SupplierAppend.objs[i2].信息ID;
                    // Each row is deleted by its 信息ID, not by the supplier ID.
                    biz_SupplierAppend.Delete(ap_num.ToString());
                }
            }
            #endregion

            // The reload runs whatever the extra-field removals returned.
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
            // getSupplierDataSet appends the filter fragments to " where 1=1". With both boxes
            // empty every supplier is loaded, and typing ab in the name box adds " and 名称 like
            // '%ab%' ".
            DataSet ds = null;
            //取得按条件过滤的供应商
            ds = this.getSupplierDataSet();
            // The list is rebuilt first: its items are cleared, its groups are rebuilt from this
            // data, and then one item is added per row. A null set leaves only the all-suppliers
            // group.
            refresh_List供应商(ds);
            // Because Load turned off AutoGenerateColumns, the table binds only to the designer
            // columns through DataPropertyName. Compute for the totals needs the 期初应付额 and 应付额
            // columns in the result.
            RefreshData(ds);
        }
        #endregion
    
        /// <summary>
        /// 窗体创建函数
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); ;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_供应商名称 = new System.Windows.Forms.Label();
            this.txt_供应商名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改期初应付额 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_供应商 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_修改期初预付额 = new DevComponents.DotNetBar.ButtonX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初已付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最近采购日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.税号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(761, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(635, 0);
            this.panel_Close.Size = new System.Drawing.Size(126, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(118, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(761, 40);
            this.lb_Caption.Text = "供应商资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(761, 401);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_图形);
            this.panel1.Controls.Add(this.btn_表格);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.lb_供应商名称);
            this.panel1.Controls.Add(this.txt_供应商名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_电话拼音码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(761, 33);
            this.panel1.TabIndex = 0;
            // 
            // btn_图形
            // 
            this.btn_图形.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_图形.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_图形.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_图形.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_图形.Location = new System.Drawing.Point(502, 3);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(62, 25);
            this.btn_图形.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_图形.TabIndex = 48;
            this.btn_图形.Text = "图形";
            this.btn_图形.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_表格.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_表格.Location = new System.Drawing.Point(570, 3);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(62, 25);
            this.btn_表格.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_表格.TabIndex = 47;
            this.btn_表格.Text = "表格";
            this.btn_表格.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(365, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_供应商名称
            // 
            this.lb_供应商名称.AutoSize = true;
            this.lb_供应商名称.Location = new System.Drawing.Point(9, 9);
            this.lb_供应商名称.Name = "lb_供应商名称";
            this.lb_供应商名称.Size = new System.Drawing.Size(35, 14);
            this.lb_供应商名称.TabIndex = 27;
            this.lb_供应商名称.Text = "名称";
            this.lb_供应商名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供应商名称
            // 
            this.txt_供应商名称.Location = new System.Drawing.Point(50, 5);
            this.txt_供应商名称.MaxLength = 80;
            this.txt_供应商名称.Name = "txt_供应商名称";
            this.txt_供应商名称.Size = new System.Drawing.Size(106, 23);
            this.txt_供应商名称.TabIndex = 25;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(162, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(84, 14);
            this.lb_拼音码.TabIndex = 28;
            this.lb_拼音码.Text = "电话/拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_电话拼音码
            // 
            this.txt_电话拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_电话拼音码.Location = new System.Drawing.Point(252, 5);
            this.txt_电话拼音码.MaxLength = 20;
            this.txt_电话拼音码.Name = "txt_电话拼音码";
            this.txt_电话拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_电话拼音码.TabIndex = 26;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(18, 93);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除供应商";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(18, 64);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改供应商";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(18, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增供应商";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.拼音码,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.联系电话2,
            this.应付额,
            this.预付款,
            this.期初应付额,
            this.期初已付额,
            this.期初欠款额,
            this.期初优惠额,
            this.期初预付额,
            this.最近采购日期,
            this.默认供应商,
            this.默认付款方式,
            this.已停用,
            this.账号,
            this.税号,
            this.供应商备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(3, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(628, 332);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 342);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(507, 17);
            this.txt_合计.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(2, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "合计:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.Location = new System.Drawing.Point(554, 338);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 29;
            this.dgvToolButton1.Text = "";
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制新增.Location = new System.Drawing.Point(18, 35);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(100, 23);
            this.btn_复制新增.TabIndex = 29;
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改期初应付额
            // 
            this.btn_修改期初应付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初应付额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改期初应付额.Location = new System.Drawing.Point(18, 161);
            this.btn_修改期初应付额.Name = "btn_修改期初应付额";
            this.btn_修改期初应付额.Size = new System.Drawing.Size(100, 42);
            this.btn_修改期初应付额.TabIndex = 34;
            this.btn_修改期初应付额.Text = "修改期初应付额";
            this.btn_修改期初应付额.Click += new System.EventHandler(this.btn_修改期初应付额_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Controls.Add(this.btn_新增);
            this.panelEx1.Controls.Add(this.btn_修改期初预付额);
            this.panelEx1.Controls.Add(this.btn_修改期初应付额);
            this.panelEx1.Controls.Add(this.btn_复制新增);
            this.panelEx1.Controls.Add(this.btn_修改);
            this.panelEx1.Controls.Add(this.btn_删除);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(635, 33);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(126, 368);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 35;
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导入数据.Location = new System.Drawing.Point(18, 313);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(100, 23);
            this.btn_导入数据.TabIndex = 35;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(635, 368);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 36;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(635, 364);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_供应商);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(635, 364);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // lstv_供应商
            // 
            this.lstv_供应商.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_供应商.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_供应商.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "";
            this.lstv_供应商.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_供应商.HideSelection = false;
            this.lstv_供应商.LargeImageList = this.imageListMain;
            this.lstv_供应商.Location = new System.Drawing.Point(1, 1);
            this.lstv_供应商.Name = "lstv_供应商";
            this.lstv_供应商.ShowItemToolTips = true;
            this.lstv_供应商.Size = new System.Drawing.Size(633, 362);
            this.lstv_供应商.TabIndex = 62;
            this.lstv_供应商.TileSize = new System.Drawing.Size(170, 80);
            this.lstv_供应商.UseCompatibleStateImageBehavior = false;
            this.lstv_供应商.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_供应商_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // btn_修改期初预付额
            // 
            this.btn_修改期初预付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初预付额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改期初预付额.Location = new System.Drawing.Point(18, 209);
            this.btn_修改期初预付额.Name = "btn_修改期初预付额";
            this.btn_修改期初预付额.Size = new System.Drawing.Size(100, 42);
            this.btn_修改期初预付额.TabIndex = 34;
            this.btn_修改期初预付额.Text = "修改期初预付额";
            this.btn_修改期初预付额.Click += new System.EventHandler(this.btn_修改期初预付额_Click);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 190;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle4;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 75;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商分类.DefaultCellStyle = dataGridViewCellStyle5;
            this.供应商分类.HeaderText = "供应商分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            this.供应商分类.Width = 90;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle6;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 120;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话2.DefaultCellStyle = dataGridViewCellStyle9;
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.ReadOnly = true;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Red;
            this.应付额.DefaultCellStyle = dataGridViewCellStyle10;
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Width = 75;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.预付款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Width = 75;
            // 
            // 期初应付额
            // 
            this.期初应付额.DataPropertyName = "期初应付额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初应付额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初应付额.HeaderText = "期初应付额";
            this.期初应付额.Name = "期初应付额";
            this.期初应付额.ReadOnly = true;
            this.期初应付额.Width = 90;
            // 
            // 期初已付额
            // 
            this.期初已付额.DataPropertyName = "期初已付额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初已付额.DefaultCellStyle = dataGridViewCellStyle13;
            this.期初已付额.HeaderText = "期初已付额";
            this.期初已付额.Name = "期初已付额";
            this.期初已付额.ReadOnly = true;
            this.期初已付额.Visible = false;
            this.期初已付额.Width = 90;
            // 
            // 期初欠款额
            // 
            this.期初欠款额.DataPropertyName = "期初欠款额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初欠款额.DefaultCellStyle = dataGridViewCellStyle14;
            this.期初欠款额.HeaderText = "期初欠款额";
            this.期初欠款额.Name = "期初欠款额";
            this.期初欠款额.ReadOnly = true;
            this.期初欠款额.Visible = false;
            this.期初欠款额.Width = 90;
            // 
            // 期初优惠额
            // 
            this.期初优惠额.DataPropertyName = "期初优惠额";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初优惠额.DefaultCellStyle = dataGridViewCellStyle15;
            this.期初优惠额.HeaderText = "期初优惠额";
            this.期初优惠额.Name = "期初优惠额";
            this.期初优惠额.ReadOnly = true;
            this.期初优惠额.Visible = false;
            this.期初优惠额.Width = 90;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初预付额.DefaultCellStyle = dataGridViewCellStyle16;
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            // 
            // 最近采购日期
            // 
            this.最近采购日期.DataPropertyName = "最近采购日期";
            dataGridViewCellStyle17.NullValue = null;
            this.最近采购日期.DefaultCellStyle = dataGridViewCellStyle17;
            this.最近采购日期.HeaderText = "最近采购日期";
            this.最近采购日期.Name = "最近采购日期";
            this.最近采购日期.ReadOnly = true;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认供应商.Width = 95;
            // 
            // 默认付款方式
            // 
            this.默认付款方式.DataPropertyName = "默认付款方式";
            this.默认付款方式.HeaderText = "默认付款方式";
            this.默认付款方式.Name = "默认付款方式";
            this.默认付款方式.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 70;
            // 
            // 账号
            // 
            this.账号.DataPropertyName = "账号";
            this.账号.HeaderText = "账号";
            this.账号.Name = "账号";
            this.账号.ReadOnly = true;
            // 
            // 税号
            // 
            this.税号.DataPropertyName = "税号";
            this.税号.HeaderText = "税号";
            this.税号.Name = "税号";
            this.税号.ReadOnly = true;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商备注.DefaultCellStyle = dataGridViewCellStyle18;
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            this.供应商备注.Visible = false;
            // 
            // Frm_Supplier
            // 
            this.AcceptButton = this.btn_查询;
            this.ClientSize = new System.Drawing.Size(761, 441);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Supplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.Frm_Supplier_Load);
            this.Shown += new System.EventHandler(this.Frm_Supplier_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
