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
