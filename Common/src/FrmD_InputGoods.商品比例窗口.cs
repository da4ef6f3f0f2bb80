/*
 * A dialog for viewing and adding 上级ID/下级ID ratio records (拆分比例) tied to the goods int_id and its
 * parent int_ParentId. The load handler reads the record whose 下级ID is 0 and uses it to choose
 * between an editable mode, where radioToGoods is checked and the child list is bound, and a
 * read-only mode that shows the stored parent and ratio and hides the edit controls. The add,
 * delete and OK buttons act on biz_GoodsBili and CommonBiz records. Typing two or more characters
 * into cmbParent runs a goods search that refills and reorders the parent drop-down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region  Code For This Form

        private void FrmD_InputGoods_Load(object sender, System.EventArgs e)
        {
            // A record found by this condition always has 下级ID 0, so it selects the editable mode
            // below. When nothing is found, the new default object decides the mode.
            o_GoodsBili oGoods = biz_GoodsBili.Query_oByCond(string.Format("下级ID=0"));
            if (oGoods == null) oGoods = new o_GoodsBili();
            this.radioToGoods.Checked = oGoods.下级ID == 0;
            if (!radioToGoods.Checked)
            {
                // A nonzero 下级ID is kept only if it resolves to goods whose 商品编号 is not the text
                // "null". Otherwise the form falls back to the editable mode.
                o_Goods o = (CommonBiz.Get_Goods(oGoods.下级ID));
                if (o == null || o.商品编号.Trim().ToLower() == "null") radioToGoods.Checked = true;
            }

            if (radioToGoods.Checked)
            {
                // The box is ticked when a record already links int_ParentId to int_id. It is then
                // locked, so the user cannot change whether btnAdd saves one record or two.
                checkBox1.Checked = biz_GoodsBili.Query_oByCond("上级ID=" + int_ParentId + " and 下级ID=" + int_id) != null;
                checkBox1.Enabled = false;

                cmbParent.Text = oGoods.上级ID.ToString();
                this.cmbParent.Enabled = false;

                // Fills bindingSourceGoodsBiliList, the list that btnDel later reads its current
                // row from.
                CommonBiz.Get_ChildGoodsList(int_id, this.bindingSourceGoodsBiliList);
            }
            else
            {
                // Read-only branch: it shows the stored parent and ratio, then disables or hides
                // every control that could change them.
                cmbParent.SelectedValue = oGoods.上级ID;

                checkBox1.Checked = true;
                this.btnAdd.Enabled = false;
                checkBox1.Enabled = false;
                this.cmbParent.Enabled = true;

                checkBox1.Checked = true;
                this.cmbParent.Text = oGoods.上级ID.ToString();
                this.cmbParent.Enabled = false;
                textBox5.Text = oGoods.拆分比例.ToString();
                this.textBox5.Visible = this.label3.Visible = this.btnAdd.Visible = this.btnDel.Visible = this.btnOk.Visible = false;
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            o_GoodsBili oGoods = new o_GoodsBili();

            // A null SelectedValue becomes "" after the + "" concatenation, so TryParse fails and
            // the user gets a message.
            int parentId, adId, adValue;
            // 将文本框的值赋到这个对象的属性中
            if (!int.TryParse(this.cmbParent.SelectedValue + "", out parentId))
            {
                MessageBox.Show("上级ID必须是INT型");
                return;
            }
            // With radioToGoods checked, the child id is the selected parent itself, for example
            // (5, 5). Otherwise it is this form's int_id, for example (5, int_id).
            if (!int.TryParse(radioToGoods.Checked ? this.cmbParent.SelectedValue + "" : int_id + "", out adId))
            {
                MessageBox.Show("下级ID必须是INT型");
                return;
            }

            // These checks run only when parentId differs from int_ParentId.
            if (int_ParentId != parentId)
            {
                // The BOM path only requires the parent to be a material. The other path rejects
                // an existing record for int_id that differs from the new pair in both ids, and it
                // requires the parent to be of category 半成品.
                if (radioToBom.Checked)
                {
                    if (!CommonBiz.IsGoods(parentId))
                    {
                        MessageBox.Show("配比成物料的上级ID必须是物料ID");
                        return;
                    }

                }
                else
                {
                    o_GoodsBili[] oarr = biz_GoodsBili.Query_osByCond(string.Format("下级ID={0}", int_id));
                    foreach (var o in oarr)
                    {
                        if (o.上级ID != parentId && o.下级ID != adId)//循环配比
                        {
                            MessageBox.Show("一个配比后成原材料的配方的原材料只能分为一个半成品");
                            return;
                        }
                    }
                    o_Goods oP = CommonBiz.Get_Goods(parentId);
                    if (oP.分类编号 != enum_商品分类.半成品.ToString())
                    {
                        MessageBox.Show("配比后成原材料的上级ID必须是半成品类型的商品");
                        cmbParent.Focus();
                        return;
                    }
                }
            }
            // Only text that is not an integer, or zero, is rejected here.
            if (!int.TryParse(this.textBox5.Text, out adValue))
            {
                MessageBox.Show("配比比例只能是大于0的INT型");
                return;
            }
            if (adValue == 0)
            {
                MessageBox.Show("配比比例不能是0");
                return;
            }
            oGoods.上级ID = parentId;
            oGoods.下级ID = adId;
            oGoods.拆分比例=adValue;

            // With the box unticked, the pair is saved twice, once in each direction. For parentId
            // 5 and adId 9 that gives (5,9) and then (9,5), each with the same ratio and each with
            // its own result message. With the box ticked, only (5,9) is saved.
            if (!checkBox1.Checked)
            {
                if (biz_GoodsBili.Add(oGoods)) MessageBox.Show("添加成功"); else MessageBox.Show("添加失败！");
                oGoods.下级ID = parentId;
                oGoods.上级ID = adId;
            }
            if (biz_GoodsBili.Add(oGoods)) MessageBox.Show("添加成功"); else MessageBox.Show("添加失败！");
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The typed name must match existing goods, with int_id passed along to the check. Its
            // id then replaces the ratio link for int_id, and the dialog closes with OK.
            if (null == CommonBiz.Get_同名商品(this.textBox1.Text.Trim(), this.int_id))
            {
                MessageBox.Show("必须输入已存在的商品名称");
                return;
            }
            CommonBiz.UpdateGoodsBil(CommonBiz.GetIntId(textBox1.Text.Trim()), this.int_id);
            this.DialogResult = DialogResult.OK;
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("确认删除选定的数据?", "提醒",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.Cancel)
                return;

            // Only the current row is passed to Delete, with one message. PID is the key when
            // no row is positioned, ID otherwise.
            foreach (DataRowView drv in this.bindingSourceGoodsBiliList.List)
            {
                if (!object.ReferenceEquals(drv, this.bindingSourceGoodsBiliList.Current)) continue;

                // The delete condition ties the removal to this form's parent/child pair, in
                // addition to the key taken from the row.
                if (biz_GoodsBili.Delete(bindingSourceGoodsBiliList.Position == -1 ? drv["PID"] + "" : drv["ID"] + "", string.Format("上级ID={0} AND 下级ID={1}", this.int_ParentId, this.int_id)))
                    MessageBox.Show("删除成功");
                else MessageBox.Show("删除失败");

            }
        }

        #endregion

        private void cmbParent_TextUpdate(object sender, EventArgs e)
        {

            try
            {
                string s = this.cmbParent.Text.Trim().ToLower();
                // Searches start at two characters. Doubling single quotes keeps the typed text
                // inside the SQL string literal.
                if (s.Length < 2) return;

                string sq = s.Replace("'", "''");
                // Matches the text against name, pinyin, Pinyin2 or 备用1 among goods whose 停用 is
                // '否', ordered by Pinyin.
                o_Goods[] oarrSel = Common.CommonBiz.Get_Goods("where ((charindex('" + sq + "',商品名称,0)>0 or charindex('" + sq + "',pinyin,0)>0 or charindex('" + sq + "', Pinyin2)>0 or charindex('" + sq + "',备用1,0)>0) and 停用='否')  order by Pinyin");
                if (oarrSel.Length > 0)
                    this.bindingSourceParentGoodsSel.DataSource = this.cmbParent.DataSource = oarrSel;
                else
                {
                    // With no hits, the combo is pointed back at its own Items and the sort below
                    // is skipped.
                    this.cmbParent.DataSource = this.cmbParent.Items;
                    return;
                }
                // The bound list is copied out through an object array and the source is cleared,
                // so the sorted array can be rebound from scratch.
                object[] oarr = new object[this.bindingSourceParentGoodsSel.Count];
                o_Goods[] oarrSelNew = new o_Goods[this.bindingSourceParentGoodsSel.Count];
                this.bindingSourceParentGoodsSel.List.CopyTo(oarr, 0);
                this.bindingSourceParentGoodsSel.Clear();
                oarr.CopyTo(oarrSelNew, 0);
                //首先查以该字符开头的
                Array.Sort(oarrSelNew, delegate(o_Goods o1, o_Goods o2)
                {
                    if (o1 == null || o2 == null) return 0;

                    bool b1 = o1.商品名称.StartsWith(s), b2 = o2.商品名称.StartsWith(s);
                    if (b1 != b2)
                        return b1 ? -1 : 1;

                    b1 = o1.备用1.StartsWith(s); b2 = o2.备用1.StartsWith(s);
                    if (b1 != b2)
                        return b1 ? -1 : 1;

                    if (o1.Pinyin2 != null && o2.Pinyin2 != null)
                    {
                        b1 = o1.Pinyin2.StartsWith(s); b2 = o2.Pinyin2.StartsWith(s);
                        if (b1 != b2)
                            return b1 ? -1 : 1;
                    }
                    if (o1.Pinyin != null && o2.Pinyin != null)
                    {
                        b1 = o1.Pinyin.StartsWith(s); b2 = o2.Pinyin.StartsWith(s);
                        if (b1 != b2)
                            return b1 ? -1 : 1;
                    }
                    return 0;

                });

                this.bindingSourceParentGoodsSel.DataSource = this.cmbParent.DataSource = oarrSelNew;
                this.cmbParent.DisplayMember = "商品名称";
                this.cmbParent.ValueMember = "商品ID";
                // Rebinding can replace the combo's text, so the typed text and the caret position
                // at its end are put back.
                this.cmbParent.Text = s;
                this.cmbParent.SelectionStart = s.Length;
            }
            catch
            {
            }
        }

        private void cmbParent_TextChanged(object sender, EventArgs e)
        {
            // Below two characters nothing is searched and the drop-down stays as it is. Otherwise
            // the search runs and the list is opened so the user sees the new matches.
            if (cmbParent.Text.Length < 2) return;
            this.cmbParent_TextUpdate(sender, e);
            this.cmbParent.DroppedDown = true;
        }
    }
}
