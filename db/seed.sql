-- 初始数据：字典、职工、配置。

-- 070300 单位性质
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR) VALUES
 ('070300', '01', '机关', 'JG'),
 ('070300', '02', '事业单位', 'SYDW'),
 ('070300', '03', '企业', 'QY'),
 ('070300', '04', '其他', 'QT');

-- 职工（登录：工号/密码）
INSERT INTO BHD03030 (EMPID, EMPNAME, EMPTYPEID, INPUTSTR, PASSWORD, STOPFLAG) VALUES
 ('0001', '系统管理员', '00', 'XTGLY', '1', 0),
 ('0099', '停用人员', '00', 'TYRY', '1', 1);

-- 系统配置（BENCHID 为空）与工作站 01 的配置
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('', 'SystemIsReady', 'FALSE', '系统是否已正式启用');

-- 体检：070301 适用性别，070302 上限提示，070303 下限提示，070304 正常结果，070306 科室类别，070307 数据类型
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR) VALUES
 ('070301', '0', '男', 'N'), ('070301', '1', '女', 'N'), ('070301', '2', '男女通用', 'NNTY'),
 ('070302', '01', '偏高', 'PG'), ('070302', '02', '升高', 'SG'),
 ('070303', '01', '偏低', 'PD'), ('070303', '02', '降低', 'JD'),
 ('070304', '01', '正常', 'ZC'), ('070304', '02', '未见异常', 'WJYC'), ('070304', '03', '阴性', 'YX'),
 ('070306', '01', '一般检查', 'YBJC'), ('070306', '02', '临床科室', 'LCKS'), ('070306', '03', '检验科室', 'JYKS'), ('070306', '04', '影像科室', 'YXKS'),
 ('070307', '01', '数值', 'SZ'), ('070307', '02', '文本', 'WB');

-- 科室
INSERT INTO BHD03010 (ORGID, ORGNAME, INPUTSTR, UPID, LEAF, ORGTYPEID, ORGRECEIPTFLAG, ONLINEFLAG, USEDID) VALUES
 ('01', '门诊部', 'MZB', '', 0, '0100', 0, 1, '10'),
 ('0101', '内科', 'NK', '01', 1, '0100', 1, 1, '10'),
 ('0102', '外科', 'WK', '01', 1, '0100', 1, 1, '10'),
 ('0103', '儿科', 'EK', '01', 1, '0100', 1, 1, '10'),
 ('0104', '眼科', 'YK', '01', 1, '0100', 1, 1, '10'),
 ('0105', '耳鼻喉科', 'EBHK', '01', 1, '0100', 1, 1, '10'),
 ('02', '医技部', 'YJB', '', 0, '0200', 0, 1, '11'),
 ('0201', '检验科', 'JYK', '02', 1, '0200', 1, 1, '11'),
 ('0202', '放射科', 'FSK', '02', 1, '0200', 1, 1, '11'),
 ('0203', 'B超室', 'BCS', '02', 1, '0200', 1, 1, '11'),
 ('03', '体检中心', 'TJZX', '', 1, '0100', 1, 1, '10');

-- 体检科室、项目、组合
INSERT INTO BPE01030 (ORGID, ORGNAME, ORGDES, ROWNO, STARTFLAG, ORGTYPE) VALUES
 ('03', '体检中心', '一般检查', 1, 1, '01'),
 ('0101', '内科', '内科', 2, 1, '02'),
 ('0201', '检验科', '检验科', 3, 1, '03'),
 ('0202', '放射科', '放射科', 4, 1, '04');
INSERT INTO BPE01040 (ITEMID, ORGID, ITEMNAME, UNITNAME, SEX, UPVALUE, DOWNVALUE, NORMALVALUE, NORMAL, ROWNO, VALUETYPE, ISMEASURE) VALUES
 ('010001', '03', '身高', 'cm', '2', '', '', '', '', 1, '01', 1),
 ('010002', '03', '体重', 'kg', '2', '', '', '', '', 2, '01', 1),
 ('010003', '03', '血压', 'mmHg', '2', '140/90', '90/60', '90/60--140/90', '正常', 3, '02', 1),
 ('010004', '0101', '心率', '次/分', '2', '100', '60', '60--100', '正常', 1, '01', 1),
 ('010005', '0101', '肝脾触诊', '', '2', '', '', '', '未见异常', 2, '02', 1),
 ('010006', '0201', '血红蛋白', 'g/L', '2', '160', '120', '120--160', '正常', 1, '01', 1),
 ('010007', '0201', '白细胞', '10^9/L', '2', '10', '4', '4--10', '正常', 2, '01', 1),
 ('010008', '0202', '胸部正位片', '', '2', '', '', '', '未见异常', 1, '02', 1),
 ('010009', '0101', '妇科检查', '', '1', '', '', '', '未见异常', 3, '02', 1);
INSERT INTO BPE01080 (POSEID, POSENAME, ORGID, PRICE) VALUES
 ('0001', '一般检查', '03', 10),
 ('0002', '内科检查', '0101', 15),
 ('0003', '血常规', '0201', 20),
 ('0004', '胸部正位片', '0202', 50),
 ('0005', '妇科检查', '0101', 30);
INSERT INTO BPE01081 (POSEID, ITEMID) VALUES
 ('0001', '010001'), ('0001', '010002'), ('0001', '010003'),
 ('0002', '010004'), ('0002', '010005'),
 ('0003', '010006'), ('0003', '010007'),
 ('0004', '010008'),
 ('0005', '010009');

-- 000118 性别，010005 职业，010007 婚姻
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR) VALUES
 ('000118', '0', '男', 'N'), ('000118', '1', '女', 'N'),
 ('010005', '01', '工人', 'GR'), ('010005', '02', '干部', 'GB'), ('010005', '03', '教师', 'JS'), ('010005', '04', '学生', 'XS'), ('010005', '05', '其他', 'QT'),
 ('010007', '1', '未婚', 'WH'), ('010007', '2', '已婚', 'YH'), ('010007', '3', '离异', 'LY');

