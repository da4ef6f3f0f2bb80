/*
 * Scans every product-stock row for quantities or amounts that disagree with the movement
 * statistics or the serial-number count, and lists the mismatches in a grid. One button cycles
 * through text states to start, pause, resume and finish the scan. The first press loads all stock
 * rows and binds an empty difference table. The check loop then walks the rows from a saved index,
 * calling DoEvents so a later click can clear the run flag and stop it. The saved index and the
 * flag are shared between the click handler and the loop, so a resumed scan continues at the next
 * unchecked row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

using Rainbow.SingleDatabase;
using Parameters;


namespace Query
{
    /// <summary>
    /// 查询单品库存有些数据不准确，从单品流通表中判断。
    /// </summary>
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 此方法主要是搜素异常库存
        /// </summary>
        private void Star_搜素异常库存()
        {
            // An empty product ID box stops the search before any query runs, so the box must hold
            // a value to start.
            if (txt_商品ID.Text.Trim() == "")
            {
                MessageBox.Show("没有查询到任何单品库存信息！");
                return;
            }

            // Disabling the box keeps the start ID fixed, because Check_库存与统计库存 re-reads it on
            // every resume.
            txt_商品ID.Enabled = false;

            // The query has no WHERE clause, so every stock row is loaded and the start-ID filter
            // is applied in the loop. A product with several rows in b_d_商品编码 yields one row per
            // code.
            _dt_单品库存 = (DataTable)Dat_Query.Inst().GetSQLRecords(
                @"select h.商品_id, g.编码, g.名称 as 名称,g.规格 as 规格,d.名称 as 品牌,c.编码条码 as 国际码,h.库存批号, f.名称 as 仓库,j.启用 as 有效期管理
                ,i.价格,k.启用 as 启用序列号, h.度量标准 as 度量标准,h.采购金额 as 采购金额,h.采购单价 as 单价,h.库存数量, h.期初数量, h.期初采购金额, h.采购数量, h.采购金额, h.采购退货数量, h.采购退货金额, h.盘亏数量, h.盘亏金额, h.赠送数量, h.赠送金额, h.赠送退回数量, h.赠送退回金额, h.其他入库数量, h.其他入库金额, h.盘盈数量, h.盘盈金额, h.销售数量, h.销售金额,h.销售退货数量, h.销售退货金额, h.领用数量, h.领用金额, h.领用退回数量, 
                h.领用退回金额, h.其他出库数量, h.其他出库金额, h.调拨入库数量, h.调拨入库金额, h.调拨出库数量, h.调拨出库金额, h.折扣, h.生产日期, h.标记
                from r_d_商品库存 h
                left join b_d_商品资料 g on g.id = h.商品_id
                left join o_d_品牌资料 d on d.id = g.品牌_id
                left join b_d_商品编码 c on c.商品_id = h.商品_id
                left join r_d_基础仓库 f on f.id = h.仓库_id
                left join b_d_商品价格 i on i.商品_id = h.商品_id and i.价格类型_id=1
                left join b_d_控制选项 j on j.id=7
                left join b_d_控制选项 k on k.id=0", null);


            // A null result ends the search with no message.
            if (_dt_单品库存 == null)
            {
                return;
            }

            pl_库存不平.Visible = true;

            progressBar.Minimum = 0;
            // Maximum equals the row count, so a progress value that reaches Maximum means every
            // row was visited; both the click handler and the loop end test on this.
            progressBar.Maximum = _dt_单品库存.Rows.Count;
            progressBar.Step = 1;

            // The difference table is rebuilt on each start. Columns added without a type default
            // to string, and the count and amount columns are decimal.
            _dt_单品库存差异 = new DataTable();

            //数据初始化
            _dt_单品库存差异.Columns.Add("库存批号");
            _dt_单品库存差异.Columns.Add("商品_id");
            _dt_单品库存差异.Columns.Add("仓库");
            _dt_单品库存差异.Columns.Add("生产日期");
            _dt_单品库存差异.Columns.Add("标记");
            _dt_单品库存差异.Columns.Add("单品库存", typeof(decimal));
            _dt_单品库存差异.Columns.Add("统计数量", typeof(decimal));
            _dt_单品库存差异.Columns.Add("单品金额", typeof(decimal));
            _dt_单品库存差异.Columns.Add("采购金额", typeof(decimal));
            _dt_单品库存差异.Columns.Add("序列号数量", typeof(decimal));
            _dt_单品库存差异.Columns.Add("不平说明");

            dgv_库存差异.DataSource = _dt_单品库存差异;
        }

        /// <summary>
        /// 检查单品库存与统计库存的不平数
        /// 单品库存与统计库存相符默认不显示
        /// </summary>
        private void Check_库存与统计库存()
        {
            int int_起始商品ID;
            // A non-numeric ID leaves 0, which turns off the skipping below.
            int.TryParse(txt_商品ID.Text.Trim(), out int_起始商品ID);
            decimal deci_统计数量 = 0;
            decimal deci_统计金额 = 0;
            decimal deci_序列号数量 = 0;
            bool bl_序列号不平;
            bool bl_库存不平;
            Parameters.o_Goods _oGoods ;

            if (_dt_单品库存 == null) { return; }

            // Starting from the saved index lets a paused scan resume instead of restarting.
            for (int i = _当前数组下标; i < _dt_单品库存.Rows.Count; i++)
            {
                // DoEvents lets a click on the control button run mid-loop, which can set _bl_执行
                // to false and break out at the next check.
                Application.DoEvents();

                if (!_bl_执行) { break; }

                // Skipping happens only on a fresh scan, while the saved index is still 0. For
                // example, with a start ID of 500, rows for products 120 and 480 are passed over
                // with progress advanced, and the first row at 500 or above is checked.
                if (int_起始商品ID > 0 && _当前数组下标 < 1)
                {
                    //跳过起始商品ID之前的单品库存
                    if (Convert.ToInt32(_dt_单品库存.Rows[i]["商品_id"]) < int_起始商品ID) { this.progressBar.Value = i + 1; continue; }

                    this.progressBar.Value = i;
                }

                lb_检索位置.Text = "当前检索商品ID：" + _dt_单品库存.Rows[i]["商品_id"].ToString();

                bl_序列号不平 = false;
                bl_库存不平 = false;

                _oGoods = Dat_Goods.Inst().GetGoodsByIDInDt(_dt_单品库存.Rows[i]["商品_id"].ToString());

                // The serial-number count is compared only for products whose 启用序列号 is 1.
                if ( 1 ==_oGoods.启用序列号 )
                {
                    if (!Common.CheckData.Check_商品序列号数(_dt_单品库存.Rows[i]["商品_id"].ToString(), Convert.ToDecimal(_dt_单品库存.Rows[i]["库存数量"]), ref deci_序列号数量))
                    {
                        bl_序列号不平 = true;
                    }
                }

                // A false return marks a mismatch. The statistic quantity and amount come back
                // through the ref arguments for use in the difference row.
                if (!Common.CheckData.Check_库存与统计库存(_dt_单品库存.Rows[i]["商品_id"].ToString(), Convert.ToDecimal(_dt_单品库存.Rows[i]["库存数量"]), Convert.ToDecimal(_dt_单品库存.Rows[i]["采购金额"]), ref deci_统计数量, ref deci_统计金额))
                {
                    bl_库存不平 = true;
                }

                if (bl_序列号不平 || bl_库存不平)
                {
                    Add_库存有差异(i, deci_统计数量, deci_统计金额, deci_序列号数量, _oGoods.启用序列号);      //对用有不平的目标进行提示
                }

                this.progressBar.Value = i + 1; //执行进度条

                // Saving the next index here is what makes pause and resume work.
                _当前数组下标 = i + 1;
            }

            // Only a full pass switches the button to 暂停刷新; after that, a click only reports
            // completion.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "暂停刷新";
                chk_查询异常库存.Enabled = true;
            }
        }


        /// <summary>
        /// 添加一个统计结果有差异的数据
        /// </summary>
        private void Add_库存有差异(int i, decimal deci_统计数量, decimal deci_统计金额, decimal deci_序列号数量, int is_启用序列号)
        {
            // The name aside, this string collects the mismatch reasons, which are appended with
            // no separator. For example, stock 10 against a statistic of 8 with equal amounts
            // gives 单品库存不等于统计库存.
            string sqlWhere = "";
            DataRow dr = _dt_单品库存差异.NewRow();

            dr["库存批号"] = _dt_单品库存.Rows[i]["库存批号"];
            dr["统计数量"] = deci_统计数量;
            dr["单品库存"] = _dt_单品库存.Rows[i]["库存数量"];
            dr["商品_id"] = _dt_单品库存.Rows[i]["商品_id"];
            dr["仓库"] = _dt_单品库存.Rows[i]["仓库"];
            dr["采购金额"] = deci_统计金额;
            dr["单品金额"] = _dt_单品库存.Rows[i]["采购金额"];
            dr["生产日期"] = _dt_单品库存.Rows[i]["生产日期"];
            dr["标记"] = _dt_单品库存.Rows[i]["标记"];
            dr["序列号数量"] = deci_序列号数量;

            if (Convert.ToDecimal(dr["单品库存"]) != deci_统计数量)
            {
                sqlWhere = sqlWhere + "单品库存不等于统计库存";
            }

            // The serial reason is added only when the product has serial numbers enabled,
            // matching the check in the loop.
            if (is_启用序列号 == 1)
            {
                if (Convert.ToDecimal(dr["单品库存"]) != deci_序列号数量)
                {
                    sqlWhere = sqlWhere + "单品库存不等于序列号数量";
                }
            }

            if (Convert.ToDecimal(dr["单品金额"]) != deci_统计金额)
            {
                sqlWhere = sqlWhere + "库存金额不等于统计金额";
            }

            dr["不平说明"] = sqlWhere;
            _dt_单品库存差异.Rows.Add(dr);
        }
        

   
        /// <summary>
        /// 开始、暂停、继续搜索异常库存
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // Button text is the state: 开始搜索异常 goes to 正在执行..., a pause turns it to 查询异常库存, a
            // resume returns it to 正在执行..., and a finished scan shows 暂停刷新.
            if (btn_控制进度条.Text == "开始搜索异常")
            {
                Star_搜素异常库存();

                // A load that failed, or one with nothing left to visit, returns without running
                // the loop.
                if (_dt_单品库存 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }

                _bl_执行 = true;
                chk_查询异常库存.Enabled = false;
                btn_控制进度条.Text = "正在执行...";
                Check_库存与统计库存();
                return;
            }
            else if (btn_控制进度条.Text == "正在执行...")
            {
                // Clearing the flag only takes effect when the loop next checks it after DoEvents.
                _bl_执行 = false;
                chk_查询异常库存.Enabled = true;
                btn_控制进度条.Text = "查询异常库存";
                return;
            }
            else if (btn_控制进度条.Text == "查询异常库存")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "正在执行...";
                chk_查询异常库存.Enabled = false;
                Check_库存与统计库存();
                return;
            }
            else if (btn_控制进度条.Text == "暂停刷新")
            {
                MessageBox.Show("异常库存已检索完成！");
            }
        }
        /// <summary>
        /// 库存差异选中状态
        /// 库存差异选中时，同时更新单品库存搜索结果
        /// </summary>
        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_库存差异.CurrentRow == null) { return; }

            // Here the product is stored in the form-level _oGoods field, not the local variable
            // used by the check loop.
            _oGoods = Dat_Goods.Inst().GetGoodsByIDInDt(dgv_库存差异.CurrentRow.Cells[ "商品_id" ].Value.ToString());

            if ( _oGoods != null )
            {
                txt_商品.Text = _oGoods.品名;
                txt_规格.Text = _oGoods.规格;
                txt_品牌.Text = _oGoods.品牌;
                txt_单位.Text = _oGoods.单位;
                txt_副单位.Text = _oGoods.副单位;
                txt_条码.Text = _oGoods.条码;

                // The batch box is unchecked before the main query is rerun for the selected
                // product.
                chk_批号.Checked = false;
            }

            btn_查询.PerformClick();
        }

        /// <summary>
        /// 输入框回车确认
        /// </summary>
        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts like a click, so it starts, pauses or resumes depending on the
                // button's current text.
                btn_控制进度条.PerformClick();
            }
        }


        /// <summary>
        /// 查询异常单品复选框状态改变事件
        /// </summary>
        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox shows or hides the difference panel and enables or disables the
            // progress controls along with it.
            if (chk_查询异常库存.Checked)
            {
                pl_库存不平.Visible = true;
                pl_进度条.Enabled = true;
            }
            else
            {
                pl_库存不平.Visible = false;
                pl_进度条.Enabled = false;
            }
        }

        /// <summary>
        /// 单品库存变化排序后，刷新库存数量
        /// </summary>
        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            refresh_dgv库存数量();
        }
        /// <summary>
        /// 仓库类型选中状态改变
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse reruns the main query through the query button.
            btn_查询.PerformClick();
        }


    }
}
