/*
 * Validates the goods entry dialog and then writes one Goods record, either updating an existing
 * row when _strOperatorType is "盘点" or inserting a new one when it is "商品资料登记". Save_商品资料 checks
 * the name, barcode duplicates, name/spec/unit duplicates, category and discount before touching
 * _oGoods. It then replaces _oGoods with a fresh object filled from the form controls, runs
 * mode-specific stock and business-code checks, saves, and finally calls SavePicture. It returns
 * false at the first failed check or cancelled prompt, and true only when the save and SavePicture
 * both succeed.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using RightManage;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        // 保存按钮
        private bool Save_商品资料()
        {
            string sCode = "";
            string s2 = "";
            decimal d;

            // The name is the only field rejected outright when blank; the barcode may be empty.
            if (CommonClass.StrIsNull(txt_品名.Text) == "")
            {
                MessageBox.Show("品名不可为空!", "温馨提示:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }

            #region 条码处理
            if (CommonClass.StrIsNull(txt_条码.Text) != "")//若条码不为空
            {
                sCode = "";
                // With multi-code enabled, the barcode box holds a comma-separated list, and each
                // entry is looked up on its own.
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    sCode = "";
                    string[] data = CommonClass.StrIsNull(txt_条码.Text).Split(new char[] { ',' });
                    string sNotSelf;
                    // In edit mode the current record's ID is excluded, so a goods item does not
                    // clash with its own stored barcode.
                    if (_strOperatorType == "盘点")
                        sNotSelf = " and ID<>" + _oGoods._ID;
                    else
                        sNotSelf = "";
                    for (int k = 0; k < data.Length; k++)
                    {
                        string s = data[k];
                        // Empty entries come from input such as "A,,B" or a trailing comma and are
                        // skipped.
                        if (s == "")
                            continue;
                        // Wrapping both sides in commas matches whole list items only: a stored
                        // Barcode "X,A" becomes ",X,A," and matches '%,A,%', while "AB" does not.
                        string sql = "select * from Goods where ','+Barcode+',' like '%," + s.Replace("'", "''") + ",%'" + sNotSelf;
                        o_Goods o1 = (o_Goods)CommonClass.GetObject_ForSQL(sql);
                        if ((object)o1 != null)
                        {
                            // Each clashing code is collected; for input "A,B" where only A
                            // exists, sCode becomes "A," and then "A" after the trim.
                            sCode = sCode + s + ",";
                        }
                    }
                    char[] sssss = new char[] { ',' };
                    sCode = sCode.TrimEnd(sssss);
                }
                else
                {
                    sCode = "";
                    // In single-code mode the whole box is compared by exact equality against
                    // Barcode.
                    string sql = "select * from Goods where Barcode='" + CommonClass.StrIsNull(txt_条码.Text).Replace("'", "''") + "'";
                    if (_strOperatorType == "盘点")
                    {
                        sql = sql + " and ID<>" + _oGoods._ID;
                    }
                    sql = sql + " order by ID";
                    o_Goods o2 = (o_Goods)CommonClass.GetObject_ForSQL(sql);
                    if ((object)o2 != null)
                    {
                        sCode = CommonClass.StrIsNull(txt_条码.Text);
                    }
                }
                // A barcode clash only warns; choosing OK lets the save continue with the
                // duplicate code.
                if (sCode != "")
                {
                    if (MessageBox.Show("条码" + sCode + "已存在,是否继续保存?", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }
            #endregion

            #region 是否已经存在处理
            // The name, spec and unit are each quoted with doubled single quotes before being
            // joined into one WHERE clause.
            string[] sy = new string[7];
            sy[0] = "select * from Goods where GoodsName='";
            sy[1] = txt_品名.Text.Replace("'", "''");
            sy[2] = "' and Specification='";
            sy[3] = txt_规格.Text.Replace("'", "''");
            sy[4] = "' and KeepUnitType='";
            sy[5] = cb_单位.Text.Replace("'", "''");
            sy[6] = "'";
            string ss = string.Concat(sy);
            if (_strOperatorType == "盘点")
            {
                ss = ss + " and ID<>" + _oGoods._ID;
            }
            o_Goods o3 = (o_Goods)CommonClass.GetObject_ForSQL(ss);
            if ((object)o3 != null)
            {
                // A matching name, spec and unit also only warns, and Cancel aborts the save.
                if (MessageBox.Show("已存在相同品名、规格、单位的商品,是否继续保存?", "温馨提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            #endregion

            // The category comes from _GoodsTypeNumber, set outside this method, not from a text
            // box.
            if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
            {
                MessageBox.Show("请选择商品分类!", "温馨提示:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btn_商品分类.Focus();
                return false;
            }

            // Under the "条码补0" pricing scheme a non-empty discount must parse to a value from 0 to
            // 1, so 0.85 passes and 1.2 is rejected.
            if (Frame.global_Set.is_售价方案 == "条码补0" && txt_商品折扣.Text.Length != 0)
            {
                if (!decimal.TryParse(txt_商品折扣.Text, out d) || d < 0 || d > 1)
                {
                    MessageBox.Show("商品折扣输入错误!");
                    return false;
                }
            }

            s2 = "";
            // Up to here _oGoods._ID was read from the object loaded before; from this line on
            // _oGoods is a new object built only from the form.
            _oGoods = new o_Goods();
            try
            {
                if (_strOperatorType == "盘点")
                {
                    // s2 always holds the label of the field being converted, so the catch below
                    // can report which input failed.
                    s2 = "商品编号";
                    string sID;
                    if (_ID_商品 != "")
                        sID = _ID_商品;
                    else
                        sID = int.MinValue.ToString();
                    _oGoods._ID = Convert.ToInt32(sID);
                }
                #region 判断是否可以修改此商品资料
                // Switching serial-number tracking on or off is refused while the stock value read
                // for this ID is above zero.
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    decimal dKuCun = CommonClass.GetDecimal_ForString_SQL(new db_NowLib(), _oGoods._ID.ToString());
                    if (dKuCun > 0)
                    {
                        MessageBox.Show("该商品已有库存,不能修改序列号设置!");
                        return false;
                    }
                }
                #endregion
                s2 = "商品分类";
                _oGoods._GoodsTypeNumber = _GoodsTypeNumber;
                // A blank pinyin code is filled from the converted goods name and also written
                // back into the text box.
                if (txt_拼音码.Text == "")
                {
                    string aa = CommonClass.Conversion_String(txt_品名.Text);
                    txt_拼音码.Text = CommonClass.GetPingYinString(aa);
                }
                s2 = "拼音码";
                _oGoods._PYS = txt_拼音码.Text;
                s2 = "条码";
                _oGoods._Barcode = txt_条码.Text;
                s2 = "商品名称";
                _oGoods._GoodsName = txt_品名.Text;
                s2 = "规格";
                _oGoods._Specification = txt_规格.Text;
                s2 = "单位";
                _oGoods._KeepUnitType = cb_单位.Text;
                s2 = "副单位";
                _oGoods._AssistUnitType = cb_副单位.Text;
                s2 = "零售价";
                // Each Convert.ToDecimal throws on empty or non-numeric text, and the catch turns
                // that into a message naming the field.
                _oGoods._SalesPrice1 = Convert.ToDecimal(txt_零售价.Text);
                s2 = "参考售价";
                _oGoods._ReferencePrice = Convert.ToDecimal(txt_参考售价.Text);
                s2 = "特价";
                _oGoods._PreferentialPrice = Convert.ToDecimal(txt_特价.Text);
                s2 = "默认进价";
                _oGoods._DefaultCostPrice = Convert.ToDecimal(txt_默认进价.Text);
                s2 = "最低限价";
                _oGoods._LowerLimitPrice = Convert.ToDecimal(txt_最低限价.Text);
                s2 = "普通限价";
                _oGoods._PreferentialUpperLimit = Convert.ToDecimal(txt_普通限价.Text);
                s2 = "预警下限";
                _oGoods._WarningLowerLimit = Convert.ToDecimal(txt_预警下限.Text);
                s2 = "是否特价商品";
                _oGoods._IFDiscount = chk_是否特价商品.Checked == true ? 1 : 0;
                s2 = "品牌";
                _oGoods._Brand = cb_品牌.Text;
                s2 = "已停用";
                _oGoods._IFStop = chk_已停用.Checked == true ? 1 : 0;
                s2 = "商品备注";
                _oGoods._GoodsBack = txt_商品备注.Text;
                s2 = "副单位比率";
                _oGoods._AssistCoefficient = Convert.ToDecimal(txt_副单位比率.Text);
                s2 = "不计算库存";
                _oGoods._BuOZJSKuCun = chk_不计算库存.Checked == true ? 1 : 0;
                s2 = "参考售价";
                _oGoods._ReferencePrice = Convert.ToDecimal(txt_参考售价.Text);
                s2 = "商品折扣";
                // An empty discount box passes the earlier range check but fails here, and the
                // message names 商品折扣.
                _oGoods._SalesDiscount = Convert.ToDecimal(txt_商品折扣.Text);
                s2 = "参考售价2";
                _oGoods._SalesPrice2 = Convert.ToDecimal(txt_参考售价2.Text);
                s2 = "参考售价3";
                _oGoods._SalesPrice3 = Convert.ToDecimal(txt_参考售价3.Text);
                // s2 is not changed before this conversion, so a failure here is reported under
                // 参考售价3.
                _oGoods._PlaceNumber = Convert.ToDecimal(txt_积分金额.Text);
                s2 = "商家编码";
                _oGoods._BusinessCode = txt_商家编码.Text;
                s2 = "启用序列号";
                _oGoods._IsNumber = chk_启用序列号.Checked == true ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(s2 + "输入有误!");
                return false;
            }

            // Edit mode does extra checks, then updates by the ID key.
            if (_strOperatorType == "盘点")
            {
                // The no-stock-count flag can only change when the goods has no NowLib rows and no
                // inbound or outbound records under GoodsID.
                if (default不计算库存 != _oGoods._BuOZJSKuCun)
                {
                    string sWhere = " where GoodsID=" + _oGoods._ID.ToString();
                    os_NowLib os = (os_NowLib)CommonClass.GetNowLib_ForSQL(sWhere);
                    if ((object)os != null && os.objs != null && os.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有库存,不能修改不计算库存设置!");
                        return false;
                    }
                    os_Soldalix_Out og = (os_Soldalix_Out)CommonClass.GetSoldalixOut_ForSQL(sWhere);
                    if ((object)og != null && og.objs != null && og.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有出库记录,不能修改不计算库存设置!");
                        return false;
                    }
                    os_Soldalix_In oi = (os_Soldalix_In)CommonClass.GetSoldalixIn_ForSQL(sWhere);
                    if ((object)oi != null && oi.objs != null && oi.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有入库记录,不能修改不计算库存设置!");
                        return false;
                    }
                }
                if (CommonClass.StrIsNull(txt_商家编码.Text) != "")//若商家编码不为空
                {
                    // The business code must be unique among all other goods; the own ID is
                    // excluded so an unchanged code is accepted.
                    if (CommonClass.GetObject_ForSQL("select * from Goods where BusinessCode='" + CommonClass.StrIsNull(txt_商家编码.Text).Replace("'", "''") + "' and ID<>" + _oGoods._ID.ToString()) != null)
                    {
                        MessageBox.Show("当前条码存在多个相同的商家编码" + txt_商家编码.Text + "!");
                        return false;
                    }
                }
                string sKey = "ID";
                if (!Parameters.biz_Goods.Update(_oGoods, sKey))
                {
                    MessageBox.Show("更新商品失败!");
                    return false;
                }
            }
            else if (_strOperatorType == "商品资料登记")
            {
                if (CommonClass.StrIsNull(txt_商家编码.Text) != "")//若商家编码不为空
                {
                    // When adding, there is no own row yet, so any existing match blocks the
                    // insert.
                    if (CommonClass.GetObject_ForSQL("select * from Goods where BusinessCode='" + CommonClass.StrIsNull(txt_商家编码.Text).Replace("'", "''") + "'") != null)
                    {
                        MessageBox.Show("当前条码存在多个相同的商家编码" + txt_商家编码.Text + "!");
                        return false;
                    }
                }
                int i = 0;
                // Add returns the new row's ID through i, which is copied into _oGoods._ID before
                // SavePicture runs.
                if (!Parameters.biz_Goods.Add(_oGoods, ref i))
                {
                    MessageBox.Show("添加商品失败!");
                    return false;
                }
                _oGoods._ID = i;
            }

            // An operator type other than the two handled above writes nothing here and goes
            // straight to SavePicture.
            if (!SavePicture())
            {
                return false;
            }
            return true;
        }
    }

}
