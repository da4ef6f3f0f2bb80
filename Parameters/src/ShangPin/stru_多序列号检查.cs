namespace Parameters.ShangPin
{
    /// <summary>
    /// 一行帐的序列号检查信息: 商品, 数量 and its comma-separated serial numbers.
    /// </summary>
    public class stru_多序列号检查
    {
        public int Int_商品ID;
        public decimal deci_数量;
        public string str_多序列号 = "";
    }
}
