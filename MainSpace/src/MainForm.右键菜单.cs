/*
 * Handles a right-click or long press on a function button by showing a pop-up menu of the
 * functions linked to that button's right. The right ID is read from the button's name, its linked
 * IDs come from that right's record, and each ID becomes a menu item that is checked when the
 * current operator holds that right. Menus are built once per right ID and reused from
 * menuDictionary. The menu and the caption label FrmButtons.lab_关联功能 are placed next to the
 * button's lb_roule label and flipped left or up when they would pass the form's edge.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using Parameters;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        /// <summary>
        /// Returns true when the event is a right-click or long press, even if no menu is shown,
        /// and false for any other event or a null one.
        /// </summary>
        private bool rightClick(Frame.MyButton btn1, EventArgs e)
        {
            string rightid, btnid;
            if (e != null && e.GetType() == typeof(MouseEventArgs))
            {
                //权限控制
                MouseEventArgs me = (MouseEventArgs)e;
                if (me.Button == MouseButtons.Right || btn1.IsLongPress)
                {
                    rightid = get权限ID(btn1);
                    if (rightid == null || rightid.Length == 0)
                    {
                        // The press still counts as handled when the button name yields no right
                        // ID.
                        return true;
                    }

                    #region 右击弹出关联按钮

                    btnid = get关联ID(rightid);
                    if (btnid == null || btnid.Length == 0)
                    {
                        return true;
                    }
                    Point p1 = btn1.PointToScreen(new Point(0, 0));
                    Point p2 = Common.Data.GetFormLocation(btn1);
                    // p3 is the offset between the button's screen position and the location
                    // GetFormLocation gives, used to turn screen points into the coordinates the
                    // label is placed with.
                    Point p3 = new Point(p1.X - p2.X, p1.Y - p2.Y);
                    Point p4 = btn1.lb_roule.PointToScreen(new Point(0, 0));
                    // The menu opens at the top-right corner of lb_roule.
                    p4.X = p4.X + btn1.lb_roule.Width;
                    Point menuPoint = p4;
                    ContextMenuStrip menu = createMenu(btnid, rightid);
                    //添加队contextmenustrip的事件处理
                    menu.VisibleChanged += contextMenuStrip1_VisibleChanged;
                    menu.MouseLeave += contextMenuStrip1_MouseLeave;
                    menu.Width = 150;
                    // The label sits just above the menu, raised by its height minus one pixel.
                    Point labPoint = new Point(p4.X - p3.X, p4.Y - p3.Y - FrmButtons.lab_关联功能.Height + 1);
                    var x = labPoint.X + menu.Width;
                    var y = labPoint.Y + menu.Height;
                    var maxx = btn1.FindForm().Width;
                    var maxy = btn1.FindForm().Height;
                    if (x > maxx) //向左打开
                    {
                        // Flipping left moves the menu back by its own width and lb_roule's width,
                        // so its right edge meets lb_roule's left edge: p4.X 500, menu 150,
                        // lb_roule 40 gives 310.
                        menuPoint.X = p4.X - menu.Width - btn1.lb_roule.Width;
                        labPoint.X = labPoint.X - menu.Width - btn1.lb_roule.Width;
                    }
                    if (y > maxy) //向上打开
                    {
                        menuPoint.Y = p4.Y - menu.Height;
                        labPoint.Y = labPoint.Y - menu.Height;
                    }
                    Common.Frm.Show(menu, menuPoint);
                    // The label is given the menu's width so the two line up.
                    FrmButtons.lab_关联功能.Width = menu.Width;
                    Common.Frm.Show(FrmButtons.lab_关联功能, labPoint);
                    Common.Frm.AutoHide(FrmButtons.lab_关联功能, true);

                    return true;
                    #endregion
                }
            }

            return false;
        }
        private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            ContextMenuStrip menu = (ContextMenuStrip)sender;

            if (!menu.Visible)
            {
                // Hiding the menu undoes the AutoHide call that was made on the caption label when
                // the menu was shown.
                Common.Frm.AutoHide(FrmButtons.lab_关联功能, false);
            }
        }

        private ContextMenuStrip createMenu(string ids, string rightid)
        {
            ContextMenuStrip menu;
            string[] btnids;
            string id;
            Parameters.o_Right objr;
            // A cached menu is returned as it is, so each item's Checked state still reflects the
            // operator's rights from when that menu was first built.
            if (menuDictionary.ContainsKey(rightid))
            {
                menu = menuDictionary[rightid];
            }
            else
            {
                btnids = ids.Split(',');

                menu = new ContextMenuStrip();
                // With AutoClose off, the menu stays open until it is closed in code.
                menu.AutoClose = false;
                foreach (var item in btnids)
                {
                    id = item;
                    objr = getRightByID(id);
                    ToolStripMenuItem tsi = new ToolStripMenuItem(objr.菜单标题, null, menuItem_Click);
                    tsi.Checked = checkRight(objr.权限ID);
                    tsi.Tag = id;
                    menu.Items.Add(tsi);
                }
                menuDictionary.Add(rightid, menu);
            }
            return menu;
        }

        /// <summary>
        /// Linear scan of the current operator's rights, and false when none of them matches.
        /// </summary>
        private bool checkRight(int rightid)
        {
            bool result = false;
            Parameters.os_Right right = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.o_Right[] rights = right.objs;
            foreach (var item in rights)
            {
                if (item.权限ID == rightid)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// When the name has no '|', LastIndexOf returns -1 and the whole name is used.
        /// </summary>
        private string get权限ID(Frame.MyButton btn1)
        {
            // Takes the right ID after the last "|" of the button name "<section>|<right ID>".
            string sr = btn1.Name.Substring(btn1.Name.LastIndexOf('|') + 1);
            return sr;
        }
        private string get关联ID(string rightid)
        {
            string result;
            Parameters.o_Right objr;
            if (rightid == null || rightid == "")
            {
                return "";
            }
            objr = getRightByID(rightid);
            // Runs at most once, returning the first record's linked IDs, and "" when no right
            // exists for the ID.
            while (objr != null)
            {
                result = objr.关联功能ID;
                return result;
            }
            return "";
        }
        public Parameters.o_Right getRightByID(string rightid)
        {
            return Parameters.biz_Right.Query_oByID(rightid);
        }
    }
}
