/*
 * Edits the line items of one order held in memory, one item at a time, and keeps them in
 * `TransOutMainObj.TransItemObj` under keys of the form order ID, underscore, row number (for
 * example "A1_3"). Picking an item in the help box fills the entry controls from the item, price
 * and unit tables. Changing the unit, total count or per-use count recomputes the price, quantity,
 * amount, patient-paid amount and dose on the hidden fields. Saving copies the bound controls into
 * the keyed item through `bdPropertyOutItem` and redraws the grid from the collection. Picking an
 * order set instead replaces every item with the set's lines. Row deletion only flags an item, so
 * the grid can show it struck out and it can be restored.
 */
using System;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.Controls;
using Bright.Library.BO.Pub;
using ElnoTor.BurdenPort;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutOrdDrug : Bright.Library.UI.BaseForm
    {
        /// <summary>
        /// Raised by save-and-exit only when `OrderTypeID` is "01", just before the form closes
        /// with `DialogResult.OK`.
        /// </summary>
        public event EventHandler SaveCBOW02011Ret;

        #region --变量
        /// <summary>
        /// Prefix of every item key in `TransItemObj`, and the value written into each item's ORDID
        /// on save.
        /// </summary>
        public string CurOrdID = "";
        public string CurItemID = "";
        const int PRICE_REMAIND = 4;
        /// <summary>
        /// Unit factor taken from a stored item when it is reloaded; unit changes read their factor
        /// from `UnitNameList` instead.
        /// </summary>
        private decimal Factor;
        private decimal PDFactor;
        public int RowNo;
        public bool IsNew;
        /// <summary>
        /// Base sales price per smallest unit. The unit-change handler multiplies it by the chosen
        /// unit's factor to get the displayed unit price.
        /// </summary>
        private decimal price;
        private decimal Quantity;
        private decimal Amount;
        public string OrgID = "";
        public string PatiPayTypeID;
        /// <summary>
        /// Maps a unit type ID to its conversion factor, both as strings, for the current item.
        /// `GetUnitFactor` rebuilds it, and the unit combo handler reads it, so it must be filled
        /// before a unit is selected.
        /// </summary>
        System.Collections.SortedList UnitNameList = new System.Collections.SortedList();
        /// <summary>
        /// These three org settings come from `TransOutMainObj` in `InitControl`; `GetUnitFactor`
        /// later overwrites the first two from the bench configuration.
        /// </summary>
        private string Org_UnitTypeScope = "";
        private string Org_UnitType = "";
        private string Org_FlowType = "";
        public string OrderTypeID;//门随急
        /// <summary>
        /// Grid row index of the last click (-1 for the header row). Delete and undo-delete act on
        /// this row and do nothing while it is -1.
        /// </summary>
        private int DrugIndex;
        private const int Amountdepth = 4;
        /// <summary>
        /// Number of decimals kept when rounding a sales price read from the item table, in
        /// `FillUI` and `AddOrderByGroup`.
        /// </summary>
        private const int PriceDepth = 8;
        //药品行数
        private int DurgItemNumber;
        /// <summary>
        /// Category type of the item being reloaded, read from BHD04010; null when the item has no
        /// row there.
        /// </summary>
        object CateTypeID;

        #endregion

        #region --初始化
        /// <summary>
        /// Builds the designer controls, then sets up the grid and the item help box.
        /// </summary>
        public FrmOutOrdDrug()
        {
            InitializeComponent();
            // Keeps the grid to the columns declared in the designer; cells are filled by column
            // name in `FillOrderItemBOToDataGrid`.
            bDataGridAdviceItem.AutoGenerateColumns = false;
            // Hooked here instead of in the designer so the help query can be chosen just before
            // each lookup, from what was typed.
            bhTxtItemID.HelpBefor += new EventHandler(bhTxtItemID_HelpBefor);
        }
        #endregion

        #region --属性

        /// <summary>
        /// Order header that owns the keyed item collection `TransItemObj` and the bill, edit and
        /// order-set checks used by this form. The caller must set it before the form loads.
        /// </summary>
        public ElnoTor.TRAN.BOW.CTL.CBOW02010 TransOutMainObj { get; set; }

        public ElnoTor.TRAN.BOW.ENT.EnBOW02011 ItemObj { get; set; }

        public ElnoTor.TRAN.BOW.CTL.CBOW02011s TransObj { get; set; }

        public ElnoTor.TRAN.BOW.CTL.CBOW01060s DiagObj { get; set; }



        #endregion

        #region --事件
        /// <summary>
        /// `ShowUI` runs first because it reads `OrderTypeID`, which the caller must have set.
        /// `OrgID` is then taken from the bench configuration, before any exec-org lookup uses it.
        /// </summary>
        private void FrmOutOrdItem_Load(object sender, EventArgs e)
        {
            ShowUI();
            OrgID = Global.BentchConfigs["Org_Loc"].CfgValue;

            // Fills the category combo so that later `SetCboListIndex` calls can select an item's
            // category type.
            bCboCateTypeID.InitList();

            // Shows the row number passed in by the caller; `LoadUIFromBO` and the save methods
            // rebuild keys from this text.
            this.bTxtRowNo.Text = RowNo.ToString();
            // Loads the unit type, unit scope and flow type settings; each one is required.
            InitControl();

            // Cap on item lines per order, used by `TempSaveOrder`. When the system setting is
            // missing the cap is 5.
            if (Global.SysConfigs["DrugItemNumber"] == null)
            {
                DurgItemNumber = 5;
            }
            else {
                DurgItemNumber = Convert.ToInt32(Global.SysConfigs["DrugItemNumber"].CfgValue);
            }

            // An item already stored under `CurOrdID` plus `RowNo` opens for editing. Otherwise
            // the grid is drawn and the controls are cleared for a new row.
            if (TransOutMainObj.TransItemObj[CurOrdID + "_" + RowNo.ToString()] != null)
            {
                LoadUIFromBO(RowNo.ToString());
                this.FillOrderItemBOToDataGrid(false);
            }
            else
            {
                FillOrderItemBOToDataGrid(false);
                NewOrderBefore();
            }
        }
        /// <summary>
        /// 从Bo 加载UI
        /// </summary>
        private void LoadUIFromBO(string tempRowNo)
        {
            // Shows the stored item for `CurOrdID` plus the given row number in the entry
            // controls. The exec-org combo is rebuilt before the bound values are filled. The unit
            // factor list is built before `MakeUnitName` selects a unit, because that selection
            // runs the unit handler, which reads the list.
            string key = CurOrdID + "_" + tempRowNo;

            this.CurItemID = TransOutMainObj.TransItemObj[key].ITEMID;

            // Category type decides between the drug path and the non-drug path below.
            CateTypeID = DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010 Where ItemID='" + EscapeSql(CurItemID) + "' ");
            if (CateTypeID != null)
            {
                bCboCateTypeID.SetCboListIndex(
                    CateTypeID.ToString(), true);

                // Empties the exec-org list so that the item's own orgs replace those of the
                // previously shown item.
                bCboOrgID_Exec.ClearAll();

                // A category type starting with "01" takes the drug path, which has a single exec
                // org resolved by flow rules.
                if (CateTypeID.ToString().StartsWith("01"))
                {
                    if (!this.MakeDrugExecOrg(CurItemID))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    }
                }
                else
                {
                    // Non-drug items select their stored exec org, or the first org when none is
                    // stored. The list SQL is set again and reloaded afterwards.
                    if (!this.MakeItemExecOrg(CurItemID,
                        TransOutMainObj.TransItemObj[key].ORGID_EXEC))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    }
                    bCboOrgID_Exec.ListSQL = this.GetItemExecOrgList(
                        CurItemID, OrgID);
                }
                // Reloads the exec-org list from whichever SQL the branch above left in place.
                bCboOrgID_Exec.InitList();

            }

            // Keeps the stored factors and price in the fields so that later recalculations use
            // this item's values.
            PDFactor = TransOutMainObj.TransItemObj[key].PDFactor;
            Factor = TransOutMainObj.TransItemObj[key].FACTOR;
            price = TransOutMainObj.TransItemObj[key].PRICE;
            // Rebuilds `UnitNameList` for this item before any unit selection below.
            this.GetUnitFactor();


            // Points the binder at the stored item, so `FillBOToUI` shows its values and a later
            // save writes back into the same object.
            this.bdPropertyOutItem.TranObj = TransOutMainObj.TransItemObj[key];

            this.bdPropertyOutItem.FillBOToUI();

            // `MakeUnitName` first selects the configured default unit; the next line then selects
            // the unit stored on the item.
            this.MakeUnitName();
            // The stored unit replaces the default selected by `MakeUnitName`.
            this.bCobUnitName.SetCboListIndex(TransOutMainObj.TransItemObj[key].UnitTypeID, true);

            //组织项目描述信息（规格&单次数量展示）
            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
            {
                // Drug spec text is dose per pack, the package unit and the factor. For example,
                // PDFactor 0.25, dosage unit "g", package unit "box" and factor 10 give
                // "0.25g/box×10".
                this.bTxtItemSpec.Text = TransOutMainObj.TransItemObj[key].PDFactor
                    + TransOutMainObj.TransItemObj[key].DOSAGEUNIT
                     + "/" + TransOutMainObj.TransItemObj[key].PackageUnit
                     + "×" + TransOutMainObj.TransItemObj[key].FACTOR;
                this.bTxtPerDosageQuantity.Text = Convert.ToString(TransOutMainObj.TransItemObj[key].PERDOSAGEQUANTITY);
            }
            else
            {
                this.bTxtItemSpec.Text = TransOutMainObj.TransItemObj[key].ItemSpec;
                this.bTxtPrice.Text = Convert.ToString(TransOutMainObj.TransItemObj[key].PRICE);
            }
            this.bTxtPackageUnit.Text = TransOutMainObj.TransItemObj[key].PackageUnit;

            // Bill flag 1 means checked. The display box is inverted: NODISPFLAG 0 means checked,
            // which matches how `TempSaveOrder` writes it back.
            checkBoxBillFlag.Checked = (TransOutMainObj.TransItemObj[key].BILLFLAG == 1);
            checkBoxDoctFlag.Checked = (TransOutMainObj.TransItemObj[key].NODISPFLAG == 0);
        }

        #endregion

        #region -- 保存
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // `CheckRule` validates the form's controls. `SaveBefore` then checks bill status and
            // order-set edits before anything is written to the item.
            if (!this.CheckRule(this))
            {
                return;
            }

            if (!SaveBefore())
            {
                return;
            }

            if (!TempSaveOrder())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                return;
            }
            // Only order type "01" raises `SaveCBOW02011Ret` and returns OK; every other type
            // closes with Cancel after the item is saved in memory.
            if (OrderTypeID == "01")
            {
                SaveCBOW02011Ret(this, e);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }


        }
        #endregion

        #region --  保存并添加
        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            // Same checks and save as save-and-exit. Afterwards the grid is redrawn and the
            // controls are reset for the next row number instead of closing.
            if (!this.CheckRule(this))
            {
                return;
            }

            if (!SaveBefore())
            {
                return;
            }
            if (!TempSaveOrder())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                return;
            }
            // Redraws from the in-memory collection (false means no reload from storage), so the
            // row just saved appears before `NewOrderBefore` reads the last row number.
            this.FillOrderItemBOToDataGrid(false);
            NewOrderBefore();

        }

        #endregion

        #region --退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region --方法
        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 填充UI
        /// </summary>
        private void FillUI()
        {
            // Fills the entry controls with defaults for the newly chosen item, branching on the
            // category combo that the caller has already set. Both paths end by putting 1 into the
            // total count and frequency count. When the count text actually changes, this can run
            // the count handler's recalculation.
            string strSql = "";
            ResultDataSet tmprs = new ResultDataSet();
            // Drug path: reads the default dose, default count, usage and frequency from BHD04020,
            // and units and prices from BHD04012. Frequency names come from code type 000003 and
            // usage names from code type 070003.
            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
            {
                strSql = "Select BHD04020.ItemID,OrdPerDose,OrdPerQuan,UsageID,US.CodeValue UsageName,FreqID,"
                + " Freq.CodeName FreqName , BHD04012.DosageUnit,BHD04012.PackageUnit,"
                + "BHD04012.PriceFactor,BHD04012.PDFactor,BHD04012.SalesPrice "
                + " From BHD04020 "
                + " Left Join BHD01010  Freq ON BHD04020.FreqID=Freq.CodeID And Freq.CodeTypeID='000003'"
                + " Left Join BHD01010  Us On BHD04020.UsageID=Us.CodeName And Us.CodeTypeID='070003'"
                + " Left Join BHD04012 "
                + " On BHD04020.ItemID= BHD04012.ItemID"
                + " Where BHD04020.ItemID='" + EscapeSql(this.CurItemID) + "'";

                // When the item has no matching row nothing is filled, and `price` keeps its
                // previous value.
                if (DBPub.DataObj.GetRs(strSql, ref tmprs) && tmprs.RowCount > 0)
                {
                    this.bhTxtFreqID.Text = tmprs["FreqName"].ToString();
                    this.bhTxtFreqID.SetKey = tmprs["FreqID"].ToString();
                    this.bhTxtUsageID.Text = tmprs["UsageName"].ToString();
                    this.bhTxtUsageID.SetKey = tmprs["UsageID"].ToString();

                    this.bTxtDosageUnit.Text = tmprs["DosageUnit"].ToString();
                    this.bTxtPackageUnit.Text = tmprs["PackageUnit"].ToString();
                    this.bTxtPriceFactor.Text = tmprs["PriceFactor"].ToString();
                    this.bTxtPDFactor.Text = tmprs["PDFactor"].ToString();
                    // The sales price is rounded to `PriceDepth` decimals before it is shown, and
                    // `price` is read back from the shown text, so both hold the rounded value.
                    this.bTxtSalesPrice.Text = Global.MoneyRound(System.Convert.ToDecimal(tmprs["SalesPrice"].ToString()), PriceDepth).ToString();

                    price = System.Convert.ToDecimal(this.bTxtSalesPrice.Text);
                    // Only assigns `PDFactor` when the column is not null, so an item without a
                    // dose factor keeps the previous value.
                    if (tmprs["PDFactor"] != null)
                    {
                        PDFactor = System.Convert.ToDecimal(tmprs["PDFactor"].ToString());
                    }

                    // A stored default dose of "0" means none is set, and the dose per pack is
                    // used. A stored default count of "0" falls back to 1.
                    if (tmprs["OrdPerDose"].ToString() == "0")
                    {
                        this.bTxtPerDosageQuantity.Text = this.bTxtPDFactor.Text;
                    }
                    else
                    {
                        this.bTxtPerDosageQuantity.Text = tmprs["OrdPerDose"].ToString();
                    }
                    if (tmprs["OrdPerQuan"].ToString() == "0")
                    {
                        this.bTxtPerQuantity.Text = "1";
                    }
                    else
                    {
                        this.bTxtPerQuantity.Text = tmprs["OrdPerQuan"].ToString();
                    }

                }
            }
            else
            {
                // Non-drug path: takes price data from BHD04012 and the spec from BHD04010. The
                // displayed unit price and the hidden sales price both start as the raw sales
                // price.
                strSql = "Select BHD04012. *,BHD04010.ItemSpec "
                + " From BHD04012 "
                + " Inner Join BHD04010 "
                + " ON BHD04012.ItemID= BHD04010.ItemID"
                + " Where BHD04012.ItemID='" + EscapeSql(this.CurItemID) + "'  ";

                if (DBPub.DataObj.GetRs(strSql, ref tmprs) && tmprs.RowCount > 0)
                {
                    this.bTxtPackageUnit.Text = tmprs["PackageUnit"].ToString();
                    this.bTxtPriceFactor.Text = tmprs["PriceFactor"].ToString();
                    this.bTxtPDFactor.Text = tmprs["PDFactor"].ToString();


                    this.bTxtPrice.Text = tmprs["SalesPrice"].ToString();
                    this.bTxtSalesPrice.Text = tmprs["SalesPrice"].ToString();


                    this.bTxtItemSpec.Text = tmprs["ItemSpec"].ToString();
                    price = System.Convert.ToDecimal(this.bTxtSalesPrice.Text);
                }
            }
            // Starts each new item at one unit and one frequency count.
            this.bTxtUnitQuantity.Text = "1";
            this.bTxtFreqQuantity.Text = "1";
        }
        /// <summary>
        /// 获取项目的执行科室（权限之内）
        /// </summary>
        /// <param name="ItemID"></param>
        /// <param name="OrgID"></param>
        /// <returns></returns>
        private string GetItemExecOrgList(string ItemID, string OrgID)
        {
            string strSql;
            // Only builds and returns the SQL; callers run it or set it as a combo list. Orgs
            // configured for the item in BHD04060 are joined with the given org itself, so the
            // given org appears in the list whenever it exists in BHD03010. Distinct removes the
            // repeat when the given org is also configured for the item.
            strSql = "Select Distinct  ExecOrg.OrgID,ExecOrg.OrgName "
               + " From " +
               "(Select BHD04060.OrgID ,BHD03010.OrgName "
               + " From BHD04060 "
               + " Inner Join BHD03010 "
               + " On BHD04060.OrgID=BHD03010.OrgID "
               + " Where ItemID='" + EscapeSql(ItemID) + "' UNION all "
               + " Select  BHD03010.OrgID ,BHD03010.OrgName "
               + " From BHD03010"
               + " Where OrgID='" + EscapeSql(OrgID) + "')ExecOrg ";
            return strSql;
        }
        /// <summary>
        /// 获取项目单位转换系数列表
        /// </summary>
        private void GetUnitFactor()
        {
            // Rebuilds `UnitNameList` for `CurItemID`, branching on the category combo. A drug may
            // have several units; a non-drug item gets one pseudo unit "0000" whose factor is its
            // PriceFactor.
            string sqlText = "";

            // Reads these two settings from the bench configuration at each call; the values
            // replace the ones `InitControl` set.
            Org_UnitTypeScope = Global.BentchConfigs["Org_UnitTypeScope"].CfgValue;
            Org_UnitType = Global.BentchConfigs["Org_UnitType"].CfgValue;


            ResultDataSet tmprs = new ResultDataSet();

            // Cleared first so units of a previously selected item cannot remain.
            UnitNameList.Clear();
            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
            {
                // Drug units are those whose type ID starts with the org's scope prefix or with
                // "0000". For example, scope "02" with rows 0000→1 and 0201→10 gives the list
                // {0000:"1", 0201:"10"}.
                sqlText = "Select UnitTypeID , UnitName,Factor "
                    + " From BHD04040 Where (UnitTypeID Like '" + EscapeSql(Org_UnitTypeScope) + "%' Or  UNITTYPEID LIKE '0000%')"
                    + " And ItemID='" + EscapeSql(CurItemID) + "'  Order By UnitTypeID";
            }
            else
            {
                sqlText = "Select  '0000' UnitTypeID , PackageUnit UnitName  ,PriceFactor Factor From BHD04012 " +
                          " Where  ItemID='" + EscapeSql(CurItemID) + "'";
            }
            if (DBPub.DataObj.GetRs(sqlText, ref tmprs) && tmprs.RowCount > 0)
            {
                tmprs.MoveFirst();
                while (!tmprs.EOF)//转换系数集合      
                {
                    // `SortedList.Add` throws on a duplicate key. The empty catch skips that row,
                    // so the first factor read for a unit type is kept.
                    try
                    {
                        this.UnitNameList.Add(tmprs["UnitTypeID"].ToString(),
                           tmprs["Factor"].ToString());
                    }
                    catch
                    {
                    }
                    tmprs.MoveNext();
                }
            }

        }
        /// <summary>
        ///  药品包装类型
        /// </summary>
        /// <returns></returns>
        private bool MakeUnitName()
        {
            // Fills the unit combo for the current item. Selecting an entry raises
            // `SelectedIndexChanged`, so `UnitNameList` must already be built. Returns false with
            // an error set only when a drug has no units.
            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
            {
                bCobUnitName.ClearAll();

                string strSql;
                ResultDataSet tmprs = new ResultDataSet();
                // 获取包装类型列表
                strSql = "Select UnitTypeID , UnitName "
                    + " From BHD04040 "
                    + " Where ( UnitTypeID  like '" + EscapeSql(Org_UnitTypeScope) + "%' Or  UNITTYPEID LIKE '0000%') "
                    + " And ItemID='" + EscapeSql(CurItemID) + "' Order By UnitTypeID";

                if (DBPub.DataObj.GetRs(strSql, ref tmprs) && tmprs.RowCount > 0)
                {
                    this.bCobUnitName.ClearAll();
                    this.bCobUnitName.ListSQL = strSql;

                    // When the org's default unit type is among the drug's units it is selected
                    // and the method returns. Otherwise the first unit in type ID order is
                    // selected.
                    for (int i = 0; i < tmprs.RowCount; i++)
                    {
                        if (tmprs[i, "UnitTypeID"].ToString() == Org_UnitType)
                        {
                            this.bCobUnitName.InitList();
                            this.bCobUnitName.SetCboListIndex(Org_UnitType, true);
                            return true;
                        }
                    }
                    this.bCobUnitName.InitList();

                    // Runs only when the default unit type was not found among the rows.
                    bCobUnitName.SelectedIndex = 0;
                }
                else
                {
                    // Sets an error message for the caller to show; the unit combo stays empty.
                    DBPub.SetErr("该项目没有维护包装单位！请与管理员联系！");
                    return false;
                }
            }
            else
            {
                // Non-drug items always show the single pseudo unit "0000" from BHD04012 and
                // select it.
                bCobUnitName.ClearAll();
                bCobUnitName.ListSQL = "Select  '0000' UnitTypeID , PackageUnit UnitName  From BHD04012 " +
                          " Where  ItemID='" + EscapeSql(CurItemID) + "'";
                bCobUnitName.InitList();
                bCobUnitName.SelectedIndex = 0;
                return true;
            }
            return true;
        }

        /// <summary>
        /// 获取药品执行科室
        /// </summary>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        private bool MakeDrugExecOrg(string ItemID)
        {
            // Resolves the one exec org for a drug from the item, the current org, the server time
            // and the flow type, then lists and selects that org alone.
            string Curtime;

            Curtime = DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss").ToString();

            string OrgID_ExecItem;
            OrgID_ExecItem = Global.GetOutDrugExecOrgID(ItemID, OrgID, System.Convert.ToDateTime(Curtime),
                Org_FlowType);

            // With no exec org, the entered values are cleared, but the row number and order ID
            // are written back so the form still points at the same row.
            if (string.IsNullOrEmpty(OrgID_ExecItem))
            {
                // Read before `Clear`, which would otherwise wipe the bound row number field.
                RowNo = Convert.ToInt32(this.bTxtRowNo.Text);

                this.bdPropertyOutItem.Clear();
                this.bTxtItemSpec.Clear();
                this.bTxtOrdID.Text = TransOutMainObj.OrdID;
                this.bTxtRowNo.Text = RowNo.ToString();
                DBPub.SetErr("该项目没有维护流向科室！请与管理员联系！");
                return false;
            }

            // The list holds just the resolved org, so the selection cannot change to another org.
            bCboOrgID_Exec.ClearAll();

            bCboOrgID_Exec.ListSQL = "Select OrgID,OrgName From BHD03010 " +
                                     " Where OrgID='" + EscapeSql(OrgID_ExecItem) + "'";
            bCboOrgID_Exec.InitList();

            this.bCboOrgID_Exec.SetCboListIndex(OrgID_ExecItem, true);
            return true;
        }

        /// <summary>
        /// 获取非药品执行科室
        /// </summary>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        private bool MakeItemExecOrg(string ItemID, string ExecOrgID)
        {
            // Lists the item's configured orgs together with the current org, and selects
            // `ExecOrgID`, or the first entry when `ExecOrgID` is null or empty.
            bCboOrgID_Exec.ClearAll();
            bCboOrgID_Exec.ListSQL = this.GetItemExecOrgList(
                   ItemID, OrgID);
            bCboOrgID_Exec.InitList();
            try
            {
                // Any exception while selecting sends control to the catch, which clears the entry
                // like `MakeDrugExecOrg` does and returns false.
                if (string.IsNullOrEmpty(ExecOrgID))
                {
                    this.bCboOrgID_Exec.SelectedIndex = 0;
                }
                else
                {
                    bCboOrgID_Exec.SetCboListIndex(
                          ExecOrgID, true);
                }
                return true;
            }
            catch
            {
                // Keeps the row number across `Clear`. The order ID is restored from `CurOrdID`
                // here, while `MakeDrugExecOrg` uses the header's OrdID.
                RowNo = Convert.ToInt32(this.bTxtRowNo.Text);

                this.bdPropertyOutItem.Clear();
                this.bTxtItemSpec.Clear();
                this.bTxtOrdID.Text = CurOrdID;
                this.bTxtRowNo.Text = RowNo.ToString();
                DBPub.SetErr("该项目没有维护流向科室！请与管理员联系！");
                return false;
            }
        }

        /// <summary>
        /// 校验项目是否有配置执行科室
        /// </summary>
        /// <param name="ItemID"></param>
        /// <param name="ItemName"></param>
        /// <param name="isDrug"></param>
        /// <returns></returns>
        private bool CheckExecOrg(string ItemID, string ItemName, bool isDrug)
        {
            // Checks without touching any control whether an item has an exec org, so a whole
            // order set can be checked before anything is replaced. The error message names the
            // item.
            string strSql = "", Curtime = "", OrgID_ExecItem = "";
            if (isDrug)
            {
                Curtime = DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss").ToString();               
                OrgID_ExecItem = Global.GetOutDrugExecOrgID(ItemID, OrgID, System.Convert.ToDateTime(Curtime),
                   Org_FlowType);
                if (string.IsNullOrEmpty(OrgID_ExecItem))
                {
                    DBPub.SetErr(ItemName + " 没有维护流向科室！请与管理员联系！");
                    return false;
                }
            }
            else
            {
                ResultDataSet tmprs = new ResultDataSet();
                // For non-drug items the union query from `GetItemExecOrgList` must return at
                // least one row.
                strSql = GetItemExecOrgList(
                       ItemID, OrgID);
                if (DBPub.DataObj.GetRs(strSql, ref tmprs) && tmprs.RowCount > 0)
                {
                    return true;
                }
                else
                {
                    DBPub.SetErr(ItemName + "  该项目没有维护流向科室！请与管理员联系！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化Grid
        /// </summary>
        /// <param name="OrderTypeID"></param>
        private void InitItemSQL(string OrderTypeID)
        {
            // Sets the item help box to search only the item categories allowed for the order
            // type. An empty order type is treated as "01".
            string strItemTypes = "";
            if (string.IsNullOrEmpty(OrderTypeID))
            {
                OrderTypeID = "01";
            }
            //查找医嘱类型与项目类型配置
            string Ctr0 = "";
            char[] cTemp = new char[] { ',' };
            // Ctr0 of the order type's row in code type 070001 holds a comma-separated list of
            // category prefixes. With none configured the form reports the error and closes.
            object tmpObj = DBPub.DataObj.GetSingleValue(
                "Select Ctr0 From BHD01010 Where CodeTypeID ='070001' And CodeID ='" + EscapeSql(OrderTypeID.ToString()) + "'");

            if(string.IsNullOrEmpty( Convert.ToString(tmpObj)))
            {
                Global.MsgInfo("医嘱类型与项目类型关系配置关系错误！请与管理员联系！");
                this.Close();
                return;
            }
            Ctr0 = Convert.ToString(tmpObj);

            // Each prefix becomes a LIKE test joined by OR. For example, "01,02" gives "CateTypeID
            // Like '01%'  OR  CateTypeID Like '02%'  OR  ".
            string[] ItemTypes = Ctr0.Split(cTemp);
            for (int i = 0; i < ItemTypes.Length; i++)
            {
                strItemTypes += "CateTypeID Like '" + EscapeSql(ItemTypes[i]) + "%'  OR  ";
            }
            // The last 'R' is the one in the trailing OR, since only spaces follow it. Cutting at
            // j - 1 also drops its 'O', leaving "... Like '02%'  " with no trailing OR.
            char[] k = "0R".ToCharArray();
            int j = strItemTypes.LastIndexOfAny(k);
            strItemTypes = strItemTypes.Substring(0, j - 1);

            // The help query returns a literal IsGrp of 0, which `bhTxtItemID_SingleHelpRet` uses
            // to tell single items from order sets. It also returns the ItemID, CateID and
            // CateTypeID columns that the handler reads.
            bhTxtItemID.HelpDispColsFormat = "|<类型  |<项目名称        |<规格        |<包装单位 |<单价  |";
            bhTxtItemID.HelpSQL = "select  distinct  BHD01010.CodeName CateTypeName ,BHD04010.ItemName, ItemSpec,BHD04012.PriceUnit, "
                + " BHD04012.SalesPrice ,BHD04010.CateTypeID,BHD04010.ItemID,BHD04010.CateID  ,0  IsGrp  "
                + " From BHD04010 "
                + " Inner Join BHD01010 on BHD04010.CateTypeID =BHD01010.CodeID And CodeTypeID='000119' "
                + " Inner Join BHD04011 "
                + " On BHD04010.ItemID=BHD04011.ItemID "
                + " Left Join BHD04012 "
                + " On BHD04010.ItemID=BHD04012.ItemID "
                + " Where StopFlag_Out=0 "
                + " And BHD04010.StopFlag=0  "
                + " And  ( BHD04011.InputStr Like '##%' Or "
                + " BHD04010.ItemName like '##%') And  "
                + "(" + strItemTypes + " ) Order by BHD04010.ItemID ";

            // Widens the help list relative to the box for the five display columns.
            bhTxtItemID.HelpDispRatio = 2.6;

        }

        /// <summary>
        /// 初始化组套帮助
        /// </summary>
        /// <param name="OrderTypeID"></param>
        private void InitDrugByZT(string OrderTypeID)
        {
            // Sets the help box to search order sets of the given order type that are not stopped,
            // with a privilege other than '2'. Rows carry IsGrp 1 and DictOrdID, which send the
            // selection handler to `AddOrderByGroup`.
            bhTxtItemID.HelpDispColsFormat = "|<类型  |< 组套名称            |<包装 |< 维护科室   |";
            bhTxtItemID.HelpSQL = "select  distinct BHD01010.CodeName,BHD06010.DictOrdName,'套',BHD03010.OrgName,"
                + " BHD06010.DictOrdID, BHD06010.StopFlag,1 IsGrp "
                + " From BHD06010 "
                + " Inner Join BHD06011 "
                + " On BHD06010.DictOrdID=BHD06011.DictOrdID "
                + " Inner Join BHD04010 "
                + " On BHD06011.ItemID=BHD04010.ItemID "
                + " Inner Join BHD01010 "
                + " On BHD06010.OrdTypeID=BHD01010.CodeID "
                + " And BHD01010.CodeTypeID='070001' "
                + " Inner Join BHD06020 "
                + " On BHD06010.DictOrdID=BHD06020.DictOrdID "
                + " Inner Join BHD06030 "
                + " On BHD06020.OrdGrID= BHD06030.OrdGrID "
                + " And UsePrivilegeID <>'2' "
                + " Left Join BHD03010 "
                + " On BHD06030.EmpOrgID=BHD03010.OrgID "
                + " Where BHD06010.OrdTypeID" + " ='" + EscapeSql(OrderTypeID) +
                "' And BHD06010.StopFlag=0 "
                + " And BHD06010.InputStr Like '##%' Order By BHD06010.DictOrdID ";

            bhTxtItemID.HelpDispRatio = 2;
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        private void ShowUI()
        {
            // `OrderTypeID` is parsed as a number and compared with the `Global.EnumOrderType.草药`
            // value. For that type the dose and count labels change, the total count is disabled
            // and the usage group is hidden.
            if ((Global.EnumOrderType)Convert.ToInt32(OrderTypeID) == Global.EnumOrderType.草药)
            {
                this.bTxtPerDosageQuantity.LabelText = "每贴剂量：";
                this.bTxtPerQuantity.LabelText = "每帖数量：";
                this.bTxtUnitQuantity.LabelText = "项目贴数：";
                this.bTxtUnitQuantity.Enabled = false;
                this.OrdUsage.Visible = false;
            }
        }

        /// <summary>
        /// 取得患者支付比例
        /// </summary>
        /// <param name="itemID">项目编码</param>
        /// <param name="patiPayTypeID">支付类型编码</param>
        /// <returns></returns>
        private decimal GetPatiPayValue(string itemID, string patiPayTypeID)
        {
            // Returns the payment ratio stored for the payer type and item, or 1 when no row
            // exists.
            ResultDataSet rs = new ResultDataSet();
            string strSql = "Select Value From BHD04130 "
                + " Where PatiPayTypeID='" + EscapeSql(patiPayTypeID)
                + "' And ItemID='" + EscapeSql(itemID) + "'";
            object tmpValue = DBPub.DataObj.GetSingleValue(strSql);
            decimal value;
            if (tmpValue == null)
            {
                value = 1;
            }
            else
            {
                value = Convert.ToDecimal(tmpValue);
            }
            return value;
        }
        #endregion

        #region --方法 保存 删除
        /// <summary>
        /// 医嘱暂存
        /// </summary>
        private bool TempSaveOrder()
        {
            // Writes the entry controls into the item keyed by `CurOrdID` and the shown row
            // number, creating the item when the key is new. Returns false with `DBPub.PubErr` set
            // when the cap is reached or the add fails, and false when `FillUIToBO` fails.
            string RowNo = this.bTxtRowNo.Text;
            string key = CurOrdID + "_" + RowNo;
            // An existing key updates that item in place, and the line cap does not apply.
            if (this.TransOutMainObj.TransItemObj[key] != null)
            {
                this.bdPropertyOutItem.TranObj = this.TransOutMainObj.TransItemObj[key];
            }
            else
            {
                try
                {
                    //防止非处方录入过多项目
                    if (!this.OrderTypeID.Equals("02"))
                    {
                        // The cap applies to every order type except "02". With the default cap of
                        // 5, adding a sixth line is refused.
                        if (TransOutMainObj.TransItemObj.Count >= this.DurgItemNumber)
                        {
                            DBPub.SetErr("一张处方项目明细不能超过" + this.DurgItemNumber + "个！");
                            return false;
                        }
                    }
                    // `Add` creates the item under the key and returns it. The binder then targets
                    // that item for `FillUIToBO`.
                    this.bdPropertyOutItem.TranObj =
                        TransOutMainObj.TransItemObj.Add(key);
                }
                catch
                {
                    // Any exception from the cap check or from `Add` is reported as a failed save.
                    DBPub.SetErr("保存失败！");
                    return false;
                }
            }

            // ROWNO is set from the row number text used to build the key.
            TransOutMainObj.TransItemObj[key].ORDID = CurOrdID;
            TransOutMainObj.TransItemObj[key].ROWNO = Convert.ToInt32(RowNo);

            // Copies every bound control into the item. A false result stops the save before the
            // flags below are set.
            if (!bdPropertyOutItem.FillUIToBO())
            {
                return false;
            }

            // The two check boxes are not bound through `bdPropertyOutItem`, so they are copied by
            // hand. The display flag is stored inverted: checked means NODISPFLAG 0.
            TransOutMainObj.TransItemObj[key].BILLFLAG = checkBoxBillFlag.Checked == true ? 1 : 0;
            TransOutMainObj.TransItemObj[key].NODISPFLAG = checkBoxDoctFlag.Checked == true ? 0 : 1;
            return true;
        }

        /// <summary>
        /// 新增之前
        /// </summary>
        private void NewOrderBefore()
        {
            // Clears the entry controls for a new line and proposes the next row number.
            // `RowCount` counts the grid's empty new row at the end, so the last real row is at
            // `RowCount - 2`.
            int RowCount = this.bDataGridAdviceItem.RowCount;
            this.bdPropertyOutItem.Clear();
            this.ClearUI();
            this.bTxtOrdID.Text = CurOrdID;
            // A count of 1 means the grid holds only the empty new row, and numbering starts at 1;
            // so does a last row with no row number.
            if (RowCount == 1 || this.bDataGridAdviceItem.Rows[RowCount - 2].Cells["mRowNo"].Value == null)
            {
                this.bTxtRowNo.Text = "1";
            }
            else
            {
                // The next row number is derived from the last grid row's number by
                // `BString.StrGetNextID`.
                this.bTxtRowNo.Text = BString.StrGetNextID(
                     this.bDataGridAdviceItem.Rows[RowCount - 2].Cells["mRowNo"].Value.ToString(), false);
            }
            // New lines start checked for billing and display, which saves as BILLFLAG 1 and
            // NODISPFLAG 0.
            this.checkBoxBillFlag.Checked = true;
            this.checkBoxDoctFlag.Checked = true;

        }

        /// <summary>
        /// 医嘱明细信息从BO到DataGrid
        /// </summary>
        public void FillOrderItemBOToDataGrid(bool isSelectFromBo)
        {
            // Redraws the grid from `TransItemObj` by position, one row per item. Deleted items
            // stay listed with a delete mark. Passing true first reloads the collection for
            // `CurOrdID` from storage.
            string strSql;
            ResultDataSet tmpRS = new ResultDataSet();

            // The grid is cleared first, so index i of each new row matches index i of the
            // collection.
            this.bDataGridAdviceItem.Clear();
            if (isSelectFromBo)
            {
                TransOutMainObj.TransItemObj.OrdID = CurOrdID;
                TransOutMainObj.TransItemObj.SelectData();
            }

            // Hidden `mOrdID` and `mRowNo` cells hold the key parts that click, delete and
            // undo-delete use to find the item again.
            for (int i = 0; i < TransOutMainObj.TransItemObj.Count; i++)
            {
                this.bDataGridAdviceItem.Rows.Add();
                this.bDataGridAdviceItem.Rows[i].Cells["mOrdID"].Value = TransOutMainObj.TransItemObj[i].ORDID;
                this.bDataGridAdviceItem.Rows[i].Cells["mRowNo"].Value = TransOutMainObj.TransItemObj[i].ROWNO;
                this.bDataGridAdviceItem.Rows[i].Cells["ItemID"].Value = TransOutMainObj.TransItemObj[i].ITEMID;
                this.bDataGridAdviceItem.Rows[i].Cells["ItemName"].Value = TransOutMainObj.TransItemObj[i].ItemName;
                this.bDataGridAdviceItem.Rows[i].Cells["UnitName"].Value = TransOutMainObj.TransItemObj[i].UNITNAME;
                this.bDataGridAdviceItem.Rows[i].Cells["UnitQuantity"].Value = TransOutMainObj.TransItemObj[i].UNITQUANTITY;
                this.bDataGridAdviceItem.Rows[i].Cells["OrgID_Exec"].Value = TransOutMainObj.TransItemObj[i].OrgID_ExecName;

                // The category of each row's item is read from BHD04010; a CateID starting with
                // "01" gets the drug layout.
                strSql = " Select CateID From BHD04010 "//当前行项目分类
                        + " Where BHD04010.ItemID='" + EscapeSql(TransOutMainObj.TransItemObj[i].ITEMID) + "'";
                if (DBPub.DataObj.GetRs(strSql, ref tmpRS) && tmpRS.RowCount > 0)
                {
                    // Drug rows show the composed spec text, the dose and count text, usage and
                    // frequency, and UnitPrice rounded to 2 places.
                    if (tmpRS["CateID"].ToString().StartsWith("01"))
                    {
                        this.bDataGridAdviceItem.Rows[i].Cells["ItemSpec"].Value =
                          TransOutMainObj.TransItemObj[i].PDFactor.ToString()
                            + TransOutMainObj.TransItemObj[i].DOSAGEUNIT
                             + "/" + TransOutMainObj.TransItemObj[i].PackageUnit
                             + "×" + TransOutMainObj.TransItemObj[i].FACTOR;
                        this.bDataGridAdviceItem.Rows[i].Cells["PerDosageQuantity"].Value =
                                TransOutMainObj.TransItemObj[i].PerDosageAndQuantity;
                        this.bDataGridAdviceItem.Rows[i].Cells["PerQuantity"].Value =
                            TransOutMainObj.TransItemObj[i].PerQuantityAndUnit;

                        this.bDataGridAdviceItem.Rows[i].Cells["UnitPrice"].Value =
                            Global.MoneyRound(TransOutMainObj.TransItemObj[i].UnitPrice, 2);
                        this.bDataGridAdviceItem.Rows[i].Cells["UsageID"].Value =
                            TransOutMainObj.TransItemObj[i].UsageName;
                        this.bDataGridAdviceItem.Rows[i].Cells["FreqID"].Value =
                            TransOutMainObj.TransItemObj[i].FreqName;
                    }
                    else
                    {
                        // Non-drug rows show PRICE rounded to 2 places and the stored spec.
                        this.bDataGridAdviceItem.Rows[i].Cells["UnitPrice"].Value =
                            Global.MoneyRound(TransOutMainObj.TransItemObj[i].PRICE, 2);

                        this.bDataGridAdviceItem.Rows[i].Cells["ItemSpec"].Value =
                            TransOutMainObj.TransItemObj[i].ItemSpec;
                    }
                }

                // The row amount is the displayed, already rounded unit price times the total
                // count, rounded to 2 places; for example 2.50 × 4 gives 10.00.
                this.bDataGridAdviceItem.Rows[i].Cells["TotAmount"].Value =
                    Global.MoneyRound(Convert.ToDecimal(this.bDataGridAdviceItem.Rows[i].Cells["UnitPrice"].Value.ToString())
                    * TransOutMainObj.TransItemObj[i].UNITQUANTITY, 2);

                // Marks the row with `SetDeleteFlag` while keeping it listed, so an undo-delete
                // can find the row again.
                if (TransOutMainObj.TransItemObj[i].IsDeleted)
                {
                    this.bDataGridAdviceItem.SetDeleteFlag(i);
                }
            }
        }

        private void InitControl()
        {
            // Each of the three org settings must be non-empty. The first empty one shows the
            // stored error and closes the form.
            Org_UnitType = TransOutMainObj.Org_UnitType();
            if (string.IsNullOrEmpty(Org_UnitType))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.WARN);
                this.Close();
                return;
            }
            Org_UnitTypeScope = TransOutMainObj.Org_UnitTypeScope();
            if (string.IsNullOrEmpty(Org_UnitTypeScope))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.WARN);
                this.Close();
                return;
            }
            Org_FlowType = TransOutMainObj.Org_FlowType();
            if (string.IsNullOrEmpty(Org_FlowType))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.WARN);
                this.Close();
                return;
            }
        }

        private void ClearUI()
        {
            // Clears the controls and lists not fully reset by `bdPropertyOutItem.Clear`: both
            // combo lists, the spec, the item box, the category and the real total.
            this.bCobUnitName.ClearAll();
            this.bTxtItemSpec.Clear();
            this.bhTxtItemID.Clear();
            this.bCboCateTypeID.Clear();
            this.bTxtRealTotAmount.Clear();
            this.bCboOrgID_Exec.ClearAll();
        }
        #endregion

        #region --事件
        /// <summary>
        /// 项目帮助回车事件（基本信息界面）
        /// </summary>
        private void bhTxtItemID_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            // Handles a pick from the item help. A single item (IsGrp "0") fills the entry
            // controls for a new or edited line. An order set replaces all lines with the set's
            // items and shows the first one.
            if (e.RetRow == null)
            {
                return;
            }

            // Rows with no ItemID are ignored, so the entry controls stay as they were.
            if (e.RetRow["IsGrp"].ToString().Equals("0"))//非组套
            {
                if (e.RetRow["ItemID"] == null || e.RetRow["ItemID"] == System.DBNull.Value)
                {
                    return;
                }


                this.CurItemID = e.RetRow["ItemID"].ToString();
                string strText = e.RetRow["ItemName"].ToString();

                //药品执行科室选择新规格药品时，则查找新规格药品执行科室；
                if (e.RetRow["CateID"].ToString().StartsWith("01"))
                {
                    // Drugs must pass two `cDocCtl` checks and have an exec org before any field
                    // is filled. Each failure shows the stored message and leaves the previous
                    // values in place.
                    if (!this.TransOutMainObj.cDocCtl.CheckPoisonCtl(CurItemID, strText,
                        Global.EnumVisitLoc.门诊))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    } if (!this.TransOutMainObj.cDocCtl.CheckPharmCtl(CurItemID, strText, Global.EnumVisitLoc.门诊))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    }
                    if (!this.MakeDrugExecOrg(CurItemID))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    }
                }
                else
                {
                    // Non-drug items list their exec orgs and select the first one, since no
                    // stored org exists yet.
                    if (!this.MakeItemExecOrg(CurItemID, ""))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                        return;
                    }
                }
                // The category combo must be set before `FillUI`, `GetUnitFactor` and
                // `MakeUnitName`, since all three branch on its key.
                if (e.RetRow["CateTypeID"] != null)
                {
                    bCboCateTypeID.SetCboListIndex(
                        e.RetRow["CateTypeID"].ToString(), true);
                }

                this.FillUI();
                // Builds the factor list before `MakeUnitName` selects a unit, which runs the unit
                // handler that reads this list.
                this.GetUnitFactor();

                if (!this.MakeUnitName())
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                    return;
                }
            }
            else
            {
                // A failed set load, such as an item without an exec org, leaves the current lines
                // as they were.
                if (!this.AddOrderByGroup(e.RetRow["DictOrdID"].ToString()))
                {
                    return;
                }
                ((ElnoTor.TRAN.BOW.ENT.EnBOW02010)(this.TransOutMainObj)).DICTORDID = e.RetRow["DictOrdID"].ToString();
                // Set lines are numbered from 1, so row "1" is the first line of the set.
                this.LoadUIFromBO("1");//第一条。
                this.FillOrderItemBOToDataGrid(false);
            }
        }

        /// <summary>
        /// 单位切换事件 
        /// 转换系数，计算数量，单价，药嘱的每天另外
        /// 药品单价的源头---切换单位的单价 Begin
        /// 价格因子 实际价
        /// </summary>
        private void bCobUnitName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes prices and quantities for the newly selected unit. A unit key missing
            // from `UnitNameList` gives a null lookup, which converts to a factor of 0.
            decimal FactorDose = Convert.ToDecimal(UnitNameList[this.bCobUnitName.ReturnKey]);
            this.bTxtFactor.Text = Convert.ToString(FactorDose);

            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))//药品时换算
            {
                // For drugs the spec text shows the chosen unit's factor after the × sign.
                this.bTxtItemSpec.Text = this.bTxtPDFactor.Text
                 + this.bTxtDosageUnit.Text
                 + "/" + this.bTxtPackageUnit.Text
                 + "×" + this.bTxtFactor.Text;
            }

            // Any parse failure, for example an empty field during editing, is caught by the empty
            // catch, and the remaining fields keep their old values.
            try
            {
                // Displayed unit price is the base price times the factor, rounded to 2 places;
                // for example 1.2 × 10 gives 12.00.
                this.bTxtPrice.Text = Global.MoneyRound(this.price * FactorDose, 2).ToString();

                // Quantity in base units is factor × total count × price factor; for example 10 ×
                // 2 × 1 gives 20.
                Quantity = FactorDose
                    * Convert.ToDecimal(this.bTxtUnitQuantity.Text)
                    * Convert.ToDecimal(this.bTxtPriceFactor.Text);
                this.bTxtQuantity.Text = Quantity.ToString();

                // The unrounded amount uses the hidden sales price: 2 × 1.2 × 10 gives 24. The
                // shown amount is the rounded unit price times the count, 12.00 × 2 = 24.00.
                Amount = Convert.ToDecimal(this.bTxtUnitQuantity.Text) *
                    Convert.ToDecimal(this.bTxtSalesPrice.Text) * FactorDose;

                bTxtTotAmount.Text = Global.MoneyRound(
                    Convert.ToDecimal(this.bTxtPrice.Text) *
                    Convert.ToDecimal(this.bTxtUnitQuantity.Text), 2).ToString();
                // The real total is kept to 4 places. Changing its text runs
                // `bTxtRealTotAmount_TextChanged`, which recomputes the patient-paid amount.
                bTxtRealTotAmount.Text = Global.MoneyRound(Amount, 4).ToString();
                if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
                {
                    string strSql = "Select OrdPerDose From BHD04020 " +
                        " Where ItemID='" + EscapeSql(CurItemID) + "'";
                    // An OrdPerDose of "0" means dose is not stored per unit, and
                    // `Global.GetDoseFromQuan` derives it from the unit and count.
                    string OrdPerDosage = Convert.ToString(DBPub.DataObj.GetSingleValue(strSql));
                    //是否按剂量计算总量（剂量*数量=总数量）,否的话通过对照表反射
                    if (OrdPerDosage.Equals("0"))
                    {
                        this.bTxtDosageQuantity.Text = Convert.ToString(Global.GetDoseFromQuan(CurItemID,
                         this.bCobUnitName.ReturnKey,
                         Convert.ToDecimal(this.bTxtUnitQuantity.Text)));
                    }
                    else
                    {
                        // Otherwise the total dose is the per-unit dose × count × factor; for
                        // example 0.5 × 2 × 10 gives 10.
                        this.bTxtDosageQuantity.Text = Convert.ToString(
                            Convert.ToDecimal(OrdPerDosage) *
                        Convert.ToDecimal(this.bTxtUnitQuantity.Text) * FactorDose);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 换算系数计算单价
        /// </summary>
        private void bTxtFactor_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 单价 
        /// </summary>
        private void bTxtPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 计算剂量
        /// </summary>
        private void bTxtPerQuantity_TextChanged(object sender, EventArgs e)
        {
            // For drugs, recomputes the per-use dose from the per-use count.
            if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
            {
                // Empty text is replaced by "0" so the conversions below can parse it. That
                // assignment changes the text and runs this handler again.
                if (string.IsNullOrEmpty(this.bTxtPerDosageQuantity.Text))
                {
                    this.bTxtPerDosageQuantity.Text = "0";
                }
                if (string.IsNullOrEmpty(this.bTxtPerQuantity.Text))
                {
                    this.bTxtPerQuantity.Text = "0";
                }

                string strSql = "Select OrdPerDose From BHD04020 " +
                    " Where ItemID='" + EscapeSql(CurItemID) + "'";
                // The item's stored default dose decides the formula: "0" means the dose per pack
                // is used as the multiplier.
                string OrdPerDosage = Convert.ToString(DBPub.DataObj.GetSingleValue(strSql));

                //是否按剂量计算总量（剂量*数量=总数量）,否的话通过对照表反射
                if (OrdPerDosage.Equals("0"))
                {
                    // For example, a dose per pack of 0.25 and a count of 2 give a per-use dose of
                    // 0.5.
                    this.bTxtPerDosageQuantity.Text = Convert.ToString(
                        Convert.ToDecimal(this.bTxtPDFactor.Text) * Convert.ToDecimal(this.bTxtPerQuantity.Text));
                }
                else
                {
                    // Otherwise the stored default dose times the count is used; for example 100 ×
                    // 2 gives 200.
                    this.bTxtPerDosageQuantity.Text = Convert.ToString(
                        Convert.ToDecimal(OrdPerDosage) *
                        Convert.ToDecimal(this.bTxtPerQuantity.Text));
                }
            }


        }

        /// <summary>
        /// 医保支付比例
        /// </summary>
        private void bTxtRealTotAmount_TextChanged(object sender, EventArgs e)
        {
            // Empty text becomes "0" and the handler returns. That assignment runs the handler
            // once more with a parseable value.
            if (string.IsNullOrEmpty(this.bTxtRealTotAmount.Text))
            {
                this.bTxtRealTotAmount.Text = "0";
                return;
            }
            else if (string.IsNullOrEmpty(CurItemID))
            {
                this.bTxtRcvAmount.Text = "0";
                return;
            }
            // With no current item the paid amount is 0. A zero total also gives 0 without calling
            // the payer calculation.
            decimal amount = Convert.ToDecimal(this.bTxtRealTotAmount.Text);

            if (amount.Equals(0m))
            {
                this.bTxtRcvAmount.Text = "0";
            }
            else
            {
                // The patient-paid amount comes from `getRcvAmount` with the payer type, the item
                // and the unrounded real total text.
                this.bTxtRcvAmount.Text = BurdenPort.Global.getRcvAmount(this.PatiPayTypeID,
                    CurItemID, Convert.ToDecimal(this.bTxtRealTotAmount.Text)) + "";
            }
        }

        /// <summary>
        /// 总数计算数量
        /// </summary>
        private void bTxtUnitQuantity_TextChanged(object sender, EventArgs e)
        {
            // Recomputes quantity, amounts and dose when the total count changes, using the factor
            // already shown in `bTxtFactor`, not a lookup.
            try
            {
                // For example factor 10, count 3 and price factor 1 give a quantity of 30.
                Quantity = Convert.ToDecimal(this.bTxtFactor.Text) *
                    Convert.ToDecimal(this.bTxtUnitQuantity.Text) * Convert.ToDecimal(this.bTxtPriceFactor.Text);
                this.bTxtQuantity.Text = Convert.ToString(Quantity);

                // Shown amount is the rounded unit price times the count; for example 12.00 × 3 =
                // 36.00.
                bTxtTotAmount.Text = Global.MoneyRound(Convert.ToDecimal(this.bTxtPrice.Text) *
                    Convert.ToDecimal(this.bTxtUnitQuantity.Text), 2).ToString();

                // The real total uses the hidden sales price × factor × count, kept to 4 places.
                // Setting it runs the paid-amount handler.
                Amount = Convert.ToDecimal(this.bTxtUnitQuantity.Text) *
                    Convert.ToDecimal(this.bTxtSalesPrice.Text) * Convert.ToDecimal(this.bTxtFactor.Text);
                bTxtRealTotAmount.Text = Global.MoneyRound(Amount, 4).ToString();

                if (this.bCboCateTypeID.ReturnKey.StartsWith("01"))
                {

                    string strSql = "Select OrdPerDose From BHD04020 " +
                        " Where ItemID='" + EscapeSql(CurItemID) + "'";
                    // Same dose rule as the unit handler, except that with a stored per-unit dose
                    // this path multiplies by `Quantity`, which already includes the factor and
                    // the price factor.
                    string OrdPerDosage = Convert.ToString(DBPub.DataObj.GetSingleValue(strSql));

                    //是否按剂量计算总量（剂量*数量=总数量）,否的话通过对照表反射
                    if (OrdPerDosage.Equals("0"))
                    {
                        this.bTxtDosageQuantity.Text = Convert.ToString(Global.GetDoseFromQuan(CurItemID,
                        this.bCobUnitName.ReturnKey,
                        Convert.ToDecimal(this.bTxtUnitQuantity.Text)));
                    }
                    else
                    {
                        // For example a per-unit dose of 0.5 and a quantity of 30 give 15.
                        this.bTxtDosageQuantity.Text = Convert.ToString(
                            Convert.ToDecimal(OrdPerDosage) * Quantity);
                    }
                }
            }
            catch
            {
            }


        }
        /// <summary>
        /// 行事件 显示各个项目
        /// </summary>
        private void bDataGridAdviceItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The clicked row index is stored before any check, so a header click (-1) also
            // disables delete and undo-delete.
            DrugIndex = e.RowIndex;
            if (e.RowIndex == -1)
            {
                return;
            }
            // Clicking the empty new row starts a fresh line instead of loading an item.
            if (this.bDataGridAdviceItem.Rows[e.RowIndex].IsNewRow)
            {
                NewOrderBefore();
                return;
            }
            // The row number from the hidden cell becomes the shown row number, so later saves
            // target this item's key.
            string select_RowNo = this.bDataGridAdviceItem.Rows[e.RowIndex].Cells["mRowNo"].Value.ToString();
            this.bTxtRowNo.Text = select_RowNo;
            LoadUIFromBO(select_RowNo);
        }
        /// <summary>
        /// 右键 菜单删除
        /// </summary>
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            // Marks the clicked row's item as deleted after several checks. The item stays in the
            // collection and in the grid.
            if (DrugIndex == -1)
            {
                return;
            }
            if (this.bDataGridAdviceItem.Rows[DrugIndex].IsNewRow)
            {
                return;
            }

            // The key is rebuilt from the row's hidden order ID and row number cells. Either being
            // empty stops the delete.
            string ordID = Convert.ToString(this.bDataGridAdviceItem.Rows[DrugIndex].Cells["mOrdID"].Value);
            string rowNo = Convert.ToString(this.bDataGridAdviceItem.Rows[DrugIndex].Cells["mRowNo"].Value);
            if (string.IsNullOrEmpty(ordID) || string.IsNullOrEmpty(rowNo))
            {
                return;
            }

            // `CheckOrderIsBill` must pass before the delete; when it fails its message is shown
            // as information.
            if (!this.TransOutMainObj.CheckOrderIsBill(ordID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }

            // A one-item order cannot lose its last line.
            if (this.TransOutMainObj.TransItemObj.Count == 1)
            {
                Global.MsgInfo("医嘱条目不能为空！", Global.EnumMsgType.INFO);
                return;
            }

            // The confirmation names the item; answering No cancels the delete.
            if (Global.MsgInfo("是否删除条目    " + this.TransOutMainObj.TransItemObj[ordID + "_" + rowNo].ItemName + "?",
                Global.EnumMsgType.QRY) == DialogResult.No)
            {
                return;
            }
            //判断是否为授权数据，如果是 且可以修改,修改之后 DictOrdID 清空
            if (!string.IsNullOrEmpty(this.TransOutMainObj.DICTORDID))
            {
                // For an order built from a set, the set must allow edits, and the user must
                // accept that the order no longer counts as that set.
                if (!this.TransOutMainObj.CheckIsAllowEdit(this.TransOutMainObj.DICTORDID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                    return;
                }
                else if (Global.MsgInfo("当前组套修改其单个项目后将不再是组套，是否继续修改？",
                    Global.EnumMsgType.QRY) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    // Clearing the set ID and name detaches the order from the set.
                    this.TransOutMainObj.DICTORDID = "";
                    this.TransOutMainObj.DictOrdName = "";
                }
            }
            // A soft delete: the flag on the item and the grid mark can both be undone by
            // undo-delete.
            this.TransOutMainObj.TransItemObj[ordID + "_" + rowNo].IsDeleted = true;
            this.bDataGridAdviceItem.SetDeleteFlag(DrugIndex);
        }

        #region--快捷键
        /// <summary>
        ///  清屏
        /// </summary>
        private void toolStripBtnClear_Click(object sender, EventArgs e)
        {
            // Same reset used after a save-and-continue: clears entry controls and proposes the
            // next row number.
            NewOrderBefore();
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void toolStripBtnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void btnModify_OK_Click(object sender, EventArgs e)
        {
            // Updates an item that already exists under the shown row number. A key with no item
            // is refused instead of being created, so this path never adds lines.
            if (!this.CheckRule(this))
            {
                return;
            }

            if (!SaveBefore())
            {
                return;
            }

            string RowNo = this.bTxtRowNo.Text;
            string key = CurOrdID + "_" + RowNo;
            // The binder must target the existing item before `FillUIToBO` below.
            if (this.TransOutMainObj.TransItemObj[key] != null)
            {
                this.bdPropertyOutItem.TranObj = this.TransOutMainObj.TransItemObj[key];
            }
            else
            {
                Global.MsgInfo("当前医嘱还没有保存！", Global.EnumMsgType.ERR);
                return;
            }

            // Orders not yet stored skip the bill check.
            if (!this.TransOutMainObj.IsNew)
            {
                if (!this.TransOutMainObj.CheckOrderIsBill(CurOrdID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                    return;
                }
            }

            TransOutMainObj.TransItemObj[key].ORDID = CurOrdID;
            TransOutMainObj.TransItemObj[key].ROWNO = Convert.ToInt32(RowNo);

            // Same copy steps as `TempSaveOrder`, including the hand-copied flags, followed by a
            // grid redraw.
            if (!bdPropertyOutItem.FillUIToBO())
            {
                return;
            }

            TransOutMainObj.TransItemObj[key].BILLFLAG = checkBoxBillFlag.Checked == true ? 1 : 0;
            TransOutMainObj.TransItemObj[key].NODISPFLAG = checkBoxDoctFlag.Checked == true ? 0 : 1;
            this.FillOrderItemBOToDataGrid(false);
        }
        #endregion

        /// <summary>
        /// 检索控件激活
        /// </summary>
        private void bhTxtItemID_HelpBefor(object sender, EventArgs e)
        {
            // Text starting with "/" switches the help to order sets, and the slash is removed
            // before searching; for example "/abc" searches sets for "abc". Any other text
            // searches single items.
            if (this.bhTxtItemID.Text.StartsWith("/"))
            {
                this.bhTxtItemID.Text = this.bhTxtItemID.Text.Substring(1);
                this.InitDrugByZT(OrderTypeID);
            }
            else
            {
                this.InitItemSQL(OrderTypeID);
            }
        }
        /// <summary>
        /// 添加组套中的项目
        /// </summary>
        private bool AddOrderByGroup(string DictOrdID)
        {
            // Replaces all lines with the lines of order set `DictOrdID` and records the set on
            // the header. Every line's exec org is checked first, so a failure leaves the current
            // lines untouched. A query with no rows leaves the items unchanged and still returns
            // true.
            if (string.IsNullOrEmpty(DictOrdID))
            {
                return false;
            }

            // The header supplies the SQL that lists the set's lines.
            string strSql = this.TransOutMainObj.GetInfoFromDictOrdID(DictOrdID);
            string key = "";
            int RowNo = 0;
            ResultDataSet ds = new ResultDataSet();

            if (DBPub.DataObj.GetRs(strSql, ref ds) && ds.RowCount > 0)
            {
                // Validation pass: each line must have an exec org, checked as a drug when its
                // CateID starts with "01".
                for (int i = 0; i < ds.RowCount; i++)
                {
                    if (ds[i, "CateID"].ToString().StartsWith("01"))
                    {
                        if (!this.CheckExecOrg(ds[i, "ItemID"].ToString(), ds[i, "ItemName"].ToString(), true))
                        {
                            Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                            return false;
                        }
                    }
                    else
                    {
                        if (!this.CheckExecOrg(ds[i, "ItemID"].ToString(), ds[i, "ItemName"].ToString(), false))
                        {
                            Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                            return false;
                        }
                    }
                }

                // Only after every line has passed are the existing lines removed.
                TransOutMainObj.TransItemObj.Clear();

                for (int i = 0; i < ds.RowCount; i++)
                {
                    // Rows are renumbered 1 to n in query order, so keys become `CurOrdID` plus
                    // "_1", "_2" and so on.
                    RowNo = i + 1;
                    key = CurOrdID + "_" + RowNo;
                    TransOutMainObj.TransItemObj.Add(key);
                    TransOutMainObj.TransItemObj[key].ORDID = CurOrdID;
                    TransOutMainObj.TransItemObj[key].ROWNO = RowNo;

                    TransOutMainObj.TransItemObj[key].ITEMID = ds[i, "ItemID"].ToString();
                    TransOutMainObj.TransItemObj[key].ItemName = ds[i, "ItemName"].ToString();
                    TransOutMainObj.TransItemObj[key].PRICE = Global.MoneyRound(
                        Convert.ToDecimal(ds[i, "SalesPrice"].ToString()), PriceDepth);

                    TransOutMainObj.TransItemObj[key].UNITQUANTITY = Convert.ToDecimal(ds[i, "UnitQuantity"].ToString());
                    TransOutMainObj.TransItemObj[key].PRICEFACTOR = Convert.ToDecimal(ds[i, "PriceFactor"].ToString());
                    TransOutMainObj.TransItemObj[key].PDFactor = Convert.ToDecimal(ds[i, "PDFactor"].ToString());

                    TransOutMainObj.TransItemObj[key].DOSAGEUNIT = ds[i, "DosageUnit"] + "";

                    // Drug lines take their unit type from the set line, read unit name and factor
                    // from BHD04040, and resolve the exec org by flow rules at the current server
                    // time.
                    if (ds[i, "CateID"].ToString().StartsWith("01"))
                    {
                        string CurTime = DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss").ToString();
                        TransOutMainObj.TransItemObj[key].ORGID_EXEC = Global.
                            GetOutDrugExecOrgID(ds[i, "ItemID"].ToString(), OrgID,
                            System.Convert.ToDateTime(CurTime), Org_FlowType);

                        // For drugs the set line's own UnitTypeID is the key into BHD04040.
                        TransOutMainObj.TransItemObj[key].UnitTypeID = ds[i, "UnitTypeID"].ToString();
                        // The set line's unit type is looked up in BHD04040 for both the unit name
                        // and the factor.
                        TransOutMainObj.TransItemObj[key].UNITNAME = DBPub.DataObj.GetSingleValue(
                            "Select UnitName From BHD04040 " +
                            " Where ItemID='" + EscapeSql(ds[i, "ItemID"].ToString()) +
                            "' And UnitTypeID='" + EscapeSql(ds[i, "UnitTypeID"].ToString()) + "'").ToString();

                        TransOutMainObj.TransItemObj[key].FACTOR = Convert.ToDecimal(DBPub.DataObj.GetSingleValue(
                            "Select Factor From BHD04040 " +
                            " Where ItemID='" + EscapeSql(ds[i, "ItemID"].ToString()) +
                            "' And UnitTypeID='" + EscapeSql(ds[i, "UnitTypeID"].ToString()) + "'").ToString());

                        // Both the per-use dose and the total dose start from the set line's
                        // per-use dose.
                        TransOutMainObj.TransItemObj[key].PERDOSAGEQUANTITY = Convert.ToDecimal(ds[i, "PerDosageQuantity"] + "");
                        TransOutMainObj.TransItemObj[key].DOSAGEQUANTITY = Convert.ToDecimal(ds[i, "PerDosageQuantity"] + "");

                        TransOutMainObj.TransItemObj[key].ItemSpec = TransOutMainObj.TransItemObj[key].PDFactor
                         + TransOutMainObj.TransItemObj[key].DOSAGEUNIT
                          + "/" + TransOutMainObj.TransItemObj[key].PackageUnit
                          + "×" + TransOutMainObj.TransItemObj[key].FACTOR;
                    }
                    else
                    {
                        // Non-drug lines use factor 1, the current org as exec org and the pseudo
                        // unit "0000", matching what `GetUnitFactor` and `MakeUnitName` build for
                        // non-drug items.
                        TransOutMainObj.TransItemObj[key].FACTOR = 1;
                        TransOutMainObj.TransItemObj[key].ORGID_EXEC = OrgID;
                        TransOutMainObj.TransItemObj[key].ItemSpec = ds[i, "ItemSpec"] + "";

                        TransOutMainObj.TransItemObj[key].UnitTypeID = "0000";
                        TransOutMainObj.TransItemObj[key].UNITNAME = ds[i, "UnitName"] + "";

                    }

                    // QUANTITY is computed once FACTOR has been assigned above.
                    TransOutMainObj.TransItemObj[key].QUANTITY = TransOutMainObj.TransItemObj[key].FACTOR *
                        TransOutMainObj.TransItemObj[key].UNITQUANTITY;

                    // Frequency and usage names are looked up by code in code types 000003 and
                    // 070003. A missing code gives an empty name because of the + ""
                    // concatenation.
                    TransOutMainObj.TransItemObj[key].FREQID = ds[i, "FreqID"] + "";
                    TransOutMainObj.TransItemObj[key].FreqName = DBPub.DataObj.GetSingleValue(
                        "Select CodeName From BHD01010 Where CodeTypeID='000003' And  CodeID='" + EscapeSql(TransOutMainObj.TransItemObj[key].FREQID) + "'") + "";

                    TransOutMainObj.TransItemObj[key].USAGEID = ds[i, "UsageID"] + "";

                    TransOutMainObj.TransItemObj[key].UsageName = DBPub.DataObj.GetSingleValue(
                       "Select CodeName From BHD01010 Where CodeTypeID='070003' And  CodeID='" + EscapeSql(TransOutMainObj.TransItemObj[key].USAGEID) + "'") + "";


                    // The per-use count is taken from the set line's UnitQuantity column, the same
                    // value used for the total count above.
                    TransOutMainObj.TransItemObj[key].PERQUANTITY = Convert.ToDecimal(ds[i, "UnitQuantity"] + "");
                    TransOutMainObj.TransItemObj[key].PackageUnit = ds[i, "PackageUnit"] + "";

                    TransOutMainObj.TransItemObj[key].OrgID_ExecName = Global.GetOrgName(TransOutMainObj.TransItemObj[key].ORGID_EXEC);
                    // Bill, display and fix flags are copied from the set line as integers.
                    TransOutMainObj.TransItemObj[key].BILLFLAG = Convert.ToInt32(ds[i, "BillFlag"].ToString());
                    TransOutMainObj.TransItemObj[key].NODISPFLAG = Convert.ToInt32(ds[i, "NoDispFlag"].ToString());
                    TransOutMainObj.TransItemObj[key].FIXFLAG = Convert.ToInt32(ds[i, "FixFlag"].ToString());


                    // TOTAMOUNT also reads PRICE and QUANTITY by position i, which is the row
                    // just added, since the collection was cleared and rows are added in order.
                    TransOutMainObj.TransItemObj[key].TOTAMOUNT = TransOutMainObj.TransItemObj[i].PRICE *
                        TransOutMainObj.TransItemObj[i].QUANTITY;

                    // Patient-paid amount for the line is computed from its total just assigned.
                    TransOutMainObj.TransItemObj[key].RCVAMOUNT =
                        BurdenPort.Global.getRcvAmount(this.PatiPayTypeID,
                        TransOutMainObj.TransItemObj[i].ITEMID,
                        TransOutMainObj.TransItemObj[i].TOTAMOUNT);
                }

                ((ElnoTor.TRAN.BOW.ENT.EnBOW02010)(this.TransOutMainObj)).DICTORDID = DictOrdID;
                ((ElnoTor.TRAN.BOW.ENT.EnBOW02010)(this.TransOutMainObj)).DictOrdName =
                     DBPub.DataObj.GetSingleValue("Select DictOrdName From BHD06010 Where DictOrdID='" + EscapeSql(((ElnoTor.TRAN.BOW.ENT.EnBOW02010)(
                     this.TransOutMainObj)).DICTORDID) + "' ").ToString();

            }


            return true;
        }
        /// <summary>
        /// 保存前
        /// </summary>
        /// <returns></returns>
        private bool SaveBefore()
        {
            // Runs before every save or update. Orders that are not new must pass the bill check.
            // Orders built from a set must allow edits, and the user is asked before a changed
            // count or unit detaches the order from the set.
            string key = "";

            //判断是否是已经收费的医嘱
            if (!this.TransOutMainObj.IsNew)
            {
                // New orders skip the bill check.
                if (!this.TransOutMainObj.CheckOrderIsBill(CurOrdID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                    return false;
                }
            }

            //判断是否授权数据，如果是展示修改信息，清空授权束缚
            if (!string.IsNullOrEmpty(this.TransOutMainObj.DICTORDID) && !this.TransOutMainObj.IsNew)
            {
                // A set that does not allow edits blocks the save entirely.
                if (!this.TransOutMainObj.CheckIsAllowEdit(TransOutMainObj.DICTORDID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERR);
                    return false;
                }
                else
                {
                    // Only an existing line is compared; a new line does not trigger the set
                    // prompt here.
                    key = CurOrdID + "_" + this.bTxtRowNo.Text;
                    if (TransOutMainObj.TransItemObj[key] != null)
                    {
                        // A change to the total count or the unit type counts as modifying the
                        // set; for example a set line with count 2 saved with count 3 prompts.
                        if (TransOutMainObj.TransItemObj[key].UNITQUANTITY !=
                     Convert.ToDecimal(this.bTxtUnitQuantity.Text) ||
                            TransOutMainObj.TransItemObj[key].UnitTypeID !=
                     this.bCobUnitName.ReturnKey)
                        {
                            // Answering No cancels the save. Yes clears the set ID and name, so
                            // later saves do not ask again.
                            if (Global.MsgInfo("组套修改单个项目后将不再是组套，是否继续修改？",
                             Global.EnumMsgType.QRY) == DialogResult.No)
                            {
                                return false;
                            }
                            else
                            {
                                this.TransOutMainObj.DICTORDID = "";
                                this.TransOutMainObj.DictOrdName = "";
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 判断是否提示改组套修改
        /// </summary>
        /// <param name="DictOrdID"></param>
        /// <returns></returns>
        private bool CheckIsModifyGroup(string DictOrdID)
        {
            //判断是否授权数据，如果是展示修改信息，清空授权束缚
            if (!string.IsNullOrEmpty(DictOrdID))
            {
                if (!Global.CheckIsModGrp(DictOrdID))
                {
                    return false;
                }
                else if (Global.MsgInfo("组套修改单个项目后将不再是组套，是否继续修改？",
                     Global.EnumMsgType.QRY) == DialogResult.No)
                {
                    return true;
                }
            }
            return false;
        }

        #region  --快捷方式保存
        /// <summary>
        /// 快捷键保存
        /// </summary>
        private void FrmOutOrdDrugItem_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3, F4, F6 and F7 run the same handlers as the matching buttons, so shortcut
            // saves go through the same checks.
            switch (e.KeyCode)
            {
                case Keys.F6://清屏
                    this.toolStripBtnClear_Click(this, new EventArgs());
                    break;
                case Keys.F2://保存并添加
                    this.btnSaveAndContinue_Click(this, new EventArgs());
                    break;
                case Keys.F3://保存并退出
                    this.btnSaveAndExit_Click(this, new EventArgs());
                    break;
                case Keys.F4://修改
                    this.btnModify_OK_Click(this, new EventArgs());
                    break;
                case Keys.F7://返回
                    this.toolStripBtnExit_Click(this, new EventArgs());
                    break;
            }
        }

        #endregion

        #region  --取消删除

        /// <summary>
        /// 右键 菜单取消删除
        /// </summary>
        private void ToolStripDelete_Cancle_Click(object sender, EventArgs e)
        {
            // Reverses a soft delete on the clicked row, with the same row checks as delete but
            // without the bill, count or set checks.
            if (DrugIndex == -1)
            {
                return;
            }
            if (this.bDataGridAdviceItem.Rows[DrugIndex].IsNewRow)
            {
                return;
            }

            string ordID = Convert.ToString(this.bDataGridAdviceItem.Rows[DrugIndex].Cells["mOrdID"].Value);
            string rowNo = Convert.ToString(this.bDataGridAdviceItem.Rows[DrugIndex].Cells["mRowNo"].Value);
            if (string.IsNullOrEmpty(ordID) || string.IsNullOrEmpty(rowNo))
            {
                return;
            }

            // Clears the item's delete flag and removes the grid mark set by `SetDeleteFlag`.
            this.TransOutMainObj.TransItemObj[ordID + "_" + rowNo].IsDeleted = false;
            this.bDataGridAdviceItem.SetDeleteCancle(DrugIndex);
        }
        /// <summary>
        /// 判断字符串是否符合数字要求
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private bool IsControlNumDigits(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return true;
            }
            string EXPRESS1 = "^\\+?[1-9][1-9]*$";
            System.Text.RegularExpressions.Regex crgx = new System.Text.RegularExpressions.Regex(EXPRESS1,
                System.Text.RegularExpressions.RegexOptions.Compiled);
            System.Text.RegularExpressions.Match cma = crgx.Match(strValue);
            if (!cma.Success)
            {
                return false;
            }
            return true;
        }
        #endregion  
        /// <summary>
        /// 限制TxtUnitQuantity项目数量输入域   
        /// </summary> 
        private void bTxtUnitQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字或者退格
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
            {
                // Digits and backspace pass through, so the count can only be typed as a whole
                // number.
                e.Handled = false;
                return;
            }
            // Every other key, including the decimal point and minus sign, is swallowed. Pasted
            // text does not pass through KeyPress.
            e.Handled = true;
        }
        #endregion

    }

}