-- 患者与就诊卡
INSERT INTO BPI01010 (PATIID, PATINAME, INPUTSTR, SEXID, SEXNAME, BIRTHDATE, IDCARD, IDCARDTYPEID, MARRIEDID, OCCUPATIONID, OCCUPATIONNAME, NATIONALITYNAME, NATIVEPLACENAME, PATICATEID) VALUES
 ('P000000001', '张三', 'ZS', '0', '男', '1980-05-12', '320102198005120011', '0100', '2', '02', '干部', '汉族', '江苏南京', '01'),
 ('P000000002', '张三丰', 'ZSF', '0', '男', '1956-11-03', '320102195611030035', '0100', '2', '05', '其他', '汉族', '湖北十堰', '01'),
 ('P000000003', '李梅', 'LM', '1', '女', '1992-02-20', '320104199202200026', '0100', '1', '03', '教师', '汉族', '江苏苏州', '01'),
 ('P000000004', '王小明', 'WXM', '0', '男', '2016-08-01', '', '0100', '1', '04', '学生', '汉族', '江苏南京', '01');
INSERT INTO BPI01020 (PATIID, FAMILYADDR) VALUES
 ('P000000001', '南京市玄武区中山路1号'), ('P000000002', '南京市鼓楼区北京西路2号'),
 ('P000000003', '南京市秦淮区太平南路3号'), ('P000000004', '南京市建邺区江东中路4号');
INSERT INTO BPI02010 (CARDID, PATIID, PAUSEFLAG, FAILFLAG) VALUES
 ('00000001', 'P000000001', 0, 0), ('00000002', 'P000000002', 0, 0),
 ('00000003', 'P000000003', 0, 0), ('00000004', 'P000000004', 0, 0);

-- 070305 预约方式，070308 体检方式，070309 体检号计数（Ctr1 为下一个体检号）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, CTR1) VALUES
 ('070305', '0', '个人预约', 'GRYY', NULL), ('070305', '1', '团体预约', 'TTYY', NULL),
 ('070308', '00', '体检套餐', 'TJTC', NULL), ('070308', '01', '自选组合', 'ZXZH', NULL),
 ('070309', '00', '体检号', 'TJH', '100001');

-- 体检套餐
INSERT INTO BPE01060 (SEALID, SEALNAME, INPUTSTR, PRICE, STOPFLAG, ROWNO) VALUES ('S001', '常规体检套餐', 'CGTJTC', 45, 0, 1);
INSERT INTO BPE01061 (SEALID, DICTORDID, ROWNO) VALUES ('S001', '0001', 0), ('S001', '0002', 1), ('S001', '0003', 2);

-- 体检单位与本周的团体预约（时间按服务器日期）
INSERT INTO BPE01010 (UNITID, UNITNAME, INPUTSTR, HEADOFUNIT, TELENUM, ADDR, PERSONS, UNITNATURE) VALUES
 ('U0001', '南京第一中学', 'NJDYZX', '刘校长', '025-84400001', '南京市玄武区北京东路10号', 120, '02');
INSERT INTO BPE02010 (RESID, HOSPID, PERSONID, IDTYPE, RESDATE, PHYSICALTIME1, PHYSICALTIME2, PHYPROP, PERSONNUMS, REPORTNUM, FINISHFALG, EMPID, SEALID, PHYTYPEID) VALUES
 ('R0001', '0000', 'U0001', '01', NOW(), CURDATE(), CURDATE() + INTERVAL 7 DAY, '1', 20, 0, 0, '0001', 'S001', '00');

-- ===== 门诊挂号 =====

-- 000007 病人身份（CTR0 为付款类型 010001），010001 付款类型
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, CTR0) VALUES
 ('000007', '01', '自费', 'ZF', '01'), ('000007', '02', '医保', 'YB', '02'), ('000007', '03', '公费', 'GF', '03'),
 ('010001', '01', '自费', 'ZF', NULL), ('010001', '02', '医保', 'YB', NULL), ('010001', '03', '公费', 'GF', NULL);

-- 000113 号型：001 开头按科室挂号，002 开头按专家挂号
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, LEAF, SYSFLAG) VALUES
 ('000113', '0010', '普通号', 'PTH', 1, 0),
 ('000113', '0020', '专家号', 'ZJH', 1, 0);

-- 000117 午别：CTR0 开始时刻，CTR1 结束时刻，CTR2 开诊的星期（1 星期一 … 7 星期日）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, CTR0, CTR1, CTR2) VALUES
 ('000117', '01', '上午', 'SW', '00:00:00', '11:59:59', '1234567'),
 ('000117', '02', '下午', 'XW', '12:00:00', '17:59:59', '1234567'),
 ('000117', '03', '晚上', 'WS', '18:00:00', '23:59:59', '1234567');

-- 医师（出诊科室见号源 ORGID_USED）与挂号员
INSERT INTO BHD03030 (EMPID, EMPNAME, EMPTYPEID, INPUTSTR, PASSWORD, STOPFLAG) VALUES
 ('1001', '李华', '01', 'LH', '1', 0),
 ('1002', '王强', '01', 'WQ', '1', 0),
 ('1003', '刘芳', '01', 'LF', '1', 0),
 ('0002', '周敏', '03', 'ZM', '1', 0);

-- 病人身份、账户
INSERT INTO BPI01050 (PATIID, PATICATEID, CARDID, DEFAULTFLAG, LOCKFLAG) VALUES
 ('P000000001', '01', '320102198005120011', 1, 0),
 ('P000000002', '02', 'YB3201000002', 1, 0), ('P000000002', '01', '320102195611030035', 0, 0),
 ('P000000003', '01', '320104199202200026', 1, 0),
 ('P000000004', '01', '', 1, 0);
INSERT INTO BPI02030 (ACCOUNTID, PATIID, HOSPID, AMOUNTACCOUNT, PAUSEFLAG, FAILFLAG) VALUES
 ('A000000001', 'P000000001', '0000', 200, 0, 0);
INSERT INTO BPI02031 (ACCOUNTID, ACCOUNTTYPEID, AMOUNT, UNUSEAMOUNT) VALUES
 ('A000000001', '00', 200, 0), ('A000000001', '01', 50, 30);

-- 挂号收费项目与价格
INSERT INTO BHD04010 (ITEMID, ITEMNAME, ITEMSPEC, INPUTSTR, CATETYPEID, CATEID, STOPFLAG, STOPFLAG_OUT) VALUES
 ('900001', '挂号费', '', 'GHF', '0900', '09', 0, 0),
 ('900002', '普通诊查费', '', 'PTZCF', '0900', '09', 0, 0),
 ('900003', '专家诊查费', '', 'ZJZCF', '0900', '09', 0, 0);
INSERT INTO BHD04012 (ITEMID, SALESPRICE, PRICEUNIT, PACKAGEUNIT, DOSAGEUNIT, PRICEFACTOR, PDFACTOR) VALUES
 ('900001', 1, '次', '次', '次', 1, 1),
 ('900002', 4.5, '次', '次', '次', 1, 1),
 ('900003', 15, '次', '次', '次', 1, 1);

