/*
 * Tracks an outbound document through the unsaved, saved and audited states, with a busy flag
 * guarding each change. The first save and the audit are each two steps: a set_准备 call sets busy
 * only if the current state allows it, then the matching set_结束 call checks busy and the state
 * again before it commits the new state and clears busy. The Set_初始化为 methods reset the state and
 * ID but refuse while busy. A transition that is not allowed returns false and leaves everything
 * unchanged.
 */
namespace Stock
{
    /// <summary>
    /// 刚打开的时候在数据库PiaoOut里面没有自己的记录
    /// 然后用户点击保存按钮以后,数据库里面jishu.PiaoOut有了自己的记录,
    /// 此时才是有了自己的ID标识符:jishu.PiaoOut.Current_出库_ID
    /// 所以PiaoID有时候是0,有时候是1,2,3,...
    /// </summary>
    public class State_PiaoOut
    {
        /// <summary>
        /// Stays 0 until a first save finishes or an initializer supplies an ID, and set_结束第一次保存
        /// rejects anything below 1.
        /// </summary>
        private int _PiaoID;

        public int PiaoID
        {
            get { return this._PiaoID; }
        }

        //用来标识是忙碌的
        //    如果 是保存状态:
        //         _isBusy = true 表示第一次保存状态,它是个过渡状态,还不能说变成了已保存的状态
        //    如果 是审核状态:
        //         _isBusy = true 表示审核中,它是个过渡状态,还不能说变成了已审核状态
        private Enum_Busy _isBusy;
        public Enum_Busy isBusy
        {
            get { return this._isBusy; }
        }

        //目前窗体处于 未保存,已保存,已审核 哪种状态
        //总体是三种状态,就是说实际上它跟_disBusy有关联
        //如果 是保存状态: 
        //     _State=Enum_State._未保存  则   _isBusy==Enum_Busy.__不忙
        //     _State=Enum_State._已保存  则   _isBusy==Enum_Busy.__不忙
        //     (注意, _State 永远不会等于Enum_State._已保存_第一次保存中)
        //如果 是审核状态: 
        //     _State=Enum_State._已审核  则   _isBusy==Enum_Busy.__审核中 或者 _isBusy==Enum_Busy.__不忙
        private Enum_State _State;
        public Enum_State State
        {
            get { return this._State; }
        }


        public bool Set_初始化为_未保存()
        {
            // Refusing while busy keeps a reset from cutting into a save or audit that was
            // prepared but not finished.
            if (_isBusy == Enum_Busy.忙)
            {
                return false;
            }
            
            _PiaoID = 0;
            _State = Enum_State.未保存; 
            _isBusy = Enum_Busy.不忙;
            
            return true;
        }
        public bool Set_初始化为_已保存(int PiaoID)
        {
            if (_isBusy == Enum_Busy.忙)
            {
                return false;
            }
            _isBusy = Enum_Busy.不忙;
            _PiaoID = PiaoID;
            _State = Enum_State.已保存;
            return true;
        }
        public bool Set_初始化为_已审核(int PiaoID)
        {
            if (_isBusy == Enum_Busy.忙)
            {
                return false;
            }
            _isBusy = Enum_Busy.不忙;
            _PiaoID = PiaoID;
            _State = Enum_State.已审核;
            return true;
        }

        /// <summary>
        /// 如果是 未保存状态: _PiaoID==0  _State=Enum_State._未保存  _isBusy==Enum_Busy.__不忙, 那么可以进行第一次保存,可以调用这个函数,使得v2.0表头表体可以插入新记录
        /// 进行成功以后用户才可以开始修改其它的东西,确认已经准备好了,然后开始第一次保存,开始影响数据库,其它情况下不可以,其它情况下返回false
        /// </summary>
        public bool set_准备第一次保存()
        {
            //如果此时处于保存或者审核的状态,那么不能准备第一次保存
            if (_isBusy != Enum_Busy.不忙)
            {
                return false;
            }
            if (_State == Enum_State.未保存)
            {
                // Only the unsaved state can start a first save. For example, a document already
                // saved with ID 5 returns false here and stays not busy.
                _isBusy = Enum_Busy.忙;
            }
            else
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// 如果要撤销第一次保存的准备,请调用该函数
        /// </summary>
        public void set_撤销第一次保存()
        {
            // There is no state check here, so this also clears busy during a prepared audit. It
            // leaves _State and _PiaoID untouched.
            _isBusy = Enum_Busy.不忙;
            return;
        }

        /// <summary>
        /// 只有准备第一次保存以后才能结束第一次保存,必须根据函数的执行结果【return】来调节界面返回值
        /// </summary>
        public bool set_结束第一次保存(int PiaoID)
        {
            //如果没有准备之前就调用该函数,那么肯定返回false
            if (_isBusy != Enum_Busy.忙)
            {
                return false;
            }
            if (_State != Enum_State.未保存)
            {
                return false;
            }
            // An ID of 0 would match the unsaved value, so it is rejected and busy stays set. The
            // caller can then retry with a valid ID or call set_撤销第一次保存.
            if (PiaoID < 1)
            {
                return false;
            }
            _PiaoID = PiaoID;

            _State = Enum_State.已保存;

            _isBusy = Enum_Busy.不忙;

            return true;
        }


        /// <summary>
        /// 准备审核
        /// </summary>
        public bool set_准备审核()
        {
            if (_isBusy != Enum_Busy.不忙)
            {
                return false;
            }
            if (_State != Enum_State.已保存)
            {
                return false;
            }
            if (PiaoID < 1) //理论上讲,PiaoID肯定大于1了,加上这个判断语句保险系数比较高
            {
                return false; 
            }
            _isBusy = Enum_Busy.忙;

            return true;
        }
        public bool set_结束审核(bool is_成功)
        {
            if (_isBusy != Enum_Busy.忙)
            {
                return false;
            }
            if (_State != Enum_State.已保存)
            {
                return false;
            }
            if (PiaoID < 1) //理论上讲,PiaoID肯定大于1了
            {
                return false;
            }
            // A failed audit still clears busy but keeps the state 已保存, so the audit can be
            // prepared again.
            if (is_成功)
            {
                _State = Enum_State.已审核;
            }
            _isBusy = Enum_Busy.不忙;
            return true;
        }

        /// <summary>
        /// _PiaoID defaults to 0, so a new instance already matches what Set_初始化为_未保存 would
        /// produce.
        /// </summary>
        public State_PiaoOut()
        {
            this._isBusy = Enum_Busy.不忙;
            this._State = Enum_State.未保存;
          
        }
 

    }
}
