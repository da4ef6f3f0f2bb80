/*
 * Holds shared constant strings for the income/expense classification and the key-column suffix.
 */
namespace Parameters
{
    /// <summary>
    /// 资料中共用的取值: 经营分类的“收入”“支出”(Finance_JingYing.收入或支出), 主键列名的后缀
    /// </summary>
    public class Const_Value
    {
        public const string strShouRu = "收入";
        public const string strZhiChu = "支出";
        public const string s__ID = "ID";
    }
}
