/*
 * Shows one day's cashier report inside this form. Loading sets the date picker to today, which
 * can raise ValueChanged and so run refresh twice, and every later date change calls refresh
 * again. refresh disposes the report already in the container, builds a borderless preview report,
 * fills it with the chosen day's data, sets its title and date, and embeds it as a child control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Query
{
    public partial class Frm_收银报表 : Frame.FrmBaseFrame
    {
        public Frm_收银报表()
        {
            InitializeComponent();
        }
        //窗体初始化
        private void Frm_收银报表_Load(object sender, EventArgs e)
        {
            dtp_报表日期.Value = DateTime.Now.Date;//默认当天
            refresh();//加载数据
        }
        private void dtp_报表日期_ValueChanged(object sender, EventArgs e)
        {
            refresh();
        }
        private void refresh()
        {
            #region 报表展示
            if (dtp_报表日期.Value == DateTime.MinValue)
            {
                MessageBox.Show("请选择报表日期");
                return;
            }
            //在panel_报表容器里面操作: the report shown before is closed, so one report window stays open
            while (panel_报表容器.Controls.Count > 0)
                panel_报表容器.Controls[0].Dispose();
            //先创建报表，然后数据加载完成之后显示报表
            Common.Frm_PrintBase report = new Common.Frm_PrintBase("Frm_销售收银报表", "", Common.printType.预览);
            report.FormBorderStyle = FormBorderStyle.None;//无边框
            report.Dock = DockStyle.Fill;
            // A form must stop being top-level before it can be added to another control's
            // Controls collection.
            report.TopLevel = false;
            report._IsShowButton = false;

            DataSet ds = new db_YingSF_rec().Select_收银报表(dtp_报表日期.Value);
            DataTable dt = null;
            // dt stays null when the query returns no data set, and that null is passed to the
            // report as it is.
            if (ds!=null)
            {
                dt = ds.Tables[0];
            }
            report.fill_From_DataTable(dt);

            //给报表标题赋值
            report.set_控件赋值("销售收款报表", dtp_报表日期.Value.ToString("yyyy-MM-dd"));

            //查看打印页面
            report.Show();
            // The dispose loop has already emptied the container, so it now holds only this
            // report.
            panel_报表容器.Controls.Add(report);
            #endregion
        }
    }
}
