/*
 * Runs the registration desk against the database. Tests open frmOutVisit, fill card, source type,
 * department and doctor, and save. They then read back BOW01010 visits, BOW01020 settlements,
 * BOW01040 invoice records and BHD03080 quota counts. Quota, invoice and print checks compare
 * before and after values, so they need no fixed starting data counts. The cancel and
 * invoice-manager tests work on visits created through the same window. The last tests call the
 * settlement, invoice-number, quota and card-number routines directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.Library.UI.Controls;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTL.OutVisit;
using ElnoTor.TRAN.BOW.UI;
using Xunit;
using BurdenGlobal = ElnoTor.BurdenPort.Global;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 挂号台：挂号、急诊、预约、退号、票据查询重打与明细，以及挂号所依据的结算、发票号、号源规则
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>
        /// One test switches gOperID to 1001, and this class does not derive from FormTest, so each
        /// new instance sets operator 0001 again.
        /// </summary>
        public RegistrationTests()
        {
            Global.gOperID = "0001";
        }

        #region 驱动挂号窗口
        /// <summary>
        /// The string flag selects the window mode; "TRUE" opens the emergency desk in the tests
        /// below. DoEvents lets queued window messages run before the caller reads controls.
        /// </summary>
        private static frmOutVisit OpenReg(string emergency)
        {
            frmOutVisit form = new frmOutVisit();
            form.ShowReg(emergency);
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 刷卡，选号型、科室（按输入码）与专家，存盘；返回本次的流水号
        /// </summary>
        private static string Register(frmOutVisit form, string card, string type, string org, string doctor = null)
        {
            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), card);
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), type);
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), org);
            if (doctor != null) Ui.Enter(Ui.Get<BHText>(form, "txtDoctor"), doctor);
            // Saving must show no message at all. The newest serial number is then taken as this
            // visit's, which holds only if no other registration is written in between.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));
            return Db.Value("Select SerialNumber From BOW01010 Order By SerialNumber Desc Limit 1");
        }

        /// <summary>
        /// MySQL Concat_WS joins the requested columns with '|' and skips NULLs. An empty string
        /// keeps its slot, as DoctorEmpID does in the first visit below ("0101||00").
        /// </summary>
        private static string Visit(string serial, string columns)
        {
            return Db.Value("Select Concat_WS('|'," + columns + ") From BOW01010 Where SerialNumber=@p0", serial);
        }

        /// <summary>
        /// Used count of one quota row, keyed by date, shift, source type and resource. int.Parse
        /// throws if the value read is not an integer.
        /// </summary>
        private static int Used(string date, string shift, string type, string resource)
        {
            return int.Parse(Db.Value("Select UsedAmount From BHD03080 Where CurDate=@p0 And DateTypeID=@p1 And ResourceTypeID=@p2 And ResourceID=@p3", date, shift, type, resource));
        }

        /// <summary>
        /// Date and shift come from the server clock, matching what the application stores in
        /// CurDate, RValidDate1 and DateTypeID.
        /// </summary>
        private static string Today
        {
            get { return Global.GetServerDateTime("yyyy-MM-dd"); }
        }

        private static string Shift
        {
            get { return Global.GetDateTypeID(Global.GetServerDateTime()); }
        }

        #endregion

        [Fact]
        public void RegistersTwoPatientsToDepartmentsAndOneToExpert()
        {
            // Quota and printed-receipt counts are captured first, so the final asserts check a
            // rise of exactly one per registration.
            int nk = Used(Today, Shift, "0010", "0101"), wk = Used(Today, Shift, "0010", "0102"), lh = Used(Today, Shift, "0020", "1001"), printed = Ui.Printed("门诊挂号票据");
            frmOutVisit form = OpenReg("FALSE");
            Assert.True(form.Visible);
            // The invoice number shown before saving is the first one this test consumes; the
            // invoice checks below count from it.
            string invoice = Ui.Get<BText>(form, "txtInvoiceID").Text;

            // Entering "1" is padded to card 00000001 and loads the patient's name, identity type
            // and account balance.
            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "1");
            Assert.Equal("00000001", Ui.Get<BHText>(form, "txtCardID").ReturnKey);
            Assert.Equal("张三", Ui.Get<BText>(form, "txtName").Text);
            Assert.Equal("自费", Ui.Get<BHText>(form, "txtIdentityType").Text);
            Assert.Equal("220.00", Ui.Get<Label>(form, "lblAccountBalance").Text);
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), "普通");
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), "NK");
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGrid1");
            // Choosing the ordinary type and a department fills the detail grid with two fee
            // lines: registration fee, then ordinary consultation fee.
            Assert.Equal("挂号费|普通诊查费", grid.Cell("ItemName", 0).Text + "|" + grid.Cell("ItemName", 1).Text);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));
            string first = Db.Value("Select SerialNumber From BOW01010 Where PatiID='P000000001' Order By SerialNumber Desc Limit 1");
            string second = Register(form, "00000002", "普通", "WK");
            // Visit count taken before the expert entries, used below to show that choosing a
            // diagnosis alone does not save.
            string count = Db.Value("Select Count(*) From BOW01010");
            //专家号：选好门诊诊断后在诊断框再按回车即存盘
            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "3");
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), "专家");
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), "NK");
            Ui.Enter(Ui.Get<BHText>(form, "txtDoctor"), "LH");
            BHText diag = Ui.Get<BHText>(form, "txtOutVisitDiag");
            Ui.Enter(diag, "GXY");
            Assert.Equal("I10.x00", diag.ReturnKey);
            Assert.Equal(count, Db.Value("Select Count(*) From BOW01010"));
            // Pressing Enter again in the diagnosis box saves the expert registration with no
            // message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Press(diag)));
            string third = Db.Value("Select SerialNumber From BOW01010 Order By SerialNumber Desc Limit 1");

            // The ordinary visits carry source type 0010 and an empty doctor. The expert visit
            // carries 0020, doctor 1001 and the diagnosis code picked above. All three have
            // OutStatusID 00 from the normal window.
            Assert.Equal("P000000001|00000001|01|01|0010|0101||00|0001|" + Shift, Visit(first, "PatiID,CardID,PatiCateID,PatiPayTypeID,RsrcTypeID,DiagOrgID,DoctorEmpID,OutStatusID,EmpID,DateTypeID"));
            Assert.Equal("P000000002|02|02|0010|0102|00", Visit(second, "PatiID,PatiCateID,PatiPayTypeID,RsrcTypeID,DiagOrgID,OutStatusID"));
            Assert.Equal("P000000003|0020|0101|1001|00|I10.x00", Visit(third, "PatiID,RsrcTypeID,DiagOrgID,DoctorEmpID,OutStatusID,DiagID_Visit"));
            Assert.Equal(Today, Db.Value("Select Date_Format(RValidDate1,'%Y-%m-%d') From BOW01010 Where SerialNumber=@p0", first));
            // Each of the three quotas, two departments and the expert, rose by exactly one.
            Assert.Equal(new[] { nk + 1, wk + 1, lh + 1 }, new[] { Used(Today, Shift, "0010", "0101"), Used(Today, Shift, "0010", "0102"), Used(Today, Shift, "0020", "1001") });

            //费用：普通号 1.00+4.50，专家号 1.00+15.00，全部现金自付
            Assert.Equal("5.50|5.50|" + invoice + "|1", Db.Value("Select Concat_WS('|',A.SettleAmount,A.PatiAmount,B.InvoiceID,B.RoleValue) From BOW01020 A Inner Join BOW01050 B On B.SettleID=A.SettleID Where A.SerialNumber=@p0", first));
            // 16.00 is 1.00 + 15.00, billed as items 900001 and 900003 in RowNo order.
            Assert.Equal("16.00|16.00", Db.Value("Select Concat_WS('|',SettleAmount,PatiAmount) From BOW01020 Where SerialNumber=@p0", third));
            Assert.Equal("900001,900003", Db.Value("Select Group_Concat(D.ItemID Order By D.RowNo) From BOW01020 A Inner Join BOW01022 D On D.SettleID=A.SettleID Where A.SerialNumber=@p0", third));
            // InvoiceID values are zero-padded strings, so >= follows numeric order. The three
            // uncancelled records are one per registration.
            Assert.Equal("3", Db.Value("Select Count(*) From BOW01040 Where InvType='0100' And InvoiceID>=@p0 And EmpID='0001' And CancEmpID Is Null And CancDate Is Null", invoice));
            // After saving, the window shows the next unused number, the same value
            // GetNextInvoiceID returns.
            Assert.Equal(Global.GetNextInvoiceID("0001", "0100"), Ui.Get<BText>(form, "txtInvoiceID").Text);
            // Each saved registration printed one receipt.
            Assert.Equal(printed + 3, Ui.Printed("门诊挂号票据"));
            form.Close();
        }

        [Fact]
        public void EmergencyWindowRegistersEveryPatientAsEmergency()
        {
            frmOutVisit form = OpenReg("TRUE");
            // Both patients get OutStatusID 02 from this window, against 00 from the normal window
            // in the first test.
            string first = Register(form, "4", "普通", "EK");
            string second = Register(form, "1", "普通", "EK");
            Assert.Equal("P000000004|02", Visit(first, "PatiID,OutStatusID"));
            Assert.Equal("P000000001|02", Visit(second, "PatiID,OutStatusID"));
            form.Close();
        }

        [Fact]
        public void BooksTomorrowsAfternoon()
        {
            string tomorrow = DateTime.Parse(Today).AddDays(1).ToString("yyyy-MM-dd");
            // Tomorrow's quota for shift 02, the value chosen in the shift combo below.
            int used = Used(tomorrow, "02", "0010", "0103");
            frmOutVisit form = OpenReg("FALSE");
            // Reservation mode changes the title and enables the date picker and a shift combo
            // with three entries.
            Ui.Click(form, "tsbtnOutVisitReserve");
            Assert.Equal("门诊预约", form.Text);
            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "2");
            Ui.Get<BDate>(form, "dtResReg").Value = DateTime.Parse(tomorrow);
            BCombo shift = Ui.Get<BCombo>(form, "cmbDayType");
            Assert.Equal(3, shift.ItemCount);
            shift.SetCboListIndex("02", true);
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), "普通");
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), "EK");
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));

            string serial = Db.Value("Select SerialNumber From BOW01010 Order By SerialNumber Desc Limit 1");
            // A booking for shift 02 is valid from 12:00:00 to 17:59:59 of the booked day, and its
            // status stays 00.
            Assert.Equal("P000000002|0103|02|00|" + tomorrow + " 12:00:00|" + tomorrow + " 17:59:59",
                         Visit(serial, "PatiID,DiagOrgID,DateTypeID,OutStatusID,Date_Format(RValidDate1,'%Y-%m-%d %H:%i:%s'),Date_Format(RValidDate2,'%Y-%m-%d %H:%i:%s')"));
            Assert.Equal(used + 1, Used(tomorrow, "02", "0010", "0103"));
            form.Close();
        }

        [Fact]
        public void CancelsRegistrationReleasesQuotaAndReusesItsNumber()
        {
            frmOutVisit reg = OpenReg("FALSE");
            string serial = Register(reg, "2", "普通", "YK");
            // SerialNo is kept to check that the cancelled number goes to the next patient. The
            // invoice is how the cancel form finds the visit.
            string serialNo = Db.Value("Select SerialNo From BOW01010 Where SerialNumber=@p0", serial);
            string invoice = Db.Value("Select B.InvoiceID From BOW01020 A Inner Join BOW01050 B On B.SettleID=A.SettleID Where A.SerialNumber=@p0", serial);
            // Read after registering, so the refund must bring this count down by exactly one.
            int used = Used(Today, Shift, "0010", "0104");

            frmUnOutVisit form = Ui.Open(() => new frmUnOutVisit());
            Ui.Enter(Ui.Get<BHText>(form, "txtInvoiceID"), invoice);
            Assert.Equal("张三丰", Ui.Get<BText>(form, "txtName").Text);
            Assert.Equal("眼科", Ui.Get<BHGrid>(form, "bhGrid1").Cell("DiagOrgID", 0).Text);
            // A refund stamps operator and cancel date on both the visit and its BOW01040 invoice
            // record, with reason 退号.
            Assert.Equal(new[] { "退费成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOutVisit")));
            Assert.Equal("0001|1", Visit(serial, "CancEmpID,CancDate Is Not Null"));
            Assert.Equal("0001|退号|1", Db.Value("Select Concat_WS('|',CancEmpID,CancReason,CancDate Is Not Null) From BOW01040 Where InvoiceID=@p0 And InvType='0100'", invoice));
            Assert.Equal(used - 1, Used(Today, Shift, "0010", "0104"));

            //再退同一张票据
            Assert.Equal(new[] { "该病人已经退号！不可以退费" }, Ui.Answer(DialogResult.OK, () => Ui.Enter(Ui.Get<BHText>(form, "txtInvoiceID"), invoice)));
            // After the refusal no line is loaded, so the refund button finds nothing to refund,
            // and the quota stays one lower, not two.
            Assert.Equal(new[] { "无退费项目！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOutVisit")));
            Assert.Equal(used - 1, Used(Today, Shift, "0010", "0104"));
            form.Close();

            //退掉的序号给下一个病人
            string next = Register(reg, "4", "普通", "YK");
            // The next registration to the same department reuses the cancelled SerialNo.
            Assert.Equal(serialNo, Db.Value("Select SerialNo From BOW01010 Where SerialNumber=@p0", next));
            reg.Close();
        }

        [Fact]
        public void CancelIsRefusedForSeenOrExpiredRegistrations()
        {
            frmOutVisit reg = OpenReg("FALSE");
            string seen = Register(reg, "3", "普通", "WK");
            string expired = Register(reg, "3", "普通", "WK");
            reg.Close();
            // A visit with OutStatusID 07 is refused with the already-seen message. A visit whose
            // validity ended a day ago is refused with the expired message.
            DBPub.DataObj.Exec("Update BOW01010 Set OutStatusID='07' Where SerialNumber=@p0", seen);
            DBPub.DataObj.Exec("Update BOW01010 Set RValidDate2=Now() - Interval 1 Day Where SerialNumber=@p0", expired);
            string invoiceSQL = "Select B.InvoiceID From BOW01020 A Inner Join BOW01050 B On B.SettleID=A.SettleID Where A.SerialNumber=@p0";

            frmUnOutVisit form = Ui.Open(() => new frmUnOutVisit());
            Assert.Equal(new[] { "该病人已经接诊！不可以退费" }, Ui.Answer(DialogResult.OK, () => Ui.Enter(Ui.Get<BHText>(form, "txtInvoiceID"), Db.Value(invoiceSQL, seen))));
            Assert.Equal(new[] { "该票据已经过有效期！不可以退费" }, Ui.Answer(DialogResult.OK, () => Ui.Enter(Ui.Get<BHText>(form, "txtInvoiceID"), Db.Value(invoiceSQL, expired))));
            // Neither refused invoice left lines to refund, and neither visit got a cancel date.
            Assert.Equal(new[] { "无退费项目！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOutVisit")));
            Assert.Equal("0", Db.Value("Select Count(*) From BOW01010 Where SerialNumber In (@p0,@p1) And CancDate Is Not Null", seen, expired));
            form.Close();
        }

        [Fact]
        public void FindsReprintsAndOpensTheLinesOfAReceipt()
        {
            frmOutVisit reg = OpenReg("FALSE");
            string serial = Register(reg, "1", "专家", "WK", "WQ");
            reg.Close();
            string invoice = Db.Value("Select B.InvoiceID From BOW01020 A Inner Join BOW01050 B On B.SettleID=A.SettleID Where A.SerialNumber=@p0", serial);

            frmInVoiceManage form = new frmInVoiceManage();
            form.ShowFrom("10");
            Application.DoEvents();
            // The invoice manager opens with the current operator 0001 already filled in.
            Assert.Equal("0001", Ui.Get<BText>(form, "txtEmpID").Text);
            Ui.Get<BText>(form, "txtCardID").Text = "00000001";
            Ui.Click(form, "tsbtnQry");
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGridInvoiceManage");
            // Grid order is not assumed: the row is found by invoice number, and First throws if
            // it is missing.
            int row = Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("INVOICEID", r).Text == invoice);
            Assert.Equal("张三|专家号|外科|王强|16.00|0", string.Join("|", new[] { "PATINAME", "RSRCTYPEID", "DIAGORGID", "DOCTOREMPID", "SETTLEAMOUNT", "INVALIDMARKS" }.Select(c => grid.Cell(c, row).Text)));

            int printed = Ui.Printed("门诊挂号票据");
            // The cell-click handler is invoked to select the row, which the reprint button acts
            // on.
            Ui.GridClick(form, "bhGridInvoiceManage_CellClick", row);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnRecall")));
            // A reprint prints exactly one more receipt.
            Assert.Equal(printed + 1, Ui.Printed("门诊挂号票据"));

            Ui.GridClick(form, "bhGridInvoiceManage_CellDoubleClick", row);
            // The double-click opens the line-detail form; Single throws unless exactly one is
            // open.
            frmInvoiceItemMingXi lines = Application.OpenForms.OfType<frmInvoiceItemMingXi>().Single();
            Assert.Equal(invoice, Ui.Get<BText>(lines, "txtInvoiceID").Text);
            BHGrid items = Ui.Get<BHGrid>(lines, "bhGrid1");
            Assert.Equal("挂号费|1|1.00", items.Cell("ItemName", 0).Text + "|" + items.Cell("Quantity", 0).Text + "|" + items.Cell("TotAmount", 0).Text);
            Assert.Equal("专家诊查费|15.00", items.Cell("ItemName", 1).Text + "|" + items.Cell("TotAmount", 1).Text);
            // The detail grid's last row holds the receipt total, 1.00 + 15.00 = 16.00.
            Assert.Equal("16.00", items.Cell("TotAmount", items.MaxRows - 1).Text);
            lines.Close();

            //作废的票据：只在“作废”中查到，不能重打
            DBPub.DataObj.Exec("Update BOW01010 Set CancDate=Now(),CancEmpID='0001' Where SerialNumber=@p0", serial);
            DBPub.DataObj.Exec("Update BOW01040 Set CancDate=Now(),CancEmpID='0001' Where InvoiceID=@p0 And InvType='0100'", invoice);
            // With state 01 the cancelled invoice is absent from the results. With state 02 it is
            // listed and can be selected.
            Ui.Get<BCombo>(form, "cmbInvState").SetCboListIndex("01", true);
            Ui.Click(form, "tsbtnQry");
            Assert.DoesNotContain(invoice, Enumerable.Range(0, grid.MaxRows).Select(r => grid.Cell("INVOICEID", r).Text));
            Ui.Get<BCombo>(form, "cmbInvState").SetCboListIndex("02", true);
            Ui.Click(form, "tsbtnQry");
            row = Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("INVOICEID", r).Text == invoice);
            Ui.GridClick(form, "bhGridInvoiceManage_CellClick", row);
            Assert.Equal(new[] { "该票据已经作费！不可以重打" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnRecall")));
            form.Close();
        }

        [Fact]
        public void UnknownCardAndMissingDepartmentAreRefused()
        {
            frmOutVisit form = OpenReg("FALSE");
            // Invoice number and visit count before the refused attempts. Both must be unchanged
            // at the end, so refusals consume neither.
            string invoice = Ui.Get<BText>(form, "txtInvoiceID").Text;
            string count = Db.Value("Select Count(*) From BOW01010");
            // An unknown card leaves the name empty, and saving then asks for a patient.
            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "99999999");
            Assert.Equal("", Ui.Get<BText>(form, "txtName").Text);
            Assert.Equal(new[] { "请选择病人！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));

            Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "1");
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), "普通");
            //挂满的耳鼻喉科不在可选科室中
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), "EBHK");
            // No department is selected (empty ReturnKey), so saving complains about the missing
            // department.
            Assert.Equal("", Ui.Get<BHText>(form, "txtOrg").ReturnKey);
            Assert.Equal(new[] { "科室编码不能为空！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));
            Ui.Enter(Ui.Get<BHText>(form, "txtDisType"), "专家");
            Ui.Enter(Ui.Get<BHText>(form, "txtOrg"), "NK");
            // The expert type with a department but no doctor is refused for the missing doctor.
            Assert.Equal(new[] { "医师编码不能为空！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnOK")));
            Assert.Equal(count, Db.Value("Select Count(*) From BOW01010"));
            Assert.Equal(invoice, Global.GetNextInvoiceID("0001", "0100"));
            form.Close();
        }

        [Fact]
        public void InHospitalPatientIsRefused()
        {
            // The upsert marks patient P000000003 as in hospital whether or not its row exists.
            // The finally block sets the flag back to 0, since other tests register card 3.
            DBPub.DataObj.Exec("Insert Into BPI01080(PatiID,HospID,InHospFlag) Values('P000000003','0000',1) On Duplicate Key Update InHospFlag=1");
            frmOutVisit form = OpenReg("FALSE");
            try
            {
                Assert.Equal(new[] { "该病人已经在院，不可以在门诊就诊！" }, Ui.Answer(DialogResult.OK, () => Ui.Enter(Ui.Get<BHText>(form, "txtCardID"), "3")));
                Assert.Equal("", Ui.Get<BText>(form, "txtName").Text);
                Assert.Equal("", Ui.Get<BHText>(form, "txtCardID").ReturnKey);
            }
            finally
            {
                DBPub.DataObj.Exec("Update BPI01080 Set InHospFlag=0 Where PatiID='P000000003'");
                form.Close();
            }
        }

        [Fact]
        public void OperatorWithoutRegistrationInvoiceNumbersCannotOpenTheDesk()
        {
            // Operator 1001 has no registration invoice numbers in this data. The constructor
            // restores 0001 for the next test.
            Global.gOperID = "1001";
            frmOutVisit form = null;
            // form is assigned inside the lambda, so after the refusal message it can be checked
            // as opened but hidden.
            Assert.Equal(new[] { "对不起！你没有发票号，不能进入此模块！" }, Ui.Answer(DialogResult.OK, () => form = OpenReg("FALSE")));
            Assert.False(form.Visible);
        }

        [Fact]
        public void SettlementTotalsComeFromItemPricesAndQuantities()
        {
            CMainBurden burden = new CMainBurden();
            // default leaves every field zero or null. itemInfo[1] gets no item ID, and
            // preparation drops it, leaving two items.
            BurdenGlobal.strDaten dt = default(BurdenGlobal.strDaten);
            dt.patiInfo.CardNo = "00000002";
            dt.patiInfo.SerialNumber = "T_SERIAL";
            dt.patiInfo.SettleID = "T_SETTLE";
            dt.patiInfo.InvoiceID = "00000999";
            dt.patiInfo.PatiTypeID = "02";
            dt.itemInfo = new BurdenGlobal.strItemInfo[3];
            dt.itemInfo[0].ItemID = "900001";
            dt.itemInfo[0].Quanty = 2;
            dt.itemInfo[2].ItemID = "900003";
            dt.itemInfo[2].Quanty = 1.5m;
            // Preparation fills PayTypeID from the patient's data, 02 for this card.
            Assert.True(burden.DataPrepareForPati_Out_Visit(ref dt));
            Assert.Equal("02", dt.patiInfo.PayTypeID);
            Assert.Equal(2, dt.itemInfo.Length);
            Assert.True(burden.CalcForPati_Out_Visit(ref dt));
            // Totals are price times quantity: 2 × 1.00 = 2.00 and 1.5 × 15.00 = 22.50, which sum
            // to 24.50.
            Assert.Equal(new[] { 2.00m, 22.50m }, dt.itemInfo.Select(i => i.TotAmount));
            Assert.Equal(24.50m, dt.SettleInfo.TotAmount);
            //医保中心替身答复不是医保：全部自付
            Assert.Equal(24.50m, dt.SettleInfo.RcvAmount);

            // An unknown item ID makes preparation fail and puts the ID into DBPub.PubErr's
            // message.
            dt.itemInfo[1].ItemID = "NOITEM";
            Assert.False(burden.DataPrepareForPati_Out_Visit(ref dt));
            Assert.Contains("NOITEM", DBPub.PubErr.Message);
        }

        [Fact]
        public void InvoiceNumberIsUsedUpOnceAndTheRangeEnds()
        {
            // A two-number range, 00000901 to 00000902, with 00000901 current, for test operator
            // T901.
            DBPub.DataObj.Exec("Insert Into BHD05010(EmpID,InvType,StartNo,EndNo,CurNo) Values('T901','0100','00000901','00000902','00000901')");
            Assert.Equal("00000901", BurdenGlobal.getOutInvNow("0100", "T901"));
            // Only the current number can be used: 902 is refused while 901 is current, and 901
            // cannot be used twice.
            Assert.False(Global.UseInvoiceID("T901", "0100", "00000902"));
            Assert.True(Global.UseInvoiceID("T901", "0100", "00000901"));
            Assert.False(Global.UseInvoiceID("T901", "0100", "00000901"));
            Assert.Equal("00000902", Global.GetNextInvoiceID("T901", "0100"));
            Assert.True(Global.UseInvoiceID("T901", "0100", "00000902"));
            // Once 902, the end of the range, is used, no next number is returned.
            Assert.Equal("", Global.GetNextInvoiceID("T901", "0100"));
        }

        [Fact]
        public void QuotaIsUsedUpToItsLimitAndReleasedOnce()
        {
            CBHD03080 full = new CBHD03080 { CURDATE = Today + " 00:00:00", DATETYPEID = Shift, RESOURCETYPEID = "0010", RESOURCEID = "0105" };
            // Resource 0105 is already full for today's shift in this data, so using it fails.
            Assert.False(full.UseResoure());
            DBPub.DataObj.Exec("Insert Into BHD03080 Values(CurDate(),'01','0010','T902','T902',1,0,0)");
            CBHD03080 quota = new CBHD03080 { CURDATE = Today, DATETYPEID = "01", RESOURCETYPEID = "0010", RESOURCEID = "T902" };
            // The inserted row allows exactly one use: a second use fails, one release succeeds, a
            // second release fails, and the used count ends at 0.
            Assert.True(quota.UseResoure());
            Assert.False(quota.UseResoure());
            Assert.True(quota.UnUseResoure());
            Assert.False(quota.UnUseResoure());
            Assert.Equal(0, Used(Today, "01", "0010", "T902"));
        }

        [Fact]
        public void CardNumberIsPaddedOrFoundFromIDCard()
        {
            // Spaces are trimmed and digits are padded to eight places (" 12 " becomes 00000012).
            // An 18-character ID card number is looked up to its card, and other text such as a
            // name is returned unchanged.
            Assert.Equal("00000012", Global.GetCardID(" 12 "));
            Assert.Equal("00000003", Global.GetCardID("320104199202200026"));
            Assert.Equal("张三", Global.GetCardID("张三"));
        }
    }
}
