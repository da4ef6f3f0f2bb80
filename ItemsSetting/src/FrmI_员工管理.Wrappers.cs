/*
 * Gives the employee-management form a set of static one-call helpers over grids, list views,
 * images, message boxes, data rows and the employee business calls. Each takes its arguments as
 * object, casts them to the concrete WinForms, DevComponents, ADO.NET or string type, and forwards
 * exactly one property read, indexer or method call. The helpers return results as object, so
 * callers chain them and cast again at the end: grid to selected rows, then to one row, its cells,
 * a named cell and the cell value. NoInlining keeps every helper a real call. Any argument of the
 * wrong type throws InvalidCastException.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame.Info;
using Common;
using Parameters;

namespace ItemsSetting
{
	/// <summary>
	/// 员工管理
	/// </summary>
	public partial class FrmI_员工管理 : Frame.FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRows(object grid)
		{
			return ((DataGridView)grid).SelectedRows;
		}

		/// <summary>
		/// Accepts any BaseCollection; DataGridViewSelectedRowCollection derives from it, so the
		/// result of GetSelectedRows can be counted here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object collection)
		{
			return ((BaseCollection)collection).Count;
		}

		/// <summary>
		/// The index must be below the count from GetCount, or the collection indexer throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRow(object rows, int index)
		{
			return ((DataGridViewSelectedRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		/// <summary>
		/// Looks the cell up by column name rather than position. A name that matches no column
		/// makes the indexer throw instead of returning null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCell(object cells, object columnName)
		{
			return ((DataGridViewCellCollection)cells)[(string)columnName];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			return ((DataGridViewCell)cell).Value;
		}

		/// <summary>
		/// The id is passed through as a string; a null object stays null after the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryEmployeeByID(object id)
		{
			return Parameters.biz_Employee.Query_oByID((string)id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEmployeeName(object employee)
		{
			return ((Parameters.o_Employee)employee).姓名;
		}

		/// <summary>
		/// string.Concat treats null parts as empty, so ConcatThree("a", null, "b") gives "ab".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// The returned DialogResult follows the buttons chosen, e.g. Yes or No for
		/// MessageBoxButtons.YesNo, so callers can test it before calling DeleteEmployee.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
		{
			return MessageBox.Show((string)text, (string)caption, buttons);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteEmployee(object id)
		{
			return Parameters.biz_Employee.Delete((string)id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsButtonChecked(object button)
		{
			return ((DevComponents.DotNetBar.ButtonX)button).Checked;
		}

		/// <summary>
		/// Forwards all four values unchanged as strings and passes back the bool result of the
		/// save.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SaveRegistry(object first, object second, object third, object value)
		{
			return Frame.CommonX.SaveReg((string)first, (string)second, (string)third, (string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageResource(object name)
		{
			return Common.CommonBiz.GetImageResource((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImages(object imageList)
		{
			return ((ImageList)imageList).Images;
		}

		/// <summary>
		/// Stores the image under a string key, so list view items can later refer to it through
		/// SetItemImageKey.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddImage(object images, object key, object image)
		{
			((ImageList.ImageCollection)images).Add((string)key, (Image)image);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImage(object button, object image)
		{
			((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListViewItems(object listView)
		{
			return ((ListView)listView).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearListViewItems(object items)
		{
			((ListView.ListViewItemCollection)items).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRow(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}

		/// <summary>
		/// A database null comes back as DBNull.Value, not null, so a later cast to string (as in
		/// TrimText) throws for it. An unknown column name throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowValue(object row, object columnName)
		{
			return ((DataRow)row)[(string)columnName];
		}

		/// <summary>
		/// A null string makes Trim throw NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimText(object text)
		{
			return ((string)text).Trim();
		}

		/// <summary>
		/// Uses the string inequality operator, an ordinal value comparison: "a" vs "a" gives
		/// false, and two nulls also give false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TextDiffers(object left, object right)
		{
			return (string)left != (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatFour(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		/// <summary>
		/// Tag accepts any object. GetItemTag hands back the same reference, which is how data
		/// travels from list building to selection handling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemTag(object item, object tag)
		{
			((ListViewItem)item).Tag = tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemImageKey(object item, object imageKey)
		{
			((ListViewItem)item).ImageKey = (string)imageKey;
		}

		/// <summary>
		/// Group lookup is by position, so the order of the groups defined on the list view decides
		/// which group index 0 refers to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGroup(object groups, int index)
		{
			return ((ListViewGroupCollection)groups)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemGroup(object item, object group)
		{
			((ListViewItem)item).Group = (ListViewGroup)group;
		}

		/// <summary>
		/// Returns the item that was added, boxed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddListViewItem(object items, object item)
		{
			return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListViewItemCount(object items)
		{
			return ((ListView.ListViewItemCollection)items).Count;
		}

		/// <summary>
		/// Reads only the currently selected items. Pair GetSelectedItemCount with GetSelectedItem
		/// to walk them without going past the count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedItems(object listView)
		{
			return ((ListView)listView).SelectedItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedItemCount(object items)
		{
			return ((ListView.SelectedListViewItemCollection)items).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedItem(object items, int index)
		{
			return ((ListView.SelectedListViewItemCollection)items)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemTag(object item)
		{
			return ((ListViewItem)item).Tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRadioChecked(object radioButton)
		{
			return ((RadioButton)radioButton).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedTab(object tabControl)
		{
			return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
		}
	}
}
