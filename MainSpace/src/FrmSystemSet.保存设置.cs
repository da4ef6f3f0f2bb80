/*
 * Handles the OK button of the system settings form: it validates input, works out which risky
 * settings changed and asks the user to confirm them, then copies every control's value into
 * global_Set inside a database transaction and persists it. The barcode conversion chosen by
 * isConvertCode is held in strConvert and runs only after the commit succeeds. If the limited
 * warehouse changed, the process then exits; otherwise the form closes. All checks and prompts run
 * before the transaction, so an early return leaves both global_Set and the database unchanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// The four values isConvertCode can return; btn_Ok_Click compares against them as strings.
        /// </summary>
        private const string CONVERT_UNCHANGED = "Unchanged";
        private const string CONVERT_CANCEL = "Cancel";
        private const string CONVERT_TO_ONE = "ToOneCode";
        private const string CONVERT_TO_MULTI = "ToMultiCode";

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 检测数据是否正确
            if (!TestSettingOk())
            {
                return;
            }

            bool bLibChanged = false;
            // The warehouse limit is only used for non-Access databases, so for Access bLibChanged
            // stays false and LimitLibID is never written below.
            if (global_Set.isAccessDatabase == false)
            {
                bLibChanged = global_Set.LimitLibID != Convert.ToInt32(cb_仓库.SelectedValue);
            }

            // UseMultiCode is stored as 1 for on, so the saved and new states are compared as
            // booleans; strConvert keeps this result because strError is reused later for check
            // messages.
            string strError = isConvertCode(global_Set.UseMultiCode == 1, chk_启用多条码功能.Checked);
            string strConvert = strError;
            if (strError != null && strError != CONVERT_UNCHANGED)
            {
                if (strError == CONVERT_CANCEL)
                {
                    // On cancel the checkbox is put back to its saved state and nothing is saved,
                    // so pressing OK again will not prompt for the conversion.
                    chk_启用多条码功能.Checked = !chk_启用多条码功能.Checked;
                    return;
                }
            }

            bool bChengBenHesuan = Frame.global_Set.str_成本核算 != cb_成本核算方式.Text;
            bool bSupplierChanged = global_Set.Is_启用库存区分供应商 != chk_启用供应商区分库存.Checked;
            // Builds the names of the changed items, for example both changed gives
            // "\"成本核算方式\"和\"启用供应商区分库存\""; an empty string means neither changed and skips all
            // confirmation.
            string strMessage = "";
            if (bChengBenHesuan)
            {
                strMessage = "\"成本核算方式\"";
            }
            if (bSupplierChanged)
            {
                if (strMessage != "")
                {
                    strMessage += "和";
                }
                strMessage += "\"启用供应商区分库存\"";
            }

            if (strMessage != "")
            {
                // For non-Access databases isAllowChange decides whether these two settings may
                // change at all; a refusal aborts the whole save.
                if (global_Set.isAccessDatabase == false && !isAllowChange())
                {
                    MessageBox.Show(strMessage + "发生了更改，当前不能进行此修改。");
                    return;
                }

                string[] strMessages = new string[5];
                strMessages[0] = "注意：";
                strMessages[1] = strMessage;
                strMessages[2] = "发生了更改，\r\n如果更改后，之前存在的单据可能会出现重大错误。\r\n确定要更改么【强烈建议做好备份后进行操作】";
                // Parts 3 and 4 show old -> new values, for example turning supplier stock on
                // shows "0 -> 1"; an unchanged item adds an empty string.
                strMessages[3] = bChengBenHesuan ? "\r\n成本核算方式：" + Frame.global_Set.str_成本核算 + " -> " + cb_成本核算方式.Text + "。" : "";
                strMessages[4] = bSupplierChanged ? "\r\n启用供应商区分库存：" + (global_Set.Is_启用库存区分供应商 ? "1" : "0") + " -> " + (chk_启用供应商区分库存.Checked ? "1" : "0") + "。" : "";
                strMessage = string.Concat(strMessages);
                // The default button is Cancel, so pressing Enter does not approve the change.
                if (MessageBox.Show(strMessage, "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }
            #endregion

            bool isSaveError = false;
            try
            {
                // The checks below and the save share this transaction; any exception they throw
                // is rolled back in the catch.
                base_db.dbFunction.BeginTransaction();
                // Moving from 个别计价法 to 移动加权平均法 needs checkChangeToAverage to return an empty
                // string; any other text is thrown and shown to the user.
                if (bChengBenHesuan && global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString() && cb_成本核算方式.Text == Type_成本核算.移动加权平均法.ToString())
                {
                    strError = checkChangeToAverage();
                    if (strError != "")
                    {
                        throw new Exception(strError + "\r\n请处理后再修改。");
                    }
                }
                // Because of the else-if, checkCancelSupplierStock is skipped whenever this
                // direction applies, even if supplier stock is also being turned off.
                if (bChengBenHesuan && global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() && cb_成本核算方式.Text == Type_成本核算.个别计价法.ToString())
                {
                    strError = checkChangeToFirstInFirstOut(chk_启用供应商区分库存.Checked);
                    if (strError != "")
                    {
                        throw new Exception(strError + "\r\n请处理后再修改。");
                    }
                }
                else if (bSupplierChanged && !chk_启用供应商区分库存.Checked)
                {
                    // The argument is true when the new method is anything other than 个别计价法.
                    strError = checkCancelSupplierStock(cb_成本核算方式.Text != Type_成本核算.个别计价法.ToString());
                    if (strError != "")
                    {
                        throw new Exception(strError + "\r\n请处理后再修改。");
                    }
                }

                // global_Set is only overwritten from here on, so a failed check above leaves the
                // in-memory settings untouched.
                global_Set.i商品近效期天数 = Convert.ToInt32((object)txt_商品近效期.Value);
                global_Set.Is_启用有效期 = chk_有效期.Checked;
                // The barcode rule is built from the Value of the DictionaryEntry selected in the
                // date and digit-count combos, plus the fixed text and the two include flags.
                global_Set.str_商品条码生成规则 = Common.Biz_Goods条码规则.create_商品条码规则(((DictionaryEntry)cb_日期.SelectedItem).Value.ToString(), txt_固定文字.Text, ((DictionaryEntry)cb_数字位数.SelectedItem).Value.ToString(), chk_日期文字.Checked, chk_固定文字.Checked);
                global_Set.is_商品条码生成 = cb_商品自动生成条码.Checked;
                global_Set.UseMultiCode = (chk_启用多条码功能.Checked ? 1 : 0);
                global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;
                global_Set.i_条码开始位 = txt_条码识别_开始位.Value;
                global_Set.i_条码长度 = txt_条码识别_字符长度.Value;
                global_Set.is启用条码部分匹配 = chk_启用条码识别部分匹配.Checked;
                global_Set.DB_备份路径 = txt_备份路径.Text;
                // With the backup option unchecked, an empty path is stored whatever the text box
                // holds.
                if (!chk_数据库备份路径.Checked)
                {
                    global_Set.DB_备份路径 = "";
                }
                global_Set.is_启用顾客积分自定义 = chk_启用顾客积分自定义.Checked;
                global_Set.JiFen_JinE = Convert.ToInt32(int_积分金额.Text);
                global_Set.JiFen_ZheXian = int_积分折现.Value;
                global_Set.JiFen_XiaoShu = cb_积分小数位数.SelectedIndex;
                global_Set.Allow特价商品积分 = chk_特价商品也计算会员积分.Checked;
                global_Set.Allow产生负库存 = chk_允许销售产生负库存.Checked;
                if (global_Set.isAccessDatabase == false)
                {
                    global_Set.LimitLibID = Convert.ToInt32(cb_仓库.SelectedValue);
                }
                global_Set.str_成本核算 = cb_成本核算方式.Text;
                global_Set.Is_启用库存区分供应商 = chk_启用供应商区分库存.Checked;
                global_Set.is_启用网店功能 = chk_启用网店功能.Checked;
                global_Set.type_入库价格输入 = cb_入库价格输入方式.Text;
                // If none of the three items is selected, type_显示虚拟库存方式 keeps its previous value.
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单)
                {
                    global_Set.type_显示虚拟库存方式 = ci_减去订单.Text;
                }
                else if (cb_显示虚拟库存方式.SelectedItem == ci_减去草稿单)
                {
                    global_Set.type_显示虚拟库存方式 = ci_减去草稿单.Text;
                }
                else if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单和草稿单)
                {
                    global_Set.type_显示虚拟库存方式 = ci_减去订单和草稿单.Text;
                }
                global_Set.is_显示虚拟库存 = chk_显示虚拟库存.Checked;
                global_Set.i销售几天后不能退货 = txt_允许退货天数.Value;
                global_Set.isSelectSellPrice = chk_允许销售选择价格.Checked;
                global_Set.str_折扣规则 = cb_折扣规则.Text;
                global_Set.str_售价进位规则 = cb_四舍五入规则.Text;
                global_Set.str_售价取整单位 = cb_四舍五入到.Text;
                global_Set.is_售价方案 = cb_售价方案.Text.ToString();
                global_Set.isDefaultPrice_History = chk_销售默认价格为历史价.Checked;
                global_Set.is_找零自动变成预收款 = chk_找零自动变成预收款.Checked;
                global_Set.is_连锁模式 = chk_连锁模式.Checked;
                global_Set.sReportStyle = cb_POS销售表格格式.Text;
                global_Set.SellReportFormat = cb_销售表格格式.Text;
                global_Set.sReportTitle2 = txt_标题2.Text;
                global_Set.sReportFootnote1 = txt_报表脚注1.Text;
                global_Set.printCompanyName = txt_CompanyName.Text;
                global_Set.isPrintMustCheck = chk_必须审核后才能打印.Checked;
                global_Set.i几天后清空0库存 = int_几天后清空0库存.Value;
                global_Set.is_显示期初建账页 = chk_is_显示期初建账页.Checked;
                global_Set.is_检测数值过大的错误 = chk_检测数值过大的错误.Checked;
                global_Set.is启用动画线 = chk_动画线.Checked;
                Frame.global_Set.i顾客供应商显示数量 = int_供应商顾客显示数量.Value;
                global_Set.Is_使用商品属性 = chk_使用商品属性.Checked;
                // Unlike the other flags, Is_启用副单位 is stored as the string "1" or "0".
                if (chk_启用双单位.Checked)
                {
                    global_Set.Is_启用副单位 = "1";
                }
                else
                {
                    global_Set.Is_启用副单位 = "0";
                }
                global_Set.Is_自动计算主单位数量 = chk_自动计算主单位数量.Checked;
                global_Set.Is_入库窗口禁止修改成本价 = chk_入库窗口禁止修改成本价.Checked;
                global_Set.str_商品重复检测 = cb_重复检测.Text;
                global_Set.Is_强制刷卡选顾客 = chk_强制刷卡选顾客.Checked;
                global_Set.str_每日一报手机号 = txt_每日一报手机号.Text;

                // isSaveError marks failures after global_Set was already overwritten; the catch
                // then rolls back and ends the process instead of returning to the form with
                // settings that were not saved.
                if (!base_db.SaveValueToSetting())
                {
                    isSaveError = true;
                    throw new Exception("保存设置执行出错：" + base_db.dbFunction.sErrMsg);
                }
                // AddSetToRAM reloads the stored settings into memory; a failure here is treated
                // the same as a failed save.
                if (!base_db.AddSetToRAM())
                {
                    isSaveError = true;
                    throw new Exception("加载设置出错！");
                }

                base_db.dbFunction.EndTransaction();
            }
            catch (Exception er)
            {
                // A check failure has isSaveError false, so after the rollback and message the
                // form stays open for the user to correct values.
                base_db.dbFunction.Db_RollbackTransaction(er);
                MessageBox.Show(er.Message);
                if (isSaveError)
                {
                    Environment.Exit(0);
                }
                return;
            }
            if (strConvert == CONVERT_TO_ONE)
            {
                // This conversion runs after the settings are committed (it opens its own
                // transaction), so a cancelled confirmation, failed check or rollback leaves the
                // barcodes as they are.
                toConvertOneCode();
            }
            else if (strConvert == CONVERT_TO_MULTI)
            {
                toConvertMultiCode();
            }
            // A changed warehouse limit ends the process after the message, so myClose is not
            // reached.
            if (bLibChanged)
            {
                MessageBox.Show("设置已更改，请重新启动程序。", "请注意", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(Environment.ExitCode);
            }
            myClose();
        }

        /// <summary>
        /// Always returns one of the four constants, for example saved false and new true with Yes
        /// gives CONVERT_TO_MULTI, with No gives CONVERT_CANCEL; both prompts default to No.
        /// </summary>
        private string isConvertCode(bool beforeState, bool afterState)
        {
            if (beforeState == afterState)
            {
                return CONVERT_UNCHANGED;
            }
            else if (afterState == true)
            {
                if (MessageBox.Show("修改后，商品有多个条码的情况将变得严重，\r\n确定修改么？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return CONVERT_TO_MULTI;
                }
                else
                {
                    return CONVERT_CANCEL;
                }
            }
            else
            {
                if (MessageBox.Show("修改后，商品条码将变为3条，\r\n但所有条码的意义却变的完全不同。\r\n确定修改么？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return CONVERT_TO_ONE;
                }
                else
                {
                    return CONVERT_CANCEL;
                }
            }
        }
    }
}
