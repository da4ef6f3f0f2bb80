/*
 * Builds the main window's menu bar, the side navigation labels and the home-page buttons from the
 * operator's rights records, and routes button clicks back into the menu click handler. Load_menu
 * reads the level-one records and calls Load_next_level_menu for each shown one.
 * Load_next_level_menu adds child items depth-first and creates a MyButton for each child flagged
 * for a button. Each MyButton keeps its menu item in Tag, and btnTmp_Click passes the button to
 * getMenuItemByTag and hands the result to menuItem_Click. The shared isRelative flag is set on
 * hover and cleared on leave, and it decides whether a mouse-up calls rightClick.
 */
#region using...
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
#endregion
namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        private void Load_menu(MenuStrip mainMenu, string operator_id, string programName)
        {//加载 一级 菜单
            // If the query result is null or invalid, the method returns without adding any menu
            // item or label.
            os_Right osright = biz_Right.QueryMenuByLevel(operator_id, 1, programName);
            if (osright == null || !osright.isValid)
                return;

            // This counter rises only when a label is created, so labels sit 55 pixels apart from
            // y=55 (55, 110, 165…) however many records are skipped.
            int i_next_row = 1;
            for (int i = 0; i < osright.objs.Length; i++)
            {//遍历第一层菜单
                // A record whose 是否显示菜单 is not 1 gets no menu item, no label and no children.
                if (osright.objs[i].是否显示菜单 != 1)
                    continue;

                if (global_Set.is_显示期初建账页 == false && osright.objs[i].菜单标题 == "期初建账")
                {
                    continue;
                }

                o_Right rights = osright.objs[i];
                ToolStripMenuItem newParenItem = new ToolStripMenuItem(rights.菜单标题, null, menuItem_Click);
                newParenItem.Tag = rights.权限ID;
                mainMenu.Items.Add(newParenItem);
                // Children are loaded first, so the two extra entries below come after the queried
                // children.
                Load_next_level_menu(newParenItem, operator_id, rights.权限ID);

                if (rights.菜单标题 == "拿货开单")
                {
                    // This item keeps a null Tag, while the next one gets -1; both use
                    // menuItem_Click.
                    ToolStripMenuItem initialChildItem2 = new ToolStripMenuItem("划串销售", null, menuItem_Click);
                    newParenItem.DropDownItems.Add(initialChildItem2);
                    ToolStripMenuItem initialChildItem3 = new ToolStripMenuItem("未划串销售", null, menuItem_Click);
                    initialChildItem3.Tag = -1;
                    newParenItem.DropDownItems.Add(initialChildItem3);
                }

                // These checks run after the menu item and its children are added, so they
                // hide only the navigation label, not the menu entry. The check for 期初建账 above
                // runs earlier and drops both.
                if (global_Set.is_启用网店功能 == false && rights.菜单标题 == "商品目录")
                {
                    continue;
                }

                // Only records with 是否显示按钮 equal to 1 reach the label code.
                if (rights.是否显示按钮 != 1)
                    continue;

                //生成系统导航按钮
                DevComponents.DotNetBar.LabelX btnTmp = new DevComponents.DotNetBar.LabelX();
                btnTmp.BackgroundStyle.Class = "";
                btnTmp.BackColor = Color.Transparent;
                btnTmp.Font = new Font("PMingLiU-ExtB", 12f);
                btnTmp.ForeColor = Color.Black;
                // The same 程序访问名称 value names the "nav_" image and is stored in Tag for
                // btn_ItemSet_Click.
                btnTmp.Image = Common.CommonBiz.GetImageResource("nav_" + rights.程序访问名称);
                btnTmp.Location = new Point(7, 55 * i_next_row);
                btnTmp.Name = rights.按钮图片;
                btnTmp.Size = new Size(178, 48);
                btnTmp.ImageTextSpacing = 7;
                btnTmp.Text = rights.菜单标题;
                btnTmp.Tag = rights.程序访问名称;
                btnTmp.MouseLeave += new EventHandler(FrmButtons.btn_Nav_MouseLeave);
                btnTmp.Click += new EventHandler(FrmButtons.btn_ItemSet_Click);
                btnTmp.MouseEnter += new EventHandler(FrmButtons.btn_Nav_MouseEnter);
                // Setting Parent puts the label into panel_Nav's controls, which makes it visible.
                btnTmp.Parent = FrmButtons.panel_Nav;
                i_next_row++;
            }
        }

        /// <summary>
        /// Recursion ends when a query returns null or invalid. Records that are hidden or filtered
        /// out skip the recursive call, so their whole subtree is dropped.
        /// </summary>
        private void Load_next_level_menu(ToolStripMenuItem menuParent, string operator_id, int menu_parent_id)
        {//加载下一级菜单

            os_Right osright = biz_Right.QueryMenuByParent(operator_id, menu_parent_id);
            if (osright == null || !osright.isValid)
                return;

            for (int i = 0; i < osright.objs.Length; i++)
            {
                if (osright.objs[i].是否显示菜单 != 1)
                    continue;

                o_Right rights = osright.objs[i];

                // The two 凭证 entries are added only when isAccessDatabase is true.
                if (global_Set.isAccessDatabase == false)
                {
                    if (rights.菜单标题 == "凭证打印格式" || rights.菜单标题 == "凭证设置")
                        continue;
                }

                // The 成本核算 entry is hidden while 移动加权平均法 is the chosen costing method.
                if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() && rights.菜单标题 == "成本核算")
                {
                    continue;
                }

                ToolStripMenuItem newParenItem = new ToolStripMenuItem(rights.菜单标题, null, menuItem_Click);
                newParenItem.Tag = rights.权限ID;
                menuParent.DropDownItems.Add(newParenItem);

                // Because of the == 1 test, the > 0 test adds nothing. Items titled "-" get a menu
                // entry but never a button.
                if (newParenItem.Text != "-" && rights.是否显示按钮 > 0 && rights.是否显示按钮 == 1)
                {
                    MyButton btnTmp = new MyButton();
                    // "<section>|<right ID>": the home page shows a section's buttons by the part
                    // before "|", and the right ID after the last "|" is what the button opens and
                    // where Frm_ButtonsTool saves its position.
                    btnTmp.Name = rights.按钮分类 + "|" + rights.权限ID.ToString();
                    btnTmp.Text = rights.菜单标题;
                    // The stored coordinates are offsets and are added to the panel's start point.
                    btnTmp.Location = new Point(rights.按钮坐标_X + FrmButtons.GetStartX(), rights.按钮坐标_Y + FrmButtons.GetStartY());
                    btnTmp.Parent = FrmButtons.panel_Main;

                    // When there is a description, a double click also runs btnTmp_Click and hints
                    // are enabled.
                    if (rights.功能说明 != null && rights.功能说明 != "")
                    {
                        btnTmp.DoubleClick += new EventHandler(btnTmp_Click);
                        btnTmp.ShowHint = true;
                    }

                    btnTmp.ProgramID = rights.权限ID;
                    // A null 关联功能ID also counts as related, because null != "" is true.
                    btnTmp.isRoule = rights.关联功能ID != "";
                    btnTmp.ButtonType = rights.按钮分类;
                    btnTmp.Tag = newParenItem;
                    btnTmp.AutoSize = false;
                    btnTmp.Click += new EventHandler(btnTmp_Click);
                    btnTmp.MouseMove += new MouseEventHandler(FrmButtons.button_MouseMove);
                    btnTmp.MouseDown += new MouseEventHandler(FrmButtons.button_MouseDown);
                    btnTmp.MouseUp += new MouseEventHandler(btnTmp_MouseUp);

                    if (btnTmp.ShowHint)
                    {
                        btnTmp.MouseHover += new EventHandler(btnTmp_MouseHover);
                        btnTmp.MouseLeave += new EventHandler(btnTmp_MouseLeave);
                    }

                    // For example, "A|B\\nC" gives the caption "提示：A" and the text "B", a line
                    // break, then "C". A "|" at index 0 fails splitIndex > 0, so the whole string
                    // becomes the text.
                    string tipText = rights.功能说明;
                    int splitIndex = rights.功能说明.IndexOf("|");
                    if (splitIndex > 0)
                    {
                        balloonTip1.SetBalloonCaption(btnTmp, "提示：" + rights.功能说明.Substring(0, splitIndex));
                        tipText = rights.功能说明.Substring(rights.功能说明.IndexOf("|") + 1);
                    }
                    balloonTip1.SetBalloonText(btnTmp, tipText.Replace("\\n", "\n"));

                    string imageName = rights.按钮图片;
                    // Both an empty name and "无" fall back to the "default" image.
                    if (imageName == "" || imageName == "无")
                    {
                        imageName = "default";
                    }
                    btnTmp.Image = Common.CommonBiz.GetImageResource(imageName);

                    if (rights.按钮样式 == "大图标")
                    {
                        // Width and Height then replace this, so the final size is 120×128.
                        btnTmp.Size = new Size(100, 100);
                        btnTmp.Width = 120;
                        btnTmp.Height = 128;
                    }
                    else if (rights.按钮样式 == "小图标")
                    {
                        btnTmp.Size = new Size(24, 24);
                        btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                        btnTmp.TextAlign = ContentAlignment.MiddleLeft;
                        btnTmp.Width = 150;
                        btnTmp.Height = 40;
                        // A blank title gives an icon-only 32×30 button with a centred image,
                        // brought in front of overlapping controls.
                        if (rights.菜单标题.Trim() == "")
                        {
                            btnTmp.Width = 32;
                            btnTmp.Height = 30;
                            btnTmp.ImageAlign = ContentAlignment.MiddleCenter;
                            btnTmp.BringToFront();
                        }
                    }
                }

                // This call runs for every shown item, whether or not a button was made.
                Load_next_level_menu(newParenItem, operator_id, rights.权限ID);
            }
        }

        private void btnTmp_Click(object sender, EventArgs e)
        {

            // In edit mode a click does nothing, so buttons can be moved without opening anything.
            if (FrmButtons.isEditMode)
                return;

            try
            {
                MyButton btnTmp = (MyButton)sender;
                // If e is not a MouseEventArgs, the cast throws and the empty catch ends the
                // handler silently. The same happens with any other exception from the calls
                // below.
                MouseEventArgs mea = (MouseEventArgs)e;
                if (mea.Button != MouseButtons.Left)
                    return;

                // rightClick is tried only for a selected button. When it returns true, the menu
                // item is not opened.
                if (isItemSelected(btnTmp) && rightClick(btnTmp, e))
                {//右键菜单打开相应界面
                    return;
                }

                menuItem_Click(getMenuItemByTag(btnTmp), e);
            }
            catch (Exception)
            {
                //没有的部分忽略
            }
        }
        

        private void btnTmp_MouseHover(object sender, EventArgs e)
        {
            // isRelative is shared by every button, and btnTmp_MouseUp reads it.
            isRelative = true;
        }

        private void btnTmp_MouseLeave(object sender, EventArgs e)
        {
            isRelative = false;
        }

        private void btnTmp_MouseUp(object sender, EventArgs e)
        {
            if (FrmButtons.isEditMode)
                return;

            // The flag is true only between a hover and a leave, so a mouse-up right after
            // entering, before a hover fires, does nothing.
            if (isRelative)
            {
                MyButton btn = (MyButton)sender;
                rightClick(btn, e);
            }
        }

        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            ContextMenuStrip tMenu = (ContextMenuStrip)sender;
            // After the pointer leaves, the context menu stops closing on its own.
            tMenu.AutoClose = false;
        }
    }
}
