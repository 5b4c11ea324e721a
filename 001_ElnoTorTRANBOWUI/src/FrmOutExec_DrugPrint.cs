/*
 * Prints outpatient drug prescriptions through a spreadsheet grid filled from print templates.
 * Print picks one of two paths over the orders in objCBOW02010s. PrintOne loads a fresh template
 * for each order, advances its print status, fills the header cells and item columns, and shows a
 * print preview. PrintAll groups orders by prescribing doctor in ArrOrds, and FillAllGrid then
 * writes the item rows page by page, printing each full page and re-filling the patient header at
 * the top of every page. intExecType must be set before Init, because Init uses it to choose the
 * template and to read the start row that every fill method counts from.
 */
using System;
using System.Windows.Forms;

using BH.WinForm;
using BH.WinForm.TailPrint;

using Bright.Data;
using Bright.Library.UI;
using Bright.Library.BO;
using Bright.Library.BO.Pub;
using Bright.Library.UI.Controls.Keyboard;
using ElnoTor.Global;
using ElnoTor.TRAN.BOW.CTL;

using ElnoTor.Log;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutExec_DrugPrint : BaseFormDocking
    {

        public FrmOutExec_DrugPrint()
        {
            InitializeComponent();
        }
        //存放医生名下处方（医生处方按ORD分）
        MyArrayList ArrOrds = new MyArrayList();
        /// <summary>
        /// Item rows per page: a page is full once intRow passes PageMaxRow + BeginRow_Grid (for
        /// example 20 + 5 = 25).
        /// </summary>
        private int PageMaxRow = 20;
        /// <summary>
        /// Row of the template cell "BegRow", re-read by Init after each template load; every page
        /// starts writing items here.
        /// </summary>
        private int BeginRow_Grid;
        /// <summary>
        /// Loaded by Init when intExecType is positive; BackPath is used for zero or negative
        /// values, such as the -1 passed for returned drugs.
        /// </summary>
        private string ExecPath = Global.AppPath + @"\Template\Print\Out\门诊处方.xml";
        private string BackPath = Global.AppPath + @"\Template\Print\Out\门诊处方_退.xml";

        /// <summary>
        /// Copied from Print's Direct before Init runs; the default 0 selects BackPath.
        /// </summary>
        private int intExecType = 0;
        /// <summary>
        /// The orders to print; the caller must set this before Print. PrintAll returns false when
        /// it is null.
        /// </summary>
        public CBOW02010s objCBOW02010s { get; set; }

        /// <summary>
        /// 1，初始化
        /// </summary>
        public void Init()
        {
            if (intExecType > 0)
            {
                bhGrid1.LoadFromFile(ExecPath);
            }
            else
            {
                bhGrid1.LoadFromFile(BackPath);
            }
            // Read only after LoadFromFile, since the two templates can place "BegRow"
            // differently.
            BeginRow_Grid = bhGrid1.Cell("BegRow").Row1;
            // Reset so doctor groups from an earlier run are not printed again.
            ArrOrds = new MyArrayList();
        }


        /// <summary>
        /// 控制打印流程
        /// </summary>
        /// <param name="Direct">（1：正常执行打印模板；-1：退药打印模板）</param>
        /// <param name="blnOutDrugMergePrt">（true:合并打印；false:不合并打印）</param>
        public bool Print(int Direct, bool blnOutDrugMergePrt)
        {
            // 更改处方状态（已打印/第2次...）
            if (blnOutDrugMergePrt == true)
            {
                // Merged mode prints one job per doctor group, splitting into pages as needed.
                if (!this.PrintAll(Direct)) { return false; }
            }
            else
            {
                // Separate mode previews each order on its own; the first failure stops the loop,
                // and orders already handled stay marked.
                if (!this.PrintOne(Direct)) { return false; }
            }
            return true;
        }

        private bool PrintOne(int Direct)
        {
            // Must be set before Init, which reads it to pick the template.
            intExecType = Direct;
            for (int i = 0; i < objCBOW02010s.Count; i++)
            {
                // Reloading per order gives each order a clean sheet with no cells left from the
                // previous one.
                Init();
                // Runs before FillGrid, but FillGrid reads PRINTTIMES from the in-memory entity,
                // not from the database.
                if (!UpdatePrintStatus(objCBOW02010s[i].ORDID)) { return false; }
                if (!FillGrid(objCBOW02010s[i]))
                {
                    Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Err);
                    return false;
                }
                
                if(!bhGrid1.PrintPreview())
                {
                    Global.MsgInfo(objCBOW02010s[i].ORDDES + " 打印失败！", Global.EnumMsgType.Err);
                    return false;
                }

            }
            return true;
        }

        private bool PrintAll(int Direct)
        {
            intExecType = Direct;

            // The template is loaded once here; FillAllGrid reloads it at the top of each page.
            Init();
            if (objCBOW02010s == null) { return false; }
            //整理每个医生名下的ORDS
            for (int i = 0; i < objCBOW02010s.Count; i++)
            {
                //按医生+医嘱处方
                string t_EmpID_Doct = objCBOW02010s[i].EMPID_DOCT;
                // Orders of type "02" get a key of their own, doctor + ",02" + ORDID, so they are
                // never merged. Doctor D1 and order O9 give "D1,02O9".
                if (!string.IsNullOrEmpty(objCBOW02010s[i].ORDTYPEID) && objCBOW02010s[i].ORDTYPEID.Equals("02"))
                {
                    ArrOrds.Add(t_EmpID_Doct + ",02" + objCBOW02010s[i].ORDID, objCBOW02010s[i].ORDID);
                }
                else
                {
                    // An empty doctor ID becomes "NULL_Admin,", so the key is "NULL_Admin,," and
                    // splitting it still yields "NULL_Admin" as the first part.
                    if (string.IsNullOrEmpty(t_EmpID_Doct))
                    {
                        t_EmpID_Doct = "NULL_Admin,";
                    }
                    // Other orders share the key doctor + ",", and the value collects their IDs,
                    // joined by commas, such as "O1,O2".
                    if (ArrOrds.IndexOfKey(t_EmpID_Doct + ",") < 0)
                    {
                        ArrOrds.Add(t_EmpID_Doct + ",", objCBOW02010s[i].ORDID);
                    }
                    else
                    {
                        ArrOrds[t_EmpID_Doct + ","] = ArrOrds[t_EmpID_Doct + ","] + "," + objCBOW02010s[i].ORDID;
                    }
                }
            }
            //开始依每个医生分页合并打印
            for (int i = 0; i < ArrOrds.Count; i++)
            {
                // The value is the comma-joined order list for this group.
                object value = ArrOrds[i];
                string T_EmpID_Doct = ArrOrds.GetKey(i);
                // The first part of the key is always the doctor ID: "D1,02O9" and "D1," both give
                // "D1".
                string[] keyValue = T_EmpID_Doct.Split(',');

                //按处方进行打印
                if (!FillAllGrid(value, keyValue[0])) { return false; }

                // Prints the last, possibly partial, page of the group; full pages were already
                // printed inside FillAllGrid.
                bhGrid1.RecalculateAll();
                this.bhGrid1.Print();

                // Lets the UI process pending messages between print jobs.
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>
        /// 更新处方状态
        /// </summary>
        /// <param name="strOrdID"></param>
        /// <returns></returns>
        private bool UpdatePrintStatus(string strOrdID)
        {
            // Reads the current print status so it can be advanced one step.
            string strSql = "Select OrdStatusID_Create  From BOW02010 Where OrdID = '" + SqlText(strOrdID) + "'";
            ResultDataSet ds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref ds) && ds.RowCount > 0)
            {
                // Status "0" becomes "1" and status "1" becomes "2", each time adding one to
                // PrintTimes. Status "2" returns at once, so PrintTimes stops growing after the
                // second print.
                if (ds[0, "OrdStatusID_Create"].ToString().Equals("0"))
                {
                    strSql = "Update BOW02010 Set OrdStatusID_Create = '1',PrintTimes = (PrintTimes + 1)  Where OrdID = '" + SqlText(strOrdID) + "'  ";
                }
                else if (ds[0, "OrdStatusID_Create"].ToString().Equals("1"))
                {
                    strSql = "Update BOW02010 Set OrdStatusID_Create = '2',PrintTimes = (PrintTimes + 1)  Where OrdID = '" + SqlText(strOrdID) + "'";
                }
                else if (ds[0, "OrdStatusID_Create"].ToString().Equals("2"))
                {
                    return true;
                }
            }
            // A failed update aborts the caller's print loop.
            if (!DBPub.DataObj.Exec(strSql)) { return false; }
            // Only statements that executed successfully are logged.
            ElnoTor.Log.Global.Writer(strSql);
            return true;
        }

        /// <summary>
        /// 填充所有行
        /// </summary>
        /// <param name="Ords"></param>
        /// <returns></returns>
        private bool FillAllGrid(object Ords, string t_EmpID_Doct)
        {
            decimal ArrTotAmount = new decimal();
            string strOrds = Convert.ToString(Ords);
            string[] ArrOrds;
            // Item rows start at the template's begin row and move down one per printed item.
            int intRow = BeginRow_Grid;
            // A group with no order IDs prints nothing and stops PrintAll.
            if (string.IsNullOrEmpty(strOrds))
            {
                return false;
            }
            // Splits a comma-joined list such as "O1,O2" into its IDs; a single ID stays as a
            // one-element array.
            if (strOrds.IndexOf(',') > 0)
            {
                ArrOrds = strOrds.Split(',');
            }
            else
            {
                ArrOrds = new string[] { strOrds };
            }
            for (int i = 0; i < ArrOrds.Length; i++)
            {
                ResultDataSet objItem = OrdItem(ArrOrds[i]);
                // A failed item query aborts the whole group.
                if (objItem == null) { return false; }
                try
                {
                    // Every order after the first in the group gets a copied row inserted before
                    // its items, moving intRow down by one.
                    if (i != 0)
                    {
                        bhGrid1.get_Row(intRow).InsertAndCopyRange(1);
                        intRow++;
                        if (intRow > PageMaxRow + BeginRow_Grid)
                            bhGrid1.get_Row(intRow).Delete();
                    }

                    // Reset for each order, so each order's first printed item row carries that
                    // order's skin-test text.
                    bool skinShown = false;
                    for (int j = 0; j < objItem.RowCount; j++)
                    {
                        //只打印药品类处方
                        string cateType = Global.GetCateTypeID(objItem[j, "ItemID"].ToString());
                        // Filtering depends on the hospital edition: 通用版 prints every item, and
                        // the default case prints only items whose category type starts with "00".
                        switch (Global.EnumSysHospName)
                        {
                            case Global.EnumHospName.通用版:
                                break;
                            // 盱眙 always prints items of type "00…". Other items print only when
                            // PharmacyMaterialCateID is unset or empty, or when its value contains
                            // the item's category ID as a substring. With a value of "0301,0405",
                            // category "0405" prints and "0502" is skipped.
                            case Global.EnumHospName.盱眙:
                                string cateID = Global.GetCateID(objItem[j, "ItemID"].ToString());//材料类别ID
                                string matcateID = "";//发放材料的类别ID
                                if (Global.SysConfigs["PharmacyMaterialCateID"] != null)
                                {
                                    matcateID = Global.SysConfigs["PharmacyMaterialCateID"].CfgValue;
                                }
                                if (!cateType.StartsWith("00"))
                                {
                                    if (!string.IsNullOrEmpty(matcateID))
                                    {
                                        if (!matcateID.Contains(cateID))
                                            continue;
                                    }
                                }
                                break;
                            default:
                                if (!cateType.StartsWith("00"))
                                        continue;
                                break;
                        }
                        

                      

                        // When the page is full, it is recalculated and printed, and intRow goes
                        // back to the begin row so the next item reloads the template and header.
                        if (intRow > PageMaxRow + BeginRow_Grid)
                        {
                            bhGrid1.RecalculateAll();
                            bhGrid1.Print();
                            Application.DoEvents();
                            intRow = BeginRow_Grid;
                        }
                        // The patient query is repeated for each printed item; its TimesQuantity
                        // is used below as the per-item divisor.
                        ResultDataSet objPat = PatiInfo(ArrOrds[i]);
                        string TimesQuantity = objPat["TimesQuantity"] + "";
                        if (intRow == BeginRow_Grid)
                        {
                            // Reloading the template clears the previous page's rows before the
                            // header is written again.
                            bhGrid1.ReLoadTemplateFile();
                            if (objPat == null)
                                return false;
                            DateTime dtmNow = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                            string strAge = BString.StrGetAgeFromBirthday(dtmNow, objPat["BirthDate"].ToString());
                            bhGrid1.FillCellByID("PatiName", objPat["PatiName"]);
                            bhGrid1.FillCellByID("SexName", objPat["SexName"]);
                            bhGrid1.FillCellByID("Age", strAge);
                            bhGrid1.FillCellByID("CardID", objPat["CardID"]);
                            
                            //诊断处理
                            string Diag = "";
                            // Each row of objPat holds one matching diagnosis, ordered by
                            // DiagRoleID; rows "A" and "B" join to "A,B".
                            for(int diagIndex = 0;diagIndex<objPat.RowCount;diagIndex++)
                            {
                                if (diagIndex == objPat.RowCount - 1)
                                    Diag = Diag + objPat[diagIndex, "DiagName"];
                                else
                                    Diag = Diag + objPat[diagIndex, "DiagName"] +",";
                            }
                            bhGrid1.FillCellByID("DiagName",Diag);


                            bhGrid1.FillCellByID("PrintDate", dtmNow);
                            // Only type "02" orders show TimesQuantity, with the suffix "付".
                            if (!string.IsNullOrEmpty(objPat["OrdTypeID"] + "") && (objPat["OrdTypeID"] + "").Equals("02"))
                                bhGrid1.FillCellByID("TimesQuantity", objPat["TimesQuantity"] + "付");
                            string EmpName = "";
                            // The "NULL_Admin" marker from PrintAll leaves the doctor name blank.
                            if (!t_EmpID_Doct.Equals("NULL_Admin"))
                            {
                                EmpName = Global.GetEmpName(t_EmpID_Doct);
                            }
                            bhGrid1.FillCellByID("EmpName_Doc", EmpName);
                            EnBOW02010 ORD = new EnBOW02010();
                            ORD.ORDID = ArrOrds[i];
                            // PRINTTIMES is loaded from the database here. This order's status is
                            // updated only after its rows are filled, so a first print carries no
                            // reprint note.
                            if(ORD.SelectData() && ORD.PRINTTIMES >= 1)
                                bhGrid1.FillCellByID("PrintNote", "《补》" + Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));

                        }

                        //添加一行,用于填充详细处方.
                        bhGrid1.get_Row(intRow).InsertAndCopyRange(1);

                        bhGrid1.Cell("ItemName", intRow).Value = objItem[j, "ItemName"] + "";
                        bhGrid1.Cell("ItemSpec", intRow).Value = objItem[j, "ItemSpec"] + "";
                        bhGrid1.Cell("UnitName", intRow).Value = objItem[j, "UnitName"] + "";
                        // An empty or zero TimesQuantity becomes 1, so the division below never
                        // divides by zero.
                        if (string.IsNullOrEmpty(TimesQuantity) || decimal.Parse(TimesQuantity) == 0)
                        {
                            TimesQuantity = "1";
                        }
                        // The quantity shown is the total divided by TimesQuantity: a UnitQuantity
                        // of 6 with TimesQuantity 3 shows 2.
                        bhGrid1.Cell("UnitQuantity", intRow).Value = (decimal.Parse(objItem[j, "UnitQuantity"].ToString()) / decimal.Parse(TimesQuantity)) + "";
                        // Dosage amount with trailing zeros removed, followed by the dosage unit
                        // and a space.
                        bhGrid1.Cell("PerQuantity", intRow).Value = Global.RemoveTailZero(Convert.ToDecimal(objItem[j, "PerDosageQuantity"])) + objItem[j, "DosageUnit"] + " ";
                        bhGrid1.Cell("FreqID", intRow).Value = objItem[j, "FreqID"] + "";//批注中的次数
                        bhGrid1.Cell("UsageID", intRow).Value = objItem[j, "UsageID"] + "";//批注中的相数
                        bhGrid1.Cell("ItemNote", intRow).Value = objItem[j, "ItemNote"] + "";
                        bhGrid1.Cell("TotAmount", intRow).Value = objItem[j, "TotAmount"];
                        // The skin-test name and result are shown only on the first printed item row,
                        // because they come from the prescription header and are the same for
                        // every row.
                        if(!skinShown)
                        {
                            skinShown = true;
                            string skinName=objItem[j, "SkinTypeName"]+"";
                            string result = objItem[j, "SkinResult"] + "";
                            if(!string.IsNullOrEmpty(skinName))
                            {
                                bhGrid1.Cell("SkinTypeName", intRow).Value = skinName + "(" + result + ")";
                            }
                        }
                        ArrTotAmount += Convert.ToDecimal(objItem[j, "TotAmount"]);

                        // Moves on to the next item row; once past the page limit, the row now at
                        // intRow is deleted.
                        intRow++;
                        if (intRow > PageMaxRow + BeginRow_Grid)
                        {
                            bhGrid1.get_Row(intRow).Delete();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception while filling aborts the group; this order's status is left as
                    // it was, while earlier orders in the group keep their updated status.
                    return false;
                }
                //设置该处方为已打印
                if (!UpdatePrintStatus(ArrOrds[i])) { return false; }
            }

            //添加残存的行数
            if (intRow < PageMaxRow + BeginRow_Grid)
            {
                // Pads the final page with copied blank rows up to the page limit. With a begin
                // row of 5, PageMaxRow 20 and intRow 12, 13 rows are added.
                bhGrid1.get_Row(intRow).InsertAndCopyRange(PageMaxRow + BeginRow_Grid - intRow);
            }
            return true;
        }


        private bool FillGrid(EnBOW02010 tOutOrd)
        {
            // Both queries run before either result is checked; null means the query itself
            // failed.
            ResultDataSet objPat = PatiInfo(tOutOrd.ORDID);
            ResultDataSet objItem = OrdItem(tOutOrd.ORDID);
            if (objPat == null) { return false; }
            if (objItem == null) { return false; }
            try
            {
                DateTime dtmNow = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                string strAge = BString.StrGetAgeFromBirthday(dtmNow, objPat["BirthDate"].ToString());
                bhGrid1.FillCellByID("PatiName", objPat["PatiName"]);
                bhGrid1.FillCellByID("SexName", objPat["SexName"]);
                bhGrid1.FillCellByID("Age", strAge);
                bhGrid1.FillCellByID("CardID", objPat["CardID"]);
                bhGrid1.FillCellByID("DiagName", objPat["DiagName"]);
                // tOutOrd is not reloaded after UpdatePrintStatus, so adding one shows the count
                // including this print.
                bhGrid1.FillCellByID("PrintTimes", tOutOrd.PRINTTIMES + 1);
                bhGrid1.FillCellByID("PrintDate", dtmNow);
                string EmpName = Global.GetEmpName(tOutOrd.EMPID_DOCT);
                bhGrid1.FillCellByID("EmpName_Doc", EmpName);

                // Unlike the merged path, the total here adds every item row with no category
                // filter.
                decimal TolAmount = new decimal();
                for (int i = 0; i < objItem.RowCount; i++)
                {
                    TolAmount += Convert.ToDecimal(objItem[i, "TotAmount"]);
                }
                bhGrid1.FillCellByID("TotAmount", TolAmount);
                // Orders printed at least once before are marked as reprints.
                if (tOutOrd.PRINTTIMES >= 1)
                {
                    bhGrid1.FillCellByID("PrintNote", "《补》医师盖章有效");
                }

                // Writes the item rows into the template's data columns from objItem.
                bhGrid1.FillDataCol(objItem, false);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private ResultDataSet PatiInfo(string tOrdID)
        {
            ResultDataSet objPat = new ResultDataSet();
            // Patient and card rows are inner joins, so an order with neither yields no rows.
            // Diagnoses are left-joined and filtered by type and role, giving one row per match,
            // or a single row with an empty DiagName when none match.
            string strSql = "Select B.PatiName,B.SexName,B.BirthDate,D.CardID,C.DiagName,A.TimesQuantity,A.OrdTypeID  From BOW02010 A" +
                                " Inner Join BPI01010 B On A.PatiID = B.PatiID" +
                                " Left  Join BOW01060 C On A.Serialnumber = C.Serialnumber " +
                                " And ((C.DiagTypeID = '0100' And C.DiagRoleID ='10') Or (C.DiagTypeID = '0100' and C.ChinseDiagTypeID is not null))" +
                                " Inner Join BPI02010 D On A.PatiID = D.PatiID  Where A.OrdID ='" + SqlText(tOrdID) + "' order by C.DiagRoleID";
            // Returns null only when the query fails; an order with no matches gives an empty
            // result set.
            if (!DBPub.DataObj.GetRs(strSql, ref objPat))
            {
                return null;
            }
            return objPat;
        }
        private ResultDataSet OrdItem(string tOrdID)
        {
            ResultDataSet objItem = new ResultDataSet();
            // Distinct item rows of the order, in OrdRowNo order. Skin-test name and result come
            // from left-joined code rows, so they are empty when the order has none.
            string strSql = "Select Distinct A.OrdID,A.OrdRowNo,A.ItemID,A.UnitName,A.UnitQuantity,A.TotAmount,A.PerDosageQuantity, A.UsageID,A.FreqID,A.DosageUnit,C.ItemNote, B.ItemName,B.ItemSpec " +
                ",E.CODENAME SkinTypeName,F.CODEVALUE SkinResult " +
                " From BOW04041 A " +
                "  Inner Join BOW02011 C On A.OrdID=C.OrdID And A.OrdRowNo=C.RowNo" +
                "  Inner Join BOW02010 D on C.ORDID=D.ORDID"+
                " Inner Join BHD04010 B On A.ItemID = B.ItemID " +
                "  Left Join BHD01010 E on D.SkinType=E.CODEID and E.CODETYPEID='070070'" + 
                "  Left Join BHD01010 F on D.SkinTestResult=F.CODEID and F.CODETYPEID='070069'" +
             "  Where A.OrdID ='" + SqlText(tOrdID) + "'  Order By A.OrdRowNo ";
            if (!DBPub.DataObj.GetRs(strSql, ref objItem))
            {
                return null;
            }
            return objItem;
        }
        private decimal GetTolAmount(string serialnumber)
        {
            string Sql = "";
            decimal tolAmount = new decimal();
            Sql = "select sum(TotAmount ) from BOW02011 Inner join  BOW02010  On BOW02011.OrdID=BOW02010.OrdID"
            +"  Where BOW02010.Serialnumber='" + SqlText(serialnumber) + "' and ( OrdTypeID='01' Or OrdTypeID='02')  and CancDate is null  " ;
            tolAmount = Convert.ToDecimal(Bright.Data.DBPub.DataObj.GetSingleValue(Sql));
            return tolAmount;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: "O'1" becomes
        /// "O''1". A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
