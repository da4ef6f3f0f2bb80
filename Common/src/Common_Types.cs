using System;

namespace Common
{
    /// <summary>
    /// MyComboBox 的下拉内容类型
    /// </summary>
    public enum EnumContentType
    {
        none,
        CustomerType,
        EmployeeName,
        SmallDoc,
        Libs,
        业务员ID
    }

    /// <summary>
    /// 小资料类别(btn_SmallDoc, Frm_小资料)
    /// </summary>
    public enum Small_Class
    {
        摘要_财务,
        摘要_采购,
        摘要_盘点,
        摘要_损溢,
        摘要_销售,
        摘要_加工,
        摘要_调库,
        单位,
        商品品牌,
        供应商分类,
        所属区域,
        付款方式,
        备注,
        简短备注
    }

    /// <summary>
    /// 选择商品窗口的查询方式，以名称存入 global_Set.type_商品选择模式
    /// </summary>
    public enum Type_商品选择方式
    {
        按商品树,
        按编码
    }

    /// <summary>
    /// 调用选择商品窗口的单据类型，决定 Rule_公共付款 的规则
    /// </summary>
    public enum enum_选择商品类型
    {
        商品资料 = 1,
        加工模板,
        商品入库,
        商品出库,
        销售出库,
        销售退货
    }

    /// <summary>
    /// 选择商品窗口中回车键的下一步动作
    /// </summary>
    public enum KeyEnterNumber
    {
        Refresh,
        SelectGoods
    }

    /// <summary>
    /// 经营分类(CommonBiz.get_经营分类ID)
    /// </summary>
    public enum Type_JingYing
    {
        支出_采购支出,
        收入_销售收入
    }

    /// <summary>
    /// FrmD_添加名称信息 编辑的是哪一种附加信息
    /// </summary>
    public enum OperatType
    {
        // 0 (default) means "not given" to FrmD_添加名称信息
        Type_顾客新增详细信息 = 1,

        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息
    }

    /// <summary>
    /// MagicQuery 的一个查询列
    /// </summary>
    public struct columnMsg
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public Type data_Type;
        public string format;
        public bool is_HavingSql;
    }
}

namespace Common
{
    /// <summary>
    /// 资料输入窗口的操作类型(FrmD_InputZiChan 的 _strOperatorType)
    /// </summary>
    public static class Operation
    {
        public const string Operation_Add = "添加";
        public const string Operation_Update = "修改";
    }
}
