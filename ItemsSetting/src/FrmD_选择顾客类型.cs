/*
 * Assigns one customer category to a batch of customers whose ids the caller puts in _IDs as a
 * comma-separated list. The constructor builds the controls and reads the operator's edit right.
 * The side button opens the category editor only when that right is held. On OK the id list is
 * checked, the selected category id is read and the batch update runs; each failure shows a
 * message and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    public class FrmD_选择顾客类型 : FrmBaseDialog
    {
        /// <summary>
        /// The constructor sets this to empty, so OK reports an error unless the caller fills it
        /// before the user confirms.
        /// </summary>
        public string _IDs;
        /// <summary>
        /// Gates only the category editor button; the OK save does not check it.
        /// </summary>
        bool _IsHave_顾客类型编辑权;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Common.MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_顾客类型;


        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region 窗体设计器生成的代码

        /// <summary>
        /// Places the label, combo and editor button on panel_Main and wires both click handlers;
        /// the combo is a drop-down list, so only listed categories can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = Jc.f("2");
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_顾客类型);
            this.panel_Main.Controls.Add(this.cb_顾客类型);
            this.panel_Main.Controls.Add(this.lb_顾客类型);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_顾客类型, 0);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客类型.Location = new System.Drawing.Point(278, 9);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(31, 23);
            this.btn_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客类型.TabIndex = 89;
            this.btn_顾客类型.Text = Jc.f("3");
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.CustomerType;
            this.cb_顾客类型.DisplayMember = Jc.f("4");
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(122, 9);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(153, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 87;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.AutoSize = true;
            this.lb_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客类型.Location = new System.Drawing.Point(53, 13);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客类型.TabIndex = 88;
            this.lb_顾客类型.Text = Jc.f("20040000");
            // 
            // FrmD_选择顾客类型
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "FrmD_选择顾客类型";
            this.Text = "";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        public FrmD_选择顾客类型()
        {
            InitializeComponent();
            _IDs = "";

            // The edit right is read once, when the dialog is created.
            _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(Jc.f("10201021"), Jc.f("20040000"));

        }


        #region 类型选择综合处理



        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            // Without the right, a message is shown and the editor never opens.
            if (_IsHave_顾客类型编辑权 == false)
            {
                string ErrInfo = Jc.f("6");
                MessageBox.Show(ErrInfo);
                return;
            }

            Frm_CustomerType o = new Frm_CustomerType();
            o.ShowDialog();
            // Keeps the shown category text across the reset of option, so the picked category
            // survives the editor closing.
            string s = cb_顾客类型.Text;
            cb_顾客类型.option = "";
            cb_顾客类型.Text = s;
        }
      

        #endregion
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Strips leading and trailing commas from the caller's list, so ",3,5," becomes "3,5"
            // and a list of only commas counts as empty. _IDs must not be null here.
            _IDs = _IDs.Trim(',');
            if (_IDs =="")
            {
                string ErrInfo = Jc.f("7");
                MessageBox.Show(ErrInfo);
                DialogResult = DialogResult.None;
                return;
            }
            // Converts the combo's selected value to an int; the check below rejects any result
            // under 1, such as 0.
            int y = DataType.int_from_obj(cb_顾客类型.SelectedValue);
            // Only a category id of 1 or more counts as picked.
            if (y >= 1)
            {
                // Applies the category to every id in the trimmed list in one call; a false return
                // shows a message naming the chosen category text.
                if (new Parameters.db_Customer().Set_批量设定顾客类型(_IDs, y))
                {
                    // btn_Ok has no DialogResult of its own, so the dialog closes only here, after
                    // a successful save.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    string ErrInfo = Jc.f("9") + cb_顾客类型.Text + Jc.f("10");
                    MessageBox.Show(ErrInfo);
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {
                string ErrInfo = Jc.f("8");
                MessageBox.Show(ErrInfo);
                // Returns focus to the combo so a category can be picked before OK is pressed
                // again.
                cb_顾客类型.Focus();
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
