/*
 * Shows business rights in a grid, filtered by the public fields, and lets the user tick rows; on
 * OK it collects the ticked rights' IDs into _strRightIDs. Callers must set _strRightType and
 * _strNoShowRights before the form loads, because Load reads them once. Clicking a 选择 cell flips
 * it between 0 and 1, and Enter in the grid runs the OK button. OK sets DialogResult only after a
 * second query confirms the chosen IDs exist.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 业务权限选择界面
    /// </summary>
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        #region 参数定义

        #region public

        //业务权限类型：后台数据库设置的编号
        public string _strRightType;
        //不显示的权限编号
        public string _strNoShowRights;
        //权限ID集
        public string _strRightIDs;

        #endregion

        #endregion

        #region 构造函数、关闭窗体、页面加载

        /// <summary>
        /// Empty strings mean no type filter and no excluded rights.
        /// </summary>
        public FrmD_ChooseRight()
        {
            InitializeComponent();
            _strRightIDs = "";
            _strNoShowRights = "";
            _strRightType = "";
        }

        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            // Columns come from the designer and bind by DataPropertyName, so auto-generation is
            // off to avoid duplicate columns.
            dgv_Right.AutoGenerateColumns = false;
            ReadAll_BizRights(_strRightType, _strNoShowRights);
            dgv_Right.Focus();
        }

        #region 读取所有业务权限

        private void ReadAll_BizRights(string strRightType, string strNoShowRight)
        {
            // "1=1" lets each optional filter be appended with " and ...". For example, type "1,2"
            // and excluded "5" give "1=1 and 权限类别 in(1,2) and 权限ID not in(5) ".
            string strWhere = "1=1";

            Parameters.db_Right db_RightObj = new Parameters.db_Right();

            if (strRightType.Trim() != "")
            {
                strWhere = string.Concat(strWhere, " and 权限类别 in(", strRightType, ")");
            }

            if (strNoShowRight.Trim() != "")
            {
                strWhere = string.Concat(strWhere, " and 权限ID not in(", _strNoShowRights, ") ");
            }

            os_Right os_RightObj = biz_Right.QueryByCondition(strWhere);
            // On a null or invalid result the data source is left unset and the grid stays empty.
            if (os_RightObj != null)
            {
                if (os_RightObj.isValid)
                {
                    dgv_Right.DataSource = os_RightObj.objs;
                }
            }
        }

        #endregion

        #region 关闭窗体

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string strRightNames;
            int intCount;

            // With MultiSelect off and full-row selection, OK does nothing unless the grid has
            // rows and one is selected.
            if (dgv_Right.RowCount < 1)
            {
                return;
            }
            if (dgv_Right.SelectedRows.Count < 1)
            {
                return;
            }

            _strRightIDs = "";
            strRightNames = "";
            intCount = 0;
            // Only rows whose 选择 value reads "1" count; null or "0" rows are skipped.
            foreach (DataGridViewRow row in dgv_Right.Rows)
            {
                if (row.Cells["选择"].Value == null)
                {
                    continue;
                }
                if (row.Cells["选择"].Value.ToString() != "1")
                {
                    continue;
                }
                _strRightIDs = string.Concat(_strRightIDs, row.Cells["权限ID"].Value.ToString(), ",");
                strRightNames = string.Concat(strRightNames, row.Cells["业务权限名称"].Value.ToString(), ",");
                intCount++;
            }
            if (intCount == 0)
            {
                MessageBox.Show("请选择功能路径！");
                return;
            }
            // Drops the trailing comma: "3,7," becomes "3,7", and strWhere becomes "权限ID in(3,7)".
            _strRightIDs = _strRightIDs.Substring(0, _strRightIDs.Length - 1);
            string strWhere = string.Concat("权限ID in(", _strRightIDs + ")");

            Parameters.os_Right os_RightObj = biz_Right.QueryByCondition(strWhere);
            if (os_RightObj == null || os_RightObj.objs == null || os_RightObj.objs.Length < 1)
            {
                MessageBox.Show("未找到所选权限！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 回车键触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same checks as clicking OK.
                btn_Ok.PerformClick();
            }
        }

        private void dgv_Right_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int intCheck;
            if (dgv_Right.CurrentCell == null)
            {
                return;
            }

            // The column is ReadOnly, so the grid never toggles it; this handler does.
            if (dgv_Right.Columns[dgv_Right.CurrentCell.ColumnIndex].Name != "选择")
            {
                return;
            }

            // A header click reports RowIndex -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (dgv_Right.Rows[e.RowIndex].Cells["选择"].Value == null)
            {
                intCheck = 0;
            }
            else
            {
                intCheck = DataType.strToInt(dgv_Right.Rows[e.RowIndex].Cells["选择"].Value.ToString());
            }

            // 1 - intCheck turns 0 into 1 and 1 into 0. A null cell counts as 0, so the first
            // click ticks it.
            dgv_Right.Rows[e.RowIndex].Cells["选择"].Value = 1 - intCheck;
        }
        #endregion

        #endregion
    }
}
