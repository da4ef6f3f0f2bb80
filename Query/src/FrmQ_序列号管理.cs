/*
 * Lists serial-numbered goods and looks up the history of one serial number. The listing is
 * filtered by name, spec, brand, the selected goods-category node and the query control's own
 * conditions. Each filter change (tree select or check, query event, count-type change) calls
 * refresh, which rebuilds the SQL condition and reloads the main grid. Rows in that grid can have
 * their remark edited or be forced into the expired state. A separate lookup shows the goods
 * details and circulation records for one typed serial number.
 */
using System;
using System.Windows.Forms;
using RightManage;
using grproLib;
namespace Query
{
    /// <summary>
    /// 仓库序列号查询窗口
    /// </summary>
    public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
    {
        public FrmQ_序列号管理()
        {
            InitializeComponent();
        }

        #region 窗口事件
        //窗口载入
        private void FrmQ_序列号管理_Load(object sender, EventArgs e)
        {
            dgv_Main.ReadOnly = dgv_序列号流通.ReadOnly = false;
            cb_数量显示类型.SelectedIndex = 0;
            Query_采购单.refresh_Dgv所有列();
            //进价利润查看权限
            _IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "序列号管理", "进价利润查看");
            // Without the purchase-price/profit right, the grid toolbar's export-to-Excel and
            // print feature is turned off.
            if (!this._IsHave_进价利润查看权) dgvToolButton2.isToExcelAndPrint = false;
            Tree_Goods.Refresh_Tree();
            refresh();
        }
        //刷新
        private void refresh()
        {
            this.txt_合计.Text = "";
            dgv_Main.DataSource = null;
            string str_sql = "";

            // Filters are exact matches, not LIKE; single quotes are doubled so the typed text
            // cannot close the SQL literal, e.g. A'B becomes 品名='A''B'.
            if (txt_品名.Text.Trim() != "") str_sql += " and 品名='" + txt_品名.Text.Trim().Replace("'", "''") + "'";
            if (txt_规格.Text.Trim() != "") str_sql += " and 规格='" + txt_规格.Text.Trim().Replace("'", "''") + "'";
            if (txt_品牌.Text != "") str_sql += " and 品牌='" + txt_品牌.Text.Trim().Replace("'", "''") + "'";

            // Nodes with image index 0 and nodes without a tag add no category filter; the filter
            // compares 商品类别 with the node's 分类编号, and only when its 分类ID is positive.
            if (Tree_Goods.SelectedNode != null
                && Tree_Goods.SelectedNode.ImageIndex != 0
                && Tree_Goods.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType ogt = (Parameters.o_GoodsType)Tree_Goods.SelectedNode.Tag;
                if (ogt.分类ID > 0)
                    str_sql += " and 商品类别='" + ogt.分类编号 + "'";
            }

            // The query control's own conditions (商品编码 = 商品ID among them) follow as " And (...)".
            str_sql += Query_采购单.getWhere();

            string str_join = "";
            // Holds the row limit as text: "1000" or "100" for the two top-N choices, and it stays
            // empty for any other choice.
            if (cb_数量显示类型.SelectedItem == ci_前1000名) str_join = "1000";
            else if (cb_数量显示类型.SelectedItem == ci_前100名) str_join = "100";

            // The "1=1" prefix lets every fragment above start with " and ", so with no filters
            // the condition is just 1=1.
            System.Data.DataSet ds = new Parameters.db_NowLib_serial().query_序列号管理_商品(str_join, "1=1" + str_sql);
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // The total is the number of returned rows, so under a top-N choice it never
                // exceeds that limit.
                this.txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count;
            }
        }

        //改变查询商品
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh();
        }
        //采购
        private void Query_采购单_MagicQuery查询事件()
        {
            refresh();
        }

        //选中商品
        private void Tree_Goods_AfterCheck(object sender, TreeViewEventArgs e)
        {
            refresh();
        }

        //修改序列号备注
        private void btn_修改序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            // Rows with an empty serial number cannot be edited.
            if (dgv_Main.CurrentRow.Cells["序列号"].Value.ToString() == "") return;
            Common.FrmD_rec_NowLib_serial frm = new Common.FrmD_rec_NowLib_serial();
            frm.str_序列号 = dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
            frm.str_备注 = dgv_Main.CurrentRow.Cells["备注"].Value.ToString();
            // The grid reloads only when the dialog returns OK, so cancelling keeps the current
            // rows.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh();
            }
        }
        //双击
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click goes through the button so the same row checks apply.
            btn_修改序列号.PerformClick();
        }
        //序列号数量显示类型改变
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh();
        }
        //强制停用序列号
        private void btn_强制停用序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            if (MessageBox.Show("是否强制停用此序列号?", "注意", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The second confirmation defaults to Cancel, so pressing Enter does not confirm the
            // irreversible change.
            if (MessageBox.Show("该操作不可恢复，是否继续?", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                return;
            // Sets the current row's serial to 已过期; a false result leaves the grid unchanged and
            // reports the failure.
            if (! new Parameters.db_NowLib_serial().b_Modify_serial(
                dgv_Main.CurrentRow.Cells["序列号"].Value.ToString(), Parameters.SerialState.已过期))
            {
                MessageBox.Show("操作失败。可能商品为其他状态。");
                return;
            }
            refresh();
            MessageBox.Show("操作成功。");
        }

        //序列号查询
        private void btn_序列号查询_Click(object sender, EventArgs e)
        {
            // Earlier results are cleared first, so any failed lookup below leaves the fields and
            // grid empty.
            txt_商品规格.Text = txt_商品名称.Text = txt_商品品牌.Text = "";
            dgv_序列号流通.DataSource = null;
            if (txt_序列号.Text.Trim() == "") return;
            if (txt_序列号.Text.Contains("\t"))
            {
                MessageBox.Show("序列号中含有非法字符");
                txt_序列号.SelectAll();
                return;
            }
            // The serial is matched exactly, with quotes doubled; its record supplies the goods ID
            // used next.
            Parameters.o_Soldalix_In ozi = Parameters.biz_Soldalix_In.Query_oByCond("序列号='" + txt_序列号.Text.Replace("'", "''") + "'");
            if (ozi == null)
            {
                MessageBox.Show("无此序列号");
                txt_序列号.SelectAll();
                return;
            }
            int i_goodsID = ozi.商品ID;
            Parameters.o_Goods og = Parameters.biz_Goods.Query_oByID(i_goodsID.ToString());
            if (og == null)
            {
                MessageBox.Show("无此商品：" + i_goodsID.ToString());
                return;
            }
            txt_商品名称.Text = og.品名;
            txt_商品品牌.Text = og.品牌;
            txt_商品规格.Text = og.规格;

            // Circulation rows are fetched only after both the serial and its goods were found.
            System.Data.DataSet ds = new Parameters.db_Soldalix_In().Select_流通情况_By序列号(txt_序列号.Text.Trim());
            if (ds != null)
            {
                dgv_序列号流通.DataSource = ds.Tables[0];
            }
        }
        //序列号txt回车查询
        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as the button.
            if (e.KeyCode == Keys.Enter)
                btn_序列号查询.PerformClick();
        }
        #endregion 



    }
}
