/*
 * A Windows Forms test screen that drives log-file actions through button clicks and lists the
 * monthly log files found on disk. Each single-purpose button passes one fixed log file name to
 * copy_write_日志. The compound buttons trigger several of those buttons in a set order through
 * PerformClick, then call listBox_显示日志列表_Click. On load, two near-identical scans fill two list
 * boxes with the log names that exist under Frame.global_Set.save_log_Path.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        public Frm_TestAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both list boxes are filled once, when the form loads, and are not refreshed by any other
        /// handler here.
        /// </summary>
        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            show_日志列表();
            show_程序日志列表();
        }

        /// <summary>
        /// Each single-purpose handler like this one passes one fixed file name to copy_write_日志
        /// and does nothing else. The compound handlers below reuse these handlers by clicking
        /// their buttons.
        /// </summary>
        private void btn_库存增加_Click(object sender, EventArgs e)
        {
            copy_write_日志("放入泡菜到买食佳-0508905.log");

        }

        private void btn_库存减少动画_Click(object sender, EventArgs e)
        {
            copy_write_日志("卖出泡菜到买食佳-0508906.log");
        }

        private void btn_调库动画_Click(object sender, EventArgs e)
        {
            copy_write_日志("批发部买食佳调库-0508908.log");
        }

        private void btn_现金增加_Click(object sender, EventArgs e)
        {
            copy_write_日志("泡菜筐子采购入库-0508907.log");
        }

        private void btn_现金减少_Click(object sender, EventArgs e)
        {
            copy_write_日志("泡菜筐子采购退货-0508915.log");
        }

        private void btn_应收增加_Click(object sender, EventArgs e)
        {
            copy_write_日志("批发收取买食佳客户现金-0509548.log");
        }

        private void btn_应收减少_Click(object sender, EventArgs e)
        {
            copy_write_日志("客户退货-0509543.log");
        }

        private void btn_应付增加_Click(object sender, EventArgs e)
        {
            copy_write_日志("进货-0509544.log");

        }

        private void btn_应付减少_Click(object sender, EventArgs e)
        {
            copy_write_日志("应付账款付款-0509547.log");
        }

        /// <summary>
        /// PerformClick raises the target button's Click event, so the handlers run in exactly this
        /// order: inventory, then cash, then payable. PerformClick has no effect on a button that
        /// cannot be selected, such as a hidden or disabled one, so that step is skipped silently.
        /// </summary>
        private void btn_采购审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应付增加.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// Runs the same three kinds of step as purchase approval, but with the opposite buttons:
        /// inventory decrease, cash increase and payable decrease.
        /// </summary>
        private void btn_采购退货_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应付减少.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// Differs from purchase return only in its third step, which goes through the receivable
        /// button instead of the payable one.
        /// </summary>
        private void btn_销售审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应收增加.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        private void btn_销售退货_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应收减少.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// Payment and collection involve only two steps because no inventory button is clicked.
        /// </summary>
        private void btn_应付付款_Click(object sender, EventArgs e)
        {
            btn_现金减少.PerformClick();
            btn_应付减少.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        private void btn_应收付款_Click(object sender, EventArgs e)
        {
            btn_现金增加.PerformClick();
            btn_应收减少.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// Transfer, loss and overflow approvals each click one button. Loss reuses the
        /// inventory-decrease button, and overflow reuses the inventory-increase button.
        /// </summary>
        private void btn_调库审核_Click(object sender, EventArgs e)
        {
            btn_调库动画.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        private void btn_报损审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        private void btn_报溢审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// The string returned by LogPlay.Fun_DynamicPlayLog_all replaces the whole contents of
        /// txt_显示日志, and nothing is appended.
        /// </summary>
        private void btn_顺序播放_Click(object sender, EventArgs e)
        {
            txt_显示日志.Text = LogPlay.Fun_DynamicPlayLog_all(true, "", true, 1000);
            this.listBox_显示日志列表_Click(null, null);
        }

        /// <summary>
        /// Scans a fixed set of candidate monthly names rather than listing the directory, so files
        /// whose names fall outside this pattern never appear.
        /// </summary>
        private void show_日志列表()
        {
            int year = 0, month = 0;
            string fileName = "", fileText = "";
            // The list is cleared first so that calling the method again does not add duplicates.
            this.lst_显示日志列表.Items.Clear();
            // Covers the years 2009 through 2049 and months 1 through 12, giving 41 × 12 = 492
            // candidate names. The year is the outer loop, so the names are added in chronological
            // order.
            for (year = 2009; year < 2050; year++)
            {
                for (month = 1; month < 13; month++)
                {
                    fileName = year.ToString();
                    // Months below 10 are zero-padded so that every date part has six digits. For
                    // example, year 2010 and month 3 become "201003", while month 11 gives
                    // "201011".
                    if (month < 10)
                    {
                        fileName = (fileName + "0" + month.ToString());
                    }
                    else
                    {
                        fileName = (fileName + month.ToString());
                    }

                    // The fixed prefix and the ".log" extension wrap the date part. Only this
                    // short name is shown in the list.
                    fileName = "超强销售进阶版" + fileName + ".log";

                    // The name is appended to save_log_Path with no separator inserted, so the
                    // existence check uses that path text followed directly by the name.
                    fileText = Frame.global_Set.save_log_Path + fileName;

                    // Months with no file are skipped, so the list holds only names that existed
                    // at the moment of the scan.
                    if (!File.Exists(fileText))
                    {
                        continue;
                    }


                    this.lst_显示日志列表.Items.Add(fileName);
                }
            }
        }

        /// <summary>
        /// Uses the same 492-name scan as show_日志列表. It differs only in its name prefix, which adds
        /// "ExeLog", and in the list box it fills.
        /// </summary>
        private void show_程序日志列表()
        {
            int year = 0, month = 0;
            string fileName = "", fileText = "";
            this.lst_显示程序日志列表.Items.Clear();
            for (year = 2009; year < 2050; year++)
            {
                for (month = 1; month < 13; month++)
                {
                    fileName = year.ToString();
                    if (month < 10)
                    {
                        fileName = (fileName + "0" + month.ToString());
                    }
                    else
                    {
                        fileName = (fileName + month.ToString());
                    }

                    // Because this prefix extends the one in show_日志列表, the two scans never match
                    // the same file.
                    fileName = "超强销售进阶版ExeLog" + fileName + ".log";

                    fileText = Frame.global_Set.save_log_Path + fileName;

                    if (!File.Exists(fileText))
                    {
                        continue;
                    }

                    this.lst_显示程序日志列表.Items.Add(fileName);
                }
            }
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }
               



        private static  System.Collections.ArrayList Sql_Log;

        private Frame.Frm_进度条 _frm_进度条;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_调库动画;
        private System.Windows.Forms.Button btn_库存减少动画;
        private System.Windows.Forms.Button btn_现金增加;
        private System.Windows.Forms.Button btn_现金减少;
        private System.Windows.Forms.Button btn_库存增加;
        private System.Windows.Forms.Button btn_应付减少;
        private System.Windows.Forms.Button btn_应付增加;
        private System.Windows.Forms.Button btn_应收减少;
        private System.Windows.Forms.Button btn_应收增加;
        private System.Windows.Forms.Button btn_采购审核;
        private System.Windows.Forms.Button btn_报溢审核;
        private System.Windows.Forms.Button btn_报损审核;
        private System.Windows.Forms.Button btn_调库审核;
        private System.Windows.Forms.Button btn_应收收款;
        private System.Windows.Forms.Button btn_应付付款;
        private System.Windows.Forms.Button btn_销售退货;
        private System.Windows.Forms.Button btn_销售审核;
        private System.Windows.Forms.Button btn_采购退货;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Button btn_顺序播放;
        private System.Windows.Forms.ListBox lst_显示日志列表;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Button btn_删除日志;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgv_sql_result;
        private System.Windows.Forms.Button btn_执行SQL;
        private System.Windows.Forms.TextBox txt_SQL;
        private System.Windows.Forms.Button btn_执行Execute;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btn_只列库存变化;
        private System.Windows.Forms.Button btn_ReadAll;
        private System.Windows.Forms.Button btn_读取程序日志;
        private System.Windows.Forms.ListBox lst_显示程序日志列表;
        private System.Windows.Forms.Button btn_删除程序日志;
        private System.Windows.Forms.Label lb_过滤;
        private System.Windows.Forms.ComboBox cb_分类;
        private System.Windows.Forms.Button btn_搜索;
        private System.Windows.Forms.MaskedTextBox txt_定位条件;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.MaskedTextBox txt_条件值;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_条件;
        /// <summary>
        /// This control is public, unlike the other controls here. btn_顺序播放 overwrites its text.
        /// </summary>
        public System.Windows.Forms.RichTextBox txt_显示日志;
        private System.Windows.Forms.CheckBox chk_写解密日志;
        private System.Windows.Forms.Label lb_进度;
        private System.Windows.Forms.Button btn_复制全部文本;
        private System.Windows.Forms.MaskedTextBox txt_指定商品ID;
        private System.Windows.Forms.Button btn_读指定商品ID;
        private System.Windows.Forms.CheckBox cb_通配符搜索;
        private System.Windows.Forms.Label label2;
    }
}
