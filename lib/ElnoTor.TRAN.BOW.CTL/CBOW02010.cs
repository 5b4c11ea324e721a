/*
 * Represents one outpatient order and the objects saved with it: its item list, the
 * order-to-application link, an exam or lab application and a surgery application. All of them are
 * held in fields for the life of the order and saved together by SaveOrder in one transaction. The
 * check methods query the database and report failure through DBPub's error; most return false on
 * failure, but CheckItemOrgIsStop returns true instead. InsertNewOutVist creates a visit for a
 * patient who did not register, using the config helpers, and Text turns single-value queries into
 * strings.
 */
using System;
using Bright.Data;
using ElnoTor.Data.Connection;
using ElnoTor.Control.Doctor;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 门诊医嘱：医嘱主表（本对象，BOW02010）连同它的项目 TransItemObj（BOW02011）、申请单对应 ApplyRelateObj（BOW02020）、
    /// 检查检验申请单 RisOrLisApplyObj（BOW03020/03021）与手术申请单 OperApplyObj（BOW03010/03012-03014）。
    /// SaveOrder 在一个事务中一起保存；另有开立医嘱时的各项检查、医生工作台用到的系统配置（CBOW02010.Config.cs）与查询语句（CBOW02010.SQL.cs）
    /// </summary>
    public partial class CBOW02010 : EnBOW02010
    {
        /// <summary>
        /// Created once and exposed through properties, so callers fill these before SaveOrder and
        /// the same instances are saved.
        /// </summary>
        private readonly CBOW02011s items = new CBOW02011s();
        private readonly EnBOW02020 applyRelate = new EnBOW02020();
        private readonly CBOW03020 risOrLisApply = new CBOW03020();
        private readonly CBOW03010 operApply = new CBOW03010();

        #region 属性
        /// <summary>
        /// 医嘱项目
        /// </summary>
        public CBOW02011s TransItemObj
        {
            get { return items; }
        }

        /// <summary>
        /// 医嘱与申请单的对应
        /// </summary>
        public EnBOW02020 ApplyRelateObj
        {
            get { return applyRelate; }
        }

        /// <summary>
        /// 检查检验申请单
        /// </summary>
        public CBOW03020 RisOrLisApplyObj
        {
            get { return risOrLisApply; }
        }

        /// <summary>
        /// 手术申请单
        /// </summary>
        public CBOW03010 OperApplyObj
        {
            get { return operApply; }
        }

        /// <summary>
        /// 开医嘱医生的权限检查
        /// </summary>
        public CDoctorCtl cDocCtl { get; set; }

        /// <summary>
        /// 医嘱列表（FillOrderListSQL）所属的就诊流水号
        /// </summary>
        public string serialnumber { get; set; }

        /// <summary>
        /// 医嘱号（即 ORDID）
        /// </summary>
        public string OrdID
        {
            get { return ORDID; }
        }
        #endregion

        #region 医嘱号与保存
        /// <summary>
        /// 新的医嘱号（编号类型 11，以日期开头）
        /// </summary>
        public string GetNewOrder()
        {
            return Global.GetNewNumber(11, true);
        }

        /// <summary>
        /// 开立一个新的医嘱号（同 GetNewOrder）
        /// </summary>
        public string GetNewOrderID()
        {
            return GetNewOrder();
        }

        /// <summary>
        /// 在一个事务中保存医嘱：主表；有项目时先删去该医嘱原有的项目，再写入未标记删除的项目；
        /// 有申请单号时保存医嘱与申请单的对应、检查检验申请单及其内容，手术医嘱（07）保存手术申请单及其明细。失败时回滚，错误在 DBPub 中
        /// </summary>
        public bool SaveOrder()
        {
            ClsData db = DBPub.DataObj;
            db.BeginTrans("SaveOrder");
            // The main row goes first; each later step runs only while ok stays true, so the first
            // failure skips the rest.
            bool ok = Save();
            if (ok && items.Count > 0)
            {
                // Existing items are deleted and rewritten instead of matched, so an item marked
                // deleted is simply not written back; with an empty item list the stored items are
                // left untouched.
                ok = db.Exec("Delete From BOW02011 Where OrdID=@p0", ORDID);
                for (int i = 0; ok && i < items.Count; i++)
                {
                    if (items[i].IsDeleted) continue;
                    // Copies the order id into each item so that new items belong to this order.
                    items[i].ORDID = ORDID;
                    ok = items[i].Save();
                }
            }
            if (ok && !string.IsNullOrEmpty(applyRelate.APPLYID))
            {
                applyRelate.ORDID = ORDID;
                ok = applyRelate.Save();
            }
            if (ok && !string.IsNullOrEmpty(risOrLisApply.APPLYID))
            {
                // The application and its content are saved together; the content is skipped if
                // the application fails.
                ok = risOrLisApply.Save() && risOrLisApply.ContenObj.Save();
            }
            // Only surgery orders (07) that have an application number save the surgery
            // application.
            if (ok && ORDTYPEID == "07" && !string.IsNullOrEmpty(operApply.objEnBOW03010.APPLYID))
            {
                ok = operApply.Save();
            }
            if (!ok)
            {
                // The message is captured before the rollback and set again after it, so the
                // caller sees the save failure.
                string err = DBPub.PubErr.Message;
                db.RollBack("SaveOrder");
                DBPub.SetErr(err);
                return false;
            }
            // IsNew is cleared only after a successful commit, so a failed save leaves the object
            // marked new.
            if (!db.CommitTrans("SaveOrder")) return false;
            IsNew = false;
            return true;
        }
        #endregion

        #region 就诊状态
        /// <summary>
        /// 就诊 serialNumber 的门诊状态（00 挂号、02 急诊挂号、07 就诊中、09 就诊结束）；没有该就诊时为空串
        /// </summary>
        public string CheckOutStatus(string serialNumber)
        {
            // Text gives an empty string when no row matches.
            return Text("Select OutStatusID From BOW01010 Where SerialNumber=@p0", serialNumber);
        }

        /// <summary>
        /// 就诊 serialNumber 是否已有未作废的医嘱
        /// </summary>
        public bool CheckISExistAdvice(string serialNumber)
        {
            // The count arrives as text; anything other than "0" means at least one active order.
            return Text("Select Count(*) From BOW02010 Where SerialNumber=@p0 And CancDate Is Null", serialNumber) != "0";
        }

        /// <summary>
        /// 就诊 serialNumber 中还没有同一诊断：中医诊断（classID 00）看同一中医类型 typeID，其他看诊断类型 typeID 的主要诊断（角色 10）
        /// </summary>
        public bool CheckOnlyMainDiag(string serialNumber, string typeID, string classID)
        {
            // Traditional Chinese diagnoses (class 00) count any row of the same type regardless
            // of role; the others count only primary rows (role 10). Returns true when the count
            // is 0.
            string sql = classID == "00"
                ? "Select Count(*) From BOW01060 Where SerialNumber=@p0 And ChinseDiagTypeID=@p1 And DiagClassID=@p2"
                : "Select Count(*) From BOW01060 Where SerialNumber=@p0 And DiagTypeID=@p1 And DiagClassID=@p2 And DiagRoleID='10'";
            return Text(sql, serialNumber, typeID, classID) == "0";
        }
        #endregion

        #region 医嘱检查
        /// <summary>
        /// 医嘱 ordID 还可以修改、删除：未作废、未收费（收费状态 0）。同时把数据库中的开立状态与医嘱描述读入本对象（本对象就是该医嘱时）。
        /// 没有该医嘱时返回 true；不可修改时设置 DBPub 错误并返回 false
        /// </summary>
        public bool CheckOrderIsBill(string ordID)
        {
            ResultDataSet rs = new ResultDataSet();
            // A failed query returns false; no message is set in this method.
            if (!DBPub.DataObj.GetRs("Select OrdStatusID_Bill,OrdStatusID_Create,OrdDes,CancDate From BOW02010 Where OrdID=@p0", ref rs, ordID)) return false;
            // An order not yet in the database counts as editable.
            if (rs.RowCount == 0) return true;
            // Refreshes this object only when it is the order being checked, and before the status
            // tests, so even a rejected order gets current values.
            if (ordID == ORDID)
            {
                ORDSTATUSID_CREATE = rs[0, "OrdStatusID_Create"].ToString();
                ORDDES = rs[0, "OrdDes"].ToString();
            }
            if (rs[0, "CancDate"] != DBNull.Value)
            {
                DBPub.SetErr("医嘱 " + rs[0, "OrdDes"] + " 已经作废！");
                return false;
            }
            string bill = rs[0, "OrdStatusID_Bill"].ToString();
            // An empty or 0 billing status passes; example: status 1 is rejected as billed.
            if (bill != "" && bill != "0")
            {
                DBPub.SetErr("医嘱 " + rs[0, "OrdDes"] + " 已经收费，不能修改或删除！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组套 dictOrdID 开立后是否允许修改其项目；不允许时设置 DBPub 错误
        /// </summary>
        public bool CheckIsAllowEdit(string dictOrdID)
        {
            if (Global.CheckIsModGrp(dictOrdID)) return true;
            DBPub.SetErr("组套 " + Text("Select DictOrdName From BHD06010 Where DictOrdID=@p0", dictOrdID) + " 不允许修改！");
            return false;
        }

        /// <summary>
        /// 一张医嘱中同一项目类型的诊疗项目只能有一个（手术 1000、材料 1100 类除外）：检查未删除的项目，itemID 不为空时再检查这个要加入的项目。
        /// 不合并时设置 DBPub 错误并返回 false
        /// </summary>
        public bool CheckIsCanMerge(string itemID, bool isGroup)
        {
            System.Collections.Generic.List<string> types = new System.Collections.Generic.List<string>();
            // Runs one extra pass, with i equal to Count, to test the candidate itemID after the
            // existing items. Example: existing items of types 0301 and 1000 plus a candidate of
            // type 0301 fail on the extra pass. Types 1000 and 1100 and unknown types are never
            // counted.
            for (int i = 0; i <= items.Count; i++)
            {
                string id = i < items.Count ? items[i].ITEMID : itemID;
                if (string.IsNullOrEmpty(id) || (i < items.Count && items[i].IsDeleted)) continue;
                string type = Global.GetCateTypeID(id);
                if (type == "" || type.StartsWith("1000") || type.StartsWith("1100")) continue;
                if (types.Contains(type))
                {
                    DBPub.SetErr("检查一条医嘱只能有一个诊疗项目，请重新开立新医嘱！");
                    return false;
                }
                types.Add(type);
            }
            return true;
        }

        /// <summary>
        /// 组套 dictOrdID 的项目都能在执行科室 execOrgID 执行：项目未停用，有执行科室设置的项目须在该科室（未停用）。否则设置 DBPub 错误
        /// </summary>
        public bool CheckItemExist(string dictOrdID, string execOrgID, bool isGroup)
        {
            ResultDataSet rs = new ResultDataSet();
            if (!DBPub.DataObj.GetRs("Select A.ItemID,B.ItemName From BHD06011 A Inner Join BHD04010 B On B.ItemID=A.ItemID Where A.DictOrdID=@p0", ref rs, dictOrdID)) return false;
            if (rs.RowCount == 0)
            {
                DBPub.SetErr("组套中没有项目！");
                return false;
            }
            for (int i = 0; i < rs.RowCount; i++)
            {
                // Stops at the first stopped item, leaving its message in DBPub.
                if (CheckItemOrgIsStop(rs[i, "ItemID"].ToString(), execOrgID)) return false;
            }
            return true;
        }

        /// <summary>
        /// 项目（或组套）id 在执行科室 orgID 已停用时返回 true 并设置 DBPub 错误：组套停用；项目停用或门诊停用；
        /// 项目设有执行科室而不在 orgID，或在 orgID 停用
        /// </summary>
        public bool CheckItemOrgIsStop(string id, string orgID)
        {
            ResultDataSet rs = new ResultDataSet();
            // The id is first tried as an order set; if it is one, only the set's own stop flag
            // decides, and its items are not checked here.
            if (DBPub.DataObj.GetRs("Select DictOrdName,StopFlag From BHD06010 Where DictOrdID=@p0", ref rs, id) && rs.RowCount > 0)
            {
                if (rs[0, "StopFlag"].ToString() == "0") return false;
                DBPub.SetErr("组套 " + rs[0, "DictOrdName"] + " 已经停用！");
                return true;
            }
            // The same result set is reused for the item lookup; an unknown id counts as stopped.
            if (!DBPub.DataObj.GetRs("Select ItemName,StopFlag,StopFlag_Out From BHD04010 Where ItemID=@p0", ref rs, id) || rs.RowCount == 0)
            {
                DBPub.SetErr("没有项目 " + id + "！");
                return true;
            }
            string name = rs[0, "ItemName"].ToString();
            if (rs[0, "StopFlag"].ToString() != "0" || rs[0, "StopFlag_Out"].ToString() != "0")
            {
                DBPub.SetErr(name + " 已经停用！");
                return true;
            }
            // An item with no execution department rows may run anywhere; once any exist, orgID
            // must be one of them and active.
            string orgs = Text("Select Count(*) From BHD04060 Where ItemID=@p0", id);
            if (orgs != "0" && Text("Select Count(*) From BHD04060 Where ItemID=@p0 And OrgID=@p1 And StopFlag=0", id, orgID) == "0")
            {
                DBPub.SetErr(name + " 不能在 " + Global.GetOrgName(orgID) + " 执行！");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 一张医嘱的未删除项目都是同一执行科室；itemID 不为空时，要加入的项目的执行科室 orgID 也须相同。否则设置 DBPub 错误
        /// </summary>
        public bool CheckOrgIsUnify(int rowNo, string itemID, string orgID, bool isGroup, string ordTypeID)
        {
            // The reference department is the candidate's orgID when itemID is given, otherwise
            // the first undeleted item's. Example: items at P1 and P1 with a candidate at P2 fail
            // on the first item.
            string org = string.IsNullOrEmpty(itemID) ? null : orgID;
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].IsDeleted) continue;
                if (org == null) org = items[i].ORGID_EXEC;
                if (items[i].ORGID_EXEC != org)
                {
                    // Drug orders (01, 02) get the pharmacy message; the others get the department
                    // message.
                    DBPub.SetErr(ordTypeID == "01" || ordTypeID == "02" ? "一张处方的药品必须由同一药房发药！" : "一条医嘱的项目必须在同一执行科室执行！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 药品控制：同一药品不能在本次就诊的另一张未作废处方中重复开立
        /// </summary>
        public bool DrugControl(string serialNumber, string itemID, string itemName)
        {
            // ORDID ?? "" means an order without an id excludes no saved order, so every active
            // order of the visit is checked.
            string count = Text("Select Count(*) From BOW02011 A Inner Join BOW02010 B On B.OrdID=A.OrdID " +
                                "Where B.SerialNumber=@p0 And B.CancDate Is Null And B.OrdID<>@p1 And A.ItemID=@p2", serialNumber, ORDID ?? "", itemID);
            if (count == "0") return true;
            DBPub.SetErr(itemName + " 已经在本次就诊的其他处方中开立，不能重复开立！");
            return false;
        }

        /// <summary>
        /// 库存控制：要核对库存时（系统配置 IsCheckDrugExist），药品须是执行科室 execOrgID 备有的品种（BHD04060）
        /// </summary>
        public bool StorageControl(string execOrgID, string itemID, decimal quantity)
        {
            // Without the IsCheckDrugExist setting, every drug passes unchecked.
            if (!IsCheckDrugExist()) return true;
            if (Text("Select Count(*) From BHD04060 Where ItemID=@p0 And OrgID=@p1 And StopFlag=0", itemID, execOrgID) != "0") return true;
            DBPub.SetErr(Global.GetOrgName(execOrgID) + " 没有 " + Text("Select ItemName From BHD04010 Where ItemID=@p0", itemID) + "，不能开立！");
            return false;
        }
        #endregion

        #region 号源与就诊
        /// <summary>
        /// 医生 empID 在 operDate 有出诊安排（号源 BHD03080）：医生工作台为科室 orgID 的普通号，专家工作台为本人的专家号，其他两者之一。否则设置 DBPub 错误
        /// </summary>
        public bool CheckResource(string operDate, string empID, string orgID, Global.EnumRsrcTypeCate rsrcTypeCate)
        {
            string scope;
            // @p1 is the department and @p2 the doctor. Doct checks the department's ordinary
            // numbers, ExeDoct the doctor's expert numbers, and any other value accepts either.
            switch (rsrcTypeCate)
            {
                case Global.EnumRsrcTypeCate.Doct:
                    scope = "ResourceTypeID Like '001%' And ResourceID=@p1";
                    break;
                case Global.EnumRsrcTypeCate.ExeDoct:
                    scope = "ResourceTypeID Like '002%' And ResourceID=@p2";
                    break;
                default:
                    scope = "((ResourceTypeID Like '001%' And ResourceID=@p1) Or (ResourceTypeID Like '002%' And ResourceID=@p2))";
                    break;
            }
            if (Text("Select Count(*) From BHD03080 Where CurDate=@p0 And " + scope, operDate, orgID, empID) != "0") return true;
            DBPub.SetErr(operDate + " 没有您的出诊安排，不能打开医生工作台！");
            return false;
        }

        /// <summary>
        /// 资源 resourceID（科室或医生）在时刻 time 所在午别还有号。否则设置 DBPub 错误
        /// </summary>
        public bool CheckResourceAmount(string time, string resourceID)
        {
            // time must parse as a date-time or Convert throws; the date and its half-day code
            // select the slot.
            DateTime at = Convert.ToDateTime(time);
            // Example: limit 30, used 28 and temporary 2 gives 30 < 30, which is false, so the
            // numbers are reported as used up.
            if (Text("Select Count(*) From BHD03080 Where CurDate=@p0 And DateTypeID=@p1 And ResourceID=@p2 And UsedAmount+UsedAmount_Temp<LimitAmount_Temp",
                     at.ToString("yyyy-MM-dd"), Global.GetDateTypeID(at), resourceID) != "0")
                return true;
            DBPub.SetErr("当前午别的号源已经用完！");
            return false;
        }

        /// <summary>
        /// 为不经挂号台的病人（就诊卡 cardID、身份 patiCateID、病人 patiID）在科室 orgID 建一次就诊：
        /// 医生号源类别（专家工作台）为本人的专家号，否则为科室普通号，当日当前午别有效、状态 00；要核对号源时用掉一个号；病人门诊次数加 1。
        /// 返回新的流水号，失败时为空串（错误在 DBPub 中）
        /// </summary>
        public string InsertNewOutVist(string cardID, string patiCateID, string patiID, string orgID, Global.EnumRsrcTypeCate rsrcTypeCate)
        {
            ClsData db = DBPub.DataObj;
            DateTime now = Global.GetServerDateTime();
            string hospID = GetHospID();
            string dateTypeID = Global.GetDateTypeID(now);
            // Only the Doctor category makes an expert visit (type 0020, with the operator as
            // doctor); every other category makes an ordinary department visit (0010) with no
            // doctor.
            bool byDoctor = rsrcTypeCate == Global.EnumRsrcTypeCate.Doctor;
            CBOW01010 visit = new CBOW01010();
            // The serial number is the operator id, an underscore and the server time down to five
            // fractional-second digits.
            visit.SERIALNUMBER = Global.gOperID + "_" + db.GetServerTime("yyyyMMddHHmmssfffff");
            visit.HOSPID = hospID;
            visit.PATIID = patiID;
            visit.CARDID = cardID;
            visit.CARDID_PAY = cardID;
            visit.PATICATEID = patiCateID;
            // The pay type comes from the Ctr0 control value of the patient category.
            visit.PATIPAYTYPEID = Global.GetDictCodeCtrValue("000007", patiCateID, "Ctr0");
            visit.REGDATE = now.ToString("yyyy-MM-dd HH:mm:ss");
            visit.RSRCTYPEID = byDoctor ? "0020" : "0010";
            visit.DATETYPEID = dateTypeID;
            visit.RVALIDDATE1 = Global.getStrTime(now, dateTypeID);
            visit.RVALIDDATE2 = Global.getStrTimeEnd(now, dateTypeID);
            visit.OUTSTATUSID = "00";
            visit.DIAGORGID = orgID;
            visit.DOCTOREMPID = byDoctor ? Global.gOperID : "";
            visit.EMPID = Global.gOperID;
            // The slot uses the same date, half-day and resource type as the visit; its resource
            // is the doctor for expert visits and the department otherwise.
            CBHD03080 slot = new CBHD03080
            {
                CURDATE = now.ToString("yyyy-MM-dd"),
                DATETYPEID = dateTypeID,
                RESOURCETYPEID = visit.RSRCTYPEID,
                RESOURCEID = byDoctor ? Global.gOperID : orgID
            };
            db.BeginTrans("InsertNewOutVist");
            // Read inside the transaction. A missing row counts as zero visits, so OUTNO becomes 1
            // and a row is inserted; otherwise OUTNO is the current count plus 1 and the row is
            // updated.
            object times = db.GetSingleValue("Select OutHospTimes From BPI01080 Where PatiID=@p0 And HospID=@p1", patiID, hospID);
            visit.OUTNO = (times == null || times == DBNull.Value ? 0 : Convert.ToInt32(times)) + 1;
            visit.SERIALNO = ElnoTor.BurdenPort.Global.getMinOutSerialNo(visit.RSRCTYPEID, slot.RESOURCEID, slot.CURDATE, dateTypeID);
            // Short-circuits in order: use a slot only when IsCheckResoure is on, then save the
            // visit, then raise the visit count; the first failure skips the rest.
            bool ok = (!IsCheckResoure() || slot.UseResoure()) && visit.Save() &&
                      db.Exec(times == null || times == DBNull.Value
                              ? "Insert Into BPI01080(PatiID,HospID,OutHospTimes) Values(@p0,@p1,1)"
                              : "Update BPI01080 Set OutHospTimes=OutHospTimes+1 Where PatiID=@p0 And HospID=@p1", patiID, hospID);
            if (!ok)
            {
                string err = DBPub.PubErr.Message;
                db.RollBack("InsertNewOutVist");
                DBPub.SetErr(err);
                return "";
            }
            // A failed commit also yields an empty string.
            return db.CommitTrans("InsertNewOutVist") ? visit.SERIALNUMBER : "";
        }
        #endregion

        /// <summary>
        /// 查询第一行第一列的文本；没有时为空串
        /// </summary>
        private static string Text(string sql, params object[] args)
        {
            object value = DBPub.DataObj.GetSingleValue(sql, args);
            // Convert.ToString turns null and DBNull into an empty string, and a count into text
            // such as "0".
            return Convert.ToString(value);
        }
    }
}
