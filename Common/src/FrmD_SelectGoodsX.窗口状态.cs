/*
 * Prepares and drives a goods-selection dialog: it validates the selection rule, looks up the
 * warehouse, and applies the operator's rights and global settings to menus and grid columns. It
 * then picks between code search and category-tree browsing and loads the goods list.
 * _Do_恢复窗口参数初始值 clears the per-use fields, including _rule, so a rule must be assigned again
 * before the load routine runs. get_商品属性条件 turns the current code text or the selected tree node
 * into filter text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
  public partial class FrmD_SelectGoodsX : FrmBaseDialog
  {
    /// <summary>
    /// Returns at the first failed check (no rule, a rule-check message, or a warehouse that cannot
    /// be found) before any control is changed, so the dialog keeps its earlier state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Load_窗口控件状态设置()
    {
      if ((_rule == null))
      {
        MessageBox.Show("");
        return;
      }

      // Any non-empty text from Check_Rule counts as a failure and is shown to the user.
      string str = _rule.Check_Rule(_rule.BillType, _rule.LibIndex);
      if ((str != ""))
      {
        MessageBox.Show("" + str);
        return;
      }

      // A LibIndex of zero or below skips the lookup and leaves _oLib unchanged (null after a
      // reset), so the warehouse label then shows only its prefix.
      if ((_rule.LibIndex > 0))
      {
        _oLib = o_LibBLL.GetModel(_rule.LibIndex.ToString());
        if ((_oLib == null))
        {
          MessageBox.Show("" + _rule.LibIndex.ToString());
          return;
        }
      }

      rb_按编码.Text = "按编码";
      string str2 = (string)Frame.UFDataRag5.ReadRag("", "", "", "");
      if ((str2 != "") && (str2 != ""))
        rb_按编码.Text = str2 + "";

      // Stays false during the setup steps below and is set back to true just before the single
      // Refresh_商品资料列表 call at the end.
      _Is_允许刷新Dgv数据 = false;
      _IsHave_低于进价销售权 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "", "低于最低非批价销售");
      _IsHave_修改销售价权 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "", "修改门店多价格与门店售价");
      _IsHave_进价利润查看权 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "", "");
      lb_提示.Visible = _IsHave_进价利润查看权;
      dgv_NowLib.Columns[""].Visible = _IsHave_进价利润查看权;

      this.MenuItem_显示商品图片.Enabled = (Frame.global_Set.en_版本名称 != Frame.en_软件版本.标准);

      // Split and merge are enabled only when secondary units are on, the edition is not the
      // standard one, and the operator holds the split/merge right.
      if ((Frame.global_Set.Is_启用副单位 == "") || (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准))
      {
        this.MenuItem_拆分商品.Enabled = (this.MenuItem_合并商品.Enabled = false);
      }
      else if ((CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "", "拆分合并商品")))
      {
        this.MenuItem_拆分商品.Enabled = (this.MenuItem_合并商品.Enabled = true);
      }
      else
      {
        this.MenuItem_拆分商品.Enabled = (this.MenuItem_合并商品.Enabled = false);
      }

      dgv_Goods.Columns["Is_显示虚拟库存"].Visible = (Frame.global_Set.is_显示虚拟库存);
      this.MenuItem_查看数量.Visible = !Frame.global_Set.is_显示虚拟库存;

      // The virtual-number column needs both the virtual-stock setting and the detail display
      // mode.
      if ((Frame.global_Set.is_显示虚拟库存) && (Frame.global_Set.type_显示虚拟库存方式 == "显示明细"))
        dgv_NowLib.Columns["Lib_VirtualNumber"].Visible = true;
      else
        dgv_NowLib.Columns["Lib_VirtualNumber"].Visible = false;

      dgv_NowLib.Columns["CS_LibUseBatch"].Visible = Frame.global_Set.Is_启用有效期;

      // When hidden, the box is also unchecked so that a checked state cannot stay active unseen.
      if ((_strType.Trim() != "") && (_dgv_Main != null) && (_rule.IsUsePiHaoManage))
      {
        this.chk_批量添加商品.Visible = true;
      }
      else
      {
        this.chk_批量添加商品.Checked = false;
        this.chk_批量添加商品.Visible = false;
      }

      if ((_strType == "") || (_strType == "氨农药"))
        dgv_NowLib.Columns[""].Visible = true;
      else
        dgv_NowLib.Columns[""].Visible = false;

      if ((_oLib != null))
        lb_仓库.Text = "所属仓库：" + _oLib.DwName + "";
      else
        lb_仓库.Text = "所属仓库：";

      // Cuts the initial code to fit the text box; for example, with MaxLength 20 a 25-character
      // code keeps its first 20 characters.
      if ((_IniCode.Length > txt_编码.MaxLength))
        _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
      txt_编码.Text = _IniCode;

      if ((_IniCode != ""))
        _KeyEnter_Num = KeyEnterNumber.SelectGoods;

      // Each later call overrides the earlier one. The global mode setting beats the radio and
      // blank-text choice, and a non-empty initial code beats everything; for example, a global
      // tree mode with initial code 123 still ends in code mode.
      if ((this.rb_按分类树.Checked) || (txt_编码.Text.Trim() == ""))
      {
        set_分类树或编码查询(Type_商品选择方式.按商品树);
      }
      else
      {
        set_分类树或编码查询(Type_商品选择方式.按编码);
      }

      if ((Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString()))
      {
        set_分类树或编码查询(Type_商品选择方式.按编码);
      }

      if ((Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString()))
      {
        set_分类树或编码查询(Type_商品选择方式.按商品树);
      }

      if ((_IniCode != ""))
      {
        set_分类树或编码查询(Type_商品选择方式.按编码);
      }

      if ((Tree_Goods.SelectedNode != null))
        Tree_Goods.SelectedNode.Expand();

      _Is_允许刷新Dgv数据 = true;
      Refresh_商品资料列表();
      CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
    }

    /// <summary>
    /// Returns the dialog to a blank state so one instance can be reused. The batch-add box is
    /// restored from a stored setting that defaults to False.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void _Do_恢复窗口参数初始值()
    {
      _IniCode = "";
      _strType = "";
      _oLib = null;
      _oGoods = null;
      _oNowLib = null;
      _sNowControl = "无";
      _IsHave_低于进价销售权 = false;
      _IsHave_修改销售价权 = false;
      _IsHave_进价利润查看权 = false;
      this.chk_批量添加商品.Checked = Convert.ToBoolean(Frame.UFDataRag5.ReadRag("", "", "", "False"));
      _Dgv_当前选中 = null;
      _商品ID = 0;
      _dgv_Main = null;
      _rule = null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string get_商品属性条件()
    {
      string str1 = "";
      Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType)null;
      if ((rb_按编码.Checked))
      {
        if ((rb_按编码.Text.Contains("")))
        {
          // Single quotes are doubled so the entered text can sit inside a quoted literal.
          str1 = str1 + "" + txt_编码.Text.Replace("'", "''") + "ߦඥ";
          str1 = str1 + "" + txt_编码.Text.Replace("'", "''") + "ߦඥ";
          str1 = str1 + "" + txt_编码.Text.Replace("'", "''") + "";
          str1 = str1 + "";
          // The branch depends on the multi-code setting and the barcode-contains option, and the
          // text is upper-cased for both.
          if ((Frame.global_Set.UseMultiCode == 1))
          {
            if ((Frame.global_Set.is_启用条码包含功能))
              str1 = str1 + "" + txt_编码.Text.ToUpper().Replace("'", "''") + "";
            else
              str1 = str1 + "" + txt_编码.Text.ToUpper().Replace("'", "''") + "";
          }
          else if ((Frame.global_Set.is_启用条码包含功能))
          {
            str1 = str1 + "" + txt_编码.Text.ToUpper().Replace("'", "''") + "";
          }
          else
          {
            str1 = str1 + "" + txt_编码.Text.ToUpper().Replace("'", "''") + "";
          }
          str1 = str1 + "";
        }
        else
        {
          str1 = str1 + "" + txt_编码.Text.Replace("'", "''") + "ߦඥ";
          str1 = str1 + "" + txt_编码.Text.Replace("'", "''") + "";
        }
      }

      // A category condition is added only when the node is not a root (Level 0) and carries an
      // o_GoodsType in Tag, whose Index is used.
      if ((rb_按分类树.Checked) && (Tree_Goods.SelectedNode != null) && (Tree_Goods.SelectedNode.Level != 0) && (Tree_Goods.SelectedNode.Tag != null))
      {
        oGoodsType = (Parameters.o_GoodsType)Tree_Goods.SelectedNode.Tag;
        str1 = str1 + "ᴎ◾╚♜⛘⛣ⲵ䤿᭏雟㼹蔷⡽ᇏ殉䤸⋽" + oGoodsType.Index + "ߦඥ";
      }
      return str1 + "侮腚䘎㩦漶猒誮פּ㤀";
    }
  }
}
