/*
 * Builds records through the business classes on the fixture's SQLite database. Each dialog is
 * then driven by invoking its private handlers through reflection and reading its private controls
 * through Field. NewType creates categories and returns them as stored, so later code compares
 * stored IDs and codes. ClickedTree imitates a mouse tick, which a plain Checked assignment does
 * not report as one. Tests that change static settings or the schema restore them in finally
 * blocks, because the global_Set collection shares that state with the other test classes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Common on the local SQLite database: the goods-category picker, the category dialog's
    /// sequence numbers, the customer dialog's save, the barcode rule and the start's database
    /// check. The dialogs are driven through their own handlers; a path that ends in a message box
    /// would wait for a click, so only paths without one are taken.
    /// </summary>
    [Collection("global_Set")]
    public class CommonTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;
        private readonly DBConnect _db;

        public CommonTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = _folder.Connect();
        }

        private static o_GoodsType NewType(string 名称, o_GoodsType parent, int 序号)
        {
            o_GoodsType type = new o_GoodsType();
            type.名称 = 名称;
            // A top-level category has 上级ID 0. Get新编号 takes the parent, or null for a top-level
            // code.
            type.上级ID = parent == null ? 0 : parent.分类ID;
            type.分类编号 = new db_GoodsType().Get新编号(parent);
            type.序号 = 序号;
            int id = 0;
            Assert.True(biz_GoodsType.Add(type, ref id));
            // Reading the row back gives the stored 分类ID, which callers need to hang children
            // under it.
            return biz_GoodsType.Query_oByID(id.ToString());
        }

        private static object Call(object form, string method)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>A click on a tick box, as the tree gets it from the mouse.</summary>
        private class ClickedTree : GoodsTree
        {
            public void Click(TreeNode node)
            {
                // Setting Checked alone raises AfterCheck as an unknown action. The second call
                // repeats it as a mouse action, so the tree's handler sees what a real click would
                // send.
                node.Checked = !node.Checked;
                OnAfterCheck(new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            }
        }

        [Fact]
        public void Picked_categories_come_back_as_codes_and_a_ticked_parent_covers_its_children()
        {
            o_GoodsType 饮料 = NewType("饮料", null, 1);
            o_GoodsType 果汁 = NewType("果汁", 饮料, 1);
            // 日用 is a second top-level category that is never ticked, so it must stay out of every
            // result.
            NewType("日用", null, 2);

            // The picker ticks the codes it is given and returns the ticked ones on OK; with
            // _is优化返回值 a child under a ticked parent is left out.
            foreach (bool 优化 in new[] { false, true })
            {
                using (FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType())
                {
                    frm._CheckBoxes = true;
                    frm._is优化返回值 = 优化;
                    // The parent and the child are both pre-ticked through their comma-joined
                    // codes.
                    frm._GoodTypeNums = 饮料.分类编号 + "," + 果汁.分类编号;
                    Call(frm, "FrmD_SelectGoodsType_Load");
                    Call(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(优化 ? 饮料.分类编号 : 饮料.分类编号 + "," + 果汁.分类编号, frm._GoodTypeNums);
                }
            }

            // Ticking a category by hand ticks its children, and unticking clears them.
            using (ClickedTree tree = new ClickedTree())
            {
                tree.CheckBoxes = true;
                // Refresh_Tree loads the categories from the database. Nodes are keyed by 分类ID,
                // and Find with true searches every level.
                tree.Refresh_Tree();
                TreeNode parent = tree.Nodes.Find(饮料.分类ID.ToString(), true)[0];
                tree.Click(parent);
                Assert.True(parent.Nodes[0].Checked);
                // GetSelectSQL joins the ticked nodes' 分类编号 values with commas, parent first.
                Assert.Equal(饮料.分类编号 + "," + 果汁.分类编号, tree.GetSelectSQL("分类编号"));
                Assert.Equal("饮料/果汁", tree.getFullPathName(parent.Nodes[0]));
                tree.Click(parent);
                Assert.False(parent.Nodes[0].Checked);
                // With nothing ticked, the result is an empty string.
                Assert.Equal("", tree.GetSelectSQL("分类编号"));
            }
        }

        [Fact]
        public void A_new_category_follows_the_highest_sibling_and_gets_a_code_under_its_parent()
        {
            // The siblings under 文具 have 序号 4 and 7. 文具 itself (3) and the top-level 其他 (9) are
            // not siblings of the new category.
            o_GoodsType 文具 = NewType("文具", null, 3);
            NewType("钢笔", 文具, 4);
            o_GoodsType 铅笔 = NewType("铅笔", 文具, 7);
            NewType("其他", null, 9);

            using (FrmD_GoodType frm = new FrmD_GoodType())
            {
                frm._isNew = true;
                frm._ParentType = 文具;
                ((Control)typeof(FrmD_GoodType).GetField("txt_名称", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).Text = "橡皮";
                Call(frm, "btn_Ok_Click");

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The highest sibling 序号 under 文具 is 7, so the new one gets 8, not 10 from 其他.
                Assert.Equal(8, frm._oGoodsType.序号);
                Assert.Equal(文具.分类ID, frm._oGoodsType.上级ID);
                Assert.StartsWith(文具.分类编号, frm._oGoodsType.分类编号);
                // The new code carries the parent's code as prefix and differs from the existing
                // child's code.
                Assert.NotEqual(铅笔.分类编号, frm._oGoodsType.分类编号);
            }
        }

        [Fact]
        public void The_next_barcode_follows_the_highest_of_todays_barcodes()
        {
            string 规则 = global_Set.str_商品条码生成规则;
            try
            {
                // The rule is a yyMMdd date, the letter T, then a 4-digit number, with both
                // trailing flags set.
                global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "T", "4", true, true);
                string today = DateTime.Now.ToString("yyMMdd") + "T";
                // Two of today's barcodes carry the numbers 41 and 7. A third from another day has
                // the higher number 9999, which the today filter must exclude.
                foreach (string 条码 in new[] { today + "0041", today + "0007", "990101T9999" })
                {
                    o_Goods goods = new o_Goods();
                    goods.品名 = "条码" + 条码;
                    goods.条码 = 条码;
                    int id = 0;
                    Assert.True(biz_Goods.Add(goods, ref id));
                }

                // The goods dialog's query: today's barcodes under the rule, highest first.
                string where = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
                // Sorting 条码 as text works because the date prefix and the 4-digit number have
                // fixed widths, so today+0041 sorts above today+0007.
                DataSet ds = new db_Goods().SelectByCond(" where " + where + " order by 条码 desc");
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // get_数字 takes the numeric part of the highest barcode, 41, and adding one gives
                // 42.
                int next = Convert.ToInt32(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则())) + 1;

                // get_条码 pads 42 back to four digits after today's prefix.
                Assert.Equal(today + "0042", Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), next));
                // 10000 has five digits, one more than the rule allows.
                Assert.False(Biz_Goods条码规则.is验证数字位数(10000, Biz_Goods条码规则.get_商品规则()));
            }
            finally
            {
                global_Set.str_商品条码生成规则 = 规则;
            }
        }

        private static void Build(Control control)
        {
            // Reading Handle creates the control's window, and the recursion does the same for
            // every child.
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                Build(child);
            }
        }

        private static Control Field(object form, string name)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void The_customer_dialog_saves_a_new_customer_with_its_pinyin_code()
        {
            // The rights are static and another test may already have set them, so they are filled
            // in only when absent.
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer())
            {
                frm._strOperatorType = "新增";
                Call(frm, "FrmD_InputCustomer_Load");
                // Under Mono a date box has its text only once its window exists, as on screen.
                Build(frm);
                Field(frm, "txt_顾客名称").Text = "对话框顾客";
                Field(frm, "txt_联系电话").Text = "12345";
                ((DateTimePicker)Field(frm, "dtp_生日")).Value = new DateTime(1990, 5, 1);
                // F9 = 保存, as the label says, pressed in the phone box
                frm.Show();
                // 0x100 is WM_KEYDOWN, with F9 as its key code. Show has created the window handle
                // this message is addressed to.
                Message f9 = Message.Create(Field(frm, "txt_联系电话").Handle, 0x100, (IntPtr)Keys.F9, IntPtr.Zero);
                // PreProcessMessage returns true when the key was handled. Here the key saves the
                // customer and sets OK.
                Assert.True(Field(frm, "txt_联系电话").PreProcessMessage(ref f9));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Customer saved = biz_Customer.Query_osByCond("顾客名称='对话框顾客'").objs[0];
            Assert.Equal("12345", saved.联系电话);
            Assert.Equal(new DateTime(1990, 5, 1), saved.生日.Date);
            // 拼音码 holds the first letters of the name's pinyin: 对话框顾客 gives DHKGK.
            Assert.Equal("DHKGK", saved.拼音码);
        }

        [Fact]
        public void The_supplier_dialog_saves_a_new_supplier_and_an_edit_keeps_its_own_name()
        {
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
            // The first pass creates the supplier, and the second edits that same row under the
            // same name.
            foreach (string type in new[] { "新增", "修改" })
            {
                using (FrmD_InputSupplier frm = new FrmD_InputSupplier())
                {
                    frm._strOperatorType = type;
                    if (type == "修改")
                    {
                        // The edit loads the row saved by the first pass.
                        frm._oSupplier = biz_Supplier.Query_oByCond("where 名称='对话框供应商'");
                    }
                    Call(frm, "FrmD_InputSupplier_Load");
                    Field(frm, "txt_名称").Text = "对话框供应商";
                    Field(frm, "txt_联系电话").Text = type;
                    Field(frm, "txt_采购折扣").Text = "0.95";
                    Call(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            os_Supplier saved = biz_Supplier.Query_osByCond("where 名称='对话框供应商'");
            // A single row shows the edit kept its own name without adding a second record. The
            // phone text comes from the second pass.
            Assert.Single(saved.objs);
            Assert.Equal("修改", saved.objs[0].联系电话);
            Assert.Equal("DHKGYS", saved.objs[0].拼音码);
            // The entered 0.95 is stored as 95.
            Assert.Equal(95m, saved.objs[0].采购折扣);
        }

        [Fact]
        public void The_serial_picker_lists_the_in_stock_serials_not_taken_by_other_lines()
        {
            // All four serials belong to goods 9001. SN1 and SN2 are in stock in warehouse 7, SN3
            // has no status, and SN4 is in warehouse 8.
            foreach (string[] s in new[] { new[] { "SN1", "在库", "7" }, new[] { "SN2", "在库", "7" }, new[] { "SN3", "", "7" }, new[] { "SN4", "在库", "8" } })
            {
                o_NowLib_serial serial = new o_NowLib_serial();
                serial.序列号 = s[0];
                serial.状态 = s[1];
                serial.商品ID = 9001;
                serial.仓库ID = Convert.ToInt32(s[2]);
                Assert.True(biz_NowLib_serial.Add(serial));
            }
            using (FrmD_SelectSerial frm = new FrmD_SelectSerial())
            {
                frm._int_商品ID = 9001;
                frm._int_仓库ID = 7;
                // Both lists are comma-wrapped. SN2 is hidden as taken by another line, and SN1 is
                // this line's own choice.
                frm._str_不显示序列号 = ",SN2,";
                frm._str_序列号s = ",SN1,";
                Call(frm, "FrmD_SelectSerial_Load");
                DataGridView dgv = (DataGridView)Field(frm, "dgv_Main");
                // Only SN1 remains: SN2 is dropped by the hidden list, SN3 by its status and SN4
                // by its warehouse.
                Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.Equal("SN1", dgv.Rows[0].Cells["序列号"].Value);
                Call(frm, "btn_Ok_Click");
                // OK returns the ticked serials in the same comma-wrapped form.
                Assert.Equal(",SN1,", frm._str_序列号s);
            }
        }

        [Fact]
        public void A_serial_range_keeps_the_leading_zeros_of_its_numbers()
        {
            using (FrmD_InputSerial frm = new FrmD_InputSerial())
            {
                Field(frm, "txt_序列号始").Text = "SN098";
                Field(frm, "txt_序列号末").Text = "SN102";
                Call(frm, "btn_批量添加_Click");
                // The range runs from SN102 down to SN098, each number padded to the input's three
                // digits (099, 098). Trim drops the surrounding commas.
                Assert.Equal("SN102,SN101,SN100,SN099,SN098", frm._str_序列号s.Trim(','));
            }
        }

        [Fact]
        public void The_start_accepts_only_a_database_with_the_program_settings_table()
        {
            Assert.True(CommonFunction.Check_软件标识());

            // Renaming SYSSET makes the check fail. The finally renames it back so other tests on
            // this database still find the table.
            Assert.True(_db.ExecuteSQL("alter table SYSSET rename to SYSSET_x"));
            try
            {
                Assert.False(CommonFunction.Check_软件标识());
            }
            finally
            {
                _db.ExecuteSQL("alter table SYSSET_x rename to SYSSET");
            }
        }
    }
}
