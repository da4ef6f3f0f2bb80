namespace Frame
{
    /// <summary>
    /// 表头分组的表格: 列的 Tag 为分组名称, 同一 Tag 的相邻列归为一组 (dgvToExcel 导出时生成分组表头行)
    /// </summary>
    public class DataGridViewEx : DevComponents.DotNetBar.Controls.DataGridViewX
    {
    }
}
