/*
 * Lists rows from a busy-state table, showing machine number, function and open ticket ID, and
 * lets the user delete every busy row for one machine. Form load and the refresh button both call
 * RefreshData, which rebinds the grid to the first table of the DataSet returned by db_BusyState.
 * Clearing reads the machine number from the current row, asks for confirmation, runs a delete on
 * 访问库_忙状态 and reloads the list only when the delete reports success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Parameters;

namespace MainSpace
{
    public class Frm_票忙状态列表 : Frame.FrmBaseFrame
    {
        private IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        private DevComponents.DotNetBar.ButtonX btn_刷新;

        private DataGridViewTextBoxColumn 本机号;

        private DataGridViewTextBoxColumn 功能;

        private DataGridViewTextBoxColumn 票号;

        private DevComponents.DotNetBar.ButtonX btn_清除忙状态;

        private string _strObjectName = "Frm_票忙状态列表";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three read-only columns bound by field name; the 票号 column reads the 打开票ID field,
        /// so the query result must carry that name for ticket numbers to appear.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            本机号 = new DataGridViewTextBoxColumn();
            功能 = new DataGridViewTextBoxColumn();
            票号 = new DataGridViewTextBoxColumn();
            btn_清除忙状态 = new DevComponents.DotNetBar.ButtonX();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_Main).BeginInit();
            SuspendLayout();

            panel_Top.Size = new Size(642, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;

            panel_Close.Location = new Point(508, 0);
            panel_Close.Size = new Size(134, 40);

            btn_Close.DialogResult = DialogResult.Cancel;
            btn_Close.Size = new Size(126, 26);

            lb_Caption.Size = new Size(642, 40);
            lb_Caption.Text = "忙状态管理列表";

            panel_Main.Controls.Add(dgv_Main);
            panel_Main.Controls.Add(btn_清除忙状态);
            panel_Main.Controls.Add(btn_刷新);
            panel_Main.Size = new Size(642, 283);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;

            btn_刷新.AccessibleRole = AccessibleRole.PushButton;
            btn_刷新.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_刷新.Location = new Point(530, 6);
            btn_刷新.Name = "btn_刷新";
            btn_刷新.Size = new Size(100, 23);
            btn_刷新.TabIndex = 29;
            btn_刷新.Text = "刷新";
            btn_刷新.Click += new EventHandler(btn_刷新_Click);

            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.AllowUserToDeleteRows = false;
            dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Main.Columns.AddRange(new DataGridViewColumn[3]
            {
                本机号,
                功能,
                票号
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            dgv_Main.Location = new Point(12, 6);
            dgv_Main.MultiSelect = false;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.RowHeadersWidth = 25;
            dgv_Main.RowTemplate.Height = 19;
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.Size = new Size(508, 265);
            dgv_Main.TabIndex = 1;

            本机号.DataPropertyName = "本机号";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            本机号.DefaultCellStyle = dataGridViewCellStyle3;
            本机号.HeaderText = "本机号";
            本机号.Name = "本机号";
            本机号.ReadOnly = true;

            功能.DataPropertyName = "功能";
            功能.HeaderText = "功能";
            功能.Name = "功能";
            功能.ReadOnly = true;
            功能.Width = 130;

            票号.DataPropertyName = "打开票ID";
            票号.HeaderText = "票号";
            票号.Name = "票号";
            票号.ReadOnly = true;
            票号.Width = 150;

            btn_清除忙状态.AccessibleRole = AccessibleRole.PushButton;
            btn_清除忙状态.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_清除忙状态.Location = new Point(530, 56);
            btn_清除忙状态.Name = "btn_清除忙状态";
            btn_清除忙状态.Size = new Size(100, 23);
            btn_清除忙状态.TabIndex = 29;
            btn_清除忙状态.Text = "清除忙状态";
            btn_清除忙状态.Click += new EventHandler(btn_清除忙状态_Click);

            CancelButton = btn_Close;
            ClientSize = new Size(642, 323);
            Name = "Frm_ZiChan";
            Text = "Frm_票忙状态列表";
            Load += new EventHandler(Frm_票忙状态列表_Load);

            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        public Frm_票忙状态列表()
        {
            InitializeComponent();
        }

        private void Frm_票忙状态列表_Load(object sender, EventArgs e)
        {
            // Only the three designer columns show, bound by their DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            // Gives the grid keyboard focus once the first load is done.
            dgv_Main.Select();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            // Cleared first so that a null result leaves the grid empty instead of showing the old
            // list.
            dgv_Main.DataSource = null;
            db_BusyState busyState = new Parameters.db_BusyState();
            // Only Tables[0] is bound, so any further tables in the returned set are ignored.
            DataSet dataSet = busyState.get_忙状态票列表();
            if (dataSet != null)
            {
                dgv_Main.DataSource = dataSet.Tables[0];
            }
        }

        private void btn_清除忙状态_Click(object sender, EventArgs e)
        {
            // With no rows or no current row the click ends without any message.
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int machineNo = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["本机号"].Value);
            // A machine number that converts below 1, for example 0, ends the click silently
            // before any prompt.
            if (machineNo < 1)
            {
                return;
            }
            try
            {
                // Cancel is the default button, so pressing Enter does not clear the lock.
                if (MessageBox.Show("注意：将要清除" + machineNo.ToString() + "号机的忙状态,使该机器可以正常工作" + "\r\n" + "确认要清除该忙状态吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }
                // num is a parsed int of at least 1, so only digits reach the SQL. This removes
                // every busy row for that workstation, not just the selected ticket.
                string sQL = "delete from 访问库_忙状态 where 本机号 = " + machineNo.ToString();
                // On failure the old list stays in the grid, since RefreshData runs only after a
                // successful delete.
                if (Frame.Database.base_db.dbFunction.ExecuteSQL(sQL))
                {
                    MessageBox.Show("清除忙状态成功");
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("清除忙状态失败：" + machineNo.ToString());
                }
            }
            catch
            {
            }
            finally
            {
                // Resetting the result in every path keeps this window open after the click, even
                // when it was shown as a dialog.
                DialogResult = DialogResult.None;
            }
        }
    }
}
