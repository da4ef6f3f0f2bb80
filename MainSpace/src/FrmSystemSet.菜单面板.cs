/*
 * Implements the menu side of the system settings form: the constructor loads the stored
 * parameters and prepares the controls, then each menu button's Tag string picks one panel to show
 * and fills it from local settings, and the save handlers write control values back. Reads and
 * writes go through global_Set.LoadLocalSetting and SaveLocalSetting, whose return value is also
 * used as the stored value. Several handlers share the two click flags, the value_ strings and the
 * user.post behaviour log. Saving ends with SaveAll_ServerSetting and SaveAll_LocalSetting, so
 * settings staged earlier in a save handler are persisted together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Common;
using Common.CustomerUserControl;
using Frame;
using Frame.Database;
using PlatForm;
using Parameters;
using System.Reflection; 
using DevComponents.DotNetBar;
using System.Security.Cryptography;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
		public FrmSystemSet()
		{
            // InitializeComponent has to run first so that every control used below exists; the
            // parameter loads come before the three Init calls.
            this.InitializeComponent();

            Global系统参数.载入参数();

            //在关于中，MachineID会用到
            Parameters.global_ymd.init_ymd();

            this.InitSettingValues();
            this.InitComboBoxItems();
            this.InitControlEvents();

			// Docking the menu button to the left keeps the menu column along the form's left
			// edge.
			this.btnMenuLeft.Dock = DockStyle.Left;

            //图片控件的属性设置
            {
                pictureShop.AddDeleteButton();

                // Gives panelXXX a vertical gradient (angle 90) from white to RGB(71,155,182),
                // with no colour-scheme border.
                panelXXX.Style.BackColor1.Color = Color.White;
                panelXXX.Style.BackColor2.Color = Color.FromArgb(71, 155, 182);
                panelXXX.Style.BorderColor.ColorSchemePart = eColorSchemePart.None;
                panelXXX.Style.GradientAngle = 90;
            }
        }

        //去掉重复商品的规则
        private Boolean check去掉重复商品的规则规则
            ()
        {
            // Cuts the selected rule text at the full-width semicolon found by FindStrIndex and
            // trims it, then looks for a direct child named "cmb" plus that prefix; for an item
            // such as "X；…" the combo "cmbX" is reset to index 0 and disabled. With no matching
            // control nothing changes, and the method returns true in every case.
            String name = cmbRepeateGoodsRule.SelectedItem as string;
            
            int index = CustomerPublicFunction.FindStrIndex("；", name);
            name = name.Substring(0, index);
            name = name.Trim();
            Control[] ctrs = panel去掉重复商品控件.Controls.Find("cmb" + name, false);

            if (ctrs != null && ctrs.Length > 0)
            {
                ComboBox cmb = ctrs[0] as ComboBox;
                cmb.SelectedIndex = 0;
                cmb.Enabled = false;
            }
            return true;
        }

        private Boolean check切换商品重复规则的下拉框()
        {
            String value = cmbRepeateGoodsRule.SelectedItem as string;
            // Disables the child whose Text equals the selected rule and enables all the others.
            // Every child is cast to ComboBox, so any other control type in this panel would throw
            // InvalidCastException.
            foreach (Control c in panel去掉重复商品控件.Controls)
            {
                if (c.Text == value)
                {
                    ((ComboBox) c).Enabled = false;
                }
                else
                {
                    ((ComboBox)c).Enabled = true;
                }
            }

            db_Goods db_goods = new db_Goods();
            // The return value comes from the database check on the selected rule string, not from
            // the loop above.
            return db_goods.check_切换商品重复规则的下拉框(value);
        }

        /// <summary>
        /// Both flags are set back to true when the 基本设置 panel opens, and each one alone when its
        /// own panel opens.
        /// </summary>
        bool click搜索店内码 = true;
        bool click搜索标签类型 = true;

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // Hiding every panel first means only the panel chosen below stays visible. Tags
            // "系统日志" and any unknown tag leave all panels hidden.
            HideAllCtr();
            string name = ((Button)sender).Tag as string;//用户点：某个菜单按钮（比如：菜单左边的七个按钮）
            switch (name)
            {
                case "基本设置":
                    click搜索店内码 = true;
                    click搜索标签类型 = true;
                    panel基本设置.Visible = true;
                    //默认控件
                    default_ctrl("基本设置");
                    //参数检查
                    check_params("基本设置");

                    break;
                case "数据设置":
                    // Each opening makes every tab of tcDataSet visible again.
                    foreach (TabItem ti in tcDataSet.Tabs)
                    {
                        ti.Visible = true;
                    }

                    panel数据设置.Visible = true;
                    user.post(PUserBehavior.打开系统设置数据设置);
                    {
                        String SaleType = global_Set.LoadLocalSetting("SaleType");
                        String IntervalHour = global_Set.LoadLocalSetting("IntervalHour");
                        String IntervalMinutes = global_Set.LoadLocalSetting("IntervalMinutes");


                        // The auto-sync hour and minute are stored as strings and restored by
                        // matching combo items.
                        cbIntervalHour.SelectedItem = IntervalHour;
                        cbMinutes.SelectedItem = IntervalMinutes;
                    }

                    break;
                case "系统设置":
                    panel系统设置.Visible = true;
                    // Only the exact lowercase string "true" counts as enabled here; any other
                    // value, including "True", disables the option.
                    Global系统参数.允许销售时的库存量小于最小库存报警量(value_允许库存系统小于最小库存销售 == "true");
                    Global系统参数.允许计算机内所有商品重复(value_允许所有商品重复 == "true");

                    #region --
                    //显示还是vip会员登录
                    {
                        Boolean isVip会员登录 = Parameters.global_Set登录检查.check是否显示vip会员登录();
                        checkBox显示Vip会员登录.Checked = isVip会员登录;
                    }
                    #endregion

                    user.post(PUserBehavior.打开系统设置系统设置);
                    break;


                case "其他设置":
                    panel其他设置.Visible = true;
                    // The stored ratio is scaled to a percentage and truncated toward zero, e.g.
                    // 0.125 becomes 12.
                    inputDkjfbl.Value = (int)(Parameters.db_Vip_Pay.getDkjf比零() * 100);
                    break;

                case "公司设置":
                    panel公司设置.Visible = true;
                    user.post(PUserBehavior.打开系统设置公司设置);
                    break;
                case "快速录入默认值":
                    //--初始化属性：启用快速录入，数量默认值
                    cb启用快速录入.Checked = Boolean.Parse(global_Set.LoadLocalSetting(PDefineString.启用快速录入));
                    {
                        String num = global_Set.LoadLocalSetting(PDefineString.快速录入数量默认值);
                        cb启用快速录入数量默认值.Checked = Boolean.Parse(global_Set.LoadLocalSetting(PDefineString.启用快速录入数量默认值));
                        inp快速录入数量默认值.Value = DataType.strToInt(num);
                    }
                    //--初始化属性：快速录入厂家(数据集)
                    button57_Click(sender, e);
                    // The panel is shown only after its controls have been filled.
                    panel录入默认值.Visible = true;




                    // Unlike InitViewDataSetXXX1rrr, which compares with "true" exactly, this
                    // parse ignores case.
                    if (Boolean.Parse(value_允许快速录入金额为零弹出窗体的设置))
                    {
                        cb允许快速录入金额为零弹出窗体.Checked = true;
                    }
                    else
                    {
                        cb允许快速录入金额为零弹出窗体.Checked = false;
                    }


                    user.post(PUserBehavior.打开系统设置快速录入默认值);
                    break;
                case "标签类型":
                    panel标签类型.Visible = true;
                    click搜索标签类型 = true;
                    break;
                case "店内码规则":
                    panelSelfCodeRule.Visible = true;
                    click搜索店内码 = true;
                    user.post(PUserBehavior.打开系统设置店内码规则);
                    break;
                case "系统日志":
                    break;
                default:
                    break;
            }

        }
        //系统设置
        private void cbDefaultSales_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking updates the two labels; unchecking leaves their text as it was.
            if (cbDefaultSales.Checked)
            {
                lbNotOffer.Text = "启用";
                lblOfferStatus.Text = "不启用";
            }

        }

        private void ShowanyandDwonCombox_plus(ComboBox _ComboBox, int index)
        {
            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            _ComboBox.FormattingEnabled = true;
            _ComboBox.DrawMode = DrawMode.OwnerDrawFixed;

            // Index 0 and index 1 each append a pair of items and select the first one; any other
            // index only applies the owner-draw list style. Items are appended without clearing.
            if (index == 0)
            {
                _ComboBox.Items.Add("订货");
                _ComboBox.Items.Add("进货");//注意不能裸写"订货"
                _ComboBox.SelectedItem = "订货";
            }
            else if (index == 1)
            {
                _ComboBox.Items.Add("输出数量0");
                _ComboBox.Items.Add("智能提醒");//注意不能裸写"输出数量0"
                _ComboBox.SelectedItem = "输出数量0";

            }



        }

        /// <summary>
        /// Save order: all local settings first, then the individual values below, then server and
        /// local settings together at the end.
        /// </summary>
        private void _btnSaveAll_Click(object sender, EventArgs e)
        {
            //--保存：小票模式的设置
            global_Set.SaveAll_LocalSetting();
            //--保存：本地的设置
            //--当前的销售方式
            global_Set.SaveLocalSetting("SaleType", "商品小票模式");
            //--自动同步时间： 小时，分钟
            var hour = cbIntervalHour.SelectedItem as string;
            var minute = cbMinutes.SelectedItem as string;
            //--小票模式
            global_Set.SaveLocalSetting("IntervalHour", hour);
            global_Set.SaveLocalSetting("IntervalMinutes", minute);

            //--当前的销售方式
            var HangUp = "";
            if (cbDefaultSales.Checked)
            {
                HangUp = global_Set.SaveLocalSetting("SaleType", "商品小票和挂单方式并存模式");
            }
            else
            {
                HangUp = global_Set.SaveLocalSetting("SaleType", "商品小票模式");
            }

            // The toolbar button stays visible only when the value returned by the save equals
            // "商品小票模式", the ticket-only mode.
            Program.mainForm.toolStripButton7.Visible = (HangUp == "商品小票模式");

            //--刷脸的参数保存
            Parameters.global_Set.SaveLocalSetting(global_Set.STR_VipDeal,
                checkBox显示Vip会员登录.Checked ? global_Set.Str_Bool_True : global_Set.Str_Bool_False);



            //--保存成本核算
            Parameters.ShangPin.成本核算.Convert_不区分供应商(checkBox不区分供应商.Checked);
            // The two cost-accounting options are converted straight from their checkbox states.
            Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(checkBox个别计价法.Checked);


            //--保存参数值
            Frame.global_Set.SaveAll_ServerSetting();
            Frame.global_Set.SaveAll_LocalSetting();
        }

        private void cbPrintType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index means there is no item to draw, for example an empty list.
            if (e.Index < 0)
            {
                return;
            }

            // Item 0 gets a white background and every other item gets RGB(60,140,120).
            int i = 60, j = 140, k = 120;
            if (e.Index == 0)
            {
                i = 255;
                j = 255;
                k = 255;
            }

            // The exact equality means state combinations such as Selected together with Focus
            // fall to the else branch. That branch draws a 16-pixel font 2 pixels lower, while
            // this branch draws 15 pixels at the top edge.
            if (e.State == DrawItemState.Selected)
            {
                Color c = Color.FromArgb(i, j, k);
                Brush brush = new SolidBrush(c);

                //设置打印字体
                Font f = new Font(e.Font.Name, 15, GraphicsUnit.Pixel);//设置打印样式

                e.Graphics.FillRectangle(brush, e.Bounds);

                e.Graphics.DrawString(cbPrintType.GetItemText(cbPrintType.Items[e.Index]), f, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 0);
            }
            else
            {
                Color c = Color.FromArgb(i, j, k);
                Brush brush = new SolidBrush(c);
                Font f = new Font(e.Font.Name, 16, GraphicsUnit.Pixel);//设置打印样式
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.Graphics.DrawString(cbPrintType.GetItemText(cbPrintType.Items[e.Index]), f, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 2);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            // The two checkboxes are kept opposite. The mutual updates stop because CheckedChanged
            // fires only when Checked actually changes.
            if (checkBox1.Checked)
            {
                ckBox取消是0就去掉.Checked = false;
            }
            else
            {
                ckBox取消是0就去掉.Checked = true;
            }

        }



        private void labelX11_Click(object sender, EventArgs e)
        {

        }

        private void ckBox取消是0就去掉_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of checkBox1_CheckedChanged_1: checking either box unchecks the other.
            if (ckBox取消是0就去掉.Checked)
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            try
            {
                String str_sql = @" select top(1) * from t_computer";
                // Reads the first row of t_computer. An empty table makes Rows[0] throw, and that
                // exception, like any other here, is caught and ignored.
                DataSet dataSet = conn.RunSqlReturnDS(str_sql, PubConstant.hdsSale);

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable == null)
                {
                    return;
                }
                DataRow dataRow = dataTable.Rows[0];
                int ComputerID = DataType.int_from_obj(dataRow["computerID"]);


            }
            catch (Exception)
            {
            }

        }

        #region 显示所有图片

        private void button22_Click(object sender, EventArgs e)
        {
        }



        #endregion



        #region 显示所有没主图但有次图的商品
        private void btn显示没主图但有次图的商品_Click(object sender, EventArgs e)
        {
        }


        #endregion

        //删除一张图片
        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.Stream inputStreamIn = null;
                // A single HttpPostFileOperateXXXX instance built with a null stream serves every
                // deletion in the loop.
                httpPost4.HttpPostFileOperateXXXX fdh = new httpPost4.HttpPostFileOperateXXXX(PubConstant.hdmHygExtraInfo + "/fileupload.ashx", inputStreamIn);


                for (int i = 0; i < txt指定图片Id.Lines.Length; i++)
                {
                    String object_id = txt指定图片Id.Lines[i];
                    // Each line of the text box is one image id. Lines that convert to 0 are
                    // skipped, so blank lines are passed over.
                    if (DataType.int_double_from_obj(object_id) != 0)
                    {
                        //--客户端对线上图片服务器的操作

                        fdh.deleteImagesXX(PubConstant.hdmHygExtraInfo + @"/deleteImage.ashx", object_id);

                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception stops the loop, so ids on later lines are not processed. It
                // is logged and reported to the user.
                Log.RecordLog(MethodBase.GetCurrentMethod(), ex);
                fx.MessageBoxShow_Error("请输入正确的图片编号", "删除图片失败");
                return;
            }
        }


        //--保存员工密码到本地
        private void btnCreateSaleText_Click(object sender, EventArgs e)
        {
            // Declining the confirmation returns at once.
            if (!userPrompt.Question("是否要保存员工的账号到本地文件" + "\n" + "这会使得以往的收银记录丢失" + "\n" + " 是否要所有收银员重新用新密码登录收银台", global_Set.MsgBox_Global_Word))
                return;
        }

        private void tabItem4_Click(object sender, EventArgs e)
        {

        }

        #region 数据同步设置

        private void btnDownloadReportDatabase_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds a quoted, comma-separated list from the search text. "a， b,c'd" becomes
        /// "'a','b','c''d'", because "， " (full-width comma plus space) is turned into "," and
        /// single quotes are doubled.
        /// </summary>
        public string translateSearch(string search)
        {
            String str = "";
            String tempstr = search.Replace("， ", ",");
            // Parts are not trimmed, so "a, b" gives "'a',' b'". An empty search gives "''".
            String[] tempgoods = tempstr.Split(',');

            foreach (var item in tempgoods)
            {
                str += "'" + item.Replace("'", "''") + "'" + ",";
            }


            return str.TrimEnd(',');
        }



        private void btnDownloadReportDatabase_Click_1(object sender, EventArgs e)
        {

        }

        private void btn截止时间_Click(object sender, EventArgs e)
        {
            // Sets the control to today's date at midnight.
            dateTimeInput截止时间.Value = DateTime.Now.Date.AddDays(0);
        }

        private void btn截止日期_Click(object sender, EventArgs e)
        {
            // Today's date goes through DataType.DateTimeToStr and is parsed back, so the value
            // keeps only what that string format carries.
            dateTimeInput截止日期.Value = DateTime.Parse(DataType.DateTimeToStr(DateTime.Now.Date.AddDays(-0)));
        }

        #endregion





        private void labelX8_Click(object sender, EventArgs e)
        {

        }


        private void cbDownloadReportDatabase_CheckedChanged(object sender, EventArgs e)
        {
            #region 上传报表和部分基础信息

            // Enabling auto-upload selects the first upload source; disabling clears both radio
            // buttons. Each change is posted as a user behaviour.
            if (cbDownloadReportDatabase.Checked)
            {
                radioShangChuanType1_收银来的.Checked = true;
                radioSHangChuanType2_电脑端生成的.Checked = false;
                user.post(PUserBehavior.启用自动上传报表);
            }
            else
            {
                radioShangChuanType1_收银来的.Checked = false;
                radioSHangChuanType2_电脑端生成的.Checked = false;
                user.post(PUserBehavior.禁用自动上传报表);
            }

            #endregion


        }

        private void userCheck_19_Load(object sender, EventArgs e)
        {

        }

        private void _btnBrowserSelectPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // A drive root such as "C:\" already ends with a backslash and gets
                // "Web_Outline\DB_Bak" appended. Any other folder, such as "D:\x", becomes
                // "D:\x\DB_Bak".
                if (folderBrowserDialog1.SelectedPath.EndsWith(@":\"))
                {
                    txtDBFilePath.Text = folderBrowserDialog1.SelectedPath + @"Web_Outline\DB_Bak";
                }
                else
                {
                    txtDBFilePath.Text = folderBrowserDialog1.SelectedPath + @"\DB_Bak";
                }

            }
        }







        #region 跟快速录入默认值有关的事件

        private void InitViewDataSetXXX1rrr()
        {
            // Reuses the quick-entry manufacturer handler with null EventArgs to fill its data
            // before the checkbox is set.
            button57_Click(this, null);


            {
                var value_允许快速录入金额为零弹出窗体 = value_允许快速录入金额为零弹出窗体的设置;
                // Here only the exact lowercase "true" checks the box.
                if (value_允许快速录入金额为零弹出窗体 == "true")
                {
                    cb允许快速录入金额为零弹出窗体.Checked = true;
                }
                else
                {
                    cb允许快速录入金额为零弹出窗体.Checked = false;
                }
            }




        }
        private void val2Ctl(string tag, bool check)
        {
            // Searches only the direct children of gb功能性文本参数. It enables or disables the first one
            // whose Tag text equals tag and then stops; with no match nothing changes.
            foreach (Control c in gb功能性文本参数.Controls)
            {
                if (c.Tag != null)
                {
                    if (c.Tag.ToString() == tag + "")
                    {
                        c.Enabled = check;
                        return;
                    }
                }
            }
        }



        #endregion

        #region 保存快速录入的默认值

        private void button2_Click(object sender, EventArgs e)
        {
            #region
            // The Modulus setting holds one of two Define_sys_local constants, chosen by
            // checkBoxModulus1.
            if (checkBoxModulus1.Checked)
            {
                global_Set.SaveLocalSetting("Modulus", Parameters.Define_sys_local.MODULUS_BIGSELE);
            }
            else
            {
                global_Set.SaveLocalSetting("Modulus", Parameters.Define_sys_local.MODULUS_INPUT);
            }

            #endregion

            #region --快速录入属性--启用快速录入，数量默认值，允许录入金额为零弹出窗体

            #region --启用快速录入，数量默认值
            user.post(PUserBehavior.点击快速录入默认值的保存按钮);
            // bool.ToString() yields "True" or "False", so the comparison ignores case. cbIsHangUp
            // then shows the value the save returned.
            cbIsHangUp.Checked = String.Equals(global_Set.SaveLocalSetting(PDefineString.启用快速录入, cb启用快速录入.Checked.ToString()), "true", StringComparison.OrdinalIgnoreCase);

            user.post(PUserBehavior.保存默认值, cb启用快速录入数量默认值.Checked.ToString());
            {
                string isNum = global_Set.SaveLocalSetting(PDefineString.启用快速录入数量默认值, cb启用快速录入数量默认值.Checked.ToString());
                string num = global_Set.SaveLocalSetting(PDefineString.快速录入数量默认值, inp快速录入数量默认值.Value.ToString());

                // Index 1 is selected only when the returned flag equals PDefineString.值_真; any
                // other value selects index 0.
                cbNumStatus.SelectedIndex = isNum == PDefineString.值_真 ? 1 : 0;
                txt输入框默认值.Text = num;
            }

            #endregion

            #region --保存"允许快速录入金额为零弹出窗体"的设置

            if (cb允许快速录入金额为零弹出窗体.Checked)
            {
                // Concatenating a bool with "" stores "True" or "False" with a capital first
                // letter. The Boolean.Parse when the panel opens reads both forms, while the exact
                // "true" check in InitViewDataSetXXX1rrr does not match either.
                global_Set.SaveLocalSetting("允许快速录入金额为零弹出窗体", true + "");
            }
            else
            {
                global_Set.SaveLocalSetting("允许快速录入金额为零弹出窗体", false + "");
            }
            #endregion

            #endregion           







        }
        #endregion




        private void button4_Click(object sender, EventArgs e)
        {

        }
    }
}
