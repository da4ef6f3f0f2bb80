// Stand-in for the data types of the maker's report-style web service (web reference
// Frame.Service1.Web1), whose styles FrmD_选择网络报表样式 lists and saves under ReportPath. The
// service cannot be had and nothing in the program calls it: the caller hands the dialog its
// styles (_osReports), and these are only the rows it reads.
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Service1.Web1
{
    /// <summary>
    /// 报表样式的用途
    /// </summary>
    public enum enum_FunType
    {
        销售报表,
        标签样式,
        打印存货清单,
        打印客户清单,
        打印供应商清单,
        清单报表
    }

    /// <summary>
    /// 一个报表样式：名称、标签("a,b")、缩略图和 .grf 模板内容
    /// </summary>
    public class o_Reports
    {
        public string 报表名称 = "";
        public string 标签 = "";
        public byte[] 图片内容;
        public byte[] 报表内容;
    }

    public class os_Reports
    {
        public o_Reports[] objs = new o_Reports[0];
    }
}

namespace Common
{
    /// <summary>
    /// 报表样式缩略图：显示图片和报表名称，选中时加框，单击时通知窗口
    /// </summary>
    public class MyImage : Control
    {
        public delegate void ClickEventHander(MyImage myImage);

        public event ClickEventHander ClickEvent;

        private Image _image;
        private bool _isSelect;
        public string _reportName = "";

        public MyImage()
        {
            DoubleBuffered = true;
        }

        public Image image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null)
            {
                ClickEvent(this);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null)
            {
                e.Graphics.DrawImage(_image, 1, 1, _image.Width, _image.Height);
            }
            e.Graphics.DrawString(_reportName, Font, Brushes.Black, 2, 2);
            if (_isSelect)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
        }
    }
}
