/*
 * Lists and edits the configured steps of one menu for a module, identified by the module type and
 * form title it is built with. Only one builder is kept in a static field: getInstance closes any
 * previous one, keeps its screen position and creates a new form. On load the menu combo is
 * filled, and choosing a menu reloads the step grid from NativeConfig. Add and update open a
 * non-modal FrmD_NativeInput, whose callback refreshes the grid and drops the reference. While
 * that input form is open, setFoucus passes controls to it.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_NativeBuilder : FrmBaseFrame
    {

        string _moudle_formTitle;
        string _moudle_type;
        Control _currentFormControl;
        FrmD_NativeInput frmD_NativeInput;
        /// <summary>
        /// The one live builder; FormClosed sets it back to null, so getInsance returns null once
        /// the form is closed.
        /// </summary>
        static FrmD_NativeBuilder frmD_NativeBuilder;
        public string moudle_formTitle
        {
            get { return _moudle_formTitle; }
            set { _moudle_formTitle = value; }
        }
        public string moudle_type
        {
            get { return _moudle_type; }
            set { _moudle_type = value; }
        }
        public Control currentFormControl
        {
            get { return _currentFormControl; }
            set { _currentFormControl = value; }
        }
        public FrmD_NativeBuilder(string formTitle, string type, Control formControl)
        {
            InitializeComponent();
            moudle_formTitle = formTitle;
            moudle_type = type;
            currentFormControl = formControl;
        }
        public static FrmD_NativeBuilder getInstance(string formTitle, string type,Control formControl)
        {
            // The exact type is compared, so a form whose type derives from FrmBaseFrame does not
            // get KeyPreview set here.
            if (formControl.GetType() == typeof(FrmBaseFrame))
            {
                ((FrmBaseFrame)formControl).KeyPreview = true;
            }
            if (frmD_NativeBuilder != null)
            {
                // The old location is saved before Close so that the new form's Load opens at the
                // same spot.
                NativeConfig.formShowLoaction = frmD_NativeBuilder.Location;
                frmD_NativeBuilder.Close();
            }
            // The flag is set only after the old form is closed, because its FormClosed handler
            // sets it to false and nulls the static field.
            NativeConfig.is_确定菜单 = true;
            frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);
            return frmD_NativeBuilder;
        }
        public static FrmD_NativeBuilder getInsance()
        {
            return frmD_NativeBuilder;
        }
        
        private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = moudle_formTitle + "导航树配置";
            refresh_MenuItem();
            // Turned off before cb_menu.Text is assigned, since a matching text selects the item
            // and binds the grid through refresh_step; only the designer columns bound by
            // DataPropertyName then appear.
            dgv_step.AutoGenerateColumns = false;
            cb_menu.Text = NativeConfig.str_当前菜单名称;
            if (!NativeConfig.formShowLoaction.IsEmpty)
            {
                this.Location = NativeConfig.formShowLoaction;
            }
            else
            {
                // Centers on the primary screen, e.g. width 1920 and form width 514 give x = (1920
                // - 514) / 2 = 703.
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            }
        }

        private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            NativeConfig.is_确定菜单 = false;
            frmD_NativeBuilder = null;
            // Closing the builder also closes an input form that is still open.
            if (frmD_NativeInput != null)
            {
                frmD_NativeInput.Close();
            }
        }

        /// <summary>
        /// Double-clicking a row acts like the Modify button, which does nothing without a selected
        /// menu or current row.
        /// </summary>
        private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_update.PerformClick();
        }
        private void refresh_MenuItem()
        {
            cb_menu.Items.Clear();
            List<string> items = NativeConfig.getInstance().getMenutItems(getKey());
            // A null list leaves the combo empty, so the grid stays unbound.
            if (items == null) return;
            foreach (string var in items)
            {
                cb_menu.Items.Add(var);
            }
        }
        
        private void btn_menu编辑_Click(object sender, EventArgs e)
        {
            Frmd_编辑菜单项 dig = new Frmd_编辑菜单项();
            dig.key = getKey();
            dig.moudle_formTitle = moudle_formTitle;
            dig.moudle_type = moudle_type;
            dig.TopMost = true;
            dig.ShowDialog();
            refresh_MenuItem();
            refresh_step();
        }

        private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored globally so the next builder instance reselects the same menu on load.
            NativeConfig.str_当前菜单名称 = cb_menu.SelectedItem.ToString();
            refresh_step();
        }
        /// <summary>
        /// Does nothing unless an input form is open. The owner form is taken from the control
        /// passed in, even when the target moves to a grandparent.
        /// </summary>
        public void setFoucus(Control control)
        {
            Control ownerForm = control.FindForm();
            if (frmD_NativeInput == null)
            {
                return;
            }
            Control target = control;
            // An unnamed Panel is replaced by its parent's parent before the name check.
            if ((target.Name == "") && (target.GetType() == typeof(Panel)))
            {
                target = control.Parent.Parent;
            }
            if (target.Name == "")
            {
                MessageBox.Show("没有找到此控件");
                return;
            }
            frmD_NativeInput.set_初始化窗品信息(target, ownerForm);
        }
        private void refresh_step()
        {

            List<NativeVo> nativeVoList;
            lb_统计.Text = "统计";
            if (cb_menu.SelectedItem == null)
            {
                dgv_step.DataSource = null;
                return;
            }
            // This is the menu name; the module key comes from getKey.
            String key = cb_menu.Text;
            nativeVoList = NativeConfig.getInstance().getNativeVoList(getKey(), key);
            dgv_step.DataSource = new BindingList<NativeVo>(nativeVoList);
            // With three bound rows the label reads 当前菜单有3步.
            lb_统计.Text = "当前菜单有" + dgv_step.Rows.Count.ToString() + "步";
        }
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dgv_step.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("是否要从你硬盘中彻底删除该信息,请你确定再继续", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            // The row's bound item is a NativeVo because the grid's source is a
            // BindingList<NativeVo>.
            NativeVo nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
            // Deletion is addressed by module type, form title and menu name rather than by
            // getKey; the grid is reloaded only on success.
            if (NativeConfig.getInstance().delStep(moudle_type, moudle_formTitle, cb_menu.Text, nativeVo))
            {
                refresh_step();
                MessageBox.Show("删除成功");
            }
            else
            {
                MessageBox.Show("删除失败");
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            // A new input form replaces the reference each time; it is shown non-modal so this
            // form stays usable and setFoucus can feed it.
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.moudle_type = moudle_type;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
            frmD_NativeInput.moudle_formTitle = moudle_formTitle;
            frmD_NativeInput.callBack = new successCallBack(successCallBack);
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.Show();
        }

        /// <summary>
        /// Called by the input form; clearing the reference stops setFoucus from forwarding
        /// controls.
        /// </summary>
        private void successCallBack()
        {
            refresh_step();
            frmD_NativeInput = null;
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            if (dgv_step.CurrentRow == null) return;
            NativeVo nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.moudle_type = moudle_type;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
            frmD_NativeInput.moudle_formTitle = moudle_formTitle;
            // Unlike add, the selected step is handed to the input form.
            frmD_NativeInput.nativeVo = nativeVo;
            frmD_NativeInput.callBack = new successCallBack(successCallBack);
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.Show();
        }
        /// <summary>
        /// Key built from module type and form title, used to look up both the menu list and the
        /// steps.
        /// </summary>
        private string getKey()
        {
            String key = NativeConfig.getInstance().getkey(moudle_type, moudle_formTitle);
            return key;
        }
    }
}
