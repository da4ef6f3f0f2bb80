/*
 * Imports goods data into a grid from per-organization XML files in the ExcelSet folder beside the
 * executable. Loading a table first sets the row limit HIGHCOUNT, then BackDataSet parses the XML
 * into a DataSet, binds each table except 库区列表 to the grid, and rejects sets whose "Table" table
 * is over that limit. For 商品列表 the file is read a second time, missing columns are added, rows are
 * matched to categories by code, and the finished table is bound again. The reload button drives
 * this path from the category tree built at form load, and a right click on a selected row opens
 * the context menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using Frame;

using Utility = Common.Utility;

using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region 变量
        /// <summary>
        /// The current user's 机构ID is the suffix of every XML file name read here, so each
        /// organization reads its own files.
        /// </summary>
        Parameters.operators user = UserLogin.CurrentUserInfo;
        string FileName = "";

        bool TCP_开启新线程 = false;
        #endregion

        #region Load

        private void Frm_LoadExcel_Load(object sender, EventArgs e)
        {
            #region 绑定树
            // Fills the tree with goods categories before the extra node is appended.
            Common.Utility.TreeNodeInit(treeViewAdv1, Parameters.biz_GoodsType.Query_osByCond("全部"));
            #endregion

            TreeNode node = new TreeNode();
            node.Text = "全部";
            // Tag 0 matches the value the reload button falls back to when no node is selected.
            node.Tag = 0;
            this.treeViewAdv1.Nodes.Add(node);

            // Selects the first top-level node, which is the 全部 node added above only when the
            // init call added no nodes.
            this.treeViewAdv1.SelectedNode = this.treeViewAdv1.Nodes[0];
            
        }

        private void Frm_LoadExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region 加载table到Datagridview
        /// <summary>
        /// Row limit shared with BackDataSet, which reads it; the switch below sets it before each
        /// BackDataSet call.
        /// </summary>
        int HIGHCOUNT = 100000;
        private void LoadTableToDataGridView(string dataTableName, int TreeIndex)
        {
            if (dataTableName == "")
                return;

            dataGridViewX1.Rows.Clear();

            XmlDocument xTableInfo = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            xTableInfo.XmlResolver = null;

            // The file name is the table name, an underscore and the organization ID, with no
            // extension, e.g. 商品列表_5.
            xTableInfo.Load(AppDomain.CurrentDomain.BaseDirectory + @"\ExcelSet\" + dataTableName + "_" + user.机构ID);

            switch (dataTableName)
            {
                case "库区列表":
                    HIGHCOUNT = 100000;
                    BackDataSet(xTableInfo.OuterXml);
                    break;
                case "商品列表":
                    HIGHCOUNT = 10000;
                    BackDataSet(xTableInfo.OuterXml);
                    // The goods file is parsed twice: once above for the limit check and grid,
                    // then again inside this loader, which rereads the same file.
                    LoadTableToDataGridView_商品列表(dataGridViewX1, TreeIndex);
                    break;
                case "保险单列表":
                    HIGHCOUNT = 15;
                    BackDataSet(xTableInfo.OuterXml);
                    break;
                case "子母单范本":
                    HIGHCOUNT = 14;
                    BackDataSet(xTableInfo.OuterXml);
                    break;

                default:
                    break;
            }

            if (isHaveImportedRows())
                return;

        }
        #endregion

        /// <summary>
        /// Upper bound of the column-visibility loop in the goods loader; at 0 that loop runs no
        /// iterations.
        /// </summary>
        int maxColumnCount = 0;
        /// <summary>
        /// Parses the XML string into a DataSet, binds its tables to the grid as a side effect, and
        /// returns null after a warning when the row limit is exceeded.
        /// </summary>
        private DataSet BackDataSet(string xmlOutXml)
        {
            MemoryStream ms = new MemoryStream(Encoding.Default.GetBytes(xmlOutXml));
            ms.Position = 0;

            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(xmlOutXml));

            DataTable 库区表 = new DataTable(); ;

            // Each table rebinds the grid after its columns are cleared, so the last table other
            // than 库区列表 is the one left on screen.
            foreach (DataTable dt in ds.Tables)
            {
                if (dt.TableName == "库区列表")
                {
                    库区表 = dt;
                    continue;
                }

                dataGridViewX1.Columns.Clear();

                dataGridViewX1.DataSource = dt;

                if (dataGridViewX1.Columns.Contains("商品备注"))
                foreach (DataGridViewRow row in dataGridViewX1.Rows)
                {
                    row.Cells["商品备注"].Value = "";

                }

                // Removes the grid's first row once the table is bound.
                dataGridViewX1.Rows.RemoveAt(0);
            }

            ds.Relations.Clear();

            if (ds.Tables.Contains("Table"))
            {
                // The limit counts one row fewer than the table holds: with HIGHCOUNT 15, 16 rows
                // pass because 15 is not above 15, while 17 rows warn and return null. Tables with
                // other names are not checked.
                if (ds.Tables["Table"].Rows.Count - 1 > HIGHCOUNT)
                {
                    Utility.ShowWarning("批量导入的数量不得超过" + HIGHCOUNT + "条");

                    return null;
                }
            }


            return ds;
        }

        /// <summary>
        /// Rebuilds the goods grid from the file, filling category ID and code from the category
        /// table in the same file and from the stored goods types.
        /// </summary>
        private void LoadTableToDataGridView_商品列表(DataGridViewX DetailGridView, int TreeIndex)
        {
            DetailGridView.Rows.Clear();
            DetailGridView.Columns.Clear();

            XmlDocument xTableInfo = new XmlDocument();
            xTableInfo.XmlResolver = null;

            xTableInfo.Load(AppDomain.CurrentDomain.BaseDirectory + @"\ExcelSet\商品列表_" + user.机构ID);

            DataSet ds = BackDataSet(xTableInfo.OuterXml);

            if (ds == null)
                return;

            DataTable dt = ds.Tables["商品列表"];

            // Columns are added only when absent, so the assignments below always find their
            // column.
            if (!dt.Columns.Contains("分类ID"))
                dt.Columns.Add("分类ID");

            if (!dt.Columns.Contains("分类编号"))
                dt.Columns.Add("分类编号");

            if (!dt.Columns.Contains("拼音码"))
                dt.Columns.Add("拼音码");

            if (!dt.Columns.Contains("品牌"))
                dt.Columns.Add("品牌");

            if (!dt.Columns.Contains("区域ID"))
                dt.Columns.Add("区域ID");

            if (!dt.Columns.Contains("商品备注"))
                dt.Columns.Add("商品备注");

            if (!dt.Columns.Contains("助记符"))
                dt.Columns.Add("助记符");

            if (!dt.Columns.Contains("商品名称"))
                dt.Columns.Add("商品名称");

            if (!dt.Columns.Contains("单位"))
                dt.Columns.Add("单位");

            if (!dt.Columns.Contains("规格"))
                dt.Columns.Add("规格");

            if (!dt.Columns.Contains("组织机构ID"))
                dt.Columns.Add("组织机构ID");

            // Without a category table the method stops here and the grid stays bound by
            // BackDataSet.
            if (!ds.Tables.Contains("商品分类列表"))
            {
                return;
            }

            List<Parameters.o_GoodsType> vo_List = Parameters.biz_GoodsType.QueryAll();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow[] sonRs;
                object nowR2 = dt.Rows[i];
                // The second column holds the category code; single quotes are doubled so the code
                // can sit inside a quoted Select filter, e.g. A'1 becomes 'A''1'.
                string filt = " 分类编号 = '" + ((DataRow)(nowR2)).ItemArray[1].ToString().Replace("'", "''") + "'";
                sonRs = ds.Tables["商品分类列表"].Select(filt);

                // Rows whose first column already has a value are left unchanged.
                if (dt.Rows[i].ItemArray[0].ToString() != "")
                    continue;

                if (sonRs.Length == 0)
                    continue;

                // If the first match's ID cannot be stored in 分类ID, the row is skipped and its
                // defaults below are not set.
                try
                {
                    ((DataRow)(nowR2))["分类ID"] = sonRs[0].ItemArray[0];
                    
                }
                catch
                {
                    continue;
                }
                ((DataRow)(nowR2))["区域ID"] = 0;
                ((DataRow)(nowR2))["商品备注"] = "";
                ((DataRow)(nowR2))["助记符"] = 0;
                ((DataRow)(nowR2))["单位"] = "";
                ((DataRow)(nowR2))["规格"] = "";
                ((DataRow)(nowR2))["组织机构ID"] = 0;
               

                int classid = DataType.strToInt(dt.Rows[i]["分类ID"].ToString());

                // 分类编号 comes from the goods type whose 分类ID equals the parsed ID; if several
                // match, the last one in vo_List wins.
                foreach (Parameters.o_GoodsType voItem in vo_List)	// 遍历 vo_List
                {
                    if (voItem.分类ID == classid)
                        dt.Rows[i]["分类编号"] = voItem.分类编号;

                }

                
            }

            dataGridViewX1.DataSource = dt;
            ds.Relations.Clear();

            // Positions 2 through 11 are shown and all others hidden, e.g. i = 1 hidden, i = 5
            // shown, i = 12 hidden.
            for (int i = 0; i < maxColumnCount; i++)
            {
                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8
                    || i == 9 || i == 10 || i == 11)
                {
                    dataGridViewX1.Columns[i].Visible = true;
                }
                else
                {
                    dataGridViewX1.Columns[i].Visible = false;
                }
            }

        }

        private void btn_RefreshExcel_Click(object sender, EventArgs e)
        {
            string tree = "";
            // Collects the Tag of each selected node, each followed by a comma.
            for (int i = 0; i < treeViewAdv1.SelectedNodes.Count; i++)
            {
                tree += treeViewAdv1.SelectedNodes[i].Tag + ",";
            }
            if (tree == "")
            {
                tree = "0,";
            }
            // The trailing comma is cut before conversion: one node tagged 3 gives "3," and then
            // "3", and no selection gives "0," and then 0.
            this.LoadTableToDataGridView("商品列表", DataType.strToInt(tree.Substring(0, tree.Length - 1)));
        }

        private void DGV_订单信息_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only on a right click while at least one row is selected, at the
            // click point relative to the grid.
            if (e.Button == MouseButtons.Right && dataGridViewX1.SelectedRows.Count > 0)
            {
                this.bxmContextMenu.Show(dataGridViewX1, e.Location);
            }
        }

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.组织机构ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.区域ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.助记符 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SheetName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_RefreshExcel = new DevComponents.DotNetBar.ButtonX();
            this.treeViewAdv1 = new DevComponents.AdvTree.TreeViewAdv();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(146, 618);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(211)))), ((int)(((byte)(245)))));
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.TabIndex = 44;
            // 
            // panelEx2
            // 
            this.panelEx2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelEx2.AutoSize = true;
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.Controls.Add(this.dataGridViewX1);
            this.panelEx2.Controls.Add(this.SheetName);
            this.panelEx2.Controls.Add(this.btn_RefreshExcel);
            this.panelEx2.Controls.Add(this.treeViewAdv1);
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(153, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this.panelEx2.Size = new System.Drawing.Size(914, 618);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.TabIndex = 45;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.组织机构ID,
            this.区域ID,
            this.分类ID,
            this.分类编号,
            this.商品名称,
            this.助记符,
            this.规格,
            this.单位,
            this.品牌,
            this.商品备注,
            this.拼音码});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 401);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(907, 210);
            this.dataGridViewX1.TabIndex = 21;
            // 
            // 组织机构ID
            // 
            this.组织机构ID.HeaderText = "组织机构";
            this.组织机构ID.Name = "组织机构ID";
            this.组织机构ID.Visible = false;
            // 
            // 区域ID
            // 
            this.区域ID.HeaderText = "区域";
            this.区域ID.Name = "区域ID";
            this.区域ID.Visible = false;
            // 
            // 分类ID
            // 
            this.分类ID.HeaderText = "分类ID";
            this.分类ID.Name = "分类ID";
            this.分类ID.Visible = false;
            // 
            // 分类编号
            // 
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // 商品名称
            // 
            this.商品名称.HeaderText = "商品名称";
            this.商品名称.Name = "商品名称";
            // 
            // 助记符
            // 
            this.助记符.HeaderText = "助记符";
            this.助记符.Name = "助记符";
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 商品备注
            // 
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            // 
            // 拼音码
            // 
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // SheetName
            // 
            this.SheetName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SheetName.FormattingEnabled = true;
            this.SheetName.ItemHeight = 18;
            this.SheetName.Location = new System.Drawing.Point(22, 616);
            this.SheetName.Name = "SheetName";
            this.SheetName.Size = new System.Drawing.Size(121, 24);
            this.SheetName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SheetName.TabIndex = 20;
            // 
            // btn_RefreshExcel
            // 
            this.btn_RefreshExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_RefreshExcel.Location = new System.Drawing.Point(0, 651);
            this.btn_RefreshExcel.Name = "btn_RefreshExcel";
            this.btn_RefreshExcel.Size = new System.Drawing.Size(144, 21);
            this.btn_RefreshExcel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_RefreshExcel.TabIndex = 19;
            this.btn_RefreshExcel.Text = "重新加载";
            this.btn_RefreshExcel.Click += new System.EventHandler(this.btn_RefreshExcel_Click);
            // 
            // treeViewAdv1
            // 
            this.treeViewAdv1.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewAdv1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.treeViewAdv1.HorizontalScrollBarViewState = DevComponents.AdvTree.eScrollBarViewState.Never;
            this.treeViewAdv1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeViewAdv1.Location = new System.Drawing.Point(1057, 251);
            this.treeViewAdv1.Name = "treeViewAdv1";
            this.treeViewAdv1.Size = new System.Drawing.Size(97, 110);
            this.treeViewAdv1.TabIndex = 18;
            this.treeViewAdv1.Text = "treeViewAdv1";
            // 
            // Frm_LoadExcel_商品资料
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 618);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx4);
            this.DoubleBuffered = true;
            this.Name = "Frm_LoadExcel_商品资料";
            this.基类样式 = Frame.FrmBaseFrame.BaseStyle.无底部工具;
            this.Text = "Excel导入器-商品资料";
            this.TopMost = true;
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
