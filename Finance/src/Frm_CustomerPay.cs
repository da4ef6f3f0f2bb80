/*
 * Lists customers filtered by name, pinyin code, receivable amount and the selected customer-tree
 * category, shows a count and receivable total, and opens an embedded payment form for the chosen
 * customer. RefreshData turns the filter controls into an SQL condition string for
 * db_Customer.SelectCustomerByCond. Filter events, a void in the embedded history form and a
 * finished payment all lead back into it. A payment session starts when panel_编辑窗口容器 is shown,
 * guarded by a busy flag, and ends when that panel is hidden. i_顾客ID holds the customer whose
 * records the embedded history form shows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.My_System;

namespace Finance
{
    public partial class Frm_CustomerPay : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Created once with this form; Load embeds it into panel_往来记录 and subscribes to its void
        /// event.
        /// </summary>
        private FrmQ_往来记录_应收 FrmQ往来记录应收 = new FrmQ_往来记录_应收();
        /// <summary>
        /// Zero means no customer; RefreshAll is called with 0 whenever no row is current or the
        /// list is empty.
        /// </summary>
        private int i_顾客ID = 0;
        public Frm_CustomerPay()
        {
            InitializeComponent();
            this.SetAll_双缓存();
            // No shrinking to 200x50 before the window is maximized: Mono then lays the anchored list out again
            // from its shrunk size, and the list grows over the buttons on its right.
            this.Left = 1;
            this.Top = 100;
        }

        private void Frm_CustomerPay_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            custTree.Refresh_Tree();
            // Index 5 is "<>" in the designer's operator list, so with the amount "0" the first
            // query adds " and A1.应收额<>0" and lists only customers with a non-zero receivable.
            cb_应收额.SelectedIndex = 5;
            txt_应收额.Text = "0";
            RefreshData();
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; WinForms rejects adding a top-level form.
            FrmQ往来记录应收.TopLevel = false;
            FrmQ往来记录应收.FormBorderStyle = FormBorderStyle.None;
            this.panel_往来记录.Controls.Add(FrmQ往来记录应收);
            FrmQ往来记录应收.Boiled += new FrmQ_往来记录_应收.BoiledEventHandler(_作废_Boiled);
            FrmQ往来记录应收.Show();
            FrmQ往来记录应收.Dock = DockStyle.Fill;
        }
        //作废实收应收时
        private void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录应收 != null)
            {
                // Reloads the list so receivable figures reflect the voided record.
                RefreshData();
            }
        }
        private void RefreshData()
        {
            // Each clause starts with " and " so it can be appended to the query's existing
            // condition; an empty string adds no filter. Single quotes are doubled so typed text
            // stays inside the SQL literal.
            string sqlWhere = "";
            if (txt_名称.Text.Trim() != "")
            {
                sqlWhere += " and A1.顾客名称 like '%" + txt_名称.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                sqlWhere += "  and A1.拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txt_应收额.Text.Trim() != "")
            {
                decimal d应收额;
                // Text that does not parse as a number drops the amount filter rather than
                // reporting an error.
                if (decimal.TryParse(txt_应收额.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d应收额))
                {
                    // Filters on the customer's receivable (应收额) in the customer query's own
                    // table alias A1. The operator comes from the fixed drop-down list. The value is written with invariant culture so the SQL
                    // always gets a '.' separator: typing "1,5" in a comma-decimal culture becomes
                    // "1.5".
                    sqlWhere += " and A1.应收额" + cb_应收额.Text + d应收额.ToString(CultureInfo.InvariantCulture);
                }
            }
            if (custTree.SelectedNode != null)
            {
                // The root (level 0) adds no filter. A category is matched by code prefix, so
                // selecting code "01" also lists customers filed under "0101".
                if (custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree o = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                    if (o.分类ID > 0)
                    {
                        sqlWhere += " and A1.分类编号 like '" + Convert.ToString(o.分类编号).Replace("'", "''") + "%' ";
                    }
                }
            }
            Parameters.db_Customer db = new Parameters.db_Customer();
            DataSet ds = db.SelectCustomerByCond(sqlWhere);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // The total is summed from the grid's 应收额 column after binding, e.g. "选择客户:3
                // 合计:150".
                txt_合计.Text = "选择客户:" + ds.Tables[0].Rows.Count.ToString() + "    合计:" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "应收额", "").ToString();
            }
            else
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_顾客ID = 0;
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
            }
            // The export/print button puts the same summary text at the end of its output.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private Frm_CustomerPiaoPay _FrmPay;
        private void btn_收款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) { return; }
            if (dgv_Main.SelectedRows.Count < 1) { return; }
            // Only the customer ID is taken from the grid; the full customer record is queried
            // again before payment.
            string 顾客ID = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            if (顾客ID.Trim() == "") { return; }
            Parameters.o_Customer o = Parameters.biz_Customer.Query_oByID(顾客ID);

            if (o == null) { return; }

            int i = 0;
            // Refuses to start if a 实收实付 entry is already marked busy for this customer; otherwise
            // the busy mark is set here and cleared when the container is hidden.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.实收实付, o.顾客ID, ref i))
            { MessageBox.Show("系统正忙【实收实付】" + i.ToString() + " 该业务正在录入中.."); return; }
            if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.实收实付, o.顾客ID))
            { MessageBox.Show("设置忙状态失败,请重试!"); return; }
            // The container stays undocked until the payment form has been added. It is docked to
            // fill only at the end.
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            // Removes the payment form from any earlier session before a new one is added.
            this.panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmPay = new Frm_CustomerPiaoPay();
            _FrmPay.TopLevel = false;
            _FrmPay._oCustomer = o;
            _FrmPay.Show();
            panel_编辑窗口容器.Controls.Add(_FrmPay);
            _FrmPay.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// Hiding the container ends the session: the top bar comes back, the list reloads only if
        /// money was actually received, and the busy state is cancelled in every case.
        /// </summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            if (!panel_编辑窗口容器.Visible)
            {
                panel_Top.Visible = true;
                if (_FrmPay != null)
                {
                    if (_FrmPay._Is_已经收款)
                    { RefreshData(); }
                }
                if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.实收实付))
                { MessageBox.Show("取消忙状态失败!"); }
            }
        }

        /// <summary>
        /// Only queries history while the history panel is shown, so plain row browsing costs no
        /// extra load.
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (this.panel_往来记录.Visible)
            {
                if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["顾客ID"].Value != null)
                {
                    i_顾客ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["顾客ID"].Value);
                }
                else
                {
                    i_顾客ID = 0;
                }
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
            }
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again; the repeat stops once filtering leaves the
            // text unchanged.
            txt_名称.Text=Common.CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text=Common.CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }

        /// <summary>
        /// The history panel and the summary panel share the bottom of the list, so showing one
        /// hides the other.
        /// </summary>
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_往来记录.Checked)
            {
                panel_往来记录.Visible = true;
                if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["顾客ID"].Value != null)
                {
                    i_顾客ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["顾客ID"].Value);
                }
                else
                {
                    i_顾客ID = 0;
                }
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
                panel_合计.Visible=false;
            }
            else
            {
                panel_往来记录.Visible = false;
                panel_合计.Visible=true;
            }
        }

        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row starts payment exactly as the button does.
            btn_收款.PerformClick();
        }
        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应收 FrmQ = new FrmQ_查询异常应收();
            FrmQ.ShowDialog();
        }

        /// <summary>
        /// If a payment form is open it is asked to close first; if the container is still visible
        /// afterwards, closing this form is cancelled.
        /// </summary>
        private void Frm_CustomerPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_FrmPay != null)
            {
                if (panel_编辑窗口容器.Visible)
                {
                    _FrmPay.Close();
                }
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
                
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Enter in either filter box runs the search immediately, the same as the search button.
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
        }

        private void txt_名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
        }

    }
}
