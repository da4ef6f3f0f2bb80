/*
 * Edits a process template made of a header (name, note, disabled flag) and two grids, materials
 * and products, which are saved together as one detail list. Load creates or fetches `_oGongyi`
 * and fills both grids from its detail rows, so Load must run before btn_Ok_Click, which writes
 * the header fields back into that same object. The add and delete buttons change only the grids.
 * On OK, `get_明细` turns each grid into detail objects, both lists are joined materials first, and
 * `biz_GongYi.Save` stores header and details in one call. When the mode is "新增" and an existing
 * ID was given, the loaded template's ID is cleared, so saving stores it as a new template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 编辑或新增工艺: 名称、说明、停用, 原料(加工一次的用量, 从所选仓库出库)和产品(加工一次的产量).
    /// "新增" 且给了 _Int_工艺ID 时以该工艺为底(复制新增), 保存为新工艺.
    /// </summary>
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>"新增" 或 "修改"</summary>
        public string _str_新增或修改 = "新增";
        /// <summary>
        /// Holds the ID of the template to load, and 0 or less starts blank. After a successful
        /// save it holds the saved template's ID for the caller.
        /// </summary>
        public int _Int_工艺ID = 0;
        /// <summary>编辑时删除过原料或产品</summary>
        public bool _bl_删除 = false;

        /// <summary>
        /// Stays null until Load runs. It is the same object that is filled on OK and handed to
        /// Save.
        /// </summary>
        o_Gongyi _oGongyi = null;

        private System.ComponentModel.IContainer components = null;

        public FrmD_工艺模板编辑()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmD_工艺模板编辑_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _str_新增或修改 + "工艺";
            dgv_原料.AutoGenerateColumns = false;
            dgv_产品.AutoGenerateColumns = false;
            cb_仓库.Load_下拉内容();
            // Any ID of 0 or less skips the lookup. A lookup that returns null also falls through
            // to a blank template with both grids empty.
            _oGongyi = _Int_工艺ID > 0 ? biz_GongYi.Get_GongYi(_Int_工艺ID.ToString()) : null;
            if (_oGongyi == null)
            {
                _oGongyi = new o_Gongyi();
                return;
            }
            txt_名称.Text = _oGongyi.名称;
            txt_说明.Text = _oGongyi.说明;
            chk_停用.Checked = _oGongyi.是否停用 == 1;
            // The condition is appended to the detail query. Rows of both kinds come back together
            // and are split by 类型 below.
            DataSet ds = new db_GongYi_Detail().Get_DataSet_By_Str(" and d.工艺ID=" + _oGongyi.工艺ID);
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    bool bl_原料 = DataType.strToInt(dr["类型"]) == o_GongYi_Detail.类型_原料;
                    Add_一行商品(bl_原料 ? dgv_原料 : dgv_产品, bl_原料 ? "原料" : "产品", DataType.strToInt(dr["商品ID"]),
                        Convert.ToString(dr["品名"]), Convert.ToString(dr["规格"]), Convert.ToString(dr["单位"]), DataType.strToDecimal(dr["数量"]));
                    // Each material row overwrites the warehouse choice, so when materials came
                    // from different warehouses the last material row read decides it. Product
                    // rows never change it.
                    if (bl_原料)
                        cb_仓库.SelectedValue = DataType.strToInt(dr["仓库ID"]);
                }
            }
            // 复制新增: the copy is saved as a new template.
            if (_str_新增或修改 == "新增")
            {
                // The header is passed to Save with ID 0, and the ID read back after saving comes
                // from this same object.
                _oGongyi.工艺ID = 0;
                txt_名称.Text = _oGongyi.名称 + "(复制)";
            }
        }

        private void Add_一行商品(DataGridView dgv, string str_原料或产品, int int_商品ID, string str_品名, string str_规格, string str_单位, decimal dec数量)
        {
            // Cell names are a column prefix plus "_原料" or "_产品", for example "数量_原料", so both
            // grids need columns named that way.
            DataGridViewRow r = dgv.Rows[dgv.Rows.Add()];
            r.Cells["商品ID_" + str_原料或产品].Value = int_商品ID;
            r.Cells["品名_" + str_原料或产品].Value = str_品名;
            r.Cells["规格_" + str_原料或产品].Value = str_规格;
            r.Cells["单位_" + str_原料或产品].Value = str_单位;
            // "0.####" keeps up to four decimals and drops trailing zeros, so 2.5000 shows as
            // "2.5" and 3 as "3".
            r.Cells["数量_" + str_原料或产品].Value = dec数量.ToString("0.####");
            // Puts the cursor on the quantity so it can be typed at once.
            dgv.CurrentCell = r.Cells["数量_" + str_原料或产品];
        }

        /// <summary>选商品加一行; 同一商品在同一表里只能有一行</summary>
        private void Add_商品(DataGridView dgv, string str_原料或产品)
        {
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(enum_选择商品类型.加工模板);
            // Cancelling, or closing with no goods chosen, leaves the grid unchanged.
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
                return;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The duplicate check compares goods IDs within this grid only, so the same goods
                // may be both a material and a product.
                if (DataType.strToInt(r.Cells["商品ID_" + str_原料或产品].Value) == f._oGoods.商品ID)
                {
                    MessageBox.Show(f._oGoods.品名 + " 已存在！\r\n请重新选择！");
                    return;
                }
            }
            // A new row starts with quantity 1.
            Add_一行商品(dgv, str_原料或产品, f._oGoods.商品ID, f._oGoods.品名, f._oGoods.规格, f._oGoods.单位, 1);
        }

        private void btn_增加原料_Click(object sender, EventArgs e)
        {
            Add_商品(dgv_原料, "原料");
        }

        private void btn_增加产品_Click(object sender, EventArgs e)
        {
            Add_商品(dgv_产品, "产品");
        }

        private void Delete_当前行(DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
                return;
            dgv.Rows.Remove(dgv.CurrentRow);
            // Once any row is removed this stays true for the rest of the dialog.
            _bl_删除 = true;
        }

        private void btn_删除原料_Click(object sender, EventArgs e)
        {
            Delete_当前行(dgv_原料);
        }

        private void btn_删除产品_Click(object sender, EventArgs e)
        {
            Delete_当前行(dgv_产品);
        }

        /// <summary>表格里的明细; 数量不大于 0 时返回 null 并提示</summary>
        private List<o_GongYi_Detail> get_明细(DataGridView dgv, string str_原料或产品, int int_类型, int int_仓库ID)
        {
            List<o_GongYi_Detail> lst = new List<o_GongYi_Detail>();
            // Commits a quantity that is still being typed, so the cell values read below include
            // it.
            dgv.EndEdit();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                o_GongYi_Detail o = new o_GongYi_Detail();
                o.类型 = int_类型;
                o.商品ID = DataType.strToInt(r.Cells["商品ID_" + str_原料或产品].Value);
                o.数量 = DataType.strToDecimal(r.Cells["数量_" + str_原料或产品].Value);
                o.仓库ID = int_仓库ID;
                // The first row with a quantity of 0 or less stops the whole list. Null tells the
                // caller to abort, and nothing is saved.
                if (o.数量 <= 0)
                {
                    MessageBox.Show(str_原料或产品 + " " + Convert.ToString(r.Cells["品名_" + str_原料或产品].Value) + " 的数量必须大于0！");
                    return null;
                }
                lst.Add(o);
            }
            return lst;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the dialog open on every early return. Only a successful
            // save sets OK.
            this.DialogResult = DialogResult.None;
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入工艺名称！");
                txt_名称.Focus();
                return;
            }
            if (dgv_原料.Rows.Count < 1 || dgv_产品.Rows.Count < 1)
            {
                MessageBox.Show("工艺必须有原料和产品！");
                return;
            }
            // This one warehouse ID is stamped on every detail row, products included.
            int int_仓库ID = DataType.strToInt(cb_仓库.SelectedValue);
            if (int_仓库ID <= 0)
            {
                MessageBox.Show("请选择原料出库的仓库！");
                return;
            }
            List<o_GongYi_Detail> lst原料 = get_明细(dgv_原料, "原料", o_GongYi_Detail.类型_原料, int_仓库ID);
            // Products are checked only if the materials passed, so at most one quantity message
            // appears.
            List<o_GongYi_Detail> lst产品 = lst原料 == null ? null : get_明细(dgv_产品, "产品", o_GongYi_Detail.类型_产品, int_仓库ID);
            if (lst产品 == null)
                return;
            // One list goes to Save: materials first, then products, each row marked by its 类型.
            lst原料.AddRange(lst产品);

            _oGongyi.名称 = txt_名称.Text.Trim();
            _oGongyi.说明 = txt_说明.Text.Trim();
            _oGongyi.是否停用 = chk_停用.Checked ? 1 : 0;
            // An empty string means success. Any other text is shown and the dialog stays open.
            string str_错误 = biz_GongYi.Save(_oGongyi, lst原料);
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
                return;
            }
            _Int_工艺ID = _oGongyi.工艺ID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
