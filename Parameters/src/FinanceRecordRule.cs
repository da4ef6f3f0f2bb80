using System.Windows.Forms;
namespace Parameters
{
    /// <summary>
    /// Booking settings for one payment kind, fixed once by the constructor. The fields are public
    /// and writable, so callers can still change them afterwards.
    /// </summary>
    public class FinanceRecordRule
    {
        public enumFinanceRec thisPayType;
        public string 顾客或供应商;
        public string 收入或支出;
        public string 备注内容;
        /// <summary>
        /// True for every supplier kind and false for every customer kind.
        /// </summary>
        public bool is资产金额取反;
        /// <summary>
        /// This constructor only ever sets "正数" or "负数". "负数" is used only for the two return
        /// kinds.
        /// </summary>
        public string 输入正负限制; //没有限制或者正数或者负数
        public string 付款记录来源;
        /// <summary>
        /// If the kind matches no branch, every string field stays null and the flag stays false.
        /// </summary>
        public FinanceRecordRule(enumFinanceRec IniPayType) {
             // 根据支付类型，直接写出了界面应该指示的信息
            thisPayType = IniPayType;

            // Every branch passes 增大 as the operation. Customer kinds book to 销售 and supplier
            // kinds to 采购.
            // The checkout (FrmD_销售_Pay) records a sale as 现金, an on-account or returned one as 应收帐款.
            if (IniPayType == enumFinanceRec.顾客_销售 || IniPayType == enumFinanceRec.现金)
            {
                setAll(Parameters.Constant_Enum.enumFinance_Account.销售.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "销售单", false, "正数", Parameters.Constant_Enum.enumFinance_Source.销售单.ToString());
            }
            else if (IniPayType == enumFinanceRec.供应商_采购 || IniPayType == enumFinanceRec.采购入库) // the in-stock slip's payment dialog pays as 采购入库
            {
                setAll(Parameters.Constant_Enum.enumFinance_Account.采购.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "采购单", true, "正数", Parameters.Constant_Enum.enumFinance_Source.采购单.ToString());
            }

            #region 应收款
            // The per-bill dialogs pay receivables as 销售收款 and payables as 购货付款/采购付款.
            else if (IniPayType==enumFinanceRec.顾客_应收 || IniPayType == enumFinanceRec.销售收款 || IniPayType == enumFinanceRec.应收帐款) //顾客应收
            {
                // Receivables share account, sign and source with sales. Only the note text
                // differs: "销售" here, "销售单" for sales.
                setAll(Parameters.Constant_Enum.enumFinance_Account.销售.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "销售", false, "正数", Parameters.Constant_Enum.enumFinance_Source.销售单.ToString()); 
            }
            else if (IniPayType == enumFinanceRec.供应商_应付 || IniPayType == enumFinanceRec.购货付款 || IniPayType == enumFinanceRec.采购付款) { //供应商应付
                setAll(Parameters.Constant_Enum.enumFinance_Account.采购.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "采购", true, "正数", Parameters.Constant_Enum.enumFinance_Source.采购单.ToString());
            }
            #endregion


            else if (IniPayType == enumFinanceRec.顾客_预收)//顾客预收
            {
               // Prepayments take the remittance source, not the order source.
               setAll(Parameters.Constant_Enum.enumFinance_Account.销售.ToString(),
                   Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                   "预收", false, "正数", Parameters.Constant_Enum.enumFinance_Source.顾客汇款.ToString());
            }
            // The prepayment screen (Frm_供应商预付管理) pays as 供应商预付单.
            else if (IniPayType == enumFinanceRec.供应商_预付 || IniPayType == enumFinanceRec.供应商预付单)//供应商预付
            {
                setAll(Parameters.Constant_Enum.enumFinance_Account.采购.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "预付", true, "正数", Parameters.Constant_Enum.enumFinance_Source.供应商汇款.ToString());
            }

            #region 退货
            else if (IniPayType == enumFinanceRec.顾客_退货) //顾客退货
            {
                // Returns still use 增大. The negative direction comes only from the "负数" input
                // limit.
                setAll(Parameters.Constant_Enum.enumFinance_Account.销售.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "退货", false, "负数", Parameters.Constant_Enum.enumFinance_Source.销售退货单.ToString());
            }
            else if (IniPayType == enumFinanceRec.供应商_退货 || IniPayType == enumFinanceRec.采购退库) //供应商退货 (a return slip's dialog pays as 采购退库)
            {
                setAll(Parameters.Constant_Enum.enumFinance_Account.采购.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "退货", true, "负数", Parameters.Constant_Enum.enumFinance_Source.采购退货单.ToString());
            }
            #endregion


            // The opening-balance buttons of the per-bill screens pay as 预收款收取 (customer) and _期初付款 (supplier).
            else if (IniPayType == enumFinanceRec.顾客_期初 || IniPayType == enumFinanceRec.预收款收取) {
                setAll(Parameters.Constant_Enum.enumFinance_Account.销售.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "期初顾客欠款", false, "正数", Parameters.Constant_Enum.enumFinance_Source.期初顾客欠款.ToString());
            }
            else if (IniPayType == enumFinanceRec.供应商_期初 || IniPayType == enumFinanceRec._期初付款) {
                setAll(Parameters.Constant_Enum.enumFinance_Account.采购.ToString(),
                    Parameters.Constant_Enum.enumFinance_Operation.增大.ToString(),
                    "期初供应商欠款", true, "正数", Parameters.Constant_Enum.enumFinance_Source.期初供应商欠款.ToString());
            }
        }

        /// <summary>
        /// Each branch sets all six fields through this call, so no value from another kind can
        /// remain. The argument order must match the parameter order.
        /// </summary>
        private void setAll(string 顾客或供应商_,string 收入或支出_,string 备注内容_,bool is资产金额取反_,string 输入正负限制_,string 付款记录来源_) {
            // Every branch passes its account (销售/采购); its readers (付款记录.收款或付款, the
            // ledger's 经营分类 and 经办人) ask for the party: 销售 is the customers' side.
            顾客或供应商 = 顾客或供应商_ == Parameters.Constant_Enum.enumFinance_Account.采购.ToString() ? "供应商" : "顾客";
            收入或支出 = 收入或支出_;
            备注内容 = 备注内容_;
            is资产金额取反 = is资产金额取反_;
            输入正负限制 = 输入正负限制_;
            付款记录来源 = 付款记录来源_;
        }
    }


}
