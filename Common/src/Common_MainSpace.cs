/*
 * Helpers for the main window: showing a dialog form once, launching a program or address,
 * creating the report component at start-up, converting control coordinates, and showing popup
 * menus and labels. It also adds the barcode SQL condition for the goods table to CommonFunction
 * and an error/information overload to MyMessageBox.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 主窗口用到的公用窗体操作
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// 显示窗体（关于、注册）：已显示时激活它，否则以对话框打开
        /// </summary>
        public static void ShowForm(Form frm)
        {
            // ShowDialog throws on a form that is already visible, so a visible form is only
            // activated.
            if (frm.Visible)
            {
                frm.Activate();
                return;
            }
            frm.ShowDialog();
        }

        /// <summary>
        /// 打开网址或程序，例如 "AutoSale.exe"（相对路径从程序目录找）
        /// </summary>
        public static void VisitWebPage(string str_地址)
        {
            try
            {
                string str_文件 = System.IO.Path.Combine(Application.StartupPath, str_地址);
                // A file that exists under the program folder is started by its full path;
                // anything else goes to Process.Start unchanged, and every failure ends in a
                // message box.
                Process.Start(System.IO.File.Exists(str_文件) ? str_文件 : str_地址);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开" + str_地址 + "：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Grid++Report 的正版注册：启动时建立一次报表对象，组件不可用时在这里报错而不是在第一次打印时
        /// </summary>
        public static void GridppReport_正版注册()
        {
            // Creating the COM object at start-up makes a missing component fail here.
            grproLib.GridppReport report = new grproLib.GridppReportClass();
            report.Clear();
        }
    }

    /// <summary>
    /// 控件在窗体上的位置
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// 控件左上角在其所在窗体客户区中的坐标
        /// </summary>
        public static Point GetFormLocation(Control ctl)
        {
            Form frm = ctl.FindForm();
            Point p = ctl.PointToScreen(new Point(0, 0));
            // Without a parent form, the screen coordinates are returned unchanged.
            return frm == null ? p : frm.PointToClient(p);
        }
    }

    /// <summary>
    /// 弹出的菜单和提示标签的显示、隐藏
    /// </summary>
    public static class Frm
    {
        /// <summary>
        /// 弹出菜单显示在屏幕坐标 p；其他控件移到其容器中的 p 并显示在最前
        /// </summary>
        public static void Show(Control ctl, Point p)
        {
            if (ctl is ToolStripDropDown menu)
            {
                // For a drop-down, p is in screen coordinates; other controls below take p in
                // their container's coordinates.
                menu.Show(p);
                return;
            }
            ctl.Location = p;
            ctl.Visible = true;
            ctl.BringToFront();
        }

        /// <summary>
        /// true：标签随菜单一起显示；false：菜单关闭，标签隐藏
        /// </summary>
        public static void AutoHide(Control ctl, bool is随菜单显示)
        {
            ctl.Visible = is随菜单显示;
            if (is随菜单显示)
            {
                ctl.BringToFront();
            }
        }
    }

    public partial class CommonFunction
    {
        /// <summary>
        /// 商品表 e 的条码条件（文字已把 ' 变成 ''）：多条码时条码存为 ",条码1,条码2,"；启用条码包含功能时任意部分相同即可
        /// </summary>
        public static string sBianMa_Cond(string sText)
        {
            string s = sText.ToUpper();
            // The contains mode is checked first and overrides the multi-barcode format. For
            // example, input "ab1" with multi-barcode gives e.条码 like '%,AB1,%', which matches the
            // stored ",X9,AB1,".
            if (global_Set.is_启用条码包含功能)
            {
                return "e.条码 like '%" + s + "%'";
            }
            if (global_Set.UseMultiCode == 1)
            {
                return "e.条码 like '%," + s + ",%'";
            }
            return "e.条码 = '" + s + "'";
        }
    }

    public partial class MyMessageBox
    {
        /// <summary>
        /// isError 为 true 时带错误图标
        /// </summary>
        public static DialogResult Show(string text, bool isError)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }
}