-- 号源：普通号按科室（0101-0105），专家号按医师；耳鼻喉科号已挂满
INSERT INTO BHD03080 (CURDATE, DATETYPEID, RESOURCETYPEID, RESOURCEID, ORGID_USED, LIMITAMOUNT_TEMP, USEDAMOUNT, USEDAMOUNT_TEMP)
SELECT CURDATE() + INTERVAL D.N DAY, S.CODEID, R.T, R.ID, R.ORG, R.LMT, R.USED, 0
FROM (SELECT 0 N UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7) D
CROSS JOIN (SELECT CODEID FROM BHD01010 WHERE CODETYPEID = '000117') S
CROSS JOIN (SELECT '0010' T, '0101' ID, '0101' ORG, 99 LMT, 0 USED UNION ALL SELECT '0010', '0102', '0102', 30, 0
            UNION ALL SELECT '0010', '0103', '0103', 30, 0 UNION ALL SELECT '0010', '0104', '0104', 20, 0
            UNION ALL SELECT '0010', '0105', '0105', 20, 20
            UNION ALL SELECT '0020', '1001', '0101', 10, 0 UNION ALL SELECT '0020', '1002', '0102', 10, 0
            UNION ALL SELECT '0020', '1003', '0103', 10, 0) R;

-- 号源收费项目：普通号收挂号费与普通诊查费，专家号收挂号费与专家诊查费
INSERT INTO BHD03070 (RESOURCETYPEID, RESOURCEID, DATETYPEID, ITEMID, QUANTITY)
SELECT R.T, R.ID, S.CODEID, R.ITEM, 1
FROM (SELECT CODEID FROM BHD01010 WHERE CODETYPEID = '000117') S
CROSS JOIN (SELECT '0010' T, '0101' ID, '900001' ITEM UNION ALL SELECT '0010', '0101', '900002'
            UNION ALL SELECT '0010', '0102', '900001' UNION ALL SELECT '0010', '0102', '900002'
            UNION ALL SELECT '0010', '0103', '900001' UNION ALL SELECT '0010', '0103', '900002'
            UNION ALL SELECT '0010', '0104', '900001' UNION ALL SELECT '0010', '0104', '900002'
            UNION ALL SELECT '0010', '0105', '900001' UNION ALL SELECT '0010', '0105', '900002'
            UNION ALL SELECT '0020', '1001', '900001' UNION ALL SELECT '0020', '1001', '900003'
            UNION ALL SELECT '0020', '1002', '900001' UNION ALL SELECT '0020', '1002', '900003'
            UNION ALL SELECT '0020', '1003', '900001' UNION ALL SELECT '0020', '1003', '900003') R;

-- 挂号发票号段（票据类型 0100）：0001 与 0002 各一段
INSERT INTO BHD05010 (EMPID, INVTYPE, STARTNO, ENDNO, CURNO) VALUES
 ('0001', '0100', '00000001', '00000100', '00000001'),
 ('0002', '0100', '00000101', '00000200', '00000101');

-- 挂号用到的系统配置与工作站 01 的配置
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('', 'OutRegInv', '0100', '挂号票据类型'),
 ('', 'IsCanOutBill', 'TRUE', 'TRUE 时在院病人不能门诊挂号'),
 ('', 'CardLen', '8', '就诊卡号长度'),
 ('01', 'HospID', '0000', '市人民医院');

-- 诊断
INSERT INTO BHD07010 (ICD, ICDNAME, ICDTYPE, INPUTSTR, INFECTFLAG) VALUES
 ('J06.900', '急性上呼吸道感染', '1000', 'JXSHXDGR', 0), ('J20.900', '急性支气管炎', '1000', 'JXZQGY', 0),
 ('I10.x00', '高血压', '1000', 'GXY', 0), ('K29.700', '胃炎', '1000', 'WY', 0);
INSERT INTO BHD07011 (ICD, ICDALIAS, INPUTSTR) VALUES
 ('J06.900', '急性上呼吸道感染', 'JXSHXDGR'), ('J06.900', '上感', 'SG'), ('J20.900', '急性支气管炎', 'JXZQGY'),
 ('I10.x00', '高血压', 'GXY'), ('K29.700', '胃炎', 'WY');

-- 070311 其他体检记录类型（CTR0 为记录页模板）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, UPCODE, LEAF, CTR0) VALUES
 ('070311', '01', '其他检查', 'QTJC', '', 0, NULL),
 ('070311', '0101', '体检报告页', 'TJBGY', '01', 1, 'C:\\Program Files\\ElnoTor\\Template\\Tran\\BPE\\体检报告.xml');

-- 常见建议
INSERT INTO BPE01070 (ADVISEID, ORGID, ADVISENAME, INPUTSTR, ISDISEASE, ISNORMALDISE, ADVISENOTE) VALUES
 ('00001', '0201', '贫血', 'PX', 1, 1, '血红蛋白偏低，建议多食富含铁的食物，一月后复查血常规。'),
 ('00002', '0101', '心动过速', 'XDGS', 1, 0, '心率偏快，建议心内科进一步检查。');
-- ===== 门诊医师工作台 =====

-- 医生的用药与手术权限：李华、王强、刘芳可开二级抗菌药物、二级手术，没有毒麻药处方权
UPDATE BHD03030 SET ANTILEVEL = 2, OPERLEVEL = 2, POISONRIGHT = 0 WHERE EMPID IN ('1001', '1002', '1003');

-- 药房（发药药房的科室类型以 04 开头，不接诊病人）
INSERT INTO BHD03010 (ORGID, ORGNAME, INPUTSTR, UPID, LEAF, ORGTYPEID, ORGRECEIPTFLAG, ONLINEFLAG, USEDID) VALUES
 ('04', '药剂科', 'YJK', '', 0, '0400', 0, 1, '12'),
 ('0401', '西药房', 'XYF', '04', 1, '0401', 0, 1, '12'),
 ('0402', '中药房', 'ZYF', '04', 1, '0402', 0, 1, '12');

