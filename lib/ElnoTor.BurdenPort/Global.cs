using System;
using System.Data;
using System.IO;
using Bright.Data;
using ElnoTor.BurdenPort.YB;
using SysGlobal = ElnoTor.Global.Global;

namespace ElnoTor.BurdenPort
{
    /// <summary>
    /// 结算公共部分：CMainBurden 各步之间传递的数据（strDaten），项目单价与病人自付金额，挂号序号，结果集复制
    /// </summary>
    public static class Global
    {
        #region 结算数据
        /// <summary>
        /// 病人与本次就诊
        /// </summary>
        public struct strPatiInfo
        {
            public string CardNo;          //就诊卡号
            public string SerialNumber;    //挂号流水号
            public string PatiTypeID;      //病人身份（代码类型 000007）
            public string PayTypeID;       //付款类型：身份的 CTR0，由 DataPrepare 填写
            public string RegDate;         //就诊日期
            public string RegType;         //号型
            public string OrgID;           //科室
            public string DocID;           //医师
            public string DisID;           //诊断
            public string InvoiceID;       //发票号
            public string SettleID;        //结算号
            public string HospID;          //医院
            public bool IsOut;             //门诊
            public string PatiID;          //病人：就诊的病人，由门诊收费的 DataPrepare 填写
        }

        /// <summary>
        /// 结算金额，由 Calc 填写
        /// </summary>
        public struct strSettleInfo
        {
            public decimal TotAmount;      //费用合计
            public decimal RcvAmount;      //病人应付（其余由医保基金支付）
            public string BurdenTranID;    //医保交易号（BOW04060）
            public string RetID;           //医保中心返回的交易号，由 Commit 填写
        }

        /// <summary>
        /// 要取消的结算
        /// </summary>
        public struct strUnSettleInfo
        {
            public string SettleID;
            public string InvoiceID;
            public string InvType;         //票据类型
        }

        /// <summary>
        /// 一个收费项目
        /// </summary>
        public struct strItemInfo
        {
            public string ItemID;
            public decimal Quanty;         //数量
            public decimal Price;          //单价，由 Calc 填写
            public decimal TotAmount;      //金额，由 Calc 填写
            public decimal RcvAmount;      //病人应付，由 Calc 填写
            public string OrdID;           //医嘱号，手工记帐的项目为空
            public int OrdRowNo;           //医嘱项目序号，手工记帐的项目为 -1
            public string UnitName;        //包装单位
            public decimal UnitQuantity;   //包装数量
            public decimal Factor;         //每包装含基本单位数
            public decimal PriceFactor;    //价格系数
            public string OrgID_Diag;      //开单科室
            public string OrgID_Loc;       //病人所在科室
            public string OrgID_Exec;      //执行科室
            public string OrgID_Chg;       //收费科室
            public string EmpID_Doct;      //医师
            public string DosageUnit;      //剂量单位
            public decimal DosageQuantity; //总剂量
            public string FreqID;          //频次
            public int FreqQuantity;       //频次数量
            public decimal PerDosageQuantity; //每次剂量
            public int PerQuantity;        //每次数量
            public string UsageID;         //用法
            public string DictOrdID;       //组套
            public string BillID;          //记帐单号：已记帐的项目为其记帐单，其余由门诊收费的 Save 填写
            public int RowNo;              //记帐明细序号：退费时与 BillID 指明一条明细
        }

        /// <summary>
        /// 按 DataPrepare → Calc → Commit 的顺序在 CMainBurden 各步之间传递（按引用）的结算数据
        /// </summary>
        public struct strDaten
        {
            public strPatiInfo patiInfo;
            public strSettleInfo SettleInfo;
            public strUnSettleInfo UnSettleInfo;
            public strItemInfo[] itemInfo;
        }
        #endregion

        #region 金额
        /// <summary>
        /// 项目单价（BHD04012 的售价）；没有价格时为 0
        /// </summary>
        public static decimal getTotAmount(string itemID)
        {
            object price = DBPub.DataObj.GetSingleValue("Select SalesPrice From BHD04012 Where ItemID=@p0", itemID);
            return price == null || price == DBNull.Value ? 0 : Convert.ToDecimal(price);
        }

        /// <summary>
        /// 付款类型 payTypeID 的病人自付的项目单价：单价减去医保中心答复的基金支付部分
        /// </summary>
        public static decimal getRcvAmount(string payTypeID, string itemID)
        {
            decimal price = getTotAmount(itemID);
            return price - YBCenter.GetFundAmount(payTypeID, itemID, price);
        }

        /// <summary>
        /// 付款类型 payTypeID 的病人对项目 itemID 金额 amount 的自付部分：金额减去医保中心答复的基金支付部分
        /// </summary>
        public static decimal getRcvAmount(string payTypeID, string itemID, decimal amount)
        {
            return amount - YBCenter.GetFundAmount(payTypeID, itemID, amount);
        }
        #endregion

        #region 发票号与挂号序号
        /// <summary>
        /// 操作员 operID 当前可用的 invTypeID 类发票号；没有时为空串
        /// </summary>
        public static string getOutInvNow(string invTypeID, string operID)
        {
            return SysGlobal.GetNextInvoiceID(operID, invTypeID);
        }

        /// <summary>
        /// 挂号序号：号型 rsrcTypeID、资源 resourceID（科室号为科室，专家号为医师）在 regDate（yyyy-MM-dd）那天午别 dateTypeID
        /// 未退号的挂号没有用到的最小序号，从 1 起
        /// </summary>
        public static int getMinOutSerialNo(string rsrcTypeID, string resourceID, string regDate, string dateTypeID)
        {
            ResultDataSet rs = new ResultDataSet();
            DBPub.DataObj.GetRs("Select SerialNo From BOW01010 Where RsrcTypeID=@p0 And IfNull(NullIf(DoctorEmpID,''),DiagOrgID)=@p1 " +
                                "And Date(RValidDate1)=@p2 And DateTypeID=@p3 And CancDate Is Null Order By SerialNo",
                                ref rs, rsrcTypeID, resourceID, regDate, dateTypeID);
            int serialNo = 1;
            for (int i = 0; i < rs.RowCount; i++)
            {
                int used = Convert.ToInt32(rs[i, "SerialNo"]);
                if (used == serialNo) serialNo++;
                else if (used > serialNo) break;
            }
            return serialNo;
        }
        #endregion

        #region 结果集复制
        /// <summary>
        /// 结果集连同结构写成 XML
        /// </summary>
        public static string GetDataSetToXML(ResultDataSet rs)
        {
            DataSet ds = new DataSet();
            DataTable table = rs.Table.Copy();
            if (table.TableName == "") table.TableName = "Table";
            ds.Tables.Add(table);
            using (StringWriter writer = new StringWriter())
            {
                ds.WriteXml(writer, XmlWriteMode.WriteSchema);
                return writer.ToString();
            }
        }

        /// <summary>
        /// 从 GetDataSetToXML 写出的 XML 读回一个新的 DataSet
        /// </summary>
        public static DataSet GetXMLToDataSet(string xml)
        {
            DataSet ds = new DataSet();
            using (StringReader reader = new StringReader(xml))
            {
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            }
            return ds;
        }
        #endregion
    }
}
