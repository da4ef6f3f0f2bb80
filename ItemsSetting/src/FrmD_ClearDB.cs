/*
 * Collects the table keys chosen through checkboxes laid out in GroupPanels on panel_Main and maps
 * them to table names. On load, FrmD_ClearDB_Load hides or disables some checkboxes according to
 * global settings and fills two lookup dictionaries. It then clicks the two select-all buttons in
 * code and hides group_Finance and group_Rec. Get_表格英文名称列表 asks Get_表格中文名称列表 for the Tag keys of
 * every checked box in every group. It translates each key through _dicNameTableComp and drops any
 * key it cannot find.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>
    /// 清数据
    /// </summary>
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        #region 变量
        /// <summary>
        /// Maps each key a checkbox Tag may carry to the name that Get_表格英文名称列表 returns for it. It
        /// is built in FrmD_ClearDB_Load, so it is null until the form has loaded.
        /// </summary>
        private Dictionary<string, string> _dicNameTableComp;
        /// <summary>
        /// Pairs table keys with other keys. Values may repeat: two keys map to 数据表16. One value,
        /// 关联项03, also appears as a key. It is filled on load alongside _dicNameTableComp.
        /// </summary>
        private Dictionary<string, string> _dicCheckTableComp;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Doc;
        private System.Windows.Forms.CheckBox chk_基本资料;
        private System.Windows.Forms.CheckBox chk_商品历史价;
        private System.Windows.Forms.CheckBox chk_仓库;
        private System.Windows.Forms.CheckBox chk_商品;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Rec;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private System.Windows.Forms.CheckBox chk_积分设置;
        private System.Windows.Forms.CheckBox chk_库存;
        private System.Windows.Forms.CheckBox chk_调库票_调库帐;
        private System.Windows.Forms.CheckBox chk_销售票_销售帐;
        private System.Windows.Forms.CheckBox chk_供应商;
        private System.Windows.Forms.CheckBox chk_费用记录;
        private System.Windows.Forms.CheckBox chk_积分兑现记录;
        private System.Windows.Forms.CheckBox chk_交接班记录;
        private System.Windows.Forms.CheckBox chk_盘点_盘点批次_盘点明细;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMed;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMed;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectInf;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllInf;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Finance;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMoney;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMoney;
        private System.Windows.Forms.CheckBox chk_付款记录_付款记录明细;
        private System.Windows.Forms.CheckBox chk_转换票_转换帐;
        private System.Windows.Forms.CheckBox chk_银行设置;
        private System.Windows.Forms.CheckBox chk_经营分类;
        private System.Windows.Forms.CheckBox chk_顾客类型;
        private System.Windows.Forms.CheckBox chk_商品分类;
        private System.Windows.Forms.CheckBox chk_入库票_入库帐;
        private System.Windows.Forms.CheckBox chk_员工;
        private System.Windows.Forms.CheckBox chk_属性组;
        private System.Windows.Forms.CheckBox chk_属性值;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private System.Windows.Forms.CheckBox chk_调价记录;
        private System.Windows.Forms.CheckBox chk_忙状态;
        private System.Windows.Forms.CheckBox chk_部门资料;
        private System.Windows.Forms.CheckBox chk_部门出入库记录;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;
        private System.Windows.Forms.CheckBox chk_快递公司;
        private System.Windows.Forms.CheckBox chk_地区;
        private System.Windows.Forms.CheckBox chk_店铺;
        private System.Windows.Forms.CheckBox chk_出货单;
        private System.Windows.Forms.CheckBox chk_网店订单;
        private System.Windows.Forms.CheckBox chk_取消订单;
        #endregion

        #region 构造函数
        public FrmD_ClearDB()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件

        private void FrmD_ClearDB_Load(object sender, EventArgs e)
        {
            // Hiding a checkbox does not clear its Checked state, and the name scan reads only
            // Checked. A hidden box that is ticked still adds its Tag to the result.
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.ver_精简版)
            {
                chk_属性组.Visible = chk_交接班记录.Visible = chk_属性值.Visible = false;
                chk_转换票_转换帐.Visible = chk_经营分类.Visible = chk_费用记录.Visible = false;
            }
            if (!Frame.global_Set.is_仓库软件)
            {
                // These boxes are disabled rather than hidden, so the user cannot toggle them, but
                // the scan still reads whatever Checked state they hold.
                chk_部门出入库记录.Enabled = chk_部门资料.Enabled = false;
            }
            if (!Frame.global_Set.is_启用网店功能)
            {
                // The six online-store boxes are locked as they stand when the store feature is
                // off. Any of them already checked still count in Get_表格中文名称列表.
                chk_店铺.Enabled = chk_地区.Enabled = chk_快递公司.Enabled = chk_网店订单.Enabled = chk_出货单.Enabled = chk_取消订单.Enabled = false;
            }
            this.RegisterEvent_CheckBox();

            // Dictionary.Add throws ArgumentException on a repeated key, so each key may be listed
            // once. These keys are the only Tag values that survive translation, for example 数据表07
            // becomes table_07.
            _dicNameTableComp = new Dictionary<string, string>();
            this._dicNameTableComp.Add("数据表01", "table_01");
            this._dicNameTableComp.Add("数据表02", "table_02");
            this._dicNameTableComp.Add("数据表03", "table_03");
            this._dicNameTableComp.Add("数据表04", "table_04");
            this._dicNameTableComp.Add("数据表05", "table_05");
            this._dicNameTableComp.Add("数据表06", "table_06");
            this._dicNameTableComp.Add("数据表07", "table_07");
            this._dicNameTableComp.Add("数据表08", "table_08");
            this._dicNameTableComp.Add("数据表09", "table_09");
            this._dicNameTableComp.Add("数据表10", "table_10");
            this._dicNameTableComp.Add("数据表11", "table_11");
            this._dicNameTableComp.Add("数据表12", "table_12");
            this._dicNameTableComp.Add("数据表13", "table_13");
            this._dicNameTableComp.Add("数据表14", "table_14");
            this._dicNameTableComp.Add("数据表15", "table_15");
            this._dicNameTableComp.Add("数据表16", "table_16");
            this._dicNameTableComp.Add("数据表17", "table_17");
            this._dicNameTableComp.Add("数据表18", "table_18");
            this._dicNameTableComp.Add("数据表19", "table_19");
            this._dicNameTableComp.Add("数据表20", "table_20");
            this._dicNameTableComp.Add("数据表21", "table_21");
            this._dicNameTableComp.Add("数据表22", "table_22");
            this._dicNameTableComp.Add("数据表23", "table_23");
            this._dicNameTableComp.Add("数据表24", "table_24");
            this._dicNameTableComp.Add("数据表25", "table_25");
            this._dicNameTableComp.Add("数据表26", "table_26");
            this._dicNameTableComp.Add("数据表27", "table_27");
            this._dicNameTableComp.Add("数据表28", "table_28");
            this._dicNameTableComp.Add("数据表29", "table_29");
            this._dicNameTableComp.Add("数据表30", "table_30");
            this._dicNameTableComp.Add("数据表31", "table_31");
            this._dicNameTableComp.Add("数据表32", "table_32");
            this._dicNameTableComp.Add("数据表33", "table_33");
            this._dicNameTableComp.Add("数据表34", "table_34");
            this._dicNameTableComp.Add("数据表35", "table_35");
            this._dicNameTableComp.Add("数据表36", "table_36");
            this._dicNameTableComp.Add("数据表37", "table_37");
            this._dicNameTableComp.Add("数据表38", "table_38");
            this._dicNameTableComp.Add("数据表39", "table_39");
            this._dicNameTableComp.Add("数据表40", "table_40");
            this._dicNameTableComp.Add("数据表41", "table_41");
            this._dicNameTableComp.Add("数据表42", "table_42");
            this._dicNameTableComp.Add("数据表43", "table_43");
            this._dicNameTableComp.Add("数据表44", "table_44");
            this._dicNameTableComp.Add("数据表45", "table_45");
            this._dicNameTableComp.Add("数据表46", "table_46");
            this._dicNameTableComp.Add("数据表47", "table_47");
            this._dicNameTableComp.Add("数据表48", "table_48");
            this._dicNameTableComp.Add("数据表49", "table_49");
            this._dicNameTableComp.Add("数据表50", "table_50");
            this._dicNameTableComp.Add("数据表51", "table_51");
            this._dicNameTableComp.Add("数据表52", "table_52");

            // Same uniqueness rule as above: keys must not repeat, but several keys may share one
            // value.
            this._dicCheckTableComp = new Dictionary<string, string>();
            this._dicCheckTableComp.Add("数据表01", "关联项01");
            this._dicCheckTableComp.Add("数据表03", "关联项02");
            this._dicCheckTableComp.Add("数据表12", "关联项03");
            this._dicCheckTableComp.Add("数据表13", "关联项04");
            this._dicCheckTableComp.Add("关联项03", "关联项05");
            this._dicCheckTableComp.Add("数据表07", "关联项06");
            this._dicCheckTableComp.Add("数据表14", "数据表16");
            this._dicCheckTableComp.Add("数据表15", "数据表16");
            this._dicCheckTableComp.Add("数据表33", "数据表34");

            // PerformClick runs the buttons' click handling in code. This happens after both
            // dictionaries exist and before group_Finance and group_Rec are hidden. Hidden groups
            // stay in panel_Main.Controls, so their checked boxes are still scanned.
            this.btn_SelectAllMed.PerformClick();
            this.btn_SelectAllMoney.PerformClick();
            group_Finance.Visible = group_Rec.Visible = false;
        }

        #endregion

        #region 获取选中表格名称
        /// <summary>
        /// 获取表格英文名称
        /// </summary>
        private System.Collections.ArrayList Get_表格英文名称列表()
        {
            // The list holds strings in the order the scan met the checked boxes. Order follows
            // the Controls collections, not the keys' numbering.
            System.Collections.ArrayList arrayList_Table = new System.Collections.ArrayList();
            string[] str_Arr = Get_表格中文名称列表();
            foreach (string s in str_Arr)
            {
                System.String s_Eng;
                // TryGetValue skips unknown keys instead of throwing. A Tag piece that is not
                // among the 52 keys simply leaves no entry, so the result can be shorter than the
                // number of checked boxes.
                if (this._dicNameTableComp.TryGetValue(s, out s_Eng))
                {
                    arrayList_Table.Add(s_Eng);
                }
            }
            return arrayList_Table;
        }
        /// <summary>
        /// 获取表格中文名称
        /// </summary>
        private string[] Get_表格中文名称列表()
        {
            string str = "";
            // Only the direct children of panel_Main are visited, and then only their direct
            // children. A checkbox nested one container deeper inside a group is never read.
            foreach (System.Windows.Forms.Control control1 in this.panel_Main.Controls)
            {
                // Groups are recognised by a substring of the full type name, so any child whose
                // type name contains GroupPanel is searched.
                if (control1.GetType().ToString().IndexOf("GroupPanel") > -1)
                {
                    foreach (System.Windows.Forms.Control control in control1.Controls)
                    {
                        // Any control whose type name contains Check goes on to the CheckBox cast
                        // below. Every such control inside a group must therefore be a CheckBox,
                        // or the cast throws InvalidCastException.
                        if (control.GetType().ToString().IndexOf("Check") <= -1)
                        {
                            continue;
                        }
                        if (!((CheckBox)control).Checked)
                        {
                            continue;
                        }
                        else
                        {
                            // Tag must be non-null, since ToString is called on it. A Tag holding
                            // several keys joined by underscores yields each key separately after
                            // the split in the return.
                            str += control.Tag.ToString() + "_";
                        }
                    }
                }
            }
            // Suppose boxes tagged 数据表01 and 数据表14 are checked. str is 数据表01_数据表14_, the trailing
            // separator is trimmed, and the split gives two keys. With nothing checked, the split
            // returns one empty entry; it matches no key in _dicNameTableComp, so the English list
            // comes back empty.
            return str.TrimEnd(new char[] { '_' }).Split(new char[] { '_' });
        }
        #endregion
    }
}
