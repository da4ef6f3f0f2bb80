/*
 * Lets the user pick income and expense business categories, passing the choice in and out through
 * the public _ColumnNames string. The caller sets _ColumnNames to a comma-separated list before
 * the form loads. Load then reads every category row and sorts each name into the income or
 * expense list by its 收入或支出 column. It checks the names that isSelect finds in that list, and then
 * the "全部收入" and "全部支出" entries added in the constructor. On closing, the checked names of both
 * lists are joined back into _ColumnNames.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Data;

namespace Query
{
    public class FrmD_选择经营分类 : FrmBaseDialog
    {
        #region Designer

        private IContainer components;

        private CheckedListBox chk_经营分类_收入;
        private CheckedListBox chk_经营分类_支出;
        private Label label1;
        private Label label2;



        /// <summary>
        /// Holds the input selection before Load and the output selection after FormClosing. A
        /// string from an earlier close can be passed back in, because the empty element before its
        /// leading comma matches only an empty name.
        /// </summary>
        public String _ColumnNames;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chk_经营分类_收入 = new CheckedListBox();
            this.chk_经营分类_支出 = new CheckedListBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 245);
            this.panel_Bottom.Size = new Size(317, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(76, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(317, 40);
            this.lb_Caption.Text = "选择经营分类";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(220, 0);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(317, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.chk_经营分类_收入);
            this.panel_Main.Controls.Add(this.chk_经营分类_支出);
            this.panel_Main.Size = new Size(317, 289);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_收入, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // chk_经营分类_收入
            // 
            this.chk_经营分类_收入.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chk_经营分类_收入.CheckOnClick = true;
            this.chk_经营分类_收入.FormattingEnabled = true;
            this.chk_经营分类_收入.Location = new Point(12, 23);
            this.chk_经营分类_收入.Name = "chk_经营分类_收入";
            this.chk_经营分类_收入.Size = new Size(144, 220);
            this.chk_经营分类_收入.TabIndex = 0;
            // 
            // chk_经营分类_支出
            // 
            this.chk_经营分类_支出.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chk_经营分类_支出.CheckOnClick = true;
            this.chk_经营分类_支出.FormattingEnabled = true;
            this.chk_经营分类_支出.Location = new Point(157, 23);
            this.chk_经营分类_支出.Name = "chk_经营分类_支出";
            this.chk_经营分类_支出.Size = new Size(144, 220);
            this.chk_经营分类_支出.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(17, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "收入";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(160, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "支出";
            // 
            // FrmD_选择经营分类
            // 
            this.ClientSize = new Size(317, 329);
            this.Name = "FrmD_选择经营分类";
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.FrmD_选择经营分类_FormClosing);
            this.Load += new EventHandler(this.FrmD_选择经营分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_选择经营分类()
        {
            InitializeComponent();
            chk_经营分类_收入.Items.Clear();
            // The "全部" entries are added first, so they sit at index 0 above the loaded names.
            chk_经营分类_收入.Items.Add("全部收入");
            chk_经营分类_支出.Items.Add("全部支出");
        }

        private void FrmD_选择经营分类_Load(object sender, EventArgs e)
        {
            // Only the first table is read, through its 收入或支出 and 名称 columns.
            DataSet ds = new Parameters.db_Finance_JingYing().SelectAll();
            if (ds == null)
            {
                // With no data, even a listed "全部" entry stays unchecked.
                return;
            }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string type = ds.Tables[0].Rows[i]["收入或支出"].ToString();
                string name = ds.Tables[0].Rows[i]["名称"].ToString();
                if (type == "收入")
                {
                    chk_经营分类_收入.Items.Add(name);
                    if (isSelect(name))
                    {
                        // IndexOf finds the first match, so with duplicate names only the first
                        // copy gets checked.
                        chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf(name), true);
                    }
                }
                else
                {
                    // Any 类型 other than "收入" lands in the expense list.
                    chk_经营分类_支出.Items.Add(name);
                    if (isSelect(name))
                    {
                        chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf(name), true);
                    }
                }
            }

            // The 全部 entries are matched against _ColumnNames like any other name. Checking them
            // does not check or uncheck the category rows listed below them.
            if (isSelect("全部收入"))
            {
                chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf("全部收入"), true);
            }
            if (isSelect("全部支出"))
            {
                chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf("全部支出"), true);
            }
        }

        private bool isSelect(string name)
        {
            // Names must match exactly, with no trimming or case folding. _ColumnNames must be set
            // before Load, or Split on null throws.
            string[] names = _ColumnNames.Split(new char[] { ',' });
            foreach (string item in names)
            {
                if (item == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// FormClosing fires on every close whatever the DialogResult, so _ColumnNames is always
        /// overwritten with the current checks.
        /// </summary>
        private void FrmD_选择经营分类_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result always starts with a comma: checking "A" and "B" gives ",A,B", and
            // checking nothing gives an empty string. Income items come before expense items.
            _ColumnNames = "";
            for (int i = 0; i < chk_经营分类_收入.CheckedItems.Count; i++)
            {
                _ColumnNames = _ColumnNames + "," + chk_经营分类_收入.CheckedItems[i].ToString();
            }
            for (int j = 0; j < chk_经营分类_支出.CheckedItems.Count; j++)
            {
                _ColumnNames = _ColumnNames + "," + chk_经营分类_支出.CheckedItems[j].ToString();
            }
        }
    }


}
