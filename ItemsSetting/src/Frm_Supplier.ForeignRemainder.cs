/*
 * Runs the supplier archive form: it loads suppliers, queries them and shows them either in a grid
 * or as picture icons, and it also adds, edits, copy-adds and deletes them. On load the form sets
 * column widths and then calls the query handler. That handler fills dtBuffer_供应商 through the KC
 * service, filters its default view by the operator's ChildObject rights and binds the view to
 * dgv_Main. The edit, add, copy-add and delete handlers share state through Value_ID and
 * Value_Object, which they set before opening Frm_Supplier_Update. Each handler reruns the query
 * after an OK result so the grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using Frame;
using Frame.Class;
using Frame.Globals;
using RightManage;
using DevComponents.DotNetBar;
using Common;
using DevComponents.Editors;


namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 设计窗体的键盘按下事件
        /// </summary>
        protected override void PreviewKeyDownPro(KeyEventArgs e)
        {
            base.PreviewKeyDownPro(e);
            // Ctrl combinations are handled after the base frame's processing. While
            // tabControlPanel2 is hidden, the grid's dialog editor opens; otherwise the key goes
            // to dgv_Main_KeyDown with a null sender.
            if (e.Control)
            {
                if(!tabControlPanel2.Visible)
                {
                     dgv_Main.ItemXlDlgWindow.XlOpenEditor();
                }
                else
                dgv_Main_KeyDown(null, e);
            }
        }



        /// <summary>
        /// Tab items switch between the grid view and the picture view; btn_图形_Click selects
        /// tabItem_图形.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Icon list for the picture view; each item's Tag holds the supplier ID string, which the
        /// double-click handler reads back.
        /// </summary>
        private System.Windows.Forms.ListView lstv_供应商;
        /// <summary>
        /// Tool button bound to dgv_Main during load; the picture view hides it when no item is
        /// checked and otherwise shows the checked count on it.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton1;

        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        /// <summary>
        /// Search text; the query trims it, doubles its single quotes and matches it with LIKE
        /// against ID, name, pinyin code and phone.
        /// </summary>
        private Frame.TextNumBox txt_供应商名称;
        private Label lb_供应商名称;
        private Frame.TextNumBox txt_电话拼音码;
        private Label lb_拼音码;

        private DevComponents.DotNetBar.ButtonX btn_修改;


        // InitializeComponent: moved to Frm_Supplier.cs (this piece is foreign, see ItemsSetting.csproj)

        #region  加载函数
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
  
       #endregion

        #region 按钮事件

        /// <summary>
        /// Load runs in a set order: global registration, column widths, tool button binding,
        /// docking, the first query, and last the base frame's load.
        /// </summary>
        private void FrmQ_Supplier_Load(object sender, EventArgs e)
        {
            Frame.Globals.Vars.GetInstance().FromFormInstance(this, "供应商", "供应商档案", "任务", "供应商资料");

            #region 初始化供应商列表
            //初始化供应商列表
            dgv_Main.RowHeadersWidth = 25;
            // Adds 2 pixels to the header height each time the form loads.
            this.dgv_Main.ColumnHeadersHeight = this.dgv_Main.ColumnHeadersHeight + 2;

            #region  初始化列宽度

            // SetColumnWidth receives name,width pairs, and each column then looks up its own key.
            // A column is resized only when its key is present, and the value is cast to int; a
            // null entry leaves that column's width unchanged.
            Hashtable arr = Frame.Globals.GlobalMetod.SetColumnWidth("供应商ID,191,名称,191,拼音码,76,供应商分类,90,地址,120,联系人,70,联系电话,150,联系电话2,150,应付额,76,预付款,76,期初应付额,91,期初已付额,150,期初欠款额,91,期初优惠额,91,期初预付额,150,最近采购日期,150,默认供应商,95,默认付款方式,150,已停用,71,账号,150,税号,150,供应商备注,150");
            if (arr["供应商ID"] != null) 供应商ID.Width = (int)arr["供应商ID"];
            if (arr["名称"] != null) 名称.Width = (int)arr["名称"];
            if (arr["拼音码"] != null) 拼音码.Width = (int)arr["拼音码"];
            if (arr["供应商分类"] != null) 供应商分类.Width = (int)arr["供应商分类"];
            if (arr["地址"] != null) 地址.Width = (int)arr["地址"];
            if (arr["联系人"] != null) 联系人.Width = (int)arr["联系人"];
            if (arr["联系电话"] != null) 联系电话.Width = (int)arr["联系电话"];
            if (arr["联系电话2"] != null) 联系电话2.Width = (int)arr["联系电话2"];
            if (arr["应付额"] != null) 应付额.Width = (int)arr["应付额"];
            if (arr["预付款"] != null) 预付款.Width = (int)arr["预付款"];
            if (arr["期初应付额"] != null) 期初应付额.Width = (int)arr["期初应付额"];
            if (arr["期初已付额"] != null) 期初已付额.Width = (int)arr["期初已付额"];
            if (arr["期初欠款额"] != null) 期初欠款额.Width = (int)arr["期初欠款额"];
            if (arr["期初优惠额"] != null) 期初优惠额.Width = (int)arr["期初优惠额"];
            if (arr["期初预付额"] != null) this.期初预付额.Width = (int)arr["期初预付额"];
            if (arr["最近采购日期"] != null) this.最近采购日期.Width = (int)arr["最近采购日期"];
            if (arr["默认供应商"] != null) 默认供应商.Width = (int)arr["默认供应商"];
            if (arr["默认付款方式"] != null)默认付款方式.Width = (int)arr["默认付款方式"];
            if (arr["已停用"] != null) 已停用.Width = (int)arr["已停用"];
            if (arr["账号"] != null) 账号.Width = (int)arr["账号"];
            if (arr["税号"] != null)  税号.Width = (int)arr["税号"];
            if (arr["供应商备注"] != null) 供应商备注.Width = (int)arr["供应商备注"];
            #endregion

            // Binds the tool button to the grid before the first query fills it.
            dgvToolButton1.Initialization(dgv_Main);
            #endregion

            tabControlPanel1.Dock = DockStyle.Fill;
            tabControl1.Dock = DockStyle.Fill;

            // First fill of the grid. The sender is null here, so the switch to the picture view
            // on an empty result, which requires sender == btn_查询, cannot happen on load.
            btn_查询_Click(null, null);

            this.FrmBaseFrame_Load(sender, e);

        }
        #endregion
        /// <summary>
        /// 显示图形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            // Rebuilds the picture view from scratch. Image lists, tree nodes and items are
            // cleared before anything is added, so image indexes line up with row positions in the
            // view.
            tabControl1.SelectedTab = tabItem_图形;
            if (lstv_供应商.LargeImageList != null)
            {
                lstv_供应商.LargeImageList.Images.Clear();
            }
            imageListMain.Images.Clear();

            

            lstv_供应商.Visible = true;
            lstv_供应商.BringToFront();
            lstv_供应商.View = View.LargeIcon;
            lstv_供应商.MultiSelect = false;
            // The list shows images at 48x48, so each 180x240 canvas drawn below is scaled down to
            // that size.
            imageListMain.ImageSize = new Size(48, 48);
            lstv_供应商.LargeImageList = imageListMain;

            lstv_供应商.LargeImageList.Images.Clear();
            trdTreeFun1.Nodes.Clear();

            lstv_供应商.Items.Clear();

            dgv_Main.Visible = false;

            ListViewItem imageItem;
            // The busy indicator starts at 50 and moves toward 100 as rows are processed;
            // CloseWaitNow in the finally block closes it even after an error.
            Globals.Instance.SetBusyInfo(50, "显示供应商", "正在显示供应商图形文件...", false);
            try
            {
                dtBuffer_供应商.DefaultView.Sort = "名称";
                // With more than 500 suppliers, stopped suppliers (已停用) stay in the view; with 500
                // or fewer, only active ones are shown. Rows with an empty name are dropped in
                // both cases.
                if (dtBuffer_供应商.DefaultView.Count > 500)
                {
                    dtBuffer_供应商.DefaultView.RowFilter = "名称<>''";
                 }
                else
                {
                    dtBuffer_供应商.DefaultView.RowFilter = "名称<>'' and 已停用 = 0";
                }
                
                for (int i = 0; i < dtBuffer_供应商.DefaultView.Count; i++)
                {
                    // Progress uses integer math, 50 + 50*i/count; for example i = 100 of 400
                    // gives 50 + 12 = 62.
                    Globals.Instance.SetBusyInfo(50 + (50 * i / dtBuffer_供应商.DefaultView.Count));
                    System.Drawing.Image image = null;
                    try
                    {
                        // Downloads the supplier's attachment by ID and decodes it; any failure
                        // leaves image null, so the default picture is used instead.
                        image = System.Drawing.Image.FromStream(Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.E_下载附件文件("供应商", dtBuffer_供应商.DefaultView[i]["供应商ID"].ToString()));
                    }
                    catch (Exception)
                    {
                        image = null;
                    }

                    #region  加载样板
                    // Each entry is drawn on a white 180x240 canvas.
                    Bitmap Bitmap_证书 = new Bitmap(180, 240);
                    Graphics g = Graphics.FromImage(Bitmap_证书);
                    g.Clear(Color.White);

                    if (image != null)
                    {
                        // When the width is less than the height, the integer quotient is 0 and
                        // the picture is drawn 160 wide with its height scaled by the same ratio;
                        // for example 300x600 gives _h = 320. Otherwise it is drawn 180 high with
                        // its width scaled.
                        if (image.Width / image.Height <= 0.75)
                        {
                            int _h = (int)(160 * image.Height / image.Width);
                            g.DrawImage(image, 10, (180 - _h) / 2, 160, _h);
                        }
                        else
                        {
                            int _w = (int)(180 * image.Width / image.Height);
                            g.DrawImage(image, (240 - _w) / 2, 10, _w, 180);
                        }
                        imageListMain.Images.Add(Bitmap_证书);
                    }
                    else
                    {
                        // Fallback picture from the web service, so every row still adds exactly
                        // one image and index i stays valid.
                        imageListMain.Images.Add(Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.E_OpenBitmap("图片\\ItemsSetting.Frm_Supplier.供应商.jpg", "", "", ""));
                    }
                    #endregion

                    // Image index i refers to the image just added; every item is placed in the
                    // list's first group, which must already exist.
                    imageItem = new ListViewItem(dtBuffer_供应商.DefaultView[i]["名称"].ToString(), i, lstv_供应商.Groups[0]);
                    imageItem.Tag = dtBuffer_供应商.DefaultView[i]["供应商ID"].ToString();
                    lstv_供应商.Items.Add(imageItem);
                }
                // The tool button shows the checked count, or is hidden when nothing is checked.
                if (lstv_供应商.CheckedItems.Count == 0)
                {
                    dgvToolButton1.Visible = false;
                }
                else
                {
                    dgvToolButton1.Text = lstv_供应商.CheckedItems.Count.ToString("F0");
                    dgvToolButton1.Visible = true;
                }
            }
            catch (Exception err)
            {
                // Errors are reported under a fixed tag instead of being shown; items added before
                // the error stay in the list.
                Frame.InterFace.ClassServiceInvoker.GetInstance().ReportError(err, "Frm_Supplier_图形显示");
            }
            finally
            {
                Globals.Instance.CloseWaitNow();
            }

        }


        #region 编辑
        private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstv_供应商.SelectedIndices.Count > 0)
            {
                Value_ID = lstv_供应商.SelectedItems[0].Tag.ToString();
                // Finds the buffered row by the ID stored in the item's Tag. If no row matches,
                // the query runs again once and the lookup repeats. If there is still no single
                // match, or there are several, Value_Object keeps its previous value.
                DataRow[] drs = dtBuffer_供应商.Select("供应商ID = '" + Value_ID + "'");
                if (drs.Length == 1)
                {
                    Value_Object = drs[0];
                }
                else if (drs.Length == 0)
                {
                    btn_查询_Click(null, null);
                    drs = dtBuffer_供应商.Select("供应商ID = '" + Value_ID + "'");
                    if (drs.Length == 1) Value_Object = drs[0];
                }
                // The dialog is modal; only an OK result reruns the query to refresh the buffer
                // and the grid.
                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.btn_查询_Click(null, null);
                }
            }
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (index -1) is ignored. Here Value_Object holds the DataGridViewRow
            // itself, while the icon view stores a DataRow, so the field can hold either type.
            if (e.RowIndex > -1)
            {
                Value_ID = dgv_Main.Rows[e.RowIndex].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.Rows[e.RowIndex];

                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Uses the first selected row; nothing happens when no row is selected.
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.SelectedRows[0];

                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        private void btn_新增_Click(object sender, EventArgs e)
        {
            // Clearing Value_Object opens a blank add. Copy-add uses the same 新增 mode but passes
            // the selected row instead.
            Value_Object = null;
            Frm_Supplier_Update frm = new Frm_Supplier_Update("新增");
            frm.button1.Text = "新增";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                btn_查询_Click(null, null);
            }
        }
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // Copy-add opens the dialog in 新增 mode with the selected row in Value_Object and its
            // ID in Value_ID.
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.SelectedRows[0];
                Frm_Supplier_Update frm = new Frm_Supplier_Update("新增");
                frm.button1.Text = "新增";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        #endregion
        #region 删除
        /// <summary>
        /// 功能：删除操作
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                DialogResult diag = RjMessageBox.Show("要删除供应商(" + dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString()  + ")吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                // Only OK continues; Cancel returns before any service call.
                if (diag != DialogResult.OK) return;

                // Calls a stored procedure first with the ID (single quotes doubled), a type
                // string, the operator ID and fixed flags. Any reply other than "OK" is shown and
                // stops the delete, so the supplier record is removed only after this call returns
                // "OK".
                string str = Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.GP_服务调用("[Dispatch].[procedure_Del_备货单_清单_清单选]", "'" + Value_ID.Replace("'", "''") + "','单位往来明细','3'," + Frame.Globals.Vars.登录信息.操作员ID + ",1,0,0,''", "");
                if (str != "OK")
                {
                    RjMessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                KcBaseServiceClient kcService = Frame.InterFace.ClassServiceInvoker.GetInstance().KCService;

                // Builds a group delete model for the 供应商 table and this ID and sends it through
                // the KC service; the grid is then refreshed by rerunning the query.
                UpdateGroupDataModel deleteDataModel = DeleteSetGencreatorExtend<UpdateGroupDataModel>.GetInstance(0).Delete("供应商", Value_ID);
                kcService.UpdateGroup(deleteDataModel);
                RjMessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_查询_Click(null, null);
            }
        }

        #endregion

        #region 查询
        /// <summary>
        /// 功能：查询操作
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            KcBaseServiceClient kcService = Frame.InterFace.ClassServiceInvoker.GetInstance().KCService;

            MessageSearchDataModel messageSearchDataModel = new MessageSearchDataModel();

            StringBuilder sb = new StringBuilder();
            Frame.Class.condition cond = new Frame.Class.condition();

            // Matches the search text anywhere in ID, name, pinyin code or phone; an empty box
            // gives the pattern '%%', which matches every row.
            sb.Append(string.Format(@"select * from  [供应商] 
where (供应商ID like '%{0}%' or 名称 like '%{0}%' or 拼音码 like '%{0}%' or 联系电话 like '%{0}%')", txt_供应商名称.Text.Trim().Replace("'", "''")));

            // 不在门店树中 显示所有的
            if (!Frame.Globals.Vars.IsGetTree || Frame.Globals.Vars.IsShow供应商(Guid.NewGuid().ToString()))
            {
                // In this branch a supplier row is allowed when the operator has an AccessRight
                // entry for 供应商 containing right ID 2, or when no AccessRight entry for 供应商 exists
                // at all. The other branch allows only suppliers linked to the operator in
                // ChildObject.
                sb.Append(string.Format("and (exists(select TOP 10 1 from AccessRight where ObjectIden in('供应商') and UserId='{0}' and Ace4 like '%<Right ID=\"2\"%') or not exists(select TOP 10 1 from [AccessRight] where ObjectIden in('供应商')))", Frame.Globals.Vars.登录信息.操作员ID));
            }
            else
            {
                sb.Append(" and exists(select TOP 10 1 from ChildObject where UserId='" + Frame.Globals.Vars.登录信息.操作员ID + "' and ObjectType='供应商' and ObjectId=供应商.供应商ID)");
            }
            // Ties the search to dtBuffer_供应商 keyed by 供应商ID and converts the condition into the
            // search model sent along with the SQL.
            cond.DataSetObject = dtBuffer_供应商;
            cond.FillMethod.strKey = "供应商ID";
            cond.FillMethod.strTableName = "供应商";
            messageSearchDataModel = EntityDataModelConvertor<MessageSearchDataModel>.GetInstance().ConvertConditionToSearchDataModel(cond);

            try
            {
                // SearchGroup runs the SQL for 供应商. The model then passes through the 供应商 group
                // function's Search, and its result is the model later used by FillData.
                SearchGroupResultDataModel searchGroupResultDataModel = kcService.SearchGroup("供应商", sb.ToString(), messageSearchDataModel);
                messageSearchDataModel = GroupWindbarFunc.GetInstanceFor<供应商>().Search(messageSearchDataModel);
                if (!searchGroupResultDataModel.Successful)
                {
                    RjMessageBox.Show(searchGroupResultDataModel.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataRow[] drarr;
                    // When Value_DataRows holds IDs, the buffer is rebuilt in that order. A row
                    // found in the snapshot is copied over; an ID missing from the snapshot gets a
                    // new row with only its ID set. With no IDs the buffer is simply emptied.
                    if (Value_DataRows.Count > 0)
                    {
                        DataTable dt = dtBuffer_供应商.Copy();
                        dtBuffer_供应商.Clear();
                        foreach (string str in Value_DataRows)
                        {
                            drarr = dt.Select("供应商ID='" + str + "'");
                            if (drarr.Length > 0)
                            {
                                dtBuffer_供应商.ImportRow(drarr[0]);
                            }
                            else
                            {
                                DataRow dr_add = dtBuffer_供应商.NewRow();
                                dtBuffer_供应商.Rows.Add(dr_add);
                                dr_add["供应商ID"] = str;
                            }
                        }
                    }
                    else
                    {
                        dtBuffer_供应商.Clear();
                    }
                    // The view filter starts from '1=2', so a row appears only through an OR term.
                    // Each ChildObject row of this operator for 供应商 adds "OR 供应商ID=...". With the
                    // menu option checked and two linked IDs A and B, the filter is " 1=2 OR
                    // 供应商ID='A' OR 供应商ID='B'". When the option is unchecked, " AND USERID = id" is
                    // joined to the 1=2 term.
                    string filter = "";
                    if (不在权限范围内显示ToolStripMenuItem.Checked == false)
                    {
                        filter = " AND USERID = " + Frame.Globals.Vars.登录信息.操作员ID + "";
                    }
                    string filterString =  "USERID = " + Frame.Globals.Vars.登录信息.操作员ID + " AND ObjectType = '供应商'";
                    DataRow[] rows = Vars.DataSet_权限.Tables["ChildObject"].Select(filterString);

                    #region  使用ChildObject表来确定显示的行数据
                    foreach (DataRow rowEach in rows)
                    {
                        // Deleted and detached rows are skipped, since reading a field from a
                        // deleted row throws.
                        if (rowEach.RowState == DataRowState.Added || rowEach.RowState == DataRowState.Unchanged || rowEach.RowState == DataRowState.Modified)
                        {
                            filter = filter + " OR 供应商ID='" + rowEach["ObjectID"].ToString() + "'";
                        }
                    }
                    #endregion


                    dtBuffer_供应商.DefaultView.RowFilter = " 1=2" + filter;
                    dtBuffer_供应商.DefaultView.Sort = "供应商ID";

                    // FillData loads the search results into the view keyed by 供应商ID;
                    // AcceptChanges then marks every buffered row unchanged.
                    messageSearchDataModel.FillData(dtBuffer_供应商.DefaultView, "供应商ID");

                    
                    dtBuffer_供应商.AcceptChanges();

                    // Switches to the picture view only on an explicit click of the query button
                    // with non-empty text and no visible rows. The row filter is cleared first,
                    // and the method returns without binding the grid.
                    if (dtBuffer_供应商.DefaultView.Count == 0 && sender == btn_查询 && txt_供应商名称.Text.Trim() != "")
                    {
                        dtBuffer_供应商.DefaultView.RowFilter = "";
                        btn_图形_Click(null, null);
                        return;
                    }
                    dgv_Main.Visible = true;
                    dgv_Main.BringToFront();
                    dgvToolButton1.Visible = true;
                    // Binds the grid to the filtered, sorted view; setting LargeImageList to null
                    // detaches the picture view's images.
                    dgv_Main.DataSource = dtBuffer_供应商.DefaultView;
                    lstv_供应商.LargeImageList = null;

                    // Recomputes the totals for the newly loaded data.
                    btn_合计信息_Click(null, null);

                    // Each pair maps a control name to a permission item name, and
                    // Setlabel_Visible shows or hides that control according to the current
                    // permission details. Controls.Find(...)[0] throws when a named control is
                    // missing, and the exception goes to the catch below.
                    ClassFontInfo[] arrayClassFontInfo = new ClassFontInfo[] { 
                        new ClassFontInfo( "lb_合计_应收金额", "应收金额" ), new ClassFontInfo( "lb_合计_已收款额", "已收款额" ),
                        new ClassFontInfo( "lb_合计_未收款额", "未收款额" ), new ClassFontInfo( "lb_合计_预收款额", "预收款额" ),
                        new ClassFontInfo( "lb_合计_优惠额", "优惠额" ), new ClassFontInfo( "btn_门店编辑器_Category", "分类" )
                    };
                    foreach (ClassFontInfo fontInfo in arrayClassFontInfo)
                    {
                        m_MainManager.Setlabel_Visible(Frame.Globals.Vars.j_Value_Current_权限对象明细, new Label[] { Controls.Find(fontInfo.Name, true)[0] as Label }, fontInfo.MingCeng);
                    }
                }
            }
            catch (Exception err)
            {
                Frame.InterFace.ClassServiceInvoker.GetInstance().ReportError(err, "查询供应商");
            }
            // Runs after both success and failure, because it is outside the try.
            Frame.Globals.GlobalMetod.OpenXl(this);
        }
        #endregion

        private void Frm_Supplier_Shown(object sender, EventArgs e)
        {
            // The import button is shown only when the login account name starts with one of two
            // fixed prefixes.
            if (Vars._登录用户数据库._登录帐套.StartsWith("硅宇服饰") || Vars._登录用户数据库._登录帐套.StartsWith("Test"))
            {
                btn_导入数据.Visible = true;
            }
        }


        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Opens the Excel import dialog modally in UpdateForm mode; the query is not rerun
            // when it closes.
            Frm_ExporUpdateInfoFromExcel frmexpertrepertory = new Frm_ExporUpdateInfoFromExcel("货品资料", Frm_ExporUpdateInfoFromExcel.ImportType.UpdateForm);

            frmexpertrepertory.ShowDialog();
        }
    }
}
