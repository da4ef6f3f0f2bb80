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
            os_Right osright = ranges(operator_id, (int)EditMode.查看, programName);
            if (osright == null || !osright.isValid)
                return;

            // The row counter advances only when a label is created, so labels stack 55 px apart
            // with no gaps. Rows 1 to 3 are placed at y = 55, 110 and 165.
            int i_next_row = 1;
            for (int i = 0; i < osright.objs.Length; i++)
            {//遍历第一层菜单
                // Skipping an unauthorised entry also skips its whole subtree.
                if (osright.objs[i].isAuthorise != 1)
                    continue;

                if (global_Set.is_显示期初建账页 == false && osright.objs[i].title_name == "期初建账")
                {
                    continue;
                }

                o_Right rights = osright.objs[i];
                ToolStripMenuItem newParenItem = new ToolStripMenuItem(rights.title_name, null, menuItem_Click);
                newParenItem.Tag = rights.menu_id;
                mainMenu.Items.Add(newParenItem);
                Load_next_level_menu(newParenItem, operator_id, rights.menu_id);

                // These two items are appended after the loaded children, so they always come
                // last. Only the second one gets Tag -1; the first has no Tag.
                if (rights.title_name == "拿货开单")
                {
                    ToolStripMenuItem initialChildItem2 = new ToolStripMenuItem((string)"划串销售", null, menuItem_Click);
                    newParenItem.DropDownItems.Add(initialChildItem2);
                    ToolStripMenuItem initialChildItem3 = new ToolStripMenuItem((string)"未划串销售", null, menuItem_Click);
                    initialChildItem3.Tag = -1;
                    newParenItem.DropDownItems.Add(initialChildItem3);
                }

                // These three checks run after the menu item and its children are added, so they
                // hide only the navigation label, not the menu entry. The check for 期初建账 above
                // runs earlier and drops both.
                if (global_Set.en_版本名称 == en_软件版本.IVA99 && rights.title_name == "工作流设置")
                {
                    continue;
                }

                if (global_Set.is_启用网店功能 == false && rights.title_name == "商品目录")
                {
                    continue;
                }

                if (rights.access_right != 1)
                    continue;

                //生成系统导航按钮
                DevComponents.DotNetBar.LabelX btnTmp = new DevComponents.DotNetBar.LabelX();
                btnTmp.BackgroundStyle.Class = "";
                btnTmp.BackColor = Color.Transparent;
                btnTmp.Font = new Font("PMingLiU-ExtB", 12f);
                btnTmp.ForeColor = Color.Black;
                btnTmp.Image = MyTools.GetImage("nav_" + rights.program_name);
                btnTmp.Location = new Point(7, 55 * i_next_row);
                btnTmp.Name = rights.image_name;
                btnTmp.Size = new Size(178, 48);
                btnTmp.ImageTextSpacing = 7;
                btnTmp.Text = (string)rights.title_name;
                btnTmp.Tag = rights.program_name;
                btnTmp.MouseLeave += new EventHandler(FrmButtons.btn_Nav_MouseLeave);
                btnTmp.Click += new EventHandler(FrmButtons.btn_ItemSet_Click);
                btnTmp.MouseEnter += new EventHandler(FrmButtons.btn_Nav_MouseEnter);
                btnTmp.Parent = FrmButtons.panel_Nav;
                i_next_row++;
            }
        }

        private void Load_next_level_menu(ToolStripMenuItem menuParent, string operator_id, int menu_parent_id)
        {//加载下一级菜单

            os_Right osright = ranges(operator_id, menu_parent_id);
            if (osright == null || !osright.isValid)
                return;

            for (int i = 0; i < osright.objs.Length; i++)
            {
                if (osright.objs[i].isAuthorise != 1)
                    continue;

                o_Right rights = osright.objs[i];

                if (global_Set.isAccessDatabase == false)
                {
                    if (rights.title_name == "凭证打印格式" || rights.title_name == "凭证设置")
                        continue;
                }

                // The 成本核算 entry is hidden while 移动加权平均 is the chosen costing method.
                if (global_Set.str_成本核算 == Type_成本核算.移动加权平均.ToString() && rights.title_name == "成本核算")
                {
                    continue;
                }

                ToolStripMenuItem newParenItem = new ToolStripMenuItem(rights.title_name, null, menuItem_Click);
                newParenItem.Tag = rights.menu_id;
                menuParent.DropDownItems.Add(newParenItem);

                // Separators ("-") get no button. An entry also needs button_index above 0 and
                // access_right 1.
                if (newParenItem.Text != "-" && rights.button_index > 0 && rights.access_right == 1)
                {
                    MyButton btnTmp = new MyButton();
                    // Fills the {menu_id} placeholder, so menu_id 12 turns "x{menu_id}" into
                    // "x12".
                    btnTmp.Name = rights.program_name.Replace("{menu_id}", rights.menu_id.ToString());
                    btnTmp.Text = rights.title_name;
                    btnTmp.Parent = FrmButtons.panel_Main;

                    if (rights.hint != null && rights.hint != "")
                    {
                        // With a hint, a double-click also goes to btnTmp_Click.
                        btnTmp.DoubleClick += new EventHandler(btnTmp_Click);
                        btnTmp.ShowHint = true;
                    }

                    btnTmp.ProgramID = rights.program_id;
                    btnTmp.ButtonType = rights.button_type;
                    btnTmp.Tag = newParenItem;
                    btnTmp.AutoSize = false;
                    btnTmp.Click += new EventHandler(btnTmp_Click);
                    btnTmp.MouseMove += new MouseEventHandler(FrmButtons.button_MouseMove);
                    btnTmp.MouseDown += new MouseEventHandler(FrmButtons.button_MouseDown);
                    btnTmp.MouseUp += new MouseEventHandler(btnTmp_MouseUp);

                    if (btnTmp.ShowHint)
                    {
                        // isRelative is only set when these handlers are attached. Without a hint,
                        // mouse-up never calls rightClick.
                        btnTmp.MouseHover += new EventHandler(btnTmp_MouseHover);
                        btnTmp.MouseLeave += new EventHandler(btnTmp_MouseLeave);
                    }

                    // IndexOf below requires remark to be non-null.
                    string tipText = rights.remark;
                    // Remark format is "caption|text". The index must be above 0, so a leading "|"
                    // is not treated as a split and the whole remark stays as text. Example:
                    // "库存|查看\\n明细" gives caption "提示：库存" and text "查看", then a new line, then
                    // "明细".
                    int splitIndex = rights.remark.IndexOf("|");
                    if (splitIndex > 0)
                    {
                        balloonTip1.SetBalloonCaption(btnTmp, "提示：" + rights.remark.Substring(0, splitIndex));
                        tipText = rights.remark.Substring(rights.remark.IndexOf("|") + 1);
                    }
                    balloonTip1.SetBalloonText(btnTmp, tipText.Replace("\\n", "\n"));

                    string imageName = rights.image_name;
                    if (imageName == "" || imageName == "无")
                    {
                        imageName = "default";
                    }
                    btnTmp.Image = MyTools.GetImage(imageName);

                    if (rights.button_style == "大图标")
                    {
                        // Width and Height below replace this size, so the button ends at 120 by
                        // 128.
                        btnTmp.Size = new Size(100, 100);
                        btnTmp.Width = 120;
                        btnTmp.Height = 128;
                    }
                    else if (rights.button_style == "小图标")
                    {
                        btnTmp.Size = new Size(24, 24);
                        btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                        btnTmp.TextAlign = ContentAlignment.MiddleLeft;
                        btnTmp.Width = 150;
                        btnTmp.Height = 40;
                        // A blank title gives an icon-only button of 32 by 30, raised above
                        // overlapping buttons.
                        if (rights.title_name.Trim() == "")
                        {
                            btnTmp.Width = 32;
                            btnTmp.Height = 30;
                            btnTmp.ImageAlign = ContentAlignment.MiddleCenter;
                            btnTmp.BringToFront();
                        }
                    }
                }

                // Recursion follows the menu tree, with one ranges query for each item.
                Load_next_level_menu(newParenItem, operator_id, rights.menu_id);
            }
        }

        private void btnTmp_Click(object sender, EventArgs e)
        {

            if (FrmButtons.isEditMode)
                return;

            try
            {
                MyButton btnTmp = (MyButton)sender;
                // Any event that is not a mouse event fails this cast, and the catch below ignores
                // it.
                MouseEventArgs mea = (MouseEventArgs)e;
                if (mea.Button != MouseButtons.Left)
                    return;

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

            if (isRelative)
            {
                MyButton btn = (MyButton)sender;
                rightClick(btn, e);
            }
        }

        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            ContextMenuStrip tMenu = (ContextMenuStrip)sender;
            // Keeps the context menu open after the pointer leaves it.
            tMenu.AutoClose = false;
        }
    }
}
