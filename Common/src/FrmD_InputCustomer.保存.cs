/*
 * Checks and saves the customer entered in this dialog, and fills the pinyin code when the name
 * field loses focus. Save rejects an empty name, asks before it keeps a duplicate name, refuses a
 * duplicate barcode and lets is_附加信息重复 check the append list. It then copies the controls into
 * _oCustomer. For 新增 or 复制新增 it adds the customer and then each append row under the new ID. For
 * 修改 it updates a fixed column list, and any other operator type returns false.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
 public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
 {
  #region 3、事件

  /// <summary>
  ///   保存
  /// </summary>
  private bool Save()
  {
   // curr holds the label of the field being assigned, so the catch can say which input failed.
   string curr = "";
   bool ret = false;

   //--判断-------
   if (txt_顾客名称.Text.Trim() == "")
   {
    MessageBox.Show("请输入顾客名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    txt_顾客名称.Focus();
    return false;
   }

   //顾客名称重复检查
   string where = "顾客名称='" + txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
   // When editing, the customer's own row is left out of the duplicate search. An empty ID falls
   // back to int.MinValue so the condition stays well formed.
   if (_strOperatorType == "修改")
   {
    where = where + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
   }
   os_Customer c = Parameters.biz_Customer.Query_osByCond(where);
   if (c != null && c.objs != null && c.objs.Length > 0)
   {
    // A duplicate name only warns: OK goes on saving and Cancel stops. The operator type is
    // appended to the prompt, e.g. "…是否继续修改".
    if (MessageBox.Show("已存在同名顾客，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
    {
     return false;
    }
   }

   //条码重复检查
   if (txt_条码.Text.Trim() != "")
   {
    where = "条码='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
    if (_strOperatorType == "修改")
    {
     where = where + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
    }
    c = Parameters.biz_Customer.Query_osByCond(where);
    if (c != null && c.objs != null && c.objs.Length > 0)
    {
     // Unlike the name, a duplicate barcode blocks the save outright. An empty barcode skips this
     // check.
     MessageBox.Show("条码已存在，不能保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
     return false;
    }
   }

   //附加信息重复检查
   if (ListCustomerAppend.Count > 0 && is_附加信息重复())
   {
    return false;
   }

   // _oCustomer may already hold a loaded record, so a new object is created only when none
   // exists.
   if (_oCustomer == null)
   {
    _oCustomer = new o_Customer();
   }

   try
   {
    _oCustomer.是否正式会员 = (chk_是否积分.Checked ? 1 : 0);
    if (_strOperatorType == "修改")
    {
     curr = "顾客ID";
     _oCustomer.顾客ID = Convert.ToInt32(_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
    }
    curr = "顾客名称";
    _oCustomer.顾客名称 = txt_顾客名称.Text;//顾客名称
    // An empty pinyin code is built from the name, upper-cased and written back to the textbox.
    if (txt_拼音码.Text == "")
    {
     string pinyin = My_数据转换.ShuRuMa(txt_顾客名称.Text);
     txt_拼音码.Text = pinyin.ToUpper();
    }
    curr = "拼音码";
    _oCustomer.拼音码 = txt_拼音码.Text;
    curr = "条码";
    _oCustomer.条码 = txt_条码.Text;
    curr = "证件号码";
    _oCustomer.证件号码 = txt_证件号码.Text;//证件号码
    curr = "顾客类型";
    if (cb_顾客类型.SelectedValue != null)
    {
     _oCustomer.顾客类型ID = Convert.ToInt32(cb_顾客类型.SelectedValue.ToString());//顾客类型
    }
    curr = "所属区域";
    _oCustomer.所属区域 = txt_所属区域.Text;//所属区域
    curr = "生日";
    // Empty picker text becomes DateTime.MinValue, and the check below then throws so the catch
    // reports 生日. Text that cannot be parsed throws from Convert itself.
    _oCustomer.生日 = Convert.ToDateTime(dtp_生日.Text != "" ? dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
    if (_oCustomer.生日 == DateTime.Parse("0001-01-01") && dtp_生日.Text == "")
    {
     throw new Exception();
    }
    curr = "开户日期";
    _oCustomer.开户日期 = Convert.ToDateTime(dtp_开户日期.Text != "" ? dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));//开户日期
    if (_oCustomer.开户日期 == DateTime.Parse("0001-01-01") && dtp_开户日期.Text == "")
    {
     throw new Exception();
    }
    curr = "联系电话";
    _oCustomer.联系电话 = txt_联系电话.Text;//联系电话
    curr = "顾客地址";
    _oCustomer.顾客地址 = txt_顾客地址.Text;//顾客地址
    curr = "期初应收额";
    _oCustomer.期初应收额 = get_金额(txt_期初应收额.Text);//期初应收额
    curr = "期初预收额";
    _oCustomer.期初预收额 = get_金额(txt_期初预收额.Text);
    curr = "预收款";
    _oCustomer.预收款 = get_金额(txt_预收款.Text);//预收款
    curr = "欠款限额";
    _oCustomer.欠款限额 = get_金额(txt_欠款限额.Text);//欠款限额
    curr = "是否允许欠款";
    _oCustomer.是否允许欠款 = (chk_是否允许欠款.Checked ? 1 : 0);//是否允许欠款
    curr = "默认顾客";
    // The default flag is only set to 1 when the label shows text. It is never cleared here.
    if (lb_默认顾客.Text != "")
    {
     _oCustomer.是否默认顾客 = 1;
    }
    curr = "顾客备注";
    _oCustomer.顾客备注 = txt_顾客备注.Text;//顾客备注
    curr = "是否停用";
    _oCustomer.已停用 = (chk_已停用.Checked ? 1 : 0);//是否停用
    curr = "顾客分类";
    _oCustomer.分类编号 = _CustomerTreeNumber;
    curr = "最低价选定";
    _oCustomer.选定价格 = cb_选定价格.Text;//最低价选定
    curr = "传真";
    _oCustomer.传真号 = txt_传真.Text;//传真
    curr = "Email";
    _oCustomer.Email = txt_Email.Text;//Email
    curr = "QQ";
    _oCustomer.QQ = txt_QQ.Text;//QQ
    curr = "联系电话2";
    _oCustomer.联系方式2 = txt_联系电话2.Text;//联系电话2
    curr = "销售员";
    // Convert.ToInt32 of a null SelectedValue yields 0, so an empty selection stores ID 0.
    _oCustomer.默认业务员ID = Convert.ToInt32(cb_默认业务员.SelectedValue);//销售员
    curr = "支付方式";
    _oCustomer.默认资产分类ID = Convert.ToInt32(cb_默认付款方式.SelectedValue);//支付方式
    curr = "联系人";
    _oCustomer.联系人 = txt_联系人.Text.Trim();//联系人
   }
   catch
   {
    MessageBox.Show(curr + "数据录入处理出错");
    return false;
   }

   // For new records, 应收额 and 期初欠款额 both start equal to 期初应收额.
   if (_strOperatorType == "新增" || _strOperatorType == "复制新增")
   {
    // A new customer owes his opening receivable, as a new supplier is owed his (FrmD_InputSupplier)
    _oCustomer.应收额 = _oCustomer.期初应收额;
    _oCustomer.期初欠款额 = _oCustomer.期初应收额;
    //数据行绑定
    int newId = 0;
    ret = Parameters.biz_Customer.Add(_oCustomer, ref newId);
    if (!ret)
    {
     MessageBox.Show("顾客保存失败");
     return false;
    }
    // The ID returned by Add is stored before the loop, so each append row links to the new
    // customer.
    _oCustomer.顾客ID = newId;
    //顾客添加附加内容（备注等内容）
    if (ListCustomerAppend.Count > 0)
    {
     foreach (o_CustomerAppend append in ListCustomerAppend)
     {
      append.顾客ID = _oCustomer.顾客ID;
      // The loop stops at the first failed append. The customer and rows added before it are not
      // undone.
      if (!Parameters.biz_CustomerAppend.Add(append))
      {
       MessageBox.Show("附加信息保存失败");
       return false;
      }
     }
    }
   }

   if (_strOperatorType == "修改")
   {
     // Only these columns are written, and 应收额 and 期初欠款额 are not among them, so editing 期初应收额
     // leaves them unchanged.
     ret = Parameters.biz_Customer.Modify(_oCustomer, "顾客名称,拼音码,条码,证件号码,顾客类型ID,所属区域,生日,开户日期,联系电话,顾客地址,期初应收额,期初预收额,预收款,欠款限额,是否允许欠款,是否默认顾客,顾客备注,已停用,分类编号,选定价格,传真号,Email,QQ,联系方式2,默认业务员ID,默认资产分类ID,联系人,是否正式会员");
    if (!ret)
    {
     MessageBox.Show("顾客更新失败");
     return false;
    }
   }
   return ret;
  }
  #endregion

  /// <summary>
  /// Fills an empty pinyin code from the name as typed, without upper-casing, and only then
  /// converts the name's full-width characters to half-width.
  /// </summary>
  private void txt_顾客名称_Leave(object sender, EventArgs e)
  {
   if (txt_拼音码.Text == "")
   {
    txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text);
   }
   txt_顾客名称.Text = My_数据转换.str_转换全角为半角(txt_顾客名称.Text);
  }
 }
}
