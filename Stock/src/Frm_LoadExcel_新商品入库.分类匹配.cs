/*
 * Drives a step-by-step Excel import of new goods. After the file passes its checks, the form
 * moves to the next tab and gives each row of dgv_Main a goods category. Change_面板 moves one tab
 * forward or back and sets the Previous, Next and Import buttons so that import is possible only
 * on the last tab. AutoSet_商品分类 loads two category lists and matches each row first by category
 * number, then by category name. A row that matches neither has its category cells cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        #region 下一步
        /// <summary>
        /// Nothing changes unless the file check passes. Category matching runs only after the
        /// switch to the next panel.
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //选择文件后 点击下一步执行的操作
            //检查导进数据的完整性和合法性(字段必填项 数据格式)
            if (this.Check_ExcelFile())
            {
                //切换面板
                this.Change_面板(true);
                //获取对接系统分类
                AutoSet_商品分类();
            }
        }
        #endregion

        #region 上一步
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            this.Change_面板(false);
        }
        #endregion

        #region 切换面板
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Already on the last tab, so the tab stays where it is and only Next is turned
                // off.
                if (this.tabControl1.SelectedTabIndex >= this.tabControl1.Tabs.Count - 1)
                {
                    this.btn_上一步.Enabled = true;
                    this.btn_下一步.Enabled = false;
                }
                else
                {
                    this.tabControl1.SelectedTabIndex += 1;
                    this.btn_上一步.Enabled = true;
                    this.lb_提示.Visible = true;
                }
                // This is checked after the possible increment. With two tabs, moving from index 0
                // to 1 enables import and shows the selection buttons.
                if (this.tabControl1.SelectedTabIndex == this.tabControl1.Tabs.Count - 1)
                {
                    this.btn_下一步.Enabled = false;
                    this.btn_导入数据.Enabled = true;
                    this.btn_选择分类.Visible = this.btn_全不选.Visible = this.btn_全选.Visible = true;
                }
                else
                {
                    this.btn_导入数据.Enabled = false;
                    this.btn_选择分类.Visible = this.btn_全不选.Visible = this.btn_全选.Visible = false;
                }
            }
            else
            {
                // On the first tab the index can't go lower, so only the button states change.
                if (this.tabControl1.SelectedTabIndex > 0)
                {
                    this.tabControl1.SelectedTabIndex -= 1;
                    this.btn_下一步.Enabled = true;
                    this.lb_提示.Visible = false;
                }
                else
                {
                    this.btn_上一步.Enabled = false;
                    this.btn_下一步.Enabled = true;
                }
                if (this.tabControl1.SelectedTabIndex == 0)
                {
                    this.btn_上一步.Enabled = false;
                }
                // Going back always leaves the last tab or stays before it, so import is turned
                // off in every backward case.
                this.btn_导入数据.Enabled = false;
            }
        }
        #endregion

        #region 设置分类
        private void AutoSet_商品分类()
        {
            Parameters.os_GoodsType os = null;
            Parameters.os_GoodsType osNumber = null;
            string strKey = "CompanyGUID";
            Parameters.o_GoodsType oG = null;
            //获取分类
            os = (Parameters.os_GoodsType)ParametersService.GetParameterArrayValue(strKey);
            osNumber = (Parameters.os_GoodsType)ParametersService.GetGoodsTypeArrayValue();
            for (int row = 0; row < this.dgv_Main.Rows.Count; row++)
            {
                // The number match comes first. On a hit, the row's category name is overwritten
                // with the list's name, and continue skips the name match and the clearing below.
                if (this.dgv_Main.Rows[row].Cells["GoodsTypeNumber_日志"].Value != null && osNumber != null)
                {
                    oG = get_oGoodsType_分类编号(osNumber, this.dgv_Main.Rows[row].Cells["GoodsTypeNumber_日志"].Value.ToString());
                    if (oG != null)
                    {
                        this.dgv_Main.Rows[row].Cells["GoodsTypeName_日志"].Value = oG.TypeName;
                        this.dgv_Main.Rows[row].Cells["T_GoodsType"].Value = oG.ID;
                        continue;
                    }
                }
                // This is the fallback when there is no number or no number hit. A name hit fills
                // in the ID and also writes back the matched category's number.
                if (this.dgv_Main.Rows[row].Cells["GoodsTypeName_日志"].Value != null && os != null)
                {
                    //匹配己方分类名称
                    oG = get_oGoodsType_分类名称(os, this.dgv_Main.Rows[row].Cells["GoodsTypeName_日志"].Value.ToString());
                    if (oG != null)
                    {
                        this.dgv_Main.Rows[row].Cells["T_GoodsType"].Value = oG.ID;
                        this.dgv_Main.Rows[row].Cells["GoodsTypeNumber_日志"].Value = oG.TypeNumber;
                        continue;
                    }
                }
                // Neither match worked, so the name and number are cleared and -1 is written as
                // the category ID.
                this.dgv_Main.Rows[row].Cells["GoodsTypeName_日志"].Value = null;
                this.dgv_Main.Rows[row].Cells["T_GoodsType"].Value = -1;
                this.dgv_Main.Rows[row].Cells["GoodsTypeNumber_日志"].Value = null;
            }
        }
        #endregion

        #region 根据分类编号
        private Parameters.o_GoodsType get_oGoodsType_分类编号(Parameters.os_GoodsType osGoodsType_分类编号, string TypeNumber)
        {
            for (int i = 0; i < osGoodsType_分类编号.objs.Length; i++)
            {
                // String == is an ordinal, case-sensitive comparison, and the first category with
                // that number wins even if later ones share it.
                if (osGoodsType_分类编号.objs[i].TypeNumber == TypeNumber)
                {
                    return osGoodsType_分类编号.objs[i];
                }
            }
            return null;
        }
        #endregion

        #region 根据分类名称
        private Parameters.o_GoodsType get_oGoodsType_分类名称(Parameters.os_GoodsType osGoodsType_分类名称, string TypeName)
        {
            //筛选出相同名称分类
            List<Parameters.o_GoodsType> oG=new List<o_GoodsType>();
            for (int i = 0; i < osGoodsType_分类名称.objs.Length; i++)
			{
                if (osGoodsType_分类名称.objs[i].TypeName==TypeName)
                {
                    oG.Add(osGoodsType_分类名称.objs[i]);
                }
			}
            // A name is accepted only when exactly one category has it. Two categories with the
            // same name give a count of 2, so null is returned and the row ends up cleared.
            if (oG.Count==1)
            {
                return (Parameters.o_GoodsType)oG.ToArray()[0];
            }
            return null;
        }
        #endregion
    }
}
