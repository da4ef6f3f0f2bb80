using System;
using System.Collections.Generic;
using System.Linq;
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
            this.tree_Goods.LoadTree();

            // Both rights are read before the column removals and InitLibItems below, which depend
            // on them.
            _IsHave_进价利润查看权 = OperateRights.GetAlloweds(Parameters.biz_Right.os_NowOperatorRights, "库存查询", "进价利润查看");
            _ISHave_全仓库查询权 = OperateRights.GetAlloweds(Parameters.biz_Right.os_NowOperatorRights, "库存查询", "全仓库查询");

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
                this.dgv_明细.Columns.Remove(Stk_H.进价);
                this.dgv_明细.Columns.Remove(Stk_H.毛利);
                // Once this runs, the summary grid has no purchase-price column, so the
                // cost-method check below tests Contains before removing it again.
                this.dgv_汇总.Columns.Remove(Stk_H.进价);
                this.dgv_汇总.Columns.Remove(Stk_H.毛利);
                this.dgv_积压商品.Columns.Remove(Stk_H.进价);
                this.dgv_积压商品.Columns.Remove(Stk_H.毛利);
                this.dgv_分组统计.Columns.Remove(Stk_H.毛利率);
            }

            //是否启动虚拟库存
            if (!Frame.global_Set.is_显示虚拟库存)
                this.dgv_汇总.Columns.Remove("LockStock");

            //成本核算方式
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.指定进价入库.ToString() && this.dgv_汇总.Columns.Contains(Stk_H.进价))
                this.dgv_汇总.Columns.Remove(Stk_H.进价);

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
                this.btn_显示图片.Enabled = false;

            #endregion

            //初始化仓库
            this.InitLibItems();

            this.RefreshData();
            this.Query_汇总.Init();
            this.Query_明细.Init();

            this.btn_序列号.Visible = true;
        }

        /// <summary>
        /// 初始化仓库。
        /// </summary>
        private void InitLibItems()
        {
            string levelCode = Global_ParameterInterface.商品行业;
            #region 按权限添加仓库显示

            // The warehouse ID is substituted only for a chain-mode user limited to one warehouse
            // and without the all-warehouse right.
            if (!this._ISHave_全仓库查询权 && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
                levelCode = levelCode.Replace("@LibID", Frame.global_Set.LimitLibID.ToString());//限制LibID

            // The callback always returns false, so thumbnail creation is never aborted.
            System.Drawing.Image.GetThumbnailImageAbort callback = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);

            // An unchanged query means no warehouse limit, so the "all warehouses" tab is added
            // first.
            if (levelCode == Global_ParameterInterface.商品行业)
            {
                TabItem tabitem_全部仓库 = new TabItem();
                tabitem_全部仓库.Text = Res.FrmQ_NowLib_显示全部仓库;
                // A null Tag marks the all-warehouses tab, while each warehouse tab carries its
                // o_Lib.
                tabitem_全部仓库.Tag = null;
                this.tabS_Libs.Tabs.Add(tabitem_全部仓库);

                System.Drawing.Image allImage = ImageThumb.StreamData(global_Var.path_DefaultImage);
                if (allImage != null)
                    tabitem_全部仓库.Image = allImage.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }

            #endregion

            levelCode += " order by LibID";
            Parameters.os_Lib libs = ReadOSInfo.GetArrary_Lib(levelCode);
            // With no warehouses, the method stops here and the warehouse combo's enabled state is
            // left unchanged.
            if (libs == null) return;
            if (libs.objs == null) return;
            if (libs.objs.Length < 1) return;

            Parameters.o_Lib[] infoArrary = libs.objs;
            foreach (Parameters.o_Lib item in infoArrary)
            {
                TabItem tabitem = new TabItem();

                #region 图片资料

                System.Drawing.Image image = ImageThumb.StreamData(item.LibPicInfo);
                if (image != null)    //可能用户删除了，或者迁移电脑等，会导致图片路径丢失
                    tabitem.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                tabitem.Text = item.LibFullName;
                tabitem.Tag = item;
                this.tabS_Libs.Tabs.Add(tabitem);

                #endregion
            }

            if (levelCode != Global_ParameterInterface.商品行业)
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
            sTemp = " And " + Query_汇总.GetCondition();

            // With an empty quantity, only the summary condition applies.
            if (txt_数量.Text.Trim() == "")
                return sTemp;

            object[] arry = new object[4]; //代替+，内存控制 

            arry[0] = sTemp;
            arry[1] = " And StockCount ";
            arry[2] = cb_库存数量过滤.SelectedItem.ToString();
            // Non-numeric text makes Convert.ToDecimal throw. With ">=" selected and "10" entered,
            // this adds " And StockCount >=10".
            arry[3] = Convert.ToDecimal(txt_数量.Text.Trim());
            sTemp = string.Concat(arry);

            return sTemp;
        }
        #endregion

    }

    #endregion

}
