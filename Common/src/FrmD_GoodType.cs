/*
 * A dialog for adding or renaming a goods category. The caller sets _isNew, _EditTypeID and
 * _ParentType before showing it. In edit mode, Load fills the name and code fields from the stored
 * record. On OK the name is checked for blanks and duplicates through biz_GoodsType. Add mode then
 * builds a new o_GoodsType with parent, code and sequence; edit mode reloads the record and
 * changes its name. The result is left in _oGoodsType for the caller to read after DialogResult
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
namespace Common
{
    public class FrmD_GoodType : FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before showing. False means edit mode, which loads _EditTypeID.
        /// </summary>
        public bool _isNew = true; //为新增还是编辑
        /// <summary>
        /// Read only in edit mode, once in Load and again on OK, and passed to Query_oByID as a
        /// string.
        /// </summary>
        public int _EditTypeID = 0; //编辑的类型ID
        /// <summary>
        /// Used only in add mode, where it supplies 上级ID and is passed to Get新编号; null is allowed.
        /// </summary>
        public o_GoodsType _ParentType = null; //父类型
        /// <summary>
        /// Filled only on OK. The caller reads the new or edited category from here.
        /// </summary>
        public o_GoodsType _oGoodsType = null; //返回值 
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBoxX txt_名称;
        private TextBoxX txt_编号;

        public FrmD_GoodType()
        {
            InitializeComponent();
        }

        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            #region 编辑初始化

            if (_isNew == false)
            {
                this.lb_Caption.Text = "库存商品类型修改";
                // If no record is found the fields stay empty and the dialog still opens; OK then
                // reports the missing type.
                o_GoodsType Type = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (Type != null)
                {
                    this.txt_名称.Text = Type.名称;
                    this.txt_编号.Text = Type.分类编号;
                }
            }
            #endregion
            #region 新增初始化
            else
            {
                this.lb_Caption.Text = "库存商品类型新增";
                // The code box is read-only, and in add mode the code is only generated on OK, so
                // it stays blank here.
                this.txt_编号.Text = "";
            }
            #endregion
            txt_名称.Focus();
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so every early return keeps the dialog open. Only the last
        /// line closes it with OK.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 名称输入验证
            // A name of only whitespace counts as empty.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入类型名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            #region 新增数据绑定(新增与编辑分开绑定)
            if (_isNew == true)
            {
                o_GoodsType model = new o_GoodsType();
                // A parent ID of 0 marks a top-level category.
                model.上级ID = (_ParentType == null) ? 0 : _ParentType.分类ID;
                model.名称 = this.txt_名称.Text;
                if (biz_GoodsType.is名称重复(model))
                {
                    MessageBox.Show("类型名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return;
                }
                db_GoodsType db = new db_GoodsType();
                // The code comes from the parent at save time, so the user never sees it before
                // confirming.
                model.分类编号 = db.Get新编号(_ParentType);
                //新增时保存的序号
                // No sibling under this parent gives sequence 1. Otherwise it is the largest
                // sibling 序号 plus 1, e.g. 4 gives 5.
                model.序号 = 1;
                os_GoodsType os = biz_GoodsType.Query_osByCond("上级ID=" + model.上级ID);
                if (os != null && os.objs != null)
                {
                    foreach (o_GoodsType item in os.objs)
                    {
                        // This keeps a running maximum, so sibling order does not matter: 序号
                        // values 2, 4, 3 give 3, then 5, and 3 leaves 5 unchanged.
                        if (item.序号 >= model.序号) model.序号 = item.序号 + 1;
                    }
                }
                _oGoodsType = model;
            }
            #endregion
            #region 编辑数据绑定
            else
            {
                // Reloads the stored record so that only the name changes. The code stays as
                // stored.
                _oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oGoodsType != null)
                {
                    _oGoodsType.名称 = this.txt_名称.Text;
                }
                else
                {
                    MessageBox.Show("该类型不存在！");
                    // The dialog stays open, and _oGoodsType is now null.
                    return;
                }
                // Checked after the new name is assigned, so the check sees the edited name.
                if (biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show("类型名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return;
                }
            }
            #endregion
            //保存成功
            this.DialogResult = DialogResult.OK;   
        }

        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches the form because KeyPreview is true.
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes a modal form, as the OK path does, so Escape works
                // from any focused control.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus set during Load may not stick before the form is visible, so it is set again
            // here.
            txt_名称.Focus();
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
        /// Adjusts the inherited FrmBaseDialog panels and buttons and wires Load, Shown and
        /// KeyDown. txt_名称 allows at most 50 characters and txt_编号 is read-only, so only the name
        /// is user input.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_名称 = new TextBoxX();
            this.txt_编号 = new TextBoxX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 142);
            this.panel_Bottom.Size = new Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(122, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(363, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(353, 0);
            this.panel_Close.Size = new Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(363, 40);
            this.lb_Caption.Text = "库存商品类型";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new Size(363, 186);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "编号";
            // 
            // txt_名称
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_GoodType
            // 
            this.ClientSize = new Size(363, 226);
            this.KeyPreview = true;
            this.Name = "FrmD_GoodType";
            this.Text = "库存商品类型";
            this.Load += new EventHandler(this.FrmD_GoodType_Load);
            this.Shown += new EventHandler(this.FrmD_GoodType_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmD_GoodType_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
