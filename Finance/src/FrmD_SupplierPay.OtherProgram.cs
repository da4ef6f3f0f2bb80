/*
 * Drives the supplier-payment dialog. Choosing a supplier in cboxSupplyID looks up its currency,
 * fills the currency label and cboxPanCoins, and recalculates the total. Choosing a currency in
 * cboxPanCoins writes a matching value into tOperator. The supplier picker writes the chosen
 * account into the last grid row. Pressing F2 in tOperator opens a field picker and copies its
 * result into tOperator and ComeFrom. Results pass between forms through the static OneTimeBind
 * members, and the field tb carries the last supplier lookup from one handler to the next.
 */
using System;
using Frame;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using System.Drawing;
using RightManage;
using System.Linq;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        #region 构造函数
        public FrmD_SupplierPay()
        {
            InitializeComponent();
            this.Load += FrmD_SupplierPay_DataBindOver;
            this.grid_Data.CellValueChanged += new DataGridViewCellEventHandler(grid_Data_CellValueChanged);
        }
        #endregion

        #region 窗体事件处理
        /// <summary>
        /// Runs on Load. It opens the shared connection, runs the supplier, currency and account
        /// queries with the current supplier ID, and keeps the results in locals.
        /// </summary>
        private void FrmD_SupplierPay_DataBindOver(object sender, EventArgs e)
        {
            FrmHelper.CreateConnection(); 
            try
            {
                string SQLLastBalance = @"SELECT        x_Suppliers.F_ID, x_Suppliers.F_Account, x_Currency.F_ID AS F_CoinsID, x_Currency.F_Coins
                                        FROM           x_Suppliers INNER JOIN CF_BusinessMeg ON x_Suppliers.F_ID = CF_BusinessMeg.x_Suppliers_F_ID INNER JOIN
                                                                    x_Currency ON CF_BusinessMeg.x_Currency_F_ID = x_Currency.F_ID
                                        WHERE       (x_Suppliers.F_ID = '{0}') AND (x_Suppliers.F_DelTag = 1)";
                // The supplier ID is escaped by SqlLiteral before it is placed inside the quoted
                // literal in the WHERE clause.
                SQLLastBalance = string.Format(SQLLastBalance, SqlLiteral(cboxSupplyID.Cur_Value));
                DataTable tb = DBHelper.GetDataTable(SQLLastBalance);

                SQLLastBalance = @"SELECT      x_Accounts.F_Account, x_Accounts.F_ID, FundSource_F_Account,CF_AccountSuppliers.x_Suppliers_F_ID
                                    FROM       x_Accounts INNER JOIN CF_AccountSuppliers ON x_Accounts.F_ID = CF_AccountSuppliers.x_Accounts_F_ID";

                DataTable PayTb = DBHelper.GetDataTable(SQLLastBalance);

                SQLLastBalance = @"SELECT         BankInfo.F_ID, BankInfo.F_AccountName, BankInfo.F_SubjectName
                                   FROM           x_Accounts  INNER JOIN BankInfo ON x_Accounts.F_ID = BankInfo.x_Accounts_F_ID  WHERE (x_Accounts.F_DelTag = 1) AND (x_Accounts.F_Account = '{0}') ";

                DataTable BacnkTb = DBHelper.GetDataTable(SQLLastBalance);

                lbl_Currency.Text = "";

                SQLLastBalance = @"SELECT        x_Suppliers.F_ID, CF_BusinessMeg.x_Currency_F_ID AS CoinsID, x_Currency.F_Coins
                                    FROM            x_Suppliers INNER JOIN
                                                             CF_BusinessMeg ON x_Suppliers.F_ID = CF_BusinessMeg.x_Suppliers_F_ID INNER JOIN
                                                             x_Currency ON CF_BusinessMeg.x_Currency_F_ID = x_Currency.F_ID
                                    WHERE        (x_Suppliers.F_ID = '{0}')";

                SQLLastBalance = string.Format(SQLLastBalance, SqlLiteral(cboxSupplyID.Cur_Value));
                tb = DBHelper.GetDataTable(SQLLastBalance);

                SQLLastBalance = @"SELECT x_Accounts.F_Account, x_Accounts.F_ID, FundSource_F_Account
FROM            x_Accounts INNER JOIN
                         CF_AccountSuppliers ON x_Accounts.F_ID = CF_AccountSuppliers.x_Accounts_F_ID
WHERE        (CF_AccountSuppliers.x_Suppliers_F_ID = '{0}') ";
                SQLLastBalance = string.Format(SQLLastBalance, SqlLiteral(cboxSupplyID.Cur_Value));

                PayTb = DBHelper.GetDataTable(SQLLastBalance);
            }
            catch (Exception ex)
            {
                
                // A failure is first checked against the server connection. If the connection is
                // down, the user gets a prompt and the exception is swallowed; any other failure
                // is rethrown.
                if (!FrmHelper.Check_SqlConnection(UserClass.User.Sqlconnsql))
                {
                    MessageDialog.ShowPromptMessage("未能正常连接服务器,请检查SQL服务器IP地址和网络是否正常后重 新登录系统");
                }
                else
                    throw ex;
            }
            finally
            {
                // The connection is closed even when the catch block rethrows.
                FrmHelper.CloseConnection();
            }
        }
        #endregion
        #region 事件处理
        private void lblSuppliers_Click(object sender, EventArgs e)
        {
            ChangeSuppliersCurrencys();
        }
        /// <summary>
        /// Holds the last result of the supplier and currency query made in
        /// cboxSupplyID_SelectedIndexChanged. ChangeSuppliersCurrencys reads it for lblSuppliers
        /// without querying again. It stays null until that handler has run with binding allowed.
        /// </summary>
        DataTable tb = null;
        private void cboxSupplyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When OneTimeBind.IsCanBingding is false, a selection change does nothing: no query,
            // no label update and no total.
            if (OneTimeBind.IsCanBingding)
            {
                FrmHelper.CreateConnection(); 
                string SQLLastBalance = @"SELECT x_Suppliers.F_ID, x_Suppliers.F_FinanceSupplierName, CF_BusinessMeg.x_Currency_F_ID AS CoinsID, x_Currency.F_Coins
                                    FROM            x_Suppliers INNER JOIN
                                                             CF_BusinessMeg ON x_Suppliers.F_ID = CF_BusinessMeg.x_Suppliers_F_ID INNER JOIN
                                                             x_Currency ON CF_BusinessMeg.x_Currency_F_ID = x_Currency.F_ID
                                    WHERE        (x_Suppliers.F_ID = '{0}')";

                SQLLastBalance = string.Format(SQLLastBalance, SqlLiteral(cboxSupplyID.Cur_Value));
                tb = DBHelper.GetDataTable(SQLLastBalance);

                string PanCoin = "";

                // Only the first row is used. If there are no rows, PanCoin stays "", so
                // cboxPanCoins is given an empty value and lbl_Currency keeps whatever text it
                // had.
                if (tb.Rows.Count > 0)
                {
                    lbl_Currency.Text = "支付币种: "+tb.Rows[0]["F_Coins"].ToString(); PanCoin = tb.Rows[0]["CoinsID"].ToString();
                }

                cboxPanCoins.Cur_Value = PanCoin;

                // The connection is closed before CalTotal and CallAcount run.
                FrmHelper.CloseConnection();

                CalTotal();
                CallAcount();
                // For example, Cur_Value "S01" with display text "Acme" gives the title
                // "供应商付款(S01) Acme".
                Text = "供应商付款(" + cboxSupplyID.Cur_Value + ") " + cboxSupplyID.Text;

                if (tb != null)
                {
                    if (tb.Rows.Count > 0)
                    {
                        lblSuppliers.Text = tb.Rows[0]["F_FinanceSupplierName"].ToString();
                    }
                }
            }
        }
        #endregion
        private void cboxPanCoins_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each currency code is compared separately, with no else. A code that matches
                // none of the four leaves tOperator unchanged. The total is then recalculated, and
                // any exception is shown as an error message.
                if (cboxPanCoins.Cur_Value == PublicAgruements.CNY) tOperator.Text = PublicAgruements.CNY_Value;
                if (cboxPanCoins.Cur_Value == PublicAgruements.HKD) tOperator.Text = PublicAgruements.HKD_Value;
                if (cboxPanCoins.Cur_Value == PublicAgruements.USD) tOperator.Text = PublicAgruements.USD_Value;
                if (cboxPanCoins.Cur_Value == PublicAgruements.VND) tOperator.Text = PublicAgruements.VND_Value;
                CalTotal();
            }
            catch (Exception ex)
            { MessageDialog.ShowErrorMessage(ex.Message); }
        }
        #region 自定义函数
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Adds up the Column33 cells of every row whose Column37 cell is not true and writes the
        /// sum into textNumBoxMonery. Null amount cells are skipped. A non-bool value in Column37
        /// or a non-numeric amount throws. For example, rows of 100, 50 (marked deleted) and 25.5
        /// give "125.5", because decimal.ToString keeps the digits it has and does not pad to two
        /// places. An empty grid gives "0".
        /// </summary>
        private void CalTotal()
        {
            decimal total = 0;

            foreach (DataGridViewRow dr in grid_Data.Rows)
            {
                bool IsDelete = dr.Cells[Column37.Name].Value != null && ((bool)dr.Cells[Column37.Name].Value == true);

                if (!IsDelete)
                {
                    if (dr.Cells[Column33.Name].Value != null)
                    total = total + Convert.ToDecimal(dr.Cells[Column33.Name].Value);
                }
            }

            textNumBoxMonery.Text = total.ToString();
        }

        /// <summary>
        /// Opens the supplier picker at the top-left of the screen. Nothing changes unless the
        /// picker returns OK and OneTimeBind.SelSuppliersCurrencyIDS is set.
        /// </summary>
        private void ChangeSuppliersCurrencys()
        {
            Supplier.frmSelSupplier frm = new Supplier.frmSelSupplier();
            frm.isShowFillTop = false;
            frm.outThis = this;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new System.Drawing.Point(0, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (OneTimeBind.SelSuppliersCurrencyIDS != null)
                {
                    // Rejects a pick whose ID already appears in any row's Column33. The user gets
                    // a prompt and the method returns before anything is changed.
                    foreach (DataGridViewRow DR in grid_Data.Rows)
                    {
                        if (DR.Cells[Column33.Name].Value != null && DR.Cells[Column33.Name].Value.ToString() == OneTimeBind.SelSuppliersCurrencyIDS.ID)
                        {
                            MessageDialog.ShowPromptMessage("当前行已选择对应账户,重选无效");
                            return;
                        }
                    }

                    cboxSupplyID.Cur_Value = OneTimeBind.SelSuppliersCurrencyIDS.SuppliersID;

                    // Writes into the last grid row, so the grid must hold at least one row. With
                    // zero rows, index -1 throws. Column33 gets the ID, Column34 the account,
                    // Column35 the fund-source account, and Column36 is cleared.
                    grid_Data.Rows[grid_Data.Rows.Count - 1].Cells[Column33.Index].Value = OneTimeBind.SelSuppliersCurrencyIDS.ID;
                    grid_Data.Rows[grid_Data.Rows.Count - 1].Cells[Column34.Index].Value = OneTimeBind.SelSuppliersCurrencyIDS.Account;
                    grid_Data.Rows[grid_Data.Rows.Count - 1].Cells[Column35.Index].Value = OneTimeBind.SelSuppliersCurrencyIDS.FundSource_F_Account;
                    grid_Data.Rows[grid_Data.Rows.Count - 1].Cells[Column36.Index].Value = "";

                    cboxPanCoins.Cur_Value = OneTimeBind.SelSuppliersCurrencyIDS.CurrencyID;
                    lbl_Currency.Text = "支付币种 : " + OneTimeBind.SelSuppliersCurrencyIDS.Coins;                    
                    CallAcount();

                    // tb comes from the last supplier-combo lookup, so this label reflects that
                    // query and not the picker's result.
                    if (tb != null)
                    {
                        if (tb.Rows.Count > 0)
                        {
                            lblSuppliers.Text = tb.Rows[0]["F_FinanceSupplierName"].ToString();
                        }
                    }

                    Text = "供应商付款(" + cboxSupplyID.Cur_Value + ") " + cboxSupplyID.Text;
                }

            }
          
        }
        #endregion
        private void grid_Data_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid_Data_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The total is recalculated only after a cell in the amount column (Column33) passes
            // validation; edits to other columns do not change it.
            if (e.ColumnIndex == Column33.Index)
            {
                CalTotal();
            }
        }

        private void grid_Data_Enter(object sender, EventArgs e)
        {
            grid_Data.Focus();
        }

        private void tOperator_KeyDown(object sender, KeyEventArgs e)
        {
            // On F2, opens a field picker over x_PurchaseTags. tOperator and ComeFrom are filled
            // only when the picker returns OK and OneTimeBind.ObjRef1 is not null. ObjRef2 must
            // then be non-null as well, because ToString is called on it.
            if (e.KeyCode == Keys.F2)
            {
                Warehouse.frmSelField frm = new Warehouse.frmSelField();
                frm.MaximumSize = new Size(600, 580);
                frm.MinimumSize = new Size(600, 580);
                frm.tbName = "x_PurchaseTags";
                frm.DisPlayName = "采购订单";

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (OneTimeBind.ObjRef1 != null)
                    {
                        tOperator.Text = OneTimeBind.ObjRef1;
                        ComeFrom.Text = OneTimeBind.ObjRef2.ToString();
                    }
                }
            }
        }
    }
}
