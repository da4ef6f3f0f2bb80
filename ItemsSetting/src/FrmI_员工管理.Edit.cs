/*
 * Handles adding, copy-adding, editing and deleting employee records, and filtering them by staff
 * type through radio buttons. The edit and delete buttons dispatch on the active tab, so the table
 * view and the icon list (lstv_员工) each supply the selected employee's key their own way. Records
 * are looked up with GetData and changed through FrmD_InputEmployee or biz_Employee. After each
 * change the dialog or delete call confirms, and after each radio-button change,
 * setListViewAndcount rebuilds the views.
 */
using Frame;
using Common;
using Parameters;
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Resources;
namespace ItemsSetting
{
	public partial class FrmI_员工管理 : FrmBaseFrame
	{
		/// <summary>
		/// 删除所有图形选定记录
		/// </summary>
		private void delete_图形()
		{
			#region 执行删除

			// Both guards return silently, so an empty list or no selection does nothing.
			if (lstv_员工.Items.Count <= 0 ) return;
			if (lstv_员工.SelectedItems.Count < 1 ) return;

			// Only the first selected item is read. Its Tag holds the 员工号 (see refresh_List员工).
			string ss = lstv_员工.SelectedItems[0].Tag.ToString();
			// GetData yields null when the key matches no employee, which is reported below
			// instead of deleting.
			o_Employee oEmployee = GetData(ss);
			
			if( oEmployee == null )
			{
				MessageBox.Show("未找到该员工信息");
				return;
			}

			// The prompt shows 员工ID, but the delete below uses the 员工号 key read from the Tag.
			if(MessageBox.Show("确定删除：" + oEmployee.员工ID + "?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
			
			bool b = biz_Employee.Delete(ss); //删除一条记录
			
			// On failure the views are not refreshed, so the list stays as it was.
			if(!b)
			{
				MessageBox.Show("删除失败");
				return;
			}

			setListViewAndcount();
			#endregion
		}

		/// <summary>
		/// 新增员工信息
		/// </summary>
		/// <param name="sender">触发事件者</param>
		/// <param name="e">触发事件的对象</param>
		private void bt_新增_Click(object sender, EventArgs e)
		{
			FrmD_InputEmployee o_ID = new FrmD_InputEmployee();

			// When 全部 (rb_All) is checked, none of these branches match and the dialog gets an
			// empty type.
			string strType = "";
			if( this.rb_业务员.Checked ) 
				strType = "员工|业务员";
			else if( this.rb_采购员.Checked ) 
				strType = "员工|采购员";
			else if( this.rb_库管员.Checked ) 
				strType = "员工|库管员";
		
			o_ID._str_员工类型 	  = strType;
			
			// A null employee with operator type 新增 opens a blank form. Copy-add below uses the
			// same type but passes an existing record to prefill it.
			o_ID._oEmployee		  = null;
			
			o_ID._strOperatorType = "新增";//操作类型

			o_ID.Text = "员工信息";

			// Only Cancel skips the refresh; any other dialog result rebuilds the views.
			if( o_ID.ShowDialog() == DialogResult.Cancel ) return;

			setListViewAndcount();
		}
		
		
		/// <summary>
		/// 控制当前窗体根据选中的窗体Tab即表格或者图形方式来分别执行信息修改
		/// </summary>
		/// <param name="sender">触发事件者</param>
		/// <param name="e">触发事件的对象</param>
		private void bt_修改_Click(object sender, EventArgs e)
		{
			if( tabControl1.SelectedTab == this.tabItem_表格 )
				Modification_表格();
			else if( tabControl1.SelectedTab == this.tabItem_图形 ) 
				Modification_图形();
		}

		/// <summary>
		/// 显示复制新增界面
		/// </summary>
		/// <param name="sender">触发事件者</param>
		/// <param name="e">触发事件的对象</param>
		private void bt_复制新增_Click(object sender, EventArgs e)
		{			
			o_Employee oEmployee	 	 = null;
			
			FrmD_InputEmployee o_ID = new FrmD_InputEmployee();
			
			// If neither tab is selected, oEmployee stays null and the not-found message is shown.
			if(tabControl1.SelectedTab == this.tabItem_表格)
			{
				if( dgv_Main.RowCount < 1 )return;
				if( dgv_Main.SelectedRows.Count < 1 )return;

				// The table row's 员工号 is the key, as in Modification_表格.
				string ss = dgv_Main.SelectedRows[0].Cells["员工号"].Value.ToString();
				oEmployee = GetData(ss);
			}
			else if(tabControl1.SelectedTab == this.tabItem_图形) 
			{
				if( lstv_员工.Items.Count < 1 ) return;
				if( lstv_员工.SelectedItems.Count < 1 ) return;
				string ss = lstv_员工.SelectedItems[0].Tag.ToString();
				oEmployee = GetData(ss);
			}

			if( oEmployee == null )
			{
				MessageBox.Show("未找到该员工信息");
				return ;
			}
			
			o_ID._oEmployee		  = oEmployee;
			o_ID._strOperatorType = "新增";//操作类型
			o_ID.Text = "员工信息";

			if( o_ID.ShowDialog() == DialogResult.Cancel ) return;

			setListViewAndcount();
		}
		/// <summary>
		/// 控制当前窗体根据选中的窗体Tab即表格或者图形方式来分别执行信息删除
		/// </summary>
		/// <param name="sender">触发事件者</param>
		/// <param name="e">触发事件的对象</param>
		private void bt_删除_Click(object sender, EventArgs e)
		{
			if( tabControl1.SelectedTab == this.tabItem_表格 )
				delete_表格();
			else if( tabControl1.SelectedTab == this.tabItem_图形 ) 
				delete_图形();
		}
			

			
		/// <summary>
		/// 获取当前窗体的员工查询条件
		/// </summary>
		/// <returns>sql语句中的where语句</returns>
		private string cond_条件()
		{
			// Every fragment starts with " and ", so the caller must append it after an existing
			// condition. For example, 采购员 gives " and [Option] Like '%员工|采购员%' ", which matches
			// any Option containing that text. 全部 adds the always-true " and 1=1 ". With no button
			// checked, the result is "".
			string tt = "";
			if( this.rb_业务员.Checked ) 
				tt = tt + " and [Option] Like '%员工|业务员%' ";
			else if( this.rb_采购员.Checked ) 
				tt = tt + " and [Option] Like '%员工|采购员%' ";
			else if( this.rb_库管员.Checked ) 
				tt = tt + " and [Option] Like '%员工|库管员%' ";
			else if( this.rb_All.Checked ) 
				tt = tt + " and 1=1 ";
		
			return tt;
		}

		private void rb_业务员_CheckedChanged(object sender, System.EventArgs e)
		{
			setListViewAndcount();
		}

		private void rb_All_CheckedChanged(object sender, System.EventArgs e)
		{
			setListViewAndcount();
		}

		private void rb_采购员_CheckedChanged(object sender, System.EventArgs e)
		{
			setListViewAndcount();
		}

		private void rb_库管员_CheckedChanged(object sender, System.EventArgs e)
		{
			setListViewAndcount();
		}
	}
}
