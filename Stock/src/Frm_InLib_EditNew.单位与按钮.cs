/*
 * Part of Frm_InLib_EditNew. It switches the form to a view-only layout, loads the choice lists of
 * three combo-box columns in dgv_Main, and sets up grid editors as they open. It also handles the
 * print, delete and supplier buttons. The button handlers share the current document in _oPiaoIn
 * and the mode string _WindowState. Printing may first call SavePiaoSoldalixData and reload the
 * document by id before PrintPiaoIn runs. Deleting clears _oPiaoIn and sets _isDel before closing,
 * and choosing a supplier fills _oSupplier and the supplier text boxes before SetSupplierInfo
 * runs.
 */
namespace Stock
{
    using System;
    using System.Windows.Forms;
    using Common;
    using Frame;
    using Parameters;

    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Hides or disables the input controls named here and leaves btn_打印入库单 as the only one of
        /// these buttons made visible. The grid becomes read-only with no new-row line, and lst_回收项
        /// is emptied.
        /// </summary>
        private void setControlsReadOnly()
        {
            this.txt_供应商IME.Visible = this.dtp_日期.Visible = this.cb_采购员.Visible = this.cb_仓库.Visible = false;
            this.btn_供应商.Visible = this.btn_审核入库.Visible = this.btn_删除单据.Visible = this.btn_从Excel导入.Visible = false;
            this.btn_打印入库单.Visible = true;
            this.dtp_日期.Enabled = this.btn_小资料.Enabled = this.btn_选择商品.Enabled = this.cb_备注.Enabled = false;
            this.btn_选择已有商品.Visible = false;
            // dtp_日期 is hidden above, so its value is copied into txt_日期 as text, using the format
            // string from GetString(11648).
            this.txt_日期.Text = this.dtp_日期.Value.ToString(this.GetString(11648));
            this.txt_供应商IME.Enabled = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns[this.GetString(8710)].Visible = false;
            this.dgvToolButton_表格设置.Enabled = false;
            this.dgv_Main.AllowUserToAddRows = false;
            this.lst_回收项.Clear();
            this.btn_回收站.Visible = false;
            this.btn_回收站.Image = this.LoadImage(this.GetString(11748));
        }

        /// <summary>
        /// Fills the Items of three DataGridViewComboBoxColumn columns of dgv_Main from
        /// GetSmallDocItems lists, each fetched with a different GetString key. A null result, null
        /// objs or an empty array leaves that column untouched. Names are added rather than
        /// replacing entries, so items already in a column stay.
        /// </summary>
        private void Init_DanWei_Data()
        {
            os_doc_small_items _items = (os_doc_small_items)this.GetSmallDocItems(this.GetString(32856));
            if ((_items != null) && (_items.objs != null) && (_items.objs.Length > 0))
            {
                foreach (o_doc_small_items item in _items.objs)
                {
                    ((DataGridViewComboBoxColumn)this.dgv_Main.Columns[this.GetString(2982)]).Items.Add(item.sName);
                }
            }
            os_doc_small_items _items2 = (os_doc_small_items)this.GetSmallDocItems(this.GetString(32898));
            if ((_items2 != null) && (_items2.objs != null) && (_items2.objs.Length > 0))
            {
                foreach (o_doc_small_items item in _items2.objs)
                {
                    ((DataGridViewComboBoxColumn)this.dgv_Main.Columns[this.GetString(2946)]).Items.Add(item.sName);
                }
            }
            os_doc_small_items _items3 = (os_doc_small_items)this.GetSmallDocItems(this.GetString(32922));
            if ((_items3 != null) && (_items3.objs != null) && (_items3.objs.Length > 0))
            {
                foreach (o_doc_small_items item in _items3.objs)
                {
                    ((DataGridViewComboBoxColumn)this.dgv_Main.Columns[this.GetString(8566)]).Items.Add(item.sName);
                }
            }
        }

