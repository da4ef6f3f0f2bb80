/*
 * Holds the state and lifecycle handling of a form that imports purchase-receipt goods from an
 * Excel workbook. Opening the form immediately runs the file-selection handler, and closing it
 * empties the working table and disposes the data set. Fields keep the loaded data, three match
 * counters, a match-method string and a document-type string, alongside the designer-declared
 * buttons, worksheet picker, step tabs and result grid. Dispose releases the designer component
 * container before the base form's own cleanup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 导入Excel之前需要生成临时表动态创建生成字段添加进去，防漏或多字段导致导入错误
    ///     新的商品要先从导入TXT文件获取编码再检查有无该编码的系统商品以及供应商，如果有就不用新增
    ///         以供应商和编码为索引新生成列表
    ///         供应商号:供应商号,  编码:编码,      编码1:编码1,   名称:名称, 规格型号 规格型号,单位:单位, 含税进价:含税进价,  条码:条码
    ///         处理方式:是否新商品,是否录入供应商
    /// 匹配规则:商品编码，商品名称，商品规格，商品单位，商品条码
    /// 导入时检查无商品的进行新建录入，但不确定商品是不是出单修改数据，所以要加处理方式
    /// 
    /// 1：只匹配商品编号，只有商品编号有结果才会进行其他对比，商品编号匹配又分：（1）匹配一个商品。    （2）匹配多商品。           （3）没匹配到。
    ///                   （1）表里直接体现商品进入修改状态。（2）表里直接体现商品进入修改状态需要手动选择。 （在）表里直接体现商品进入修改状态新增状态。
    /// 2：通过匹配名称，需要制一商品名称的时候，会先匹配一个商品编号，
    /// 3：商品编号无结果：（1）匹配其他无结果或多结果就是新增。     （2）匹配其他时只有一个结果那要通过其他确定是新增还是修改商品信息。
    /// 
    /// 为了一次匹配正确添加条件：1、商品编号+商品名称+商品规格+商品单位+条码  2、商品编号+商品名称+商品规格+商品单位+商家编码
    ///                            如果还是不能进确新增排除品牌：  3、 商品编号+商品名称+商品规格+商品单位+条码     4、商品编号+商品名称+商品规格+商品单位+商家编码
    /// 第二次分准确匹配到几个结果
    /// 
    /// 没进确匹配并且开启导入新商品的状态就直接导入，如果导入数据状态为修改，没匹配到结果就增加进表里单独标示出来
    /// 
    /// 导入修改商品导入更新审核时修改商品表数据尽量避免单据显示和商品表资料信息不匹配  
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        #region ==== 变量 ====

        /// <summary>
        /// Public array of o_Soldalix_In records, reachable by code outside the form.
        /// </summary>
        public o_Soldalix_In[] _oSoldalixIns;
        /// <summary>
        /// The data set is disposed when the form closes, while the table below is only cleared.
        /// </summary>
        private DataSet _ds;
        private DataTable _dt;
        /// <summary>
        /// Counters named for the no-match, multi-match and single-match outcomes of goods
        /// matching.
        /// </summary>
        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private string _str_匹配方式s;
        public string _PiaoType;
        /// <summary>
        /// Reference to a separate progress window form.
        /// </summary>
        private Frm_进度条 _frm_进度条;

        #endregion

        #region ==== 构造析初化函数 ====  

        /// <summary>
        /// Passes null for both sender and event args, so the user is prompted for a workbook as
        /// soon as the form loads. The click handler must therefore tolerate null arguments.
        /// </summary>
        private void Frm_Import_Excel_Purchase_Load(object sender, EventArgs e)
        {
            btn_选择Excel文件位置_Click(null, null);
        }

        #endregion

        private void Frm_LoadExcel_采购入库商品导入_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 1、全局变量的定义

            // The null checks are needed because the form can be closed before any workbook is
            // loaded, which leaves both fields null.
            if (this._dt != null)
            {
                // Clear removes the rows but keeps the table's column definitions.
                this._dt.Clear();
            }
            if (this._ds != null)
            {
                // Disposal happens only on closing, so the data set stays usable for as long as
                // the form is open.
                this._ds.Dispose();
            }
            #endregion  
        }
        #region ==== 组件设计器生成的代码 ====

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-declared controls. The tab items and the previous/next buttons are named as the
        /// first and second steps of the import.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Columns of dgv_Main, one per goods attribute, plus ID and match columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container-backed components, so
            // the check avoids a null dereference. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
