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
CROSS JOIN (SELECT '0010' T, '0101' ID, '0101' ORG, 30 LMT, 0 USED UNION ALL SELECT '0010', '0102', '0102', 30, 0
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
