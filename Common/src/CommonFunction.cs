/*
 * Static helpers for the goods-category tree, the database check, right checks, red keyword
 * highlighting in grids and the change animation, plus a message-box wrapper and a module factory.
 * The three tree methods share one pattern: open FrmD_GoodType, save through biz_GoodsType, then
 * call Refresh_Tree, and return true only when the save succeeded. Keyword highlighting takes two
 * calls: Search_KeyWords(string, bool) stores the keyword and flag in static fields, and the grid
 * overload attaches a paint handler that reads them on every repaint. Because those fields are
 * static, changing the keyword affects every grid that already has the handler attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共函数：软件标识检查、权限判断、关键字显示、动画提示
    /// </summary>
    public partial class CommonFunction
    {
        #region 商品分类树的新增、修改、删除(Frm_SetGoodType)

        /// <summary>
        /// 在选中的分类下新增一个分类(选中根节点时为一级分类)，保存后刷新树
        /// </summary>
        public static bool TypeTree_AddType(GoodsTree tv)
        {
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = true;
            // A selected node whose Tag is not an o_GoodsType also gives null here through the as
            // cast, so it is treated like having no node selected.
            frm._ParentType = (tv.SelectedNode == null) ? null : tv.SelectedNode.Tag as o_GoodsType;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // Add fills autoID through ref, but this method does not use the new ID.
            int autoID = 0;
            if (!biz_GoodsType.Add(frm._oGoodsType, ref autoID))
            {
                MessageBox.Show("保存分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The tree is reloaded only after a successful save; Cancel and a failed save both
            // leave it untouched.
            tv.Refresh_Tree();
            return true;
        }

        /// <summary>
        /// 修改选中分类的名称，保存后刷新树
        /// </summary>
        public static bool TypeTree_EditType(GoodsTree tv)
        {
            o_GoodsType type = (tv.SelectedNode == null) ? null : tv.SelectedNode.Tag as o_GoodsType;
            if (type == null)
            {
                MessageBox.Show("请选择要修改的分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = false;
            // Only the ID goes to the dialog; the object that gets saved is whatever the dialog
            // leaves in _oGoodsType.
            frm._EditTypeID = type.分类ID;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            if (!biz_GoodsType.Modify(frm._oGoodsType))
            {
                MessageBox.Show("保存分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            tv.Refresh_Tree();
            return true;
        }

        /// <summary>
        /// 删除选中的分类：有下级分类或该分类下还有商品时不能删除
        /// </summary>
        public static bool TypeTree_DeleteType(GoodsTree tv)
        {
            o_GoodsType type = (tv.SelectedNode == null) ? null : tv.SelectedNode.Tag as o_GoodsType;
            if (type == null)
            {
                MessageBox.Show("请选择要删除的分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The child check uses the nodes loaded in the tree, not the database.
            if (tv.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("该分类下还有下级分类，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The prefix match also counts goods in every descendant category: for category code
            // "01", the pattern "01%" matches goods coded "01" and "0102".
            System.Data.DataSet ds = ParamSql.GetDataSet("select count(*) from zyh_商品资料 where 分类编号 like @p0", type.分类编号 + "%");
            // A null DataSet (the query could not run) is handled like a category that still has
            // goods, so deletion is refused.
            if (ds == null || Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
            {
                MessageBox.Show("该分类下还有商品，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The confirmation comes after both checks, so the user is never asked about a
            // deletion that would then be refused.
            if (MessageBox.Show("确定删除分类“" + type.名称 + "”吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            if (!biz_GoodsType.Delete(type.分类ID.ToString()))
            {
                MessageBox.Show("删除分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            tv.Refresh_Tree();
            return true;
        }

        #endregion

        /// <summary>
        /// 当前查询的关键字，由 Search_KeyWords(string, bool) 设置
        /// </summary>
        private static string _str_关键字 = "";
        /// <summary>
        /// Paired with _str_关键字; both are static, so all grids share them.
        /// </summary>
        private static bool _is_显示关键字;

        /// <summary>
        /// 连接上的数据库是否本软件的数据库：能读出本软件的系统设置表
        /// </summary>
        public static bool Check_软件标识()
        {
            try
            {
                // Any exception while reading the settings is logged and treated the same as "not
                // this software's database".
                return IniSetting.selectAll() != null;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("检查软件标识失败：" + ex.Message, true);
                return false;
            }
        }

        /// <summary>
        /// 操作员是否有某项权限；权限列表未加载时为无权限
        /// </summary>
        public static bool Is_HaveRight(os_Right os_Rights, string strType, string strName)
        {
            // A rights list that is not loaded yields false instead of throwing.
            if (os_Rights == null)
            {
                return false;
            }
            return os_Rights.HaveRight(strType, strName);
        }

        /// <summary>
        /// 记下要在列表中标出的关键字
        /// </summary>
        public static void Search_KeyWords(string str_关键字, bool is_显示关键字)
        {
            // Null becomes "", and an empty keyword makes the paint handler draw nothing special.
            _str_关键字 = (str_关键字 ?? "").Trim();
            _is_显示关键字 = is_显示关键字;
        }

        /// <summary>
        /// 在列表的文字中用红色标出关键字
        /// </summary>
        public static void Search_KeyWords(ref DevComponents.DotNetBar.Controls.DataGridViewX dgv, Font font)
        {
            // Removing before adding keeps a single subscription when this is called again for the
            // same grid; Invalidate repaints it with the current keyword.
            dgv.CellPainting -= dgv_CellPainting_关键字;
            dgv.CellPainting += dgv_CellPainting_关键字;
            dgv.Invalidate();
        }

        private static void dgv_CellPainting_关键字(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (index -1), empty cells and disabled highlighting return early, so the
            // grid paints them normally.
            if (!_is_显示关键字 || _str_关键字 == "" || e.RowIndex < 0 || e.ColumnIndex < 0 || e.Value == null)
            {
                return;
            }
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            // The search ignores case, and only the first match is coloured.
            int index = text.IndexOf(_str_关键字, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return;
            }
            // Paints the background, borders and selection but not the text, which is drawn piece
            // by piece below.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Font font = e.CellStyle.Font;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Color color = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            Point p = new Point(e.CellBounds.X + 2, e.CellBounds.Y);
            // For example, text "AB12" with keyword "b1" gives index 1 and the parts "A", "B1",
            // "2"; the middle part keeps the cell's own casing.
            string[] parts = { text.Substring(0, index), text.Substring(index, _str_关键字.Length), text.Substring(index + _str_关键字.Length) };
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i] == "") continue;
                // NoPadding lets the measured widths add up without gaps; each piece starts where
                // the previous one ended, 2 px in from the cell edge.
                Size size = TextRenderer.MeasureText(e.Graphics, parts[i], font, new Size(int.MaxValue, e.CellBounds.Height), flags);
                TextRenderer.DrawText(e.Graphics, parts[i], font, new Rectangle(p, new Size(size.Width, e.CellBounds.Height)), i == 1 ? Color.Red : color, flags);
                p.X += size.Width;
            }
            // Marking the cell handled stops the default painting from drawing the text over the
            // coloured pieces.
            e.Handled = true;
        }

        /// <summary>
        /// 播放一个变动提示动画(库存、现金、应收、应付等)，文字显示在动画窗口上
        /// </summary>
        public static void PlayAction(string str_动作类型, string str_显示文字)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = str_动作类型;
            frm.lb_提示.Text = str_显示文字;
            // The form is shown modeless before the animation starts, so the caller does not wait
            // for it.
            frm.Show();
            frm.PlayAction();
        }
    }

    /// <summary>
    /// 带本软件标题的消息框
    /// </summary>
    public partial class MyMessageBox
    {
        /// <summary>
        /// Overloads without a caption use "提示".
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示");
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult ShowInformation(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowBox(string text)
        {
            return MessageBox.Show(text, "提示");
        }

        public static DialogResult ShowBox(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    /// <summary>
    /// 按 DLL 文件名和窗体类名创建主窗口菜单要打开的模块
    /// </summary>
    public class Service20
    {
        /// <summary>
        /// 例如 ("Stock.dll", "Stock.Frm_InLib")；类名不带命名空间时用 DLL 名作命名空间
        /// </summary>
        public static ICommand CreateInstanceByFileName(string str_DllFile, string str_FormName)
        {
            string str_类名 = str_FormName.Trim();
            if (!str_类名.Contains("."))
            {
                // For example, ("Stock.dll", "Frm_InLib") becomes "Stock.Frm_InLib"; a name that
                // already contains a dot is used as it is.
                str_类名 = System.IO.Path.GetFileNameWithoutExtension(str_DllFile) + "." + str_类名;
            }
            return CommandGenerator.GetCommand(str_类名, str_DllFile.Trim());
        }
    }
}