-- 工作台用到的系统配置与工作站 01（内科诊室）的配置
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('', 'IsAutoLoadPati', 'TRUE', '普通医生工作台自动列出本科室今天的待诊病人'),
 ('', 'IsLoadPatiByExpert', 'TRUE', '专家工作台自动列出本人今天的待诊病人'),
 ('', 'IsNeedReg', 'FALSE', 'TRUE 时病人须先挂号才能接诊，否则还可按病人导航不经挂号接诊'),
 ('', 'IsCheckResoure', 'TRUE', '医生须有当日出诊安排才能打开工作台，不经挂号接诊时用掉号源'),
 ('', 'IsCheckDrugExist', 'FALSE', '开药时核对药房是否备有该药'),
 ('', 'IsPrintOrder', 'TRUE', '医生工作台可以打印处方与申请单'),
 ('', 'DiagBeforeOrdCtrMod', '1', '开医嘱前的诊断控制：0 不控制，1 须有主要诊断，2 提示'),
 ('', 'OrderItemNum', '5', '一张西药处方最多的药品数'),
 ('', 'DrugItemNumber', '5', '药品对话框中一张处方最多的项目数（草药除外）'),
 ('', 'OutOrderIndate', '1440', '开立后可修改医嘱的分钟数'),
 ('', 'IsStackIfCanMod', 'FALSE', 'FALSE 时可修改的组套开立后不再保留组套，检查组套开立时输入套数'),
 ('', 'IsNeedDictOrd', 'FALSE', 'TRUE 时检查治疗医嘱只能按组套开立'),
 ('', 'ExecOrgIsOnly', 'TRUE', '一张医嘱的项目须同一执行科室'),
 ('', 'blnApply_LIS', 'TRUE', '检验医嘱填写申请单'),
 ('', 'blnAutoApply_LIS', 'TRUE', '检验医嘱保存时自动打开申请单'),
 ('', 'blnApply_RIS', 'TRUE', '检查医嘱填写申请单'),
 ('', 'blnAutoApply_RIS', 'TRUE', '检查检验医嘱保存时自动打开申请单'),
 ('', 'blnApply_Oper_Out', 'TRUE', '门诊手术医嘱保存时打开手术申请单'),
 ('', 'IsDefinedDiag', 'FALSE', 'TRUE 时可以下不在诊断库中的自定义诊断'),
 ('01', 'Org_Loc', '0101', '本工作站所在科室'),
 ('01', 'Org_Class', '0', '科室类别：0 中西医结合，1 西医'),
 ('01', 'Org_OrderType', '01,02,03,05,06,07', '本科室可开立的医嘱类型'),
 ('01', 'Org_FlowType', '1', '药品流向类型：1 按药品的执行科室取药房'),
 ('01', 'Org_UnitType', '0101', '开药缺省的包装单位类型（门诊包装）'),
 ('01', 'Org_UnitTypeScope', '01', '可选的包装单位类型的前缀');

-- 070001 医嘱类型：CTR0 可开的项目类型（000119）前缀，CTR1 申请单类型（BHD08010）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, CTR0, CTR1) VALUES
 ('070001', '01', '西药', 'XY', '01', ''),
 ('070001', '02', '草药', 'CY', '02', ''),
 ('070001', '03', '检查', 'JC', '2000', '03'),
 ('070001', '05', '检验', 'JY', '2100', '05'),
 ('070001', '06', '治疗', 'ZL', '2200', ''),
 ('070001', '07', '手术', 'SS', '1000,1100', '07');

-- 000119 项目类型（以 0 开头的是药品：01 西药、02 中草药；2000 检查、2100 检验、2200 治疗、1000 手术、1100 材料）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR) VALUES
 ('000119', '01', '西药', 'XY'), ('000119', '02', '中草药', 'ZCY'), ('000119', '2000', '检查', 'JC'), ('000119', '2100', '检验', 'JY'),
 ('000119', '2200', '治疗', 'ZL'), ('000119', '0900', '挂号', 'GH'), ('000119', '1000', '手术', 'SS'), ('000119', '1100', '材料', 'CL');

-- 070003 用法（编码即名称），000003 频次
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, CODEVALUE, INPUTSTR) VALUES
 ('070003', '口服', '口服', '口服', 'KF'), ('070003', '静脉滴注', '静脉滴注', '静脉滴注', 'JMDZ'), ('070003', '肌肉注射', '肌肉注射', '肌肉注射', 'JRZS'),
 ('070003', '外用', '外用', '外用', 'WY'), ('070003', '水煎服', '水煎服', '水煎服', 'SJF'),
 ('000003', '01', 'qd 每日一次', '1', 'QD'), ('000003', '02', 'bid 每日两次', '2', 'BID'), ('000003', '03', 'tid 每日三次', '3', 'TID'),
 ('000003', '04', 'qid 每日四次', '4', 'QID'), ('000003', '05', 'st 立即', '1', 'ST');

-- 诊断：070058 类别，070059 中医类型，070028 角色（UPCODE 1），070032 部位，070026 结果
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, UPCODE) VALUES
 ('070058', '00', '中医', 'ZY', ''), ('070058', '01', '西医', 'XY', ''),
 ('070059', '00', '中医疾病', 'ZYJB', ''), ('070059', '01', '中医证候', 'ZYZH', ''),
 ('070028', '10', '主要诊断', 'ZYZD', '1'), ('070028', '11', '次要诊断', 'CYZD', '1'), ('070028', '12', '并发症', 'BFZ', '1'),
 ('070032', '01', '左侧', 'ZC', ''), ('070032', '02', '右侧', 'YC', ''), ('070032', '03', '双侧', 'SC', ''),
 ('070026', '01', '治愈', 'ZY', ''), ('070026', '02', '好转', 'HZ', ''), ('070026', '03', '未愈', 'WY', ''), ('070026', '04', '其他', 'QT', '');

-- 医嘱状态：070033 开立，070034 收费，070035 执行，070036 申请单；070069 皮试结果；070070 皮试类型（CTR1 为 1 的免试，结果记为阴性）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, CODEVALUE, INPUTSTR, CTR1) VALUES
 ('070033', '0', '新开', '', 'XK', ''), ('070033', '1', '已打印', '', 'YDY', ''), ('070033', '2', '已补打', '', 'YBD', ''), ('070033', '3', '作废', '', 'ZF', ''),
 ('070034', '0', '未收费', '', 'WSF', ''), ('070034', '1', '已收费', '', 'YSF', ''), ('070034', '2', '已退费', '', 'YTF', ''),
 ('070035', '0', '未执行', '', 'WZX', ''), ('070035', '1', '部分执行', '', 'BFZX', ''), ('070035', '2', '已执行', '', 'YZX', ''), ('070035', '3', '已退', '', 'YT', ''),
 ('070036', '0', '未提交', '', 'WTJ', ''), ('070036', '1', '已提交', '', 'YTJ', ''), ('070036', '2', '已接收', '', 'YJS', ''), ('070036', '9', '已作废', '', 'YZF', ''),
 ('070069', '00', '阳性', '阳性(+)', 'YX', ''), ('070069', '01', '阴性', '阴性(-)', 'YX', ''),
 ('070070', '001', '青霉素皮试', '1', 'QMSPS', '0'), ('070070', '002', '头孢皮试', '2', 'TBPS', '0'), ('070070', '000', '免试', '3', 'MS', '1');

