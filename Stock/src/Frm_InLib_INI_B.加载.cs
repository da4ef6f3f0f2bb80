/*
 * Loads a stock-gain (盘盈) inbound document into the form and sets up the form for new, edit or
 * view mode. The constructor configures row selection, the Load handler sets new-row defaults and
 * calls ReLoad, and the Shown handler places focus last. ReLoad makes sure _oPiaoIn holds a
 * document, then hides or locks columns and buttons according to options, edition and the
 * operator's rights. It then calls Init初始化通用外观, which fills the grid, totals and header fields. In
 * view mode it finally locks the controls. _Is_InitOk is set only after all of these steps finish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using Frame.MyControls;

namespace Stock
{
    /// <summary>
    /// 入库
    /// </summary>
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the same object the form edits, so changes made through it also change the
        /// form's state.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        public Frm_InLib_INI_B()
        {
            InitializeComponent();

            //设置表格行选定模式
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Applied through the row template, so rows created from the template carry this
            // selection color.
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().SetDgvNewRowDefalutValue(dgv_Main);//设置默认新行值

            ReLoad();//刷新
        }

        /// <summary>
        /// 刷新正式界面
        /// </summary>
        private void ReLoad()
        {
            // If the lookup returns null, a warning is shown and execution continues, and the next
            // block then replaces the null with a new document.
            if (_WindowState == "修改" || _WindowState == "查看")
            {
                _oPiaoIn = (Parameters.o_Piao_In)Frame.biz_Left.GetPiao_In(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("_oPiasChu 对象为空值", "强提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // This block also catches a failed lookup, so _oPiaoIn is non-null in every mode after
            // it. New documents default to type 盘盈.
            if (_WindowState == "新建" || _oPiaoIn == null)
            {
                _oPiaoIn = new Parameters.o_Piao_In();
                _oPiaoIn.PiaoType = "盘盈";
            }

            //未启用副单位时隐藏件数列
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                // The chained assignment hides both the unit column and the piece-count column.
                dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name副单位].Visible = dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name件数].Visible = false;
            }

            if (global_Set.en_版本名称 == Frame.en_软件版本.EXP版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            //==权限控制
            _IsHave_进价利润查看权 = Frame.biz_Left.JudgeButtonRight(Parameters.biz_Right.os_NowOperatorRights, Parameters.My_System.UserRights_Title_功能模块排名.盘盈入库, Parameters.My_System.UserRights_SubName_权限项目.进价利润查看);
            _IsHave_日期修改权 = Frame.biz_Left.JudgeButtonRight(Parameters.biz_Right.os_NowOperatorRights, Parameters.My_System.UserRights_Title_功能模块排名.盘盈入库, Parameters.My_System.UserRights_SubName_权限项目.日期修改);
            _IsHave_单据审核权 = Frame.biz_Left.JudgeButtonRight(Parameters.biz_Right.os_NowOperatorRights, Parameters.My_System.UserRights_Title_功能模块排名.盘盈入库, Parameters.My_System.UserRights_SubName_权限项目.单据审核);

            if (_IsHave_单据审核权 == false)
            {
                btn_审核入库.Enabled = false;
            }

            // When this flag is false, both cost columns become read-only.
            if (Frame.fenverel_Code._testOk == false)
            {
                dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name成本金额].ReadOnly = dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name成本单价].ReadOnly = true;
            }

            // This must run after the rights checks above, because it reads _IsHave_日期修改权 and
            // _oPiaoIn.ID.
            Init初始化通用外观();

            if (_WindowState == "查看")
            {
                // This runs after Init初始化通用外观 because it copies dtp_日期.Value into txt_日期, and that
                // value is only filled from the document during Init.
                setControlsReadOnly();
            }

            _Is_InitOk = true;
        }

        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load because the grid only accepts focus once the
            // form is visible.
            SetFirstFocus();
        }

        /// <summary>
        /// 初始化通用外观
        /// </summary>
        private void Init初始化通用外观()
        {
            dtp_日期.Enabled = _IsHave_日期修改权;

            //读取明细
            dgv_Main.AutoGenerateColumns = false;
            // For a new document, the ID comes from the freshly created object.
            Read_Soldalix_To_Dgv(_oPiaoIn.ID);

            //刷新合计
            set_刷新合计();

            // This tests the form field _PiaoType, which is separate from the _oPiaoIn.PiaoType
            // value set in ReLoad.
            if (_PiaoType == "入库" || _PiaoType == "采购")
            {
                cb_备注.SetItemSource("入库备注");
            }

            if (_WindowState == "修改" || _WindowState == "查看")
            {
                refresh_票显示();
            }

            if (_WindowState == "新建")
            {
                dtp_日期.Value = DateTime.Now;
                // The ticket number is the 盘盈- prefix followed by the number returned by
                // GetNewPiaoNo.
                txt_票号.Text = "盘盈-" + Frame.biz_Left.GetNewPiaoNo();

                // The warehouse is preset only in chain mode with a nonzero LimitLibID. In either
                // case txt_仓库 copies whatever text the combo then shows.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }
                txt_仓库.Text = cb_仓库.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            #region 只读禁止修改成本价
            // The gray shade used here is also the marker setControlsEdit uses to keep a column
            // locked.
            if (_PiaoType == "入库" && Frame.global_Set.Is_入库窗口禁止修改成本价)
            {
                dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name成本单价].ReadOnly = true;
                dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name成本单价].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            //表格设置的保存名称
            dgvToolButton_表格设置._SaveKey = "盘盈入库_表格";
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                // Layouts are saved under separate keys, "盘盈入库_表格" and "盘盈入库_表格_无副单位"; the
                // second is used when the unit columns are hidden.
                dgvToolButton_表格设置._SaveKey = dgvToolButton_表格设置._SaveKey + "_无副单位";
            }
        }

        /// <summary>
        /// 显示单据内容
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            // Re-reads the stored document by its ID. If the lookup returns null, the fields keep
            // their current values.
            int zID = _oPiaoIn.ID;
            Parameters.o_Piao_In zPiao = (Parameters.o_Piao_In)Frame.biz_Left.GetPiao_In(zID.ToString());
            if (zPiao == null)
            {
                return;
            }
            _oPiaoIn = zPiao;

            txt_票号.Text = _oPiaoIn.PiaoNo;
            dtp_日期.Value = _oPiaoIn.Date;
            txt_单据号.Text = _oPiaoIn.DanJuNo;

            // A LibID of zero or less means no warehouse, so the combo is cleared. txt_仓库 is left
            // unchanged in that case.
            if (_oPiaoIn.LibID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.LibID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            // The remark is written to both controls because cb_备注 is hidden in view mode.
            cb_备注.Text = _oPiaoIn.Remark;
            txt_备注.Text = _oPiaoIn.Remark;
        }

        /// <summary>
        /// 界面形态显示
        /// </summary>
        private void setControlsReadOnly()
        {
            // Only printing stays available. The date is shown as yyyy-MM-dd text in place of the
            // hidden picker.
            dtp_日期.Enabled = cb_仓库.Enabled = false;
            btn_审核入库.Enabled = btn_删除单据.Enabled = false;
            btn_打印入库单.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = cb_备注.Visible = false;
            ToolStripMenuItem_按金额计算单价.Visible = false;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = true;
            dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name资料].Visible = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 编辑界面形态显示
        /// </summary>
        private void setControlsEdit()
        {
            // Reverses every setting made by setControlsReadOnly.
            dtp_日期.Enabled = cb_仓库.Enabled = true;
            btn_审核入库.Enabled = btn_删除单据.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = cb_备注.Visible = true;
            ToolStripMenuItem_按金额计算单价.Visible = true; //true时运行慢
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = false;
            dgv_Main.Columns[Parameters.zh_CN.Col_ID_Name.Name资料].Visible = true;
            dgvToolButton_表格设置.Visible = true;
            dgv_Main.AllowUserToAddRows = true;

            //灰色背景的列保持只读
            for (int xy = 0; xy < dgv_Main.ColumnCount; xy++)
            {
                // Columns shaded 224,224,224 are kept read-only even though the grid itself is
                // unlocked.
                if (dgv_Main.Columns[xy].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[xy].ReadOnly = true;
                }
            }
        }

        private void SetFirstFocus()
        {
            dgv_Main.Focus();
            if (_WindowState == "修改")
            {
                dgv_Main.ClearSelection();
                // In edit mode the current cell moves to the last row. While adding rows is
                // allowed, that last row is the grid's new-row entry line.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["值DV_DGV库号"];
            }
        }
    }
}
