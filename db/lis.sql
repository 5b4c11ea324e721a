-- 检验系统（LIS）替身数据库 lisdb：检验科发布检验结果的视图 dbo.v_lis_cdjg
-- lczd 体检号，byh 标本号，ecode 项目编码，xmckz 参考值，xmcdz 结果，gdbj 高低标志
CREATE SCHEMA dbo;
CREATE TABLE dbo.lis_result (
  lczd  VARCHAR(20) NOT NULL,
  byh   VARCHAR(20),
  ecode VARCHAR(20) NOT NULL,
  xmckz VARCHAR(50),
  xmcdz VARCHAR(50),
  gdbj  VARCHAR(10),
  PRIMARY KEY (lczd, ecode)
);
CREATE VIEW dbo.v_lis_cdjg AS SELECT lczd, byh, ecode, xmckz, xmcdz, gdbj FROM dbo.lis_result;
