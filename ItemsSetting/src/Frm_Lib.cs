/*
 * Shows every warehouse record in a read-only grid and lets the user add, edit or delete them,
 * with FrmD_InputLib as the editing dialog. Edit and delete take the ID from the hidden 仓库ID
 * column of the first selected row and reload that record through Parameters.biz_Lib.Query_oByID,
 * so a record removed elsewhere is caught before any dialog opens. When the dialog returns
 * anything but Cancel, RefreshData rebuilds the grid from a fresh QueryAll.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
namespace ItemsSetting
{
    public partial class Frm_Lib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Used in user messages and in the column name of the stock query in the delete handler,
        /// where "仓库" becomes "[仓库ID]".
        /// </summary>
        string _strObjectName;
        public Frm_Lib()
        {
            InitializeComponent();
            _strObjectName = "仓库";
        }

        private void Frm_Lib_Load(object sender, EventArgs e)
        {
            // RefreshData adds rows by hand into the designer's columns rather than binding a data
            // source.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        /// <summary>
        /// When IsCopyNew is true, the selected warehouse is loaded and passed in as the dialog's
        /// starting values. If the grid is empty, nothing is selected, or the record is gone, it
        /// stops before opening the dialog.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            // When null, the dialog starts blank; when copying, the selected warehouse is passed
            // in while the mode stays SelltypeAdd.
            Parameters.o_Lib _obj = null;
            if (IsCopyNew)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // Appending "" turns a null cell value into an empty string instead of throwing.
                string strID = dgv_Main.SelectedRows[0].Cells["仓库ID"].Value + "";
                _obj = Parameters.biz_Lib.Query_oByID(strID);
                if (_obj == null)
                {
                    System.Windows.Forms.MessageBox.Show("选择的" + _strObjectName + "已经被删除。");
                    return;
                }
            }
            FrmD_InputLib _frm = new FrmD_InputLib();
            _frm._oLib = _obj;
            _frm._strOperatorType = "SelltypeAdd";     //FrmD_InputLib 的操作类型: 新增窗口SelltypeAdd
            // Any result other than Cancel, not only OK, triggers a refresh.
            if (_frm.ShowDialog() != DialogResult.Cancel)
            {
                RefreshData();
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }
        /// <summary>
        /// Shared by the edit button and by double-clicking a row.
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string strID = dgv_Main.SelectedRows[0].Cells["仓库ID"].Value + "";
            Parameters.o_Lib _obj = Parameters.biz_Lib.Query_oByID(strID);
            if (_obj == null)
            {
                System.Windows.Forms.MessageBox.Show("选择的" + _strObjectName + "已经被删除。");
                return;
            }
            FrmD_InputLib _frm = new FrmD_InputLib();
            _frm._oLib = _obj;
            _frm._strOperatorType = "SelltypeMod";     //修改窗口SelltypeMod
            if (_frm.ShowDialog() != DialogResult.Cancel) 
            {
                RefreshData();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string strID = dgv_Main.SelectedRows[0].Cells["仓库ID"].Value + "";
            Parameters.o_Lib _obj = Parameters.biz_Lib.Query_oByID(strID);
            if (_obj == null)
            {
                return;
            }
            // The condition text is, for example, "[仓库ID] = 5" for warehouse 5. Any current-stock
            // row for the warehouse blocks deletion.
            Parameters.os_NowLib _ns = Parameters.biz_NowLib.Query_osByCond("[" + _strObjectName + "ID] = " + _obj.仓库ID.ToString());
            if ((_ns != null) && (_ns.objs != null) && (_ns.objs.Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("该" + _strObjectName + "已有数据，不允许删除");
                return;
            }
            // A transfer order blocks deletion whether this warehouse is its 从仓库 or its 到仓库 side.
            Parameters.os_Piao_To osTo = Parameters.biz_Piao_To.Query_osByCond(string.Concat("where [从仓库ID] = ", _obj.仓库ID, " or [到仓库ID] = ", _obj.仓库ID));
            if ((osTo != null) && (osTo.objs.Length != 0))
            {
                MessageBox.Show("该仓库已经被调拨单使用，不允许删除");
                return;
            }
            // Compared as strings. If LimitLibID is 3, a selected ID of "3" is refused.
            if (Frame.global_Set.LimitLibID.ToString()== strID )
            {
                MessageBox.Show("该仓库是成品，不允许删除");
                return;
            }
            // Only Cancel aborts, so OK goes on to the delete.
            if (MessageBox.Show("确认删除" + _strObjectName + "【" + _obj.仓库名称 + "】？", "确认", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                // A false result from Delete is shown as the warehouse already having orders or
                // shipments, and the grid is left as it was.
                if (Parameters.biz_Lib.Delete(strID))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("该仓库已有订单或发货等数据，不允许删除");
                }
            }
        }

        private void RefreshData()
        {
            Parameters.os_Lib _os = Parameters.biz_Lib.QueryAll();
            Parameters.o_Lib[] _objs;
            DataGridViewRow _row;
            int iRowID;
            // Rows are cleared before the null and empty checks, so a failed or empty query leaves
            // an empty grid rather than stale rows.
            dgv_Main.Rows.Clear();
            if (_os == null) return;
            if (_os.objs == null) return;
            if (_os.objs.Length <= 0) return;
            _objs = _os.objs;
            for (int h = 0; h < _objs.Length; h++)
            {
                Parameters.o_Lib obj = _objs[h];
                iRowID = dgv_Main.Rows.Add();
                _row = dgv_Main.Rows[iRowID];
                _row.Cells["仓库ID"].Value = obj.仓库ID;
                _row.Cells["仓库图片"].Value = Common.CommonBiz.GetImageResource(obj.图片编号);
                _row.Cells["仓库名称"].Value = obj.仓库名称;
                // Only the value 1 shows "是". Any other value shows "－－".
                _row.Cells["已停用"].Value = obj.已停用 == 1 ? "是" : "－－";
                _row.Cells["备注"].Value = obj.备注;
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             // Edits the selected row whichever cell was clicked, because Modification reads
             // SelectedRows and not e.RowIndex.
             Modification();
        }
    }
}
