using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

using DevComponents.DotNetBar;
using Parameters;
using Finance;
using RightManage;
using Frame;
using Common;

namespace Query
{
    #region 库存查询

    /// <summary>
    /// 现存量查询
    /// </summary>
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        private FrmD_商品图片 _FrmD_商品图片;
        // The filters re-query once Load has filled them.
        private bool _IsInitOk;
        #region 界面加载

        public FrmQ_NowLib()
        {
            InitializeComponent();
        }

        private void FrmQ_NowLib_Load(object sender, EventArgs e)
        {
            // Only designer-defined columns are shown, so the named column removals below always
            // refer to known columns.
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_分组统计.AutoGenerateColumns = false;
            this.dgv_汇总.AutoGenerateColumns = false;
            this.dgv_积压商品.AutoGenerateColumns = false;
            this.dgv_汇总.Dock = DockStyle.Fill;

            //库存数量过滤
            this.cb_库存数量过滤.SelectedIndex = 0;

            //数量显示类型
            this.cb_数量显示类型.SelectedIndex = 0;

            //物品类型0
            this.cb_商品停用.SelectedIndex = 0;

            //初始化物品树
            this.tree_Goods.Refresh_Tree();

            // Both rights are read before the column removals and InitLibItems below, which depend
            // on them.
            _IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "库存查询", "进价利润查看");
            _ISHave_全仓库查询权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "库存查询", "全仓库查询");

            #region IsShow

            //是否启用了副单位
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                this.dgv_明细.Columns.Remove("SubTurnSubStock");
                this.dgv_明细.Columns.Remove("SubUnit_Turn");
                this.dgv_汇总.Columns.Remove("SubTurn_SubStock");
                this.dgv_汇总.Columns.Remove("SubUnit_ToTurn");
            }

            //是否启动有效期
            if (!Frame.global_Set.Is_启用有效期)
                this.dgv_明细.Columns.Remove("ToDate");

            //显示进价，毛利，毛利率
            if (!this._IsHave_进价利润查看权)
            {   //没有允许查看，隐藏相关信息
                this.dgv_明细.Columns.Remove("平均进价");
                this.dgv_明细.Columns.Remove("毛利");
                // Once this runs, the summary grid has no purchase-price column, so the
                // cost-method check below tests Contains before removing it again.
                this.dgv_汇总.Columns.Remove("平均进价");
                this.dgv_汇总.Columns.Remove("毛利");
                this.dgv_积压商品.Columns.Remove("平均进价");
                this.dgv_积压商品.Columns.Remove("毛利");
                this.dgv_分组统计.Columns.Remove("毛利率");
            }

            //是否启动虚拟库存
            if (!Frame.global_Set.is_显示虚拟库存)
                this.dgv_汇总.Columns.Remove("LockStock");

            //成本核算方式
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString() && this.dgv_汇总.Columns.Contains("平均进价"))
                this.dgv_汇总.Columns.Remove("平均进价");

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.ver_标准版)
                this.btn_显示图片.Enabled = false;

            #endregion

            //初始化仓库
            this.InitLibItems();

            // Both queries join NowLib and 商品, which both have 商品ID: the bars write a column's
            // ToolTipText (their other name) into the condition in place of its DataPropertyName.
            this.dgv_汇总.Columns["主表id"].ToolTipText = this.dgv_明细.Columns["商品ID"].ToolTipText = "NowLib.商品ID";

            this.RefreshData();
            this.Query_汇总.refresh_Dgv所有列();
            this.Query_明细.refresh_Dgv所有列();

            this.btn_序列号.Visible = true;
            _IsInitOk = true;
        }

        /// <summary>
        /// 初始化仓库。
        /// </summary>
        private void InitLibItems()
        {
            // This program keeps its warehouses in the Lib table (biz_Lib). A chain-mode user
            // limited to one warehouse and without the all-warehouse right sees only that one.
            bool is_限制仓库 = !this._ISHave_全仓库查询权 && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0;
            string levelCode = "停用状态=0";
            #region 按权限添加仓库显示

            if (is_限制仓库)
                levelCode += " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();//限制LibID

            // No warehouse limit means the "all warehouses" tab is added first.
            if (!is_限制仓库)
            {
                TabItem tabitem_全部仓库 = new TabItem();
                tabitem_全部仓库.Text = "全部仓库";
                // A null Tag marks the all-warehouses tab, while each warehouse tab carries its
                // o_Lib.
                tabitem_全部仓库.Tag = null;
                this.tabS_Libs.Tabs.Add(tabitem_全部仓库);
            }

            #endregion

            levelCode += " order by 仓库ID";
            Parameters.os_Lib libs = Parameters.biz_Lib.Query_osByCond(levelCode);
            // With no warehouses, the method stops here and the warehouse combo's enabled state is
            // left unchanged.
            if (libs == null) return;
            if (libs.objs == null) return;
            if (libs.objs.Length < 1) return;

            Parameters.o_Lib[] infoArrary = libs.objs;
            foreach (Parameters.o_Lib item in infoArrary)
            {
                TabItem tabitem = new TabItem();
                tabitem.Text = item.仓库名称;
                tabitem.Tag = item;
                this.tabS_Libs.Tabs.Add(tabitem);
            }

            if (is_限制仓库)
            {
                this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                this.cb_仓库.Enabled = false;
            }
            else
            {
                this.cb_仓库.Enabled = true;
            }
        }

        /// <summary>
        /// 图片委托
        /// </summary>
        /// <returns></returns>
        public bool ThumbnailCallback()
        {
            return false;
        }

        #endregion

        #region 获得物品树货物编码

        /// <summary>
        /// 调用查询的拼接SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetHaving()
        {
            string sTemp = "";

            // The detail query gets no extra condition.
            if (this.radio_明细查询.Checked)
                return sTemp;

            //通过汇总界面，某个附加条件进行查询
            sTemp = Query_汇总.getWhere();

            // With an empty quantity, only the summary condition applies.
            if (txt_数量.Text.Trim() == "")
                return sTemp;

            object[] arry = new object[4]; //代替+，内存控制 

            arry[0] = sTemp;
            arry[1] = " And sum(数量) ";
            arry[2] = cb_库存数量过滤.SelectedItem.ToString();
            // With ">=" selected and "10" entered, this adds " And sum(数量) >=10". Text that is
            // not a number is cleared and adds nothing, as the query bars do with their values.
            decimal dec_数量;
            if (!decimal.TryParse(txt_数量.Text.Trim(), out dec_数量))
            {
                txt_数量.Text = "";
                return sTemp;
            }
            arry[3] = dec_数量;
            sTemp = string.Concat(arry);

            return sTemp;
        }
        #endregion

        #region 刷新数据

        /// <summary>
        /// 按所选仓库和查询条件刷新明细或汇总表
        /// </summary>
        private void RefreshData()
        {
            string cond = "1=1";
            // The all-warehouses tab has a null Tag; any other tab limits the rows to its warehouse.
            if (this.tabS_Libs.SelectedTab != null && this.tabS_Libs.SelectedTab.Tag != null)
                cond += " and NowLib.仓库ID=" + ((Parameters.o_Lib)this.tabS_Libs.SelectedTab.Tag).仓库ID.ToString();
            // A category of the goods tree takes its goods and those of its sub-categories; the
            // root takes all. 商品停用 picks the goods in use or those stopped.
            if (this.tree_Goods.SelectedNode != null && this.tree_Goods.SelectedNode.Tag is o_GoodsType)
                cond += " and NowLib.商品ID in (select 商品ID from 商品 where 分类编号 like '" + (((o_GoodsType)this.tree_Goods.SelectedNode.Tag).分类编号 ?? "").Replace("'", "''") + "%')";
            if (this.cb_商品停用.SelectedIndex > 0)
                cond += " and NowLib.商品ID in (select 商品ID from 商品 where 已停用=" + (this.cb_商品停用.SelectedIndex == 1 ? "0" : "1") + ")";

            bool is_明细 = this.radio_明细查询.Checked;
            string cond2 = is_明细 ? "1=1" + this.Query_明细.getWhere() : "";
            string having = is_明细 ? "" : "having 1=1" + GetHaving();
            DataSet ds = new db_NowLib().GetNowLibByCond("", cond, having, is_明细, Frame.global_Set.is_显示虚拟库存, "实际库存", cond2);

            DataGridView dgv = is_明细 ? this.dgv_明细 : this.dgv_汇总;
            dgv.DataSource = ds == null ? null : ds.Tables[0];
            this.dgv_明细.Visible = this.Query_明细.Visible = is_明细;
            this.dgv_汇总.Visible = this.Query_汇总.Visible = !is_明细;
        }

        #endregion

    }

    #endregion

}
