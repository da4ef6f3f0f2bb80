/*
 * Shows a horizontal bar of coloured labels whose widths are proportional to their values against
 * MaxValue, with a trailing remainder label that fills whatever width is left. Items live both in
 * _lst_Items and in the one-row TableLayoutPanel, where list index i matches column i and the
 * remainder sits in the last column with the last column style. _lb_Cur holds the highlighted
 * label (red bold text, single border). AddItem, RemoveItem, clicks and the left and right buttons
 * each move the highlight, refresh the buttons through SetBtnsEnable and raise
 * SelectedItemChanged. Lb_RemainEnable decides whether the remainder can itself be selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class MyCountBar : UserControl
    {
        #region 自定义属性
        //变量_maxValue:进度条总值
        private decimal _maxValue;
        //进度条总值
        [DefaultValue("")]
        [Description("项目条的总值")]
        [Category("自定义属性")]
        public decimal MaxValue
        {
            // AddItem reads this value as the divisor for each new item's width. Changing it later
            // does not resize columns already added, and a value of zero makes that decimal
            // division throw.
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        //变量_remainText:保留项文本
        private string _remainText;
        //保留项文本
        [DefaultValue("")]
        [Description("项目条中默认填充项显示的文本")]
        [Category("自定义属性")]
        public string RemainText
        {
            get { return _remainText; }
            set
            {
                // The text goes straight onto the remainder label, so it shows at once. The
                // constructor writes only the field, so the label keeps its designer text until
                // this setter runs.
                _remainText = value;
                this.lb_Remain.Text = _remainText;
            }
        }

        //变量_remainColor:保留项背景色
        private Color _remainColor;
        //保留项背景色
        [DefaultValue("")]
        [Description("项目条中默认填充项的背景颜色")]
        [Category("自定义属性")]
        public Color RemainColor
        {
            get { return _remainColor; }
            // Like RemainText, this applies the colour to the remainder label immediately.
            set { _remainColor = value;
            this.lb_Remain.BackColor = _remainColor;
            }
        }

        /// <summary>
        /// Holds the current selection: an item label, the remainder label, or null when nothing is
        /// selected. It is exposed read-only through Lb_Cur.
        /// </summary>
        private Label _lb_Cur;
        [DefaultValue("")]
        [Description("当前选择的项")]
        [Category("自定义属性")]
        public Label Lb_Cur
        {
            get { return _lb_Cur; }
        }

        /// <summary>
        /// MyCountBar_Load, RemoveItem, RemoveAllItem, SetBtnsEnable and btn_Right_Click all read
        /// this flag. The remainder's click and hover handlers are attached only in Load, so the
        /// flag must be set before the control loads for the remainder to respond to clicks.
        /// </summary>
        private bool _lb_RemainEnable;
        [DefaultValue("")]
        [Description("是否启用保留项事件")]
        [Category("自定义属性")]
        public bool Lb_RemainEnable
        {
            get { return _lb_RemainEnable; }
            set { _lb_RemainEnable = value; }
        }

        #endregion

        //变量_lst_Items:动态添加的项集合
        private List<Label> _lst_Items;

        #region 构造函数
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The defaults are then
        /// written to fields, not properties, so lb_Remain keeps the text and colour the designer
        /// gave it.
        /// </summary>
        public MyCountBar()
        {
            InitializeComponent();

            // The default total is 100, so an item Value of 25 takes a quarter of the bar.
            _maxValue = 100;
            _remainText = "";
            _remainColor = Color.White;
            _lst_Items = new List<Label>();
        }

        #endregion

        #region ContorlLoad
        /// <summary>
        /// When Lb_RemainEnable is set, this makes the remainder the first selection. It highlights
        /// the remainder and wires the same click and hover handlers that items get. The buttons
        /// are not refreshed here.
        /// </summary>
        private void MyCountBar_Load(object sender, EventArgs e)
        {
            if (_lb_RemainEnable)
            {
                //当前项置为保留项
                _lb_Cur = this.lb_Remain;
                //控制保留项的显示模式
                this.lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                this.lb_Remain.ForeColor = Color.Red;
                this.lb_Remain.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                this.lb_Remain.Cursor = Cursors.Hand;
                //加载保留项点击事件
                this.lb_Remain.Click += new EventHandler(ItemsClick);
                this.lb_Remain.MouseEnter += new EventHandler(lb_MouseEnter);
                this.lb_Remain.MouseLeave += new EventHandler(lb_MouseLeave);
            }
        }
        #endregion

        #region 自定义委托、事件
        /// <summary>
        /// Each event passes the affected label to subscribers. For items, the label's Tag holds
        /// the int that was passed to AddItem.
        /// </summary>
        public delegate void ItemClickHandler(Label lb);
        public event ItemClickHandler SelectedItemChanged;

        public delegate void ItemMouseEnterHandler(Label lb);
        public event ItemMouseEnterHandler ItemMouseEnter;

        public delegate void ItemMouseLeaveHandler(Label lb);
        public event ItemMouseLeaveHandler ItemMouseLeave;

        /// <summary>
        /// Raises SelectedItemChanged only when at least one handler is attached. The two helpers
        /// below work the same way for the hover events.
        /// </summary>
        private void SelectedItemChangedImp(Label lb)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(lb);
            }

        }

        private void ItemMouseEnterImp(Label lb)
        {
            if (ItemMouseEnter != null)
            {
                ItemMouseEnter(lb);
            }

        }

        private void ItemMouseLeaveImp(Label lb)
        {
            if (ItemMouseLeave != null)
            {
                ItemMouseLeave(lb);
            }

        }
        #endregion

        #region 增减项方法

        /// <summary>
        /// 向控件中动态添加项目项
        /// </summary>
        public void AddItem(Color BackColor, string Text, Decimal Value, int tag)
        { 
            //绑定新控件到表格布局中
            decimal lbWidth = Value / _maxValue;
            // Each width is a fraction of MaxValue: Value 25 of 100 gives 0.25. Percent columns
            // share space in proportion to their values, so fractions that sum to 1 work like
            // percentages. The new style goes just before the last style, which belongs to the
            // remainder.
            this.panel_Main.ColumnStyles.Insert(this.panel_Main.ColumnCount - 1, new ColumnStyle(SizeType.Percent, (float)lbWidth));
            this.panel_Main.ColumnCount += 1;
            //保留项占用剩余的宽度
            float remainWidth = 1f - GetSumWidth();
            // GetSumWidth covers every column but the last, which is all items including the new
            // one. For example, items of 0.25 and 0.5 leave 0.25 for the remainder. Items that sum
            // past 1 clamp the remainder to 0, so it collapses.
            if (remainWidth >= 0)
            {
                this.panel_Main.ColumnStyles[this.panel_Main.ColumnCount - 1].Width = remainWidth;
            }
            else
            {
                this.panel_Main.ColumnStyles[this.panel_Main.ColumnCount - 1].Width = 0;
            }

            //初始化Label控件
            Label lb = new Label();
            lb.Cursor = Cursors.Hand;
            //显示新加入的项的背景和文字
            lb.BackColor = BackColor;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Name = "项" + Text;
            lb.Text = Text;
            // Tag keeps the caller's int, so subscribers can read it back from the label the
            // events pass them.
            lb.Tag = tag;
            lb.Dock = DockStyle.Fill;
            lb.Location = new Point(0, 0);
            lb.Margin = new Padding(0);
            //为新加入的项附上特效
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            //加载项点击事件
            lb.Click += new EventHandler(ItemsClick);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);

            // The remainder moves to the new last column first. The new label then takes the
            // column just before it, which keeps item i at column i.
            this.panel_Main.Controls.Add(lb_Remain, this.panel_Main.ColumnCount - 1, 0);
            this.lb_Remain.Refresh();
            this.panel_Main.Controls.Add(lb, this.panel_Main.ColumnCount - 2, 0);
            lb.Refresh();

            // The previous selection loses its highlight, whether it was an item or the remainder.
            if (_lb_Cur != null)
            {
                //取消之前Lb_Cur的特效
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                this._lb_Cur.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }
            //将后加入的项置为当前项
            _lb_Cur = lb;
            // The item is added to the list after it is placed, so its list index equals its
            // column index. SetBtnsEnable reads both _lb_Cur and the list, so it must run only
            // after both are updated.
            this._lst_Items.Add(lb);
            this._lb_Cur.Refresh();
            SetBtnsEnable();
            //触发选择事件
            SelectedItemChangedImp(this._lb_Cur);
        }

        /// <summary>
        /// Items and the remainder share these hover handlers. They only forward the label to
        /// ItemMouseLeave or ItemMouseEnter.
        /// </summary>
        void lb_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseLeaveImp(lb);
        }

        void lb_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseEnterImp(lb);
        }

        /// <summary>
        /// Handles clicks on items and, when enabled, on the remainder. Clicking the label that is
        /// already selected still re-applies its look and raises SelectedItemChanged again.
        /// </summary>
        void ItemsClick(object sender, EventArgs e)
        {
            //取消之前Lb_Cur的特效
            this._lb_Cur.BorderStyle = BorderStyle.None;
            this._lb_Cur.ForeColor = Color.Black;
            this._lb_Cur.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this._lb_Cur.Refresh();
            Label lb = (Label)sender;
            //为当前选中项附上特效
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lb.Refresh();
            //选中当前项
            this._lb_Cur = lb;
            //调用按钮使能方法
            SetBtnsEnable();
            SelectedItemChangedImp(this._lb_Cur);
        }

        /// <summary>
        /// 移除控件中的选择项目
        /// </summary>
        public void RemoveItem()
        {
            int index;
            int i;

            // Nothing is removed when there is no selection or when the remainder is selected,
            // because IndexOf returns -1 for lb_Remain.
            if (_lb_Cur == null)
            {
                return;
            }
            index = _lst_Items.IndexOf(_lb_Cur);
            //本身就为保留项，则不执行操作。
            if (index == -1)
            {
                return;
            }
            //移除Items中的_lb_Cur
            _lst_Items.Remove(_lb_Cur);
            //移除当前项
            this.panel_Main.Controls.Remove(_lb_Cur);
            // List index and column index match, so the removed item's column style sits at the
            // same index.
            this.panel_Main.ColumnStyles.RemoveAt(index);
            this.panel_Main.ColumnCount = this.panel_Main.ColumnCount - 1;
            //保留项占用剩余的宽度
            this.panel_Main.ColumnStyles[this.panel_Main.ColumnCount - 1].Width = Math.Max(0f, 1f - GetSumWidth());
            //重新排列后面的项
            i = index;
            // Adding an existing child with a column moves it to that column. For example, with A,
            // B and C in columns 0 to 2 and the remainder in 3, removing B shifts C to column 1
            // and the remainder to column 2.
            while (i < _lst_Items.Count)
            {
                this.panel_Main.Controls.Add(_lst_Items[i], i, 0);
                i++;
            }
            this.panel_Main.Controls.Add(lb_Remain, this.panel_Main.ColumnCount - 1, 0);
            this.lb_Remain.Refresh();
            // Selection moves to the item on the left. If the first item was removed, it moves to
            // the remainder when that is enabled; otherwise to the new first item, or to nothing
            // when no item is left, in which case no event is raised.
            if (index - 1 >= 0)
            {
                //当前项框前一个控件不为空，将其置为当前项
                _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index - 1].ForeColor = Color.Red;
                _lst_Items[index - 1].Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index - 1].Refresh();
                _lb_Cur = _lst_Items[index - 1];
                SelectedItemChangedImp(_lb_Cur);
            }
            else if (_lb_RemainEnable)
            {
                //将当前选择项置为保留项
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SelectedItemChangedImp(_lb_Cur);
            }
            else if (_lst_Items.Count > 0)
            {
                _lst_Items[0].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[0].ForeColor = Color.Red;
                _lst_Items[0].Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[0].Refresh();
                _lb_Cur = _lst_Items[0];
                SelectedItemChangedImp(_lb_Cur);
            }
            else
            {
                _lb_Cur = null;
            }
            //调用按钮改变方法
            SetBtnsEnable();
        }

        /// <summary>
        /// 移除控件中所有项目项
        /// </summary>
        public void RemoveAllItem()
        {
            //清空Controls
            this.panel_Main.Controls.Clear();
            //清空Lst_Items
            _lst_Items.Clear();
            this._lb_Cur = null;
            // Resets to the designer layout: one 100 percent column that holds only the remainder.
            // Later AddItem calls then size items against that column as fractions.
            this.panel_Main.ColumnStyles.Clear();
            this.panel_Main.ColumnCount = 1;
            this.panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            //分布保留项
            this.panel_Main.Controls.Add(lb_Remain, 0, 0);
            this.lb_Remain.Refresh();
            //设置当前项属性
            if (_lb_RemainEnable)
            {
                // When the remainder is enabled, it becomes the selection and the buttons are
                // refreshed. No SelectedItemChanged event is raised here.
                this._lb_Cur = lb_Remain;
                this.lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                this.lb_Remain.ForeColor = Color.Red;
                this.lb_Remain.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                SetBtnsEnable();
            }
            this.panel_Main.RowCount = 1;
            this.panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        }

        #endregion

        #region 私有方法：获取控件框总大小、根据当前情况设置按钮
        /// <summary>
        /// Adds up the widths of every column style except the last, which belongs to the
        /// remainder. With a single column it returns 0.
        /// </summary>
        private float GetSumWidth()
        {
            int i = 0;
            float sumWidth = 0;
            while (i < this.panel_Main.ColumnCount - 1)
            {
                sumWidth += this.panel_Main.ColumnStyles[i].Width;
                i++;
            }
            return sumWidth;
        }

        //用于控制左右按钮显示和状态
        /// <summary>
        /// 设置左右按钮的属性
        /// </summary>
        private void SetBtnsEnable()
        {

            // i is -1 when the remainder or nothing is selected.
            int i = _lst_Items.IndexOf(_lb_Cur);
            // With the remainder enabled, it counts as one position to the right of the last item.
            // Left works from any item but the first, and from the remainder when items exist.
            // Right is off on the remainder, or when the last item is selected and items fill the
            // bar exactly so the remainder has no width. For example, Values 50 and 50 of 100 give
            // 0.5 plus 0.5, which equals 1.
            if (_lb_RemainEnable)
            {
                if (i > 0)
                {
                    btn_Left.Enabled = true;
                }
                else if (_lb_Cur == lb_Remain && _lst_Items.Count > 0)
                {
                    btn_Left.Enabled = true;
                }
                else
                {
                    btn_Left.Enabled = false;
                }
                if (_lb_Cur == lb_Remain)
                {
                    btn_Right.Enabled = false;
                    return;
                }
                if (i == _lst_Items.Count - 1 && GetSumWidth() == 1)
                {
                    btn_Right.Enabled = false;
                }
                else
                {
                    btn_Right.Enabled = true;
                }
            }
            else
            {
                // Without the remainder, movement stays within the list: Left needs an item to the
                // left, and Right needs an item to the right.
                if (i <= 0)
                {
                    btn_Left.Enabled = false;
                }
                else
                {
                    btn_Left.Enabled = true;
                }
                if (i < _lst_Items.Count - 1)
                {
                    btn_Right.Enabled = true;
                }
                else
                {
                    btn_Right.Enabled = false;
                }
            }
        }
        #endregion
        #region 增减项按钮事件

        /// <summary>
        /// Moves the selection one place left. From the remainder (i of -1) it jumps to the last
        /// item, and from the first item it does nothing.
        /// </summary>
        private void btn_Left_Click(object sender, EventArgs e)
        {
            //根据选中的项不同，进行选项替换，已经上下控件的赋值与更改
            int i = _lst_Items.IndexOf(_lb_Cur);
            //框头
            if (i == 0)
            {
                return;
            }
            if (i == -1)
            {
                //保留项前按钮
                if (_lst_Items.Count <= 0)
                {
                    return;
                }
                //选择最后一项并附上特效
                this._lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                this._lst_Items[_lst_Items.Count - 1].ForeColor = Color.Red;
                this._lst_Items[_lst_Items.Count - 1].Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                this._lst_Items[_lst_Items.Count - 1].Refresh();
                _lb_Cur = _lst_Items[_lst_Items.Count - 1];
                //取消保留项的特效
                lb_Remain.BorderStyle = BorderStyle.None;
                lb_Remain.ForeColor = Color.Black;
                lb_Remain.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                //处理结束
                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }
            //框内
            //取消之前Lb_Cur的特效
            this._lst_Items[i].BorderStyle = BorderStyle.None;
            this._lst_Items[i].ForeColor = Color.Black;
            this._lst_Items[i].Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this._lst_Items[i].Refresh();
            //为当前选中项附上特效
            this._lst_Items[i - 1].BorderStyle = BorderStyle.FixedSingle;
            this._lst_Items[i - 1].ForeColor = Color.Red;
            this._lst_Items[i - 1].Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this._lst_Items[i - 1].Refresh();
            //设置当前选中项
            this._lb_Cur = _lst_Items[i - 1];
            //处理结束
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// Moves the selection one place right. From the last item it goes to the remainder when
        /// that is enabled, and otherwise does nothing.
        /// </summary>
        private void btn_Right_Click(object sender, EventArgs e)
        {
            int i = _lst_Items.IndexOf(_lb_Cur);
            if (i == _lst_Items.Count - 1)
            {
                //框后按
                if (!_lb_RemainEnable)
                {
                    return;
                }
                //取消之前Lb_Cur的特效
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
                //为保留项附上特效
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
            }
            else
            {
                //框内
                //取消之前Lb_Cur的特效
                this._lst_Items[i].BorderStyle = BorderStyle.None;
                this._lst_Items[i].ForeColor = Color.Black;
                this._lst_Items[i].Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                this._lst_Items[i].Refresh();
                //为当前选中项附上特效
                this._lst_Items[i+1].BorderStyle = BorderStyle.FixedSingle;
                this._lst_Items[i+1].ForeColor = Color.Red;
                this._lst_Items[i+1].Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                this._lst_Items[i+1].Refresh();
                //选中当前项
                _lb_Cur = _lst_Items[i + 1];
            }
            //按钮刷新
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion
    }
}
