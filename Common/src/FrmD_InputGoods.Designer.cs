namespace Common
{
    partial class FrmD_InputGoods
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.lb_零售价 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.lb_参考售价 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.cb_单位 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.cb_副单位 = new Common.MyComboBox();
            this.lb_副单位 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.panel_副单位 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_进价 = new System.Windows.Forms.Panel();
            this.lb_最新进价 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_品牌 = new Common.MyComboBox();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_图片 = new DevComponents.DotNetBar.TabItem();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.lab商品折扣提示 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.txt_单位2_当前商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_上级商品 = new Common.btn_SmallDoc();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Panel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_关于多单位的说明 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(8, 8);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(80, 20);
            this.lb_品名.Text = "品名：";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(92, 8);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(180, 21);
            this.txt_品名.TabIndex = 0;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Location = new System.Drawing.Point(8, 34);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(80, 20);
            this.lb_拼音码.Text = "拼音码：";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(92, 34);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(180, 21);
            this.txt_拼音码.TabIndex = 1;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(280, 34);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(70, 21);
            this.btn_生成拼音码.Text = "生成";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 20);
            this.label27.Text = "商家编码：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.Location = new System.Drawing.Point(92, 60);
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(180, 21);
            this.txt_商家编码.TabIndex = 2;
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(8, 86);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(80, 20);
            this.lb_条码.Text = "条码：";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(92, 86);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(180, 21);
            this.txt_条码.TabIndex = 3;
            // 
            // btn_多条码
            // 
            this.btn_多条码.Location = new System.Drawing.Point(280, 86);
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Size = new System.Drawing.Size(70, 21);
            this.btn_多条码.Text = "多条码";
            // 
            // lb_规格
            // 
            this.lb_规格.Location = new System.Drawing.Point(8, 112);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(80, 20);
            this.lb_规格.Text = "规格：";
            this.lb_规格.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_规格
            // 
            this.txt_规格.Location = new System.Drawing.Point(92, 112);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(180, 21);
            this.txt_规格.TabIndex = 4;
            // 
            // lb_单位
            // 
            this.lb_单位.Location = new System.Drawing.Point(8, 138);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Size = new System.Drawing.Size(80, 20);
            this.lb_单位.Text = "单位：";
            this.lb_单位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_单位
            // 
            this.cb_单位.Location = new System.Drawing.Point(92, 138);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.Size = new System.Drawing.Size(180, 21);
            this.cb_单位.TabIndex = 5;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(280, 138);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(24, 21);
            // 
            // lb_品牌
            // 
            this.lb_品牌.Location = new System.Drawing.Point(8, 164);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Size = new System.Drawing.Size(80, 20);
            this.lb_品牌.Text = "品牌：";
            this.lb_品牌.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_品牌
            // 
            this.cb_品牌.Location = new System.Drawing.Point(92, 164);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.Size = new System.Drawing.Size(180, 21);
            this.cb_品牌.TabIndex = 6;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.Location = new System.Drawing.Point(280, 164);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Size = new System.Drawing.Size(24, 21);
            // 
            // lb_分类
            // 
            this.lb_分类.Location = new System.Drawing.Point(8, 190);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(80, 20);
            this.lb_分类.Text = "商品分类：";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Location = new System.Drawing.Point(92, 190);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(180, 21);
            this.txt_商品分类.TabIndex = 7;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Location = new System.Drawing.Point(280, 190);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(70, 21);
            this.btn_商品分类.Text = "选择";
            // 
            // lb_零售价
            // 
            this.lb_零售价.Location = new System.Drawing.Point(8, 216);
            this.lb_零售价.Name = "lb_零售价";
            this.lb_零售价.Size = new System.Drawing.Size(80, 20);
            this.lb_零售价.Text = "零售价：";
            this.lb_零售价.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_零售价
            // 
            this.txt_零售价.Location = new System.Drawing.Point(92, 216);
            this.txt_零售价.Name = "txt_零售价";
            this.txt_零售价.Size = new System.Drawing.Size(180, 21);
            this.txt_零售价.TabIndex = 8;
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.Location = new System.Drawing.Point(280, 216);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Size = new System.Drawing.Size(90, 21);
            this.lb_关于售价.Text = "关于售价";
            // 
            // lb_参考售价
            // 
            this.lb_参考售价.Location = new System.Drawing.Point(8, 242);
            this.lb_参考售价.Name = "lb_参考售价";
            this.lb_参考售价.Size = new System.Drawing.Size(80, 20);
            this.lb_参考售价.Text = "参考售价：";
            this.lb_参考售价.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_参考售价
            // 
            this.txt_参考售价.Location = new System.Drawing.Point(92, 242);
            this.txt_参考售价.Name = "txt_参考售价";
            this.txt_参考售价.Size = new System.Drawing.Size(180, 21);
            this.txt_参考售价.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "参考售价2：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_参考售价2
            // 
            this.txt_参考售价2.Location = new System.Drawing.Point(92, 268);
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.txt_参考售价2.Size = new System.Drawing.Size(180, 21);
            this.txt_参考售价2.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 294);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "参考售价3：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_参考售价3
            // 
            this.txt_参考售价3.Location = new System.Drawing.Point(92, 294);
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.txt_参考售价3.Size = new System.Drawing.Size(180, 21);
            this.txt_参考售价3.TabIndex = 11;
            // 
            // lb_特价
            // 
            this.lb_特价.Location = new System.Drawing.Point(8, 320);
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Size = new System.Drawing.Size(80, 20);
            this.lb_特价.Text = "特价：";
            this.lb_特价.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_特价
            // 
            this.txt_特价.Location = new System.Drawing.Point(92, 320);
            this.txt_特价.Name = "txt_特价";
            this.txt_特价.Size = new System.Drawing.Size(180, 21);
            this.txt_特价.TabIndex = 12;
            // 
            // chk_是否特价商品
            // 
            this.chk_是否特价商品.Location = new System.Drawing.Point(280, 320);
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.Size = new System.Drawing.Size(90, 21);
            this.chk_是否特价商品.Text = "特价商品";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 346);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "普通限价：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_普通限价
            // 
            this.txt_普通限价.Location = new System.Drawing.Point(92, 346);
            this.txt_普通限价.Name = "txt_普通限价";
            this.txt_普通限价.Size = new System.Drawing.Size(180, 21);
            this.txt_普通限价.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 372);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "最低限价：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_最低限价
            // 
            this.txt_最低限价.Location = new System.Drawing.Point(92, 372);
            this.txt_最低限价.Name = "txt_最低限价";
            this.txt_最低限价.Size = new System.Drawing.Size(180, 21);
            this.txt_最低限价.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 398);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "默认进价：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_默认进价
            // 
            this.txt_默认进价.Location = new System.Drawing.Point(92, 398);
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Size = new System.Drawing.Size(180, 21);
            this.txt_默认进价.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 424);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Text = "商品折扣：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_商品折扣
            // 
            this.txt_商品折扣.Location = new System.Drawing.Point(92, 424);
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.txt_商品折扣.Size = new System.Drawing.Size(180, 21);
            this.txt_商品折扣.TabIndex = 16;
            // 
            // lab商品折扣提示
            // 
            this.lab商品折扣提示.Location = new System.Drawing.Point(280, 424);
            this.lab商品折扣提示.Name = "lab商品折扣提示";
            this.lab商品折扣提示.Size = new System.Drawing.Size(200, 21);
            this.lab商品折扣提示.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 450);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.Text = "积分金额：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.Location = new System.Drawing.Point(92, 450);
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(180, 21);
            this.txt_积分金额.TabIndex = 17;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.Location = new System.Drawing.Point(8, 476);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Size = new System.Drawing.Size(80, 20);
            this.lb_预警下限.Text = "预警下限：";
            this.lb_预警下限.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.Location = new System.Drawing.Point(92, 476);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(180, 21);
            this.txt_预警下限.TabIndex = 18;
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.Location = new System.Drawing.Point(8, 502);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Size = new System.Drawing.Size(80, 20);
            this.lb_商品备注.Text = "商品备注：";
            this.lb_商品备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.Location = new System.Drawing.Point(92, 502);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(180, 21);
            this.txt_商品备注.TabIndex = 19;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Location = new System.Drawing.Point(8, 528);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(110, 21);
            this.chk_已停用.Text = "已停用";
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.Location = new System.Drawing.Point(124, 528);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Size = new System.Drawing.Size(110, 21);
            this.chk_不计算库存.Text = "不计算库存";
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.Location = new System.Drawing.Point(240, 528);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Size = new System.Drawing.Size(110, 21);
            this.chk_启用序列号.Text = "启用序列号";
            // 
            // panel_副单位
            // 
            this.panel_副单位.Location = new System.Drawing.Point(8, 556);
            this.panel_副单位.Name = "panel_副单位";
            this.panel_副单位.Size = new System.Drawing.Size(480, 26);
            // 
            // lb_副单位
            // 
            this.lb_副单位.Location = new System.Drawing.Point(0, 2);
            this.lb_副单位.Name = "lb_副单位";
            this.lb_副单位.Size = new System.Drawing.Size(80, 20);
            this.lb_副单位.Text = "副单位：";
            this.lb_副单位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_副单位
            // 
            this.cb_副单位.Location = new System.Drawing.Point(84, 2);
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.Size = new System.Drawing.Size(100, 21);
            this.cb_副单位.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(190, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.Text = "1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_副单位比率
            // 
            this.txt_副单位比率.Location = new System.Drawing.Point(214, 2);
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.txt_副单位比率.Size = new System.Drawing.Size(60, 21);
            this.txt_副单位比率.TabIndex = 21;
            // 
            // lb_主单位
            // 
            this.lb_主单位.Location = new System.Drawing.Point(280, 2);
            this.lb_主单位.Name = "lb_主单位";
            this.lb_主单位.Size = new System.Drawing.Size(60, 20);
            this.lb_主单位.Text = "";
            this.lb_主单位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(344, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_进价
            // 
            this.panel_进价.Location = new System.Drawing.Point(8, 586);
            this.panel_进价.Name = "panel_进价";
            this.panel_进价.Size = new System.Drawing.Size(480, 26);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "最新进价：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_最新进价
            // 
            this.lb_最新进价.Location = new System.Drawing.Point(84, 2);
            this.lb_最新进价.Name = "lb_最新进价";
            this.lb_最新进价.Size = new System.Drawing.Size(120, 20);
            this.lb_最新进价.Text = "";
            this.lb_最新进价.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pic_商品
            // 
            this.pic_商品.Location = new System.Drawing.Point(8, 8);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(360, 300);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.TabStop = false;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.Location = new System.Drawing.Point(380, 8);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(80, 21);
            this.btn_选择图片.Text = "选择图片";
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.Location = new System.Drawing.Point(380, 36);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(80, 21);
            this.btn_删除图片.Text = "删除图片";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(380, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(380, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.Text = "";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Location = new System.Drawing.Point(8, 8);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(470, 80);
            this.groupPanel1.Text = "当前商品";
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.Location = new System.Drawing.Point(8, 8);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(200, 20);
            this.lb_品名_当前商品.Text = "";
            this.lb_品名_当前商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 32);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 20);
            this.label17.Text = "规格：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.Location = new System.Drawing.Point(60, 32);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(90, 20);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(160, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 20);
            this.label18.Text = "单位：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.Location = new System.Drawing.Point(212, 32);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(60, 20);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(280, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 20);
            this.label19.Text = "售价：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.Location = new System.Drawing.Point(332, 32);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(80, 20);
            // 
            // chk_设置上级商品
            // 
            this.chk_设置上级商品.Location = new System.Drawing.Point(8, 96);
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.Size = new System.Drawing.Size(120, 21);
            this.chk_设置上级商品.Text = "设置上级商品";
            // 
            // Panel_上级商品
            // 
            this.Panel_上级商品.Location = new System.Drawing.Point(8, 120);
            this.Panel_上级商品.Name = "Panel_上级商品";
            this.Panel_上级商品.Size = new System.Drawing.Size(470, 110);
            this.Panel_上级商品.Text = "上级商品";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 20);
            this.label16.Text = "选择：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.Location = new System.Drawing.Point(60, 6);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(150, 21);
            this.cb_选择上级商品.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(220, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 20);
            this.label20.Text = "单位：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.Location = new System.Drawing.Point(272, 6);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(80, 21);
            this.cb_单位_上级商品.TabIndex = 23;
            // 
            // btn_编辑单位_上级商品
            // 
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(356, 6);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(24, 21);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 20);
            this.label21.Text = "规格：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_规格_上级商品
            // 
            this.txt_规格_上级商品.Location = new System.Drawing.Point(60, 32);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(100, 21);
            this.txt_规格_上级商品.TabIndex = 24;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(170, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 20);
            this.label22.Text = "售价：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_售价_上级商品
            // 
            this.txt_售价_上级商品.Location = new System.Drawing.Point(222, 32);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(80, 21);
            this.txt_售价_上级商品.TabIndex = 25;
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(8, 58);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(100, 20);
            this.lb_换算说明_上级商品.Text = "1 上级单位 =";
            this.lb_换算说明_上级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_换算比例_上级商品
            // 
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(110, 58);
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(60, 21);
            this.txt_换算比例_上级商品.TabIndex = 26;
            // 
            // txt_单位2_当前商品
            // 
            this.txt_单位2_当前商品.Location = new System.Drawing.Point(176, 58);
            this.txt_单位2_当前商品.Name = "txt_单位2_当前商品";
            this.txt_单位2_当前商品.Size = new System.Drawing.Size(60, 20);
            this.txt_单位2_当前商品.Text = "";
            this.txt_单位2_当前商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 84);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 20);
            this.label23.Text = "规格：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.Location = new System.Drawing.Point(60, 84);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(90, 20);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(160, 84);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 20);
            this.label24.Text = "单位：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.Location = new System.Drawing.Point(212, 84);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(60, 20);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(280, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 20);
            this.label25.Text = "售价：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.Location = new System.Drawing.Point(332, 84);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(80, 20);
            // 
            // chk_设置下级商品
            // 
            this.chk_设置下级商品.Location = new System.Drawing.Point(8, 238);
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.Size = new System.Drawing.Size(120, 21);
            this.chk_设置下级商品.Text = "设置下级商品";
            // 
            // panel_下级商品
            // 
            this.panel_下级商品.Location = new System.Drawing.Point(8, 262);
            this.panel_下级商品.Name = "panel_下级商品";
            this.panel_下级商品.Size = new System.Drawing.Size(470, 110);
            this.panel_下级商品.Text = "下级商品";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 20);
            this.label26.Text = "选择：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.Location = new System.Drawing.Point(60, 6);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.Size = new System.Drawing.Size(150, 21);
            this.cb_选择下级商品.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(220, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 20);
            this.label15.Text = "单位：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.Location = new System.Drawing.Point(272, 6);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.Size = new System.Drawing.Size(80, 21);
            this.cb_单位_下级商品.TabIndex = 28;
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(356, 6);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(24, 21);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.label9.Text = "规格：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.Location = new System.Drawing.Point(60, 32);
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.Size = new System.Drawing.Size(100, 21);
            this.txt_规格_下级商品.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(170, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 20);
            this.label14.Text = "售价：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.Location = new System.Drawing.Point(222, 32);
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Size = new System.Drawing.Size(80, 21);
            this.txt_售价_下级商品.TabIndex = 30;
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(8, 58);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(100, 20);
            this.lb_换算说明_下级商品.Text = "1 当前单位 =";
            this.lb_换算说明_下级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_换算比例_下级商品
            // 
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(110, 58);
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(60, 21);
            this.txt_换算比例_下级商品.TabIndex = 31;
            // 
            // lb_单位2_下级商品
            // 
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(176, 58);
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            this.lb_单位2_下级商品.Size = new System.Drawing.Size(60, 20);
            this.lb_单位2_下级商品.Text = "";
            this.lb_单位2_下级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.Location = new System.Drawing.Point(60, 84);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Size = new System.Drawing.Size(90, 20);
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.Location = new System.Drawing.Point(212, 84);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Size = new System.Drawing.Size(60, 20);
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.Location = new System.Drawing.Point(332, 84);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_关于多单位的说明
            // 
            this.lb_关于多单位的说明.Location = new System.Drawing.Point(8, 380);
            this.lb_关于多单位的说明.Name = "lb_关于多单位的说明";
            this.lb_关于多单位的说明.Size = new System.Drawing.Size(470, 20);
            this.lb_关于多单位的说明.Text = "同一品名的商品可以设置上下级单位及换算比例。";
            this.lb_关于多单位的说明.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.lb_品名);
            this.tabControlPanel1.Controls.Add(this.lb_分类);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.lb_条码);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.lb_规格);
            this.tabControlPanel1.Controls.Add(this.txt_规格);
            this.tabControlPanel1.Controls.Add(this.lb_单位);
            this.tabControlPanel1.Controls.Add(this.lb_零售价);
            this.tabControlPanel1.Controls.Add(this.txt_零售价);
            this.tabControlPanel1.Controls.Add(this.lb_参考售价);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价);
            this.tabControlPanel1.Controls.Add(this.lb_特价);
            this.tabControlPanel1.Controls.Add(this.txt_特价);
            this.tabControlPanel1.Controls.Add(this.lb_预警下限);
            this.tabControlPanel1.Controls.Add(this.txt_预警下限);
            this.tabControlPanel1.Controls.Add(this.lb_品牌);
            this.tabControlPanel1.Controls.Add(this.lb_商品备注);
            this.tabControlPanel1.Controls.Add(this.btn_多条码);
            this.tabControlPanel1.Controls.Add(this.chk_已停用);
            this.tabControlPanel1.Controls.Add(this.chk_是否特价商品);
            this.tabControlPanel1.Controls.Add(this.cb_单位);
            this.tabControlPanel1.Controls.Add(this.btn_小资料);
            this.tabControlPanel1.Controls.Add(this.btn_商品分类);
            this.tabControlPanel1.Controls.Add(this.txt_商品分类);
            this.tabControlPanel1.Controls.Add(this.panel_副单位);
            this.tabControlPanel1.Controls.Add(this.panel_进价);
            this.tabControlPanel1.Controls.Add(this.cb_品牌);
            this.tabControlPanel1.Controls.Add(this.btn_SmallDoc1);
            this.tabControlPanel1.Controls.Add(this.txt_普通限价);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.txt_最低限价);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_默认进价);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.tabControlPanel1.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel1.Controls.Add(this.chk_不计算库存);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价2);
            this.tabControlPanel1.Controls.Add(this.label10);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价3);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Controls.Add(this.label12);
            this.tabControlPanel1.Controls.Add(this.txt_商品折扣);
            this.tabControlPanel1.Controls.Add(this.lab商品折扣提示);
            this.tabControlPanel1.Controls.Add(this.lb_关于售价);
            this.tabControlPanel1.Controls.Add(this.txt_商品备注);
            this.tabControlPanel1.Controls.Add(this.txt_积分金额);
            this.tabControlPanel1.Controls.Add(this.label13);
            this.tabControlPanel1.Controls.Add(this.txt_商家编码);
            this.tabControlPanel1.Controls.Add(this.label27);
            this.tabControlPanel1.Controls.Add(this.chk_启用序列号);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.label8);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tab_图片;
            // 
            // tab_图片
            // 
            this.tab_图片.AttachedControl = this.tabControlPanel3;
            this.tab_图片.Name = "tab_图片";
            this.tab_图片.Text = "商品图片";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.groupPanel1);
            this.tabControlPanel4.Controls.Add(this.Panel_上级商品);
            this.tabControlPanel4.Controls.Add(this.panel_下级商品);
            this.tabControlPanel4.Controls.Add(this.lb_关于多单位的说明);
            this.tabControlPanel4.Controls.Add(this.chk_设置上级商品);
            this.tabControlPanel4.Controls.Add(this.chk_设置下级商品);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_设置多单位;
            // 
            // tabItem_设置多单位
            // 
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel4;
            this.tabItem_设置多单位.Name = "tabItem_设置多单位";
            this.tabItem_设置多单位.Text = "设置多单位";
            this.panel_副单位.Controls.Add(this.cb_副单位);
            this.panel_副单位.Controls.Add(this.lb_副单位);
            this.panel_副单位.Controls.Add(this.txt_副单位比率);
            this.panel_副单位.Controls.Add(this.label3);
            this.panel_副单位.Controls.Add(this.lb_主单位);
            this.panel_副单位.Controls.Add(this.label1);
            this.panel_进价.Controls.Add(this.lb_最新进价);
            this.panel_进价.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.lb_品名_当前商品);
            this.groupPanel1.Controls.Add(this.label19);
            this.groupPanel1.Controls.Add(this.label18);
            this.groupPanel1.Controls.Add(this.label17);
            this.groupPanel1.Controls.Add(this.lb_售价_当前商品);
            this.groupPanel1.Controls.Add(this.lb_单位_当前商品);
            this.groupPanel1.Controls.Add(this.lb_规格_当前商品);
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.label24);
            this.Panel_上级商品.Controls.Add(this.label21);
            this.Panel_上级商品.Controls.Add(this.label23);
            this.Panel_上级商品.Controls.Add(this.label22);
            this.Panel_上级商品.Controls.Add(this.label20);
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_单位2_当前商品);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.Panel_上级商品.Controls.Add(this.label16);
            this.Panel_上级商品.Controls.Add(this.label25);
            this.panel_下级商品.Controls.Add(this.label9);
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.label15);
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.panel_下级商品.Controls.Add(this.label26);
            this.panel_下级商品.Controls.Add(this.label14);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tab_图片);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(500, 20);
            this.lb_Msg.Text = "F9 = 保存   Esc = 退出不保存";
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(500, 4);
            this.txt_品名.Leave += new System.EventHandler(this.txt_品名_Leave);
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            // 
            // btn_小资料, btn_SmallDoc1 and the unit editors fill the combos beside them
            // 
            this.btn_小资料.Set_绑定MyComboBox = this.cb_单位;
            this.btn_小资料.Set_资料分类 = Small_Class.单位;
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.cb_品牌;
            this.btn_SmallDoc1.Set_资料分类 = Small_Class.商品品牌;
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_下级商品;
            this.cb_单位.ContentType = EnumContentType.SmallDoc;
            this.cb_单位.AutoLoad = true;
            this.cb_副单位.ContentType = EnumContentType.SmallDoc;
            this.cb_副单位.AutoLoad = true;
            this.cb_单位_上级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_上级商品.AutoLoad = true;
            this.cb_单位_下级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_下级商品.AutoLoad = true;
            this.cb_品牌.ContentType = EnumContentType.SmallDoc;
            this.cb_品牌.AutoLoad = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.bar1);
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // FrmD_InputGoods
            // 
            this.lb_Caption.Text = "商品资料";
            this.ClientSize = new System.Drawing.Size(520, 750);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
