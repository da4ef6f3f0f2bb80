/*
 * Shows a modal grid of stock batches for one goods item, optionally limited to one warehouse, and
 * hands back the 库存ID of the row the user confirms. Select_库存ID fills the public fields before
 * ShowDialog, because Load builds its query from goods and int_仓库ID and preselects the row
 * matching nowLib. The OK handler checks the chosen row's quantity against deci_拆分数量, stores
 * int_库存ID and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_选择批次 : FrmBaseDialog
    {
        public o_Goods goods;
        public int int_仓库ID;
        public decimal deci_拆分数量;
        public o_NowLib nowLib;
        /// <summary>
        /// Stays 0 until the OK handler accepts a row; Select_库存ID reads it only when the result is
        /// OK.
        /// </summary>
        public int int_库存ID=0;

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user picks the batch of a split or merge, so only that batch changes: its 库存ID, or -1 when cancelled.
        /// </summary>
        public static int Select_库存ID(o_NowLib nowLib, o_Goods goods, int int_仓库ID, decimal deci_数量)
        {
            FrmD_选择批次 frm选择批次 = new FrmD_选择批次();
            frm选择批次.nowLib = nowLib;
            frm选择批次.goods = goods;
            frm选择批次.int_仓库ID = int_仓库ID;
            frm选择批次.deci_拆分数量 = deci_数量;
            return frm选择批次.ShowDialog() == DialogResult.OK ? frm选择批次.int_库存ID : -1;
        }
        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            this.dgv_NowLib.AutoGenerateColumns = false;
            string strSql = "select * from View_库存金额表 where 商品ID= " + goods.商品ID;
            // A warehouse ID of 0 means every warehouse's batches for the goods item are listed.
            if ( int_仓库ID !=0)
            {
                strSql += " and 仓库ID=" +int_仓库ID;
            }
            // strSql is a whole query of the batch view, not a condition of db_NowLib.Get_当前库存列表.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
            if (ds != null)
            {
                this.dgv_NowLib.DataSource = ds.Tables[0];
            }
            // With no nowLib there is nothing to preselect, so the grid keeps its default current
            // row.
            if (ds == null || nowLib == null)
            {
                return;
            }
            for (int i = 0; i < this.dgv_NowLib.Rows.Count; i++)
            {
                if (DataType.strToInt(this.dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString()) == nowLib.库存ID)
                {
                    // The visible 数量 cell is used because 库存ID is a hidden column; moving
                    // CurrentCell sets the CurrentRow that the OK handler reads.
                    this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[i].Cells["数量"];
                    break;
                }
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_NowLib.CurrentRow == null)
            {
                return;
            }
            decimal deci_数量 = DataType.strToDecimal(dgv_NowLib.CurrentRow.Cells["数量"].Value.ToString());
            // When negative stock is allowed, both quantity checks are skipped and any row can be
            // chosen.
            if (!global_Set.Allow产生负库存)
            {
                if (deci_数量 <= 0)
                {
                    MessageBox.Show("该批号没有库存！");
                    // Resetting DialogResult to None keeps the dialog open for another choice.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // A batch holding 5 fails for a required 8; a batch holding exactly 8 passes.
                if (deci_数量 < deci_拆分数量)
                {
                    MessageBox.Show("数量小于本行数量，不能进行选择！该批号数量：" + deci_数量.ToString("0.######") + " " + goods.单位);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            int_库存ID = DataType.strToInt(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
