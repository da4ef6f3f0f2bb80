/*
 * Part of the system settings form: it validates the chosen settings and keeps controls in step
 * with each other. TestSettingOk checks the settings in a fixed order, shows an alert for the
 * first problem it finds and returns false at that point. It returns true only when every check
 * passes. Some checks query the document tables and compare the form against Frame.global_Set. The
 * change handlers enable, disable or show dependent controls. toConvertOneCode rewrites each goods
 * barcode that holds a comma-separated list so that only one code is kept.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace MainSpace
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        #region 商品条码相关
        /// <summary>
        /// 将商品条码（可能是一个包含有多个条码的字符串）解析进行处理
        /// </summary>
        private void toConvertOneCode()
        {
            // Loads goods records and maps them into os_goods_obj; if Mapping returns false, the
            // method returns before any record is read or written.
            Parameters.db_Goods db_goods = new Parameters.db_Goods();
            Parameters.os_Goods os_goods_obj = new Parameters.os_Goods();
            if (!os_goods_obj.Mapping(db_goods.QueryBy条码(""))) return;

            //处理每条商品信息
            for (int i = 0; i < os_goods_obj.objs.Length; i++)
            {
                //该商品条码“可能”是由好几个子条码组合出来的
                string str_obj = os_goods_obj.objs[i].条码;
                // Only barcodes that contain a comma are rewritten; null, empty and single codes
                // are skipped.
                if (str_obj == null) continue;
                if (str_obj == "") continue;
                if (!str_obj.Contains(",")) continue;

                //“多个条码”是由“,”号分隔的
                string[] str_objs = str_obj.Split(new char[] { ',' });
                string str_code = null;
                // Stops at the first non-empty part. For ",A1,B2" this picks "A1". If every part
                // is empty, str_code is left holding the last part, which is "".
                for (int j = 0; j < str_objs.Length; j++)
                {
                    str_code = str_objs[j];
                    if (str_code == null) continue;

                    if (str_code != "") break;
                }

                //取第一个有效的条码
                os_goods_obj.objs[i].条码 = str_code;
                // Each changed record is saved by its own call, one record per call.
                db_goods.modify条码ById(new Parameters.o_Goods[] { os_goods_obj.objs[i] });
            }
        }
        #endregion

        #region 自动判断是否允许切换到非连锁模式
        /// <summary>
        /// Returns an empty string when switching back is allowed; otherwise it returns the reason,
        /// which the caller shows in an alert.
        /// </summary>
        private string check_切换为非连锁模式()
        {
            if (new Parameters.db_Piao_To().select_count("") > 0) return "单据往来表内包含有数据，不允许切换回非连锁模式";
           
            return "";
        }
        #endregion

        #region 检查一些设置是否匹配
        /// <summary>
        /// 检查一些设置是否匹配
        /// </summary>
        /// <returns></returns>
        private bool TestSettingOk()
        {
            #region 连锁模式：必须指定仓库
            // In chain mode, the warehouse must not be left at "默认仓", the value that
            // chk_连锁模式_CheckedChanged puts back when chain mode is turned off.
            if (chk_连锁模式.Checked)
            {
                if (cb_仓库.Text == "默认仓")
                {
                    Alert("启用连锁模式时，请指定本客户端所使用的仓库。");
                    return false;
                }
            }
            else if (!Frame.global_Set.isAccessDatabase && Frame.global_Set.is_连锁模式)
            {   //转换为非连锁模式

                #region 检查是否可以切换回“非连锁”模式
                string str_retMsg = check_切换为非连锁模式();
                #endregion

                #region 弹出提示信息
                if (str_retMsg != "")
                {
                    chk_连锁模式.Focus();
                    Alert("不能切换回非连锁模式：" + str_retMsg);
                    return false;
                }
                #endregion
            }
            #endregion

            #region 检查数据库备份路径
            if (chk_数据库备份路径.Checked)
            {
                if (txt_备份路径.Text == "")
                {
                    Alert("[数据库备份 - 路径]不能为空,请指定。");
                    return false;
                }
            }
            #endregion

            #region 成本核算方式及供应商区分库存：已有单据时不允许修改
            // Runs the three table checks only when the cost method or the supplier-split stock
            // option differs from the current global setting.
            if (Frame.global_Set.str_成本核算 != cb_成本核算方式.Text || Frame.global_Set.Is_启用库存区分供应商 != chk_启用供应商区分库存.Checked)
            {
                string str_msg = "";
                if (new Parameters.db_Piao_In().GetCount() > 0)
                {
                    str_msg = "[入库单]";
                }
                // Collects the names of every non-empty table before alerting. If only inbound and
                // outbound lines exist, the message begins "[入库单][出库单]".
                if (new Parameters.db_Piao_To().select_count("") > 0)
                {
                    str_msg = str_msg + "[往来单]";
                }
                if (new Parameters.db_Piao_Out().GetCountLines() > 0)
                {
                    str_msg = str_msg + "[出库单]";
                }

                if (str_msg != "")
                {
                    Alert(str_msg + "中已存在数据，不允许修改成本核算方式或供应商区分库存设置。");
                    return false;
                }
            }
            #endregion

            #region  短信相关
            // An empty number is allowed. Otherwise the trimmed text must be 1 followed by exactly
            // ten digits: "12345678901" passes and "1234567890" fails.
            if (txt_每日一报手机号.Text.Trim() != "" && !System.Text.RegularExpressions.Regex.IsMatch(txt_每日一报手机号.Text.Trim(), @"^1\d{10}$"))
            {
                Alert(@"[每日一报接收号码] - 手机号码格式不正确。正确的手机号码是11位数的数字。");
                return false;
            }
            #endregion

            #region 入库价格输入方式
            // The price input mode is required only when the inbound window is set to block
            // cost-price edits.
            if (this.chk_入库窗口禁止修改成本价.Checked && this.cb_入库价格输入方式.Text == "")
            {  //判断：入库价格输入方式
                Alert("请指定入库价格输入方式");
                return false;
            }
            #endregion

            #region 判断重复检测方式
            // The duplicate-detection rule is checked by db_Goods only when it changed. A
            // non-empty returned string is treated as the refusal message.
            if (Frame.global_Set.str_商品重复检测 != this.cb_重复检测.Text)
            {
                string str_重复检测 = new Parameters.db_Goods().check_切换商品重复规则的下拉框(this.cb_重复检测.Text);
                if (str_重复检测 != "")
                {
                    Alert(str_重复检测);
                    return false;
                }
            }
            #endregion

            // Reaching this point means every check above passed.
            return true;
        }
        #endregion

        #region 取消
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 自动计算主单位数量
        private void chk_启用双单位_CheckedChanged(object sender, EventArgs e)
        {
            // The automatic main-unit quantity option can be used only when dual units are
            // enabled.
            this.chk_自动计算主单位数量.Enabled = this.chk_启用双单位.Checked;
        }
        #endregion

        #region 启动条码识别部分匹配
        /// <summary>
        /// 条码识别部分匹配
        /// </summary>
        private void chk_条码识别部分匹配_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_启用条码包含功能.Checked && chk_启用条码识别部分匹配.Checked)
            {
                Alert("该两个功能在一起时可能会产生意向不到的结果，不建议同时开启。");
                chk_启用条码识别部分匹配.Checked = false;
                return;
            }

            // The chained assignment enables or disables both the start-position box and the
            // length box together.
            this.txt_条码识别_字符长度.Enabled = this.txt_条码识别_开始位.Enabled = chk_启用条码识别部分匹配.Checked;
        }
        #endregion

        #region 备份路径
        /// <summary>
        /// 备份路径
        /// </summary>
        private void btn_选备份路径_Click(object sender, EventArgs e)
        {
            if (!Frame.global_Set.isAccessDatabase)
            {
                Alert("当前路径不为空:取消后更改数据库路径不会生效。");
            }

            FolderBrowserDialog bobj = new FolderBrowserDialog();
            //为DB_备份路径赋初值
            bobj.SelectedPath = Frame.global_Set.DB_备份路径;
            //打开对话框
            if (bobj.ShowDialog() == DialogResult.Cancel) return;//用户取消了
            //得到选择的路径
            this.txt_备份路径.Text = bobj.SelectedPath;
            // Makes the shown path always end with a backslash, so "D:\Backup" becomes
            // "D:\Backup\".
            if (!this.txt_备份路径.Text.EndsWith("\\"))
            {
                this.txt_备份路径.Text = this.txt_备份路径.Text + "\\";
            }
        }
        #endregion

        #region 打开或隐藏“高级设置”页相关Tab按钮
        /// <summary>
        /// 打开或隐藏“高级设置”页相关Tab按钮
        /// </summary>
        private void chk_高级设置_CheckedChanged(object sender, EventArgs e)
        {
            tabItem_高级设置.Visible = chk_高级设置.Checked;
        }
        #endregion

        #region 售价方案

        /// <summary>
        /// 当售价方案发生变化
        /// </summary>
        private void cb_售价方案_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Change_售价方案相关(cb_售价方案.Text, cb_折扣规则.Text);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="str_售价方案"></param>
        /// <param name="str_折扣规则"></param>
        private void Init_售价相关方案(string str_售价方案, string str_折扣规则)
        {
            // Items.AddRange appends the fixed choices to whatever the combo boxes already hold.
            this.cb_售价方案.Items.AddRange(new object[] { "按折扣率设置", "按指定价格设置" });
            this.cb_售价方案.Text = str_售价方案;
            this.cb_折扣规则.Items.AddRange(new object[] { "一个进价 * 倍率", "智能定价法", "全码定价法" });
            this.cb_折扣规则.Text = str_折扣规则;
            // Sets the visibility of the dependent controls to match the initial values, because
            // assigning Text above may not have run the change handler.
            Change_售价方案相关(str_售价方案, str_折扣规则);
        }

        /// <summary>
        /// 当售价方案发生变化
        /// </summary>
        private void Change_售价方案相关(string str_售价方案, string str_折扣规则)
        {
            // Both dependent groups are hidden first. A scheme value that matches neither option
            // therefore leaves both hidden.
            this.lb_说明_允许销售选择价格.Visible = this.chk_允许销售选择价格.Visible = false;
            this.lb_说明_折扣规则.Visible = this.cb_折扣规则.Visible = false;

            // "按指定价格设置" shows the option to let sales pick a price.
            if (str_售价方案 == "按指定价格设置")
            {
                this.lb_说明_允许销售选择价格.Visible = this.chk_允许销售选择价格.Visible = true;
            }

            // "按折扣率设置" shows the discount rule selector.
            if (str_售价方案 == "按折扣率设置")
            {   //按折扣率设置
                this.lb_说明_折扣规则.Visible = this.cb_折扣规则.Visible = true;
            }

            // Writes both values back to the combo boxes, so callers such as Init_售价相关方案 leave the
            // boxes showing the values that were passed in.
            this.cb_售价方案.Text = str_售价方案;
            this.cb_折扣规则.Text = str_折扣规则;
        }
        #endregion

        #region 启用连锁模式
        /// <summary>
        /// 启用连锁模式
        /// </summary>
        private void chk_连锁模式_CheckedChanged(object sender, EventArgs e)
        {
            //chk_连锁模式是否被选中
            if (chk_连锁模式.Checked)
            {
                this.cb_仓库.Enabled = true;
            }
            else
            {
                // Turning chain mode off locks the warehouse box and resets it to the default
                // warehouse that TestSettingOk accepts outside chain mode.
                this.cb_仓库.Enabled = false;
                this.cb_仓库.Text = "默认仓";
            }
        }
        #endregion

        #region 连锁模式_实时更新
        private void lb_关于连锁模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The explanation text is shown as-is in an alert.
            string str_msg = "当<连锁>时可以多个客户端同时的读写同一个数据库（对一些必要数据需要加锁），在该模式为文件数据库（Access等）时 客户端需要每次主动获取远程服务端数据库最新信息；在C/S数据库模式下当有其他客户端读写时要限制而让程序等待该操作完成再继续，以确保各个客户端数据同步也防批量出现错误.";
            Alert(str_msg);
        }
        #endregion

        #region 关于售价

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str_msg = "";
            // The message is HTML markup passed to Alert unchanged, with its worked example
            // included in the text.
            str_msg = @"<div style='color:#3C4AD3'>计算公式采用USB里面程序人员写的公式来处理:<br>1/销售折扣/国家税 - 销售利润额<br>例如:进价为不含税价为50, 折扣率为0.8, 税率为0.17(传统17%)，利润为80/100=0.8<br>50/0.8/1.17-0.8((注意该值如果不是约等于500.85，则表明数据库中的数据有历史遗留问题，为负数据或者需要处理的数据))</div>";
            Alert(str_msg);
        }
        #endregion



        private void cb_商品自动生成条码_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_商品自动生成条码.Checked)
            {
                this.cb_数字位数.Enabled = true;
                this.cb_日期.Enabled = true;
                this.chk_日期文字.Enabled = true;
                this.txt_固定文字.Enabled = true;
                this.chk_固定文字.Enabled = true;
                this.label22.Enabled = true;
            }
            else
            {
                this.label22.Enabled = false;
                this.chk_固定文字.Enabled = false;
                this.txt_固定文字.Enabled = false;
                this.chk_日期文字.Enabled = false;
                this.cb_日期.Enabled = false;
                this.cb_数字位数.Enabled = false;
            }
        }


    }
}
