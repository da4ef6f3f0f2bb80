/*
 * Loads serial-number stock rows into dgv货品 the first time the form is activated. The query filter
 * comes from magicQuery货品. When the constructor's flag is set, the filter also keeps only rows
 * whose OutStorageDetailID is null. The first table of the result is bound to the grid.
 */
using System;
using System.Windows.Forms;
using RightManage;
using Common;
using Parameters;
using Frame;

namespace Query
{
    /// <summary>
    /// 序列号查询及管理（库存）。
    /// </summary>
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        #region  构造，变量

        public FrmQ_序列号管理(bool ffJustOutStorage)
        {
            m_ffJustOutStorage = ffJustOutStorage;
            InitializeComponent();
        }

        bool firstActive = true; // 第一次显示

        /// <summary>
        /// 是否只显示出库记录？（即仅供出库时查找）
        /// </summary>
        bool m_ffJustOutStorage = false;
        #endregion

        private void FrmCurrency_Activated(object sender, EventArgs e)
        {
            if (firstActive) // 第一次active时加载数据
            {
                // The flag is cleared before the query runs, so later activations never reload,
                // even if this query throws.
                firstActive = false;
                var t_condition = magicQuery货品.getWhere();
                if (m_ffJustOutStorage)
                    t_condition += string.Format(" and [序列号].OutStorageDetailID is null ");
                System.Data.DataSet ds = new db_NowLib().get_序列号管理(t_condition);
                // A null DataSet binds null, which leaves the grid empty.
                this.dgv货品.DataSource = ds == null ? null : ds.Tables[0];
            }
        }

    }
}
