/*
 * Loads the cloud backup settings for the current account from the config store at SQLPath and
 * copies them into global_Set. Every required value is checked in turn; if one is missing,
 * Cloud_Enable_云备份 is set to false and the method returns before any other Cloud_* field is
 * written. Dispose releases the form's designer components before passing control to the base
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
       //函数功能   : 获取云备份参数
        private void Get_云备份参数() 
        {
            string str_enable = null;
            string str_datas = null;
            string str_用户名 = "";
            string str_密码 = "";
            string str_Pop = null;
            string str_PopPwd = null;
            string str_Smtp = null;
            string str_SmtpPwd = null;
            string str_boxSiz = null;
            string str_smtpPort = null;
            string str_PopPort = null;
            // Both the account and its password must be non-empty before any lookup is made,
            // because the account name is part of every section name read below.
            if ((global_Set.str_新海账号 == ""))
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            else if ((global_Set.str_新海密码 == ""))
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            str_enable = DataBase.MyGetConfigInfoByPath("新海服务器参数0" + global_Set.str_新海账号, "云备份", SQLPath);
            // Only the text "1" enables backup. Convert.ToInt32 turns a null value into 0, which
            // counts as disabled, while non-numeric text throws FormatException.
            global_Set.Cloud_Enable_云备份 = (Convert.ToInt32(str_enable) == 1);
            if (global_Set.Cloud_Enable_云备份 == false)
                return;
            // The server settings come from the section "新海服务器参数云备份" plus the account name. The
            // POP and SMTP server addresses and their passwords are required, and each one that is
            // empty disables backup.
            str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号), "Pop服务器", SQLPath);
            if (str_datas == "")
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            str_Pop = str_datas;
            // The ports are not checked here; an empty port gets its default further down.
            str_PopPort = DataBase.MyGetConfigInfoByPath("新海服务器参数云备份" + global_Set.str_新海账号, "Pop服务器端口", SQLPath);
            str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号), "Pop服务器密码", SQLPath);
            if (str_datas == "")
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            str_PopPwd = str_datas;
            str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号), "Smtp服务器", SQLPath);
            if (str_datas == "")
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            str_Smtp = str_datas;
            str_smtpPort = DataBase.MyGetConfigInfoByPath("新海服务器参数云备份" + global_Set.str_新海账号, "Smtp服务器端口", SQLPath);
            str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号), "Smtp服务器密码", SQLPath);
            if (str_datas == "")
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            str_SmtpPwd = str_datas;
            // The mailbox size is optional and becomes 0 below when empty.
            str_boxSiz = DataBase.MyGetConfigInfoByPath("新海服务器参数云备份" + global_Set.str_新海账号, "MaxBoxSiz", SQLPath);
            //获取pop3参数
            str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号), "云用户名", SQLPath);
            // 云用户名 holds comma-separated user names. Each name is looked up in its own section,
            // built from the account plus that name, and the name itself is the key. Of the value
            // found, only the text before the first comma is used as the password. The loop
            // overwrites the user name and password on every pass, so only the last entry
            // survives: for "a,b" the result is user "b" with b's password.
            if (str_datas != "")
            {
                string[] dats = str_datas.Split(',');
                for (int i = 0; i < dats.Length; i++)
                {
                    str_用户名 = dats[i];
                    str_datas = DataBase.MyGetConfigInfoByPath(("新海服务器参数云备份" + global_Set.str_新海账号 + str_用户名), str_用户名, SQLPath);
                    if (str_datas.IndexOf(",") != -1)
                    {
                        str_密码 = str_datas.Split(',')[0];
                    }
                    else
                    {
                        str_密码 = str_datas;
                    }
                }
            }
            else
            {
                global_Set.Cloud_Enable_云备份 = false;
                return;
            }
            // The results are published only after every required value has been found, so an
            // early return leaves the older Cloud_* values unchanged except the enable flag.
            global_Set.Cloud_User = str_用户名;
            global_Set.Cloud_PassWord = str_密码;
            global_Set.Cloud_Pop服务器地址 = str_Pop;
            // An empty or null port falls back to 110 (POP3) or 25 (SMTP); non-numeric text throws
            // FormatException.
            global_Set.Cloud_Pop端口 = Convert.ToInt32((string.IsNullOrEmpty(str_PopPort) ? "110" : str_PopPort));
            global_Set.Cloud_PopPasswork = str_PopPwd;
            global_Set.Cloud_Smtp服务器地址 = str_Smtp;
            global_Set.Cloud_Smtp端口 = Convert.ToInt32((string.IsNullOrEmpty(str_smtpPort) ? "25" : str_smtpPort));
            global_Set.Cloud_SmtpPopPasswork = str_SmtpPwd;
            // A null or empty size becomes 0; a non-numeric one throws.
            global_Set.Cloud_MaxBoxSiz = System.Convert.ToInt32((string.IsNullOrEmpty(str_boxSiz) ? "0" : str_boxSiz));
            return;
        }
        /// <summary>
        /// 清理资源。
        /// 
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, so it is disposed only when
            // present, and base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