        /// <summary>
        /// Runs as a grid cell editor opens, and the name of the current cell's column decides how
        /// the editor is set up.
        /// </summary>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string str = this.dgv_Main.Columns[this.dgv_Main.CurrentCell.ColumnIndex].Name;
            // For these two columns, a combo editor that has items but no selection is moved to
            // its first item, so it does not open without a selection.
            if ((str == this.GetString(2982)) || (str == this.GetString(8566)))
            {
                ComboBox comboBox = e.Control as ComboBox;
                if ((comboBox != null) && (comboBox.Items.Count > 0) && (comboBox.SelectedIndex < 0))
                {
                    comboBox.SelectedIndex = 0;
                }
            }
            // When the editor's runtime type name matches GetString(32942), the drop-down shows 12
            // rows for column GetString(2982) and 30 rows for column GetString(2946).
            if (e.Control.GetType().Name == this.GetString(32942))
            {
                if (str == this.GetString(2982))
                {
                    DataGridViewComboBoxEditingControl control = e.Control as DataGridViewComboBoxEditingControl;
                    control.MaxDropDownItems = 12;
                }
                if (str == this.GetString(2946))
                {
                    DataGridViewComboBoxEditingControl control = e.Control as DataGridViewComboBoxEditingControl;
                    control.MaxDropDownItems = 30;
                }
            }
            // Only editors whose type name matches GetString(12970) go on to get tb_KeyPress
            // attached; all other editors return here.
            if (e.Control.GetType().Name != this.GetString(12970))
            {
                return;
            }
            DataGridViewTextBoxEditingControl box = e.Control as DataGridViewTextBoxEditingControl;
            if (box != null)
            {
                box.KeyPress += new KeyPressEventHandler(this.tb_KeyPress);
            }
        }

        /// <summary>
        /// Screens keystrokes typed into text cells. For the four columns listed, it passes 4 as
        /// varNum to LimitDecimalKeyPress, which decides how the key is handled.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Without a current cell there is no column to check, so the key is left alone.
            if (this.dgv_Main.CurrentCell == null)
            {
                return;
            }
            string str = this.dgv_Main.Columns[this.dgv_Main.CurrentCell.ColumnIndex].Name;
            if ((str == this.GetString(3000)) || (str == this.GetString(8556)) || (str == this.GetString(5204)) || (str == this.GetString(8480)))
            {
                int varNum = 4;
                this.LimitDecimalKeyPress(this.dgv_Main, e, varNum);
            }
        }

        /// <summary>
        /// Unless _WindowState equals GetString(6810), SavePiaoSoldalixData runs first, and any
        /// non-empty string it returns is shown as a message that stops printing.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (this._WindowState != this.GetString(6810))
            {
                string piaoData = this.SavePiaoSoldalixData();
                if (piaoData != "")
                {
                    this.ShowMessage(piaoData);
                    return;
                }
                // The document is fetched again with GetString(27994) followed by the id; for id
                // 57 the text "57" is appended. A null result shows an error box and nothing is
                // printed.
                o_Piao_In data = (o_Piao_In)this.GetPiaoIn(this.GetString(27994) + this._oPiaoIn.id.ToString());
                if (data == null)
                {
                    MessageBox.Show(this.GetString(12746), this.GetString(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A _WindowState of GetString(2794) changes to GetString(2724) only after the
                // reload succeeds. _oPiaoIn is then replaced, so PrintPiaoIn uses the reloaded id.
                if (this._WindowState == this.GetString(2794))
                {
                    this._WindowState = this.GetString(2724);
                }
                this._oPiaoIn = data;
            }
            this.PrintPiaoIn(this._oPiaoIn.id, this.GetString(33014));
        }

        /// <summary>
        /// Deletion is refused when sStatus equals GetString(6406); otherwise the user must press
        /// OK in a confirmation box.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (this._oPiaoIn.sStatus == this.GetString(6406))
            {
                MessageBox.Show(this.GetString(28012), this.GetString(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show(this.GetString(28038), this.GetString(4620), MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // With id 0, DeletePiaoIn is not called and the form closes directly. A non-empty
            // message from DeletePiaoIn is shown and keeps the form open.
            if (this._oPiaoIn.id != 0)
            {
                string message = (string)this.DeletePiaoIn(this._oPiaoIn.id.ToString());
                if (message != "")
                {
                    MessageBox.Show(message, this.GetString(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                this._oPiaoIn = null;
            }
            // _isDel is set before Close, so it is already true while the form's closing events
            // run.
            this._isDel = true;
            this.Close();
        }

        /// <summary>
        /// Opens FrmD_ChooseSupplier with sPIM set to the text typed in txt_供应商IME.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier supplier = new FrmD_ChooseSupplier();
            supplier.sPIM = this.txt_供应商IME.Text;
            if (supplier.ShowDialog() == DialogResult.OK)
            {
                this._oSupplier = supplier.oSupplier;
                this.txt_供应商.Text = this._oSupplier.sName;
                this.txt_供应商IME.Text = this._oSupplier.sPIM;
                this.SetSupplierInfo();
                // Only for a _PiaoType of GetString(27702) or GetString(27798) is cb_采购员 enabled
                // and given focus after a supplier is chosen.
                if ((this._PiaoType == this.GetString(27702)) || (this._PiaoType == this.GetString(27798)))
                {
                    this.cb_采购员.Enabled = true;
                    this.cb_采购员.Focus();
                }
            }
            else
            {
                // On cancel, the typed text is selected and focused so it can be typed over.
                this.txt_供应商IME.SelectAll();
                this.txt_供应商IME.Focus();
            }
        }
    }
}
