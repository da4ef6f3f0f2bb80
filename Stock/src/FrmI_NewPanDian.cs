/*
 * Collects the header of a stock-count batch in a dialog that either creates a new batch or edits
 * an existing one. The caller sets the mode string, the warehouse, the count and, when editing,
 * the batch before showing it. Load fills the fields, and the goods-condition chooser supplies
 * both the condition text and `_sSQL`. On OK, the input is validated and copied into
 * `_oPanDianPi`, which the caller reads back after an OK result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;

namespace Stock
{
    public partial class FrmI_NewPanDian : FrmBaseDialog
    {
        /// <summary>
        /// Mode string, "新建" or "修改". It also becomes the window caption and decides whether the
        /// fields are loaded from `_oPanDianPi`.
        /// </summary>
        public string _sWindowType = "新建";
        public o_Lib _oLib = null;
        public o_PanDian _oPanDian = null;
        public o_PanDianPi _oPanDianPi = null;
        public string _sSQL = "";

        public FrmI_NewPanDian()
        {
            InitializeComponent();
        }

        #region 窗体Load
        private void FrmI_NewPanDian_Load(object sender, EventArgs e)
        {
            this.Text = this.lb_Caption.Text = _sWindowType + "";
            // Defaults to the current date; InitContent then replaces it with the batch's start
            // time in "修改" mode.
            this.dti_开始时间.Value = Biz_Common.CurrentDate();
            InitContent();
            this.txt_本批名称.Select();
        }
        #endregion

        #region InitContent
        /// <summary>
        /// 初始化资料
        /// </summary>
        private void InitContent()
        {
            //管理仓库
            if (_oLib != null)
            {
                this.lb_仓库.Text = _oLib.仓库名称;
            }
            //备注
            this.txt_备注.option = "摘要_盘点";
            this.txt_备注.Text = "";
            if (_sWindowType == "修改")
            {
                if (_oPanDianPi != null)
                {
                    this.dti_开始时间.Value = _oPanDianPi.开始时间;
                    this.txt_本批名称.Text = _oPanDianPi.批名称;
                    this.txt_盘点人员.Text = _oPanDianPi.盘点人员;
                    this.txt_商品条件.Text = _oPanDianPi.商品条件;
                    this.txt_备注.Text = _oPanDianPi.备注;
                    // An existing batch keeps its goods condition, so the chooser is disabled
                    // while editing.
                    this.btn_设定商品.Enabled = false;
                }
            }

        }
        #endregion

        #region CheckInput() 检查输入资料合理性
        /// <summary>
        /// Checks run in field order and stop at the first failure, which focuses that control and
        /// returns its message. An empty string means every check passed.
        /// </summary>
        private string CheckInput()
        {
            string _str = "";
            if (this.txt_本批名称.Text.Trim() == "")
            {
                this.txt_本批名称.Focus();
                _str = "批次名称不能为空";
            }
            else if (this.txt_盘点人员.Text.Trim() == "")
            {
                this.txt_盘点人员.Focus();
                _str = "盘点人员不能为空";
            }
            else if (this.txt_商品条件.Text.Trim() == "")
            {
                this.btn_设定商品.Focus();
                _str = "至少添加一项商品条件";
            }
            return _str;
        }
        #endregion

        #region 确认
        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string _str = CheckInput();
            if (_str != "")
            {
                MessageBox.Show(_str, "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A new batch gets a fresh object with progress 1. In "修改" mode the object passed in
            // is updated in place, so it must already be set.
            if (_sWindowType == "新建")
            {
                _oPanDianPi = new o_PanDianPi();
                _oPanDianPi.盘点进度 = 1;
            }
            // Both `_oLib` and `_oPanDian` are dereferenced here and must be set by the caller.
            _oPanDianPi.仓库ID = _oLib.仓库ID;
            //表头资料
            _oPanDianPi.开始时间 = this.dti_开始时间.Value;
            _oPanDianPi.盘点ID = _oPanDian.盘点ID;
            _oPanDianPi.盘点人员 = this.txt_盘点人员.Text;
            _oPanDianPi.批名称 = this.txt_本批名称.Text;
            _oPanDianPi.商品条件 = this.txt_商品条件.Text;
            _oPanDianPi.备注 = this.txt_备注.Text;
            // btn_Ok has DialogResult None, so the dialog stays open after a failed check; only
            // this assignment closes it with OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void btn_设定商品_Click(object sender, EventArgs e)
        {
            FrmD_ChooseGoodsCond _frm = new FrmD_ChooseGoodsCond();
            _frm._sLibID = _oLib.仓库ID.ToString();
            _frm._sPanDianID = _oPanDian.盘点ID.ToString();
            // Any result other than Cancel counts as accepting the chosen condition.
            if (_frm.ShowDialog() != DialogResult.Cancel)
            {
                this.txt_商品条件.Text = _frm._sCond;
                // Kept for the caller; this form does not use it.
                _sSQL = _frm._sSQL;
                this.txt_备注.Focus();
            }
        }

        #region 快捷键
        private void FrmI_NewPanDian_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels from any field.
            if (e.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }

        private void dti_开始时间_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.txt_本批名称.Focus();
        }
        private void txt_本批名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.txt_盘点人员.Focus();
            else if (e.KeyCode == Keys.Up) this.dti_开始时间.Focus();
            else if (e.KeyCode == Keys.Down) this.txt_盘点人员.Focus();
        }
        private void txt_盘点人员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.txt_商品条件.Focus();
            else if (e.KeyCode == Keys.Up) this.txt_本批名称.Focus();
            else if (e.KeyCode == Keys.Down) this.txt_商品条件.Focus();
        }
        private void txt_商品条件_KeyDown(object sender, KeyEventArgs e)
        {
            // The condition box is read-only, so Enter opens the chooser instead.
            if (e.KeyCode == Keys.Return) this.btn_设定商品.PerformClick();
            else if (e.KeyCode == Keys.Up) this.txt_盘点人员.Focus();
            else if (e.KeyCode == Keys.Down) this.txt_备注.Focus();
        }
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box submits through the same validation as the OK button.
            if (e.KeyCode == Keys.Return) this.btn_Ok.PerformClick();
            else if (e.KeyCode == Keys.Up) this.txt_商品条件.Focus();
        }
        #endregion

    }
}
