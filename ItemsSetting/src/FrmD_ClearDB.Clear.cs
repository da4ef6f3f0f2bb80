/*
 * Lets the user tick tables shown as checkboxes and then empties those tables in one database
 * transaction. Checkboxes sit directly inside GroupPanel controls on panel_Main, and each
 * checkbox's Tag holds one or more names joined by '_'. After RegisterEvent_CheckBox has wired
 * them, ticking a box also ticks the boxes listed for it in _dicCheckTableComp, and unticking one
 * also unticks every box whose entry lists it. The delete button reads the selected tables through
 * Get_表格英文名称列表, asks for confirmation and passes them to Clear_表格数据, which returns null on success
 * or an error message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Frame;
using RightManage;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList list = Get_表格英文名称列表();
            if (list.Count == 0)
            {
                MessageBox.Show("请选择一个表格!");
                return;
            }
            string txtMessage = "确认要清空所选表格中的数据吗?";
            string strResult;
            System.Windows.Forms.DialogResult dr = MessageBoxEx.Show(txtMessage, "清空数据确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            // Only Cancel aborts, so any other dialog result goes on to the delete.
            if(dr == DialogResult.Cancel)
                return;
            // A null result means every delete committed; any text is the exception message after
            // the rollback.
            strResult = Clear_表格数据(list);
            if(strResult != null)
            {
                MessageBox.Show("清空数据失败:" + strResult);
                return;
            }
            MessageBox.Show("清空数据成功!");
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            Control c = (sender as DevComponents.DotNetBar.ButtonX).Parent;
            // Passes false only when the trimmed button text is exactly "取消选择"; any other button
            // text passes true. The sender must be a ButtonX, and its Parent is the group whose
            // boxes are set.
            setChkStateInGroup(c, ((sender as DevComponents.DotNetBar.ButtonX).Text.Trim() != "取消选择"));
        }
        /// <summary>
        /// 设置组内的checkBox的状态
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="state"></param>
        private void setChkStateInGroup(Control groupName, bool state)
        {
            Control.ControlCollection ct = groupName.Controls;
            foreach (Control c in ct)
            {
                // The exact type name is compared, so controls of classes derived from CheckBox
                // are skipped, and disabled boxes keep their state.
                if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    if (c.Enabled)
                    {
                        ((CheckBox)c).Checked = state;
                    }
                }
            }
        }
        /// <summary>
        /// checkbox的事件
        /// </summary>
        private void RegisterEvent_CheckBox()
        {
            // Only direct children of panel_Main whose type name contains "GroupPanel" are
            // searched, one level deep. Calling this twice would attach the handler twice.
            foreach (Control contrl in panel_Main.Controls)
            {
                if (contrl.GetType().ToString().IndexOf("GroupPanel") > -1)
                {
                    foreach (Control c in contrl.Controls)
                    {
                        CheckBox ckb;
                        if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            ckb = (CheckBox)c;
                            ckb.CheckedChanged += new EventHandler(CheckedChanged);
                        }
                    }
                }
            }
        }
        private void CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk;
            string strNames = "";
            chk = sender as System.Windows.Forms.CheckBox;
            // Tag must be set, or ToString throws. Setting Checked on related boxes raises this
            // handler again for them, so links cascade along chains. The cascade stops because
            // WinForms raises CheckedChanged only when the value actually changes.
            strNames = Check_与其它表的关联关系(chk.Tag.ToString(), chk.Checked);//检测当前checkBox关联的表格中文名
            if (strNames != "")
            {
                set_关联表格选中状态(strNames, chk.Checked);
            }
        }
        /// <summary>
        /// 用来设置winform窗体中关联的所有checkbox的状态也也一样呢
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="Checked"></param>
        /// <returns></returns>
        private string Check_与其它表的关联关系(string Name_表格中文名,bool Checked)
        {
            string names = "";            
            // When ticking, the first entry whose key equals the name exactly gives the result, so
            // key "A" with value "B_C" returns "B_C".
            if(Checked)
            {
                foreach(KeyValuePair<string,string> kv in _dicCheckTableComp)
                {
                    if(kv.Key == Name_表格中文名)
                    {
                        names = kv.Value;//得到了相关的表格的名称
                        break;
                    }
                }                
            }
            // When unticking, every key whose value shares a segment with the name is collected.
            // With A→"B_C" and D→"C", unticking "C" returns "A_D".
            if(!Checked)
            {
                foreach(KeyValuePair<string,string> kv in _dicCheckTableComp)
                {
                    bool c = IsHave(kv.Value, Name_表格中文名);
                    if(c == true)
                    {
                        if(names != "")
                        {
                            names = names + "_" + kv.Key;
                        }
                        else
                        {
                            names = kv.Key;
                        }
                    }
                }
            }
            return names;
        }
        /// <summary>
        /// 改变与当前checkbox关联的checkbox的选中状态
        /// </summary>
        /// <param name="Names_表格中文名"></param>
        /// <param name="isChecked"></param>
        private void set_关联表格选中状态(string Names_表格中文名,bool isChecked)
        {
            string name;
            // The split on '_' means a single table name that contains '_' is treated as several
            // names.
            string[] arrNames = Names_表格中文名.Split('_');
            for(int i=0;i<arrNames.Length;i++)
            {
                name = arrNames[i];
                //设置同名的表格的选中状态
                ChangeCheckBox_选中状态(name, isChecked);
                
            }
        }
        /// <summary>
        /// 循环修改winform中所有关联checkbox的状态
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="isChecked"></param>
        private void ChangeCheckBox_选中状态(string Name_表格中文名,bool isChecked)
        {
            CheckBox ckb;
            foreach(Control contrl in panel_Main.Controls)
            {
                if(contrl.GetType().ToString().IndexOf("GroupPanel") > -1)
                {
                    foreach(Control c in contrl.Controls)
                    {
                        if(c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            ckb = (CheckBox)c;
                            // A box matches if any '_' segment of its Tag equals any segment of
                            // the name, so a box tagged "B_C" is changed for "C" alone.
                            if(IsHave(ckb.Tag.ToString(),Name_表格中文名))
                            {
                                ckb.Checked = isChecked;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断第一个参数是否包含第二个参数
        /// </summary>
        /// <param name="Names"></param>
        /// <param name="Names_表格中文名"></param>
        /// <returns></returns>
        private bool IsHave(string Names,string Names_表格中文名)
        {
            // Both strings are split on '_' and compared segment by segment. For example, "A_B"
            // and "B_C" share "B" and return true, while "A" and "AB" return false because whole
            // segments must match.
            string[] Names_组 = Names.Split('_');
            string[] Names_表格中文名_组 = Names_表格中文名.Split('_');
            foreach(string str in Names_组)
            {
                foreach(string str_1 in Names_表格中文名_组)
                {
                    if(str == str_1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 在一个事务中清空各表的数据；成功返回 null，失败返回错误信息(全部回滚)
        /// </summary>
        private string Clear_表格数据(System.Collections.ArrayList list)
        {
            // All deletes run on the shared dbFunction connection inside one transaction, in list
            // order.
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            try
            {
                db.BeginTransaction();
                foreach (string table in list)
                {
                    // The first failing delete throws out of the loop, so no later table is
                    // touched before the rollback.
                    db.ExecuteSQL_throw("delete from " + table);
                }
                db.Commit();
                return null;
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack, and its message is returned to the caller
                // to display.
                db.RollBack(ex);
                return ex.Message;
            }
        }

        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            // Opens the dialog modally. Its result is not read, and this form does nothing further
            // after it closes.
            Frm_Choose清空项 frm = new Frm_Choose清空项();
            frm.ShowDialog();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