-- 070040 麻醉方法
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR) VALUES
 ('070040', '01', '局部麻醉', 'JBMZ'), ('070040', '02', '神经阻滞麻醉', 'SJZZMZ'), ('070040', '03', '全身麻醉', 'QSMZ');

-- 护士
INSERT INTO BHD03030 (EMPID, EMPNAME, EMPTYPEID, INPUTSTR, PASSWORD, STOPFLAG) VALUES
 ('2001', '陈静', '02', 'CJ', '1', 0), ('2002', '赵丽', '02', 'ZL', '1', 0);

-- 医嘱项目：西药（按粒、片计价，门诊包装 0101 为盒）、中草药（按克）、检查、检验、治疗、手术
INSERT INTO BHD04010 (ITEMID, ITEMNAME, ITEMSPEC, INPUTSTR, CATETYPEID, CATEID, STOPFLAG, STOPFLAG_OUT, ANTILEVEL, OPERLEVEL) VALUES
 ('110001', '阿莫西林胶囊', '0.25g×24粒', 'AMXLJN', '01', '0101', 0, 0, 1, 0),
 ('110002', '布洛芬缓释胶囊', '0.3g×20粒', 'BLFHSJN', '01', '0102', 0, 0, 0, 0),
 ('110003', '复方甘草片', '100片', 'FFGCP', '01', '0103', 0, 0, 0, 0),
 ('110004', '头孢克肟胶囊', '0.1g×6粒', 'TBKWJN', '01', '0101', 0, 0, 3, 0),
 ('120001', '黄芪', '饮片', 'HQ', '02', '0201', 0, 0, 0, 0),
 ('120002', '当归', '饮片', 'DG', '02', '0201', 0, 0, 0, 0),
 ('120003', '甘草', '饮片', 'GC', '02', '0201', 0, 0, 0, 0),
 ('130001', '胸部正位片', 'DR', 'XBZWP', '2000', '0301', 0, 0, 0, 0),
 ('130002', '腹部B超', '', 'FBBC', '2000', '0302', 0, 0, 0, 0),
 ('150001', '血常规', '五分类', 'XCG', '2100', '0501', 0, 0, 0, 0),
 ('150002', '肝功能', '', 'GGN', '2100', '0501', 0, 0, 0, 0),
 ('160001', '换药', '', 'HY', '2200', '0601', 0, 0, 0, 0),
 ('160002', '雾化吸入', '', 'WHXR', '2200', '0601', 0, 0, 0, 0),
 ('170001', '清创缝合术', '', 'QCFHS', '1000', '1000', 0, 0, 0, 1),
 ('170002', '阑尾切除术', '', 'LWQCS', '1000', '1000', 0, 0, 0, 3);
INSERT INTO BHD04011 (ITEMID, INPUTSTR)
SELECT ITEMID, INPUTSTR FROM BHD04010 WHERE ITEMID LIKE '1_000_';
INSERT INTO BHD04012 (ITEMID, SALESPRICE, PRICEUNIT, PACKAGEUNIT, DOSAGEUNIT, PRICEFACTOR, PDFACTOR) VALUES
 ('110001', 0.5, '粒', '粒', 'g', 1, 0.25), ('110002', 0.8, '粒', '粒', 'g', 1, 0.3), ('110003', 0.1, '片', '片', '片', 1, 1),
 ('110004', 3.5, '粒', '粒', 'g', 1, 0.1),
 ('120001', 0.12, '克', '克', '克', 1, 1), ('120002', 0.2, '克', '克', '克', 1, 1), ('120003', 0.08, '克', '克', '克', 1, 1),
 ('130001', 60, '次', '次', '次', 1, 1), ('130002', 80, '次', '次', '次', 1, 1),
 ('150001', 20, '次', '次', '次', 1, 1), ('150002', 45, '次', '次', '次', 1, 1),
 ('160001', 15, '次', '次', '次', 1, 1), ('160002', 12, '次', '次', '次', 1, 1),
 ('170001', 120, '次', '次', '次', 1, 1), ('170002', 800, '次', '次', '次', 1, 1);
INSERT INTO BHD04020 (ITEMID, ORDPERDOSE, ORDPERQUAN, USAGEID, FREQID) VALUES
 ('110001', 0.25, 2, '口服', '03'), ('110002', 0.3, 1, '口服', '02'), ('110003', 1, 3, '口服', '03'), ('110004', 0.1, 1, '口服', '02');
INSERT INTO BHD04040 (ITEMID, UNITTYPEID, UNITNAME, FACTOR) VALUES
 ('110001', '0000', '粒', 1), ('110001', '0101', '盒', 24),
 ('110002', '0000', '粒', 1), ('110002', '0101', '盒', 20),
 ('110003', '0000', '片', 1), ('110003', '0101', '瓶', 100),
 ('110004', '0000', '粒', 1), ('110004', '0101', '盒', 6);
INSERT INTO BHD04060 (ITEMID, ORGID, ISEXCLUSIVE, SORTMARK, STOPFLAG) VALUES
 ('110001', '0401', 1, 10, 0), ('110002', '0401', 1, 10, 0), ('110003', '0401', 1, 10, 0), ('110004', '0401', 1, 10, 0),
 ('120001', '0402', 1, 10, 0), ('120002', '0402', 1, 10, 0), ('120003', '0402', 1, 10, 0),
 ('130001', '0202', 1, 10, 0), ('130002', '0203', 1, 10, 0),
 ('150001', '0201', 1, 10, 0), ('150002', '0201', 1, 10, 0),
 ('160001', '0101', 0, 10, 0), ('160001', '0102', 0, 5, 0), ('160002', '0101', 0, 10, 0),
 ('170001', '0102', 1, 10, 0), ('170002', '0102', 1, 10, 0);

-- 诊断分类与诊断：西医（1 之下的 1000 内科疾病）、中医疾病 1001、中医证候 1101
INSERT INTO BHD07012 (ICDTYPEID, ICDTYPENAME, UPID) VALUES
 ('1', '西医疾病', ''), ('1000', '内科疾病', '1'), ('201', '肿瘤形态学', ''), ('1001', '中医疾病', ''), ('1101', '中医证候', '');
