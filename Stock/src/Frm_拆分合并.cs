/*
 * Windows Forms screen that lists goods in dgv_Main, filtered by the category chosen in
 * GoodsTypeTree, the text in txt_品名或编码 and chk_只显示有上下级单位的. It also rewrites each row's 转换比例 cell
 * as a readable unit relation and shows the row count and stock sum in txt_合计. RefreshData is the
 * one reload path: Load, tree selection, the query button, Enter in the search box and an OK
 * result from a dialog all call it. The _商品ID field carries the row to reselect across a reload;
 * handlers set it before opening a dialog, and RefreshData consumes and clears it. F5 and F6 go
 * through PerformClick on btn_拆分 and btn_合并, so the button handlers' own checks still run.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_拆分合并 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Goods id to reselect on the next RefreshData; 0 means none. It stays set after a
        /// cancelled dialog until some later refresh uses it.
        /// </summary>
        int _商品ID = 0;
        /// <summary>
        /// Both permission flags are read once in Load and only gate what is visible.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;
        bool _IsHave_商品资料 = false;

        /// <summary>
        /// Grid cells are looked up by these column fields' Name values, so renaming a column
        /// changes which cell the code reads.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并查询;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_拆分;
        private System.Windows.Forms.Label lb_品名或编码;
        private Frame.TextNumBox txt_品名或编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_只显示有上下级单位的;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.ButtonX btn_合并;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_拆分票合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 下级商品单位;
        private Frame.DataGridViewEx dgv_票明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;

        public Frm_拆分合并()
        {
            InitializeComponent();
        }

        private void Frm_拆分合并_Load(object sender, EventArgs e)
        {
            // Without this, binding a DataTable would add one extra column per table column
            // instead of using the designed ones.
            dgv_Main.AutoGenerateColumns = false;
            dgv_票明细.AutoGenerateColumns = false;
            // The default date range runs from one month before today's midnight up to the current
            // time.
            dtp_日期._BeginDate = DateTime.Now.Date.AddMonths(-1);
            dtp_日期._EndDate = DateTime.Now;
            _IsHave_进价利润查看权 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "销售管理", "进价利润查看");
            _IsHave_商品资料 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "商品管理", "修改");

            GoodsTypeTree.Refresh_Tree();

            RefreshData();
            // Span headers use positional column indexes: 5 to 10 and 11 to 16. Inserting or
            // reordering columns in dgv_票明细 shifts which columns are grouped.
            dgv_票明细.AddSpanHeader(5, 6, "拆分合并前");
            dgv_票明细.AddSpanHeader(11, 6, "拆分合并后");

            // Purchase-price columns stay in the grid but are hidden, and they are found by the
            // column field's Name.
            if (_IsHave_进价利润查看权 == false)
            {
                dgv_票明细.Columns[前进价.Name].Visible = false;
                dgv_票明细.Columns[后进价.Name].Visible = false;
            }
            // Editing goods data needs the 商品管理/修改 right; the button is hidden otherwise.
            if (_IsHave_商品资料 == false)
            {
                btn_修改.Visible = false;
            }
        }

        void RefreshData()
        {
            string str_分类编号 = "";

            o_GoodsType oTyep = null;
            // Level 0 is the tree's root. Selecting the root, or nothing, leaves str_分类编号 empty,
            // so no category filter is applied.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                oTyep = (o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                // A prefix match on the category code also takes in every subcategory under
                // the chosen one.
                if (oTyep.分类ID > 0)//不传入品类则显示所有商品 
                    str_分类编号 = oTyep.分类编号;
            }

            DataSet ds = get_商品列表(str_分类编号, txt_品名或编码.Text.Trim(), chk_只显示有上下级单位的.Checked);
            // A null result clears both the grid and the total, and it skips the reselect. _商品ID
            // then keeps its value.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            dgv_Main.DataSource = ds.Tables[0];
            // Formats the conversion cell. For example, with unit "box", ratio 12.50 and sub-unit
            // "piece", the cell becomes "1box=12.5piece". The "0.##" format drops trailing zeros
            // and rounds to two decimals. A ratio of 0 becomes "无下级单位".
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                string sMark = Convert.ToString(row.Cells[标识.Name].Value);
                decimal dcRelation = Convert.ToDecimal(row.Cells[转换比例.Name].Value);
                string sUnit = Convert.ToString(row.Cells[单位.Name].Value);
                string sSubUnit = Convert.ToString(row.Cells[下级商品单位.Name].Value);
                // Rows with an empty 标识 keep their raw ratio value.
                if (sMark == "")
                    continue;
                if (dcRelation == 0)
                    row.Cells[转换比例.Name].Value = "无下级单位";
                else
                    row.Cells[转换比例.Name].Value = "1" + sUnit + "=" + dcRelation.ToString("0.##") + sSubUnit;
            }
            // Counts and sums come from the DataTable, not the grid rows, and the sum uses the
            // same column name the grid column carries.
            txt_合计.Text = "商品数量:" + ds.Tables[0].Rows.Count.ToString();
            txt_合计.Text = txt_合计.Text + "  库存合计:" + Convert.ToDecimal(ds.Tables[0].Compute("sum(" + 库存数量.Name + ")", "")).ToString("0.##");

            // Reselection must run after binding, and the id is then cleared so later reloads
            // don't jump back to this row.
            select_商品行(_商品ID);
            _商品ID = 0;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Both guards stop the handler when there is no row to act on.
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;

            string sId = dgv_Main.CurrentRow.Cells[商品ID.Name].Value.ToString();
            // The id is set before the dialog so the refresh after an OK result lands on the
            // edited goods.
            _商品ID = int.Parse(sId);
            // The goods are re-read by id rather than trusted from the grid, so a record deleted
            // since the last load is reported instead of edited.
            o_Goods oGoods = biz_Goods.Query_oByID(sId);
            if (oGoods == null)
            {
                MessageBox.Show("当前商品已经不存在");
                return;
            }

            Common.FrmD_InputGoods fm = new Common.FrmD_InputGoods();
            fm._oGoods = oGoods;
            fm._strOperatorType = "修改";
            // The category name and code come from the grid row, not from the loaded goods object.
            fm._GoodsTypeName = dgv_Main.CurrentRow.Cells[分类.Name].Value.ToString();
            fm._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[分类编号.Name].Value.ToString();
            // Cancel returns without reloading, so the grid keeps its current contents.
            if (fm.ShowDialog() == DialogResult.Cancel) return;

            RefreshData();
        }

        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名或编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                RefreshData();
        }

        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click reuses btn_拆分's handler, including its stock and existence checks.
            btn_拆分.PerformClick();
        }

        /// <summary>
        /// Returning true marks F5 and F6 as handled, so the focused control does not also process
        /// them; every other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                btn_拆分.PerformClick();
            }
            else if (keyData == Keys.F6)
            {
                btn_合并.PerformClick();
            }
            else
                return false;
            return true;

        }

        private void btn_拆分_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;

            // Ids below 1 are ignored and do nothing.
            int iId = Convert.ToInt32(dgv_Main.CurrentRow.Cells[商品ID.Name].Value);
            if (iId < 1)
                return;

            _商品ID = iId;
            decimal dc库存 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[库存数量.Name].Value);

            // Only exactly zero stock is blocked, and only when negative stock is disallowed. A
            // stock of -3 passes this check.
            if (Frame.global_Set.Allow产生负库存 == false && dc库存 == 0)
            {
                MessageBox.Show("当前商品库存为零");
                return;
            }

            // The goods are re-read from the data layer for the same reason as in btn_修改_Click,
            // and that record is handed to the dialog.
            o_Goods oGoods = biz_Goods.Query_oByID(iId.ToString());

            if (oGoods == null)
            {
                MessageBox.Show("当前商品已经不存在");
                return;
            }
            Common.FrmD_拆分 fm = new Common.FrmD_拆分();
            fm._oGoods_当前商品 = oGoods;
            // Only a non-Cancel result reloads, and the reload reselects the goods through _商品ID.
            if (fm.ShowDialog() == DialogResult.Cancel) return;

            RefreshData();
        }
    }
}
