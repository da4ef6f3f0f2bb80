namespace Parameters.My_System
{
    /// <summary>
    /// 票忙状态的功能 (忙状态控制.SetBusy_票/TestBusy_票); the name is stored in 访问库_忙状态.功能.
    /// 全部 stands for every function and is never locked itself.
    /// </summary>
    public enum BusyState_功能
    {
        全部, POS销售, Type_订单, iLib_销售系列_库存查询类_结帐_打印, 入库单, 其他入库, 写入, 单据编辑, 新增, 查看修改, 棉检, 盘点, 票_入_出_单, 票_订单, 编辑, 订单, 订单_已完成, 订单add, 订单票操作, 调库, 进货订单, 退货入库, 采购入库, 采购商品入库, 采购订单, 销售出库, 销售订单, 销售退货
    }

    /// <summary>
    /// 收付款忙状态的功能 (忙状态控制.Set_Busy_收付款/TestBusy_收付款).
    /// </summary>
    public enum BusyState_收付款
    {
        全部, master单据, 实收实付, 顾客付供应商
    }
}