INSERT INTO BHD07010 (ICD, ICDNAME, ICDTYPE, INPUTSTR, WBINPUTSTR, INFECTFLAG) VALUES
 ('J02.900', '急性咽炎', '1000', 'JXYY', '', 0), ('E11.900', '2型糖尿病', '1000', 'TNB', '', 0),
 ('BNW010', '感冒', '1001', 'GM', '', 0), ('BNP070', '胃脘痛', '1001', 'WWT', '', 0),
 ('ZBF010', '风寒束表证', '1101', 'FHSBZ', '', 0), ('ZBF020', '风热犯表证', '1101', 'FRFBZ', '', 0);
-- 内科常用诊断
INSERT INTO BHD07060 (ORGID, DIAGID, DIAGNAME, ICDID, DIAGDES, CODECATEID, INPUTSTR) VALUES
 ('0101', 'J06.900', '急性上呼吸道感染', 'J06.900', '急性上呼吸道感染', '1000', 'JXSHXDGR'),
 ('0101', 'I10.x00', '高血压', 'I10.x00', '高血压', '1000', 'GXY'),
 ('0101', 'J20.900', '急性支气管炎', 'J20.900', '急性支气管炎', '1000', 'JXZQGY'),
 ('0101', 'BNW010', '感冒', 'BNW010', '感冒', '1001', 'GM'),
 ('0101', 'ZBF010', '风寒束表证', 'ZBF010', '风寒束表证', '1101', 'FHSBZ');

-- 组套：全院常用检查检验、内科常用、李华个人
INSERT INTO BHD06030 (ORDGRID, ORDGRNAME, USEPRIVILEGEID, EMPORGID) VALUES
 ('G001', '常用检查检验', '0', ''), ('G002', '内科常用', '1', '0101'), ('G003', '李华常用', '2', '1001');
INSERT INTO BHD06010 (DICTORDID, DICTORDNAME, DICTORDDES, INPUTSTR, ORDTYPEID, USAGEID, FREQID, TIMESQUANTITY, ORGID_EXEC, MODIFYFLAG, STOPFLAG) VALUES
 ('D0001', '血常规', '血常规五分类', 'XCG', '05', '', '', 1, '0201', 0, 0),
 ('D0002', '肝功能', '肝功能', 'GGN', '05', '', '', 1, '0201', 0, 0),
 ('D0003', '胸部正位片', '胸部、心脏', 'XBZWP', '03', '', '', 1, '0202', 1, 0),
 ('D0004', '腹部B超', '肝、胆、胰、脾、双肾', 'FBBC', '03', '', '', 1, '0203', 0, 0),
 ('D0005', '上感处方', '', 'SGCF', '01', '口服', '03', 1, '', 1, 0),
 ('D0006', '换药', '', 'HY', '06', '', '', 1, '0101', 1, 0),
 ('D0007', '补中益气汤', '', 'BZYQT', '02', '水煎服', '02', 7, '', 1, 0);
INSERT INTO BHD06011 (DICTORDID, ROWNO, ITEMID, UNITTYPEID, UNITQUANTITY, FREQID, USAGEID, PERDOSAGEQUANTITY, BILLFLAG, NODISPFLAG, FIXFLAG) VALUES
 ('D0001', 1, '150001', '0000', 1, NULL, NULL, 0, 1, 0, 0),
 ('D0002', 1, '150002', '0000', 1, NULL, NULL, 0, 1, 0, 0),
 ('D0003', 1, '130001', '0000', 1, NULL, NULL, 0, 1, 0, 0),
 ('D0004', 1, '130002', '0000', 1, NULL, NULL, 0, 1, 0, 0),
 ('D0005', 1, '110001', '0101', 1, '03', '口服', 0.5, 1, 0, 0),
 ('D0005', 2, '110002', '0101', 1, '02', '口服', 0.3, 1, 0, 0),
 ('D0006', 1, '160001', '0000', 1, NULL, NULL, 0, 1, 0, 0),
 ('D0007', 1, '120001', '0000', 30, '02', '水煎服', 30, 1, 0, 0),
 ('D0007', 2, '120002', '0000', 10, '02', '水煎服', 10, 1, 0, 0),
 ('D0007', 3, '120003', '0000', 6, '02', '水煎服', 6, 1, 0, 0);
INSERT INTO BHD06020 (ORDGRID, DICTORDID) VALUES
 ('G001', 'D0001'), ('G001', 'D0002'), ('G001', 'D0003'), ('G001', 'D0004'), ('G002', 'D0005'), ('G002', 'D0006'), ('G003', 'D0007');

-- 申请单模板（门诊）：检查 03、检验 05 用检查检验申请单，手术 07 用手术申请单
INSERT INTO BHD08010 (APPTYPEID, INOROUTTYPE, FILEPATH) VALUES
 ('03', 0, 'Template/Apply/检查检验申请单.xml'), ('05', 0, 'Template/Apply/检查检验申请单.xml'), ('07', 0, 'Template/Apply/手术申请单.xml');

-- 今天当前午别在内科候诊的病人：王小明已挂内科普通号（不经挂号台，直接写入挂号）
INSERT INTO BOW01010 (SERIALNUMBER, HOSPID, OUTNO, SERIALNO, PATIID, CARDID, CARDID_PAY, PATICATEID, PATIPAYTYPEID, REGDATE, RSRCTYPEID, DATETYPEID,
                      OUTSTATUSID, DIAGORGID, DOCTOREMPID, EMPID, RVALIDDATE1, RVALIDDATE2, VISITUSEMODE, RESINFLAG)
SELECT '0001_2000010108000000000', '0000', 1, 1, 'P000000004', '00000004', '00000004', '01', '01', NOW(), '0010', CODEID,
       '00', '0101', '', '0001', CONCAT(CURDATE(), ' ', CTR0), CONCAT(CURDATE(), ' ', CTR1), 0, 0
FROM BHD01010 WHERE CODETYPEID = '000117' AND CURTIME() BETWEEN CTR0 AND CTR1;
INSERT INTO BPI01080 (PATIID, HOSPID, OUTHOSPTIMES) VALUES ('P000000004', '0000', 1);
UPDATE BHD03080 SET USEDAMOUNT = USEDAMOUNT + 1
WHERE CURDATE = CURDATE() AND RESOURCETYPEID = '0010' AND RESOURCEID = '0101'
  AND DATETYPEID = (SELECT CODEID FROM BHD01010 WHERE CODETYPEID = '000117' AND CURTIME() BETWEEN CTR0 AND CTR1);

