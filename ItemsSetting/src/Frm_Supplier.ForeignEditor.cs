/*
 * Windows Forms screen for listing, viewing, adding and editing suppliers, backed by
 * Parameters.biz_Supplier and biz_SupplierAppend. A search box builds an escaped LIKE condition,
 * and getListSupplier pages the query result into the dgvCode grid. The grid's selected row drives
 * both detail viewing and deletion. Save branches on iPageState: state 1 loads the supplier named
 * in link_NewName into the edit tab and may open the edit dialog, state 2 inserts amounts taken
 * from the spin boxes, and state 3 reloads the stored supplier and recomputes its balance before
 * writing it back. The shared wrappers sdrw1 and sdrw2 carry the main and append rows to the edit
 * dialog, and supplierproperty is a plain holder for supplier fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

using Common;

using Frame;
namespace ItemsSetting
{
    /// <summary>
    /// 供应商界面
    /// </summary>
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {       
        #region 界面加载
        public Frm_Supplier()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        
        #endregion       

        #region 查询方法
        /// <summary>
        /// 选择显示为显示为编辑页面
        /// </summary>
        private void Display_TabEdit()
        {
            tbc.SelectedTab = tbiEdit;
        }

        #endregion

        #region 增删改查
        /// <summary>
        /// 新增、编辑 供应商
        /// </summary>
        private void Save()
        {
            // State 1 switches the screen into edit view: the list and query groups are hidden,
            // the button caption changes, and the supplier in link_NewName is loaded. Values other
            // than 1, 2 and 3 do nothing.
            if (iPageState == 1)
            {
                grp_List.Visible = false;
                grp_Query.Visible = false;
                btn_Editsave.Text = "保存";
                getSupplier(link_NewName.Text);
                Display_TabEdit();
                BtnEnableSave(false);
            }
            else if (iPageState == 2)
            {
                {
                    // On a failed insert, the warning is shown and the method returns with the
                    // list and query groups still hidden, so the user stays in edit view to retry.
                    if (AddSupplierInfo())
                    {
                        grp_List.Visible = true;
                        grp_Query.Visible = true;
                        btn_Editsave.Text = "编辑";
                    }
                    else
                    {
                        Common.CommonBiz.ShowMessageBoxWarn("保存未成功,请重试");
                        return;
                    }
                }
            }
            else if (iPageState == 3)
            {
                // A failed update leaves the groups hidden and the caption unchanged, with no
                // message.
                if (EditSupplierInfo())
                {
                    grp_List.Visible = true;
                    grp_Query.Visible = true;
                    btn_Editsave.Text = "编辑";
                }
            }
        }

        /// <summary>
        /// 更新 账户名称
        /// </summary>
        private void update_SupplierName()
        {
            // Moves the grid selection to the row whose 供应商ID matches the text box, so the list
            // follows the record being edited.
            CommFun.SelectEditRow(dgvCode, "供应商ID", txt_供应商ID.Text.ToString());
        }

        private bool ErrorDetect()
        {
            return false;
        }

        /// <summary>
        /// 查询明细并复制到编辑页面
        /// </summary>
        /// <param name="供应商ID"></param>
        private void getSupplier(string 供应商ID)
        {
            DataSet ds;
            string sqlw;

            sqlw = "  供应商ID='" + SqlText(供应商ID) + "'";
            ds = Parameters.biz_Supplier.Query_oByID(sqlw);

            // The panel colour is read from the supplier-type row keyed by link_NewName's text.
            // The unboxing cast throws if that column does not hold a Color.
            victorPanel1.Style.BackColor1.Color = (Color)Parameters.biz_Supplier.getSupplierType().ItemRow(link_NewName.Text.ToString())["颜色"];

            victorPanel1.Text = link_NewName.Text.ToString();

            CopySupplierInfo(link_NewName.Text);
        }

        /// <summary>
        /// 复制供应商信息
        /// </summary>
        /// <param name="供应商ID"></param>
        private void CopySupplierInfo(string 供应商ID)
        {
            btn_Editsave.Text = "编辑";
            // The ID used for the lookup comes from the row of the grid's first selected cell, not
            // from the argument. Rows[0] of the first table must exist, or indexing throws.
            if (dgvCode.SelectedCells[0].OwningRow.Cells["供应商ID"].Value != null)
            {
                //t_Supplier的信息
                DataSet ds = Parameters.biz_Supplier.Query_oByID("供应商ID = '" + SqlText(dgvCode.SelectedCells[0].OwningRow.Cells["供应商ID"].Value.ToString()) + "'");
                sdrw1.NewRow(ds.Tables[0].Rows[0]);
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                {
                    //t_SupplierAppend的信息
                    sdrw2.NewRow(ds.Tables[1].Rows[0]);
                }
                else
                {
                    // When the append table has no row, sdrw2 is replaced by a blank row from the
                    // data definition, so the dialog never shows append data left over from a
                    // previously viewed supplier.
                    sdrw2 = new DataDefineConfigRowWrap(Parameters.biz_Supplier.CreateDataDefine().供应商定义.Tables[1].NewRow());
                }
                Frm_SuppplierEdit frm = new Frm_SuppplierEdit();
                frm.供应商 = sdrw1;
                frm.供应商补充 = sdrw2;
                frm.ShowDialog();

            }

        }
        #endregion

        #region 按键事件
       
        private void btnQuery_Click(object sender, EventArgs e)
        {
          
        }
      
        /// <summary>
        /// 新增按纽的处理
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            link_NewName.Text = "";
            Display_TabEdit();
        }
        
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btn_Editsave_Click(object sender, EventArgs e)
        {
            Save();
        }
        
        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // The supplier is removed from the main table first, then from the append table, both
            // keyed by the first selected row's ID. If the first delete throws, the second is
            // skipped and the exception text is shown.
            if (MessageBox.Show(@"确认删除供应商" + btn_Editsave.Text, @"是否真的要删除供应商", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    Parameters.biz_Supplier.Delete(dgvCode.SelectedRows[0].Cells["供应商ID"].Value.ToString());
                    Parameters.biz_SupplierAppend.Delete(dgvCode.SelectedRows[0].Cells["供应商ID"].Value.ToString());
                }
                catch (Exception ec)
                {
                    MessageBox.Show(ec.Message);
                }
                // Returns to the list tab after any confirmed delete, whether it succeeded or not.
                tbc.SelectedTab = tbiList;
            }
        }
        #endregion 按键事件

        #region 保存数据到界面
        /// <summary>
        /// 显示客户补充信息
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="o_Customer"></param>
        public void FillSupplierAppendInfo(DataSet ds, Parameters.o_Customer o_Customer)
        {

            // Only when a second table with at least one row is present does the dgv_Append grid
            // move to the row matching that row's 信息ID; otherwise the grid is left as is.
            if (ds.Tables.Count > 1)
            {  //若补充表里有值，显示补充表的值                   
                if (ds.Tables[1].Rows.Count > 0)
                {
                    Frame.CommFun.SelectEditRow(this.dgv_Append, "信息ID", ds.Tables[1].Rows[0]["信息ID"].ToString());
                }
            }

        }
        #endregion
        
        #region 添加操作
        /// <summary>
        /// 添加供应商基本信息
        /// </summary>
        /// <returns>成功返回 true 失败返回 false</returns>
        private bool AddSupplierInfo()
        {
            // Only the six amount fields are filled. Each spin-box value is converted with
            // DataType.formatToD and then passed through Frame.CommFun.即四舍五入 before the object is
            // handed to biz_Supplier.Add, whose result becomes the return value.
            Parameters.o_Supplier o_Supplier = new Parameters.o_Supplier();
            o_Supplier.应付额= Frame.CommFun.即四舍五入(DataType.formatToD(sb_应付额_0.ValueObject));
            o_Supplier.预付款=Frame.CommFun.即四舍五入(DataType.formatToD(sb_预付款_0.ValueObject));
            o_Supplier.期初应付额=Frame.CommFun.即四舍五入(DataType.formatToD(sb_期初应付换算前.ValueObject));
            o_Supplier.期初已付额=Frame.CommFun.即四舍五入(DataType.formatToD(sb_期初已付额_0.ValueObject));
            o_Supplier.期初欠款额=Frame.CommFun.即四舍五入(DataType.formatToD(sb_期初欠款_0.ValueObject));
            o_Supplier.期初优惠额=Frame.CommFun.即四舍五入(DataType.formatToD(sb_期初优惠.ValueObject)); 
            return Parameters.biz_Supplier.Add(o_Supplier);
        }
        #endregion

        #region 修改操作
        /// <summary>
        /// 修改供应商基本信息
        /// </summary>
        /// <returns>成功返回 true 失败返回 false</returns>
        private bool EditSupplierInfo()
        {
            // The stored record is re-read by ID rather than built from the form, and
            // EditSumCredit then adjusts it. The return value reflects this final Modify call.
            m_Supplier = Parameters.biz_Supplier.Query_oByID(" 供应商ID= '" + SqlText(link_NewName.Text.ToString()) + "'").供应商;
            EditSumCredit();
            return Parameters.biz_Supplier.Modify(m_Supplier, "");
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 供应商赊销方式
        /// </summary>
        private void EditSumCredit()
        {
            #region 修改供应商信息中的应付帐款和余额

            // Adds the amount returned by AlterBalance for this supplier's 期初 rows to 应付额 before
            // the balance is computed, so the balance includes it.
            m_Supplier.应付额 += Frame.CommFun.即四舍五入(AlterBalance("供应商ID ='" + m_Supplier.供应商ID.ToString() 
                + "' and 赊销方式= '期初' "));

            // Balance = 应付额 − 预付款 − opening difference + 期初优惠额. When 期初应付额 equals 期初已付额, the
            // difference term is zero; for example, 1000 − 200 − 0 + 50 = 850.
            if (m_Supplier.期初应付额 == m_Supplier.期初已付额)
            {
                m_Supplier.余额 = Frame.CommFun.即四舍五入(m_Supplier.应付额 - m_Supplier.预付款
                    - (m_Supplier.期初应付额 - m_Supplier.期初已付额) + m_Supplier.期初优惠额);
            }
            else
            {
                // Otherwise the term is 期初应付额 − 期初欠款额. For example, with 应付额 1000, 预付款 200, 期初应付额
                // 500, 期初欠款额 300 and 期初优惠额 50: 1000 − 200 − 200 + 50 = 650.
                m_Supplier.余额 = Frame.CommFun.即四舍五入(m_Supplier.应付额 - m_Supplier.预付款
                    - Frame.CommFun.即四舍五入(m_Supplier.期初应付额 - m_Supplier.期初欠款额) + m_Supplier.期初优惠额);
            }
            // Writes the recomputed 应付额 and 余额 back through biz_Supplier.Modify.
            Parameters.biz_Supplier.Modify(m_Supplier, "");
            #endregion
        }

        /// <summary>
        /// 修改供应商在制作单中的金额
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public decimal AlterBalance(string ID)
        {
            // Both accumulators start at zero and are returned summed, so the ID condition does
            // not affect the result.
            decimal total =0.00m;
            decimal totalfy = 0.00m;

          
            return (total + totalfy);
        }

        
        #endregion

        #region getset
        /// <summary>
        /// 供应商集合
        /// </summary>
        Parameters.o_Supplier m_Supplier = new Parameters.o_Supplier ();
        /// <summary>
        /// Each wrapper starts as a blank row from a freshly created data definition: table 0 for
        /// the main supplier row and table 1 for the append row. CopySupplierInfo fills them before
        /// passing them to the edit dialog.
        /// </summary>
        public DataDefineConfigRowWrap sdrw1 = new DataDefineConfigRowWrap(Parameters.biz_Supplier.CreateDataDefine().供应商定义.Tables[0].NewRow());
        /// <summary>
        /// 供应商补充信息集合
        /// </summary>
        public DataDefineConfigRowWrap sdrw2 = new DataDefineConfigRowWrap(Parameters.biz_Supplier.CreateDataDefine().供应商定义.Tables[1].NewRow());
        /// <summary>
        /// 每页行数
        /// </summary>
        private int iLineOnPage = 100;

        /// <summary>
        /// 每页行数
        /// </summary>
        public int ILineOnPage
        {
            get { return iLineOnPage; }
            set { iLineOnPage = value; }
        }
        #endregion

        #region searchSupplier
        /// <summary>
        /// 查询供应商
        /// </summary>
        /// <returns></returns>
        private List<Parameters.o_Supplier> getListSupplier()
        {
            List<Parameters.o_Supplier> olist = new List<Parameters.o_Supplier>();
            // The count is reset first, so an empty result leaves empCount at 0, the grid's data
            // source untouched, and an empty list returned.
            PageControl.empCount = 0;
            string whereSql = getSearchSupplierCondition();
            DataSet ds = Parameters.biz_Supplier.Query_osByCond(whereSql);

            if (ds.Tables[0].Rows.Count > 0)
            {
                PageControl.empCount = ds.Tables[0].Rows.Count;
                // empPage is treated as 1-based. With 100 lines per page, page 2 and 150 rows,
                // empTo is capped from 200 to 150, and the loop copies rows 100 through 149.
                int empTo = ILineOnPage * PageControl.empPage;
                empTo = empTo > PageControl.empCount ? PageControl.empCount : empTo;
                for (int i = ILineOnPage * (PageControl.empPage - 1); i < empTo; i++)
                {
                    olist.Add(new Parameters.o_Supplier(ds.Tables[0].Rows[i]));
                }
                object obj = olist;
                // The grid is bound to the current page only, not the full result.
                dgvCode.DataSource = obj;
            }
            return olist;
        }

        #endregion

        #region 查询供应商的查询条件
        /// <summary>
        /// 查询供应商的查询条件
        /// </summary>
        /// <returns></returns>
        private string getSearchSupplierCondition()
        {
            // The search text, wrapped in % on both sides, matches any ID containing it. LIKE
            // BINARY compares byte-wise, so case must match.
            string whereSql = " and 供应商.供应商ID like binary '%" + SqlText(btxt_查询.Text) + "%'";
            return whereSql;
        }

        /// <summary>
        /// 转义拼入查询条件的文本
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value becomes an empty string. Backslashes are doubled before quotes, so
            // "a\b" becomes "a\\b" and "a'b" becomes "a''b", keeping the text inside its single
            // quotes.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion 查询供应商的查询条件

        #region 关闭窗体
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Frm_Supplier_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion 

        private void sb_期初应付额_0_ValueChanged(decimal obj)
        {
            // Keeps the opening-debt box equal to the opening payable minus the opening paid. For
            // example, 500 − 200 puts 300 in spin_期初欠款_0.
            spin_期初欠款_0.ValueObject= sb_期初应付额_0.Value-DataType.formatToD(spin_期初已付额_0.ValueObject);
        }

    }

    /// <summary>
    /// Plain property bag with no validation. Every property reads and writes its own backing
    /// field.
    /// </summary>
    public class supplierproperty
    {
        private string _供应商ID;
        private string _名称;
        private string _简称;
        private decimal _应付款;
        private decimal _预付款;
        private decimal _期初应付;
        private decimal _期初优惠;
        private decimal _期初欠款;

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        /// <summary>
        /// 简称
        /// </summary>
        public string 简称
        {
            get { return _简称; }
            set { _简称 = value; }
        }
        /// <summary>
        /// 应付额
        /// </summary>
        public decimal 应付额
        {
            // The 应付额 property is stored in the field named _应付款.
            get { return _应付款; }
            set { _应付款 = value; }
        }
        public decimal 预付款
        {
            get { return _预付款; }
            set { _预付款 = value; }
        }
        /// <summary>
        /// 期初应付
        /// </summary>
        public decimal 期初应付额
        {
            get { return _期初应付; }
            set { _期初应付 = value; }
        }
        /// <summary>
        /// 期初优惠
        /// </summary>
        public decimal 期初优惠额
        {
            get { return _期初优惠; }
            set { _期初优惠 = value; }
        }

        
        public decimal 期初欠款额
        {
            get { return _期初欠款; }
            set { _期初欠款 = value; }
        }

       
        private decimal _期初已付额;


        public decimal 期初已付额
        {
            get { return _期初已付额; }
            set { _期初已付额 = value; }
        }
    }
}
