using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using System.Linq;
using System.Globalization;
namespace Finance
{
    public partial class FrmQ_YingShouFu : Frame.FrmBaseFrame
    {
        #region  "查询_应收/应付" 共用

        //刷新 应收款 主表  的记录
        private void Refresh_Dgv_Main_All()
        {
            DataSet ds = null;
            db_YingSF_rec smd = new db_YingSF_rec();
            if (_yingSF == YingSF.应收)
            {
                ds = smd.SelectYingSFByCond(getSelectCond_All(), "应收");
            }
            else if (_yingSF == YingSF.应付)
            {
                ds = smd.SelectYingSFByCond(getSelectCond_All(), "应付");
            }


            if (ds == null)
            {
                // Clear the detail grid too, so it never shows rows belonging to a previous master
                // list.
                dgv_Main_All.DataSource = null; dgv_detail_All.DataSource = null;
                txt_付款_All.Text = "";
            }
            else
            {
                // Both totals count only records that are not voided (已红冲 0) and are shown with
                // three decimals, e.g. 12.5 becomes "12.500".
                dgv_Main_All.DataSource = ds.Tables[0];
                //合计
                this.txt_付款_All.Text = "未付款:(+)" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main_All, "未付款", "已红冲", "0").ToString("0.000") + " 已付款:(+)" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main_All, "已付款", "已红冲", "0").ToString("0.000");
            }
            // Runs after the DataSource is set, because the colour is applied to the rows that
            // binding creates.
            this.SetInvalidateRecordColor(dgv_Main_All, "已红冲");

        }




        /// <summary>
        /// The master list's condition: the chosen customer or supplier, then the MagicQuery
        /// conditions; it is appended to SelectYingSFByCond's WHERE, so it starts with AND.
        /// </summary>
        private string getSelectCond_All()
        {
            string cond = "";
            if (_yingSF == YingSF.应收 && _oCustomer != null)
            {
                cond += " AND 顾客ID = " + _oCustomer.顾客ID;
            }
            else if (_yingSF == YingSF.应付 && _oSupplier != null)
            {
                cond += " AND 供应商ID = " + _oSupplier.供应商ID;
            }
            // getWhere already starts with " And (".
            return cond + this.MagicQuery.getWhere();
        }

        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Only voided rows (flag 1) turn red. All other rows keep the default colour.
                if (Frame.DataType.string_from_obj(dr.Cells[strColumnName].Value) != "1")
                { continue; }
                dr.DefaultCellStyle.ForeColor = Color.Red;
            }


        }










        //刷新 应收款 钱卡 的记录
        private void Refresh_Dgv_Detail_All()
        {
            DataSet ds = null;
            if (dgv_Main_All.CurrentRow != null)
            {
                db_YingSF_rec smd = new db_YingSF_rec();
                // The detail rows are the bills covered by the current master row's payment
                // record (read as a number, so nothing else reaches the query).
                ds = smd.SelectPiaoDetail("付款记录ID = " + Frame.DataType.strToInt(dgv_Main_All.CurrentRow.Cells["付款记录ID"].Value), _yingSF == YingSF.应付);
            }
            if (ds == null)
            {
                dgv_detail_All.DataSource = null;
                return;
            }
            dgv_detail_All.DataSource = ds.Tables[0];
        }




        private void btn_查询_Click(object sender, EventArgs e)
        {
        }








        private void dgv_Main_All_SelectionChanged(object sender, EventArgs e)
        {
            //通过主表的期卡查出 扦子,并显示出来
            Refresh_Dgv_Detail_All();
        }






        private void btn_单位_Click(object sender, EventArgs e)
        {
            if (_yingSF == YingSF.应付)
            {
                Common.FrmD_ChooseSupplier f = new Common.FrmD_ChooseSupplier();
                f._Allow_添加供应商 = false;
                f.ShowDialog(this);
                // Cancelling the chooser keeps the previously chosen supplier but still refreshes
                // the list.
                if (f.oSupplier == null) { Refresh_Dgv_Main_All(); return; }

                _oSupplier = f.oSupplier;
                this.txt_单位.Text = _oSupplier.名称;

            }
            else if (_yingSF == YingSF.应收)
            {

                Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer();
                f._Allow_添加顾客 = false;
                f.ShowDialog(this);
                // Same as the supplier branch: a cancelled choice keeps the previous customer and
                // refreshes.
                if (f.oCustomer == null) { Refresh_Dgv_Main_All(); return; }

                _oCustomer = f.oCustomer;
                this.txt_单位.Text = _oCustomer.顾客名称;
            }
            Refresh_Dgv_Main_All();

        }


        private void btn_作废_Click(object sender, EventArgs e)
        {
        }

        private void InvalidateRecord()
        {

        }





        //展开详细票据
        private void dgv_detail_All_DoubleClick(object sender, EventArgs e)
        {

            if (dgv_detail_All.RowCount < 1) { return; }
            if (dgv_detail_All.SelectedRows.Count < 1) { return; }
            string str_票号;
            // Only the first selected row is opened; ShowPiaoDetail finds its bill by the 票号.
            str_票号 = dgv_detail_All.SelectedRows[0].Cells["票号"].Value.ToString();

            this.ShowPiaoDetail(str_票号);
        }






        //单击详细票据行 打开票据对话框
        private void dgv_detail_All_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_detail_All.RowCount < 1) { return; }

            if (dgv_detail_All.SelectedRows.Count < 1) { return; }

            // A header click gives index -1.
            if (e.RowIndex < 0) { return; }
            //只有在单击了票号列时才会允许量出票据详情
            if (e.ColumnIndex < 0) { return; }
            string str_票号;

            // Only the 票号 column opens the dialog, with the first selected row's 票号.
            if (dgv_detail_All.Columns[e.ColumnIndex].Name == "票号")
            {
                str_票号 = dgv_detail_All.SelectedRows[0].Cells["票号"].Value.ToString();

                this.ShowPiaoDetail(str_票号);
            }

        }







        //展开并显示票据详情
        private void ShowPiaoDetail(string str_票号)
        {
            // No ticket type can be chosen until the screen is in receivable or payable mode.
            if (_yingSF == YingSF.未选择) { return; }
            if (str_票号 == "")
            {
                MessageBox.Show("错误vxuohsSk");
                return;
            }

            decimal dec_票号;
            // Parse as an integer so the SQL text below holds only digits and an optional sign.
            // Leading zeros drop out, e.g. "00123" becomes "123".
            if (!decimal.TryParse(str_票号, NumberStyles.Integer, CultureInfo.InvariantCulture, out dec_票号))
            {
                MessageBox.Show("错误vxuohsSk");
                return;
            }
            string str_票号值 = dec_票号.ToString(CultureInfo.InvariantCulture);
            FrmD_PiaoDetail frm = new FrmD_PiaoDetail();
            switch (_yingSF)
            {
                case YingSF.应收:
                    {
                        frm._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                        // REPLACE strips dashes from the stored 票号 so it compares against the
                        // digit-only value built above.
                        frm._票ID = Frame.Database.base_db.dbFunction.GetIntValue(string.Concat("SELECT 销售票ID FROM 销售票 AS a WHERE REPLACE(票号,'-','')=", str_票号值, "")).ToString();
                        break;
                    }
                case YingSF.应付:
                    {
                        frm._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                        frm._票ID = Frame.Database.base_db.dbFunction.GetIntValue(string.Concat("SELECT 入库票ID FROM t_Piao_In AS a WHERE REPLACE(票号,'-','')=", str_票号值, "")).ToString();
                        break;
                    }
            }

            frm.ShowDialog(this);



        }

        //在万能查询的 数据发生改变时,刷新一次
        private void Query_万能查询_MagicQuery查询事件()
        {
            Refresh_Dgv_Main_All();
        }







        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
