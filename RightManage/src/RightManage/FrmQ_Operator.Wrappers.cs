/*
 * Static helpers for FrmQ_Operator. Each one casts its object arguments to a concrete type and
 * forwards a single call or property access. They cover DataSet and DataRow access, grid and list
 * view setup, resource images, registry saving, message boxes, and updating an operator's
 * password. Because the arguments are typed as object, passing a wrong type fails at runtime with
 * InvalidCastException rather than at compile time.
 */
namespace RightManage
{
	public partial class FrmQ_Operator : Frame.FrmBaseFrame
	{
		internal static object GetTable(object e, int o) => ((System.Data.DataTableCollection)e)[o];

		internal static void SetDataSource(object e, object o) => ((System.Windows.Forms.DataGridView)e).DataSource = o;

		internal static object GetText(object e) => ((System.Windows.Forms.Control)e).Text;

		internal static object TrimText(object e) => ((string)e).Trim();

		/// <summary>
		/// This uses string inequality, so the comparison is ordinal and case-sensitive, and two
		/// nulls count as equal.
		/// </summary>
		internal static bool TextDiffers(object e, object o) => (string)e != (string)o;

		internal static void PerformItemClick(object e) => ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();

		internal static object GetResourceManager() => RightManage.Properties.Resources.ResourceManager;

		internal static object GetResourceObject(object e, object o) => ((System.Resources.ResourceManager)e).GetObject((string)o);

		internal static object GetImages(object e) => ((System.Windows.Forms.ImageList)e).Images;

		/// <summary>
		/// The image is stored under the given key so that list view items can refer to it by name
		/// through SetItemImageKey.
		/// </summary>
		internal static void AddImage(object e, object o, object t) => ((System.Windows.Forms.ImageList.ImageCollection)e).Add((string)o, (System.Drawing.Image)t);

		internal static bool IsButtonChecked(object e) => ((DevComponents.DotNetBar.ButtonX)e).Checked;

		internal static bool SaveRegistry(object e, object o, object t, object u) => Frame.CommonX.SaveReg((string)e, (string)o, (string)t, (string)u);

		internal static void ClearItems(object e) => ((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();

		internal static object GetRows(object e) => ((System.Data.DataTable)e).Rows;

		internal static object GetRow(object e, int o) => ((System.Data.DataRowCollection)e)[o];

		/// <summary>
		/// The column is looked up by name, so an unknown column throws ArgumentException.
		/// </summary>
		internal static object GetField(object e, object o) => ((System.Data.DataRow)e)[(string)o];

		internal static void SetItemTag(object e, object o) => ((System.Windows.Forms.ListViewItem)e).Tag = o;

		internal static void SetItemImageKey(object e, object o) => ((System.Windows.Forms.ListViewItem)e).ImageKey = (string)o;

		internal static object GetGroup(object e, int o) => ((System.Windows.Forms.ListViewGroupCollection)e)[o];

		internal static void SetItemGroup(object e, object o) => ((System.Windows.Forms.ListViewItem)e).Group = (System.Windows.Forms.ListViewGroup)o;

		internal static object AddItem(object e, object o) => ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)o);

		/// <summary>
		/// InternalDataCollectionBase is the base of both DataTableCollection and
		/// DataRowCollection, so this one helper counts both tables and rows.
		/// </summary>
		internal static int GetCount(object e) => ((System.Data.InternalDataCollectionBase)e).Count;

		internal static int ToInt(object e) => Frame.DataType.strToInt((string)e);

		/// <summary>
		/// CurrentRow is null when the grid has no current row, so callers must check before
		/// reading its cells.
		/// </summary>
		internal static object GetCurrentRow(object e) => ((System.Windows.Forms.DataGridView)e).CurrentRow;

		/// <summary>
		/// This only changes 密码 on the in-memory object. ModifyOperator must then be called to pass
		/// it to biz_Operator.Modify.
		/// </summary>
		internal static void SetPassword(object e, object o) => ((Parameters.o_Operator)e).密码 = (string)o;

		internal static System.Windows.Forms.DialogResult ShowMessage(object e, object o, System.Windows.Forms.MessageBoxButtons t, System.Windows.Forms.MessageBoxIcon u) => System.Windows.Forms.MessageBox.Show((string)e, (string)o, t, u);

		internal static bool ModifyOperator(object e) => Parameters.biz_Operator.Modify((Parameters.o_Operator)e);
	}
}
