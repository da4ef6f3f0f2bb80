/*
 * Handles settings-form control events, runs database checks before the cost method or
 * supplier-separated stock is changed, and converts single barcodes to the multi-barcode form.
 * Each check method returns an empty string when the change may go ahead. Otherwise it returns a
 * message with the count of blocking rows or groups, which the caller can show.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace MainSpace
{
	public partial class FrmSystemSet : FrmBaseFrame
	{
		private void chk_启用条码包含功能_CheckedChanged(object sender, EventArgs e)
		{
			// These two barcode options cannot both be on. Unchecking here fires this handler
			// again, but the condition is then false, so it does not loop.
			if (this.chk_启用条码包含功能.Checked && this.chk_启用条码识别部分匹配.Checked)
			{
				MessageBox.Show("");
				this.chk_启用条码包含功能.Checked = false;
			}
		}

		private void btn_忙状态清除_Click(object sender, EventArgs e)
		{
			Frm_票忙状态列表 form = new Frm_票忙状态列表();
			form.ShowDialog();
		}

		private void cb_四舍五入规则_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 hides the round-to box and its label. Any other rule shows both.
			if (this.cb_四舍五入规则.SelectedIndex != 0)
			{
				this.label42.Visible = (this.cb_四舍五入到.Visible = true);
			}
			else
			{
				DevComponents.DotNetBar.Controls.ComboBoxEx obj = this.cb_四舍五入到;
				bool visible = false;
				this.label42.Visible = visible;
				obj.Visible = visible;
			}
		}

		private void chk_有效期_CheckedChanged(object sender, EventArgs e)
		{
			this.txt_商品近效期.Enabled = this.chk_有效期.Checked;
		}

		#region 提示与关闭
		/// <summary>
		/// 弹出提示信息
		/// </summary>
		private void Alert(string str_msg)
		{
			MessageBox.Show(str_msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 保存成功后关闭窗口
		/// </summary>
		private void myClose()
		{
			this.Close();
		}

		/// <summary>
		/// 文字类控件用透明底色，显示所在面板的颜色
		/// </summary>
		private void InitializeControlColor(Control parent)
		{
			foreach (Control ctl in parent.Controls)
			{
				if (ctl is Label || ctl is CheckBox)
				{
					ctl.BackColor = System.Drawing.Color.Transparent;
				}
				// The recursion reaches labels and check boxes nested in panels at any depth, not
				// just direct children.
				InitializeControlColor(ctl);
			}
		}
		#endregion

		#region 修改成本核算方式、供应商区分库存前的检查
		/// <summary>
		/// 其他客户端在线时不允许修改（服务器版）
		/// </summary>
		private bool isAllowChange()
		{
			// A result of zero means no machine other than this one is marked online.
			string strSql = "select count(*) from ComputerLogin where 是否上线=1 and 本机号<>" + global_Set.ComputerNum.ToString();
			return base_db.dbFunction.GetIntValue(strSql) == 0;
		}

		/// <summary>
		/// 先进先出 -> 加权平均：同一商品的各批库存将合并计价，存在负库存的批次时不能合并
		/// </summary>
		private string checkChangeToAverage()
		{
			int i_负库存 = base_db.dbFunction.GetIntValue("select count(*) from NowLib where 数量<0");
			if (i_负库存 > 0)
			{
				return "有" + i_负库存.ToString() + "个库存批次的数量小于0。";
			}
			return "";
		}

		/// <summary>
		/// 加权平均 -> 先进先出：每条库存成为一个批次，商品(按仓库，启用供应商区分库存时也按供应商)的库存合计不能小于0
		/// </summary>
		private string checkChangeToFirstInFirstOut(bool is_区分供应商)
		{
			string strGroup = is_区分供应商 ? "商品ID,仓库ID,供应商ID" : "商品ID,仓库ID";
			// This counts groups, not rows. For example, batches of 5 and -8 for one product in
			// one warehouse sum to -3 and count as 1. The batch check above would count the -8
			// batch instead.
			int i_负库存 = base_db.dbFunction.GetIntValue("select count(*) from (select " + strGroup + " from NowLib group by " + strGroup + " having sum(数量)<0) t");
			if (i_负库存 > 0)
			{
				return "有" + i_负库存.ToString() + "个商品的库存小于0。";
			}
			return "";
		}

		/// <summary>
		/// 取消供应商区分库存：同一商品各供应商的库存将合并，非先进先出时按一个进价合并，进价不同的不能合并
		/// </summary>
		private string checkCancelSupplierStock(bool is_合并进价)
		{
			// With price merging, this counts product-warehouse pairs with nonzero stock under
			// more than one supplier and more than one price. Otherwise it counts negative
			// batches.
			string strSql = is_合并进价
				? "select count(*) from (select 商品ID,仓库ID from NowLib where 数量<>0 group by 商品ID,仓库ID having count(distinct 供应商ID)>1 and count(distinct 进价)>1) t"
				: "select count(*) from NowLib where 数量<0";
			int i_count = base_db.dbFunction.GetIntValue(strSql);
			if (i_count > 0)
			{
				return "有" + i_count.ToString() + (is_合并进价 ? "个商品在不同供应商下的进价不同。" : "个库存批次的数量小于0。");
			}
			return "";
		}
		#endregion

		#region 单条码 -> 多条码
		/// <summary>
		/// 多条码的条码字段写成 ",条码1,条码2," ；把每个单条码改写成这种形式
		/// </summary>
		private void toConvertMultiCode()
		{
			Parameters.db_Goods db_goods = new Parameters.db_Goods();
			Parameters.os_Goods os_goods_obj = new Parameters.os_Goods();
			if (!os_goods_obj.Mapping(db_goods.QueryBy条码(""))) return;

			System.Collections.Generic.List<Parameters.o_Goods> list = new System.Collections.Generic.List<Parameters.o_Goods>();
			foreach (Parameters.o_Goods o in os_goods_obj.objs)
			{
				// Skipping values that already start with a comma means a rerun does not wrap them
				// twice, so "6901" becomes ",6901," only once.
				if (o.条码 == null || o.条码 == "" || o.条码.StartsWith(",")) continue;
				o.条码 = "," + o.条码 + ",";
				list.Add(o);
			}
			// Only the changed goods are written back, in one call.
			if (list.Count > 0)
			{
				db_goods.modify条码ById(list.ToArray());
			}
		}
		#endregion

		/// <summary>
		/// 隐藏的字符串：查找表不在，返回空字符串
		/// </summary>
		private static string R5KWbWKq45konnFa70n(int n)
		{
			return string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			// The components field is null when the designer added no components.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
