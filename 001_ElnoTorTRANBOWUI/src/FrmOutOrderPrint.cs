/*
 * Prints outpatient orders from objCBOW02010s on a grid loaded from XML print templates. PrintExec
 * handles order types 03, 05, 06 and 07: for each one it loads the non-prescription template,
 * fills it through FillDataGrid, prints it, then advances the order's status through
 * UpdatePrintStatus. PrintDrug loads the prescription template for each order, fills the doctor,
 * total and reprint note, then lets FillAllGrid add patient data and item rows before the status
 * update and printing. Both fill paths add one to PrintTimes in BOW02010, while the entity's
 * PRINTTIMES, read before that increment, decides whether the reprint note appears. Every query is
 * built as a string, with each value passed through EscapeSql.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Data;
using Bright.Library.BO.Pub;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    /// <summary>
    /// 门诊录入 医嘱打印
    /// </summary>
    public partial class FrmOutOrderPrint : Library.UI.BaseFormDocking
    {
        public FrmOutOrderPrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 集合
        /// </summary>
        public CBOW02010s objCBOW02010s { get; set; }
        /// <summary>
        /// Holds the template path of the current print run; each print method sets it before
        /// calling LoadFromFile.
        /// </summary>
        string TempFilePath = "";

        /// <summary>
        /// Wired to Load by the designer but empty, so the grid stays blank until a print method
        /// loads a template.
        /// </summary>
        private void FrmOutOrderPrint_Load(object sender, EventArgs e)
        {
        }
        #region 私有方法

        #region 医嘱 项目
        /// <summary>
        /// Fills the non-prescription template for one order from three queries: patient, item rows
        /// and apply note. A null patient or item result returns false at once. A null apply note
        /// gets past those checks but throws on first use inside the try, so it also ends in false.
        /// PrintTimes is only incremented once every cell has been filled.
        /// </summary>
        private bool FillDataGrid(EnBOW02010 tOutOrd)
        {
            ResultDataSet rsPati = PatiInfo(tOutOrd.ORDID);
            ResultDataSet rsOrdIten = OrdItem(tOutOrd.ORDID);
            ResultDataSet rsApplyNote = ApplyNote(tOutOrd.ORDID, tOutOrd.ORDTYPEID);
            string strSql = "";
            if (rsPati == null)
            {
                return false;
            }
            if (rsOrdIten == null)
            {
                return false;
            }

            try
            {
                #region
                string strTitleName = "";
                // ORDTYPEID is parsed as an int and cast to the order type enum, and a parse
                // failure is caught below as false. Any type outside these cases returns true
                // before any cell is filled and before PrintTimes is incremented.
                switch ((Global.EnumOrderType)int.Parse(tOutOrd.ORDTYPEID))
                {
                    case Global.EnumOrderType.Exam:
                    case Global.EnumOrderType.Test:
                        strTitleName = "检查/检验申请单";
                        break;
                    case Global.EnumOrderType.Treat:
                        strTitleName = "治疗申请单";
                        break;
                    case Global.EnumOrderType.Operation:
                        strTitleName = "手术申请单";
                        break;
                    default:
                        return true;

                }
                // The title is the hospital name from GetHospName followed by the title chosen
                // above.
                bhGrid1.FillCellByID("TitleName", GetHospName() + strTitleName);

                // Age is worked out against the server's clock, fetched as a formatted string and
                // parsed back into a DateTime.
                DateTime datNow = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                string strAge = BString.StrGetAgeFromBirthday(datNow, rsPati["BirthDate"].ToString());

                bhGrid1.FillCellByID("PatiName", rsPati["PatiName"]);
                // Several values go both to a plain cell ID and to its IT$ copy, so both places on
                // the sheet show the same data.
                bhGrid1.FillCellByID("IT$PatiName", rsPati["PatiName"]);
                bhGrid1.FillCellByID("SexName", rsPati["SexName"]);
                bhGrid1.FillCellByID("Age", strAge);
                bhGrid1.FillCellByID("CardID", rsPati["CardID"]);
                bhGrid1.FillCellByID("IT$CardID", rsPati["CardID"]);
                bhGrid1.FillCellByID("ApplyDate", rsApplyNote["ApplyDate"]);
                bhGrid1.FillCellByID("IT$ApplyDate", rsApplyNote["ApplyDate"]);
                // The pay type code from PatiInfo is turned into its display name through the code
                // table BHD01010.
                strSql = "Select CodeName From BHD01010 Where CodeTypeID='010001' And CodeID='" + EscapeSql(rsPati["PatiPayTypeID"]) + "'";
                bhGrid1.FillCellByID("PatiPayTypeName", DBPub.DataObj.GetSingleValue(strSql));
                bhGrid1.FillCellByID("VisitType", "门诊");
                // Adding "" turns a null organisation ID into an empty string before GetOrgName is
                // called.
                bhGrid1.FillCellByID("ApplyOrg", Global.GetOrgName(rsApplyNote["ApplyOrg"] + ""));
                bhGrid1.FillCellByID("IT$ApplyOrg", Global.GetOrgName(rsApplyNote["ApplyOrg"] + ""));
                bhGrid1.FillCellByID("ExecOrg", Global.GetOrgName(rsApplyNote["ExecOrg"] + ""));
                bhGrid1.FillCellByID("IT$ExecOrg", Global.GetOrgName(rsApplyNote["ExecOrg"] + ""));
                //填充医师姓名
                string strEmpName = Global.GetEmpName(rsApplyNote["ApplyDoctor"] + "");
                bhGrid1.FillCellByID("ApplyDoctor", strEmpName);
                bhGrid1.FillCellByID("OrdDes", tOutOrd.ORDDES);
                bhGrid1.FillCellByID("IT$OrdDes", tOutOrd.ORDDES);
                //病史摘要
                strSql = "Select ContentValue From BOW03021  Where ApplyID='" + EscapeSql(rsApplyNote["ApplyID"]) + "' And AppContID='000003' ";
                string strContentValue = DBPub.DataObj.GetSingleValue(strSql) + "";
                bhGrid1.FillCellByID("MedHistory", strContentValue);

                //临床诊断
                strSql = "Select ContentValue From BOW03021  Where ApplyID='" + EscapeSql(rsApplyNote["ApplyID"]) + "' And AppContID='000004' ";
                strContentValue = DBPub.DataObj.GetSingleValue(strSql) + "";
                // GetSingleValue's result has "" appended, so a null and an empty content both
                // reach this check. The primary diagnosis from BOW01060 is used instead only when
                // the apply note holds no clinical content.
                if (string.IsNullOrEmpty(strContentValue))
                {
                    strSql = "Select DiagName  From BOW01060  Where SerialNumber='" + EscapeSql(rsPati["SerialNumber"])
                           + "' And DiagTypeID='0100' And DiagRoleID='10' ";
                    strContentValue = DBPub.DataObj.GetSingleValue(strSql) + "";
                }
                bhGrid1.FillCellByID("Clinical", strContentValue);
                // PRINTTIMES comes from the entity, not the database, so an order printed for the
                // first time (0) gets no note, and every later print does.
                if (tOutOrd.PRINTTIMES >= 1)
                {
                    bhGrid1.FillCellByID("PrintNote", "《补》医师盖章有效");
                }
                #endregion
                #region
                decimal decTotAmount = new decimal(0);
                decimal decRcvAmount = new decimal(0);
                // Adds up the item rows, for example rows of 50/20 and 30/30 give a total of 80,
                // 50 received, and 30 in IT$PayBill. A value that Convert.ToDecimal cannot convert
                // throws and makes the method return false.
                for (int i = 0; i < rsOrdIten.RowCount; i++)
                {
                    decTotAmount += System.Convert.ToDecimal(rsOrdIten[i, "TotAmount"]);
                    decRcvAmount += System.Convert.ToDecimal(rsOrdIten[i, "RcvAmount"]);
                }
                bhGrid1.FillCellByID("IT$TotAmount", decTotAmount);
                bhGrid1.FillCellByID("IT$RevAmount", decRcvAmount);
                bhGrid1.FillCellByID("IT$PayBill", decTotAmount - decRcvAmount);
                #endregion
                // The count is raised inside the SQL rather than from the entity value, and the
                // entity's PRINTTIMES is left unchanged. When this update fails, PrintExec stops
                // before printing the order.
                string strSql1 = "Update BOW02010 Set PrintTimes = (PrintTimes + 1)  Where  OrdID='" + EscapeSql(tOutOrd.ORDID) + "'";
                if (!DBPub.DataObj.Exec(strSql1)) return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Prescription counterpart of FillDataGrid: header cells from PatiInfo, then the item rows
        /// as grid data. It uses no apply note. The PrintTimes update sits outside the try block,
        /// so only a failure of the fill is turned into false there.
        /// </summary>
        private bool FillAllGrid(EnBOW02010 tOutOrd)
        {
            ResultDataSet rsPati = PatiInfo(tOutOrd.ORDID);
            ResultDataSet rsOrdIten = OrdItem(tOutOrd.ORDID);
            if (rsPati == null)
            {
                return false;
            }
            if (rsOrdIten == null)
            {
                return false;
            }
            DateTime datNow;
            string strAge;
            try
            {
                datNow = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                strAge = BString.StrGetAgeFromBirthday(datNow, rsPati["BirthDate"].ToString());

                bhGrid1.FillCellByID("PatiName", rsPati["PatiName"]);
                bhGrid1.FillCellByID("SexName", rsPati["SexName"]);
                bhGrid1.FillCellByID("Age", strAge);
                bhGrid1.FillCellByID("CardID", rsPati["CardID"]);

                bhGrid1.FillCellByID("DiagName", rsPati["DiagName"]);
                // Shows the count this print will have, for example an entity PRINTTIMES of 2
                // prints as 3, which matches the database after the update below.
                bhGrid1.FillCellByID("PrintTimes", tOutOrd.PRINTTIMES + 1);
                bhGrid1.FillCellByID("PrintDate", datNow);

                // Writes the item rows, in the RowNo order given by OrdItem, into the template's
                // data columns.
                bhGrid1.FillDataCol(rsOrdIten, false);

            }
            catch
            {
                return false;
            }


            // This runs after the cells are filled but before the sheet is printed, which
            // PrintDrug does for each order after its status is updated.
            string strSql = "Update BOW02010 Set PrintTimes = (PrintTimes + 1)  Where  OrdID='" + EscapeSql(tOutOrd.ORDID) + "'";
            if (!DBPub.DataObj.Exec(strSql)) return false;

            return true;
        }
        /// <summary>
        /// Joins the order to patient, visit and card data. The left join keeps the row when no
        /// primary diagnosis exists, while the inner joins drop it when patient, visit or card data
        /// is missing. Only a failed query gives null, and an empty result is returned as it is.
        /// </summary>
        private ResultDataSet PatiInfo(string tOrdID)
        {
            ResultDataSet rs = new ResultDataSet();
            string strSql = "Select B.PatiName,B.SexName,B.BirthDate,D.CardID,C.DiagName "
                            + " ,E.PatiPayTypeID,A.SerialNumber "
                            + "  From BOW02010 A  Inner Join BPI01010 B On A.PatiID = B.PatiID "
                            + "  Inner Join BOW01010 E On A.SerialNumber=E.SerialNumber "
                            + "  Left  Join BOW01060 C On A.Serialnumber = C.Serialnumber  And C.DiagTypeID = '0100' And C.DiagRoleID ='10' "
                            + "Inner Join BPI02010 D On A.PatiID = D.PatiID  Where A.OrdID ='" + EscapeSql(tOrdID) + "'";
            if (!DBPub.DataObj.GetRs(strSql, ref rs)) return null;
            return rs;
        }
        /// <summary>
        /// Reads every item line of the order with its item name and spec. The left join keeps
        /// lines whose usage code has no name in the code table.
        /// </summary>
        private ResultDataSet OrdItem(string tOrdID)
        {
            ResultDataSet rs = new ResultDataSet();
            string strSql = "Select A.*,B.ItemName,B.ItemSpec,C.CodeName UsageName "
                                 + "  From BOW02011 A  Inner Join BHD04010 B On A.ItemID = B.ItemID "
                               + "  Left Join BHD01010 C ON A.UsageID=C.CodeID And CodeTypeID='070003' "
                               + " Where A.OrdID ='" + EscapeSql(tOrdID) + "' Order By RowNo ";
            if (!DBPub.DataObj.GetRs(strSql, ref rs)) return null;
            return rs;
        }
        /// <summary>
        /// Type "07" reads its apply note from BOW03010 with EmpID_OP as the doctor, and all other
        /// types read from BOW03020 with EmpID_Apply. Both are linked through BOW02020 and use the
        /// same column aliases, so FillDataGrid reads them the same way.
        /// </summary>
        private ResultDataSet ApplyNote(string tOrdID, string OrdTypeID)
        {
            ResultDataSet rs = new ResultDataSet();
            string strSql = "";
            switch (OrdTypeID)
            {
                case "07":
                    strSql = "Select A.ApplyID,OrgID_Src ApplyOrg , OrgID_DesT ExecOrg "
                             + " ,ApplyDate,EmpID_OP ApplyDoctor "
                             + "  From BOW03010 A Inner Join  BOW02020 B "
                             + " On A.ApplyID=B.ApplyID "
                             + " Where B.OrdID='" + EscapeSql(tOrdID) + "'";
                    break;
                default:
                    strSql = "Select A.ApplyID ,OrgID_Src ApplyOrg ,OrgID_DesT ExecOrg,ApplyDate,EmpID_Apply ApplyDoctor "
                           + "  From BOW03020 A Inner Join  BOW02020 B "
                           + " On A.ApplyID=B.ApplyID "
                           + " Where B.OrdID='" + EscapeSql(tOrdID) + "'";
                    break;

            }

            if (!DBPub.DataObj.GetRs(strSql, ref rs)) return null;
            return rs;
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Appending "" turns null into an empty string, and each single quote is doubled, so
            // a'b becomes a''b inside a quoted SQL literal.
            return (value + "").Replace("'", "''");
        }

        #endregion


        #endregion

        #region 打印项目
        /// <summary>
        /// 打印项目
        /// </summary>
        public bool PrintExec()
        {
            // Reads objCBOW02010s.Count without a null check, so the collection must be set first.
            // Orders of other types are skipped. The first failure stops the loop, and orders
            // before it have already been printed and counted.
            for (int i = 0; i < objCBOW02010s.Count; i++)
            {
                switch (objCBOW02010s[i].ORDTYPEID)
                {
                    case "03":
                    case "05":
                    case "06":
                    case "07":
                        TempFilePath = Global.AppPath + "\\Template\\Print\\Out\\非处方打印-门诊.xml";
                        // The template is loaded again for each order so the cells of the previous
                        // order are not carried over.
                        bhGrid1.LoadFromFile(TempFilePath);
                        if (!FillDataGrid(objCBOW02010s[i]))
                        {
                            Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Error);
                            return false;
                        }
                        // Printing happens only after the fill, including the PrintTimes update,
                        // has succeeded. The status moves on only when Print reports success, and
                        // a failed status update returns false without a message.
                        if (bhGrid1.Print() == false)
                        {
                            Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Error);
                            return false;
                        }
                        if (!UpdatePrintStatus(objCBOW02010s[i].ORDID))
                        {
                            return false;
                        }
                        break;

                    default:
                        break;
                }
            }


            return true;
        }
        /// <summary>
        ///药品处方 
        /// </summary>
        public bool PrintDrug()
        {
            // The path is set before the null check, and the same template is used for every order
            // in the loop.
            TempFilePath = Global.AppPath + "\\Template\\Print\\Out\\门诊处方.xml";

            if (objCBOW02010s == null)
            {
                return false;
            }


            for (int i = 0; i < objCBOW02010s.Count; i++)
            {
                // The template is loaded again for every order, so each prescription is printed on
                // its own sheet with only its own lines.
                bhGrid1.LoadFromFile(TempFilePath);
                //医师姓名
                string strEmpName = Global.GetEmpName(objCBOW02010s[i].EMPID_DOCT);
                bhGrid1.FillCellByID("EmpName_Doc", strEmpName);
                //总金额
                bhGrid1.FillCellByID("TotAmount", this.GetTolAmount("'" + EscapeSql(objCBOW02010s[i].ORDID) + "'"));
                // An order printed before is marked as a reprint.
                if (objCBOW02010s[i].PRINTTIMES >= 1)
                {
                    bhGrid1.FillCellByID("PrintNote", "《补》医师盖章有效");
                }

                // Runs after the doctor, total and reprint cells are set on the freshly loaded
                // template, and also raises PrintTimes in the database.
                if (!FillAllGrid(objCBOW02010s[i]))
                {
                    Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Error);
                    return false;
                }
                if (!UpdatePrintStatus(objCBOW02010s[i].ORDID))
                {
                    Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Error);
                    return false;
                }
                // Each order's sheet is printed once its count and status have been updated, and
                // the result of Print is ignored.
                bhGrid1.Print();
            }


            return true;
        }
        /// <summary>
        /// (医嘱)打印完成后更新医嘱状态
        /// </summary>
        private bool UpdatePrintStatus(string strOrdID)
        {
            string strSql = "Select OrdStatusID_Create  From BOW02010 Where OrdID='" + EscapeSql(strOrdID) + "'";
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref rs))
            {
                if (rs.RowCount > 0)
                {
                    if (rs["OrdStatusID_Create"].ToString().Equals("0"))
                    {
                        strSql = "Update BOW02010   Set OrdStatusID_Create='1' Where  OrdID='" + EscapeSql(strOrdID) + "'  ";

                    }
                    else if (rs["OrdStatusID_Create"].ToString().Equals("1"))
                    {
                        strSql = "Update BOW02010   Set OrdStatusID_Create='2'  Where  OrdID='" + EscapeSql(strOrdID) + "'";
                    }
                    else if (rs["OrdStatusID_Create"].ToString().Equals("2"))
                    {
                        return true;
                    }
                }
            }
            if (!DBPub.DataObj.Exec(strSql))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 医院名称
        /// </summary>
        private string GetHospName()
        {
            string strHospID = "";
            string strHospName = "";

            if (Global.BentchConfigs["HospID"].CfgValue != null)
            {
                strHospID = Global.BentchConfigs["HospID"].CfgValue;
                strHospName = Global.BentchConfigs["HospID"].CfgValueExp;
            }
            else
            {
                strHospID = "";
                strHospName = "";
            }


            strHospName = Global.GetOrgName(strHospID);
            return strHospName;
        }

        /// <summary>
        /// 获取OrdID
        /// </summary>
        private string GetOrdIDs()
        {
            string strOrdIDs = "";
            for (int i = 0; i < this.objCBOW02010s.Count; i++)
            {
                strOrdIDs = strOrdIDs + "'" + EscapeSql(this.objCBOW02010s[i].ORDID) + "',";
            }
            int index = strOrdIDs.LastIndexOf(',');
            return strOrdIDs.Substring(0, index);
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        private decimal GetTolAmount(string strOrdIDs)
        {
            string strSql = "";
            decimal TolAmount = new decimal(0);

            strSql = "select sum(TotAmount ) from BOW02011 Where BOW02011.OrdID IN (" + strOrdIDs + ") ";
            TolAmount = System.Convert.ToDecimal(DBPub.DataObj.GetSingleValue(strSql));
            return TolAmount;
        }
        #endregion





    }
}
