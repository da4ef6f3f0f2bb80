using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 底部带色线的文本框
    /// 例：
    /// Label lblCardID = new Label();
    /// lblCardID.Text = "卡号码：";
    /// Controls.Add(lblCardID);
    /// TextBoxLine txtCardID = new TextBoxLine();
    /// txtCardID.Font = new Font("微软雅黑", 11);
    /// txtCardID.Name = "txtCardName";
    /// txtCardID.LineColor = Color.Black;
    /// Controls.Add(txtCardID);
    /// lblCardID.Location = new Point(400, 500);
    /// txtCardID.Location = new Point(lblCardID.Right + 30, lblCardID.Top + 10);
    /// </summary>
    [ToolboxItem(true)]
    public class TextBoxLine : TextBoxX
    {
        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [Category("外观")]
        [System.ComponentModel.Description("获得或设置控件的底线颜色"), DefaultValue(typeof(Color), "#000000")]
        public Color LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
                // Copied straight into the border, so a new colour shows at once.
                this.Border.BorderBottomColor = _LineColor;
            }
        }

        /// <summary>
        /// Set to black (0,0,0) in InitializeComponent, matching the designer default "#000000".
        /// </summary>
        private Color _LineColor;

        // Set by Frm_LoadExcel_新商品入库's designer (an older version of this box); plain values that nothing reads.
        public Color BorderColor { get; set; }
        public int BorderRectangleZoom { get; set; }
        public int DecimalPlace { get; set; }
        public bool DecimalPlaceVisible { get; set; }
        public bool Flag_Limit { get; set; }
        public bool IsNumeric { get; set; }
        public int TextLimitLength { get; set; }
        /// <summary>
        /// 初始化TextBoxLine的新实例
        /// </summary>
        public TextBoxLine()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 用指定的容器初始化TextBoxLine的新实例
        /// </summary>
        /// <param name="container">要添加的容器</param>
        public TextBoxLine(System.ComponentModel.IContainer container)
        {
            // A null container throws here, before any border set-up runs.
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            _LineColor = System.Drawing.Color.FromArgb(0, 0, 0);

            this.SuspendLayout();

            this.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Border.BorderBottomColor = _LineColor;
            this.Border.BorderBottomWidth = 1;
            this.Border.Class = "";
            this.LocationChanged += new System.EventHandler(this.TextBoxLine_LocationChanged);

            this.ResumeLayout(false);

        }
        /// <summary>
        /// 位置改变事件触发
        /// 重新设置边框样式
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">事件参数</param>
        private void TextBoxLine_LocationChanged(object sender, System.EventArgs e)
        {
            // Runs on every move, so the empty border class is set again after each relocation,
            // not only once during set-up.
            this.Border.Class = "";
        }

    }
}
