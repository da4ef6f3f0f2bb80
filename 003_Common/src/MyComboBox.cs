using DevComponents.DotNetBar;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class MyComboBox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        public MyComboBox()
            : base()//调用基类的构造方法
        {
            InitializeComponent();
            option = "";
        }
        #region 自定义代码

         Para Para_A = new Para();
        /// <summary>
        /// 设置操作grdes.exe文件操作的选项内容
        /// </summary>
        public string option { get; set; }

        public EnumContentType ContentType { get; set; }
        #region *****键盘控制*****
        /// <summary>
        /// 是否允许按回车
        /// </summary>
        public bool allowEnter = true;
        /// <summary>
        /// 是否允许上移
        /// </summary>
        public bool allowUp = false;
        /// <summary>
        /// 是否允许下移
        /// </summary>
        public bool allowDown = true;
        #endregion

        #region 空格地址键盘下移
        /// <summary>
        /// 允许按空格键下移
        /// </summary>
        public bool Add_Space { get; set; }
        helper o_Save = new helper();
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The name test matches only a bare Space; with a modifier the name reads like "Space,
            // Shift". The key still goes on to the base class after the move down.
            if (Add_Space && keyData.ToString() == "Space")
            {
                o_Save.GoDownNext(Forms);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #endregion
    }
}
