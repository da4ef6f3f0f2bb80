namespace Common
{
    partial class MagicCond
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 包含;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem Like;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagicCond));
            this.txt_条件值 = new Frame.TextNumBox();
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.btn_删除条件 = new System.Windows.Forms.Label();
            this.lb_盖住cb = new System.Windows.Forms.Label();
            this.panel_Fill = new System.Windows.Forms.Panel();
            this.cb_符号 = new MyComboBox();
            等于 = new DevComponents.Editors.ComboItem();
            大于 = new DevComponents.Editors.ComboItem();
            大于等于 = new DevComponents.Editors.ComboItem();
            小于 = new DevComponents.Editors.ComboItem();
            小于等于 = new DevComponents.Editors.ComboItem();
            不等于 = new DevComponents.Editors.ComboItem();
            Like = new DevComponents.Editors.ComboItem();
            开头 = new DevComponents.Editors.ComboItem();
            包含 = new DevComponents.Editors.ComboItem();
            this.panel_Fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = false;
            this.txt_条件值.allowEnter = false;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = false;
            // 
            // 
            // 
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(133, 0);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(100, 23);
            this.txt_条件值.TabIndex = 1;
            // 
            // lb_列名
            // 
            this.lb_列名.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(0, 5);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(77, 15);
            this.lb_列名.TabIndex = 3;
            this.lb_列名.Text = "条件值";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lb_列名.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lb_列名.MouseLeave += new System.EventHandler(this.lb_列名_MouseLeave);
            this.lb_列名.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
            this.lb_列名.MouseEnter += new System.EventHandler(this.lb_列名_MouseEnter);
            // 
            // btn_删除条件
            // 
            this.btn_删除条件.AutoSize = true;
            this.btn_删除条件.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除条件.ForeColor = System.Drawing.Color.Red;
            this.btn_删除条件.Image = ((System.Drawing.Image)(resources.GetObject("btn_删除条件.Image")));
            this.btn_删除条件.Location = new System.Drawing.Point(3, 4);
            this.btn_删除条件.Name = "btn_删除条件";
            this.btn_删除条件.Size = new System.Drawing.Size(14, 14);
            this.btn_删除条件.TabIndex = 4;
            this.btn_删除条件.Text = "×";
            this.btn_删除条件.Visible = false;
            // 
            // lb_盖住cb
            // 
            this.lb_盖住cb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_盖住cb.BackColor = System.Drawing.Color.White;
            this.lb_盖住cb.ForeColor = System.Drawing.Color.Silver;
            this.lb_盖住cb.Location = new System.Drawing.Point(117, 1);
            this.lb_盖住cb.Name = "lb_盖住cb";
            this.lb_盖住cb.Size = new System.Drawing.Size(16, 21);
            this.lb_盖住cb.TabIndex = 5;
            this.lb_盖住cb.Text = "▼";
            this.lb_盖住cb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_盖住cb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_盖住cb_MouseDown);
            // 
            // panel_Fill
            // 
            this.panel_Fill.Controls.Add(this.btn_删除条件);
            this.panel_Fill.Controls.Add(this.lb_列名);
            this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Fill.Location = new System.Drawing.Point(0, 0);
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Fill.Size = new System.Drawing.Size(77, 23);
            this.panel_Fill.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = false;
            this.cb_符号.allowEnter = false;
            this.cb_符号.allowUp = false;
            this.cb_符号.ContentType = Common.EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.Dock = System.Windows.Forms.DockStyle.Right;
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            等于,
            大于,
            大于等于,
            小于,
            小于等于,
            不等于,
            Like,
            开头,
            包含});
            this.cb_符号.Location = new System.Drawing.Point(77, 0);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(56, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 2;
            // 
            // 等于
            // 
            this.等于.Text = "=";
            // 
            // 大于
            // 
            this.大于.Text = ">";
            // 
            // 大于等于
            // 
            this.大于等于.Text = ">=";
            // 
            // 小于
            // 
            this.小于.Text = "<";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "<=";
            // 
            // 不等于
            // 
            this.不等于.Text = "<>";
            // 
            // Like
            // 
            this.Like.Text = "Like";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // MagicCond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.lb_盖住cb);
            this.Controls.Add(this.cb_符号);
            this.Controls.Add(this.txt_条件值);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MagicCond";
            this.Size = new System.Drawing.Size(233, 23);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Fill.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label btn_删除条件;
        private System.Windows.Forms.Label lb_盖住cb;
        public System.Windows.Forms.Panel panel_Fill;
        public Frame.TextNumBox txt_条件值;
        public MyComboBox cb_符号;
        public DevComponents.DotNetBar.LabelX lb_列名;
    }
}
