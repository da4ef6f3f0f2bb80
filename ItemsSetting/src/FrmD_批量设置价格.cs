/*
 * A dialog that collects a batch price change: which price field to adjust and a float value, read
 * as a percentage or a fixed amount. The load handler prepares the price list, and the OK handler
 * checks the input, fills the public fields and closes with OK. The caller reads these fields
 * after the dialog returns.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_批量设置价格 : FrmBaseDialog
    {
        /// <summary>
        ///浮动比例
        /// </summary>
        public decimal dec_浮动比例;

        /// <summary>
        /// 选择的价格:售价/参考售价/成本价阿拉伯数字
        /// </summary>
        public string str_选择价格;

        /// <summary>
        /// 是否固定金额  是-固定金额，否-百分比
        /// </summary>
        public bool is固定金额;

        /// <summary>
        /// 批量设置价格
        /// </summary>
        public FrmD_批量设置价格()
        {
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// 加载界面
        /// </summary>
        private void FrmD_批量设置价格_Load(object sender, EventArgs e)
        {
            if (Frame.global_Set.is_售价方案 == "3")
            {
                // When the scheme setting is "3", the three reference-price entries are removed.
                cb_选择价格.Items.Remove(cbi_参考售价1);
                cb_选择价格.Items.Remove(cbi_参考售价2);
                cb_选择价格.Items.Remove(cbi_参考售价3);
            }
            // Index 0 is 售价 whether or not those entries were removed.
            cb_选择价格.SelectedIndex = 0;
        }

        /// <summary>
        /// 保存 
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //浮动比例
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("浮动比例不能为空");
                // The designer sets the OK button's result to None, so the dialog stays open for
                // correction.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                is固定金额 = chk_固定价格.Checked;
                if (chk_固定价格.Checked)
                {
                    dec_浮动比例 = txt_浮动比例.Text.strToDecimal();
                }
                else
                {
                    // Percentage mode stores a fraction: entering 5 yields 0.05, while fixed mode
                    // keeps 5.
                    dec_浮动比例 = txt_浮动比例.Text.strToDecimal() / 100;
                }
                str_选择价格 = cb_选择价格.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 是否固定价格
        /// </summary>
        private void chk_固定价格_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_固定价格.Checked)
            {            
                // The labels around the input read "上…金" for a fixed amount and "浮…%" otherwise.
                label3.Text = "金";//金额
                label2.Text = "上";
            }
            else
            {
                label3.Text = "%";
                label2.Text = "浮";
            }
        }
        #endregion
    }

}
