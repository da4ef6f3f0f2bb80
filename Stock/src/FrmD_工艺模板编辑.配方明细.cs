/*
 * Edits a process-template code string held in txt工艺模板, whose fields are shown as one combo box
 * per field. The constructor fills every combo from T材料反应规则基本值s_DAO before anything decodes a
 * code, so later SelectedValue assignments have items to match. A field button's click encodes
 * that combo's value into the code through GetInt and CTempletCode, writes it to the text box,
 * then GetTemplet decodes the chosen code back into all combos and caches it in _工艺模板. Changing a
 * combo also calls GetTemplet, with a dictionary id picked from the combo's name. The grid's mouse
 * events select the clicked row and show a context menu built by T配方批记录Win and T商业账_领用分页单.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using Frame;
namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        #region 构造函数

        /// <summary>
        /// Stores the item and the starting code, then loads each combo with the base-value list of
        /// its own category and sets the grid's row header width and titles.
        /// </summary>
        public FrmD_工艺模板编辑(G_词典表 item, string p_工艺模板)
            : this()
        {
            配方 = item;
            // btn保存 is shown only when the item's 实体状态_无 differs from Recordset.
            btn保存.Visible = (配方.实体状态_无 != enum_实体状态.Recordset);
            txt工艺模板.Text = p_工艺模板;

            cmb烧杯规格.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.烧杯规格));
            cmb攪拌棒长度.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.攪拌棒长度));
            cmb温度计长度.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.温度计长度));
            cmb放气边角料.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.放气边角料));
            cmb榨汁机容量.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.榨汁机容量));
            cmb母液容积.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.母液杯容积));
            cmb沉化后滤液杯容量.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.沉化后滤液杯容量));
            cmb滤饼杯容积.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.滤饼杯容积));
            cmb沉化物接收杯容积.InitializeWithNoAll(T材料反应规则基本值s_DAO.ToList(enum_材料反应规则基本值.沉化物杯容积));

            Dgv配方明细.RowHeadersWidth = Frame.g_var.gridSet.gridview_rowHW; 
            T配方批记录Win.DisplayTitle(Dgv配方明细, 6);
            
        }

        /// <summary>
        /// 配方 holds the item passed in; _工艺模板 caches the code GetTemplet last chose.
        /// </summary>
        G_词典表 配方;
        string _工艺模板;
        public string 工艺模板
        {
            // Reading the property re-runs GetTemplet, so it also resets every combo from the
            // chosen code.
            get { GetTemplet(ID材料反应工艺模板_1); return _工艺模板; }
        }
        #endregion

        #region 函数

        private void DisplayLotInfo(G_词典表 item, string p_工艺模板)
        {
            配方 = item;
            txt工艺模板.Text = p_工艺模板;
        }
        /// <summary>
        /// Starts from the text box code, or a default CTempletCode when the box is empty,
        /// overwrites only the field whose name equals _字符, and returns the re-encoded code. The
        /// strings come from button Tags and must match exactly: btn母液容量 has Tag 母液杯容量, not its
        /// Text. btn保存 has no Tag, Convert.ToString gives an empty string, no branch matches, and
        /// the code is returned re-encoded unchanged.
        /// </summary>
        string GetInt(string _字符)
        {
            string tt = txt工艺模板.Text;
            CTempletCode _TempletCode;
            if (string.IsNullOrEmpty(tt))
            {
                _TempletCode = new CTempletCode();
            }
            else
            {
                _TempletCode = new CTempletCode(tt);
            }

            if ("烧杯规格" == _字符)
            {
                // The unboxing cast needs SelectedValue to be an enum_材料反应规则基本值; a null selection
                // throws here.
                _TempletCode.烧杯规格 = (enum_材料反应规则基本值)cmb烧杯规格.SelectedValue;
            }
            else if ("攪拌棒长度" == _字符)
            {
                _TempletCode.攪拌棒长度 = (enum_材料反应规则基本值)cmb攪拌棒长度.SelectedValue;
            }
            else if ("温度计长度" == _字符)
            {
                _TempletCode.温度计长度 = (enum_材料反应规则基本值)cmb温度计长度.SelectedValue;
            }
            else if ("放气边角料" == _字符)
            {
                _TempletCode.放气边角料 = (enum_材料反应规则基本值)cmb放气边角料.SelectedValue;
            }
            else if ("榨汁机容量" == _字符)
            {
                _TempletCode.榨汁机容量 = (enum_材料反应规则基本值)cmb榨汁机容量.SelectedValue;
            }
            else if ("母液杯容量" == _字符)
            {
                _TempletCode.母液杯容量 = (enum_材料反应规则基本值)cmb母液容积.SelectedValue;
            }
            else if ("沉化后滤液杯容量" == _字符)
            {
                _TempletCode.沉化后滤液杯容量 = (enum_材料反应规则基本值)cmb沉化后滤液杯容量.SelectedValue;
            }
            else if ("滤饼杯容积" == _字符)
            {
                _TempletCode.滤饼杯容积 = (enum_材料反应规则基本值)cmb滤饼杯容积.SelectedValue;
            }
            else if ("沉化物杯容量" == _字符)
            {
                _TempletCode.沉化物杯容量 = (enum_材料反应规则基本值)cmb沉化物接收杯容积.SelectedValue;
            }
            return _TempletCode.ToEncode();
        }
        /// <summary>
        /// Loads the dictionary item for id; when it is null nothing changes. The text box wins
        /// only when it is at least as long as the item's 匹配码1: with 匹配码1 five characters long and
        /// the designer default "0" in the box, 1 &lt; 5 so 匹配码1 is used.
        /// </summary>
        void GetTemplet(enum_材料反应工艺模板_1 id)
        {
            if (null == txt工艺模板.Text)
                txt工艺模板.Text = _工艺模板;

            G_词典表 item = T材料反应工艺模板_1s_BLL.GetModel((int)id);
            if (null != item)
            {
                if (string.IsNullOrEmpty(txt工艺模板.Text) || txt工艺模板.Text.Length < item.匹配码1.Length)
                {
                    _工艺模板 = item.匹配码1;
                }
                else
                {
                    _工艺模板 = txt工艺模板.Text;
                }

                CTempletCode _TempletCode = new CTempletCode(_工艺模板);
                // Each assignment can raise SelectedValueChanged on that combo, which calls back
                // into GetTemplet.
                cmb烧杯规格.SelectedValue = _TempletCode.烧杯规格;
                cmb攪拌棒长度.SelectedValue = _TempletCode.攪拌棒长度;
                cmb温度计长度.SelectedValue = _TempletCode.温度计长度;
                cmb放气边角料.SelectedValue = _TempletCode.放气边角料;
                cmb榨汁机容量.SelectedValue = _TempletCode.榨汁机容量;
                cmb母液容积.SelectedValue = _TempletCode.母液杯容量;
                cmb沉化后滤液杯容量.SelectedValue = _TempletCode.沉化后滤液杯容量;
                cmb滤饼杯容积.SelectedValue = _TempletCode.滤饼杯容积;
                cmb沉化物接收杯容积.SelectedValue = _TempletCode.沉化物杯容量;
            }
        }
        private bool Done()
        {
            
            return true;
        }
        #endregion

        #region 控件事件
        private void btn保存_Click(object sender, EventArgs e)
        {
            // The clicked button's Tag names the field to change.
            string _编码= GetInt(Convert.ToString(((Control)sender).Tag));
            txt工艺模板.Text = _编码;
            GetTemplet(ID材料反应工艺模板_1);
            // When the template from GetTemplet starts with the new code, GetTemplet runs again
            // so every combo shows the decoded values.
            if (null != _工艺模板 && _工艺模板.StartsWith(_编码))
            {
                txt工艺模板.Text = _编码;
                GetTemplet(ID材料反应工艺模板_1);
            }
        }
        private void cmb烧杯规格_SelectedValueChanged(object sender, EventArgs e)
        {
            // cmb烧杯规格 and any name not listed keep this default id.
            enum_材料反应工艺模板_1 id = ID材料反应工艺模板_1;
            switch (((ComboBox)sender).Name)
            {
                case "cmb烧杯规格":
                    {
                        // While the form is visible, choosing D542kORD475M is forced back to
                        // D429kORD379M with a warning; during loading, before the form shows, the
                        // value is accepted silently.
                        if (this.Visible && enum_材料反应规则基本值.D542kORD475M == (enum_材料反应规则基本值)((ComboBox)sender).SelectedValue)
                        {
                            cmb烧杯规格.SelectedValue = enum_材料反应规则基本值.D429kORD379M;
                            sys.MsgBox提示("D542k仅有'Lab Max'类型，且'Ord.Composite Container'中目前没有相对应的'配方类型'！！！", "警告");
                        }
                    }
                    break;
                case "cmb攪拌棒长度":
                    id = ID材料反应工艺模板_1.搅拌棒;
                    break;
                case "cmb温度计长度":
                    id = ID材料反应工艺模板_1.温度计;
                    break;
                case "cmb放气边角料":
                    id = ID材料反应工艺模板_1.边角料;
                    break;
                case "cmb榨汁机容量":
                    id = ID材料反应工艺模板_1.榨汁机;
                    break;
                case "cmb母液容积":
                    id = ID材料反应工艺模板_1.母液杯;
                    break;
                case "cmb沉化后滤液杯容量":
                    id = ID材料反应工艺模板_1.滤液杯;
                    break;
                case "cmb滤饼杯容积":
                    id = ID材料反应工艺模板_1.滤饼杯;
                    break;
                case "cmb沉化物接收杯容积":
                    id = ID材料反应工艺模板_1.沉化物杯;
                    break;
                default:
                    break;
            }
            GetTemplet(id);
        }
        private void Dgv配方明细_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row. Selecting the row and moving the current cell
            // here, before mouse-up, makes the menu act on the clicked row.
            if (e.RowIndex >= 0)
            {
                this.Dgv配方明细.Rows[e.RowIndex].Selected = true;
                this.Dgv配方明细.CurrentCell = this.Dgv配方明细.Rows[e.RowIndex].Cells[0];
            }
        }
        private void Dgv配方明细_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Done is passed as a callback and returns true.
            ContextMenuStrip _MenuStrip = T配方批记录Win.ContextMenu配方(Dgv配方明细, e, Done);
            int _count = _MenuStrip.Items.Count;
            if (_count > 0)
            {
                // Extra items are added, after a separator, only when the base menu is not empty
                // and 唯一.收料进度店面 is set.
                if (null != 唯一.收料进度店面)
                {
                    _MenuStrip.Items.Add(new ToolStripSeparator());
                    foreach (ToolStripMenuItem menu in T商业账_领用分页单.ContextMenu收料评分(Dgv配方明细, e))
                    {
                        _MenuStrip.Items.Add(menu);
                    }
                }
            }
            if (_MenuStrip.Items.Count > 0)
            {
                _MenuStrip.Show(MousePosition.X, MousePosition.Y);

                _MenuStrip.Show(MousePosition.X, MousePosition.Y);
            }
        }
        #endregion
        /// <summary>
        /// Each field button's Click goes to btn保存_Click with its Tag naming the field, and every
        /// combo's SelectedValueChanged goes to cmb烧杯规格_SelectedValueChanged. The hidden btnX
        /// buttons share btnX2_Click, and txt工艺模板 starts as "0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn滤饼杯容积 = new System.Windows.Forms.Button();
            this.cmb滤饼杯容积 = new Frame.CmbList基础类别();
            this.btn沉化物接收杯容积 = new System.Windows.Forms.Button();
            this.cmb沉化物接收杯容积 = new Frame.CmbList基础类别();
            this.btn沉化后滤液杯容量 = new System.Windows.Forms.Button();
            this.cmb沉化后滤液杯容量 = new Frame.CmbList基础类别();
            this.btn榨汁机容量 = new System.Windows.Forms.Button();
            this.cmb榨汁机容量 = new Frame.CmbList基础类别();
            this.btn放气边角料 = new System.Windows.Forms.Button();
            this.cmb放气边角料 = new Frame.CmbList基础类别();
            this.btn温度计长度 = new System.Windows.Forms.Button();
            this.cmb温度计长度 = new Frame.CmbList基础类别();
            this.cmb攪拌棒长度 = new Frame.CmbList基础类别();
            this.cmb烧杯规格 = new Frame.CmbList基础类别();
            this.btn母液容量 = new System.Windows.Forms.Button();
            this.btnX9 = new DevComponents.DotNetBar.ButtonX();
            this.cmb母液容积 = new Frame.CmbList基础类别();
            this.btnX6 = new DevComponents.DotNetBar.ButtonX();
            this.btnX7 = new DevComponents.DotNetBar.ButtonX();
            this.btnX5 = new DevComponents.DotNetBar.ButtonX();
            this.btnX4 = new DevComponents.DotNetBar.ButtonX();
            this.btnX3 = new DevComponents.DotNetBar.ButtonX();
            this.btnX2 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.database_DataSet1 = new Frame.Database_DataSet();
            this.btn保存 = new System.Windows.Forms.Button();
            this.txt工艺模板 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Dgv配方明细 = new System.Windows.Forms.DataGridView();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折合现市 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.倍率 = new Frame.TextNumBoxColumn();
            this.cmbList基础类别Column1 = new Frame.CmbList基础类别Column();
            this.txtNumBoxColumn1 = new Frame.TextNumBoxColumn();
            this.button编辑 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv配方明细)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.tableLayoutPanel1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(962, 398);
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(189)))), ((int)(((byte)(249)))));
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 133F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 137F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 121F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 128F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 128F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 135F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 123F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 105F));
            this.tableLayoutPanel1.Controls.Add(this.btn滤饼杯容积, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb滤饼杯容积, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn沉化物接收杯容积, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmb沉化物接收杯容积, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn沉化后滤液杯容量, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmb沉化后滤液杯容量, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.btn榨汁机容量, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmb榨汁机容量, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn放气边角料, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmb放气边角料, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn温度计长度, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmb温度计长度, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmb攪拌棒长度, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb烧杯规格, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn母液容量, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnX9, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmb母液容积, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnX6, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnX7, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnX5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnX4, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnX3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnX2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(962, 324);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btn滤饼杯容积
            // 
            this.btn滤饼杯容积.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn滤饼杯容积.AutoSize = true;
            this.btn滤饼杯容积.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn滤饼杯容积.FlatAppearance.BorderSize = 2;
            this.btn滤饼杯容积.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn滤饼杯容积.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn滤饼杯容积.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn滤饼杯容积.Location = new System.Drawing.Point(537, 68);
            this.btn滤饼杯容积.Margin = new System.Windows.Forms.Padding(3);
            this.btn滤饼杯容积.Name = "btn滤饼杯容积";
            this.btn滤饼杯容积.Size = new System.Drawing.Size(87, 26);
            this.btn滤饼杯容积.TabIndex = 5;
            this.btn滤饼杯容积.Tag = "滤饼杯容积";
            this.btn滤饼杯容积.Text = "滤饼杯容积";
            this.btn滤饼杯容积.UseVisualStyleBackColor = false;
            this.btn滤饼杯容积.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb滤饼杯容积
            // 
            this.cmb滤饼杯容积.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb滤饼杯容积.DropDownHeight = 200;
            this.cmb滤饼杯容积.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb滤饼杯容积.DropDownWidth = 300;
            this.cmb滤饼杯容积.FormattingEnabled = true;
            this.cmb滤饼杯容积.IntegralHeight = false;
            this.cmb滤饼杯容积.IsDrop单号 = false;
            this.cmb滤饼杯容积.ItemHeight = 14;
            this.cmb滤饼杯容积.Location = new System.Drawing.Point(638, 67);
            this.cmb滤饼杯容积.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb滤饼杯容积.Name = "cmb滤饼杯容积";
            this.cmb滤饼杯容积.ShowColor = false;
            this.cmb滤饼杯容积.Size = new System.Drawing.Size(181, 22);
            this.cmb滤饼杯容积.TabIndex = 177;
            this.cmb滤饼杯容积.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn沉化物接收杯容积
            // 
            this.btn沉化物接收杯容积.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn沉化物接收杯容积.AutoSize = true;
            this.btn沉化物接收杯容积.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn沉化物接收杯容积.FlatAppearance.BorderSize = 2;
            this.btn沉化物接收杯容积.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn沉化物接收杯容积.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn沉化物接收杯容积.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn沉化物接收杯容积.Location = new System.Drawing.Point(508, 132);
            this.btn沉化物接收杯容积.Margin = new System.Windows.Forms.Padding(3);
            this.btn沉化物接收杯容积.Name = "btn沉化物接收杯容积";
            this.btn沉化物接收杯容积.Size = new System.Drawing.Size(116, 26);
            this.btn沉化物接收杯容积.TabIndex = 4;
            this.btn沉化物接收杯容积.Tag = "沉化物杯容量";
            this.btn沉化物接收杯容积.Text = "沉化物接收杯容积";
            this.btn沉化物接收杯容积.UseVisualStyleBackColor = false;
            this.btn沉化物接收杯容积.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb沉化物接收杯容积
            // 
            this.cmb沉化物接收杯容积.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb沉化物接收杯容积.DropDownHeight = 200;
            this.cmb沉化物接收杯容积.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb沉化物接收杯容积.DropDownWidth = 300;
            this.cmb沉化物接收杯容积.FormattingEnabled = true;
            this.cmb沉化物接收杯容积.IntegralHeight = false;
            this.cmb沉化物接收杯容积.IsDrop单号 = false;
            this.cmb沉化物接收杯容积.ItemHeight = 14;
            this.cmb沉化物接收杯容积.Location = new System.Drawing.Point(638, 131);
            this.cmb沉化物接收杯容积.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb沉化物接收杯容积.Name = "cmb沉化物接收杯容积";
            this.cmb沉化物接收杯容积.ShowColor = false;
            this.cmb沉化物接收杯容积.Size = new System.Drawing.Size(181, 22);
            this.cmb沉化物接收杯容积.TabIndex = 183;
            this.cmb沉化物接收杯容积.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn沉化后滤液杯容量
            // 
            this.btn沉化后滤液杯容量.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn沉化后滤液杯容量.AutoSize = true;
            this.btn沉化后滤液杯容量.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn沉化后滤液杯容量.FlatAppearance.BorderSize = 2;
            this.btn沉化后滤液杯容量.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn沉化后滤液杯容量.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn沉化后滤液杯容量.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn沉化后滤液杯容量.Location = new System.Drawing.Point(339, 196);
            this.btn沉化后滤液杯容量.Margin = new System.Windows.Forms.Padding(3);
            this.btn沉化后滤液杯容量.Name = "btn沉化后滤液杯容量";
            this.btn沉化后滤液杯容量.Size = new System.Drawing.Size(137, 26);
            this.btn沉化后滤液杯容量.TabIndex = 5;
            this.btn沉化后滤液杯容量.Tag = "沉化后滤液杯容量";
            this.btn沉化后滤液杯容量.Text = "沉化后滤液杯容量";
            this.btn沉化后滤液杯容量.UseVisualStyleBackColor = false;
            this.btn沉化后滤液杯容量.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb沉化后滤液杯容量
            // 
            this.cmb沉化后滤液杯容量.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb沉化后滤液杯容量.DropDownHeight = 200;
            this.cmb沉化后滤液杯容量.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb沉化后滤液杯容量.DropDownWidth = 300;
            this.cmb沉化后滤液杯容量.FormattingEnabled = true;
            this.cmb沉化后滤液杯容量.IntegralHeight = false;
            this.cmb沉化后滤液杯容量.IsDrop单号 = false;
            this.cmb沉化后滤液杯容量.ItemHeight = 14;
            this.cmb沉化后滤液杯容量.Location = new System.Drawing.Point(477, 195);
            this.cmb沉化后滤液杯容量.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb沉化后滤液杯容量.Name = "cmb沉化后滤液杯容量";
            this.cmb沉化后滤液杯容量.ShowColor = false;
            this.cmb沉化后滤液杯容量.Size = new System.Drawing.Size(244, 22);
            this.cmb沉化后滤液杯容量.TabIndex = 175;
            this.cmb沉化后滤液杯容量.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn榨汁机容量
            // 
            this.btn榨汁机容量.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn榨汁机容量.AutoSize = true;
            this.btn榨汁机容量.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn榨汁机容量.FlatAppearance.BorderSize = 2;
            this.btn榨汁机容量.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn榨汁机容量.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn榨汁机容量.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn榨汁机容量.Location = new System.Drawing.Point(351, 132);
            this.btn榨汁机容量.Margin = new System.Windows.Forms.Padding(3);
            this.btn榨汁机容量.Name = "btn榨汁机容量";
            this.btn榨汁机容量.Size = new System.Drawing.Size(125, 26);
            this.btn榨汁机容量.TabIndex = 3;
            this.btn榨汁机容量.Tag = "榨汁机容量";
            this.btn榨汁机容量.Text = "榨汁机容量";
            this.btn榨汁机容量.UseVisualStyleBackColor = false;
            this.btn榨汁机容量.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb榨汁机容量
            // 
            this.cmb榨汁机容量.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb榨汁机容量.DropDownHeight = 200;
            this.cmb榨汁机容量.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb榨汁机容量.DropDownWidth = 300;
            this.cmb榨汁机容量.FormattingEnabled = true;
            this.cmb榨汁机容量.IntegralHeight = false;
            this.cmb榨汁机容量.IsDrop单号 = false;
            this.cmb榨汁机容量.ItemHeight = 14;
            this.cmb榨汁机容量.Location = new System.Drawing.Point(477, 131);
            this.cmb榨汁机容量.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb榨汁机容量.Name = "cmb榨汁机容量";
            this.cmb榨汁机容量.ShowColor = false;
            this.cmb榨汁机容量.Size = new System.Drawing.Size(30, 22);
            this.cmb榨汁机容量.TabIndex = 176;
            this.cmb榨汁机容量.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn放气边角料
            // 
            this.btn放气边角料.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn放气边角料.AutoSize = true;
            this.btn放气边角料.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn放气边角料.FlatAppearance.BorderSize = 2;
            this.btn放气边角料.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn放气边角料.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn放气边角料.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn放气边角料.Location = new System.Drawing.Point(353, 68);
            this.btn放气边角料.Margin = new System.Windows.Forms.Padding(3);
            this.btn放气边角料.Name = "btn放气边角料";
            this.btn放气边角料.Size = new System.Drawing.Size(123, 26);
            this.btn放气边角料.TabIndex = 3;
            this.btn放气边角料.Tag = "放气边角料";
            this.btn放气边角料.Text = "放气边角料";
            this.btn放气边角料.UseVisualStyleBackColor = false;
            this.btn放气边角料.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb放气边角料
            // 
            this.cmb放气边角料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb放气边角料.DropDownHeight = 200;
            this.cmb放气边角料.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb放气边角料.DropDownWidth = 300;
            this.cmb放气边角料.FormattingEnabled = true;
            this.cmb放气边角料.IntegralHeight = false;
            this.cmb放气边角料.IsDrop单号 = false;
            this.cmb放气边角料.ItemHeight = 14;
            this.cmb放气边角料.Location = new System.Drawing.Point(479, 67);
            this.cmb放气边角料.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb放气边角料.Name = "cmb放气边角料";
            this.cmb放气边角料.ShowColor = false;
            this.cmb放气边角料.Size = new System.Drawing.Size(26, 22);
            this.cmb放气边角料.TabIndex = 182;
            this.cmb放气边角料.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn温度计长度
            // 
            this.btn温度计长度.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn温度计长度.AutoSize = true;
            this.btn温度计长度.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn温度计长度.FlatAppearance.BorderSize = 2;
            this.btn温度计长度.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn温度计长度.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn温度计长度.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn温度计长度.Location = new System.Drawing.Point(157, 68);
            this.btn温度计长度.Margin = new System.Windows.Forms.Padding(3);
            this.btn温度计长度.Name = "btn温度计长度";
            this.btn温度计长度.Size = new System.Drawing.Size(107, 26);
            this.btn温度计长度.TabIndex = 3;
            this.btn温度计长度.Tag = "温度计长度";
            this.btn温度计长度.Text = "温度计长度";
            this.btn温度计长度.UseVisualStyleBackColor = false;
            this.btn温度计长度.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // cmb温度计长度
            // 
            this.cmb温度计长度.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb温度计长度.DropDownHeight = 200;
            this.cmb温度计长度.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb温度计长度.DropDownWidth = 300;
            this.cmb温度计长度.FormattingEnabled = true;
            this.cmb温度计长度.IntegralHeight = false;
            this.cmb温度计长度.IsDrop单号 = false;
            this.cmb温度计长度.ItemHeight = 14;
            this.cmb温度计长度.Location = new System.Drawing.Point(271, 67);
            this.cmb温度计长度.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb温度计长度.Name = "cmb温度计长度";
            this.cmb温度计长度.ShowColor = false;
            this.cmb温度计长度.Size = new System.Drawing.Size(80, 22);
            this.cmb温度计长度.TabIndex = 180;
            this.cmb温度计长度.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // cmb攪拌棒长度
            // 
            this.cmb攪拌棒长度.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb攪拌棒长度.DropDownHeight = 200;
            this.cmb攪拌棒长度.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb攪拌棒长度.DropDownWidth = 300;
            this.cmb攪拌棒长度.FormattingEnabled = true;
            this.cmb攪拌棒长度.IntegralHeight = false;
            this.cmb攪拌棒长度.IsDrop单号 = false;
            this.cmb攪拌棒长度.ItemHeight = 14;
            this.cmb攪拌棒长度.Location = new System.Drawing.Point(271, 131);
            this.cmb攪拌棒长度.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb攪拌棒长度.Name = "cmb攪拌棒长度";
            this.cmb攪拌棒长度.ShowColor = false;
            this.cmb攪拌棒长度.Size = new System.Drawing.Size(80, 22);
            this.cmb攪拌棒长度.TabIndex = 184;
            this.cmb攪拌棒长度.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // cmb烧杯规格
            // 
            this.cmb烧杯规格.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb烧杯规格.DropDownHeight = 200;
            this.cmb烧杯规格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb烧杯规格.DropDownWidth = 300;
            this.cmb烧杯规格.FormattingEnabled = true;
            this.cmb烧杯规格.IntegralHeight = false;
            this.cmb烧杯规格.IsDrop单号 = false;
            this.cmb烧杯规格.ItemHeight = 14;
            this.cmb烧杯规格.Location = new System.Drawing.Point(151, 131);
            this.cmb烧杯规格.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb烧杯规格.Name = "cmb烧杯规格";
            this.cmb烧杯规格.ShowColor = false;
            this.cmb烧杯规格.Size = new System.Drawing.Size(80, 22);
            this.cmb烧杯规格.TabIndex = 185;
            this.cmb烧杯规格.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btn母液容量
            // 
            this.btn母液容量.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn母液容量.AutoSize = true;
            this.btn母液容量.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn母液容量.FlatAppearance.BorderSize = 2;
            this.btn母液容量.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn母液容量.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn母液容量.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn母液容量.Location = new System.Drawing.Point(156, 196);
            this.btn母液容量.Margin = new System.Windows.Forms.Padding(3);
            this.btn母液容量.Name = "btn母液容量";
            this.btn母液容量.Size = new System.Drawing.Size(108, 26);
            this.btn母液容量.TabIndex = 5;
            this.btn母液容量.Tag = "母液杯容量";
            this.btn母液容量.Text = "母液杯容積";
            this.btn母液容量.UseVisualStyleBackColor = false;
            this.btn母液容量.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btnX9
            // 
            this.btnX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX9.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX9, 1);
            this.btnX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX9.GradientAngle = 90;
            this.btnX9.Location = new System.Drawing.Point(848, 196);
            this.btnX9.Name = "btnX9";
            this.btnX9.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX9.Size = new System.Drawing.Size(111, 22);
            this.btnX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX9.TabIndex = 186;
            this.btnX9.Text = "acid.test";
            this.btnX9.Visible = false;
            this.btnX9.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // cmb母液容积
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmb母液容积, 4);
            this.cmb母液容积.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb母液容积.DropDownHeight = 200;
            this.cmb母液容积.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb母液容积.DropDownWidth = 300;
            this.cmb母液容积.FormattingEnabled = true;
            this.cmb母液容积.IntegralHeight = false;
            this.cmb母液容积.IsDrop单号 = false;
            this.cmb母液容积.ItemHeight = 14;
            this.cmb母液容积.Location = new System.Drawing.Point(270, 195);
            this.cmb母液容积.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmb母液容积.Name = "cmb母液容积";
            this.cmb母液容积.ShowColor = false;
            this.cmb母液容积.Size = new System.Drawing.Size(69, 22);
            this.cmb母液容积.TabIndex = 174;
            this.cmb母液容积.SelectedValueChanged += new System.EventHandler(this.cmb烧杯规格_SelectedValueChanged);
            // 
            // btnX6
            // 
            this.btnX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX6.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX6, 2);
            this.btnX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX6.GradientAngle = 90;
            this.btnX6.Location = new System.Drawing.Point(732, 67);
            this.btnX6.Name = "btnX6";
            this.btnX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX6.Size = new System.Drawing.Size(128, 22);
            this.btnX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX6.TabIndex = 186;
            this.btnX6.Text = "c:/help.htm";
            this.btnX6.Visible = false;
            this.btnX6.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // btnX7
            // 
            this.btnX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX7.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX7, 2);
            this.btnX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX7.GradientAngle = 90;
            this.btnX7.Location = new System.Drawing.Point(732, 131);
            this.btnX7.Name = "btnX7";
            this.btnX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX7.Size = new System.Drawing.Size(128, 22);
            this.btnX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX7.TabIndex = 186;
            this.btnX7.Text = "project/atargfileman";
            this.btnX7.Visible = false;
            this.btnX7.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // btnX5
            // 
            this.btnX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX5.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX5, 1);
            this.btnX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX5.GradientAngle = 90;
            this.btnX5.Location = new System.Drawing.Point(155, 131);
            this.btnX5.Name = "btnX5";
            this.btnX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX5.Size = new System.Drawing.Size(111, 22);
            this.btnX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX5.TabIndex = 186;
            this.btnX5.Text = "Test.cs(57)";
            this.btnX5.Visible = false;
            this.btnX5.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // btnX4
            // 
            this.btnX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX4, 1);
            this.btnX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX4.GradientAngle = 90;
            this.btnX4.Location = new System.Drawing.Point(537, 3);
            this.btnX4.Name = "btnX4";
            this.btnX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX4.Size = new System.Drawing.Size(87, 22);
            this.btnX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX4.TabIndex = 186;
            this.btnX4.Text = "messagetest";
            this.btnX4.Visible = false;
            this.btnX4.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // btnX3
            // 
            this.btnX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX3, 1);
            this.btnX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX3.GradientAngle = 90;
            this.btnX3.Location = new System.Drawing.Point(353, 3);
            this.btnX3.Name = "btnX3";
            this.btnX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX3.Size = new System.Drawing.Size(123, 22);
            this.btnX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX3.TabIndex = 186;
            this.btnX3.Text = "f:/test.ico";
            this.btnX3.Visible = false;
            this.btnX3.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // btnX2
            // 
            this.btnX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnX2, 1);
            this.btnX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnX2.GradientAngle = 90;
            this.btnX2.Location = new System.Drawing.Point(155, 3);
            this.btnX2.Name = "btnX2";
            this.btnX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnX2.Size = new System.Drawing.Size(111, 22);
            this.btnX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnX2.TabIndex = 186;
            this.btnX2.Text = "exepath.ini";
            this.btnX2.Visible = false;
            this.btnX2.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.panelEx2.Controls.Add(this.btn保存);
            this.panelEx2.Controls.Add(this.txt工艺模板);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 324);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(962, 74);
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(188)))), ((int)(((byte)(234)))));
            this.panelEx2.Style.CornerDiameter = 4;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(162)))), ((int)(((byte)(61)))));
            this.panelEx2.StyleMouseDown.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.panelEx2.StyleMouseDown.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(135)))), ((int)(((byte)(36)))));
            this.panelEx2.StyleMouseDown.BorderWidth = 1;
            this.panelEx2.StyleMouseDown.CornerDiameter = 6;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(165)))));
            this.panelEx2.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(225)))));
            this.panelEx2.StyleMouseOver.GradientAngle = 90;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(193)))), ((int)(((byte)(62)))));
            this.panelEx2.StyleMouseOver.BorderWidth = 1;
            this.panelEx2.StyleMouseOver.CornerDiameter = 6;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.Dgv配方明细, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 698);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(962, 150);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // database_DataSet1
            // 
            this.database_DataSet1.SetDataSource_参数_SQL = null;
            this.database_DataSet1.SetDataSource_参数_帐别Key = null;
            this.database_DataSet1.SetDataSource_参数_登录时间 = null;
            this.database_DataSet1.SetDataSource_参数_功能颗粒 = null;
            this.database_DataSet1.SetDataSource_参数_功能颗粒1 = null;
            this.database_DataSet1.SetDataSource_参数_科目Key = null;
            this.database_DataSet1.SetDataSource_参数_model = "GDB";
            this.database_DataSet1.SetDataSource_参数_tag = null;
            this.database_DataSet1.SetDataSource_参数_操作方式 = Frame.DataQuery.enmu_操作方式.按条件查找自带参数;
            this.database_DataSet1.SetDataSource_参数_记录方式 = Frame.DataQuery.enmu_记录方式.自增加;
            this.database_DataSet1.SetDataSource_参数_记录句柄 = null;
            this.database_DataSet1.SetDataSource_参数_连接文本 = "";
            this.database_DataSet1.Tag = null;
            // 
            // btn保存
            // 
            this.btn保存.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn保存.FlatAppearance.BorderSize = 2;
            this.btn保存.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn保存.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn保存.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn保存.Location = new System.Drawing.Point(278, 30);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(374, 31);
            this.btn保存.TabIndex = 64;
            this.btn保存.Text = "全部更新";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // txt工艺模板
            // 
            this.txt工艺模板.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt工艺模板.Border.Class = "TextBoxBorder";
            this.txt工艺模板.Font = new System.Drawing.Font("MS Reference Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt工艺模板.Location = new System.Drawing.Point(121, 3);
            this.txt工艺模板.Multiline = true;
            this.txt工艺模板.Name = "txt工艺模板";
            this.txt工艺模板.PreventEnterBeep = true;
            this.txt工艺模板.Size = new System.Drawing.Size(711, 76);
            this.txt工艺模板.TabIndex = 51;
            this.txt工艺模板.Text = "0";
            // 
            // Dgv配方明细
            // 
            this.Dgv配方明细.AllowUserToAddRows = false;
            this.Dgv配方明细.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv配方明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv配方明细.ColumnHeadersHeight = 30;
            this.Dgv配方明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv配方明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.金额,
            this.折合现市,
            this.倍率,
            this.cmbList基础类别Column1,
            this.txtNumBoxColumn1,
            this.button编辑});
            this.Dgv配方明细.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv配方明细.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv配方明细.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Dgv配方明细.GridColor = System.Drawing.Color.DarkGray;
            this.Dgv配方明细.Location = new System.Drawing.Point(3, 3);
            this.Dgv配方明细.MultiSelect = false;
            this.Dgv配方明细.Name = "Dgv配方明细";
            this.Dgv配方明细.RowHeadersWidth = 50;
            this.Dgv配方明细.RowTemplate.Height = 23;
            this.Dgv配方明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv配方明细.Size = new System.Drawing.Size(957, 114);
            this.Dgv配方明细.TabIndex = 1;
            this.Dgv配方明细.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv配方明细_CellMouseDown);
            this.Dgv配方明细.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv配方明细_CellMouseUp);
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "匹配码1";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.Width = 120;
            // 
            // 折合现市
            // 
            this.折合现市.DataPropertyName = "匹配码2";
            this.折合现市.HeaderText = "折合现市";
            this.折合现市.Name = "折合现市";
            this.折合现市.ReadOnly = true;
            this.折合现市.Visible = false;
            this.折合现市.Width = 120;
            // 
            // 倍率
            // 
            this.倍率.DataPropertyName = "匹配码2";
            this.倍率.HeaderText = "倍率";
            this.倍率.IsNullValueShowZero = false;
            this.倍率.Name = "倍率";
            this.倍率.NumDecimalPlaces = 4;
            this.倍率.NumMaxInputValue = 1E+08D;
            this.倍率.NumMinInputValue = 0D;
            this.倍率.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.倍率.TextMaxInputLength = 8;
            this.倍率.Width = 120;
            // 
            // cmbList基础类别Column1
            // 
            this.cmbList基础类别Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cmbList基础类别Column1.DataPropertyName = "匹配码2";
            this.cmbList基础类别Column1.FillWeight = 300F;
            this.cmbList基础类别Column1.HeaderText = "助记词";
            this.cmbList基础类别Column1.IsDrop单号 = false;
            this.cmbList基础类别Column1.MaxDropDownItems = 8;
            this.cmbList基础类别Column1.Name = "cmbList基础类别Column1";
            this.cmbList基础类别Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbList基础类别Column1.Width = 600;
            // 
            // txtNumBoxColumn1
            // 
            this.txtNumBoxColumn1.DataPropertyName = "匹配码2";
            this.txtNumBoxColumn1.HeaderText = "编码";
            this.txtNumBoxColumn1.IsNullValueShowBlank = false;
            this.txtNumBoxColumn1.Model.BackColorStyle = DevComponents.DotNetBar.Controls.DataGridViewBackColorStyle.ColorTable;
            this.txtNumBoxColumn1.Model.Border.Bottom = true;
            this.txtNumBoxColumn1.Model.Border.BottomWidth = 1;
            this.txtNumBoxColumn1.Model.Border.Left = true;
            this.txtNumBoxColumn1.Model.Border.LeftWidth = 1;
            this.txtNumBoxColumn1.Model.Border.Right = true;
            this.txtNumBoxColumn1.Model.Border.RightWidth = 1;
            this.txtNumBoxColumn1.Model.Border.Top = true;
            this.txtNumBoxColumn1.Model.Border.TopWidth = 1;
            this.txtNumBoxColumn1.Model.Columns.PrimaryHeaderMargin = new System.Windows.Forms.Padding(2, 2, 2, 17);
            this.txtNumBoxColumn1.Model.Columns.SortDescriptionsBackColor = System.Drawing.Color.Transparent;
            this.txtNumBoxColumn1.Model.Columns.SortDescriptionsForeColor = System.Drawing.Color.Transparent;
            this.txtNumBoxColumn1.Model.ExpandButtonShape = DevComponents.DotNetBar.Controls.DataGridViewExpandButtonShape.Rectangle;
            this.txtNumBoxColumn1.Model.Style.BackColor2Schema = DevComponents.DotNetBar.Controls.DataGridViewColorSchema.None;
            this.txtNumBoxColumn1.Name = "txtNumBoxColumn1";
            this.txtNumBoxColumn1.NumDecimalPlaces = 0;
            this.txtNumBoxColumn1.NumMaxInputValue = 1E+08D;
            this.txtNumBoxColumn1.NumMinInputValue = 0D;
            this.txtNumBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.txtNumBoxColumn1.TextMaxInputLength = 12;
            // 
            // button编辑
            // 
            this.button编辑.HeaderText = "编辑";
            this.button编辑.Name = "button编辑";
            this.button编辑.Text = "编辑";
            this.button编辑.ToolTipText = "删除";
            // 
            // FrmD_工艺模板编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 398);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_工艺模板编辑";
            this.Text = "配方物料处理";
            this.Load += new System.EventHandler(this.AcDW_设备点检记录_Load);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv配方明细)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
