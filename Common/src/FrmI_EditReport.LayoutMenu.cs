using AxgrdesLib;
using grdesLib;
using grproLib;
using RightManage;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 模块、字段编辑类
    /// </summary>
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        ///  插入数据列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu handler forwards one action to the designer control, which applies it to
            // its own layout state. This form keeps none of that state itself.
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertColumn);
        }

        /// <summary>
        /// 插入字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertField);
        }

        /// <summary>
        /// 插入参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertParameter);
        }

        #region appearance tool bar
        /// <summary>
        /// 左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            // The align, size, spacing and ordering actions below act on the items currently
            // selected in the designer.
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignLeft);
        }

        /// <summary>
        /// 居中对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignCenter);
        }

        /// <summary>
        ///右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignRight);
        }

        /// <summary>
        /// 上对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignTop);
        }

        /// <summary>
        /// 居中对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignMiddle);
        }

        /// <summary>
        ///底对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignBottom);
        }

        /// <summary>
        /// 对齐网格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignGrid);
        }

        /// <summary>
        /// 同等宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameWidth);
        }

        /// <summary>
        /// 同等高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameHeight);
        }
       
        /// <summary>
        ///同等尺寸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameSize);
        }

        /// <summary>
        /// 贴近网格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameGrid);
        }

        /// <summary>
        /// 横向空间每等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceEqual);
        }

        /// <summary>
        /// 横向空间增减增大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceIncrease);
        }

        /// <summary>
        /// 横向空间减小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceDecrease);
        }

        /// <summary>
        ///移除横向空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceRemove);
        }

        /// <summary>
        /// 纵向每等空间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceEqual);
        }

        /// <summary>
        /// 纵向空间增大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceIncrease);
        }

        /// <summary>
        ///纵向空间减小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceDecrease);
        }

        /// <summary>
        /// 移除纵向空间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceRemove);
        }

        /// <summary>
        /// 放置在前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            // Stacking order decides which of several overlapping items is drawn on top.
            axGRDesigner.DoAction(GRDesignerAction.grdaBringToFront);
        }

        /// <summary>
        /// 放置在后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSendToBack);
        }
        #endregion appearance tool bar

        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked on every close, with no check for unsaved changes. Yes saves and then lets the
            // form close; No has no case here, so the form closes and the edits are dropped;
            // Cancel keeps the form open.
            switch (MessageBox.Show("是否保存当前报表？", "询问", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    this.SaveReport();
                    break;
                case DialogResult.Cancel:
                    // Cancelling the closing event is what keeps the window open. Without this
                    // line, Cancel would act like No and lose the edits.
                    e.Cancel = true;
                    break;
            }
        }

        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog printDlg = new PrintDialog();
            // Only Cancel counts as backing out. Any other dialog result goes on to record the
            // selected printer name.
            if (printDlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string printerName = printDlg.PrinterSettings.PrinterName.ToString();
            // Any exception from the lookup or the assignment is swallowed. A report without a
            // usable "System_Report" static box therefore keeps no printer choice, and the user is
            // not told.
            try
            {
                // The chosen printer is stored as the text of the report's "System_Report" static
                // box, so it stays with the report layout rather than with this window.
                this._currentReport.ControlByName("System_Report").AsStaticBox.Text = printerName;
            }
            catch {}
            
        }
    }
}
