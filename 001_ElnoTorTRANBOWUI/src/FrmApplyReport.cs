/*
 * Shows an outpatient order's application sheet in a spreadsheet grid loaded from a template file.
 * It fills the sheet from the patient, order and application objects the caller sets, and on OK
 * writes the edited cells back into those same objects. Load finds the template path from the
 * order's type, RefurshUI loads it and picks the operation or exam/inspection/cure fill path from
 * ORDTYPEID, and btnOk_Click runs the matching copy-back. ApplyID, OrdDesList and FilePath are set
 * during the fill and reused by refresh, OK and copy-back. Operation sheets can only close after
 * OK passes CheckOperRule; exam sheets close freely.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.CTL;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmApplyReport : Library.UI.BaseForm
    {
        #region 属性

        /// <summary>
        /// The caller must set these before the form loads. Every method casts them to EnBOW01010,
        /// EnBOW02010 or EnBOW03020, so any other runtime type throws InvalidCastException at the
        /// first use.
        /// </summary>
        public CBOW01010 PatiOutInfoObj { get;set;}//病人信息对象
        public CBOW03010 OutOperApplyObj { get; set; }//手术申请对象
        public CBOW03020 OutRisOrLisApplyObj { get; set; }//检查检验申请模板
        public CBOW02010 OutTransMainObj { get; set; }//医嘱主表
        #endregion

        public FrmApplyReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set after an operation sheet passes CheckOperRule and its fields are copied back, or when
        /// Load finds no template; FormClosing cancels every close of an operation sheet while this
        /// is false, so OK is the only way out of a loaded sheet.
        /// </summary>
        private bool OpClose = false;
        /// <summary>
        /// Content IDs used to build keys into ContenObj as ApplyID + "_" + code; with ApplyID
        /// "A1", the medical-history entry is keyed "A1_000003".
        /// </summary>
        private string MedHistory = "000003";
        private string Clinical = "000004";
        /// <summary>
        /// Template path found in Load and reused by refresh, so refresh reloads the same file
        /// without querying again.
        /// </summary>
        private string FilePath = "";
        /// <summary>
        /// Set by RefurshUI from the application object; while it is empty, btnOk_Click returns
        /// without copying anything back.
        /// </summary>
        private string ApplyID = "";
        /// <summary>
        /// Checkbox captions in template cells ApplyNote0 to ApplyNoteN-1. FillRisOrLisOtherClass
        /// reads the same indexes, so the list and the grid cells must come from the same fill.
        /// </summary>
        private string[] OrdDesList = new string[] { };

        /// <summary>
        /// Chooses how FillOutOperUI picks a default pre-operation diagnosis; for any value other
        /// than MedicalTech or DiagTreat, the cell is filled with an empty name and key.
        /// </summary>
        public Global.EnumOrgClass mOrgClass;
        #region 方法

        /// <summary>
        /// Turns null into "" (null + "" is "") and doubles each apostrophe so the value stays
        /// inside a quoted SQL literal; "a'b" becomes "a''b".
        /// </summary>
        private static string SqlValue(object value)
        {
            return (value + "").Replace("'", "''");
        }

        private void FrmApplyReport_Load(object sender, EventArgs e)
        {
            // Finds the template by joining the template table to the code table on the
            // application type, matching this order's type ID, and keeping only rows with
            // InOrOutType 0.
            string Sql = @"select  FilePath from BHD08010  Inner Join  bhd01010  On BHD08010.AppTypeID=bhd01010.ctr1  and  codetypeid='070001' where Bhd01010.Codeid='" + SqlValue(((EnBOW02010)OutTransMainObj).ORDTYPEID) + "' and BHD08010.InOrOutType=0 ";
            // Appending "" turns a null result into "", and File.Exists("") is false, so a missing
            // row also ends in the error branch below.
            FilePath = DBPub.DataObj.GetSingleValue(Sql)+"";
            if (!File.Exists(FilePath))
            {
                Global.MsgInfo("申请单模板维护错误，无法找到模板文件!", Global.EnumMsgType.Error);
                // Set before Close so FormClosing does not cancel it when the order is an
                // operation.
                OpClose = true;
                this.Close();
                return;
            }
            RefurshUI(FilePath);
        }

        /// <summary>
        /// 手术申请相关方法
        /// </summary>
        private void FillOutOperUI()
        {
            //病人信息
            FillPatiInfo();
            //手术信息
            bhGrid1.FillCellByID("DiagOrgName", ((EnBOW01010)PatiOutInfoObj).DiagOrgName);

            // The order name is written into the OrgID_ApplyName cell.
            bhGrid1.FillCellByID("OrgID_ApplyName", ((EnBOW02010)OutTransMainObj).ORDNAME);

            bhGrid1.FillCellByID("AisthName", OutOperApplyObj.objEnBOW03010.AISTHNAME);
            // The cell Key holds the ID and the shown value holds the name; FillOperMainClass,
            // FillOperOtherClass and CheckOperRule read Key back, so a cell with a name but no Key
            // counts as empty.
            bhGrid1.Cell("AisthName").Key = OutOperApplyObj.objEnBOW03010.AISTHID;
            bhGrid1.FillCellByID("OPName", OutOperApplyObj.objEnBOW03010.OPNAME);
            bhGrid1.Cell("OPName").Key = OutOperApplyObj.objEnBOW03010.OPID;

            bhGrid1.FillCellByID("OrgID_DesTName", OutOperApplyObj.objEnBOW03010.OrgID_DesTName);
            bhGrid1.FillCellByID("OrgID_SrcName", OutOperApplyObj.objEnBOW03010.OrgID_SrcName);

            bhGrid1.FillCellByID("OPPlaceName", OutOperApplyObj.objEnBOW03010.OPPLACENAME);
            bhGrid1.FillCellByID("ReplyDate", OutOperApplyObj.objEnBOW03010.REPLYDATE);//预约手术日期
            bhGrid1.FillCellByID("Note", OutOperApplyObj.objEnBOW03010.NOTE);

            bhGrid1.FillCellByID("ApplyDate", OutOperApplyObj.objEnBOW03010.APPLYDATE);
            bhGrid1.FillCellByID("InputDate", OutOperApplyObj.objEnBOW03010.INPUTDATE);
            bhGrid1.FillCellByID("PatiArrDate", OutOperApplyObj.objEnBOW03010.PATIARRDATE);
            // The status ID is shown as its name from the code table, not as the raw ID.
            bhGrid1.FillCellByID("ApplyStatusID", DBPub.DataObj.GetSingleValue("select CodeName from BHD01010  where CodeTypeID='070036' And codeID='" + SqlValue(OutOperApplyObj.objEnBOW03010.APPLYSTATUSID) + "'"));
            bhGrid1.FillCellByID("OperationTypeID", OutOperApplyObj.objEnBOW03010.OPERATIONTYPEID);
            bhGrid1.FillCellByID("EmpID_OPName", OutOperApplyObj.objEnBOW03010.EmpID_OPName);
            bhGrid1.Cell("EmpID_OPName").Key = OutOperApplyObj.objEnBOW03010.EMPID_OP;
            bhGrid1.FillCellByID("Notr", OutOperApplyObj.objEnBOW03010.NOTE);
            bhGrid1.FillCellByID("PatiArrDate", OutOperApplyObj.objEnBOW03010.PATIARRDATE);
            bhGrid1.FillCellByID("OPPlaceName", OutOperApplyObj.objEnBOW03010.OPPLACENAME);
            bhGrid1.FillCellByID("ReplyDate", OutOperApplyObj.objEnBOW03010.REPLYDATE);//预约手术日期

            //术前诊断
            if (string.IsNullOrEmpty(OutOperApplyObj.objEnBOW03010.DIAGID_BEFOR))
            {
                // With no saved pre-operation diagnosis, a default is taken from this visit's
                // diagnosis rows of type '0100' for the patient's serial number.
                string SQL = "select * from BOW01060 Where DiagTypeID='0100' And SerialNumber='" + 
                               SqlValue(((EnBOW01010)PatiOutInfoObj).SERIALNUMBER) + "' ";
                ResultDataSet rdObj = new ResultDataSet();
                if (DBPub.DataObj.GetRs(SQL, ref rdObj))
                {
                    if (rdObj.RowCount > 0) 
                    {
                        string DiagName = ""; string DiagID = "";
                        // MedicalTech takes the first row, in result order, that is either the
                        // main diagnosis (role "10") or has a Chinese-medicine type; for rows [TCM
                        // row, main row] it picks the TCM row, because the loop breaks at the
                        // first match. DiagTreat takes the main diagnosis only.
                        switch (mOrgClass)
                        {
                            case Global.EnumOrgClass.MedicalTech://医技科室
                                for (int i = 0; i < rdObj.RowCount; i++)
                                {
                                    if ((rdObj[i, "DiagRoleID"]+"").Equals("10"))//主诊断（只有一个主诊断）
                                    {
                                        DiagName = rdObj[i, "DiagName"] + "";
                                        DiagID = rdObj[i, "DiagID"] + "";
                                        break;
                                    }
                                    else if ((rdObj[i, "ChinseDiagTypeID"]+"") != "")//中医诊断（可能有多个，默认显示第一个中医诊断）
                                    { 
                                       DiagName = rdObj[i, "DiagName"] + "";
                                       DiagID = rdObj[i, "DiagID"] + "";
                                       break;
                                    }
                                }
                                break;
                            case Global.EnumOrgClass.DiagTreat://诊疗科室
                                for (int i = 0; i < rdObj.RowCount; i++)
                                {
                                    if ((rdObj[i, "DiagRoleID"] + "").Equals("10"))//主诊断（只有一个主诊断）
                                    {
                                        DiagName = rdObj[i, "DiagName"] + "";
                                        DiagID = rdObj[i, "DiagID"] + "";
                                        break;
                                    }
                                }
                                break;
                        }
                        // When no row matches, the cell gets an empty name and Key, and
                        // FillOperMainClass later copies that empty ID back.
                        bhGrid1.FillCellByID("DiagName_Befor", DiagName);
                        bhGrid1.Cell("DiagName_Befor").Key = DiagID;
                    }
                }
            }
            else
            {
                bhGrid1.FillCellByID("DiagName_Befor", OutOperApplyObj.objEnBOW03010.DIAGNAME_BEFOR);
                bhGrid1.Cell("DiagName_Befor").Key = OutOperApplyObj.objEnBOW03010.DIAGID_BEFOR;
            }

            //医生信息
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_00"] != null)
            {
                bhGrid1.FillCellByID("Mentor", OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].EMPNAME_OPROLE);
                bhGrid1.Cell("Mentor").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].EMPID_OPROLE;
            }
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_01"] != null)
            {
                bhGrid1.FillCellByID("Helper1", OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].EMPNAME_OPROLE);
                bhGrid1.Cell("Helper1").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].EMPID_OPROLE;
            }
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_02"] != null)
            {
                bhGrid1.FillCellByID("Helper2", OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].EMPNAME_OPROLE);
                bhGrid1.Cell("Helper2").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].EMPID_OPROLE;
            }
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_03"] != null)
            {
                bhGrid1.FillCellByID("Helper3", OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].EMPNAME_OPROLE);
                bhGrid1.Cell("Helper3").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].EMPID_OPROLE;
            }
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_22"] != null)
            {
                bhGrid1.FillCellByID("EyreNur", OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].EMPNAME_OPROLE);
                bhGrid1.Cell("EyreNur").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].EMPID_OPROLE;
            }
            if (OutOperApplyObj.objCBOW03012s[ApplyID + "_23"] != null)
            {
                bhGrid1.FillCellByID("WashNur", OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].EMPNAME_OPROLE);
                bhGrid1.Cell("WashNur").Key = OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].EMPID_OPROLE;
            }
        }
        /// <summary>
        /// 检验检验相关方法
        /// </summary>
        private void FillOutRisUI()
        {
            // Any exception stops the fill at that point; the form still opens, with the cells
            // filled so far.
            try
            {
                FillPatiInfo();
                bhGrid1.FillCellByID("InputDate", ((EnBOW02010)OutTransMainObj).ORDDATE);
                bhGrid1.FillCellByID("ApplyDate", ((EnBOW03020)OutRisOrLisApplyObj).APPLYDATE);
                bhGrid1.FillCellByID("OrgID_Src", ((EnBOW03020)OutRisOrLisApplyObj).OrgID_SrcName);
                bhGrid1.FillCellByID("EmpID_Apply", ((EnBOW03020)OutRisOrLisApplyObj).EmpID_ApplyName);
                bhGrid1.FillCellByID("ApplyStatus", DBPub.DataObj.GetSingleValue("select CodeName from BHD01010  where CodeTypeID='070036' And codeID='" + SqlValue(((EnBOW03020)OutRisOrLisApplyObj).APPLYSTATUSID) + "'"));
                // Without a dictionary order ID, the item names joined by GetOrdName go to
                // ItemName; otherwise the dictionary order name goes to DictOrdName.
                if (string.IsNullOrEmpty(((EnBOW02010)OutTransMainObj).DICTORDID))
                {
                    bhGrid1.FillCellByID("ItemName", GetOrdName());
                }
                else
                {
                    bhGrid1.FillCellByID("DictOrdName", ((EnBOW02010)OutTransMainObj).DictOrdName);
                }
                bhGrid1.FillCellByID("OrgID_DesT", ((EnBOW03020)OutRisOrLisApplyObj).OrgID_DesTName);
                //加载检验项目说明
                string Sql = "Select DictOrdName,DictOrdDes From BHD06010  Where DictOrdID ='" + SqlValue(((EnBOW02010)OutTransMainObj).DICTORDID) +"'" ;
                ResultDataSet rds = new ResultDataSet();
                // ExecSite holds the captions checked on a previous OK as a comma list. A null
                // value becomes "" so Split does not throw.
                string ExecSite = ((EnBOW03020)OutRisOrLisApplyObj).ExecSite;
                string[] ExecSitelist;
                if (ExecSite == null)
                {
                    ExecSite = "";
                }
                ExecSitelist = ExecSite.Split(',');
                // The description is split on '、' into checkbox captions; "A、B、C" gives three
                // checkboxes in ApplyNote0 to ApplyNote2, so the template must contain that many
                // ApplyNote cells.
                if (DBPub.DataObj.GetRs(Sql, ref rds) && rds.RowCount > 0)
                {
                    string TempStr = rds["DictOrdDes"] + ""; 
                    // Reset only when the query returns a row; when it finds none, the list from
                    // an earlier fill stays.
                    OrdDesList = new string[] { };
                    if (!string.IsNullOrEmpty(TempStr))
                    {
                        OrdDesList = TempStr.Split('、');
                    }
                    //添加复选框到模板中
                    for (int i = 0; i < OrdDesList.Length; i++)
                    {
                        FarPoint.Win.Spread.CellType.CheckBoxCellType boxcel = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                        boxcel.Caption = OrdDesList[i];
                        boxcel.TextAlign = FarPoint.Win.ButtonTextAlign.TextLeftPictureRight;
                        bhGrid1.Cell("ApplyNote" + i).CellType = boxcel;
                        // A box is checked when a saved item equals its caption exactly. With
                        // ExecSite "A,C," the items are "A", "C" and "", so ApplyNote0 and
                        // ApplyNote2 are checked and the trailing empty item matches nothing.
                        foreach (string item in ExecSitelist) 
                        {
                            if (item.Equals(OrdDesList[i]))
                            {
                                bhGrid1.Cell("ApplyNote" + i).Value = true; 
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// If no clinical-content entry exists yet, creates one filled with the main diagnosis name
        /// of the visit. The entry is added to the application object during the fill, not only on
        /// OK. Medical history is only shown, never created here.
        /// </summary>
        private void FillContent()
        {
            string Sql = "";
            Sql = "Select DiagName  From BOW01060  Where SerialNumber='" + SqlValue(((EnBOW01010)PatiOutInfoObj).SERIALNUMBER) + "' And DiagTypeID='0100' And DiagRoleID='10' ";
            if (OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical] == null)
            {
                OutRisOrLisApplyObj.ContenObj.Add(ApplyID + "_" + Clinical);
                OutRisOrLisApplyObj.ContenObj.APPLYID = ApplyID;
                OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].APPLYID = ApplyID;
                OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].APPCONTID = Clinical;
                OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].CONTENTVALUE = DBPub.DataObj.GetSingleValue(Sql)+"";
            }
            // A missing entry shows as an empty cell rather than throwing.
            bhGrid1.FillCellByID("MedHistory", OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory] == null ? "" : OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory].CONTENTVALUE);
            bhGrid1.FillCellByID("Clinical", OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical] == null ? "" : OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].CONTENTVALUE);
        }

        /// <summary>
        /// Age is worked out against the server's date and time, not the local clock.
        /// </summary>
        private void FillPatiInfo()
        {
            bhGrid1.FillCellByID("PatiName", ((EnBOW01010)PatiOutInfoObj).PatiName);
            bhGrid1.FillCellByID("SexName", ((EnBOW01010)PatiOutInfoObj).SexName);
            bhGrid1.FillCellByID("Age", Library.BO.Pub.BString.StrGetAgeFromBirthday(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")), ((EnBOW01010)PatiOutInfoObj).BirthDate));
            bhGrid1.FillCellByID("CardID", ((EnBOW01010)PatiOutInfoObj).CARDID);
            bhGrid1.FillCellByID("DateTypeID", ((EnBOW01010)PatiOutInfoObj).DateTypeName);
        }

        /// <summary>
        /// Copies the edited main operation fields back. IDs come from cell Keys, names from Value
        /// (null becomes ""), and the apply date and note come from Text. btnOk_Click calls this
        /// only after CheckOperRule passes.
        /// </summary>
        private void FillOperMainClass()
        {
            OutOperApplyObj.objEnBOW03010.EMPID_OP = bhGrid1.Cell("EmpID_OPName").Key;
            OutOperApplyObj.objEnBOW03010.EmpID_OPName = bhGrid1.Cell("EmpID_OPName").Value == null ? "" : bhGrid1.Cell("EmpID_OPName").Value.ToString();
            OutOperApplyObj.objEnBOW03010.DIAGID_BEFOR = bhGrid1.Cell("DiagName_Befor").Key;
            OutOperApplyObj.objEnBOW03010.DIAGNAME_BEFOR = bhGrid1.Cell("DiagName_Befor").Value == null ? "" : bhGrid1.Cell("DiagName_Befor").Value.ToString();
            OutOperApplyObj.objEnBOW03010.OPID = bhGrid1.Cell("OPName").Key;
            OutOperApplyObj.objEnBOW03010.OPNAME = bhGrid1.Cell("OPName").Value == null ? "" : bhGrid1.Cell("OPName").Value.ToString();
            OutOperApplyObj.objEnBOW03010.AISTHID = bhGrid1.Cell("AisthName").Key;
            OutOperApplyObj.objEnBOW03010.AISTHNAME = bhGrid1.Cell("AisthName").Value == null ? "" : bhGrid1.Cell("AisthName").Value.ToString();
            OutOperApplyObj.objEnBOW03010.APPLYDATE = bhGrid1.Cell("ApplyDate").Text;
            OutOperApplyObj.objEnBOW03010.NOTE = bhGrid1.Cell("Note").Text;
        }

        /// <summary>
        /// For each role cell with a Key, creates the keyed staff entry if it is missing and then
        /// overwrites its ID, name and role code. A cell with an empty Key skips that role and
        /// leaves any existing entry as it was.
        /// </summary>
        private void FillOperOtherClass()
        {
            if (!string.IsNullOrEmpty(bhGrid1.Cell("Mentor").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_00"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_00");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].OPEMPROLEID = "00";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].EMPID_OPROLE = bhGrid1.Cell("Mentor").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_00"].EMPNAME_OPROLE = bhGrid1.Cell("Mentor").Text;
            }
            if (!string.IsNullOrEmpty(bhGrid1.Cell("Helper1").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_01"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_01");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].OPEMPROLEID = "01";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].EMPID_OPROLE = bhGrid1.Cell("Helper1").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_01"].EMPNAME_OPROLE = bhGrid1.Cell("Helper1").Text;
            }
            if (!string.IsNullOrEmpty(bhGrid1.Cell("Helper2").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_02"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_02");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].OPEMPROLEID = "02";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].EMPID_OPROLE = bhGrid1.Cell("Helper2").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_02"].EMPNAME_OPROLE = bhGrid1.Cell("Helper2").Text;
            }
            if (!string.IsNullOrEmpty(bhGrid1.Cell("Helper3").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_03"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_03");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].OPEMPROLEID = "03";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].EMPID_OPROLE = bhGrid1.Cell("Helper3").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_03"].EMPNAME_OPROLE = bhGrid1.Cell("Helper3").Text;
            }

            if (!string.IsNullOrEmpty(bhGrid1.Cell("WashNur").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_23"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_23");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].OPEMPROLEID = "23";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].EMPID_OPROLE = bhGrid1.Cell("WashNur").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_23"].EMPNAME_OPROLE = bhGrid1.Cell("WashNur").Text;
            }
            if (!string.IsNullOrEmpty(bhGrid1.Cell("EyreNur").Key))
            {
                if (OutOperApplyObj.objCBOW03012s[ApplyID + "_22"] == null)
                {
                    OutOperApplyObj.objCBOW03012s.Add(ApplyID + "_22");
                }
                OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].OPEMPROLEID = "22";
                OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].EMPID_OPROLE = bhGrid1.Cell("EyreNur").Key;
                OutOperApplyObj.objCBOW03012s[ApplyID + "_22"].EMPNAME_OPROLE = bhGrid1.Cell("EyreNur").Text;
            }
            // Operation entries are keyed by ApplyID + "_" + OPID, so choosing a different
            // operation adds a second key; the entry under the earlier OPID stays in the
            // collection.
            if (!string.IsNullOrEmpty(bhGrid1.Cell("OPName").Key))
            {
                if (OutOperApplyObj.objCBOW03013s[ApplyID + "_" + bhGrid1.Cell("OPName").Key] == null)
                {
                    OutOperApplyObj.objCBOW03013s.Add(ApplyID + "_" + bhGrid1.Cell("OPName").Key);
                }
                OutOperApplyObj.objCBOW03013s[ApplyID + "_" + bhGrid1.Cell("OPName").Key].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03013s[ApplyID + "_" + bhGrid1.Cell("OPName").Key].OPID = bhGrid1.Cell("OPName").Key;
                OutOperApplyObj.objCBOW03013s[ApplyID + "_" + bhGrid1.Cell("OPName").Key].OPNAME = bhGrid1.Cell("OPName").Text;
                OutOperApplyObj.objCBOW03013s[ApplyID + "_" + bhGrid1.Cell("OPName").Key].OPROLEID = "0000";//无用
            }

            if (!string.IsNullOrEmpty(bhGrid1.Cell("AisthName").Key))
            {
                if (OutOperApplyObj.objCBOW03014s[ApplyID + "_" + bhGrid1.Cell("AisthName").Key] == null)
                {
                    OutOperApplyObj.objCBOW03014s.Add(ApplyID + "_" + bhGrid1.Cell("AisthName").Key);
                }
                OutOperApplyObj.objCBOW03014s[ApplyID + "_" + bhGrid1.Cell("AisthName").Key].APPLYID = ApplyID;
                OutOperApplyObj.objCBOW03014s[ApplyID + "_" + bhGrid1.Cell("AisthName").Key].AISTHID = bhGrid1.Cell("AisthName").Key;
                OutOperApplyObj.objCBOW03014s[ApplyID + "_" + bhGrid1.Cell("AisthName").Key].AISTHNAME = bhGrid1.Cell("AisthName").Text;
                // The anaesthesia role is always written as "0100" for the chosen method.
                OutOperApplyObj.objCBOW03014s[ApplyID + "_" + bhGrid1.Cell("AisthName").Key].AISTHROLEID = "0100"; 
            }
        }
        /// <summary>
        /// A checkbox's Text is compared with "TRUE" after ToUpper, so "True" and "true" both
        /// count. Checked captions are joined with a comma after each one; checking A and C gives
        /// "A,C,". This relies on OrdDesList from the last fill.
        /// </summary>
        private void FillRisOrLisOtherClass()
        {
            string Str = "";
            for (int i = 0; i < OrdDesList.Length; i++)
            {
                if ((bhGrid1.Cell("ApplyNote" + i).Text ?? "").ToUpper().Equals("TRUE"))
                {
                    Str += OrdDesList[i] + ",";
                }
            }
            ((EnBOW03020)OutRisOrLisApplyObj).ExecSite = Str;
            // Both content entries are created if missing and then overwritten from the MedHistory
            // and Clinical cells; a null cell value is stored as "".
            if (OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory] == null)
            {
                OutRisOrLisApplyObj.ContenObj.Add(ApplyID + "_" + MedHistory);
            }
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory].APPLYID = ApplyID;
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory].APPCONTID = MedHistory;
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + MedHistory].CONTENTVALUE = bhGrid1.Cell("MedHistory").Value == null ? "" : bhGrid1.Cell("MedHistory").Value.ToString();
            if (OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical] == null)
            {
                OutRisOrLisApplyObj.ContenObj.Add(ApplyID + "_" + Clinical);
            }
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].APPLYID = ApplyID;
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].APPCONTID = Clinical;
            OutRisOrLisApplyObj.ContenObj[ApplyID + "_" + Clinical].CONTENTVALUE = bhGrid1.Cell("Clinical").Value == null ? "" : bhGrid1.Cell("Clinical").Value.ToString();
        }

        /// <summary>
        /// ORDTYPEID goes through Convert.ToInt32, so a non-numeric ID throws FormatException.
        /// Order types outside the cases below print nothing.
        /// </summary>
        private void PrintSheet()
        {
            switch ((Global.EnumOrderType)Convert.ToInt32(((EnBOW02010)OutTransMainObj).ORDTYPEID))
            {
                case Global.EnumOrderType.MGExam:
                case Global.EnumOrderType.MGInspect:
                case Global.EnumOrderType.MGCure:
                case Global.EnumOrderType.Either:
                    // Only status "0" or "1" may print. From the first reprint on, PrintNote gets
                    // a reprint notice before printing, and the count rises only when Print
                    // returns true: at PRINTTIMES 0 there is no notice and a successful print
                    // makes it 1; the next print shows the notice.
                    if (((EnBOW03020)OutRisOrLisApplyObj).APPLYSTATUSID.Equals("0") ||
                        ((EnBOW03020)OutRisOrLisApplyObj).APPLYSTATUSID.Equals("1"))//未提交、已提交
                    {
                        if (((EnBOW03020)OutRisOrLisApplyObj).PRINTTIMES >= 1)
                        {
                            bhGrid1.FillCellByID("PrintNote", "补打申请单，须有医师盖章有效！");
                        }
                        if (bhGrid1.Print())
                        {
                            ((EnBOW03020)OutRisOrLisApplyObj).PRINTTIMES += 1;
                        }
                    }
                    else
                    {
                        Global.MsgInfo("该申请单已经接受或作废！不能再打印！", Global.EnumMsgType.Error);
                    }
                    break;
                case Global.EnumOrderType.Operation:
                    if (OutOperApplyObj.objEnBOW03010.APPLYSTATUSID.Equals("0") ||
                        OutOperApplyObj.objEnBOW03010.APPLYSTATUSID.Equals("1"))//未提交、已提交
                    {
                        //填充手术通知单打印次数
                        if (OutOperApplyObj.objEnBOW03010.PRINTTIMES >= 1)
                        {
                            bhGrid1.FillCellByID("PrintNote", "补打申请单，须有医师盖章有效！");
                        }
                        if (bhGrid1.Print())
                        {
                            OutOperApplyObj.objEnBOW03010.PRINTTIMES += 1;
                        }
                    }
                    else
                    {
                        Global.MsgInfo("该申请单已经接受或作废！不能再打印！", Global.EnumMsgType.Error);
                    }
                    break;
            }
        }
        #endregion
        #region 业务规则


        /// <summary>
        /// Only the anaesthesia Key is required. The message goes through DBPub.SetErr, and
        /// btnOk_Click shows it from DBPub.PubErr.Message, so the two must stay paired.
        /// </summary>
        private bool CheckOperRule()
        { 
            //1.手术麻醉方式非空判断
            if (string.IsNullOrEmpty(bhGrid1.Cell("AisthName").Key))
            {
                DBPub.SetErr("麻醉方法不能为空!");
                // Moves the focus to the missing cell so the user can fill it in at once.
                bhGrid1.Cell("AisthName").Active();
                return false;
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Reloads the template from disk, which resets every cell, then refills from the objects.
        /// Edits not yet saved with OK are lost on a refresh.
        /// </summary>
        private void RefurshUI(string FilePath)
        {
            switch ((Global.EnumOrderType)Convert.ToInt32(((EnBOW02010)OutTransMainObj).ORDTYPEID))
            { 
                case Global.EnumOrderType.Either:
                case Global.EnumOrderType.MGExam:
                case Global.EnumOrderType.MGInspect:
                case Global.EnumOrderType.MGCure:
                    bhGrid1.LoadFromFile(FilePath);
                    ApplyID = ((EnBOW03020)OutRisOrLisApplyObj).APPLYID;
                    FillOutRisUI();
                    FillContent();
                    break;
                case Global.EnumOrderType.Operation://手术
                    bhGrid1.LoadFromFile(FilePath);
                    ApplyID = OutOperApplyObj.objEnBOW03010.APPLYID;
                    FillOutOperUI();

                    // With both exit buttons disabled and FormClosing cancelling until OpClose is
                    // set, OK is the only way to leave an operation sheet.
                    btnExit.Enabled = false;//不允许返回
                    toolStripBtnExit.Enabled = false;
                    break;
               
            }
            //如果医嘱计费状态未确费，则锁定Grid
            if (!OutTransMainObj.IsNew)
            {
                // For an order that is not new, the grid is locked when CheckOrderIsBill returns
                // false. Nothing in this form sets Locked back to false, so a later refresh keeps
                // the lock.
                if (!OutTransMainObj.CheckOrderIsBill(((EnBOW02010)OutTransMainObj).ORDID)) 
                {
                    this.bhGrid1.Locked = true;
                }
            }
            // Shows the panel that holds the OK, exit and print buttons.
            this.panel1.Visible = true;

        }

        #region 按钮

        private void toolStripBtnPrint_Click(object sender, EventArgs e)
        {
            PrintSheet();
        }

        private void toolStripBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripBtnOK_Click(object sender, EventArgs e)
        {
            // Runs the same path as the panel OK button.
            btnOk_Click(this, e);
        }

        private void toolStripBtnRefursh_Click(object sender, EventArgs e)
        {
            // Rebuilds the sheet from the objects, dropping edits not yet confirmed.
            RefurshUI(FilePath);
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Returns without doing anything when the order type is missing or no fill has set
            // ApplyID.
            if (string.IsNullOrEmpty(((EnBOW02010)OutTransMainObj).ORDTYPEID) || string.IsNullOrEmpty(ApplyID))
            {
                return;
            }
            if (!OutTransMainObj.IsNew)
            {
                // For an order that is not new, a false result from CheckOrderIsBill shows the
                // error text from DBPub.PubErr and stops the save.
                if (!OutTransMainObj.CheckOrderIsBill(((EnBOW02010)OutTransMainObj).ORDID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);//获取医嘱收费状态有误 
                    return;
                }

                // A printed order only raises a warning; the save goes on.
                if (!((EnBOW02010)OutTransMainObj).ORDSTATUSID_CREATE.Equals("0"))
                {
                    //医嘱执行单申请单打印过的
                    Global.MsgInfo("该医嘱单已经打印，如果修改此医嘱请必须要收回原打印单!", Global.EnumMsgType.Warning);
                }
            }
            switch ((Global.EnumOrderType)Convert.ToInt32(((EnBOW02010)OutTransMainObj).ORDTYPEID))
            {
                case Global.EnumOrderType.Operation://手术
                    // Order of steps: rule check, copy the main fields, copy the staff, operation
                    // and anaesthesia entries, set OpClose, then Close. OpClose must be set before
                    // Close, or FormClosing cancels the close.
                    if (!CheckOperRule())
                    { 
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                        return; 
                    }
                    FillOperMainClass();
                    FillOperOtherClass();
                    OpClose = true;
                    this.Close();
                    break;
                case Global.EnumOrderType.MGExam:
                case Global.EnumOrderType.MGInspect:
                case Global.EnumOrderType.MGCure:
                case Global.EnumOrderType.Either:
                    // Exam-type sheets are copied back and closed with no rule check.
                    FillRisOrLisOtherClass();
                    this.Close();
                    break;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintSheet();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Handles key presses for the form and the toolbar: F2 runs OK, Esc runs exit (which
        /// FormClosing cancels for an operation until OK has passed), and F9 calls the print
        /// handler even though both print buttons are hidden.
        /// </summary>
        private void FrmApplyReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolStripBtnOK_Click(this, new EventArgs());
                    break;
                case Keys.Escape:
                    toolStripBtnExit_Click(this, new EventArgs());
                    break;
                case Keys.F9:
                    btnPrint_Click(this, new EventArgs());
                    break;
            }

        }
 
        private void FrmApplyReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Parses ORDTYPEID the same way as RefurshUI, so a non-numeric ID also throws here,
            // during close.
            switch ((Global.EnumOrderType)Convert.ToInt32(((EnBOW02010)OutTransMainObj).ORDTYPEID))
            {
                case Global.EnumOrderType.MGExam:
                case Global.EnumOrderType.MGInspect:
                case Global.EnumOrderType.MGCure:
                case Global.EnumOrderType.Either:
                    //允许返回控制
                    break;
                case Global.EnumOrderType.Operation://手术
                    // Blocks every close, including Esc and the window's own close, until OK has
                    // succeeded (or Load has found no template).
                    if (!OpClose)
                    {
                        e.Cancel = true;
                    }
                    break;
                // Order types not named above never block closing.
                default:
                    break;
            }
        }
        /// <summary>
        /// Joins every item name with "/" and then cuts at the last "/" to drop the trailing one;
        /// items X and Y give "X/Y/" and then "X/Y". With no items, LastIndexOf returns -1 and the
        /// result is "".
        /// </summary>
        private string GetOrdName()
        {
            string FullName = "";
            for (int i = 0; i < OutTransMainObj.TransItemObj.Count; i++)
            {
                FullName += OutTransMainObj.TransItemObj[i].ItemName + @"/";
            }
            int j = FullName.LastIndexOf('/');
            if (j == -1)
            {
                return "";
            }
            return FullName.Substring(0, j);
        }
        /// <summary>
        /// Looks up the hospital ID from the order object and returns its name from
        /// Global.GetOrgName.
        /// </summary>
        private string GetHospName() 
        { 
            string HospID=OutTransMainObj.GetHospID();
            string HospName=Global.GetOrgName(HospID);
            return HospName;
        }
    }
}
