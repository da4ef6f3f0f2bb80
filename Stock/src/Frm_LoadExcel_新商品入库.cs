/*
 * Declares the form's shared fields: a public array of new-stock lines, the stock initialisation
 * mode, and the category-selection and progress-bar dialogs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        // The controls, components and Dispose stand in Frm_LoadExcel_新商品入库.Designer.cs.
        public Parameters.o_Soldalix_InNew[] _oSoldalixInNews;
        /// <summary>
        /// The constructor sets Excel载入; the value 新商品入库 changes the caption when the form loads.
        /// </summary>
        public Enum_库存初始化方式 _enum_库存初始化方式;
        /// <summary>
        /// Created on first use and reused until disposed; on close it is disposed only if still
        /// visible.
        /// </summary>
        private FrmD_SelectGoodsType _FrmD_SelectType;
        private Frm_进度条 _frm_进度条;
    }
}
