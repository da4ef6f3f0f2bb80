/*
 * Computes the difference totals of a batch stock-count task and shows its header for the
 * batch-count form. ModifyPanDianInf reads the detail rows of the task named by _oPanDianPi and
 * sums their DifferentSum twice: once as a count, and once as an amount priced through the
 * current-stock table. It stores both totals on _oPanDian and saves it. GetSumByLib and
 * GetDetailSumByPi run their own queries against the detail table for one task. ShowPiContent
 * writes the task's time, ID, store and remark into a label before calling InitPiDetail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 根据数字获取颜色
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private Color GetColorByNum(int num)
        {
            // Numbers 1 to 4 pick the matching colour field; any other value, such as 0 or 5,
            // yields a default Color, which equals Color.Empty.
            Color color;
            switch (num)
            {
                case 1: color = _cColorOne; break;
                case 2: color = _cColorTwo; break;
                case 3: color = _cColorThree; break;
                case 4: color = _cColorFour; break;
                default: color = new Color(); break;
            }
            return color;
        }

        /// <summary>
        /// 修改盘点任务信息
        /// </summary>
        private void ModifyPanDianInf()
        {
            // Both difference queries read _oPanDianPi.PanDianID, so without a current batch task
            // nothing is computed or saved.
            if(_oPanDianPi == null)
            {
                return;
            }

            // Both totals are recomputed from the database on each call, so detail rows edited
            // since the last call are picked up.
            _oPanDian.DifferentSum = GetDifferentSum();
            _oPanDian.DifferentAmount = GetDifferentAmount();
            // A failed save only shows an alert, and the computed totals stay on _oPanDian.
            if(!_oPanDian.ModifyRow())
            {
                ShowAlert("修改盘点标题信息失败!");
                return;
            }
        }

        /// <summary>
        /// 计算批盘点任务差异数量
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentAmount()
        {
            decimal decSum;
            decSum = new decimal(0);

            os_PanDianDetail osPanDianDetail;
            // A null result, a null array or no rows gives an amount of 0.
            osPanDianDetail = (os_PanDianDetail)f_DealString("Select * from bd_PanDianDetail Where PanDianID = '" + _oPanDianPi.PanDianID + "'");
            if (osPanDianDetail == null) return decSum;
            if (osPanDianDetail.objs == null) return decSum;
            if (osPanDianDetail.objs.Length <= 0) return decSum;

            foreach (o_PanDianDetail _oPanDianDetail in osPanDianDetail.objs)
            {
                // The count from CountPanDianLine is used as the ID of a batch record, whose PicID
                // then narrows the stock lookup.
                int intDetailCount = CountPanDianLine(_oPanDianDetail);

                o_PanDianPi oPanDianPi = (o_PanDianPi)f_GetObjectByID(intDetailCount.ToString());
                if (oPanDianPi == null)
                {
                    // A failed batch lookup stops the loop and returns only the part of the amount
                    // summed so far.
                    ShowAlert("获取" + _oPanDianDetail.ProductName + "批信息失败！", "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return decSum;
                }

                os_NowLib osNowLib;
                string strSQL = "select * from bd_NowLib where ProductID='" + _oPanDianDetail.ProductID +
                                "' and PicID='" + oPanDianPi.PicID + "' and SizeID = '" + _oPanDianDetail.SizeID + "'";
                osNowLib = (os_NowLib)f_DealString(strSQL);
                // Detail lines with no matching stock row add nothing to the amount.
                if (osNowLib == null) continue;
                if (osNowLib.objs == null) continue;
                if (osNowLib.objs.Length <= 0)
                {
                    continue;
                }
                else
                {
                    // Only the first matching stock row's Price is used; for example, a
                    // DifferentSum of -2 at a Price of 50 adds -100.
                    decSum = decSum + _oPanDianDetail.DifferentSum * osNowLib.objs[0].Price;
                }
            }
            return decSum;
        }
        /// <summary>
        /// 计算批盘点任务差异件数
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentSum()
        {
            decimal decSum;
            decSum = new decimal(0);

            os_PanDianDetail osPanDianDetail;
            osPanDianDetail = (os_PanDianDetail)f_DealString("Select * from bd_PanDianDetail Where PanDianID = '" + _oPanDianPi.PanDianID + "'");
            if (osPanDianDetail == null) return decSum;
            if (osPanDianDetail.objs == null) return decSum;
            if (osPanDianDetail.objs.Length <= 0) return decSum;
            foreach (o_PanDianDetail _oPanDianDetail in osPanDianDetail.objs)
            {
                // Signed differences offset each other, so lines of -2 and 3 give a count of 1.
                decSum = decSum + _oPanDianDetail.DifferentSum;
            }

            return decSum;
        }

        /// <summary>
        /// Fits Image.GetThumbnailImageAbort, where returning false asks for no abort.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// 盘点品牌
        /// </summary>
        /// <param name="sPanDianID"></param>
        /// <param name="sLibID"></param>
        /// <returns></returns>
        private decimal GetSumByLib(string sPanDianID, string sLibID)
        {
            // Empty or whitespace-only arguments give 0 before any query runs.
            if (sPanDianID == "" || sLibID == "")
            {
                return new decimal(0);
            }
            if (sPanDianID.Trim() == "" || sLibID.Trim() == "")
            {
                return new decimal(0);
            }

            decimal SumALl;
            SumALl = new decimal(0);

            os_PanDianDetail osPanDianDetail;
            // sLibID is placed into the SQL as a column name, not a quoted value, so it has to
            // name a column of bd_PanDianDetail.
            osPanDianDetail = (os_PanDianDetail)f_DealString("select * from bd_PanDianDetail where PanDianID = '" + sPanDianID + "' And " + sLibID + " >= 0");
            if (osPanDianDetail != null && osPanDianDetail.objs != null)
            {
                foreach (o_PanDianDetail _oDetail in osPanDianDetail.objs)
                {
                    // This first pass adds f_GetSum of each row whose sLibID column is at least 0.
                    SumALl = SumALl + _oDetail.f_GetSum();
                }
            }

            string[] strArr = new string[6];
            strArr[0] = "Select ";
            strArr[1] = "ProductName, ColorName,SizeName, ";
            strArr[2] = sLibID;
            strArr[3] = " as SumAll from bd_PanDianDetail Where PanDianID = '";
            strArr[4] = sPanDianID;
            strArr[5] = "'";

            string sql = String.Concat(strArr);
            db_NowLib _DBNowLib = new db_NowLib();
            DataSet dst = (DataSet)_DBNowLib.f_ExecuteDataSet(sql);
            if (dst == null) return SumALl;
            if (dst.Tables[0] == null) return SumALl;

            // This second pass adds the sLibID column of every row in the task, without the >= 0
            // filter, on top of the first pass; a single row with f_GetSum 5 and a column value of
            // 3 gives 5 + 3 = 8.
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                SumALl = SumALl + Convert.ToDecimal(dst.Tables[0].Rows[i]["SumAll"].ToString());
            }
            return SumALl;

        }
        /// <summary>
        /// 取当前盘点批盘点的合计数量
        /// </summary>
        /// <param name="oPanDianPi"></param>
        /// <returns></returns>
        private decimal GetDetailSumByPi(o_PanDianPi oPanDianPi)
        {
            decimal decSum;
            decSum = new decimal(0);

            db_PanDianDetail _DBPanDianDetail = new db_PanDianDetail();
            // The database does the summing, and only the first cell of the one result row is
            // read.
            DataSet ds = (DataSet)_DBPanDianDetail.f_ExecuteDataSet("Select Sum(PanDianSum) as SumAll from bd_PanDianDetail where PanDianID ='" + oPanDianPi.PanDianID + "'");

            if (ds == null) return decSum;
            if (ds.Tables[0] == null) return decSum;
            decSum = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
            return decSum;
        }
        /// <summary>
        /// 盘点详细信息
        /// </summary>
        private void ShowPiContent()
        {
            string strOutCla;

            // strOutCla stays empty, so appending it leaves each piece unchanged.
            strOutCla = "";
            // Pieces are appended in order: time to the second, task ID, store name, then remark,
            // each separated by a wide run of spaces.
            lb_批信息.Text = "更新时间：" + _oPanDianPi.PanDianTime.ToString("yyyy-MM-dd HH:mm:ss") + strOutCla;
            lb_批信息.Text = lb_批信息.Text + "            批盘点任务：" + _oPanDianPi.PanDianID + strOutCla;
            lb_批信息.Text = lb_批信息.Text + "            库房：" + _oPanDianPi.LibName + strOutCla;
            lb_批信息.Text = lb_批信息.Text + "            备注：" + _oPanDianPi.Remark;
            // Called only after the header text is fully set.
            InitPiDetail();
        }
    }
}
