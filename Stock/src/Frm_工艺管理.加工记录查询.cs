/*
 * Handles the search click for processing records. It builds a filter text from the picked day and
 * an optional name or pinyin-code keyword, and passes it to Parameters.db_Piao_Change().Start. The
 * returned rows are then regrouped per distinct 加工记录号. Rows whose 条件列1 matches a record fill the
 * _1 columns and rows whose 条件列2 matches fill the _2 columns, paired by position into one output
 * row each. The built table is bound to the grid, the row total is shown and the background
 * colouring is applied.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;



namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        private void btn_查找_Click(object sender, EventArgs e)
        {
            // Unbinding first means a failed or empty query never leaves the previous results on
            // screen.
            this.dgv_加工记录.DataSource = null;

            string[] s = new string[5];
            // Both bounds use the same yyyy-MM-dd text, so the range covers only the one day
            // chosen in dtp_日期.
            s[0] = "(加工日期 between '";
            s[1] = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            s[2] = "' and '";
            s[3] = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            s[4] = "')";
            string filter = String.Concat(s);

            if (this.txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the keyword stays inside the quoted literal of the
                // like conditions.
                string 关键字 = this.txt_品名或拼音码.Text.Replace("'", "''");
                filter += "   and (品名 like '%" + 关键字 + "%' or 拼音码 like '%" + 关键字 + "%')";
            }

            // The ordering is appended last, after the optional keyword condition, so it always
            // ends the text.
            filter += "   order by 加工日期 ";

            DataSet ds = new Parameters.db_Piao_Change().Start(filter);
            // On a null result the total text is cleared and the grid stays unbound.
            if (ds == null)
            {
                this.txt_加工记录合计.Text = "";
                return;
            }

            // Each output row holds two column sets: the _1 columns for a row matched by 条件列1 and
            // the _2 columns for a row matched by 条件列2.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("加工记录号", typeof(int));
            dt1.Columns.Add("加工日期", typeof(DateTime));
            dt1.Columns.Add("字段1_1", typeof(string));
            dt1.Columns.Add("字段2_1", typeof(string));
            dt1.Columns.Add("字段3_1", typeof(string));
            dt1.Columns.Add("字段4_1", typeof(decimal));
            dt1.Columns.Add("字段5_1", typeof(decimal));
            dt1.Columns.Add("字段6_1", typeof(string));
            dt1.Columns.Add("字段8_1", typeof(string));
            dt1.Columns.Add("字段7_1", typeof(string));
            dt1.Columns.Add("字段1_2", typeof(string));
            dt1.Columns.Add("字段2_2", typeof(string));
            dt1.Columns.Add("字段3_2", typeof(string));
            dt1.Columns.Add("字段4_2", typeof(decimal));
            dt1.Columns.Add("字段5_2", typeof(decimal));
            dt1.Columns.Add("字段6_2", typeof(string));
            dt1.Columns.Add("字段8_2", typeof(string));
            dt1.Columns.Add("字段7_2", typeof(string));
            dt1.Columns.Add("合并字段0", typeof(string));
            dt1.Columns.Add("加工类型", typeof(string));
            dt1.Columns.Add("品名", typeof(string));

            // Takes the distinct record numbers, so each processing record is expanded once.
            DataTable dt = ds.Tables[0].DefaultView.ToTable(true, new string[] { "加工记录号" });

            foreach (System.Data.DataRow drSource in dt.Rows)
            {
                int iMaxVoucher = int.Parse(drSource["加工记录号"].ToString());

                // dv前 and dv后 are the same DefaultView object, so each ToTable must snapshot its
                // rows before RowFilter is reassigned.
                DataView dv前 = ds.Tables[0].DefaultView;
                dv前.RowFilter = "条件列1 = " + iMaxVoucher;
                DataTable dt前 = dv前.ToTable();

                DataView dv后 = ds.Tables[0].DefaultView;
                dv后.RowFilter = "条件列2 = " + iMaxVoucher;
                DataTable dt后 = dv后.ToTable();

                // A record is skipped unless it has at least one row on each side.
                if (dt前 == null || dt前.Rows.Count == 0)
                    continue;
                if (dt后 == null || dt后.Rows.Count == 0)
                    continue;

                // Pairs rows by index up to the longer side. For example, 3 rows on the 条件列1 side
                // and 1 on the 条件列2 side give 3 output rows, and the last two leave their _2
                // columns null.
                int count = dt前.Rows.Count > dt后.Rows.Count ? dt前.Rows.Count : dt后.Rows.Count;

                for (int k = 0; k < count; k++)
                {
                    DateTime jisuanriqi = DateTime.MinValue;
                    int 记录号 = 0;
                    string 字段0 = "";
                    string 加工类型 = "";
                    string 品名 = "";

                    System.Data.DataRow target = dt1.NewRow();

                    if (k < dt前.Rows.Count)
                    {
                        System.Data.DataRow row = dt前.Rows[k];
                        记录号 = Convert.ToInt32(row["加工记录号"]);
                        jisuanriqi = DateTime.Parse(row["加工日期"].ToString());
                        字段0 = row["字段0"].ToString();
                        加工类型 = row["加工类型"].ToString();
                        品名 = row["品名"].ToString();
                        target["字段1_1"] = row["字段1"].ToString();
                        target["字段2_1"] = row["字段2"].ToString();
                        target["字段3_1"] = row["字段3"].ToString();
                        target["字段4_1"] = Convert.ToDecimal(row["字段4"]);
                        target["字段5_1"] = Convert.ToDecimal(row["字段5"]);
                        target["字段6_1"] = row["字段6"].ToString();
                        target["字段7_1"] = row["字段7"].ToString();
                        target["字段8_1"] = row["字段8"].ToString();
                    }

                    if (k < dt后.Rows.Count)
                    {
                        System.Data.DataRow row = dt后.Rows[k];
                        // A 记录号 of 0 means no 条件列1 row exists at this index, so the shared fields
                        // come from the 条件列2 row instead.
                        if (记录号 == 0)
                        {
                            记录号 = Convert.ToInt32(row["加工记录号"]);
                            jisuanriqi = DateTime.Parse(row["加工日期"].ToString());
                            字段0 = row["字段0"].ToString();
                            加工类型 = row["加工类型"].ToString();
                            品名 = row["品名"].ToString();
                        }
                        target["字段1_2"] = row["字段1"].ToString();
                        target["字段2_2"] = row["字段2"].ToString();
                        target["字段3_2"] = row["字段3"].ToString();
                        target["字段4_2"] = Convert.ToDecimal(row["字段4"]);
                        target["字段5_2"] = Convert.ToDecimal(row["字段5"]);
                        target["字段6_2"] = row["字段6"].ToString();
                        target["字段7_2"] = row["字段7"].ToString();
                        target["字段8_2"] = row["字段8"].ToString();
                    }

                    target["加工记录号"] = 记录号;
                    target["加工日期"] = jisuanriqi;
                    target["合并字段0"] = 字段0;
                    target["加工类型"] = 加工类型;
                    target["品名"] = 品名;
                    dt1.Rows.Add(target);
                }
            }

            this.dgv_加工记录.DataSource = dt1;
            // The total counts the rows the grid shows after binding.
            this.txt_加工记录合计.Text = "合计[" + this.dgv_加工记录.Rows.Count.ToString() + "条]";
            // Colouring runs after binding so that it sees the new rows.
            this.set_加工记录_背景色();
        }
    }
}
