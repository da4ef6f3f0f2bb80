/*
 * Queries sales slips and sales detail lines, each tab over its own date range, and lets the user
 * print a slip, save a short evaluation on it, and view the picture of the selected product. Load
 * strips grid columns for disabled features and reads the operator's two rights into fields. Shown
 * then runs myInit, which uses those fields to lock the warehouse filter and drop the cost and
 * profit columns before the first refresh. getPiaoCond and getMingXiCond each return a
 * where-fragment that begins with " and ", so it must follow an existing condition.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Query
{
    /// <summary>
    /// 销售查询: 销售单和销售明细的查询、打印、评价 (db_Piao_Out.Query_销售查询/Query_销售明细).
    /// </summary>
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Read once in Load. myInit and getPiaoCond rely on it, which is why Load has to run
        /// before Shown.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        /// <summary>
        /// Stays -1 unless FunctionName holds a number. It is passed to Show_分组查询.
        /// </summary>
        private int _flowType;
        /// <summary>
        /// Both condition builders use its 顾客ID only when the customer checkbox is ticked and the
        /// text box is not empty.
        /// </summary>
        private o_Customer _oCustomer;
        /// <summary>
        /// Created on the first picture click, owned by this form, then reused.
        /// </summary>
        private FrmD_商品图片 _FrmD_商品图片;

        #region 初始化
        public FrmQ_销售查询()
        {
            _flowType = -1;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;

            // Any value other than "1", including null, counts as disabled. The columns are
            // removed from both detail grids.
            if (global_Set.Is_启用副单位 != "1")
            {
                dgv_明细.Columns.Remove("副单位");
                dgv_明细.Columns.Remove("副单位数量");
                dgv_全部明细.Columns.Remove("副单位");
                dgv_全部明细.Columns.Remove("副单位数量");
            }

            if (!global_Set.Is_启用有效期)
            {
                dgv_明细.Columns.Remove("有效期");
                dgv_全部明细.Columns.Remove("有效期");
            }

            _IsHave_进价利润查看权 = biz_Right.HasRight(biz_Right.os_NowOperatorRights, "销售", "查看进价利润");
            _ISHave_全仓库查询权 = biz_Right.HasRight(biz_Right.os_NowOperatorRights, "销售", "全仓库查询");

            // 仓库 filter of the slip tab only for a chain-store operator with the all-warehouse right
            cb_仓库_票.Visible = lb_仓库_票.Visible = global_Set.is_连锁模式 && _ISHave_全仓库查询权;
        }

        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            dgvToolButton_销售明细.Read_RegSetting();
            myInit();
        }

        private void myInit()
        {
            cb_仓库_明细.Text = "仓库";
            cb_仓库_票.Text = "仓库";

            // Without the all-warehouse right, the detail combo is pinned to LimitLibID.
            // getMingXiCond then filters on that value, while the slip-tab combo is hidden in Load
            // instead.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }

            if (!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove("成本金额");
                dgv_票.Columns.Remove("利润");
                dgv_票.Columns.Remove("利润率");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("成本金额");
                dgv_全部明细.Columns.Remove("利润");
            }

            // A non-empty FunctionName must be an integer, or Convert.ToInt32 throws a
            // FormatException. For example, " 2 " gives _flowType 2.
            string scode = FunctionName.Trim();
            if (scode != "")
            {
                _flowType = Convert.ToInt32(scode);
            }
            Show_分组查询(_flowType);

            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            cb_按赠品查询.SelectedIndex = 0;
            // 销售机号 is a column of the network version's slips; this program's 销售票 has none, so the panel stays hidden
            panel_网络版.Visible = false;

            // Both tabs start at midnight today and end now. Because the condition builders keep
            // only the yyyy-MM-dd part, both bounds become the same day string.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;

            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }
        #endregion

        #region 一些私有方法
        /// <summary>销售单条件, 以 and 起: 销售日期、顾客、顾客拼音码、仓库、组合查询、票状态</summary>
        private string getPiaoCond()
        {
            // Only the day part of each bound goes into the SQL text.
            string cond = " and 销售日期>='" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd")
                + "' and 销售日期<='" + dtp_日期1._EndDate.ToString("yyyy-MM-dd") + "'";

            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "" && _oCustomer != null)
            {
                cond += " and 顾客ID=" + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the like literal. For
                // example, a'b becomes a''b.
                cond += " and 顾客_拼音 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            // The warehouse filter applies only in chain mode with a limit set. Without the right
            // it is forced to LimitLibID. With the right, the combo is used unless it still shows
            // the placeholder "仓库".
            if (global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                if (!_ISHave_全仓库查询权)
                {
                    cond += " and 仓库ID=" + global_Set.LimitLibID.ToString();
                }
                else if (cb_仓库_票.Text != "仓库" && cb_仓库_票.SelectedValue != null)
                {
                    cond += " and 仓库ID=" + Convert.ToInt32(cb_仓库_票.SelectedValue);
                }
            }

            // The MagicQuery control's own conditions are appended before the status filter.
            cond += Query_销售单.getWhere();

            // "全部" adds no status condition.
            if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != "全部")
            {
                cond += " and 单据状态='" + cb_票状态.SelectedItem.ToString() + "'";
            }
            return cond;
        }

        /// <summary>销售明细条件, 以 and 起: 销售日期、顾客、商品拼音码/条码/品名、仓库、特价/赠品、组合查询、票状态</summary>
        private string getMingXiCond()
        {
            string cond = " and 销售日期>='" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd")
                + "' and 销售日期<='" + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd") + "'";

            if (chk_顾客_采购明细.Checked && txt_顾客_采购明细.Text.Trim() != "" && _oCustomer != null)
            {
                cond += " and 顾客ID=" + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                string s = txt_拼音码_销售明细.Text.Trim().Replace("'", "''");
                cond += " and (拼音码 like '%" + s + "%' or 条码 like '%" + s + "%' or 品名 like '%" + s + "%')";
            }

            // Unlike the slip tab, this filter does not depend on chain mode. The placeholder text
            // "仓库" means no warehouse is chosen.
            if (cb_仓库_明细.Text.Trim() != "仓库" && cb_仓库_明细.SelectedValue != null)
            {
                cond += " and 仓库ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            // 按特价: sold below the price before discount; 按特赠: gift lines
            switch (cb_按赠品查询.Text)
            {
                // Any other combo text adds nothing to the condition.
                case "按特价":
                    cond += " and 赠品标志=0 and 卖价<折前售价 ";
                    break;
                case "按特赠":
                    cond += " and 赠品标志<>0 ";
                    break;
            }

            cond += Query_销售明细.getWhere();

            if (cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != "全部")
            {
                cond += " and 单据状态='" + cb_票明细状态.SelectedItem.ToString() + "'";
            }
            return cond;
        }
        #endregion

        #region 按钮事件
        /// <summary>打印当前销售单: Common 的 ToPrint 以 销售单 模板预览</summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            // Previews the slip whose 编号 is in the current row. A null result from print_销售单 shows
            // the error box.
            if (ToPrint.print_销售单(DataType.int_from_obj(dgv_票.CurrentRow.Cells["编号"].Value), printType.预览) == null)
            {
                MessageBox.Show("没有选择要处理的行", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>销售票据评价: 评价最多 40 个字</summary>
        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            // Reloads the slip by its 编号 so the current evaluation can be shown in the dialog.
            o_Piao_Out data = biz_Piao_Out.Query_oByID(dgv_票.CurrentRow.Cells["编号"].Value.ToString());
            if (data == null)
            {
                MessageBox.Show("指定的票据ID号不存在，请重新选择。");
                return;
            }
            Frm_InputDialog frmInputDialog = new Frm_InputDialog();
            frmInputDialog.CaptionText = "请输入评价内容";
            frmInputDialog.returnText = data.评价;
            if (frmInputDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string outString = frmInputDialog.returnText;
            // Input longer than 40 characters is cut. For example, 45 characters keeps the first
            // 40.
            if (outString.Length > 40)
            {
                outString = outString.Remove(40);
            }
            data.评价 = outString;
            // Only the 评价 field is written. The slip grid refreshes even when saving fails.
            if (!new db_Piao_Out().Update(data, "评价"))
            {
                MessageBox.Show("评价保存失败！");
            }
            RefreshData_Piao();
        }

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                // The picture form receives this form's full type name as its group name.
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            _FrmD_商品图片.Visible = true;
            // A missing current row sends "". Concatenating with "" also turns a null 商品ID value
            // into "".
            _FrmD_商品图片.Show_图片(dgv_全部明细.CurrentRow == null ? "" : dgv_全部明细.CurrentRow.Cells["商品ID"].Value + "");
            // Returns focus to this form so keyboard navigation stays in the grid.
            this.Focus();
        }

        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            // While the picture window is visible, each selection change replays the button click,
            // which shows the new row's product picture.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                btn_显示图片.PerformClick();
            }
        }
        #endregion
    }
}
