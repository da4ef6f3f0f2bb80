/*
 * Declares the private fields of the 采购排行榜 query form and releases its component container when
 * the form is disposed. The fields are grouped by name suffix into three tab pages
 * (tabControlPanel1 to 3, each paired with a tabItem). Each page has date-interval pickers, a
 * query button, DataGridViewX grids, tool buttons and a total text box. Because the class is
 * partial, every other part of FrmQ_采购排行榜 shares these fields and the FrmBaseFrame base class.
 * Dispose is the only behaviour here, and it runs the component container's cleanup before the
 * base form's.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Holds only components registered with this container; controls placed on the form are
        /// not in it and are released through the form's own Controls collection when the base
        /// Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The TabControl hosts the three TabControlPanel and TabItem pairs declared below, one
        /// pair per ranking page.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Two GoodsTree instances exist, one for the 商品排行 page and one for the 分类排行 page, so the
        /// two pages can keep separate selections.
        /// </summary>
        private Common.GoodsTree Tree_Goods_商品排行;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品排行;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_商品排行;
        private DevComponents.DotNetBar.TabItem tabItem1;
        /// <summary>
        /// Each ranking page has its own DateInterval, and the 供应商排行 and 分类排行 pages each have a
        /// second one (the _票 and _帐 fields), so the date ranges can differ from grid to grid.
        /// </summary>
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_分类排行;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private Common.GoodsTree TreeGoods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private Common.DateInterval dtp_供应商排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_供应商排行;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_供应商排行;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private System.Windows.Forms.Label label5;
        private Frame.TextBoxLine txt_供应商排行;
        /// <summary>
        /// A DataGridViewTextBoxColumn field only defines a column; it shows data only after it has
        /// been added to a specific grid's Columns collection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
        /// <summary>
        /// C# requires field names to be unique within the class, so column names repeated across
        /// several grids carry suffixes such as _供应商排行, _采购单, _分类 or _明细.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购量_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_合计票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        /// <summary>
        /// A DataGridViewButtonColumn performs no action itself; clicks on its cells reach the code
        /// only through the owning grid's CellContentClick event.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购额_分类排行;
        private Common.DateInterval dtp_供应商排行_票;
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// If rb_列明细 and rb_列票 share a parent container, WinForms allows only one of them to be
        /// checked at a time, so checking one clears the other.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_供应商排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
        /// <summary>
        /// These two strings are separate from the controls, so they keep their values between
        /// events until code in the class reassigns them; neither is set or read in this part of
        /// the class.
        /// </summary>
        private string _str_供应商ID_票;
        private string _str_供应商ID_明细;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when Dispose() is called
        /// explicitly and false when the finalizer runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, because during
            // finalization they may already have been collected. The null check covers a form that
            // never created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so FrmBaseFrame and Form always release their
            // own resources and window handle; it runs after the container has been disposed.
            base.Dispose(disposing);
        }
    }
}
