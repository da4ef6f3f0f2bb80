/*
 * Handles the goods dialog's picture and the multi-unit tab. The picture side measures a bitmap's
 * encoded size and deletes the picture. It clears only the picture box while _Is_新增or修改图片 is "新增",
 * and also removes the stored record when it is "修改". The multi-unit side keeps the right-hand
 * labels for the upper and lower goods in step with either an existing goods record picked in a
 * combo or the values typed into the manual inputs. The selection handlers do nothing while
 * _is_正在初始化多单位显示 is set, so filling the combos in code does not overwrite the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using Frame;

using System.Data.SqlClient;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        #region--------------------处理图片，包括从选取已有图片或新建图片到保存和删除图片-------------------
        /// <summary>
        /// 获取图片大小（字节数）
        /// </summary>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // JPEG is the default, so an extension not matched below, including a differently
            // cased one such as ".PNG", is measured as JPEG.
            System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Jpeg;
            if (_sPicType == ".bmp")
                format = System.Drawing.Imaging.ImageFormat.Bmp;
            if (_sPicType == ".jpg")
                format = System.Drawing.Imaging.ImageFormat.Jpeg;
            if (_sPicType == ".png")
                format = System.Drawing.Imaging.ImageFormat.Png;
            if (_sPicType == ".gif")
                format = System.Drawing.Imaging.ImageFormat.Gif;
            if (_sPicType == ".jpeg")
                format = System.Drawing.Imaging.ImageFormat.Jpeg;

            // The size is that of the bitmap re-encoded into memory, not of the source file, so it
            // can differ from the file on disk.
            MemoryStream memoryStream = new MemoryStream();
            bitmap.Save(memoryStream, format);
            byte[] photoBytes = memoryStream.ToArray();
            return photoBytes.Length;
        }

        //删除图片
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            // With no picture shown there is nothing to delete, and neither flag changes.
            if (pic_商品.Image == null)
                return;
            // "新增" means the picture has not been stored yet, so clearing the box is enough. The
            // flag stays "新增", so the "修改" branch below is skipped.
            if (_Is_新增or修改图片 == "新增")
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "新增";
                _Is_保存图片 = false;
            }
            // "修改" means a stored picture exists. After confirmation it is found by group "商品" and
            // the goods ID, then deleted by its PIC_ID.
            if (_Is_新增or修改图片 == "修改")
            {
                DialogResult dialogResult = MessageBox.Show("您已经选择了保存图片！确认删除图片？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dialogResult != DialogResult.OK)
                    return;
                os_Picture dboss = biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());
                if (dboss == null)
                {
                    MessageBox.Show("未找到图片！");
                    return;
                }
                // Only the first picture returned for this goods is deleted.
                int picknum = dboss.objs[0].PIC_ID;
                if (biz_Picture.Delete(picknum.ToString()) == false)
                {
                    MessageBox.Show("删除失败！");
                    return;
                }
                pic_商品.Image = null;
                // Resetting to "新增" makes a later picture count as a new one.
                _Is_新增or修改图片 = "新增";
                _Is_保存图片 = false;
            }
        }

        #endregion

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str = "说明：多单位出售商品时，上级商品的售价 = 本商品的售价 * 本商品转化为上级单位的比率+下级商品的售价 * 下级商品转化为上级单位的比率";
            MessageBox.Show(str);
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The multi-unit tab needs a goods name and a category. Without either, the user is
            // sent back to the main tab with focus on the missing field.
            if (tabControl1.SelectedTab == tabItem_设置多单位)
            {
                if (this.txt_品名.Text.Trim() == "")
                {
                    MessageBox.Show("请先输入商品名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = tabItem_商品资料;
                    this.txt_品名.Focus();
                    return;
                }
                if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
                {
                    MessageBox.Show("请先选择商品类别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = tabItem_商品资料;
                    this.btn_商品分类.Focus();
                    return;
                }
                // The flag records that the tab has been shown at least once.
                refresh_多单位分页_商品信息显示();
                _is_切换过_多单位分页 = true;
            }
        }

        #region--------------------处理多单位设置-----------------------

        /// <summary>
        /// 选择上级商品，触发事件
        /// </summary>
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during initialization so that loading items does not rewrite the labels or
            // toggle visibility.
            if (this._is_正在初始化多单位显示)
                return;
            // A SelectedValue of 0, or null (Convert.ToInt32 turns null into 0), means no existing
            // goods is chosen. Only then are the manual unit, spec, price and edit-unit controls
            // shown.
            bool is_未选择 = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            cb_单位_上级商品.Visible = txt_规格_上级商品.Visible = txt_售价_上级商品.Visible = btn_编辑单位_上级商品.Visible = is_未选择;
            if (is_未选择)
            {
                // With no goods chosen, the labels show the typed values instead.
                lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
                lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
                lb_售价_上级商品.Text = this.txt_售价_上级商品.Text;
                return;
            }
            int Id_支持 = Convert.ToInt32(cb_选择上级商品.SelectedValue);

            // If the lookup finds nothing, the labels keep their previous text.
            o_Goods vo_Goods_Supper = biz_Goods.Query_oByID(Id_支持.ToString());
            if (vo_Goods_Supper == null)
                return;
            lb_规格_上级商品.Text = vo_Goods_Supper.规格;//右边显示一下
            lb_单位_上级商品.Text = vo_Goods_Supper.单位;
            lb_售价_上级商品.Text = vo_Goods_Supper.零售价.ToString("0.00");
            // For example, unit "箱" gives "1 箱= 1 ". The ratio part starts at 1.
            this.lb_换算说明_上级商品.Text = "1" + " " + vo_Goods_Supper.单位 + "=" + " " + "1" + " ";
            cb_单位_上级商品.Text = vo_Goods_Supper.单位;
        }

        /// <summary>
        /// 选择下级商品，触发事件
        /// </summary>    
        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._is_正在初始化多单位显示)
                return;
            // Same rule as the upper-goods handler: 0 or null means no goods is chosen and shows
            // the manual inputs.
            bool is_未选择 = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;
            cb_单位_下级商品.Visible = txt_规格_下级商品.Visible = txt_售价_下级商品.Visible = btn_编辑单位_下级商品.Visible = is_未选择;
            if (is_未选择)
            {
                lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
                lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
                lb_售价_下级商品.Text = this.txt_售价_下级商品.Text;
                return;
            }
            int Id_支持 = Convert.ToInt32(cb_选择下级商品.SelectedValue);

            o_Goods vo_Goods_Chlid = biz_Goods.Query_oByID(Id_支持.ToString());
            if (vo_Goods_Chlid == null)
                return;
            lb_规格_下级商品.Text = vo_Goods_Chlid.规格;//右边显示一下
            lb_单位_下级商品.Text = vo_Goods_Chlid.单位;
            lb_售价_下级商品.Text = vo_Goods_Chlid.零售价.ToString("0.00");
            // Unlike the upper side, the left side of this text uses the current goods' unit,
            // giving "1 <current unit>= 1 ".
            this.lb_换算说明_下级商品.Text = "1" + " " + this.lb_单位_当前商品.Text + "=" + " " + "1" + " ";
            cb_单位_下级商品.Text = vo_Goods_Chlid.单位;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            // Rebuilds the upper conversion text from the newly chosen unit.
            this.lb_换算说明_上级商品.Text = "1" + " " + this.lb_单位_上级商品.Text + "=" + " " + "1" + " ";
        }
        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lower-unit labels get the chosen unit. The conversion text still starts with
            // the current goods' unit.
            this.lb_单位2_下级商品.Text = this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
            this.lb_换算说明_下级商品.Text = "1" + " " + this.lb_单位_当前商品.Text + "=" + " " + "1" + " ";
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            // These TextChanged handlers copy typed spec and unit text to the labels as the user
            // types.
            lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
        }
        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
        }
        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
        }

        /// <summary>
        /// 设置上级商品    
        /// </summary>
        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only hides the panel. Entered values and loaded items stay in place.
            if (this.chk_设置上级商品.Checked == true)
                this.Panel_上级商品.Visible = true;
            else
            {
                this.Panel_上级商品.Visible = false;
                return;
            }
            int ID;
            // A new goods (_oGoods is null) is passed as ID 0.
            if (_oGoods == null)
                ID = 0;
            else
                ID = _oGoods.商品ID;
            // The list is loaded only while the combo is empty, so checking the box again does not
            // reload it.
            if (this.cb_选择上级商品.Items.Count < 1)
                refresh_上级品名列表(this.txt_品名.Text, ID);
        }
        /// <summary>
        /// 设置下级商品
        /// </summary>
        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_设置下级商品.Checked == true)
                this.panel_下级商品.Visible = true;
            else
            {
                this.panel_下级商品.Visible = false;
                return;
            }
            // The lower side uses the same ID rule as the upper side: 0 for a new goods.
            int ID = 0;
            if (_oGoods != null)
                ID = _oGoods.商品ID;
            // As on the upper side, the list is loaded only when the combo has no items.
            if (this.cb_选择下级商品.Items.Count < 1)
                refresh_下级品名列表(this.txt_品名.Text, ID);
        }

        #endregion
    }
}
