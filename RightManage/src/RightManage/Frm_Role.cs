/*
 * Implements a role edit-and-query form on top of FrmEdit_QueryBase. Biz_QueryAll loads every role
 * from biz_Role into os1 and binds that array to dg_Main. ShowTexts and GetItem read rows from os1
 * by index, and Delete does the same for the current row. SaveAll builds an o_Role from the three
 * text boxes and passes it to Modify or Add. os1 is the shared state, so ShowTexts and GetItem do
 * nothing useful until Biz_QueryAll has stored a valid result.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

#endregion

namespace RightManage
{
	public class Frm_Role : FrmEdit_QueryBase
	{
		/// <summary>
		/// Holds the last query result and is replaced on each Biz_QueryAll call; every row
		/// accessor indexes into its objs.
		/// </summary>
		private os_Role os1;
		/// <summary>
		/// Set Visible = false but still filled by ShowTexts, so SaveAll can send the shown row's
		/// ID back when modifying.
		/// </summary>
		private MyTextBox txt_角色ID;
		private MyTextBox txt_名称;
		private MyTextBox txt_备注;
		private IContainer components;

		public Frm_Role()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txt_角色ID = new Frame.MyTextBox();
			this.txt_名称 = new Frame.MyTextBox();
			this.txt_备注 = new Frame.MyTextBox();
			this.panel_Main.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Grid.SuspendLayout();
			this.panel_Edit.SuspendLayout();
			this.panel_Button.SuspendLayout();
			this.panel_Function.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.Location = new System.Drawing.Point(261, 0);
			this.panel_Main.Size = new System.Drawing.Size(515, 352);
			// 
			// txt_Sum
			// 
			this.txt_Sum.Border.Class = "";
			this.txt_Sum.Size = new System.Drawing.Size(297, 23);
			this.txt_Sum.Text = "";
			// 
			// panel_Grid
			// 
			this.panel_Grid.Size = new System.Drawing.Size(515, 315);
			// 
			// dg_Main
			// 
			this.dg_Main.Size = new System.Drawing.Size(515, 315);
			// 
			// panel_Edit
			// 
			this.panel_Edit.BackColor = System.Drawing.Color.Transparent;
			this.panel_Edit.Controls.Add(this.txt_角色ID);
			this.panel_Edit.Controls.Add(this.txt_名称);
			this.panel_Edit.Controls.Add(this.txt_备注);
			this.panel_Edit.Size = new System.Drawing.Size(261, 352);
			this.panel_Edit.Controls.SetChildIndex(this.txt_备注, 0);
			this.panel_Edit.Controls.SetChildIndex(this.txt_名称, 0);
			this.panel_Edit.Controls.SetChildIndex(this.txt_角色ID, 0);
			this.panel_Edit.Controls.SetChildIndex(this.panel_Function, 0);
			// 
			// cb_Find
			// 
			this.cb_Find.Size = new System.Drawing.Size(150, 24);
			// 
			// txt_Find
			// 
			this.txt_Find.Border.Class = "";
			// 
			// panel_Function
			// 
			this.panel_Function.Size = new System.Drawing.Size(261, 165);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Text = "";
			// 
			// txt_角色ID
			// 
			this.txt_角色ID.BackColor = System.Drawing.Color.Transparent;
			this.txt_角色ID.Location = new System.Drawing.Point(-37, 9);
			this.txt_角色ID.Name = "txt_role";
			this.txt_角色ID.ReadOnly = false;
			this.txt_角色ID.Size = new System.Drawing.Size(289, 28);
			this.txt_角色ID.TabIndex = 1;
			this.txt_角色ID.Caption = "角色ID";
			this.txt_角色ID.Visible = false;
			// 
			// txt_名称
			// 
			this.txt_名称.BackColor = System.Drawing.Color.Transparent;
			this.txt_名称.Location = new System.Drawing.Point(-37, 37);
			this.txt_名称.Name = "txt_roleName";
			this.txt_名称.ReadOnly = false;
			this.txt_名称.Size = new System.Drawing.Size(289, 27);
			this.txt_名称.TabIndex = 2;
			this.txt_名称.Caption = "名称";
			// 
			// txt_备注
			// 
			this.txt_备注.BackColor = System.Drawing.Color.Transparent;
			this.txt_备注.Location = new System.Drawing.Point(-37, 64);
			this.txt_备注.Name = "txt_memo";
			this.txt_备注.ReadOnly = false;
			this.txt_备注.Size = new System.Drawing.Size(289, 27);
			this.txt_备注.TabIndex = 3;
			this.txt_备注.Caption = "备注";
			// 
			// Frm_Role
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(776, 437);
			this.Name = "Frm_Role";
			this.Load += new System.EventHandler(this.Frm_Role_Load);
			this.panel_Main.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Grid.ResumeLayout(false);
			this.panel_Edit.ResumeLayout(false);
			this.panel_Button.ResumeLayout(false);
			this.panel_Button.PerformLayout();
			this.panel_Function.ResumeLayout(false);
			this.panel_Function.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Frm_Role_Load(object sender, EventArgs e)
		{

		}

		protected override void Biz_QueryAll()
		{
			os1 = Parameters.biz_Role.QueryAll();
			var hasData = true;
			// A null or invalid result clears the grid and sets the count to 0.
			if (os1 == null || !os1.isValid)
			{
				hasData = false;
			}
			if (hasData)
			{
				// The count follows the array length, so three roles give itemCount_base = 3.
				itemCount_base = os1.objs.Length;
				dg_Main.DataSource = os1.objs;
			}
			else
			{
				itemCount_base = 0;
				dg_Main.DataSource = null;
			}
		}

		protected override void ShowTexts(int iPoint)
		{
			if (os1 == null)
			{
				return;
			}
			if (!os1.isValid)
			{
				return;
			}
			// iPoint must be a valid index into os1.objs.
			txt_角色ID.Text = os1.objs[iPoint].角色ID.ToString();
			txt_名称.Text = os1.objs[iPoint].名称;
			txt_备注.Text = os1.objs[iPoint].备注;
		}

		protected override bool SaveAll(string strOperate)
		{
			var objectInfo = new Parameters.o_Role();
			try
			{
				// An empty ID becomes 0, and non-numeric text makes int.Parse throw, so SaveAll
				// returns false without calling the business layer.
				objectInfo.角色ID = (txt_角色ID.Text == ""
				                    	? 0
				                    	: int.Parse(txt_角色ID.Text));
				objectInfo.名称 = txt_名称.Text;
				objectInfo.备注 = txt_备注.Text;
			}
			catch
			{
				return false;
			}
			// Any operation code other than "M" is treated as an add.
			if (strOperate == "M")
			{
				return Parameters.biz_Role.Modify(objectInfo);
			}
			return Parameters.biz_Role.Add(objectInfo);
		}

		protected override bool Delete()
		{
			// Assumes os1 holds a valid result and iNowPoint_base indexes into its objs.
			return Parameters.biz_Role.Delete(os1.objs[iNowPoint_base].角色ID.ToString());
		}

		protected override object GetItem(int iPoint)
		{
			if (os1 == null)
			{
				return null;
			}
			if (!os1.isValid)
			{
				return null;
			}
			// The index is not range-checked here, so an out-of-range iPoint throws.
			return os1.objs[iPoint];
		}

		protected override void Load_AllFieldTo(ComboBox cb_Find)
		{
			cb_Find.Items.Clear();
			cb_Find.Items.Add("角色ID");
			cb_Find.Items.Add("名称");
			cb_Find.Items.Add("备注");
			if (cb_Find.Items.Count <= 0)
			{
			 	return;
			}
			// The search field defaults to 角色ID.
			cb_Find.SelectedIndex = 0;
		}
	}
}
