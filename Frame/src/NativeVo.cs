/*
 * Describes one step of an interface operation as string and integer properties over private
 * fields, and classifies the step by which of those fields are filled. getStepType picks the kind
 * by a fixed precedence, and stepType turns that kind into a Chinese label each time it is read.
 */
using System.Data.OleDb;

namespace Frame
{
    /// <summary>
    /// 界面关于每个操作步骤的，组合了用户触发事件的，和代码调用的方式。
    /// </summary>
    public class NativeVo
    {
        private string _contrlName;
        private string _contrlType;
        private string _type;
        private string _formTitle;
        private string _colName;
        private int _description_showTime;

        /// <summary>
        /// 用于保存记录日志时候，注释对各步骤的描述。
        /// </summary>
        private string _description_showMessage;

        /// <summary>
        /// //setValue = new
        /// {
        ///     property = "Caption",//属性名称
        ///     value = "Management"//value 属性的值
        /// },
        /// </summary>
        private string _setValue_property;
        private string _setValue_value;

        private string _event_eventType;
        private string _stepType;

        public string contrlName { get => _contrlName; set => _contrlName = value; }
        public string contrlType { get => _contrlType; set => _contrlType = value; }
        public string type { get => _type; set => _type = value; }
        public string formTitle { get => _formTitle; set => _formTitle = value; }
        public string colName { get => _colName; set => _colName = value; }
        public int description_showTime { get => _description_showTime; set => _description_showTime = value; }
        public string description_showMessage { get => _description_showMessage; set => _description_showMessage = value; }
        public string setValue_property { get => _setValue_property; set => _setValue_property = value; }
        public string setValue_value { get => _setValue_value; set => _setValue_value = value; }
        public string event_eventType { get =>  _event_eventType; set =>  _event_eventType = value; }
        /// <summary>
        /// The getter recomputes the label from the current fields on every read and overwrites
        /// _stepType, so a value stored through the setter is never returned.
        /// </summary>
        public string stepType { get { _stepType = 获取中文步聚类型(); return _stepType; } set => _stepType = value; }

        /// <summary>
        /// 专门获得enumStepType
        /// </summary>
        /// <returns></returns>
        public StepType getStepType()
        {
            // Precedence is description, then set value, then event. For example, a step with both
            // a message and an event type is a Description step.
            if (description_showMessage != null && description_showMessage != "")
            {
                return StepType.Description;

            }//else
            // Only the value decides this case; setValue_property is not consulted, so a property
            // name with an empty value does not make a SetValue step.
            if (setValue_value != null && setValue_value != "")//setValue = "attempts",用于设置控件的属性和值
            {
                return StepType.SetValue;
            }//else
            // Any non-empty event type counts as Click. If all three strings are null or empty,
            // the step is Null.
            if (event_eventType != null && event_eventType != "")
            {

                return StepType.Click;
            }//else
             //none step of native

            return StepType.Null;
        }
        /// <summary>
        /// 取得当前步骤的类型，对应的中文描述。
        /// </summary>
        /// <returns></returns>
        private string 获取中文步聚类型()
        {
            StepType stepT = getStepType();
            if (stepT == StepType.Description)
            {
                return "消息";

            }
            if (stepT == StepType.Click)
                return "单击";
            if (stepT == StepType.SetValue)//setValue = "attempts",用于设置控件的属性和值
            {
                return "设置";
            }
          
            // Any other kind, including Null, maps to an empty label.
            return "";
        }


        public NativeVo()
        {
            // The empty string stored here is replaced on the first read of stepType.
            stepType ="";

        }


    }
}
