/*
 * Reloads the form's two order lists from the database, and closes any open edit window when the
 * edit panel is hidden. Draft orders (stock field 0, state 1) fill lstv_草稿. Audited orders (stock
 * field nonzero, state 1) fill lstv_已审核, grouped by date and optionally filtered by the supplier
 * held in txt_供应商.Tag. Both queries are narrowed to global_Set.LimitLibID when chain mode is on
 * and that ID is nonzero. Action buttons are disabled before each reload and re-enabled only once
 * results exist, and a selected audited order fills the inbound-document list through
 * refresh_List入库单.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Finance;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 各类显示控制事件
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the container closes whichever edit window is open; the order editor is
            // checked first, so the inbound editor is closed only when no order editor exists.
            if (this.panel_编辑窗口容器.Visible == false)
            {
                //关闭可能打开的编辑窗口
                if (this._FrmInOrderEdit != null) this.Close_订单票();
                else if (this._FrmInLibEdit != null) this.Close_入库单();
            }
        }
        #endregion

        #region 各类数据列表刷新函数
        private void refresh_List草稿()
        {
            // All draft buttons start disabled so they stay off when the query returns nothing.
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;
            this.lstv_草稿.Items.Clear();

            string _strSQL = Parameters.osKeys.os_Piao_In_Order.SQLStr_FindStruct_1;
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                _strSQL = _strSQL + " AND " + osKeys.os_Piao_In_Order._SpaceStock + "=" + global_Set.LimitLibID.ToString();
            // Drafts are selected by a stock field equal to 0 and state 1, followed by the closing
            // fragment _SpaceEnd.
            _strSQL = _strSQL + osKeys.os_Piao_In_Order._SpaceStock + "=0 AND state=1" + osKeys.os_Piao_In_Order._SpaceEnd;

            Parameters.os_Piao_In_Order _Orders = (Parameters.os_Piao_In_Order)DBBase.Find(_strSQL);
            // A null result leaves the list empty and every draft button disabled.
            if (_Orders == null) return;

            btn_清空草稿.Enabled = true;
            for (int loop = 0; loop < _Orders.objs.Length; loop++)
                this.Add_草稿票(_Orders.objs[loop]);

            // Buttons that act on a single order need a selection; clearing all drafts is allowed
            // whenever results exist.
            bool _有选中 = this.lstv_草稿.SelectedItems.Count >= 1;
            btn_审核.Enabled = _有选中;
            btn_打开草稿.Enabled = _有选中;
            btn_删除草稿.Enabled = _有选中;
        }
        private void refresh_List已审核()
        {
            btn_完成.Enabled = false;
            btn_查看已审核.Enabled = false;
            btn_删除已审核.Enabled = false;
            btn_新入库票.Enabled = false;
            btn_打开入库单.Enabled = false;
            btn_删除草稿入库单.Enabled = false;
            btn_反审核.Enabled = false;
            this.lstv_已审核.Items.Clear();
            // Groups are cleared along with the items because _分组序号 below indexes groups in the
            // order they are added here.
            this.lstv_已审核.Groups.Clear();

            string _strSQL = Parameters.osKeys.os_Piao_In_Order.SQLStr_FindStruct_1;
            if (this.txt_供应商.Tag != null)///选择限制供应商 则从订单中检索 
            {
                _strSQL = _strSQL + " AND " + osKeys.os_Piao_In_Order._SpaceSupplierCode + "=" + ((Parameters.o_Supplier)this.txt_供应商.Tag).Code;
            }

            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                _strSQL = _strSQL + " AND " + osKeys.os_Piao_In_Order._SpaceStock + "=" + global_Set.LimitLibID.ToString();
            // Audited orders are those with a nonzero stock field and state 1.
            _strSQL = _strSQL + osKeys.os_Piao_In_Order._SpaceStock + "<>0 AND state=1" + osKeys.os_Piao_In_Order._SpaceEnd;

            Parameters.os_Piao_In_Order _Orders = (Parameters.os_Piao_In_Order)DBBase.Find(_strSQL);
            if (_Orders == null)
            {
                // With no orders, the dependent inbound-document list is emptied too, so it does
                // not keep rows from an earlier order.
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }

            // DateTimes holds the date of the current group, and starting it empty forces a group
            // for the first order; _分组序号 indexes the last group added, so -1 becomes 0 on the
            // first one.
            string DateTimes = "";
            int _旬起始日 = 0;
            int _分组序号 = -1;
            for (int loop = 0; loop < _Orders.objs.Length; loop++)
            {
                string supplierName;
                Parameters.o_Supplier _Supplier = (Parameters.o_Supplier)DBBase.GetObj("Supplier", _Orders.objs[loop].Supplier_FK.ToString());

                if (_Supplier != null)
                {
                    supplierName = _Supplier.ToString();
                }
                else
                {
                    // A missing supplier gets a single space as its column text.
                    supplierName = " ";
                }
                // Columns are supplier, blank, UID, blank, and the ID joined to the total with two
                // decimals, e.g. ID 7 with total 12.5 gives 7￥12.50.
                string[] items = new string[]{
                    supplierName,
                    "",
                    _Orders.objs[loop].UID.ToString(),
                    "",
                    _Orders.objs[loop].ID.ToString() + "￥" + _Orders.objs[loop].Total.ToString("f2")
                };

                ListViewItem listViewItem = new ListViewItem(items);
                // The order object is kept in Tag so a selected row can be read back below.
                listViewItem.Tag = _Orders.objs[loop];

                DateTime dateTime = _Orders.objs[loop].DateTime.Date;
                string dateTimes = dateTime.ToString("yyyy-MM-dd");
                if (DateTimes != dateTimes)
                {
                    DateTimes = dateTimes;
                    this.lstv_已审核.Groups.Add(DateTimes, DateTimes);
                    // _旬起始日 records the first day of the ten-day period holding the date: day 15
                    // gives 11, and day 25 gives 21.
                    if (dateTime.Day <= 10)
                        _旬起始日 = 1;
                    else if (dateTime.Day <= 20)
                        _旬起始日 = 11;
                    else
                        _旬起始日 = 21;
                    _分组序号++;
                }
                else if (dateTime.Day < _旬起始日)
                {
                    this.lstv_已审核.Groups.Add(DateTimes, DateTimes);
                    if (dateTime.Day > 10)
                        _旬起始日 = 11;
                    else
                        _旬起始日 = 1;
                    _分组序号++;
                }

                // Each item joins the group at _分组序号, which is the most recently added group.
                listViewItem.Group = this.lstv_已审核.Groups[_分组序号];
                this.lstv_已审核.Items.Add(listViewItem);
            }

            if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
            {
                this.lstv_入库单_审核订单.Items.Clear();
            }
            else
            {
                // Only the first selected order is used; its GetOut_Order result fills
                // lstv_入库单_审核订单 through refresh_List入库单.
                o_Piao_In_Order _单 = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
                this.refresh_List入库单(_单.GetOut_Order(), this.lstv_入库单_审核订单);
            }
        }

        #endregion
    }
}
