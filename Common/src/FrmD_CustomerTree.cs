/*
 * Adds or edits one customer category. On load it fills the caption and fields, taking them from
 * the record with _EditTypeID when editing. On OK it rejects a blank name or a name already used
 * under the same parent, then builds or reloads an o_CustomerTree, sets its name and leaves it in
 * the public _oCustomerTree with DialogResult.OK. Nothing here writes the record to storage.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_CustomerTree : FrmBaseDialog
    {
        public FrmD_CustomerTree()
        {
            InitializeComponent();
        }
        //是否新增
        public bool _isNew = true;
        /// <summary>
        /// Used only in edit mode, both to load the record and to exclude it from the duplicate
        /// check.
        /// </summary>
        public int _EditTypeID;
        /// <summary>
        /// Parent of a new category; null means top level, stored as 上级ID 0.
        /// </summary>
        public o_CustomerTree _ParentType;
        /// <summary>
        /// Set only when OK passes validation.
        /// </summary>
        public o_CustomerTree _oCustomerTree;
        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            if (_isNew)
            {
                lb_Caption.Text = "新增类型";
                // Only a placeholder; the stored 分类编号 comes from Get新编号 on OK.
                txt_编号.Text = "10000";
            }
            else
            {
                lb_Caption.Text = "修改类型";
                o_CustomerTree _oj;
                // If no record matches, the fields stay empty and the dialog still opens.
                _oj = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                if (_oj != null)
                {
                    txt_编号.Text = _oj.分类编号;
                    txt_名称.Text = _oj.名称;
                }
            }
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string _string编号;
            // Whitespace-only names are rejected, but the untrimmed text is what gets stored.
            if (txt_名称.Text .Trim() == "")
            {
                MessageBox.Show("请注明类型名称！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_isNew)
            {
                _string编号 = "10000";
                if (_ParentType!=null)
                { _string编号 = _ParentType.分类编号 + "10000"; }
                o_CustomerTree _o;
                // Single quotes are doubled so the name stays one SQL literal, e.g. O'Neil becomes
                // 'O''Neil'.
                _o = biz_CustomerTree.Query_oByCond("名称='" + txt_名称.Text.Replace("'", "''") + "' and 上级ID=" +
                    (_ParentType == null ? 0 : _ParentType.分类ID).ToString());
                if (_o != null)
                {
                    MessageBox.Show("该类型已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                else
                {
                    _oCustomerTree = new o_CustomerTree();
                    _oCustomerTree.上级ID =  _ParentType == null?0: _ParentType.分类ID;
                    _oCustomerTree.名称 = txt_名称.Text;
                    _oCustomerTree.分类编号 = new db_CustomerTree()
                        .Get新编号(_ParentType);

                    // The sequence number is the table-wide maximum plus one, or 1 when there is
                    // no row yet.
                    _oCustomerTree.序号 = 1;
                    os_CustomerTree _os = biz_CustomerTree.QueryAll();
                    if (_os != null && _os.objs != null)
                    {
                        foreach (o_CustomerTree _item in _os.objs)
                        {
                            // Example: existing 序号 values 3, 7, 5 take it from 1 to 4, then 8, and
                            // 5 leaves it at 8.
                            if (_item.序号 >= _oCustomerTree.序号) _oCustomerTree.序号 = _item.序号 + 1;
                        }
                    }
                }
            }
            else
            {
                // The name must differ from the other categories under the same parent
                o_CustomerTree _oEdit = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                // The 分类ID<>_EditTypeID clause lets a record keep its own name; the parent comes
                // from the stored record, or 0 if it is missing.
                if (biz_CustomerTree.Query_oByCond("名称='" + txt_名称.Text.Replace("'", "''") + "' and 上级ID=" + (_oEdit == null ? 0 : _oEdit.上级ID).ToString() + " and 分类ID<>" + _EditTypeID.ToString()) != null)

                {
                    MessageBox.Show("该类型已存在！", "提示", MessageBoxButtons.OK, 
                        MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                else
                {
                    _oCustomerTree = biz_CustomerTree
                       .Query_oByID(_EditTypeID.ToString());
                }
            }
            _oCustomerTree.名称= txt_名称.Text;
            // btn_Ok has DialogResult None, so only this line closes the dialog; validation
            // failures keep it open.
            DialogResult = DialogResult.OK;

        }

        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even when a text box has focus.
            if (e.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; }
            
        }

        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            // Focus is repeated here because a call during Load comes before the form is visible.
            txt_名称.Focus();
        }


    }
}
