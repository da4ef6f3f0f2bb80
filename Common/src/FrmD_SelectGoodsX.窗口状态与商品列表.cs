/*
 * Drives a goods picker. A caller sets _rule, and optionally a start code, target grid and type.
 * Load_窗口控件状态设置 then applies the rule, rights and system settings. The goods list is queried by
 * code search or by category tree, together with each goods' stock total. The current goods row
 * fills the lower grid with its stock batches, and OK hands back _oGoods and _oNowLib.
 * _Is_允许刷新Dgv数据 and _商品ID are shared state that gate and steer list refreshes, and _Do_恢复窗口参数初始值
 * clears the caller's state before the window is reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择商品窗口：窗口状态、商品列表、当前库存列表、确认。
    /// (FrmD_SelectGoodsX.窗口状态.cs and .商品列表.cs are another program's versions of these members and stay out.)
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// 按调用者设的规则、权限和系统设置初始化窗口
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            // _rule must be set before loading; without it, or when InitRule returns a non-empty
            // message, the rest of setup is skipped.
            if (_rule == null)
            {
                MessageBox.Show("没有指定选择商品的单据类型");
                return;
            }

            string str = _rule.InitRule(_rule.int_顾客ID, _rule.int_仓库ID);
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }

            // A warehouse ID of 0 or less leaves _oLib untouched, and a null _oLib makes both
            // lists cover all warehouses.
            if (_rule.int_仓库ID > 0)
            {
                _oLib = (o_Lib)_get_一条库存(_rule.int_仓库ID.ToString());
            }

            // Refresh_商品资料列表 returns early while this is false, so setting the code box and search
            // mode below runs no query; the list is loaded once at the end.
            _Is_允许刷新Dgv数据 = false;
            _IsHave_低于进价销售权 = CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "低于进价销售");
            _IsHave_修改销售价权 = CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "修改销售价");
            _IsHave_进价利润查看权 = CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "进价利润查看");
            lb_提示.Visible = _IsHave_进价利润查看权;
            dgv_NowLib.Columns["进价"].Visible = _IsHave_进价利润查看权;

            // Split and merge need the second unit switched on and the right to use them.
            bool is_拆分合并 = global_Set.Is_启用副单位 == "1"
                && CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "拆分合并商品");
            this.MenuItem_拆分商品.Enabled = this.MenuItem_合并商品.Enabled = is_拆分合并;

            // Virtual stock needs both the system switch and the rule, and the stock grid's column
            // also needs the detailed display mode; the 查看数量 item shows only when virtual stock is
            // off system-wide.
            bool is_虚拟库存 = global_Set.is_显示虚拟库存 && _rule.isShow_虚拟库存;
            dgv_Goods.Columns["虚拟库存数量"].Visible = is_虚拟库存;
            dgv_NowLib.Columns["虚拟库存数量_库存"].Visible = is_虚拟库存 && global_Set.type_显示虚拟库存方式 == "显示明细";
            this.MenuItem_查看数量.Visible = !global_Set.is_显示虚拟库存;
            dgv_NowLib.Columns["有效期"].Visible = global_Set.Is_启用有效期;

            // Batch add is offered only with a type string, a target grid and a rule that allows
            // it; otherwise the box is also unchecked, so btn_Ok_Click cannot take the batch path.
            if (_strType.Trim() != "" && _dgv_Main != null && _rule.isShow_批量添加按钮)
            {
                this.chk_批量添加商品.Visible = true;
            }
            else
            {
                this.chk_批量添加商品.Checked = false;
                this.chk_批量添加商品.Visible = false;
            }

            lb_仓库.Text = "所属仓库：" + (_oLib == null ? "" : _oLib.仓库名称);

            // A start code longer than the box is cut to its MaxLength, e.g. 25 characters into a
            // 20-character box keeps the first 20.
            if (_IniCode.Length > txt_编码.MaxLength)
                _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
            txt_编码.Text = _IniCode;
            if (_IniCode != "")
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;

            // A code handed in by the caller always searches by code; otherwise the saved mode
            // is used, and the tree when none is saved.
            if (_IniCode != "" || global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            else
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }

            if (Tree_Goods.SelectedNode != null)
                Tree_Goods.SelectedNode.Expand();

            _Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();
            CommonFunction.Search_KeyWords(txt_编码.Text, rb_按编码.Checked);
            CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
        }

        /// <summary>
        /// 窗口复用前，清掉上一次调用者留下的参数
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            _IniCode = "";
            _strType = "";
            _oLib = null;
            _oGoods = null;
            _oNowLib = null;
            _sNowControl = "无";
            _IsHave_低于进价销售权 = false;
            _IsHave_修改销售价权 = false;
            _IsHave_进价利润查看权 = false;
            // The batch box is restored from a saved setting with "False" as the default when
            // nothing is stored; the stored text must be a boolean string for Convert.ToBoolean.
            this.chk_批量添加商品.Checked = Convert.ToBoolean(CommonX.LoadReg((string)DecryptString(41074), (string)DecryptString(41088), (string)DecryptString(41536), "False"));
            _Dgv_当前选中 = null;
            _商品ID = 0;
            _dgv_Main = null;
            // With _rule cleared, the next Load_窗口控件状态设置 stops at its first check until a caller
            // sets a new rule.
            _rule = null;
        }

        /// <summary>
        /// 取一个仓库
        /// </summary>
        private object _get_一条库存(string str_仓库ID)
        {
            return biz_Lib.Query_oByID(str_仓库ID);
        }

        /// <summary>
        /// 商品列表的条件和参数：按编码时在商家编码、条码、拼音码、品名中找，按分类树时取所选分类及其下级
        /// </summary>
        private string get_商品属性条件(List<object> values)
        {
            // Stopped goods are always excluded; parameters are named by their position in values,
            // so they follow any the caller added first: with a warehouse at @p0, the code text
            // becomes @p1 and serves all four like tests.
            string str_条件 = "g.已停用=0";
            if (rb_按编码.Checked && txt_编码.Text.Trim() != "")
            {
                // Wrapping in % matches the text anywhere, e.g. AB finds codes, barcodes, pinyin
                // codes or names containing AB.
                values.Add("%" + txt_编码.Text.Trim() + "%");
                string p = "@p" + (values.Count - 1);
                str_条件 += " and (g.商家编码 like " + p + " or g.条码 like " + p + " or g.拼音码 like " + p + " or g.品名 like " + p + ")";
            }

            // The root node (level 0) and nodes without a goods type add no category filter; a
            // category number such as 01 becomes 01%, which matches it and every number starting
            // with it.
            if (rb_按分类树.Checked && Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                o_GoodsType oGoodsType = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                values.Add(oGoodsType.分类编号 + "%");
                str_条件 += " and g.分类编号 like @p" + (values.Count - 1);
            }
            return str_条件;
        }

        /// <summary>
        /// 商品资料列表：编码或分类树的条件，加上所选仓库的库存合计
        /// </summary>
        private void Refresh_商品资料列表()
        {
            // Upper-casing and moving the caret to the end happen even while refreshing is
            // suppressed.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            if (!_Is_允许刷新Dgv数据)
                return;
            // An empty code search or the tree root shows an empty list rather than every goods.
            if (rb_按编码.Checked && txt_编码.Text.Trim() == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }
            if (rb_按分类树.Checked && (Tree_Goods.SelectedNode == null || Tree_Goods.SelectedNode.Level == 0))
            {
                dgv_Goods.DataSource = null;
                return;
            }

            List<object> values = new List<object>();
            // The total covers the chosen warehouse only, or all warehouses when _oLib is null;
            // the warehouse parameter is added first so it is @p0 before get_商品属性条件 appends its
            // own.
            string str_库存条件 = "n.商品ID=g.商品ID";
            if (_oLib != null)
            {
                values.Add(_oLib.仓库ID);
                str_库存条件 += " and n.仓库ID=@p0";
            }
            string str_商品条件 = get_商品属性条件(values);

            string sql = "select g.商品ID, g.商家编码, g.品名, g.规格, g.品牌, g.单位, g.零售价, g.参考售价, g.参考价2, g.参考价3,"
                + " g.特价, g.普通限价, g.最低限价, g.拼音码, g.条码, g.分类编号 as 分类, g.商品备注 as 备注, g.不计算库存,"
                + " (select sum(n.数量) from NowLib n where " + str_库存条件 + ") as 总数量"
                + " from zyh_商品资料 g where " + str_商品条件 + " order by g.品名";
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, values.ToArray());
            if (ds == null || ds.Tables.Count == 0)
            {
                dgv_Goods.DataSource = null;
                return;
            }

            DataTable dt = ds.Tables[0];
            // Goods without stock are listed only when the rule allows picking them, or when they
            // are not stock-counted and the rule shows those.
            if (_rule != null && !_rule.is_允许无库存选择)
            {
                // Rows are walked from the end so RemoveAt does not shift rows not yet checked; a
                // NULL total (no stock rows) counts as 0, e.g. total 0 with 不计算库存=1 stays only if
                // the rule shows non-counted goods, and total -3 with 不计算库存=0 is removed.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dt.Rows[i];
                    decimal qty = row["总数量"] == DBNull.Value ? 0 : Convert.ToDecimal(row["总数量"]);
                    bool is不计库存 = row["不计算库存"] != DBNull.Value && Convert.ToInt32(row["不计算库存"]) == 1;
                    if (qty <= 0 && !(is不计库存 && _rule.isShow_不计算库存的商品))
                    {
                        dt.Rows.RemoveAt(i);
                    }
                }
            }
            dgv_Goods.DataSource = dt;

            // After adding goods the new one is made current once, then the mark is cleared.
            if (_商品ID > 0)
            {
                foreach (DataGridViewRow row in dgv_Goods.Rows)
                {
                    if (Convert.ToInt32(row.Cells["商品ID"].Value) == _商品ID)
                    {
                        dgv_Goods.CurrentCell = row.Cells["品名"];
                        break;
                    }
                }
                // Cleared even when the goods is not in the list, so later refreshes keep whatever
                // row the user picks.
                _商品ID = 0;
            }
            refresh_当前库存列表及图片();
        }

        /// <summary>
        /// 当前商品在所选仓库(没有指定时为全部仓库)中的库存批次
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            // The picture window is updated first whenever it is open, even when no goods row is
            // current.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_商品图片();
            }

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            int iGoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            List<object> values = new List<object>();
            values.Add(iGoodsID);
            string cond = "n.商品ID=@p0";
            if (_oLib != null)
            {
                values.Add(_oLib.仓库ID);
                cond += " and n.仓库ID=@p1";
            }
            // Batches are listed oldest first by 入库日期; the left joins keep a batch whose
            // warehouse, supplier or goods row cannot be found, with those names empty.
            string sql = "select n.库存ID, n.仓库ID, n.供应商ID, l.仓库名称, n.进价, n.数量, g.单位, n.批号,"
                + " s.名称 as 供应商, n.有效期, n.序列号, n.入库日期"
                + " from NowLib n left join Lib l on l.仓库ID=n.仓库ID"
                + " left join 供应商资料 s on s.供应商ID=n.供应商ID"
                + " left join zyh_商品资料 g on g.商品ID=n.商品ID"
                + " where " + cond + " order by n.入库日期";
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, values.ToArray());
            if (ds == null || ds.Tables.Count == 0)
            {
                dgv_NowLib.DataSource = null;
                return;
            }
            dgv_NowLib.DataSource = ds.Tables[0];

            dgv_NowLib.Enabled = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.Enabled = true;
        }

        /// <summary>
        /// 选中第一行数量大于 0 的库存，没有时选第一行
        /// </summary>
        private void set_设置选中行(DataGridView dgv)
        {
            // Picks the first row whose 数量 is above 0, e.g. quantities 0, -2, 5 select the third
            // row; when none is above 0 the first row is selected, and setting CurrentCell makes
            // it the row btn_Ok_Click reads.
            if (dgv.DataSource == null || dgv.Rows.Count <= 0) return;
            int iRow = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToDecimal(dgv.Rows[i].Cells["数量"].Value) > 0)
                {
                    iRow = i;
                    break;
                }
            }
            dgv.Rows[iRow].Selected = true;
            dgv.CurrentCell = dgv.Rows[iRow].Cells["数量"];
        }

        /// <summary>
        /// 商品资料
        /// </summary>
        private object Select_StockGoodsBranchDGV(string str_商品ID)
        {
            return biz_Goods.Query_oByID(str_商品ID);
        }

        /// <summary>
        /// 一条库存
        /// </summary>
        private object SelectStock_DrivedFromGoods(string str_库存ID)
        {
            return biz_NowLib.Query_oByID(str_库存ID);
        }

        /// <summary>
        /// 确认：取当前商品和所选库存；没有库存时只有规则允许或商品不计库存才能选
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Checked)
            {
                // Batch mode skips the single-goods checks below.
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null || dgv_Goods.CurrentRow.Cells["商品ID"].Value == null)
            {
                MessageBox.Show("请选择商品", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The goods is read again from the database by ID rather than taken from the grid row,
            // so _oGoods holds the full record.
            _oGoods = biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("商品信息无效", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A current stock row wins and its batch is loaded by 库存ID; with no stock rows the
            // goods can still be picked when the rule allows it or the goods is not stock-counted,
            // and _oNowLib is then null.
            if (dgv_NowLib.CurrentRow != null)
            {
                _oNowLib = biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            }
            else if (_rule.is_允许无库存选择 || _oGoods.不计算库存 == 1)
            {
                _oNowLib = null;
            }
            else
            {
                MessageBox.Show("该商品没有库存存在，不能添加。");
                return;
            }

            // Callers read _oGoods and _oNowLib after DialogResult OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
