/*
 * Event handlers for a goods entry dialog: Enter in the remarks field and F9 anywhere both press
 * 确定, the name field fills a pinyin-code field, and picker dialogs fill the barcode and category.
 * btn_Ok_Click drives saving in steps: optional barcode generation, multi-unit checks, the goods
 * save, the multi-unit save, then parent and child name updates, and any step can stop before
 * DialogResult becomes OK. ShowPicture sets the picture mode, btn_选择图片_Click loads a scaled image
 * and raises the save flag, and SavePicture uses both to modify or add the picture record.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame.MyControls;
namespace Common
{
  public partial class FrmD_InputGoods : Frame.FrmBaseDialog
  {

    private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
        this.btn_Ok.PerformClick();
    }
    // F9 = 保存, as the label says: from any field it presses 确定.
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.F9) { this.btn_Ok.PerformClick(); return true; }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    private void txt_品名_Leave(object sender, EventArgs e)
    {
      string spy = "";

      // A pinyin code is generated only when the code field is empty, so a code the user typed is
      // kept; it is built from the untrimmed name, and the name is trimmed afterwards.
      if ("".ToString() == txt_拼音码.Text)
      {
        spy = txt_品名.Text;
        this.txt_拼音码.Text = My_数据转换.ShuRuMa(spy).ToUpper();
      }

      this.txt_品名.Text = txt_品名.Text.Trim();
    }
    private void cb_单位_TextChanged(object sender, EventArgs e)
    {
      // Keeps the main-unit label in step with whatever text the unit combo holds.
      this.lb_主单位.Text = this.cb_单位.Text;
    }
    private void btn_生成拼音码_Click(object sender, EventArgs e)
    {
      string strName = "";

      strName = txt_品名.Text;
      // Unlike leaving the name field, this always overwrites the code, then cuts it to MaxLength:
      // a 12-letter code with MaxLength 10 keeps its first 10 letters.
      this.txt_拼音码.Text = My_数据转换.ShuRuMa(strName).ToUpper();

      if (this.txt_拼音码.Text.Length > this.txt_拼音码.MaxLength)
        this.txt_拼音码.Text = this.txt_拼音码.Text.Substring(0, this.txt_拼音码.MaxLength);

      this.txt_品名.Text = txt_品名.Text.Trim();
    }
    private void btn_多条码_Click(object sender, EventArgs e)
    {
      FrmD_EditTiaoMa frmD_EditTiaoMa = new FrmD_EditTiaoMa();
      // The current barcodes go in through the hidden textbox and come back only on OK, so Cancel
      // leaves the barcode field unchanged.
      frmD_EditTiaoMa.txt_Hide.Text = this.txt_条码.Text;
      if (frmD_EditTiaoMa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        this.txt_条码.Text = frmD_EditTiaoMa.txt_Hide.Text;
      }
    }

    private void btn_商品分类_Click(object sender, EventArgs e)
    {
      FrmD_SelectGoodsType frmD_SelectGoodsType = new FrmD_SelectGoodsType();

      // Single selection; the chosen category's number and name are kept in fields for saving, and
      // only the name is shown.
      frmD_SelectGoodsType._CheckBoxes = false;
      if (frmD_SelectGoodsType.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        o_GoodsType _oGoodsType = frmD_SelectGoodsType._oGoodsType;
        _GoodsTypeNumber = _oGoodsType.分类编号;
        this._GoodsTypeName = _oGoodsType.名称;

        this.txt_商品分类.Text = _oGoodsType.名称;
      }
    }

    /// <summary>
    /// Returns an empty string on success or when a barcode is already entered, which is never
    /// replaced; otherwise it returns a message for the user.
    /// </summary>
    private string set_条码()
    {
      if (!string.IsNullOrEmpty(this.txt_条码.Text))
        return string.Empty;

      DataSet ds;
      string wheres = "";
      int nextV = 0;
      string code = "";
      string nextC = "";

      wheres = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
      var _db = new db_Goods();
      // Goods matching today's barcode rule are sorted by barcode descending, so the first row
      // holds the highest barcode, and its numeric part plus one gives the next value (numeric
      // part 42 gives 43).
      ds = _db.SelectByCond(" where " + wheres + " order by 条码 desc");

      if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        //根据 条码规则获取 数字位:
        nextV = Convert.ToInt32(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则())) + 1;
        // If the next value no longer fits the rule's digit count, the message is returned and the
        // barcode field is left as it was.
        if (Biz_Goods条码规则.is验证数字位数(nextV, Biz_Goods条码规则.get_商品规则()))
        {
          code = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), nextV);
        }
        else
        {
          return "超过数字规定位数";
        }

        if (!string.IsNullOrEmpty(code))
          this.txt_条码.Text = code;
      }
      else
      {
        // With no matching goods, numbering starts at 1.
        nextC = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
        if (string.IsNullOrEmpty(nextC))
          return "超过数字规定位数";

        this.txt_条码.Text = nextC;
      }

      return "";
    }
    private void SetInfo_特价()
    {
      string s = "正常情况下，每张单据中的商品价格默认具有最高级别（您的当前操作系统开启了自动使用特价:\r\n1、商品指定特价打折，则自动使用特价定价\r\n2、商品没有指定特价打折：\r\n   1）会员使用会员折扣，所有商品在零售价上打掉指定折扣\r\n   2）未使用会员的按店铺折扣打折，所有商品在零售价上打予打掉指定折扣\r\n   3）单据操作员手工修改的商品价格优先级最高）.";
      this.balloonTipBase.SetBalloonCaption(this.chk_是否特价商品, "提示：系统已开启此功能");
      this.balloonTipBase.SetBalloonText(this.chk_是否特价商品, s);
    }
    private void btn_Ok_Click(object sender, EventArgs e)
    {
      string cn = "";

      // Moving focus to the button first fires the Leave handler of the field being edited, so the
      // name is trimmed and any pinyin code is filled before saving.
      this.btn_Ok.Focus();

      if (global_Set.is_商品条码生成)
      {
        var tc = set_条码();
        if (string.IsNullOrWhiteSpace(tc) == false)
        {
          // Choosing OK on the barcode message continues the save; Cancel stops it.
          if (MessageBox.Show(tc, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != System.Windows.Forms.DialogResult.OK)
            return;
        }
      }

      // Multi-unit rules are checked and saved only when the multi-unit tab has been visited.
      if (_is_切换过_多单位分页 == true)
      {
        if (check_多单位_保存条件() == false)
          return;
      }

      if (this.chk_不计算库存.Checked)
      {
        //序列号
        if (this.chk_启用序列号.Checked)
        {
          MessageBox.Show("启用序列号进货将出现无法退货的情况，请谨慎设置！\r\n\r\n是否继续？");
          return;
        }
      }

      // The goods record is saved first because the later steps take the ID and name from _oGoods.
      if (Save_商品资料() == false)
      {
        return;
      }

      if (_is_切换过_多单位分页 == true)
      {
        if (save_多单位设置(_oGoods.商品ID, _oGoods.品名) == false)
          return;
      }

      // Each update returns an empty string on success; the first message is shown and the dialog
      // stays open because DialogResult is not set.
      if (this.chk_设置上级商品.Checked || this.chk_设置下级商品.Checked)
      {
        cn = this.Update_上级商品品名(_oGoods.商品ID, _oGoods.品名);
        if (string.IsNullOrWhiteSpace(cn) == false)
        {
          MessageBox.Show(cn);
          return;
        }

        cn = this.Update_下级商品品名(_oGoods.商品ID, _oGoods.品名);
        if (string.IsNullOrWhiteSpace(cn) == false)
        {
          MessageBox.Show(cn);
          return;
        }
      }

      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void ShowPicture()
    {
      // For every mode except 新增, the stored picture is looked up under group 商品 with the goods ID
      // as its name.
      if (_strOperatorType != "新增")
      {
        var ret = biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());
        if (ret != null)
        {
          this.pic_商品.Image = ret.objs[0].数据;
          _Is_新增or修改图片 = "修改";
        }
        else
        {
          this.pic_商品.Image = null;
        }
      }

      if (_strOperatorType == "增加")
      {
        _Is_新增or修改图片 = "新增";
      }

      // The delete button is enabled only while an image is shown.
      this.btn_删除图片.Enabled = this.pic_商品.Image != null;
    }
    private bool SavePicture()
    {
      // Returns true when no new image was chosen or the mode is neither 修改 nor 新增; false follows
      // a message box.
      if (this._Is_保存图片 == true)
      {
        if (_Is_新增or修改图片 == "修改")
        {
          os_Picture _os_Picture = biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());

          if (_os_Picture != null)
          {
            _os_Picture.objs[0].数据 = (Bitmap)this.pic_商品.Image;
            _os_Picture.objs[0].图片格式 = this._sPicType;

            if (biz_Picture.Modify(_os_Picture.objs[0]) == true)
            {
              return true;
            }
            else
            {
              MessageBox.Show("保存图片失败!");
              return false;
            }
          }
          else
          {
            MessageBox.Show("更新图片失败!");
            return false;
          }
        }
        else if (_Is_新增or修改图片 == "新增")
        {
          o_Picture _Picture = new o_Picture();

          _Picture.分组 = "商品";
          _Picture.名称 = _oGoods.商品ID.ToString();
          _Picture.备注 = "";
          _Picture.数据 = (Bitmap)this.pic_商品.Image;
          _Picture.图片格式 = this._sPicType;

          if (biz_Picture.Add(_Picture) == true)
          {
            return true;
          }
          else
          {
            MessageBox.Show("保存图片失败!");
            return false;
          }
        }

        return true;
      }
      else
      {
        return true;
      }
    }

    private void btn_选择图片_Click(object sender, EventArgs e)
    {
      OpenFileDialog fileDialog = new OpenFileDialog();

      fileDialog.Filter = "jpg|*.jpg|png|*.png|bmp|*.bmp";
      if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
      {
        try
        {
          string path = fileDialog.FileName;
          
          Image img;

          img = Image.FromFile(path);

          // Any extension other than .png or .bmp is recorded as jpg.
          if(Path.GetExtension(fileDialog.FileName).ToLower()==".png")
            _sPicType = "png";
          else if (Path.GetExtension(fileDialog.FileName).ToLower() == ".bmp")
            _sPicType = "bmp";
          else 
            _sPicType = "jpg";

          // A resized copy is made at the size get_缩放大小 returns for the loaded size and 640.
          img = new Bitmap(img, get_缩放大小(img.Size, 640));

          _Is_保存图片 = true;
          this.pic_商品.Image = img;
        }
        catch (Exception ex)
        {
          // If loading fails, the shown image and the save flag keep their earlier values.
          MessageBox.Show(ex.Message);
          return;
        }
      }
      else
      {
        return;
      }

      this.btn_删除图片.Enabled = this.pic_商品.Image != null;
    }
}
}
