/*
 * Runs a dialog where the user sets a new purchase price for one goods item. The caller assigns
 * _oGoods, and optionally _进价, before showing it. Load then fills the read-only before-price box
 * and the item label. On OK the new price is checked, confirmed and packed with the item ID, the
 * stored stock total, today's date, the operator and the note into an o_PriceChange. That object
 * goes to 成本核算.Adjust_CostPrice.
 */
using Frame;
using Parameters.ShangPin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Only a successful Adjust_CostPrice call sets DialogResult.OK, so callers should test for OK
    /// before treating the price as changed.
    /// </summary>
    public class FrmD_成本调价 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 要调价的商品
        /// </summary>
        public Parameters.o_Goods _oGoods;
        /// <summary>
        /// 进价
        /// </summary>
        public string _进价;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Holds the new price: a decimal with up to 4 places, no negatives and at most 14
        /// characters, as set in InitializeComponent.
        /// </summary>
        private Frame.TextNumBox txt_调后价格;
        /// <summary>
        /// Read-only and shown with 2 decimal places; it only displays _进价, and its text is
        /// compared as-is against the new price.
        /// </summary>
        private Frame.TextNumBox txt_调前价格;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.LabelX lb_商品信息;

        public FrmD_成本调价()
        {
            this._进价 ="";
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// _oGoods must be set before showing, because Load reads its fields. _进价 stays empty
        /// unless the caller sets it.
        /// </summary>
        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {
            // 数据绑定
            this.txt_调前价格.Text = _进价;
            // Focus starts on the new-price box, which also has TabIndex 0.
            this.txt_调后价格.Focus();
            //绑定
            this.lb_商品信息.Text = "[" + this._oGoods.品名 + "]" + "[" + this._oGoods.规格;
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so every early return keeps the dialog open; it closes
        /// with OK only after the adjustment succeeds.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //判断是否可为空
            if (this.txt_调后价格.Text.Trim() == "")
            {
                MessageBox.Show("调后价格不能为空");
                this.txt_调后价格.Focus();
                return;
            }
            //判断是否和原始相同
            if (this.txt_调后价格.Text.Trim() == this.txt_调前价格.Text)
            {
                // The values are compared as text, so the same price written differently counts as
                // changed.
                MessageBox.Show("调后价格与调前价格相同");
                this.txt_调后价格.Focus();
                return;
            }
            // Choosing Cancel leaves the dialog open with the typed values kept, so the user can
            // edit and retry.
            if (MessageBox.Show("确定要将进价修改为[" + this.txt_调后价格.Text.Trim() + "]吗？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // 生成调价对象
            Parameters.o_PriceChange op_调价 = new Parameters.o_PriceChange();
            op_调价.商品ID = this._oGoods.商品ID; // 商品ID
            // The stored stock total is captured here, before Adjust_CostPrice runs.
            op_调价.当时金额 = this._oGoods.库存总金额; // 当时金额
            // The text was only checked to be non-empty, so parsing rests on the box's
            // decimal-only input.
            op_调价.调后进价 = DataType.strToDecimal(this.txt_调后价格.Text); // 调后进价
            // Date keeps only the day; the time of day is dropped.
            op_调价.日期 = System.DateTime.Now.Date; // 日期
            op_调价.操作员 = Frame.global_Set.sNowOperatorName; // 操作员
            // The note is passed untrimmed and is limited to 100 characters by MaxLength.
            op_调价.备注 = this.txt_备注.Text;
            //检查商品成本核算
            string sMSG = 成本核算.Adjust_CostPrice(op_调价);
            // An empty string means success; any other text is shown and nothing closes.
            if (sMSG != "")
            {
                MessageBox.Show(sMSG);
                return;
            }
            //成功
            DialogResult = DialogResult.OK;
            return;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // AcceptButton is null, so Enter in the note box is what submits.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_调前价格 = new Frame.TextNumBox();
            this.txt_调后价格 = new Frame.TextNumBox();
            this.lb_商品信息 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 185);
            this.panel_Bottom.Size = new System.Drawing.Size(441, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(200, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(441, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(441, 40);
            this.lb_Caption.Text = "商品成本调价";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_商品信息);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.txt_调后价格);
            this.panel_Main.Controls.Add(this.txt_调前价格);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Size = new System.Drawing.Size(441, 229);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调前价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调后价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_商品信息, 0);
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(125, 135);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(275, 23);
            this.txt_备注.TabIndex = 1;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_调前价格
            // 
            this.txt_调前价格.allowDown = true;
            this.txt_调前价格.allowEnter = true;
            this.txt_调前价格.AllowNegative = true;
            this.txt_调前价格.allowUp = true;
            this.txt_调前价格.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_调前价格.Border.Class = "TextBoxBorder";
            this.txt_调前价格.DecimalPlaces = 2;
            this.txt_调前价格.FocusHighlightEnabled = true;
            this.txt_调前价格.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_调前价格.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_调前价格.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_调前价格.Location = new System.Drawing.Point(125, 67);
            this.txt_调前价格.Name = "txt_调前价格";
            this.txt_调前价格.ReadOnly = true;
            this.txt_调前价格.Size = new System.Drawing.Size(124, 23);
            this.txt_调前价格.TabIndex = 52;
            // 
            // txt_调后价格
            // 
            this.txt_调后价格.allowDown = true;
            this.txt_调后价格.allowEnter = true;
            this.txt_调后价格.AllowNegative = false;
            this.txt_调后价格.allowUp = true;
            this.txt_调后价格.Border.Class = "TextBoxBorder";
            this.txt_调后价格.DecimalPlaces = 4;
            this.txt_调后价格.FocusHighlightEnabled = true;
            this.txt_调后价格.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_调后价格.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_调后价格.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_调后价格.Location = new System.Drawing.Point(125, 101);
            this.txt_调后价格.MaxLength = 14;
            this.txt_调后价格.Name = "txt_调后价格";
            this.txt_调后价格.Size = new System.Drawing.Size(124, 23);
            this.txt_调后价格.TabIndex = 0;
            // 
            // lb_商品信息
            // 
            this.lb_商品信息.BackgroundStyle.Class = "";
            this.lb_商品信息.Location = new System.Drawing.Point(59, 22);
            this.lb_商品信息.Name = "lb_商品信息";
            this.lb_商品信息.Size = new System.Drawing.Size(341, 23);
            this.lb_商品信息.TabIndex = 55;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(82, 136);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 23);
            this.labelX3.TabIndex = 54;
            this.labelX3.Text = "备注：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(43, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "调后价格：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(59, 67);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "调前价格：";
            // 
            // FrmD_成本调价
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(441, 269);
            this.Name = "FrmD_成本调价";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_成本调价_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
