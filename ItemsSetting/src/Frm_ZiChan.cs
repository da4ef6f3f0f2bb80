/*
 * Shows the active asset categories in a read-only grid and opens the FrmD_InputZiChan dialog to
 * add, copy-add or edit one, and deletes one after guard checks. Each action reads the hidden ID
 * cell of the selected row and re-queries the record through biz_Finance_ZiChan, so it acts on
 * current data rather than on grid text. RefreshData rebuilds the whole grid and runs on load and
 * after any dialog that was not cancelled or any successful delete.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_ZiChan : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Builds the ID column name "资产分类ID", the delete-check condition and message text, so
        /// changing it breaks the cell lookups by name.
        /// </summary>
        private string _strObjectName = "资产分类";

        public Frm_ZiChan()
        {
            InitializeComponent();
        }

        private void Frm_ZiChan_Load(object sender, EventArgs e)
        {
            // Rows are added by hand in RefreshData into the designer's columns, so no columns are
            // generated.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            dgv_Main.Select();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        #region 事件方法

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false); dgv_Main.Select();
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true); dgv_Main.Select();
        }

        /// <summary>
        /// With IsCopyNew false, o stays null and the dialog opens empty; with true, the selected
        /// record is passed in while the operation is still Add, so the dialog starts from a copy.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            o_Finance_ZiChan o = null;

            if (IsCopyNew)
            {
                if (dgv_Main.Rows.Count < 1)
                    return;

                if (dgv_Main.SelectedRows.Count < 1)
                    return;

                // Re-fetching by ID means a row removed elsewhere yields null and a message to
                // refresh.
                string strid = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
                o = biz_Finance_ZiChan.Query_oByID(strid);
                if (o == null)
                {
                    MessageBox.Show("找不到该" + _strObjectName + "记录，请刷新后重试！");
                    return;
                }
            }


            FrmD_InputZiChan f = new FrmD_InputZiChan();
            f._strOperatorType = Common.Operation.Operation_Add;
            f._oFinance_ZiChan = o;
            if (f.ShowDialog() != DialogResult.Cancel)
                RefreshData();
        }


        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification(); dgv_Main.Select();
        }

        /// <summary>
        /// Shared by the 修改 button and a grid double-click.
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            string id = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();

            o_Finance_ZiChan o = biz_Finance_ZiChan.Query_oByID(id);
            if (o == null)
            {
                MessageBox.Show("找不到该" + _strObjectName + "记录，请刷新后重试！");
                return;
            }

            // Records of category type "系统内置" or "系统设定" are refused here and again in delete.
            if (o.资产类别 == "系统内置" || o.资产类别 == "系统设定")
            {
                MessageBox.Show("此记录为系统设定，不可修改或删除！");
                return;
            }

            FrmD_InputZiChan f = new FrmD_InputZiChan();
            f._strOperatorType = Common.Operation.Operation_Update;
            f._oFinance_ZiChan = o;
            if (f.ShowDialog() != DialogResult.Cancel)
                RefreshData();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            dgv_Main.Select();

            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            string id = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();

            o_Finance_ZiChan o = biz_Finance_ZiChan.Query_oByID(id);
            // Unlike Modification, a missing record returns without a message.
            if (o == null)
                return;

            if (o.资产类别 == "系统内置" || o.资产类别 == "系统设定")
            {
                MessageBox.Show("此记录为系统设定，不可修改或删除！");
                return;
            }

            // For ID 5 the condition is "资产分类ID=5"; any matching finance record blocks deletion,
            // while a null result or null or empty objs means unused.
            os_FinanceRecord fr = biz_FinanceRecord.Query_osByCond(
                _strObjectName + "ID=" + o.资产分类ID.ToString());
            if (fr != null)
            {
                if (fr.objs != null)
                {
                    if (fr.objs.Length > 0)
                    {
                        MessageBox.Show("此" + _strObjectName + "已被使用过，不能删除！");
                        return;

                    }
                }
            }


            // Any answer other than Cancel, that is OK, goes ahead with the delete.
            if (MessageBox.Show("确定要删除" + _strObjectName + o.名称 + "吗？", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                if (biz_Finance_ZiChan.Delete(id))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("删除失败！");

                }
            }
        }



        #endregion

        #region 私有的方法

        /// <summary>
        /// Rows are cleared first, so a null or empty query result leaves the grid empty rather
        /// than stale.
        /// </summary>
        private void RefreshData()
        {
            dgv_Main.Rows.Clear();

            os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond("停用=0");
            if (os == null) return;
            if (os.objs == null) return;
            if (os.objs.Length <= 0) return;

            int i;
            o_Finance_ZiChan[] objs = os.objs;
            for (i = 0; i < objs.Length; i++)
            {
                o_Finance_ZiChan o = objs[i];

                int m = dgv_Main.Rows.Add();
                // The image column has no DataPropertyName, so each cell is set by column name;
                // the picture comes from the record's 图片编号.
                dgv_Main.Rows[m].Cells["资产分类图片"].Value = CommonBiz.GetImageResource(o.图片编号);
                dgv_Main.Rows[m].Cells["资产分类ID"].Value = o.资产分类ID;
                dgv_Main.Rows[m].Cells["名称"].Value = o.名称;
                dgv_Main.Rows[m].Cells["备注"].Value = o.备注;
                dgv_Main.Rows[m].Cells["金额"].Value = o.金额;
                // 1 shows as "是", any other value as "否".
                dgv_Main.Rows[m].Cells["停用"].Value = o.停用 == 1 ? "是" : "否";

            }

        }
        #endregion

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {


        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

    }
}