-- ===== 门诊收费 =====

-- 门诊收费发票号段（票据类型 0300）：0001 与 0002 各一段
INSERT INTO BHD05010 (EMPID, INVTYPE, STARTNO, ENDNO, CURNO) VALUES
 ('0001', '0300', '30000001', '30000500', '30000001'),
 ('0002', '0300', '30000501', '30001000', '30000501');

-- 检查、检验、治疗、手术项目的基本单位（包装类型 0000，门诊记帐按它计量）
INSERT INTO BHD04040 (ITEMID, UNITTYPEID, UNITNAME, FACTOR)
SELECT ITEMID, '0000', PACKAGEUNIT, 1 FROM BHD04012 WHERE ITEMID LIKE '13%' OR ITEMID LIKE '15%' OR ITEMID LIKE '16%' OR ITEMID LIKE '17%';

-- 收费用到的系统配置
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('', 'OutRefundWhole', 'False', 'True 时部分执行的收费发票不能退费；False 时只退未执行的部分'),
 ('', 'CanUnSettleDay', '1', '收费发票可以退费的天数（发票日期不早于今天零点减该天数）');

-- ===== 门诊执行：药房发药、退药，医技执行 =====

-- 发药窗口（科室类型 0404，上级为药房）：EXTRAID 为窗口所在工作站的地址，db/start.sh 装入时把本机的地址写给西药房一号窗口
INSERT INTO BHD03010 (ORGID, ORGNAME, INPUTSTR, UPID, LEAF, ORGTYPEID, ORGRECEIPTFLAG, ONLINEFLAG, USEDID, EXTRAID) VALUES
 ('040101', '西药房一号窗口', 'XYFYHCK', '0401', 1, '0404', 0, 1, '12', ''),
 ('040102', '西药房二号窗口', 'XYFEHCK', '0401', 1, '0404', 0, 1, '12', '');

-- 药师（配药人在发药时另行登录）
INSERT INTO BHD03030 (EMPID, EMPNAME, EMPTYPEID, INPUTSTR, PASSWORD, STOPFLAG) VALUES
 ('3001', '孙立', '04', 'SL', '1', 0), ('3002', '钱芳', '04', 'QF', '1', 0);

-- 医技设备：检验设备（BHD03053）与检查设备（BHD03054），按所属科室
INSERT INTO BHD03053 (LISEQUIPID, LISEQUIPDES, ORGID_BELONG) VALUES
 ('L0201', '血细胞分析仪', '0201');
INSERT INTO BHD03054 (RISEQUIPID, RISEQUIPDES, ORGID_BELONG) VALUES
 ('R0201', 'DR 数字摄影机', '0202'),
 ('R0202', 'CT 机', '0202');

-- 070100 退原因（01 开头的叶子为退药、医技取消的原因）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, UPCODE, LEAF) VALUES
 ('070100', '01', '退药原因', 'TYYY', '', 0),
 ('070100', '0101', '患者拒绝用药', 'HZJJYY', '01', 1),
 ('070100', '0102', '医生修改处方', 'YSXGCF', '01', 1),
 ('070100', '0103', '药品不良反应', 'YPBLFY', '01', 1),
 ('070100', '0104', '其他原因', 'QTYY', '01', 1);

-- 执行用到的系统配置；工作站 02 为西药房发药窗口，03 为放射科（HIS_BENCH_ID 换工作站）
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('', 'ExecOverall', 'FALSE', 'TRUE 时整张处方执行，不能修改执行数量，退时共用一个退原因'),
 ('', 'OutDrugMergePrt', 'FALSE', 'TRUE 时一个医生的处方合并打印'),
 ('', 'DefaultDrugWindowIP', '', '特殊药品打印窗口的地址（逗号分隔），这些工作站取第一个窗口'),
 ('', 'MedicalExecMustFaciStatus', '1', '医技执行须选设备：1 必须，2 未选时询问，0 不必'),
 ('', 'SysHospName', '通用版', '医院版本（通用版、盱眙）'),
 ('02', 'HospID', '0000', '市人民医院'),
 ('02', 'Org_Loc', '0401', '本工作站所在科室：西药房'),
 ('02', 'OutReceiveExecOrgIDs', '0401', '可接受的库存地点（执行科室），逗号分隔'),
 ('03', 'HospID', '0000', '市人民医院'),
 ('03', 'Org_Loc', '0202', '本工作站所在科室：放射科'),
 ('03', 'OutReceiveExecOrgIDs', '0202', '可接受的库存地点（执行科室），逗号分隔');

-- ===== 护理与手术：皮试记录、门诊处方执行、门诊手术 =====

-- 070071 门诊执行单类型（门诊处方执行的树）：CTR0 医嘱类型、CTR1 用法（写成 In (…) 中的列表），CTR2 输液卡、CTR3 核对单、CTR4 巡回单的模板文件
-- （在 Template\Print\Out 下），CTR5 单子标题中的名称，CTR6 0 按用法查药品医嘱、1 只按医嘱类型查；0100 的医嘱每天按频次执行几次就列几次
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, UPCODE, LEAF, CTR0, CTR1, CTR2, CTR3, CTR4, CTR5, CTR6) VALUES
 ('070071', '0100', '输液单', 'SYD', '', 1, '''01''', '''静脉滴注''', '输液卡.xml', '输液核对单.xml', '输液巡回单.xml', '输液', '0'),
 ('070071', '0200', '治疗单', 'ZLD', '', 1, '''06''', '', '', '输液核对单.xml', '输液巡回单.xml', '治疗', '1');

-- 输液与皮试用的注射剂（西药，由西药房发药）：氯化钠注射液按瓶，青霉素钠、头孢曲松钠按支，缺省静脉滴注每日一次
INSERT INTO BHD04010 (ITEMID, ITEMNAME, ITEMSPEC, INPUTSTR, CATETYPEID, CATEID, STOPFLAG, STOPFLAG_OUT, ANTILEVEL, OPERLEVEL) VALUES
 ('110005', '0.9%氯化钠注射液', '250ml', 'LHNZSY', '01', '0104', 0, 0, 0, 0),
 ('110006', '注射用青霉素钠', '80万U', 'ZSYQMSN', '01', '0101', 0, 0, 1, 0),
 ('110007', '注射用头孢曲松钠', '1g', 'ZSYTBQSN', '01', '0101', 0, 0, 2, 0);
