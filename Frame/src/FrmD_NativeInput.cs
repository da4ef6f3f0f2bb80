/*
 * Records one step of a guided walkthrough for a menu's form. A control picked on that form is
 * passed to set_初始化窗品信息, and the user chooses a message, set-value or click step. OK then either
 * adds the step or updates the one held in nativeVo through the NativeConfig instance.
 * moudle_type, moudle_formTitle and moudle_title must be filled before the dialog loads, because
 * the caption and the save key come from them. callBack runs after a successful save so the caller
 * can refresh its view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 导航步骤录入: 在窗体上点选控件 (FrmD_NativeBuilder.setFoucus 转来), 选步骤类型 (消息/设置/单击),
    /// 确定后新增或修改该菜单的步骤, 再通知导航树配置窗口刷新
    /// </summary>
    public class FrmD_NativeInput : FrmBaseDialog
    {
        public string moudle_type;
        public string moudle_title;
        public string moudle_formTitle;
        /// <summary>
        /// 为空时新增步骤, 否则修改这一步
        /// </summary>
        public NativeVo nativeVo;
        public successCallBack callBack;

        public FrmD_NativeInput()
        {
            InitializeComponent();
        }

        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = moudle_formTitle + " - " + moudle_title;
            // A new step starts as a message step, and the other fields keep the defaults set in
            // InitializeComponent.
            if (nativeVo == null)
            {
                cb_步骤类型.SelectedIndex = 0;
                return;
            }
            // 修改时控件不能改, 只改步骤内容
            txt_控件名称.Text = nativeVo.contrlName;
            txt_控件类型.Text = nativeVo.contrlType;
            txt_列名.Text = nativeVo.colName;
            StepType stepType = nativeVo.getStepType();
            cb_步骤类型.SelectedIndex = stepType == StepType.SetValue ? 1 : (stepType == StepType.Click ? 2 : 0);
            // The stored time is clamped into the spinner's 0–600 range, because assigning an
            // out-of-range Value throws; a stored 900 shows as 600.
            num_显示时间.Value = Math.Max(num_显示时间.Minimum, Math.Min(num_显示时间.Maximum, nativeVo.description_showTime));
            txt_提示内容.Text = nativeVo.description_showMessage;
            txt_属性.Text = nativeVo.setValue_property;
            txt_值.Text = nativeVo.setValue_value;
            txt_事件.Text = nativeVo.event_eventType;
            cb_步骤类型.Enabled = false;
        }

        /// <summary>
        /// 记下在窗体上点选的控件 (表格控件同时记下当前列)
        /// </summary>
        public void set_初始化窗品信息(Control control, Control ownerForm)
        {
            // While a step is being edited its control is fixed, so a later pick on the form is
            // ignored.
            if (nativeVo != null) return;
            txt_控件名称.Text = control.Name;
            txt_控件类型.Text = control.GetType().ToString();
            txt_列名.Text = "";
            DataGridView dgv = control as DataGridView;
            if (dgv != null && dgv.CurrentCell != null)
            {
                DataGridViewColumn col = dgv.Columns[dgv.CurrentCell.ColumnIndex];
                // For a grid, the current cell's column is named by its bound property, or by the
                // column name when the column is unbound.
                txt_列名.Text = col.DataPropertyName != "" ? col.DataPropertyName : col.Name;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Clears any result the click has set, so the early returns below keep the dialog
            // open; it closes only through Close().
            this.DialogResult = DialogResult.None;
            if (txt_控件名称.Text == "")
            {
                MessageBox.Show("请先在窗体上点选控件");
                return;
            }
            NativeVo nv = new NativeVo();
            nv.contrlName = txt_控件名称.Text;
            nv.contrlType = txt_控件类型.Text;
            nv.colName = txt_列名.Text;
            // A new step takes the module's type and form title, while an edited step keeps the
            // ones it was stored with.
            nv.type = nativeVo == null ? moudle_type : nativeVo.type;
            nv.formTitle = nativeVo == null ? moudle_formTitle : nativeVo.formTitle;
            // 只填所选类型的内容, getStepType 按内容判断类型
            switch (cb_步骤类型.SelectedIndex)
            {
                case 0:
                    nv.description_showTime = (int)num_显示时间.Value;
                    nv.description_showMessage = txt_提示内容.Text;
                    break;
                case 1:
                    nv.setValue_property = txt_属性.Text;
                    nv.setValue_value = txt_值.Text;
                    break;
                default:
                    nv.event_eventType = txt_事件.Text;
                    break;
            }
            // A Null type from getStepType stops the save and asks for step content.
            if (nv.getStepType() == StepType.Null)
            {
                MessageBox.Show("请填写步骤内容");
                return;
            }
            bool ok = nativeVo == null
                ? NativeConfig.getInstance().addStep(moudle_type, moudle_formTitle, moudle_title, nv)
                : NativeConfig.getInstance().updateStep(moudle_type, moudle_formTitle, moudle_title, nv);
            if (!ok)
            {
                MessageBox.Show("保存失败");
                return;
            }
            // Only a successful save reaches the callback and closes the dialog.
            if (callBack != null) callBack();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private Label lb_控件名称, lb_控件类型, lb_列名, lb_步骤类型, lb_显示时间, lb_提示内容, lb_属性, lb_值, lb_事件;
        private TextBox txt_控件名称, txt_控件类型, txt_列名, txt_提示内容, txt_属性, txt_值, txt_事件;
        private ComboBox cb_步骤类型;
        private NumericUpDown num_显示时间;

        private void InitializeComponent()
        {
            Label[] labels = new Label[9];
            string[] texts = { "控件名称", "控件类型", "列名", "步骤类型", "显示时间(秒)", "提示内容", "属性", "值", "事件" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i] = new Label { Text = texts[i], Location = new Point(12, 40 + i * 30), Size = new Size(90, 21), TextAlign = ContentAlignment.MiddleRight };
            }
            lb_控件名称 = labels[0]; lb_控件类型 = labels[1]; lb_列名 = labels[2]; lb_步骤类型 = labels[3]; lb_显示时间 = labels[4];
            lb_提示内容 = labels[5]; lb_属性 = labels[6]; lb_值 = labels[7]; lb_事件 = labels[8];
            txt_控件名称 = new TextBox { Name = "txt_控件名称", ReadOnly = true, Location = new Point(108, 40), Size = new Size(260, 21) };
            txt_控件类型 = new TextBox { Name = "txt_控件类型", ReadOnly = true, Location = new Point(108, 70), Size = new Size(260, 21) };
            txt_列名 = new TextBox { Name = "txt_列名", ReadOnly = true, Location = new Point(108, 100), Size = new Size(260, 21) };
            cb_步骤类型 = new ComboBox { Name = "cb_步骤类型", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(108, 130), Size = new Size(260, 21) };
            cb_步骤类型.Items.AddRange(new object[] { "消息", "设置", "单击" });
            num_显示时间 = new NumericUpDown { Name = "num_显示时间", Minimum = 0, Maximum = 600, Value = 3, Location = new Point(108, 160), Size = new Size(80, 21) };
            txt_提示内容 = new TextBox { Name = "txt_提示内容", Location = new Point(108, 190), Size = new Size(260, 21) };
            txt_属性 = new TextBox { Name = "txt_属性", Text = "Text", Location = new Point(108, 220), Size = new Size(260, 21) };
            txt_值 = new TextBox { Name = "txt_值", Location = new Point(108, 250), Size = new Size(260, 21) };
            txt_事件 = new TextBox { Name = "txt_事件", Text = "Click", Location = new Point(108, 280), Size = new Size(260, 21) };

            this.SuspendLayout();
            this.panel_Main.Size = new Size(390, 360);
            this.panel_Main.Controls.AddRange(labels);
            this.panel_Main.Controls.AddRange(new Control[] { txt_控件名称, txt_控件类型, txt_列名, cb_步骤类型, num_显示时间, txt_提示内容, txt_属性, txt_值, txt_事件 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new Size(390, 400);
            this.Name = "FrmD_NativeInput";
            this.Text = "导航步骤";
            this.Load += new EventHandler(this.FrmD_NativeInput_Load);
            this.ResumeLayout(false);
        }
    }
}
