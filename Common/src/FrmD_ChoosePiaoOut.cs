/*
 * Lets the user pick one sales ticket from a grid filled by a query. When the ticket state equals
 * its constructor default, it also lets the user delete one listed ticket or all of them. On load
 * the form reads the public type and state fields, picks which filter panel to show and fills the
 * grid through RefreshData_Piao. RefreshData_Piao builds a condition string with getSelectCond and
 * binds the first returned table to the grid. The query buttons, Enter in the ticket-number box
 * and each delete all refresh through that same path. Enter or a double-click in the grid runs
 * btn_Ok_Click, which stores the chosen ID in _strPiaoID and closes with OK only when the ticket
 * passes its state check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_ChoosePiaoOut : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Load and getSelectCond read the type and state fields, so callers must set them before
        /// the form loads. The type may hold several comma-separated types.
        /// </summary>
        public string _strPiaoType;
        public string _strPiaoState;
        /// <summary>
        /// This is the selection handed back to the caller. It stays empty until btn_Ok_Click reads
        /// a row.
        /// </summary>
        public string _strPiaoID;

        /// <summary>
        /// Both customer pickers share this field, and getSelectCond filters on its ID whenever it
        /// is not null.
        /// </summary>
        o_Customer _oCustomer;
        /// <summary>
        /// 是否允许选中已审核的票
        /// </summary>
        bool _is_允许选中已审核的票;

        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            InitializeComponent();
            _is_允许选中已审核的票 = Is_允许选中已审核的票;

            // These defaults apply unless the caller overwrites the public fields after
            // construction.
            _strPiaoType = (string)this.Frame_UIStr(48734);
            _strPiaoState = (string)this.Frame_UIStr(48748);

            _strPiaoID = "";
        }

        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _strPiaoType + (string)this.Frame_UIStr(3154) + _strPiaoState;


            // This must be set before the first binding so the grid shows only the designer
            // columns, matched by DataPropertyName, and not one column per table field.
            dgv_票.AutoGenerateColumns = false;

            this.dtp_日期._BeginDate = DateTime.Now.Date;
            this.dtp_日期._EndDate = DateTime.Now.Date;


            // The default state switches the form to the ticket-number panel, shows the delete
            // buttons and drops three columns. It also hides the date panel, so getSelectCond then
            // skips the date range.
            if (_strPiaoState == (string)this.Frame_UIStr(48748))
            {
                btn_清空.Visible = true;
                btn_删除.Visible = true;

                dgv_票.Columns.Remove((string)this.Frame_UIStr(32522));
                dgv_票.Columns.Remove((string)this.Frame_UIStr(48532));
                dgv_票.Columns.Remove((string)this.Frame_UIStr(32454));

                panel_已收款.Visible = false;
                panel_草稿.Visible = true;
            }

            RefreshData_Piao();
        }
        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            this.dgv_票.Focus();
        }
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out oPiao = new Parameters.db_Piao_Out();
            DataSet dsTemp = oPiao.SelectPiaoInfoByCond(getSelectCond());
            // A null DataSet clears the grid, so btn_Ok_Click's row-count check then returns
            // early.
            if (dsTemp == null)
            {
                dgv_票.DataSource = null;
            }
            else
            {
                dgv_票.DataSource = dsTemp.Tables[0];
            }
            this.dgv_票.Focus();
        }
        /// <summary>
        /// 获取销售票的查询条件
        /// </summary>
        private string getSelectCond()
        {
            string cond = "";

            //销售票状态
            cond = (string)this.Frame_UIStr(48756) + _strPiaoState + (string)this.Frame_UIStr(530);

            // For a type string like "A,B", s has two items, so the else branch wraps each item
            // between the same fragments and closes the list. A type with no comma gives one item
            // and a single clause.
            string[] s = _strPiaoType.Split(',');

            //票号
            if (txt_票号.Text.Trim() != "")
            {
                // Single quotes in the typed ticket number are doubled before the text is joined
                // into the condition.
                cond = cond + (string)this.Frame_UIStr(48798) + txt_票号.Text.Replace("'", "''") + (string)this.Frame_UIStr(41636);
            }

            //销售票类型
            if (s.Length == 1)
            {
                cond = cond + (string)this.Frame_UIStr(48858) + _strPiaoType + (string)this.Frame_UIStr(530);
            }
            else
            {
                cond = cond + (string)this.Frame_UIStr(48910);
                string s2;
                for (int i = 0; i < s.Length; i++)
                {
                    s2 = s[i];
                    cond = cond + (string)this.Frame_UIStr(522) + s2 + (string)this.Frame_UIStr(530);
                }
                cond = cond + (string)this.Frame_UIStr(6388);
            }

            if (panel_已收款.Visible)
            {
                //日期
                cond = string.Concat(new string[] {
                    cond,
                    (string)this.Frame_UIStr(48976),
                    this.dtp_日期._BeginDate.ToString((string)this.Frame_UIStr(15124)),
                    (string)this.Frame_UIStr(49026),
                    this.dtp_日期._EndDate.ToString((string)this.Frame_UIStr(15124)),
                    (string)this.Frame_UIStr(49098) });
            }

            // The customer ID is appended as it is, with no quoting.
            if (this._oCustomer != null)
            {
                //顾客
                cond = cond + (string)this.Frame_UIStr(49122) + _oCustomer.顾客ID;
            }

            // The library limit is added only when a limit is set and chain mode is on.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cond = cond + (string)this.Frame_UIStr(49176) + Frame.global_Set.LimitLibID.ToString();
            }

            return cond;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None in the designer, so returning here leaves the dialog
            // open.
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
            // _strPiaoID is assigned before the checks below, so after a rejected pick it still
            // holds that rejected ID.
            _strPiaoID = dgv_票.SelectedRows[0].Cells[(string)this.Frame_UIStr(35546)].Value.ToString();

            Parameters.o_Piao_Out oPiao = Parameters.biz_Piao_Out.Query_oByID(_strPiaoID);
            if (oPiao == null)
            {
                MessageBox.Show((string)this.Frame_UIStr(49234) + _strPiaoID);
                return;
            }

            // A ticket whose stored state equals the default state is refused unless the
            // constructor flag allowed it.
            if (oPiao.票状态 == (string)this.Frame_UIStr(48748) && !_is_允许选中已审核的票)
            {
                MessageBox.Show((string)this.Frame_UIStr(49266));
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            // The button text also records the filter state. After a pick it carries the clear
            // text, so the next click removes the filter instead of opening the picker.
            if (btn_选择顾客.Text == (string)this.Frame_UIStr(49284))
            {
                _oCustomer = null;
                txt_顾客.Text = "";
                btn_选择顾客.Text = (string)this.Frame_UIStr(48428);
                return;
            }

            FrmD_ChooseCustomer  oForm = new FrmD_ChooseCustomer();
            oForm._Allow_添加顾客 = false;

            if (oForm.ShowDialog() == DialogResult.OK)
            {
                _oCustomer = oForm.oCustomer;
                txt_顾客.Text = _oCustomer.顾客名称;
                btn_选择顾客.Text = (string)this.Frame_UIStr(49284);
            }
        }

        private void btn_选择顾客_草稿票_Click(object sender, EventArgs e)
        {
            if (btn_选择顾客_草稿票.Text == (string)this.Frame_UIStr(49284))
            {
                _oCustomer = null;
                txt_顾客2.Text = "";
                btn_选择顾客_草稿票.Text = (string)this.Frame_UIStr(48428);
                return;
            }

            FrmD_ChooseCustomer oForm = new FrmD_ChooseCustomer();
            oForm._Allow_添加顾客 = false;

            if (oForm.ShowDialog() == DialogResult.OK)
            {
                _oCustomer = oForm.oCustomer;
                txt_顾客2.Text = _oCustomer.顾客名称;
                btn_选择顾客_草稿票.Text = (string)this.Frame_UIStr(49284);
            }
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show((string)this.Frame_UIStr(49290),
                (string)this.Frame_UIStr(2512), MessageBoxButtons.OKCancel)
            == DialogResult.OK)
                    {}
            else
            {
                return;
            }

            int i = 0;
            string strErrInfo;

            // The grid is not rebound until the loop ends, so the index walks every original row.
            // A failed delete shows its error, and the loop goes on to the next row.
            while (i < dgv_票.Rows.Count)
            {
                strErrInfo = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(
                    dgv_票.Rows[i].Cells[(string)this.Frame_UIStr(35546)].Value.ToString());
                if (strErrInfo != "")
                {
                    MessageBox.Show(strErrInfo, (string)this.Frame_UIStr(2512),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                i++;
            }
            RefreshData_Piao();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }

            if (MessageBox.Show((string)this.Frame_UIStr(49304),
                (string)this.Frame_UIStr(2512), MessageBoxButtons.OKCancel)
            == DialogResult.OK)
                    {}
            else
            {
                return;
            }

            // An empty returned string means the delete succeeded. Any other text is shown as an
            // error, and the grid refreshes in both cases.
            string strErrInfo = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(
                    Frame.DataType.string_from_obj(
                    dgv_票.CurrentRow.Cells[(string)this.Frame_UIStr(35546)].Value));

            if (strErrInfo != "")
            {
                MessageBox.Show(strErrInfo, (string)this.Frame_UIStr(2512),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            RefreshData_Piao();
        }

        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here runs the same query as the query buttons.
            if (e.KeyCode == Keys.Return)
            {
                RefreshData_Piao();
            }
        }
    }
}
