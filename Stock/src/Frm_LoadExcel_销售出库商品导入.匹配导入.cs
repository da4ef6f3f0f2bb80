/*
 * Imports sales-outbound goods lines from an Excel sheet in two steps: matching fills the grid and
 * counts results, then importing turns the matched rows into o_Soldalix_Out lines. Matching must
 * run first, because it sets _匹配方式, _仓库ID and _int_匹配数, which the import reads. Other handlers
 * open the bundled template and change the matching mode saved in an ini file.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;
using Common;
using Common.Class;
using DataQuery;
using System.Linq;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        #region 导入数据
        /// <summary>
        /// Stops unless the last matching run found at least one match and the user confirms. Then
        /// it builds one outbound line per matched row and stores them in _oSoldalixOuts before
        /// closing the form.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            //判断是否已经识别出匹配数据
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("请先点击【1、开始识别】，并且识别完成后，才能【导入数据】");
                return;
            }

            string strMsg = "【结果】 共" + _int_匹配数 + "个匹配。\r\n\r\n是否将有效数据导入界面？";

            // Only OK continues; any other dialog result leaves the method.
            if (MessageBox.Show(strMsg, "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

            }
            else
            {
                return;
            }


            //进度条
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<o_Soldalix_Out> listSoldalix = new List<o_Soldalix_Out>();

            // Rows are skipped unless the result cell says 匹配, the goods ID parses to 1 or more,
            // and the goods record loads.
            for (int j = 0; j < dgv_Main.RowCount; j++)
            {
                //略过没有匹配上的数据
                if (dgv_Main.Rows[j].Cells["cl_匹配结果"].Value.ToString() != "匹配") continue;

                //6、商品ID
                int intGoodsID = ValParam.valInt(dgv_Main.Rows[j].Cells["cl_商品ID"].Value, 0);
                if (intGoodsID < 1) continue;

                // Each row makes its own service call to load the goods.
                WCFClient Client = new WCFClient();
                o_Goods oGoods = Client.Load_UpdateData_Obj_By_ID_o_Goods(intGoodsID.ToString());
                if (oGoods == null) continue;

                o_Soldalix_Out oSoldalixOut = new o_Soldalix_Out();

                oSoldalixOut.goods_商品ID = oGoods.goods_商品ID;

                // A warehouse ID that is not an integer becomes 0.
                oSoldalixOut.goods_仓库ID = ValParam.valInt(_仓库ID, 0);

                //5、单价
                if (dgv_Main.Rows[j].Cells["cl_Excel单价"].Value != null)
                    oSoldalixOut.t_Price_出 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[j].Cells["cl_Excel单价"].Value), 4);

                //3、系统件号
                if (dgv_Main.Rows[j].Cells["cl_Excel零件"].Value != null)
                    oSoldalixOut.t_sth_Comp_Code = dgv_Main.Rows[j].Cells["cl_Excel零件"].Value.ToString();

                //7、数量
                oSoldalixOut.t_Qty = Math.Round(Convert.ToDecimal(dgv_Main.Rows[j].Cells["cl_Excel数量"].Value), 4);

                //9、合计
                oSoldalixOut.t_Price_Year = Math.Round(oSoldalixOut.t_Qty * oSoldalixOut.t_Price_出, 2);

                //8、情况说明
                oSoldalixOut.srvs_情况说明 = Convert.ToString(dgv_Main.Rows[j].Cells["cl_Excel备注"].Value);

                // A client code is set only when the matching mode mentions 客户编号 and the goods is
                // not a service item (t_IsService 0).
                if (_匹配方式.Contains("客户编号") && oGoods.t_IsService == 0)
                {
                    #region 以客户编号匹配的数据

                    //2、客户编号
                    string strClientCode = Convert.ToString(dgv_Main.Rows[j].Cells["客户编号"].Value);

                    // A blank cell, including a null one, falls back to the stock record for this
                    // goods and warehouse. If no record is found, the code stays empty.
                    if (strClientCode == "")
                    {
                        o_NowLib oNowLib = (o_NowLib)Client.Load_UpdateData_Obj_By_Where_o_NowLib(" goods_商品ID=" + oSoldalixOut.goods_商品ID + " and goods_仓库ID=" + oSoldalixOut.goods_仓库ID);
                        if (oNowLib != null) strClientCode = oNowLib.t_sth_Client_Code;
                    }

                    oSoldalixOut.goods_客户编号 = strClientCode;

                    #endregion
                }

                if (_frm_进度条 != null) _frm_进度条.SetProgress(dgv_Main.RowCount, j);

                listSoldalix.Add(oSoldalixOut);
            }


            // When no row produces a line, _oSoldalixOuts is left unchanged, so an earlier value is
            // not cleared here.
            if (listSoldalix.Count > 0) _oSoldalixOuts = (o_Soldalix_Out[])listSoldalix.ToArray();

            // The progress window is closed and cleared before the form itself closes.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            this.Close();
        }

        #endregion

        #region 下载模板
        /// <summary>
        /// Opens the template from the application folder only if the file exists and Excel is
        /// registered. Any exception shows a failure message.
        /// </summary>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = CommClass.AppPath() + "\\销售出库_导入Excel模板.xlsx";

                if (System.IO.File.Exists(filepath) == false)
                {
                    MessageBox.Show("当前目录下不存在该模板文件。请重新安装软件！");
                    return;

                }

                if (isIntalled_Excel() == false)
                {
                    MessageBox.Show("电脑无当前队列执行指令的环境支持【请安装Excle组件！】");
                    return;
                }
                CommClass.OpenExcel(filepath);
            }
            catch (Exception)
            {
                MessageBox.Show("下载失败请重试！");
            }

        }

        /// <summary>
        /// Excel counts as installed when its COM ProgID resolves to a type.
        /// </summary>
        private bool isIntalled_Excel()
        {
            Type type = Type.GetTypeFromProgID("Excel.Application");
            return type != null;
        }
        #endregion

        #region 修改字段
        /// <summary>
        /// If the mode dialog is not cancelled, the mode text is reloaded from the ini file.
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Form fm = new FrmD_选择商品匹配方式 { };
            if (fm.ShowDialog() == DialogResult.Cancel) return;
            txt_匹配方式.Text = CommClass.IniReadValue("商品匹配方式", "匹配方式", "匹配方式", "");
        }
        #endregion

        #region 开始匹配
        /// <summary>
        /// Clears the grid and checks that a mode and a warehouse are set. It then resets the
        /// counters, validates the Excel fields, runs AddData and shows the counters.
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();

            _匹配方式 = txt_匹配方式.Text.Trim();

            if (_匹配方式 == "")
            {
                MessageBox.Show("请先设置匹配方式！");
                return;

            }

            // An empty warehouse combo keeps the earlier _仓库ID.
            if (cb_仓库.Text != "")
            {
                _仓库ID = cb_仓库.SelectedValue.ToString();
            }

            if (_仓库ID == "")
            {
                MessageBox.Show("请先选择仓库！");
                return;
            }

            _int_无匹配数 = 0;
            _int_匹配数 = 0;
            _int_多匹配数 = 0;
            _int_无库存数 = 0;

            // Any non-empty message from the field check stops the run before data is added.
            string strMsg = Check_Excel文件中的字段();

            if (strMsg != "")
            {
                MessageBox.Show(strMsg + "\r\n【数据检查】 出现异常，请修改后重试！");
                return;
            }

            AddData();

            lb_提示1.Text = "【结果】 匹配 " + _int_匹配数 + " 条。";

            lb_提示2.Text = "多匹配 " + _int_多匹配数 + " 条，无匹配 " + _int_无匹配数 + " 条，无库存 " + _int_无库存数 + " 条。";
        }
        #endregion



    }
}
