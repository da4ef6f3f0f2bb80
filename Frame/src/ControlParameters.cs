/*
 * Holds a control's caption, function name and window-mode flags, defaulting to empty strings and
 * an MDI child window.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public class ControlParameters
    {
        public ControlParameters()
        {
            Caption = "";
            FunctionName = "";
            isMdiWindow = true;
        }
        public string Caption;
        public string FunctionName;
        public bool isModalWindow;// 是否模式窗口
        public bool isMdiWindow;// 是否MDI子窗口
    }
}
