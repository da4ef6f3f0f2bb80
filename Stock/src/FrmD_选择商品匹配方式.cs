/*
 * Lets the user tick which fields are used to match products, starting from the choice saved last
 * time and saving the new choice as one '|'-joined string. On load it adds one grid row per
 * candidate field and ticks those named in the saved string. On OK it gathers the ticked rows,
 * refuses an empty choice, saves, and closes with OK only if the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Stock
{
    public partial class FrmD_选择商品匹配方式 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads, because the field list is built in the Load handler.
        /// </summary>
        public bool is使用批号 = true;
        public FrmD_选择商品匹配方式()//匹配已使用批号,商家编码，商品名称，批发价（商品名称有些有细微的差别1克和2克）
        {
            InitializeComponent();
        }
        private void FrmD_选择商品匹配方式_Load(object sender, EventArgs e)
        {
            dgv_main.AutoGenerateColumns = false;
            string str = Frame.CommonX.LoadReg("采购单-Excel导入-商品匹配方式", "", "", "");
            // If nothing is saved yet, the split gives one empty entry, which matches no field, so
            // no row starts ticked.
            List<string> saved = new List<string>(str.Split('|'));
            List<string> list = new List<string>();
            list.Add("商家编码");
            list.Add("商品名称");
            list.Add("批发价");
            list.Add("批发价2");
            list.Add("序号");
            list.Add("匹配字段6");
            list.Add("匹配字段7");
            if (is使用批号) list.Add("已使用批号"); //已使用的批号属于计算字段，不需要进行转换，但该匹配方式可在出入库单导入时直接进行匹配，
            for (int i = 0; i < list.Count; i++)
            {
                DataGridViewRow row = dgv_main.Rows[dgv_main.Rows.Add()];
                if (saved.Contains(list[i])) row.Cells["选择"].Value = 1;
                else row.Cells["选择"].Value = 0;
                row.Cells["匹配字段"].Value = list[i];
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string 匹配方式 = "";
            for (int i = 0; i < dgv_main.RowCount; i++)
            {
                // Load stores the int 1 or 0, and a ticked checkbox stores the TrueValue "1", so
                // both read as "1" after ToString.
                if (dgv_main.Rows[i].Cells["选择"].Value.ToString() != "1") continue;
                匹配方式 = 匹配方式 + dgv_main.Rows[i].Cells["匹配字段"].Value.ToString() + "|";
            }
            if (匹配方式 == "")
            {
                MessageBox.Show("请选择匹配方式!");
                // Resetting DialogResult keeps the dialog open so the user can fix the choice.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            // The trailing '|' is dropped, so "商家编码|批发价|" is saved as "商家编码|批发价", the form the
            // Load split reads back.
            if (Frame.CommonX.SaveReg("采购单-Excel导入-商品匹配方式", "", "", 匹配方式.Substring(0, 匹配方式.Length - 1)) == false)
            {
                MessageBox.Show("保存匹配方式失败!");
                this.DialogResult = System.Windows.Forms.DialogResult.None; 
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK; 
        }
    }
}
