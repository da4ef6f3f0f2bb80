namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码条码;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ImageList imageListMain;
        private Common.CustomerTree custTree;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private System.Windows.Forms.ContextMenuStrip cms_右击菜单;
        private System.Windows.Forms.ToolStripMenuItem 当前顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改期初应收额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 界面所有顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定顾客类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定分类树分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认顾客设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临近生日提醒ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.ToolStripMenuItem 默认付款方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认业务员ToolStripMenuItem;
        private Common.MagicQuery Query_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 选定价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最近销售日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 传真;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.ToolStripMenuItem 修改期初预收额ToolStripMenuItem;

        private bool _IsInitOk;
        private string _strObjectName;
        private int _MoveLeftOrRight;
        private string caAction;
    }
}
