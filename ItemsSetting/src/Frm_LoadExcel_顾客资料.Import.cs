/*
 * Turns the rows of a spreadsheet already loaded into the grid into customer objects and saves
 * them as one batch. The click handler stops early when nothing is loaded, when the grid is empty,
 * or when the uniqueness and duplicate-name check fails. Rows are then mapped field by field, with
 * customer type names resolved against a type table that is loaded once. The progress-window field
 * is shared between the mapping loop and the save call, which receives it by reference. That
 * window is closed and cleared after mapping and again after saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Returns silently when neither a DataSet nor an XML-derived table exists, meaning no
            // file has been read yet.
            if (_ds == null && _dt_XmlDataTable == null)
            {
                return;
            }

            if ((dgv_Main.Rows.Count < 1))
            {
                Msg.Warning("顾客资料不能为空，请选择货品表Excel文件！");

                return;
            }

            // No customer object is built until this check passes.
            if (!Check_条码唯一性及名称重复())
            {
                return;
            }

            // Strictly more than 100 rows gets a progress window: 100 rows shows none, 101 rows
            // shows one.
            if ((dgv_Main.Rows.Count > 100))
            {
                _frm_进度条 = (new Frame.Frm_进度条());

                _frm_进度条._str_标题 = "正在加载数据。。。 ";

                _frm_进度条.Show();

                _frm_进度条.Refresh();
            }

            DataTable dt_类型表 = null;

            // Loading every type once before the loop lets each row filter this in-memory table
            // instead of querying per row.
            DataSet ds_顾客类型 = Parameters.ZiLiao.顾客.Load_顾客类型所有(new Parameters.db_CustomerType());

            if (ds_顾客类型 != null)
            {
                dt_类型表 = ds_顾客类型.Tables[0];
            }

            // Holds types created during this import, as name to ID string, because the loaded
            // type table is not refreshed after an insert. Without it, two rows naming the same
            // new type would insert it twice.
            Dictionary<string, string> dic_顾客类型编码及名称 = new Dictionary<string, string>();

            List<Parameters.o_Customer> objs = new List<Parameters.o_Customer>();

            for (int int_行号 = 0; int_行号 < dgv_Main.Rows.Count; int_行号++)
            {
                DataGridViewRow row = dgv_Main.Rows[int_行号];

                Parameters.o_Customer obj = new Parameters.o_Customer();

                obj.Set_全称(Utils.zh2niu(row.Cells["全称"].Value.ToString()));

                obj.Set_联系电话(row.Cells["联系电话"].Value.ToString());

                // Only the exact text "是" gives 1; any other value, including an empty cell, gives
                // 0.
                obj.Set_是否启用(row.Cells["是否启用"].Value.ToString() == "是" ? 1 : 0);

                obj.Set_是否会员(row.Cells["是否会员"].Value.ToString() == "是" ? 1 : 0);

                obj.Set_是否默认(row.Cells["是否默认"].Value.ToString() == "是" ? 1 : 0);

                try
                {
                    // An empty date cell becomes DateTime.MinValue.Date. Text that does not parse
                    // throws, and the catch warns, closes the progress window and abandons the
                    // whole batch, so no row is saved.
                    obj.Set_期初日期((row.Cells["期初日期"].Value.ToString() != ""
                                          ? DateTime.Parse(row.Cells["期初日期"].Value.ToString())
                                          : DateTime.MinValue.Date));

                    obj.Set_创建日期((row.Cells["创建日期"].Value.ToString() != ""
                                          ? DateTime.Parse(row.Cells["创建日期"].Value.ToString())
                                          : DateTime.MinValue.Date));
                }
                catch (Exception ex)
                {
                    Msg.Warning(ex.Message);

                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();

                        _frm_进度条 = null;
                    }

                    return;
                }

                obj.Set_备注(row.Cells["备注"].Value.ToString());

                obj.Set_联系手机(row.Cells["联系手机"].Value.ToString());

                obj.Set_联系人(row.Cells["联系人"].Value.ToString());

                obj.Set_职务(row.Cells["职务"].Value.ToString());

                obj.Set_邮箱(row.Cells["邮箱"].Value.ToString());

                obj.Set_传真(row.Cells["传真"].Value.ToString());

                obj.Set_城市(row.Cells["城市"].Value.ToString());

                obj.Set_省份(row.Cells["省份"].Value.ToString());

                obj.Set_国家(row.Cells["国家"].Value.ToString());

                obj.Set_网站(row.Cells["网站"].Value.ToString());

                obj.Set_邮政编码(row.Cells["邮政编码"].Value.ToString());

                obj.Set_通讯地址(row.Cells["通讯地址"].Value.ToString());

                // An employee ID is set only when the converted name is non-empty and a matching
                // employee is found; otherwise it stays unset. Quotes are doubled so the name
                // stays inside the filter's string literal.
                if ((row.Cells["员工名字"].Value != null))
                {
                    if ((Utils.zh2niu(row.Cells["员工名字"].Value.ToString()) != ""))
                    {
                        Parameters.o_Employee row_员工 =
                            (Parameters.o_Employee)
                            Parameters.ZiLiao.员工.GetSingleObj_员工("员工名字 = '" +
                                                                 row.Cells["员工名字"].Value.ToString().Replace("'", "''") +
                                                                 "'");

                        if (row_员工 != null)
                        {
                            obj.Set_员工ID(row_员工.Get_员工ID());
                        }
                    }
                }

                // When the short-name cell is null or empty, the short name falls back to the
                // Chinese spelling of the converted full name.
                if (row.Cells["简称"].Value != null && row.Cells["简称"].Value.ToString() != "")
                {
                    obj.Set_简称(row.Cells["简称"].Value.ToString());
                }
                else if (row.Cells["全称"].Value != null)
                {
                    obj.Set_简称(Utils.GetChineseSpell(Utils.zh2niu(row.Cells["全称"].Value.ToString())));
                }

                // The opening balance also seeds the current and cumulative balances, and the
                // credit limit seeds the available credit.
                decimal dec_期初余额 = Convert.ToDecimal(row.Cells["期初余额"].Value);

                obj.Set_期初余额(dec_期初余额);

                obj.Set_当前余额(dec_期初余额);

                obj.Set_累计余额(dec_期初余额);

                decimal dec_信用额度 = Convert.ToDecimal(row.Cells["信用额度"].Value);

                obj.Set_信用额度(dec_信用额度);

                obj.Set_可用额度(dec_信用额度);

                obj.Set_折扣率(Convert.ToDecimal(row.Cells["折扣率"].Value));

                string str_类型名称 = Utils.zh2niu(row.Cells["类型名称"].Value.ToString());

                // Lookup order is the loaded table, then this import's dictionary, then a new type
                // with discount 1 that is inserted and read back for its ID. For example, if two
                // rows name an unknown type "A", the first inserts it and caches its ID, and the
                // second reads the cache.
                if (str_类型名称 != "")
                {
                    int int__ID = 0;

                    string str_类型条件 = "类型名称 = '" + str_类型名称.Replace("'", "''") + "'";

                    if (dt_类型表 != null)
                    {
                        DataView dv = new DataView(dt_类型表);

                        dv.RowFilter = str_类型条件;

                        if (dv.Count > 0)
                        {
                            int__ID = Convert.ToInt32(dv[0]["ID"]);
                        }
                    }

                    if (int__ID > 0)
                    {
                        obj.Set_类型ID(int__ID);
                    }
                    else
                    {
                        string str_值 = "";

                        if (!dic_顾客类型编码及名称.TryGetValue(str_类型名称, out str_值))
                        {
                            Parameters.o_CustomerType obj_type = new Parameters.o_CustomerType();

                            obj_type.Set_类型名称(str_类型名称);

                            obj_type.Set_折扣(1m);

                            // A failed insert warns and returns before anything is saved.
                            if (!Parameters.ZiLiao.顾客.Insert_顾客类型(obj_type))
                            {
                                Msg.Warning("不存在该类型的顾客，请检查！");

                                return;
                            }

                            obj_type =
                                (Parameters.o_CustomerType)
                                Parameters.ZiLiao.顾客.GetSingle_类型名称(str_类型条件);

                            obj.Set_类型ID(obj_type.Get_ID());

                            dic_顾客类型编码及名称.Add(str_类型名称, obj_type.Get_ID().ToString());
                        }
                        else
                        {
                            obj.Set_类型ID(Convert.ToInt32(str_值));
                        }
                    }
                }

                if (_frm_进度条 != null)
                {
                    // Reports the current zero-based row index against the total row count.
                    _frm_进度条.Set_Pos(dgv_Main.Rows.Count, int_行号);
                }

                objs.Add(obj);
            }

            // The mapping window is replaced by a fresh one titled for the save step before the
            // batch is handed over.
            if ((_frm_进度条 != null))
            {
                _frm_进度条.Close();

                _frm_进度条 = null;

                _frm_进度条 = new Frame.Frm_进度条();

                _frm_进度条._str_标题 = "完成保存操作！";

                _frm_进度条.Show();

                _frm_进度条.Refresh();

                this.Refresh();
            }

            // The window is passed by reference so the save routine can update or replace it. An
            // empty result string means success; any other text is shown as the failure message.
            string str_结果 = Parameters.ZiLiao.顾客.Load_顾客信息(objs, ref _frm_进度条);

            if ((_frm_进度条 != null))
            {
                _frm_进度条.Close();

                _frm_进度条 = null;

                this.Refresh();
            }

            if (str_结果 == "")
            {
                Msg.Warning("导入成功！");

                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                this.Close();

                return;
            }

            Msg.Warning(str_结果);

            // On failure the message is shown and the result is set to Cancel, without calling
            // Close.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
