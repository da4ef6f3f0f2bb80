using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Stock.BLL;
using Stock.Model;
using Common;
using Parameters;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// Holds designer-created non-visual components so they are disposed together with the form
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public Parameters.o_Soldalix_InNew[] _oSoldalixInNews;
        public Parameters.Enum_库存初始化方式 _enum_库存初始化方式;
        private FrmD_SelectGoodsType _FrmD_SelectType;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX6;
        private PanelEx panelEx1;
        private DataGridViewX dgv_Main;
        private ButtonX btn_查看模板;
        private Frm_进度条 _frm_进度条;
        private Label lb_提示;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 商品备注;
        private ButtonX btn_选择分类;
        private ButtonX btn_全不选;
        private DataGridViewTextBoxColumn 备注;
        private ButtonX btn_全选;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only a managed-dispose call may touch components. The field stays null when the
            // designer placed nothing needing a container, so the check avoids a null reference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run on both paths so the form and its child controls still
            // release their window handles.
            base.Dispose(disposing);
        }
    }
}
