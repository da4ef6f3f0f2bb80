/*
 * Lists one supplier's payable ledger records from the v_YingFu_rec view for a date range, voids
 * the selected record and shows purchase, payment and debt totals. A caller passes the supplier
 * through RefreshAll, which keeps the id in _供应商ID. The query button and the show-voided checkbox
 * then reload through Refresh_WangLai with that stored id. Voiding re-reads the record, routes it
 * by its 来源 to one of three KillRecord_付款 routines, and raises Boiled on success. The grid is not
 * reloaded after a void. The default one-month range is set in Load, so a RefreshAll made before
 * the form loads queries the designer's dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;


namespace Finance
{
    public partial class FrmQ_往来记录_预付 : FrmBaseFrame 
    {
        /// <summary>
        /// Stays 0 until RefreshAll sets it; when no supplier has this id, Refresh_WangLai clears
        /// the text and the grid instead of querying.
        /// </summary>
        private int _供应商ID=0;
        /// <summary>
        /// Raised only after a void succeeds, with this form as sender.
        /// </summary>
        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);
      
        public FrmQ_往来记录_预付()
        {
            InitializeComponent();
         
        }

        private void FrmQ_往来记录_预付_Load(object sender, EventArgs e)
        {
            // Keeps only the designer columns, whose DataPropertyName values match the query's
            // aliases, e.g. 采购金额 as 采购金额_借.
            dgv_往来.AutoGenerateColumns = false ;  
            date_往来日期._EndDate = DateTime.Now ;
            // The default range ends now and starts one month earlier.
            date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
      
        }
        /// <summary>
        /// Stores the id so later refreshes from the button and the checkbox reuse it, then loads
        /// at once.
        /// </summary>
        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        //作废
        private void btn_作废_Click(object sender, EventArgs e)
        {
            InvalidateRecord();
        }
        private void InvalidateRecord()
        {
            // MultiSelect is off, so at most one row is selected; with none, nothing happens.
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return;
            }
            string strID = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString ();
            if (strID == "")
            {
                return;
            }
            // The record is read again from the database, so the checks below use its stored 来源
            // and 已红冲 rather than the grid cells.
            Parameters.o_YingSF_rec oYingSF_rec = Parameters.biz_YingSF_rec.Query_oByID(strID);
            if (oYingSF_rec == null)
            {
                return;
            }

            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("页面元素", "付款记录作废"))
            {

               
                // Records that came from another document are voided from that document, not here
                // (the sources 付款记录 voids as FrmQ_往来记录_应付 does).
                if (oYingSF_rec.来源 != "" && oYingSF_rec.来源 != "采购单" && oYingSF_rec.来源 != "期初供应商欠款" && oYingSF_rec.来源 != "供应商汇款")
                {
                    MessageBox.Show("请双击旁边图标 -- > 转到 -- > 点击红字本单 -- > 会跳到相应界面 -- > 点击作废");
                    return;
                }


                // A value of 1 marks a record that is already voided.
                if (oYingSF_rec.已红冲 == 1)
                {
                    MessageBox.Show("该记录已红冲,不能作废!");
                    return;
                }

                if (MessageBox.Show("该记录作废,单位账户中本记录相应金额将自动增加", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                { return; }

              // 供应商汇款 goes to 预收预付, 期初供应商欠款 to 期初, and an empty 来源 or 采购单 to 应收应付. An empty
              // returned string means success; any other text is the error message.
              string strRe = oYingSF_rec.来源 == "供应商汇款" ? Parameters.CaiWu.付款记录.KillRecord_付款_预收预付(oYingSF_rec)
                  : oYingSF_rec.来源 == "期初供应商欠款" ? Parameters.CaiWu.付款记录.KillRecord_付款_期初(oYingSF_rec) : Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(oYingSF_rec);

              if (strRe.Trim() != "")
              {
                  MessageBox.Show("作废失败:" + strRe);
                  return;
              }

              MessageBox.Show("作废成功");

              if (Boiled != null)
                  Boiled(this);  //告诉主窗体对应付款进行作废操作 

            }
            else
            {
                MessageBox.Show("没有使用此功能的权限");
            }
        }

        private void chk_显示作废往来记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {
           Parameters. o_Supplier obj供应商= Parameters.biz_Supplier .Query_oByID (_供应商ID .ToString ());
          if (obj供应商 == null)
          {
            txt_往来.Text ="";
            dgv_往来.DataSource =null;
            return ;
          }

          string[] sqlParts = new string[5];
          // The dates are formatted as yyyy-MM-dd, so only the day part of each end bounds the
          // range.
          sqlParts[0] = @" Select  记录ID ,来往单位ID,日期,票号, 来往单位名称,收付款标志 as 收付款_往来记录,来源 as 票据来源,记录类型,付款方式,采购金额 as 采购金额_借,付款金额 as 付款金额_贷,欠款额,优惠 , 操作员 ,已红冲 from v_YingFu_rec  Where 日期 Between '";
          sqlParts[1] = date_往来日期._BeginDate.ToString("yyyy-MM-dd");
          sqlParts[2] = "' And '";
          sqlParts[3] = date_往来日期._EndDate.ToString("yyyy-MM-dd");
          sqlParts[4] = "' ";
          string strSql="" ;

          foreach  (string str in  sqlParts)
          {
              strSql +=  str;
          }

          strSql += " And 来往单位ID=" + _供应商ID.ToString();
          // When unchecked, voided rows are left out; a null 已红冲 counts as not voided.
          if (!chk_显示作废往来记录.Checked)
              strSql += "  And ( 已红冲=0 Or 已红冲 Is Null ) ";//只要把未红冲的查询出来就可以了.


          // The query above is whole (Select_预付往来记录 takes only a WHERE suffix on v_预付款明细), so it runs as it is.
          DataSet dst = db_YingSF_rec.dbFunction.GetDataSet(strSql);

          txt_往来.Text = "";
          {
              if (dst != null)
              {
                  dgv_往来.DataSource = dst.Tables[0];

                  // Totals are read back from the grid, so the DataSource must be bound first; they add
                  // the rows that are not voided (已红冲 0), as FrmQ_YingShouFu's do.
                  decimal 采购金额合计 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来,"采购金额_借","已红冲","0");
                  decimal 付款金额合计 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来,"付款金额_贷","已红冲","0");

                  // Example: purchases of 1,000.00 and payments of 400.00 give a 欠款合计 of 600.00.
                  txt_往来.Text = "采购合计:" + 采购金额合计.ToString("N2") + "  付款合计:" + 付款金额合计.ToString("N2")
                      + " 欠款合计:" + (采购金额合计 - 付款金额合计).ToString("N2");
              }
              else
              {
                  dgv_往来.DataSource = null ;
              }
          }

          // Runs after binding so the rows exist. Only rows whose 已红冲 cell reads exactly "1" turn
          // red, including when selected.
          SetInvalidateRecordColor(dgv_往来 ,"已红冲");
        }


        //将已作废的记录 改为另一种颜色
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Cells[strColumnName].Value.ToString() == "1")
                {
                    dgvr.DefaultCellStyle.ForeColor = Color .Red  ;
                    dgvr.DefaultCellStyle.SelectionForeColor  = Color.Red  ;
                }
            }
        }

        /// <summary>
        /// Disposing components also releases the controls built with it: dgvToolButton3, txt_往来
        /// and tp_往来记录.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
