/*
 * Runs business rules for goods data; ChangeTypeCode saves two goods types together in one
 * transaction on the shared connection.
 */
using System;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 商品资料的业务规则。Every method returns "" on success or a message on failure.
    /// </summary>
    public static class 资料
    {
        /// <summary>
        /// 交换两个商品分类的位置：两个分类对象(已换好序号)一起保存，任一失败全部撤销
        /// </summary>
        public static string ChangeTypeCode(o_GoodsType oType1, o_GoodsType oType2)
        {
            // Both saves run in this transaction; Commit is reached only when both succeed.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (!biz_GoodsType.Modify(oType1))
                {
                    // Throwing rather than returning sends a failed save into the catch, so the
                    // first save is undone too.
                    throw new Frame.NoSendMessageException("保存分类“" + oType1.名称 + "”的位置出错！");
                }
                if (!biz_GoodsType.Modify(oType2))
                {
                    throw new Frame.NoSendMessageException("保存分类“" + oType2.名称 + "”的位置出错！");
                }
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Modify, rolls back and returns its message to
                // the caller.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