INSERT INTO BHD04011 (ITEMID, INPUTSTR) VALUES ('110005', 'LHNZSY'), ('110006', 'ZSYQMSN'), ('110007', 'ZSYTBQSN');
INSERT INTO BHD04012 (ITEMID, SALESPRICE, PRICEUNIT, PACKAGEUNIT, DOSAGEUNIT, PRICEFACTOR, PDFACTOR) VALUES
 ('110005', 3.5, '瓶', '瓶', 'ml', 1, 250), ('110006', 1.2, '支', '支', '万U', 1, 80), ('110007', 12, '支', '支', 'g', 1, 1);
INSERT INTO BHD04020 (ITEMID, ORDPERDOSE, ORDPERQUAN, USAGEID, FREQID) VALUES
 ('110005', 250, 1, '静脉滴注', '01'), ('110006', 160, 2, '静脉滴注', '01'), ('110007', 2, 2, '静脉滴注', '01');
INSERT INTO BHD04040 (ITEMID, UNITTYPEID, UNITNAME, FACTOR) VALUES
 ('110005', '0000', '瓶', 1), ('110005', '0101', '瓶', 1),
 ('110006', '0000', '支', 1), ('110006', '0101', '支', 1),
 ('110007', '0000', '支', 1), ('110007', '0101', '支', 1);
INSERT INTO BHD04060 (ITEMID, ORGID, ISEXCLUSIVE, SORTMARK, STOPFLAG) VALUES
 ('110005', '0401', 1, 10, 0), ('110006', '0401', 1, 10, 0), ('110007', '0401', 1, 10, 0);

-- 来注射室皮试、输液的病人（就诊卡 5、6）
INSERT INTO BPI01010 (PATIID, PATINAME, INPUTSTR, SEXID, SEXNAME, BIRTHDATE, IDCARD, IDCARDTYPEID, MARRIEDID, OCCUPATIONID, OCCUPATIONNAME, NATIONALITYNAME, NATIVEPLACENAME, PATICATEID) VALUES
 ('P000000005', '赵敏', 'ZM', '1', '女', '1988-03-15', '320102198803150024', '0100', '2', '03', '教师', '汉族', '江苏南京', '01'),
 ('P000000006', '钱伟', 'QW', '0', '男', '1975-07-21', '320106197507210017', '0100', '2', '01', '工人', '汉族', '江苏扬州', '01');
INSERT INTO BPI01020 (PATIID, FAMILYADDR) VALUES
 ('P000000005', '南京市玄武区珠江路5号'), ('P000000006', '南京市雨花台区软件大道6号');
INSERT INTO BPI02010 (CARDID, PATIID, PAUSEFLAG, FAILFLAG) VALUES
 ('00000005', 'P000000005', 0, 0), ('00000006', 'P000000006', 0, 0);
INSERT INTO BPI01050 (PATIID, PATICATEID, CARDID, DEFAULTFLAG, LOCKFLAG) VALUES
 ('P000000005', '01', '320102198803150024', 1, 0), ('P000000006', '01', '320106197507210017', 1, 0);

-- 手术科室（科室类型 0300）与手术台
INSERT INTO BHD03010 (ORGID, ORGNAME, INPUTSTR, UPID, LEAF, ORGTYPEID, ORGRECEIPTFLAG, ONLINEFLAG, USEDID) VALUES
 ('0106', '门诊手术室', 'MZSSS', '01', 1, '0300', 0, 1, '10'),
 ('0107', '急诊手术室', 'JZSSS', '01', 1, '0300', 0, 1, '10');
INSERT INTO BHD03051 (PLACEID, PLACEDES) VALUES
 ('01', '一号手术台'), ('02', '二号手术台'), ('03', '清创台');

-- 外科诊断
INSERT INTO BHD07010 (ICD, ICDNAME, ICDTYPE, INPUTSTR, WBINPUTSTR, INFECTFLAG) VALUES
 ('K35.900', '急性阑尾炎', '1000', 'JXLWY', '', 0), ('S01.001', '头皮裂伤', '1000', 'TPLS', '', 0);

-- 外科医师与手术室护士
INSERT INTO BHD03030 (EMPID, EMPNAME, EMPTYPEID, INPUTSTR, PASSWORD, STOPFLAG) VALUES
 ('1004', '孙刚', '01', 'SG', '1', 0), ('1005', '马良', '01', 'ML', '1', 0),
 ('2003', '何芳', '02', 'HF', '1', 0);

-- 手术用的代码：070041 手术人员角色，070042 附加手术（00 开头）与附加麻醉（01 开头）的角色，070029 切口种类，070030 愈合种类，
-- 070039 无菌程度；070036 申请单状态 3 已完成（门诊手术登记存盘）
INSERT INTO BHD01010 (CODETYPEID, CODEID, CODENAME, INPUTSTR, UPCODE, LEAF) VALUES
 ('070041', '00', '主刀', 'ZD', '', 1), ('070041', '01', '第一助手', 'DYZS', '', 1), ('070041', '02', '第二助手', 'DEZS', '', 1),
 ('070041', '03', '第三助手', 'DSZS', '', 1), ('070041', '22', '巡回护士', 'XHHS', '', 1), ('070041', '23', '洗手护士', 'XSHS', '', 1),
 ('070042', '00', '附加手术', 'FJSS', '', 0), ('070042', '0001', '第二手术', 'DESS', '00', 1), ('070042', '0002', '第三手术', 'DSSS', '00', 1),
 ('070042', '01', '附加麻醉', 'FJMZ', '', 0), ('070042', '0101', '复合麻醉', 'FHMZ', '01', 1), ('070042', '0102', '辅助麻醉', 'FZMZ', '01', 1),
 ('070029', '01', 'Ⅰ类切口', 'YLQK', '', 1), ('070029', '02', 'Ⅱ类切口', 'ELQK', '', 1), ('070029', '03', 'Ⅲ类切口', 'SLQK', '', 1),
 ('070030', '01', '甲级愈合', 'JJYH', '', 1), ('070030', '02', '乙级愈合', 'YJYH', '', 1), ('070030', '03', '丙级愈合', 'BJYH', '', 1),
 ('070039', '01', '无菌', 'WJ', '', 1), ('070039', '02', '可能污染', 'KNWR', '', 1), ('070039', '03', '污染', 'WR', '', 1),
 ('070036', '3', '已完成', 'YWC', '', 1);

-- 工作站 01：输液卡每行几张
INSERT INTO SYSCONFIG (BENCHID, CFGKEY, CFGVALUE, CFGVALUEEXP) VALUES
 ('01', 'OutTransfusionPerCount', '2', '输液卡每行打几张');
