-- Schema of the local single-machine database (global_Set.isAccessDatabase, type "SQLite").
-- The build runs: sqlite3 bin/DataBase/HIS.db < MainExe/DataBase/HIS.sql
-- Columns follow the given SQL of the db_ classes (SqlBuilder INSERT/UPDATE) and the o_ classes.
-- Dates are kept as text 'yyyy-MM-dd HH:mm:ss', 'yyyy-MM-dd' for a date without time (SqlBuilder's form; NULL for an empty date).

-- Settings (IniSetting) and the version rows that DBConnect.ExecuteUpdateSQL checks
CREATE TABLE SYSSET (sGroup varchar(50) NOT NULL, sName varchar(50) NOT NULL, sValue varchar(255), dValue decimal(18,4), PRIMARY KEY (sGroup, sName));
CREATE TABLE mkl190m (ss varchar(10));
CREATE TABLE mkl264M (ss varchar(20));

-- Operators, roles and rights (RightManage)
CREATE TABLE 科室 (科室ID INTEGER PRIMARY KEY AUTOINCREMENT, 科室名称 varchar(50));
CREATE TABLE 操作员优惠分配 (科室ID int, 授权额度 decimal(18,4) DEFAULT 0);
CREATE TABLE Operator (操作员ID INTEGER PRIMARY KEY AUTOINCREMENT, 科室ID int DEFAULT 0, 输入码 varchar(20), 权限类别 varchar(20), 姓名 varchar(50), 性别 varchar(4), 有效日期 varchar(20), 联系方式 varchar(100), 密码 varchar(50), 是否停用 varchar(4) DEFAULT '否', 销售优惠限额 decimal(18,4) DEFAULT 0, 备注 varchar(255));
CREATE TABLE Role (角色ID INTEGER PRIMARY KEY AUTOINCREMENT, 名称 varchar(50), 备注 varchar(255));
CREATE TABLE OperatorRole (操作员ID int, 角色ID int, 权限值 varchar(50));
CREATE TABLE OperatorRight (操作员ID int, 权限ID int, 权限值 varchar(50));
CREATE TABLE t_操作权限 (操作员ID varchar(20), 权限ID int, 权限值 varchar(50));
CREATE TABLE t_角色菜单 (角色ID int, 权限ID int, 权限值 varchar(50));
CREATE VIEW comviw_Operator AS SELECT Operator.*, Operator.操作员ID AS 序号,
    (SELECT 角色ID FROM OperatorRole WHERE OperatorRole.操作员ID = Operator.操作员ID LIMIT 1) AS 角色ID,
    Operator.权限类别 AS 职务名称
  FROM Operator;

-- Master data
CREATE TABLE 顾客表 (顾客ID INTEGER PRIMARY KEY AUTOINCREMENT, 顾客名称 varchar(100), 拼音码 varchar(50), 条码 varchar(50), 证件号码 varchar(50), 顾客类型ID int DEFAULT 0, 所属区域 varchar(50), 开户日期 varchar(20), 联系电话 varchar(50), 顾客地址 varchar(200), 积分 decimal(18,4) DEFAULT 0, 期初应收额 decimal(18,4) DEFAULT 0, 期初已收额 decimal(18,4) DEFAULT 0, 期初欠款额 decimal(18,4) DEFAULT 0, 期初优惠额 decimal(18,4) DEFAULT 0, 应收额 decimal(18,4) DEFAULT 0, 储值金额 decimal(18,4) DEFAULT 0, 上次积分兑现 varchar(20), 上次兑现内容 varchar(200), 是否允许欠款 int DEFAULT 0, 是否正式会员 int DEFAULT 0, 是否默认顾客 int DEFAULT 0, 已停用 int DEFAULT 0, 顾客备注 varchar(255), 预收款 decimal(18,4) DEFAULT 0, 期初预收额 decimal(18,4) DEFAULT 0, 分类编号 varchar(50), 生日 varchar(20), 选定价格 varchar(20), 默认资产分类ID int DEFAULT 0, 默认业务员ID int DEFAULT 0, 传真号 varchar(50), Email varchar(100), QQ varchar(50), 联系方式2 varchar(50), 联系人 varchar(50), 欠款限额 decimal(18,4) DEFAULT 0, 累计积分 decimal(18,4) DEFAULT 0, 累计消费金额 decimal(18,4) DEFAULT 0, 付款方式ID int DEFAULT 0, 最近消费日期 varchar(20));
CREATE TABLE 顾客附加信息 (信息ID INTEGER PRIMARY KEY AUTOINCREMENT, 顾客ID int, 名称 varchar(50), 信息 varchar(255), 是否删除 int DEFAULT 0);
CREATE TABLE 供应商资料 (供应商ID INTEGER PRIMARY KEY AUTOINCREMENT, 供应商分类 varchar(50), 名称 varchar(100), 拼音码 varchar(50), 地址 varchar(200), 联系人 varchar(50), 联系电话 varchar(50), 联系电话2 varchar(50), 期初应付额 decimal(18,4) DEFAULT 0, 期初已付额 decimal(18,4) DEFAULT 0, 期初欠款额 decimal(18,4) DEFAULT 0, 期初优惠额 decimal(18,4) DEFAULT 0, 应付额 decimal(18,4) DEFAULT 0, 已付额 decimal(18,4) DEFAULT 0, 欠款额 decimal(18,4) DEFAULT 0, 已停用 int DEFAULT 0, 默认供应商 int DEFAULT 0, 供应商备注 varchar(255), 账号 varchar(50), 税号 varchar(50), 预付款 decimal(18,4) DEFAULT 0, 期初预付额 decimal(18,4) DEFAULT 0, 默认资产分类ID int DEFAULT 0, 采购折扣 decimal(18,4) DEFAULT 1, 单位传真 varchar(50), 单位电话 varchar(50));
CREATE TABLE 供应商附加信息 (信息ID INTEGER PRIMARY KEY AUTOINCREMENT, 供应商ID int, 名称 varchar(50), 信息 varchar(255), 是否删除 int DEFAULT 0);
CREATE TABLE zyh_商品资料 (商品ID INTEGER PRIMARY KEY AUTOINCREMENT, 分类1ID int DEFAULT 0, 分类2ID int DEFAULT 0, 拼音码 varchar(50), 条码 varchar(50), 品名 varchar(100), 规格 varchar(50), 单位 varchar(20), 零售价 decimal(18,4) DEFAULT 0, 参考售价 decimal(18,4) DEFAULT 0, 是否特价商品 int DEFAULT 0, 特价 decimal(18,4) DEFAULT 0, 预警下限 decimal(18,4) DEFAULT 0, 品牌 varchar(50), 已停用 int DEFAULT 0, 商品备注 varchar(255), 分类编号 varchar(50), 副单位 varchar(20), 副单位比率 decimal(18,4) DEFAULT 0, 普通限价 decimal(18,4) DEFAULT 0, 最低限价 decimal(18,4) DEFAULT 0, 默认进价 decimal(18,4) DEFAULT 0, 商品折扣 decimal(18,4) DEFAULT 1, 参考价2 decimal(18,4) DEFAULT 0, 参考价3 decimal(18,4) DEFAULT 0, 库存总金额 decimal(18,4) DEFAULT 0, 不计算库存 int DEFAULT 0, 积分金额 decimal(18,4) DEFAULT 0, 商家编码 varchar(50), 启用序列号 int DEFAULT 0, 已删除 int DEFAULT 0);
CREATE TABLE 货款比例 (上级ID int, 下级ID int, 拆分比例 decimal(18,4));
CREATE TABLE 调价记录 (调价记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 商品ID int, 操作员 varchar(50), 日期 varchar(20), 时间 varchar(20), 调前进价 decimal(18,4) DEFAULT 0, 调后进价 decimal(18,4) DEFAULT 0, 当时数量 decimal(18,4) DEFAULT 0, 当时金额 decimal(18,4) DEFAULT 0, 备注 varchar(255));
CREATE TABLE Picture (PIC_ID INTEGER PRIMARY KEY AUTOINCREMENT, 分组 varchar(40), 名称 varchar(40), 状态 varchar(16), 长度 int DEFAULT 0, 数据 image, 图片格式 varchar(8), 备注 varchar(40));
CREATE TABLE SetJiFen (设置ID INTEGER PRIMARY KEY AUTOINCREMENT, 兑现商品ID int, 兑现商品 varchar(100), 消耗积分 decimal(18,4) DEFAULT 0, 备注 varchar(255));

-- Stock
CREATE TABLE NowLib (库存ID INTEGER PRIMARY KEY AUTOINCREMENT, 商品ID int, 仓库ID int, 批号 varchar(50), 进价 decimal(18,4) DEFAULT 0, 数量 decimal(18,4) DEFAULT 0, 入库日期 varchar(20), 销完日期 varchar(20), 备注 varchar(255), 副数量 decimal(18,4) DEFAULT 0, 序列号 varchar(100), 有效期 varchar(20), 供应商ID int DEFAULT 0, 平均进价 decimal(18,4) DEFAULT 0);
CREATE TABLE 商品序列号表 (序列号 varchar(100), 商品ID int, 仓库ID int, 状态 varchar(20), 进价 decimal(18,4) DEFAULT 0, 备注 varchar(255));
CREATE TABLE T_VALRALIA_盘点管理 (盘点ID INTEGER PRIMARY KEY AUTOINCREMENT, 开始日期 varchar(20), 完成日期 varchar(20), 差异数量 decimal(18,4) DEFAULT 0, 差异金额 decimal(18,4) DEFAULT 0, 盘点结束 int DEFAULT 0, 备注 varchar(255), 区分批号 int DEFAULT 0, 区分供应商 int DEFAULT 0);
CREATE TABLE 访问库_忙状态 (本机号 int, 功能 varchar(50), 打开票ID int);

-- Bills and their lines
CREATE TABLE t_Piao_In (入库票ID INTEGER PRIMARY KEY AUTOINCREMENT, 操作员 varchar(50), 票号 varchar(50), 时间 varchar(20), 日期 varchar(20), 供应商ID int DEFAULT 0, 仓库ID int DEFAULT 0, 采购员 varchar(50), 入库方式 varchar(20), 品种数 int DEFAULT 0, 入库金额 decimal(18,4) DEFAULT 0, 票状态 varchar(20), 付款方式 varchar(50), 付款额 decimal(18,4) DEFAULT 0, 欠款额 decimal(18,4) DEFAULT 0, 优惠额 decimal(18,4) DEFAULT 0, 备注 varchar(255), 单据号 varchar(50), 新商品标志 int DEFAULT 0, 订单票ID int DEFAULT 0, 评价 varchar(255));
CREATE TABLE YS_入库帐 (入库帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 入库票ID int, 商品ID int, 序号 int DEFAULT 0, 时间 varchar(20), 数量 decimal(18,4) DEFAULT 0, 进价 decimal(18,4) DEFAULT 0, 金额 decimal(18,4) DEFAULT 0, 批号 varchar(50), 副数量 decimal(18,4) DEFAULT 0, 序列号 varchar(100), 有效期 varchar(20), 帐备注 varchar(255), 帐供应商ID int DEFAULT 0);
CREATE TABLE Soldalix_InNew (入库帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 入库票ID int, 商品ID int, 序号 int DEFAULT 0, 时间 varchar(20), 数量 decimal(18,4) DEFAULT 0, 副数量 decimal(18,4) DEFAULT 0, 进价 decimal(18,4) DEFAULT 0, 金额 decimal(18,4) DEFAULT 0, 品名 varchar(100), 规格 varchar(50), 单位 varchar(20), 副单位 varchar(20), 零售价 decimal(18,4) DEFAULT 0, 分类编号 varchar(50), 条码 varchar(50), 批号 varchar(50), 备注 varchar(255), 品牌 varchar(50), 序列号 varchar(100), 帐备注 varchar(255), 有效期 varchar(20), 商家编码 varchar(50), 预警下限 decimal(18,4) DEFAULT 0, 默认进价 decimal(18,4) DEFAULT 0, 参考售价1 decimal(18,4) DEFAULT 0, 参考售价2 decimal(18,4) DEFAULT 0, 参考售价3 decimal(18,4) DEFAULT 0, 最低限价 decimal(18,4) DEFAULT 0);
CREATE TABLE 销售票 (销售票ID INTEGER PRIMARY KEY AUTOINCREMENT, 顾客ID int DEFAULT 0, 班组ID int DEFAULT 0, 强制仓库ID int DEFAULT 0, 销售方式 varchar(20), 日期 varchar(20), 票号 varchar(50), 时间 varchar(20), 操作员 varchar(50), 业务员 varchar(50), 收款员 varchar(50), 品种数 int DEFAULT 0, 付款方式 varchar(50), 收银 decimal(18,4) DEFAULT 0, 收款额 decimal(18,4) DEFAULT 0, 欠款额 decimal(18,4) DEFAULT 0, 优惠额 decimal(18,4) DEFAULT 0, 销售金额 decimal(18,4) DEFAULT 0, 成本金额 decimal(18,4) DEFAULT 0, 利润 decimal(18,4) DEFAULT 0, 票状态 varchar(20), 备注 varchar(255), 单据号 varchar(50), 订单票ID int DEFAULT 0, 付款说明 varchar(255), 评价 varchar(255), 退入仓库ID int DEFAULT 0, 仓库ID int DEFAULT 0, 本次积分 decimal(18,4) DEFAULT 0, 支付流水号 varchar(100), 多销售票ID varchar(255), 使用预收款 decimal(18,4) DEFAULT 0);
CREATE TABLE Soldalix_Out (销售帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 销售票ID int, 商品ID int, 仓库ID int DEFAULT 0, 序号 int DEFAULT 0, 时间 varchar(20), 数量 decimal(18,4) DEFAULT 0, 进价 decimal(18,4) DEFAULT 0, 卖价 decimal(18,4) DEFAULT 0, 成本金额 decimal(18,4) DEFAULT 0, 销售金额 decimal(18,4) DEFAULT 0, 利润 decimal(18,4) DEFAULT 0, 批号 varchar(50), 是否积分 varchar(4), 副数量 decimal(18,4) DEFAULT 0, 赠品标志 int DEFAULT 0, 序列号 varchar(100), 帐备注 varchar(255), 有效期 varchar(20), 帐供应商ID int DEFAULT 0, 折前售价 decimal(18,4) DEFAULT 0, 退入仓库ID int DEFAULT 0, 折扣 decimal(18,4) DEFAULT 1);
CREATE TABLE Piao_Out_Order (订单票ID INTEGER PRIMARY KEY AUTOINCREMENT, 顾客ID int DEFAULT 0, 票号 varchar(50), 交货日期 varchar(20), 录入日期 varchar(20), 经办人 varchar(50), 强制仓库ID int DEFAULT 0, 品种数 int DEFAULT 0, 订单金额 decimal(18,4) DEFAULT 0, 操作员 varchar(50), 备注 varchar(255), 状态 varchar(20), 单据号 varchar(50), flag int DEFAULT 0);
CREATE TABLE piao_To (调库票ID INTEGER PRIMARY KEY AUTOINCREMENT, 日期 varchar(20), 时间 varchar(20), 票号 varchar(50), 品种数 int DEFAULT 0, 到仓库ID int DEFAULT 0, 从仓库ID int DEFAULT 0, 调库金额 decimal(18,4) DEFAULT 0, 操作员 varchar(50), 票状态 varchar(20), 备注 varchar(255));
CREATE TABLE Soldalix_To (调库帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 调库票ID int, 商品ID int, 序号 int DEFAULT 0, 时间 varchar(20), 数量 decimal(18,4) DEFAULT 0, 进价 decimal(18,4) DEFAULT 0, 金额 decimal(18,4) DEFAULT 0, 批号 varchar(50), 副数量 decimal(18,4) DEFAULT 0, 序列号 varchar(100), 帐供应商ID int DEFAULT 0);
CREATE TABLE Piao_Change (转换票ID INTEGER PRIMARY KEY AUTOINCREMENT, 商品ID int, 数量 decimal(18,4) DEFAULT 0, 单价 decimal(18,4) DEFAULT 0, 金额 decimal(18,4) DEFAULT 0, 批号 varchar(50), 备注 varchar(255), 仓库ID int DEFAULT 0, 拆分或合并 varchar(10), 日期 varchar(20), 时间 varchar(20), 票号 varchar(50), 操作员 varchar(50), 经办人 varchar(50), 票供应商ID int DEFAULT 0);
CREATE TABLE Soldalix_Change (转换帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 转换票ID int, 商品ID int, 仓库ID int DEFAULT 0, 数量 decimal(18,4) DEFAULT 0, 单价 decimal(18,4) DEFAULT 0, 金额 decimal(18,4) DEFAULT 0, 批号 varchar(50), 帐供应商ID int DEFAULT 0);

-- Money
CREATE TABLE 付款记录 (付款记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 单位ID int DEFAULT 0, 来源 varchar(50), 单据号 varchar(50), 付款人 varchar(50), 收款人 varchar(50), 操作员 varchar(50), 日期 varchar(20), 金额 decimal(18,4) DEFAULT 0, 优惠额 decimal(18,4) DEFAULT 0, 收款或付款 varchar(10), 付款方式 varchar(50), 已红冲 int DEFAULT 0, 备注 varchar(255), 作废人员 varchar(50), 作废时间 varchar(20));
CREATE TABLE YingSF_rec_detail (明细ID INTEGER PRIMARY KEY AUTOINCREMENT, 付款记录ID int, 修改金额 decimal(18,4) DEFAULT 0, 修改优惠额 decimal(18,4) DEFAULT 0, 关联票ID int DEFAULT 0, YingSF_ID int DEFAULT 0);
CREATE TABLE 费用记录 (费用记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 资产分类ID int DEFAULT 0, 收入或支出 varchar(10), 日期 varchar(20), 金额 decimal(18,4) DEFAULT 0, 余额 decimal(18,4) DEFAULT 0, 经营分类ID int DEFAULT 0, 经办人 varchar(50), 操作员 varchar(50), 已作废 int DEFAULT 0, 备注 varchar(255), 自动记录 int DEFAULT 0, 付款记录ID int DEFAULT 0, 移动支付交易号 varchar(100), 移动支付商户订单号 varchar(100));
CREATE TABLE Finance_ZiChan (资产分类ID INTEGER PRIMARY KEY AUTOINCREMENT, 资产分类 varchar(50), 名称 varchar(50), 金额 decimal(18,4) DEFAULT 0, 图片编号 varchar(50), 备注 varchar(255), 停用 int DEFAULT 0);

-- Machine, shift and usage records
CREATE TABLE ComputerLogin (本机号 INTEGER PRIMARY KEY AUTOINCREMENT, 是否上线 int DEFAULT 0, 登录时间 varchar(20), 退出时间 varchar(20), 机器编号 varchar(100));
CREATE TABLE ChangeGroup (班组ID INTEGER PRIMARY KEY AUTOINCREMENT, 交班时间 varchar(20), 交班操作员 varchar(50), 接班操作员 varchar(50), 收款金额 decimal(18,4) DEFAULT 0, 交班金额 decimal(18,4) DEFAULT 0, 备注 varchar(255));
CREATE TABLE UsedInfo (日期 varchar(20), 模块名称 varchar(100), 频率 int DEFAULT 0);
CREATE TABLE doc_small_items (MainID INTEGER PRIMARY KEY AUTOINCREMENT, 小资料类型 varchar(50), 名称 varchar(100), 序号 int DEFAULT 0, 备注 varchar(255));

-- Data layer tables of Parameters (db_/biz_ classes; columns = their SqlBuilder fields and o_ properties)
CREATE TABLE GoodsType (分类ID INTEGER PRIMARY KEY AUTOINCREMENT, 上级ID int DEFAULT 0, 分类编号 varchar(50), 名称 varchar(50), 序号 int DEFAULT 0);
CREATE TABLE CustomerTree (分类ID INTEGER PRIMARY KEY AUTOINCREMENT, 上级ID int DEFAULT 0, 分类编号 varchar(50), 名称 varchar(50), 序号 int DEFAULT 0);
CREATE TABLE CustomerType (顾客类型ID INTEGER PRIMARY KEY AUTOINCREMENT, 类型名称 varchar(50), 折扣 decimal(18,4) DEFAULT 1, 备注 varchar(255));
CREATE TABLE Lib (仓库ID INTEGER PRIMARY KEY AUTOINCREMENT, 仓库名称 varchar(50), 图片编号 varchar(50), 备注 varchar(255), 停用状态 int DEFAULT 0);
CREATE TABLE Finance_JingYing (经营分类ID INTEGER PRIMARY KEY AUTOINCREMENT, 名称 varchar(50), 收入或支出 varchar(10), 是否统计为费用 varchar(4), 备注 varchar(255));
CREATE TABLE HistoryPrice (商品ID int, 顾客ID int, 购买价格 decimal(18,4) DEFAULT 0, 购买时间 varchar(20));
CREATE TABLE JiFen_DuiXian (兑现记录ID INTEGER PRIMARY KEY AUTOINCREMENT, 顾客ID int, 日期 varchar(20), 消耗积分 decimal(18,4) DEFAULT 0, 积分余额 decimal(18,4) DEFAULT 0, 兑现商品 varchar(100), 兑现商品ID int DEFAULT 0, 操作员 varchar(50), 备注 varchar(255), 积分兑现或积分调整 varchar(20), 销售票ID int DEFAULT 0);
CREATE TABLE PanDianPi (盘点批ID INTEGER PRIMARY KEY AUTOINCREMENT, 盘点ID int, 仓库ID int DEFAULT 0, 批名称 varchar(50), 开始时间 varchar(20), 盘点人员 varchar(50), 商品条件 varchar(255), 盘点进度 int DEFAULT 0, 备注 varchar(255));
CREATE TABLE PanDianDetail (盘点明细ID INTEGER PRIMARY KEY AUTOINCREMENT, 盘点批ID int, 商品ID int, 批号 varchar(50), 库存数量 decimal(18,4) DEFAULT 0, 盘点数量 decimal(18,4) DEFAULT 0, 差异数量 decimal(18,4) DEFAULT 0, 操作员 varchar(50), 供应商ID int DEFAULT 0);
CREATE TABLE Piao_In_Order (订单票ID INTEGER PRIMARY KEY AUTOINCREMENT, 票号 varchar(50), 供应商ID int DEFAULT 0, 交货日期 varchar(20), 录入日期 varchar(20), 经办人 varchar(50), 品种数 int DEFAULT 0, 订单金额 decimal(18,4) DEFAULT 0, 仓库ID int DEFAULT 0, 操作员 varchar(50), 备注 varchar(255), 状态 varchar(20), 单据号 varchar(50));
CREATE TABLE Soldalix_In_Order (订单帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 订单票ID int, 商品ID int, 数量 decimal(18,4) DEFAULT 0, 进价 decimal(18,4) DEFAULT 0, 帐备注 varchar(255));
CREATE TABLE Soldalix_Out_Order (订单帐ID INTEGER PRIMARY KEY AUTOINCREMENT, 订单票ID int, 商品ID int, 数量 decimal(18,4) DEFAULT 0, 售价 decimal(18,4) DEFAULT 0, 帐备注 varchar(255), 折扣 decimal(18,4) DEFAULT 1);
-- Views that db_Piao_In and db_FinanceRecord read their bills and records through
CREATE VIEW View_Piao_In AS SELECT * FROM t_Piao_In;
CREATE VIEW view_费用记录 AS SELECT * FROM 费用记录;

-- Seed: what the program needs to run.
-- DBConnect.ExecuteUpdateSQL: mkl190m.ss must be '1'; mkl264M.ss is the schema version
-- (Frm_DatabaseUpdate's default version).
INSERT INTO mkl190m (ss) VALUES ('1');
INSERT INTO mkl264M (ss) VALUES ('0.0.16.10');
-- IniSetting.selectAll returns null for an empty SYSSET, and LoadAll_ServerSetting then fails:
-- the version row and the defaults of the field initializers.
INSERT INTO SYSSET (sGroup, sName, sValue) VALUES ('数据库', '数据库版本', '0.0.16.10');
INSERT INTO SYSSET (sGroup, sName, dValue) VALUES ('系统设置', '产生负库存', 1);
INSERT INTO SYSSET (sGroup, sName, sValue) VALUES ('系统设置', '启用副单位', '0');
-- One operator to log in. 密码 holds SymmetryCrypt.MD5_Encrypt of the password; this is the
-- empty password, as after 密码置空.
INSERT INTO 科室 (科室ID, 科室名称) VALUES (1, '管理部');
INSERT INTO Role (角色ID, 名称, 备注) VALUES (1, '系统管理员', '');
INSERT INTO Operator (操作员ID, 科室ID, 输入码, 权限类别, 姓名, 性别, 有效日期, 联系方式, 密码, 是否停用, 销售优惠限额, 备注)
  VALUES (1, 1, 'GLY', '管理员', '管理员', '男', '2099-12-31 00:00:00', '', 'd41d8cd98f00b204e9800998ecf8427e', '否', 0, '');
INSERT INTO OperatorRole (操作员ID, 角色ID, 权限值) VALUES (1, 1, '');
-- The administrator holds every right of the rights file (MainExe/Setup/SetupRight.xml), so that
-- the menus show after login (db_Right reads an operator's menus from t_操作权限).
INSERT INTO t_操作权限 (操作员ID, 权限ID) VALUES
  ('1', 1000), ('1', 1010), ('1', 1011), ('1', 1012), ('1', 1013), ('1', 1014), ('1', 1015), ('1', 1016), ('1', 1017), ('1', 1018),
  ('1', 1019), ('1', 1020), ('1', 1021), ('1', 1022), ('1', 1023), ('1', 1024), ('1', 1025), ('1', 1026), ('1', 1100), ('1', 1110),
  ('1', 1111), ('1', 1112), ('1', 1113), ('1', 1114), ('1', 1115), ('1', 1150), ('1', 1160), ('1', 1161), ('1', 1162), ('1', 1163),
  ('1', 1164), ('1', 1165), ('1', 1166), ('1', 1200), ('1', 1210), ('1', 1211), ('1', 1212), ('1', 1213), ('1', 1214), ('1', 1215), ('1', 1216),
  ('1', 1300), ('1', 1310), ('1', 1311), ('1', 1312), ('1', 1313), ('1', 1314), ('1', 1315), ('1', 1316), ('1', 1317), ('1', 1318),
  ('1', 1319), ('1', 1320), ('1', 1321), ('1', 1322), ('1', 1323), ('1', 1324), ('1', 1325), ('1', 1326), ('1', 1327), ('1', 1328),
  ('1', 1329), ('1', 1330), ('1', 1331), ('1', 1332), ('1', 1333), ('1', 1334), ('1', 1500), ('1', 1520), ('1', 1530), ('1', 1531),
  ('1', 1540), ('1', 1541), ('1', 1542), ('1', 1550), ('1', 1551), ('1', 1552), ('1', 1553), ('1', 1554), ('1', 1555), ('1', 1556),
  ('1', 1557), ('1', 1560), ('1', 1600), ('1', 1610), ('1', 1611), ('1', 1612), ('1', 1613), ('1', 1614), ('1', 1620), ('1', 1621),
  ('1', 1622), ('1', 1623), ('1', 1624), ('1', 1625), ('1', 1626), ('1', 1627), ('1', 1628), ('1', 1629), ('1', 1630), ('1', 1631);
-- 使用表格 (1640): the grid tools of the lists (biz_file.IsHaveFun reads it at login).
INSERT INTO t_操作权限 (操作员ID, 权限ID) VALUES ('1', 1640);
-- The windows' own rights (purchase prices and profit, all warehouses, sale prices: the HaveRight calls of the
-- query, sales and stock windows); the administrator holds them too.
INSERT INTO t_操作权限 (操作员ID, 权限ID) VALUES
  ('1', 1167), ('1', 1168), ('1', 1169), ('1', 1170), ('1', 1171), ('1', 1172), ('1', 1217), ('1', 1218), ('1', 1219), ('1', 1335),
  ('1', 1336), ('1', 1337), ('1', 1338), ('1', 1339), ('1', 1340), ('1', 1341), ('1', 1342), ('1', 1343), ('1', 1344), ('1', 1345),
  ('1', 1346), ('1', 1347), ('1', 1348), ('1', 1349), ('1', 1350), ('1', 1351), ('1', 1352), ('1', 1532);
-- The void buttons of 资金收支 (1521) and of the payment records (1558 往来记录_应收/_预付, 1559 往来记录_应付).
INSERT INTO t_操作权限 (操作员ID, 权限ID) VALUES ('1', 1521), ('1', 1558), ('1', 1559);
-- The other rights the windows ask for (adding customers and goods, editing goods, split/merge, small lists, the
-- goods lookup, stock-count approval, finance dates, accounts and categories); the administrator holds them too.
INSERT INTO t_操作权限 (操作员ID, 权限ID) VALUES
  ('1', 1027), ('1', 1028), ('1', 1029), ('1', 1030), ('1', 1031), ('1', 1032), ('1', 1173), ('1', 1220), ('1', 1353), ('1', 1354),
  ('1', 1522), ('1', 1523), ('1', 1524), ('1', 1525), ('1', 1533), ('1', 1543);
-- Query: the goods and supplier names db_NowLib's stock query reads; the day
-- summaries of the slips (日进销存) and of the receipts and payments (收付款) for the daily report.
ALTER TABLE NowLib ADD COLUMN 不含税进价 decimal(18,4) DEFAULT 0;
CREATE VIEW 商品 AS SELECT g.商品ID, g.拼音码 AS 助记符, g.条码 AS 商品编码, t.名称 AS 类别名称, g.规格 AS 规格型号, g.品牌 AS 执行标准,
  g.默认进价 AS 供货价, g.零售价, g.参考价2 AS 会员价, 1 - g.不计算库存 AS 是否计算库存, 0 AS 控制有效期, g.品名 AS 商品名称, g.默认进价 AS 进货价,
  g.单位 AS 单位名称, g.副单位 AS 副单位名称, g.副单位比率 AS 换算系数, g.参考售价 AS 批发价, g.品牌 AS product, g.规格 AS model, g.默认进价 AS 采购价,
  g.商家编码, NULL AS 零售发票, NULL AS 存放地点, 0 AS 虚拟库存, g.分类编号, g.已停用
  FROM zyh_商品资料 g LEFT JOIN GoodsType t ON t.分类编号 = g.分类编号;
CREATE VIEW 采方 AS SELECT 供应商ID AS 采方ID, 名称 AS 全称 FROM 供应商资料;
CREATE VIEW v_日进销存 AS
  SELECT substr(日期, 1, 10) AS 日期, 仓库ID,
    CASE WHEN 入库方式 = '采购入库' THEN 帐金额 ELSE 0 END AS 采购金额, CASE WHEN 入库方式 = '采购退货' THEN 帐金额 ELSE 0 END AS 采购退货,
    CASE WHEN 入库方式 = '采购入库' THEN 优惠额 ELSE 0 END AS 采购优惠, CASE WHEN 入库方式 IN ('报损', '报溢') THEN 帐金额 ELSE 0 END AS 报损报溢,
    0 AS 销售金额, 0 AS 销售退货, 0 AS 成本金额, 0 AS 利润, 0 AS 调库金额, 0 AS 其他费用
    FROM (SELECT t_Piao_In.*, ifnull((SELECT sum(金额) FROM YS_入库帐 WHERE YS_入库帐.入库票ID = t_Piao_In.入库票ID), 0) AS 帐金额 FROM t_Piao_In)
    WHERE 票状态 <> '草稿'
  UNION ALL SELECT substr(日期, 1, 10), 仓库ID, 0, 0, 0, 0, CASE WHEN 销售方式 = '销售退货' THEN 0 ELSE 销售金额 END,
    CASE WHEN 销售方式 = '销售退货' THEN 销售金额 ELSE 0 END, 成本金额, 利润, 0, 0 FROM 销售票 WHERE 票状态 = '票状态已审核'
  UNION ALL SELECT substr(日期, 1, 10), 从仓库ID, 0, 0, 0, 0, 0, 0, 0, 0, 调库金额, 0 FROM piao_To WHERE 票状态 IN ('审核', '待查帐')
  UNION ALL SELECT substr(日期, 1, 10), 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 金额 FROM 费用记录 WHERE 已作废 = 0 AND 收入或支出 = '支出';
-- 前台 is what the POS (销售零售) took; its approval also books a payment record, which 后台 leaves out.
CREATE VIEW v_收付款 AS
  SELECT substr(日期, 1, 10) AS 会计日期, '后台' AS 前后台, 付款方式, CASE WHEN 收款或付款 = '收款' THEN 金额 ELSE 0 END AS 收入,
    CASE WHEN 收款或付款 = '收款' THEN 0 ELSE 金额 END AS 支出, 0 AS 手续费, 优惠额 AS 优惠金额, '' AS 优惠类型, 金额
    FROM 付款记录 WHERE 已红冲 = 0
      AND NOT (收款或付款 = '收款' AND 付款记录ID IN (SELECT d.付款记录ID FROM YingSF_rec_detail d JOIN 销售票 s ON s.销售票ID = d.关联票ID WHERE s.销售方式 = '销售零售'))
  UNION ALL SELECT substr(日期, 1, 10), '前台', 付款方式, 收款额, 0, 0, 优惠额, '', 收款额 FROM 销售票 WHERE 票状态 = '票状态已审核' AND 销售方式 = '销售零售';
-- Finance: the customer-type name the customer query joins (客户类型).
CREATE VIEW 客户类型 AS SELECT 顾客类型ID AS 客户类型ID, 类型名称 FROM CustomerType;
-- 售价管理 (db_Goods.Select_商品售价ByCond): the goods' prices under the price grid's column names
CREATE VIEW v_商品售价 AS SELECT g.商品ID, t.名称 AS 分类, g.品名, g.规格, g.单位, g.零售价 AS 售价, g.参考售价 AS 参考售价1, g.参考价2 AS 参考售价2, g.参考价3 AS 参考售价3, g.特价 AS 商品特价, g.商品折扣 AS 折扣, g.最低限价, g.普通限价, g.是否特价商品, g.默认进价, g.品牌, g.拼音码, g.条码, g.商品备注, g.分类编号, g.已停用 FROM zyh_商品资料 g LEFT JOIN GoodsType t ON g.分类编号 = t.分类编号 WHERE g.已删除 = 0;
-- Sales payment (Finance FrmD_销售_Pay): the business category its Load looks up by 分类类型/类别
-- (CommonBiz.get_经营分类ID), the account flags its account list filters on, and the cash account it falls back to.
ALTER TABLE Finance_JingYing ADD COLUMN 分类类型 varchar(10);
ALTER TABLE Finance_JingYing ADD COLUMN 类别 varchar(50);
INSERT INTO Finance_JingYing (名称, 收入或支出, 分类类型, 类别) VALUES ('销售收入', '收入', '收入', '销售收入'), ('采购支出', '支出', '支出', '采购支出');
ALTER TABLE Finance_ZiChan ADD COLUMN is_销售 int DEFAULT 1;
ALTER TABLE Finance_ZiChan ADD COLUMN is_参与积分算法 int DEFAULT 1;
INSERT INTO Finance_ZiChan (资产分类, 名称) VALUES ('短期资产', '现金');
-- POS: the default customer (是否默认顾客) a POS sale starts with.
INSERT INTO 顾客表 (顾客名称, 拼音码, 是否默认顾客) VALUES ('散客', 'SK', 1);
-- The in-slip lines with their goods and warehouse, as db_Soldalix_In reads them by 票ID.
CREATE VIEW View_YS_入库帐 AS SELECT YS_入库帐.*, YS_入库帐.入库票ID AS 票ID, g.品名, g.规格, g.单位, g.副单位, g.品牌, g.条码, Lib.仓库名称
  FROM YS_入库帐 INNER JOIN zyh_商品资料 g ON g.商品ID = YS_入库帐.商品ID INNER JOIN t_Piao_In p ON p.入库票ID = YS_入库帐.入库票ID
  LEFT JOIN Lib ON Lib.仓库ID = p.仓库ID;
-- 工艺管理 (Parameters db_GongYi/db_GongYi_Detail): process templates; 类型 1 = raw material (taken from 仓库ID), 0 = product.
CREATE TABLE GongYi (工艺ID INTEGER PRIMARY KEY AUTOINCREMENT, 名称 varchar(100), 说明 varchar(255), 是否停用 int DEFAULT 0);
CREATE TABLE GongYi_Detail (工艺明细ID INTEGER PRIMARY KEY AUTOINCREMENT, 工艺ID int, 类型 int DEFAULT 0, 商品ID int, 数量 decimal(18,4) DEFAULT 0, 仓库ID int DEFAULT 0);
-- Finance: the receivable/payable ledger (bills still owing and payment records, 收款/付款 by
-- 收款或付款), the bills each payment covers, and a customer's collection history.
CREATE VIEW 应收应付明细 AS SELECT 明细ID, 付款记录ID, 关联票ID AS 销售票ID, 关联票ID AS 采购票ID, 关联票ID AS 完税凭证ID, 修改金额, 修改优惠额 FROM YingSF_rec_detail;
CREATE VIEW v_应收应付记录 AS
  SELECT '记录' AS 类型, '1' AS 应收应付标志, 0 AS 付款记录ID, 销售票ID AS 票, 顾客ID, 0 AS 供应商ID, 日期, 票号 AS 单据号, 销售方式 AS 来源,
    付款方式, 销售金额 AS 金额, 欠款额 AS 未付款, 收款额 AS 已付款, 优惠额, 0 AS 已红冲, 操作员, 备注 FROM 销售票 WHERE 票状态 = '票状态已审核'
  UNION ALL SELECT '记录', '-1', 0, 入库票ID, 0, 供应商ID, 日期, 票号, 入库方式, 付款方式, 入库金额, 欠款额, 付款额, 优惠额, 0, 操作员, 备注
    FROM t_Piao_In WHERE 票状态 <> '草稿'
  UNION ALL SELECT '记录', CASE WHEN 收款或付款 = '付款' THEN '-1' ELSE '1' END, 付款记录ID, 0, CASE WHEN 收款或付款 = '付款' THEN 0 ELSE 单位ID END,
    CASE WHEN 收款或付款 = '付款' THEN 单位ID ELSE 0 END, 日期, 单据号, 来源, 付款方式, 金额, 0, 金额, 优惠额, 已红冲, 操作员, 备注 FROM 付款记录;
CREATE VIEW v_应收应付明细 AS
  SELECT d.明细ID, d.付款记录ID, d.关联票ID AS 票ID, d.关联票ID AS 销售票ID, d.关联票ID AS 采购票ID,
    CASE WHEN r.收款或付款 = '付款' THEN i.票号 ELSE s.票号 END AS 票号, d.修改金额 AS 付款额, d.修改优惠额 AS 优惠额
  FROM YingSF_rec_detail d JOIN 付款记录 r ON r.付款记录ID = d.付款记录ID
    LEFT JOIN 销售票 s ON s.销售票ID = d.关联票ID LEFT JOIN t_Piao_In i ON i.入库票ID = d.关联票ID;
-- Finance: the bills one collection (收款) or payment (付款) covers, under the detail dialog's columns
-- (db_YingSF_rec_detail.SelectYingSF_detailByCond, FrmD_YingSF_PiaoDetail): 本次收款/本次付款 and 本次优惠 are this record's share.
CREATE VIEW v_YingSF_rec_detail AS
  SELECT d.付款记录ID, d.关联票ID AS 票ID, s.票号, s.日期, s.品种数, NULL AS 入库金额, s.销售金额, NULL AS 付款额, s.收款额, s.欠款额, s.优惠额,
    NULL AS 本次付款, d.修改金额 AS 本次收款, d.修改优惠额 AS 本次优惠, s.付款方式, s.销售方式, NULL AS 入库方式, NULL AS 采购员, s.业务员, s.收款员, s.操作员
    FROM YingSF_rec_detail d JOIN 付款记录 r ON r.付款记录ID = d.付款记录ID JOIN 销售票 s ON s.销售票ID = d.关联票ID WHERE r.收款或付款 = '收款'
  UNION ALL SELECT d.付款记录ID, d.关联票ID, i.票号, i.日期, i.品种数, i.入库金额, NULL, i.付款额, NULL, i.欠款额, i.优惠额,
    d.修改金额, NULL, d.修改优惠额, i.付款方式, NULL, i.入库方式, i.采购员, NULL, NULL, i.操作员
    FROM YingSF_rec_detail d JOIN 付款记录 r ON r.付款记录ID = d.付款记录ID JOIN t_Piao_In i ON i.入库票ID = d.关联票ID WHERE r.收款或付款 = '付款';
-- Finance prepayments (db_YingSF_rec.Select_预付款/Select_预付往来记录, 异常预付; Select_预收款/Select_预收往来记录, 异常预收):
-- a prepayment (来源 供应商汇款/顾客汇款) puts 预收款 in, a payment made from it (the 预付款 methods that set 使用预付款, or the
-- sales slip's 预收款) takes 收款 = 分摊 out; 状态 is what the row leaves. Their sum is the stored 预付款/预收款 less the opening one.
CREATE VIEW v_预付款明细 AS
  SELECT '预付款' AS 类型, 付款记录ID AS 预收ID, CASE WHEN 来源 = '供应商汇款' THEN 1 ELSE 2 END AS 单据类型, substr(日期, 1, 10) AS 日期, 单据号,
    单位ID AS 供应商ID, CASE WHEN 来源 = '供应商汇款' THEN 金额 ELSE 0 END AS 预收款, CASE WHEN 来源 = '供应商汇款' THEN 0 ELSE 金额 END AS 收款,
    CASE WHEN 来源 = '供应商汇款' THEN 0 ELSE 金额 END AS 分摊, CASE WHEN 来源 = '供应商汇款' THEN 金额 ELSE -金额 END AS 状态
    FROM 付款记录 WHERE 收款或付款 = '付款' AND 已红冲 = 0 AND (来源 = '供应商汇款' OR 付款方式 LIKE '%预付款%');
CREATE VIEW v_预收款明细 AS
  SELECT '预收款' AS 类型, 付款记录ID AS 预收ID, CASE WHEN 来源 = '顾客汇款' THEN 1 ELSE 2 END AS 单据类型, substr(日期, 1, 10) AS 日期, 单据号,
    单位ID AS 顾客ID, CASE WHEN 来源 = '顾客汇款' THEN 金额 ELSE 0 END AS 预收款, CASE WHEN 来源 = '顾客汇款' THEN 0 ELSE 金额 END AS 收款,
    CASE WHEN 来源 = '顾客汇款' THEN 0 ELSE 金额 END AS 分摊, CASE WHEN 来源 = '顾客汇款' THEN 金额 ELSE -金额 END AS 状态
    FROM 付款记录 WHERE 收款或付款 = '收款' AND 已红冲 = 0 AND (来源 = '顾客汇款' OR 付款方式 LIKE '%预付款%' OR 付款方式 = '预收款');
-- Finance 往来记录_预付 (FrmQ_往来记录_预付): a supplier's purchase bills and payment records, prepayments among them;
-- 记录ID is the payment record a row voids (0 on a bill).
CREATE VIEW v_YingFu_rec AS
  SELECT 0 AS 记录ID, 供应商ID AS 来往单位ID, substr(日期, 1, 10) AS 日期, 票号, (SELECT 名称 FROM 供应商资料 s WHERE s.供应商ID = p.供应商ID) AS 来往单位名称,
    '采购' AS 收付款标志, 入库方式 AS 来源, '采购票' AS 记录类型, 付款方式, 入库金额 AS 采购金额, 0 AS 付款金额, 欠款额, 优惠额 AS 优惠, 操作员, 0 AS 已红冲
    FROM t_Piao_In p WHERE 票状态 <> '草稿'
  UNION ALL SELECT 付款记录ID, 单位ID, substr(日期, 1, 10), 单据号, (SELECT 名称 FROM 供应商资料 s WHERE s.供应商ID = r.单位ID), 收款或付款, 来源,
    CASE WHEN 来源 = '供应商汇款' THEN '预付款' ELSE '付款' END, 付款方式, 0, 金额, 0, 优惠额, 操作员, 已红冲 FROM 付款记录 r WHERE 收款或付款 = '付款';
CREATE VIEW v_往来记录_预收销售 AS
  SELECT 销售票ID AS 记录ID, 日期 AS 操作时间, 顾客ID, 销售票ID AS 销售票ID_票, 顾客ID AS 顾客ID_票, 日期 AS 销售日期, 票号 AS 票号_票,
    (SELECT 顾客名称 FROM 顾客表 c WHERE c.顾客ID = p.顾客ID) AS 顾客名称, 销售金额 AS 销售金额_票, 收款额 AS 首次付款_票, 欠款额 AS 欠款额_票,
    操作员 AS 操作员_票, '' AS 明细查询, NULL AS 付款对象_单, NULL AS 付款单号_单, NULL AS 付款方式_单, NULL AS 付款额_单, NULL AS 优惠额_单,
    NULL AS 付款人_单, NULL AS 收款人_单, NULL AS 操作员_单, NULL AS 备注_单, NULL AS 付款记录ID, '销售单' AS 来源, '销售票' AS 记录类型
    FROM 销售票 p WHERE 票状态 = '票状态已审核'
  UNION ALL SELECT 付款记录ID, 日期, 单位ID, NULL, 单位ID, NULL, NULL, (SELECT 顾客名称 FROM 顾客表 c WHERE c.顾客ID = r.单位ID), NULL, NULL, NULL,
    NULL, '明细', (SELECT 顾客名称 FROM 顾客表 c WHERE c.顾客ID = r.单位ID), 单据号, 付款方式, 金额, 优惠额, 付款人, 收款人, 操作员, 备注,
    付款记录ID, 来源, CASE WHEN 已红冲 = 1 THEN '红冲' ELSE '收款' END FROM 付款记录 r WHERE 收款或付款 = '收款';
-- The cashier report (db_YingSF_rec.Select_收银报表) lists the day's sales slips; a date
-- without time counts as its midnight.
CREATE VIEW 收银报表 AS SELECT CASE WHEN length(日期) = 10 THEN 日期 || ' 00:00:00' ELSE 日期 END AS 日期, 票号, 销售方式, 收款员, 操作员,
  付款方式, 销售金额, 优惠额, 收款额, 欠款额, 使用预收款 FROM 销售票 WHERE 票状态 = '票状态已审核';
-- 销售订单查询 (db_Piao_Out_Order): the orders and their lines with the customer, under the names the screen's
-- conditions use: time1/dtwait the entry day, state 0 草稿 / 2 已审核 / 3 已完成 (the state box's values; 1 is 全部),
-- customerID, zfPY the customer's and ItemPY the goods' 拼音码, libID the order's warehouse; 已销售 is what approved
-- sales slips of the order took.
CREATE VIEW View_Piao_销售订单管理 AS SELECT p.订单票ID, p.订单票ID AS ID, p.录入日期, p.交货日期, p.票号, c.顾客名称, p.顾客ID, c.所属区域 AS 顾客所属区域,
  t.名称 AS 顾客分类, c.顾客地址, c.联系电话, c.联系方式2 AS 联系电话2, p.品种数, p.订单金额, p.订单金额 AS 金额,
  (SELECT sum(数量) FROM Soldalix_Out_Order s WHERE s.订单票ID = p.订单票ID) AS 数量, p.经办人 AS 业务员, p.操作员, p.单据号, p.备注,
  substr(p.录入日期, 1, 10) AS time1, CASE p.状态 WHEN '草稿' THEN 0 WHEN '已审核' THEN 2 WHEN '已完成' THEN 3 END AS state,
  p.顾客ID AS customerID, c.拼音码 AS zfPY, p.强制仓库ID AS libID
  FROM Piao_Out_Order p LEFT JOIN 顾客表 c ON c.顾客ID = p.顾客ID LEFT JOIN CustomerTree t ON t.分类编号 = c.分类编号;
CREATE VIEW View_Soldalix_Out_Order AS SELECT v.*, v.数量 - v.已销售 AS 未出库 FROM (SELECT s.订单帐ID, s.订单票ID, s.商品ID, p.录入日期, p.交货日期, p.票号,
  g.品名, g.规格, g.单位, s.数量, ifnull((SELECT sum(a.数量) FROM Soldalix_Out a INNER JOIN 销售票 b ON b.销售票ID = a.销售票ID
    WHERE b.订单票ID = p.订单票ID AND a.商品ID = s.商品ID AND b.票状态 = '票状态已审核'), 0) AS 已销售, s.售价,
  p.顾客名称, p.顾客所属区域, p.联系电话, p.联系电话2, p.顾客分类, p.顾客地址, g.品牌, p.业务员, p.操作员, Lib.仓库名称, s.帐备注, g.条码,
  g.商家编码, p.备注, g.商品备注, p.state, p.time1 AS dtwait, p.customerID, g.拼音码 AS ItemPY, p.libID
  FROM Soldalix_Out_Order s INNER JOIN View_Piao_销售订单管理 p ON p.订单票ID = s.订单票ID INNER JOIN zyh_商品资料 g ON g.商品ID = s.商品ID
    LEFT JOIN Lib ON Lib.仓库ID = p.libID) v;
-- 销售曲线图: the lines of approved sales slips (a return's lines are negative) with the slip's day and the goods'
-- category code (empty when it has none); gifts (赠品标志) count as 赠送金额. No whole-bill discount or payment adjustment per line.
CREATE VIEW v_销售明细 AS SELECT p.日期 AS 销售日期, a.销售金额, 0 AS 整单折让金额, 0 AS 付款调整金额,
  CASE WHEN a.赠品标志 = 1 THEN a.销售金额 ELSE 0 END AS 赠送金额, 0 AS 商品类型, a.数量 AS 单据数量, a.利润 AS 销售毛利金额, a.成本金额 AS 销售成本,
  ifnull(g.分类编号, '') AS 商品类别系统编码
  FROM Soldalix_Out a INNER JOIN 销售票 p ON p.销售票ID = a.销售票ID INNER JOIN zyh_商品资料 g ON g.商品ID = a.商品ID WHERE p.票状态 = '票状态已审核';
-- 网店销售查询 (db_Piao_Out.SelectPiao_销售单管理/selectPiaoSoldalixByCond): this program keeps no separate online-shop
-- channel, so the screen lists the approved sales slips and their lines under its names: 销售日 the slip's day with its time,
-- 拼音码 the customer's (slips) or the goods' (lines), 库id the warehouse, 红冲 0 (no sales slip is reversed), 赠数量 a gift's quantity.
CREATE VIEW v_网店销售 AS SELECT p.销售票ID AS ID, p.票号, CASE WHEN length(p.日期) = 10 THEN p.日期 || ' 00:00:00' ELSE p.日期 END AS 销售日,
  c.顾客名称, c.拼音码, p.仓库ID AS 库id, 0 AS 红冲, p.销售方式, p.品种数, ifnull((SELECT sum(a.数量) FROM Soldalix_Out a WHERE a.销售票ID = p.销售票ID), 0) AS 数量,
  ifnull((SELECT sum(a.数量) FROM Soldalix_Out a WHERE a.销售票ID = p.销售票ID), 0) AS 实发数量, p.销售金额 AS 金额, 0 AS 附加额, p.优惠额 AS 折扣金额,
  p.收款额, p.欠款额, p.利润 AS 毛利额, p.成本金额 AS 进价金额, p.成本金额, p.业务员, p.操作员, p.备注
  FROM 销售票 p LEFT JOIN 顾客表 c ON c.顾客ID = p.顾客ID WHERE p.票状态 = '票状态已审核';
CREATE VIEW v_网店销售明细 AS SELECT a.销售帐ID, a.销售票ID AS ID, p.票号, p.日期, CASE WHEN length(p.日期) = 10 THEN p.日期 || ' 00:00:00' ELSE p.日期 END AS 销售日,
  c.顾客名称, g.品名, g.规格, g.单位, g.拼音码, a.数量, a.卖价 AS 单价, a.销售金额 AS 金额, CASE WHEN a.赠品标志 = 1 THEN a.数量 ELSE 0 END AS 赠数量,
  g.副单位, a.副数量, a.有效期 AS 效期, a.进价, a.进价 AS 成本价, a.成本金额 AS 成本, a.利润, a.利润 AS 毛利, a.序列号, Lib.仓库名称, a.仓库ID AS 库id, 0 AS 红冲
  FROM Soldalix_Out a INNER JOIN 销售票 p ON p.销售票ID = a.销售票ID INNER JOIN zyh_商品资料 g ON g.商品ID = a.商品ID
    LEFT JOIN 顾客表 c ON c.顾客ID = p.顾客ID LEFT JOIN Lib ON Lib.仓库ID = a.仓库ID WHERE p.票状态 = '票状态已审核';
-- 打印报表 (FrmQ_打印报表): the slips it reprints by day under the names its lists read: in-slips (报损/报溢 as 库存调整),
-- approved sales slips, transfers (类型 the route) and receipts/payments (录入时间 their day, 应收付额差 their amount).
CREATE VIEW v_打印报表_入库 AS SELECT p.入库票ID AS 票ID, s.名称 AS 单位, p.票号 AS 单据号, p.品种数 AS 品种明细数,
  CASE WHEN p.入库方式 IN ('报损', '报溢') THEN '库存调整' ELSE p.入库方式 END AS 类型, p.日期, p.票状态
  FROM t_Piao_In p LEFT JOIN 供应商资料 s ON s.供应商ID = p.供应商ID;
CREATE VIEW v_打印报表_出库 AS SELECT p.销售票ID AS 票ID, c.顾客名称 AS 单位, p.票号 AS 单据号, p.品种数 AS 品种明细数, p.销售方式 AS 类型, p.日期
  FROM 销售票 p LEFT JOIN 顾客表 c ON c.顾客ID = p.顾客ID WHERE p.票状态 = '票状态已审核';
CREATE VIEW v_打印报表_调库 AS SELECT p.调库票ID AS 票ID, ifnull(a.仓库名称, '') || '→' || ifnull(b.仓库名称, '') AS 类型, p.票号 AS 单据号, p.品种数 AS 品种明细数, p.日期
  FROM piao_To p LEFT JOIN Lib a ON a.仓库ID = p.从仓库ID LEFT JOIN Lib b ON b.仓库ID = p.到仓库ID;
CREATE VIEW v_打印报表_收付款 AS SELECT 付款记录ID AS 票ID, 收款或付款, 付款方式, 金额, 单据号 AS 原单据号, 日期, 日期 AS 录入时间, 单位ID, 备注, 操作员,
  金额 AS 应收付额差 FROM 付款记录 WHERE 已红冲 = 0;
-- 费用曲线图: each ledger record under its 经营分类 and under 全部收入/全部支出 by the category's kind, by month
-- (the number yyyyMM); an expense counts as a positive amount.
CREATE VIEW v_费用曲线 AS SELECT j.名称 AS 类别, cast(strftime('%Y%m', f.日期) AS integer) AS 月份,
  CASE WHEN j.收入或支出 = '支出' THEN -f.金额 ELSE f.金额 END AS 金额
  FROM 费用记录 f INNER JOIN Finance_JingYing j ON j.经营分类ID = f.经营分类ID WHERE f.已作废 = 0
  UNION ALL SELECT CASE WHEN j.收入或支出 = '支出' THEN '全部支出' ELSE '全部收入' END, cast(strftime('%Y%m', f.日期) AS integer),
  CASE WHEN j.收入或支出 = '支出' THEN -f.金额 ELSE f.金额 END
  FROM 费用记录 f INNER JOIN Finance_JingYing j ON j.经营分类ID = f.经营分类ID WHERE f.已作废 = 0 AND j.收入或支出 IN ('收入', '支出');
-- Finance: the business class a collection or payment is booked under (Biz_Finance.get_经营分类ID).
ALTER TABLE Finance_JingYing ADD COLUMN 经营类别 varchar(50);
-- Finance: the account kind the transfer dialog leaves out (FrmD_Finance_流转: 分类 <> 1 and 分类 <> 4).
ALTER TABLE Finance_ZiChan ADD COLUMN 分类 int DEFAULT 0;
-- Supplier transfers: db_Piao_To.Check_票帐数据一致性 reads the lines of a transfer slip as piaoshu (品种ID = 商品ID, 批准价 = 进价).
CREATE VIEW piaoshu AS SELECT 调库票ID, 商品ID AS 品种ID, 数量, 进价 AS 批准价 FROM Soldalix_To;
-- Finance: a supplier's payment history (FrmQ_往来记录_应付): his purchase bills and his payment records.
CREATE VIEW v_往来记录_预收采购 AS
  SELECT 入库票ID AS 记录ID, 日期 AS 操作时间, 供应商ID, 入库票ID AS 入库票ID_票, 供应商ID AS 供应商ID_票, 日期 AS 日期_排列, 票号 AS 票号_票,
    (SELECT 名称 FROM 供应商资料 s WHERE s.供应商ID = p.供应商ID) AS 供应商, 入库金额 AS 采购总额_票, 欠款额 AS 欠款额_票, 操作员 AS 操作员_票,
    '' AS 明细查询, NULL AS 付款对象_单, NULL AS 付款单号_单, NULL AS 付款方式_单, NULL AS 付款额_单, NULL AS 优惠额_单, NULL AS 付款人_单,
    NULL AS 收款人_单, NULL AS 操作员_单, NULL AS 备注_单, NULL AS 付款记录ID, '采购单' AS 来源, '采购票' AS 记录类型
    FROM t_Piao_In p WHERE 票状态 <> '草稿'
  UNION ALL SELECT 付款记录ID, 日期, 单位ID, NULL, 单位ID, 日期, NULL, (SELECT 名称 FROM 供应商资料 s WHERE s.供应商ID = r.单位ID), NULL, NULL, NULL,
    '明细', (SELECT 名称 FROM 供应商资料 s WHERE s.供应商ID = r.单位ID), 单据号, 付款方式, 金额, 优惠额, 付款人, 收款人, 操作员, 备注,
    付款记录ID, 来源, CASE WHEN 已红冲 = 1 THEN '红冲' ELSE '付款' END FROM 付款记录 r WHERE 收款或付款 = '付款';
-- 序列号管理: a serial's movements (db_Soldalix_In.Select_流通情况_By序列号): purchase, sale and transfer lines.
CREATE VIEW v_YS_流通情况 AS
  SELECT a.序列号, p.日期, a.时间, p.入库方式 AS 原因, p.票号, s.名称 AS 供应商或顾客, a.进价 AS 卖价, p.付款方式 AS 首次付款说明, p.操作员, a.帐备注,
    NULL AS 从仓库, Lib.仓库名称 AS 到仓库
    FROM YS_入库帐 a INNER JOIN t_Piao_In p ON p.入库票ID = a.入库票ID LEFT JOIN 供应商资料 s ON s.供应商ID = p.供应商ID LEFT JOIN Lib ON Lib.仓库ID = p.仓库ID
  UNION ALL SELECT a.序列号, p.日期, a.时间, p.销售方式, p.票号, c.顾客名称, a.卖价, p.付款说明, p.操作员, a.帐备注, Lib.仓库名称, NULL
    FROM Soldalix_Out a INNER JOIN 销售票 p ON p.销售票ID = a.销售票ID LEFT JOIN 顾客表 c ON c.顾客ID = p.顾客ID LEFT JOIN Lib ON Lib.仓库ID = a.仓库ID
  UNION ALL SELECT a.序列号, p.日期, a.时间, '调库', p.票号, NULL, a.进价, NULL, p.操作员, NULL, 从库.仓库名称, 到库.仓库名称
    FROM Soldalix_To a INNER JOIN piao_To p ON p.调库票ID = a.调库票ID LEFT JOIN Lib 从库 ON 从库.仓库ID = p.从仓库ID LEFT JOIN Lib 到库 ON 到库.仓库ID = p.到仓库ID;
-- 数据检查 (Common.CheckData.Check_票据, under the names its SQL reads): a stock slip beside its lines
-- (品种数 - singlePin > 0: lines are missing; new-goods lines count too); this program has no package (套餐)
-- goods, so 不含套餐singlePin is every line. 单票详细: the sales lines (票类型 1). Piao_ChaiFen / Piao_HeBing: the
-- lines of the split slips and of the others (合并, 加工). fun_piao_OutOrderCount: the sales orders without lines
-- (SqlConvert reads a call of a database function without arguments from the view of its name).
CREATE VIEW [views_采购入库统计(在库完整性)] AS
  SELECT p.入库票ID, p.品种数, p.入库金额, p.新商品标志,
    (SELECT count(DISTINCT a.商品ID) FROM YS_入库帐 a WHERE a.入库票ID = p.入库票ID)
      + (SELECT count(*) FROM Soldalix_InNew n WHERE n.入库票ID = p.入库票ID) AS singlePin,
    (SELECT count(DISTINCT a.商品ID) FROM YS_入库帐 a WHERE a.入库票ID = p.入库票ID)
      + (SELECT count(*) FROM Soldalix_InNew n WHERE n.入库票ID = p.入库票ID) AS 不含套餐singlePin,
    (SELECT ifnull(sum(a.金额), 0) FROM YS_入库帐 a WHERE a.入库票ID = p.入库票ID) AS 价金合计
  FROM t_Piao_In p;
CREATE VIEW 单票详细 AS SELECT 销售票ID AS 票ID, 1 AS 票类型, 商品ID, 数量, 销售金额 AS 金额 FROM Soldalix_Out;
CREATE VIEW Piao_ChaiFen AS SELECT s.转换票ID AS 票ID, s.商品ID, s.数量
  FROM Soldalix_Change s INNER JOIN Piao_Change p ON p.转换票ID = s.转换票ID WHERE p.拆分或合并 = '拆分';
CREATE VIEW Piao_HeBing AS SELECT s.转换票ID AS 票ID, s.商品ID, s.数量
  FROM Soldalix_Change s INNER JOIN Piao_Change p ON p.转换票ID = s.转换票ID WHERE p.拆分或合并 <> '拆分';
CREATE VIEW fun_piao_OutOrderCount AS SELECT count(*) AS 订单数 FROM Piao_Out_Order p
  WHERE NOT EXISTS (SELECT 1 FROM Soldalix_Out_Order s WHERE s.订单票ID = p.订单票ID);
-- Stock batches (NowLib) with their warehouse and supplier names: the sales serial picker's batches (序列号库存, FrmD_用序列号选商品)
-- and the split/merge batch picker (View_库存金额表, FrmD_选择批次).
CREATE VIEW 序列号库存 AS SELECT n.库存ID, n.商品ID, n.仓库ID, n.批号, n.进价, n.数量, Lib.仓库名称, s.名称 AS 供应商
    FROM NowLib n LEFT JOIN Lib ON Lib.仓库ID = n.仓库ID LEFT JOIN 供应商资料 s ON s.供应商ID = n.供应商ID;
CREATE VIEW View_库存金额表 AS SELECT n.库存ID, n.商品ID, n.仓库ID, n.供应商ID, Lib.仓库名称, n.数量, g.单位, n.批号, s.名称 AS 供应商, n.有效期, n.入库日期
    FROM NowLib n INNER JOIN zyh_商品资料 g ON g.商品ID = n.商品ID LEFT JOIN Lib ON Lib.仓库ID = n.仓库ID LEFT JOIN 供应商资料 s ON s.供应商ID = n.供应商ID;
-- Finance: the purchase bill under the name the payable history's bill-number lookup uses (完税凭证).
CREATE VIEW 完税凭证 AS SELECT 入库票ID AS 完税凭证ID, 票号 FROM t_Piao_In;
