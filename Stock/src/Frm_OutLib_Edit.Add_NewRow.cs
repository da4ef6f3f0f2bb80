/*
 * Copies one DataRow into a newly added row of dgv_Main, column by column under matching names.
 * Each field is copied as stored except the goods type, which is turned from a name into an ID and
 * wrapped in a db_GoodsType.
 */
using System.Data;
using System.Windows.Forms;
using Stock;
using Finance;
using DataQuery;
using DevComponents.Editors;
using Parameters;
namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The grid and the source row must both have every column named below. A missing name
        /// makes the indexer throw partway through, which leaves a half-filled grid row.
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();

            // Count - 2 assumes the grid keeps its blank new-row placeholder last, so the row just
            // added is second to last.
            DataGridViewRow dr_New = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dr_New.Cells["SFID"].Value = DataRow["SFID"];

            dr_New.Cells["AgentNumber"].Value = DataRow["AgentNumber"];

            dr_New.Cells["StockNumber"].Value = DataRow["StockNumber"];

            dr_New.Cells["StockAmount"].Value = DataRow["StockAmount"];

            dr_New.Cells["IsCharge"].Value = DataRow["IsCharge"];

            dr_New.Cells["StockType"].Value = DataRow["StockType"];

            dr_New.Cells["StockName"].Value = DataRow["StockName"];

            dr_New.Cells["IsField"].Value = DataRow["IsField"];

            // The name is looked up as an ID rather than copied, so the cell holds a db_GoodsType
            // instead of the raw text.
            int GoodsTypeID = Parameter.Get_GoodsTypeNameID(DataRow["GoodsTypeName"]);

            dr_New.Cells["GoodsType"].Value = new db_GoodsType(GoodsTypeID);

            dr_New.Cells["UnitPrice"].Value = DataRow["UnitPrice"];

            dr_New.Cells["AmountPrice"].Value = DataRow["AmountPrice"];

            dr_New.Cells["StockTrayAmount"].Value = DataRow["StockTrayAmount"];

            dr_New.Cells["StockFieldName"].Value = DataRow["StockFieldName"];

            dr_New.Cells["IsFruit"].Value = DataRow["IsFruit"];

            dr_New.Cells["OrderNumber"].Value = DataRow["OrderNumber"];

            dr_New.Cells["IsEliminate"].Value = DataRow["IsEliminate"];

            dr_New.Cells["PreviousAmount"].Value = DataRow["PreviousAmount"];

            dr_New.Cells["PreviousFieldName"].Value = DataRow["PreviousFieldName"];

            dr_New.Cells["OutNumber"].Value = DataRow["OutNumber"];

            dr_New.Cells["InNumber"].Value = DataRow["InNumber"];

            dr_New.Cells["OutLibRemark"].Value = DataRow["OutLibRemark"];
        }
    }
}
