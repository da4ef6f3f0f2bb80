using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Query
{
    /// <summary>
    /// 单品流通表: the 异常库存 scan on this program's NowLib and slips (db_NowLib.Select_库存差异), and the
    /// handlers the designer wires besides those in the form's main file.
    /// </summary>
    public partial class FrmQ_单品流通表
    {
        /// <summary>The 异常库存 panel at the bottom keeps a third of the form's height as the form is resized.</summary>
        private void FrmSizeChanged()
        {
            this.SizeChanged += (sender, e) => pl_库存不平.Height = Math.Max(pl_进度条.Height * 3, this.ClientSize.Height / 3);
        }

        /// <summary>
        /// 此方法主要是搜素异常库存: every goods from the ID in txt_商品ID on whose stock differs from its
        /// movements (quantity or amount) or from its serial numbers.
        /// </summary>
        private void Star_搜素异常库存()
        {
            if (txt_商品ID.Text.Trim() == "")
            {
                MessageBox.Show("没有查询到任何单品库存信息！");
                return;
            }
            // a start ID that is not a number starts from the first goods
            int int_起始商品ID;
            int.TryParse(txt_商品ID.Text.Trim(), out int_起始商品ID);
            DataSet ds = new db_NowLib().Select_库存差异(int_起始商品ID);
            if (ds == null)
            {
                return;
            }
            _dt_单品库存差异 = ds.Tables[0];
            _dt_单品库存差异.Columns.Add("错误信息");
            foreach (DataRow dr in _dt_单品库存差异.Rows)
            {
                // every failed check appends its reason, so one row can carry several
                string str_说明 = "";
                if (Convert.ToDecimal(dr["库存数量"]) != Convert.ToDecimal(dr["统计数量"])) str_说明 += "单品库存不等于统计库存";
                if (Convert.ToInt32(dr["启用序列号"]) == 1 && Convert.ToDecimal(dr["库存数量"]) != Convert.ToDecimal(dr["序列号数量"])) str_说明 += "单品库存不等于序列号数量";
                if (Math.Round(Convert.ToDecimal(dr["库存金额"]), 2) != Math.Round(Convert.ToDecimal(dr["统计库存金额"]), 2)) str_说明 += "库存金额不等于统计金额";
                dr["错误信息"] = str_说明;
            }
            pl_库存不平.Visible = true;
            dgv_库存差异.AllowUserToAddRows = false;
            dgv_库存差异.DataSource = _dt_单品库存差异;
            progressBar.Minimum = 0;
            progressBar.Maximum = progressBar.Value = _dt_单品库存差异.Rows.Count;
            lb_检索位置.Text = _dt_单品库存差异.Rows.Count == 0 ? "" : "当前检索商品ID：" + _dt_单品库存差异.Rows[_dt_单品库存差异.Rows.Count - 1]["商品Id"];
            btn_控制进度条.Text = "暂停刷新";
        }

        /// <summary>开始搜索异常库存; once done, the button tells so.</summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条.Text == "暂停刷新")
            {
                MessageBox.Show("异常库存已检索完成！");
                return;
            }
            Star_搜素异常库存();
        }

        /// <summary>库存差异选中时，同时更新单品库存搜索结果</summary>
        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView row = dgv_库存差异.CurrentRow == null ? null : dgv_库存差异.CurrentRow.DataBoundItem as DataRowView;
            if (row == null) return;
            _oGoods = biz_Goods.Query_oByID(row["商品Id"].ToString());
            if (_oGoods != null)
            {
                txt_商品.Text = _oGoods.品名;
                txt_规格.Text = _oGoods.规格;
                txt_品牌.Text = _oGoods.品牌;
                txt_单位.Text = _oGoods.单位;
                txt_副单位.Text = _oGoods.副单位;
                txt_条码.Text = _oGoods.条码;
                chk_批号.Checked = false;
            }
            btn_查询.PerformClick();
        }

        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_控制进度条.PerformClick();
            }
        }

        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            pl_库存不平.Visible = chk_查询异常库存.Checked;
            pl_进度条.Enabled = chk_查询异常库存.Checked;
        }

        /// <summary>单品库存变化排序后，刷新库存数量</summary>
        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            refresh_dgv库存数量();
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }
    }
}
