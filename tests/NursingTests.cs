/*
 * Exercises the outpatient nursing and surgery forms end to end against the database. Each test
 * seeds data through the business classes or through helpers of the other test classes, then
 * drives a form through its controls, key presses and raised event handlers. It then checks both
 * what the form shows (grids, print sheets, messages) and the rows stored in the tables. Order
 * writes an intravenous prescription directly through CBOW02010 so that the nursing forms have
 * something to list, and ClickCell simulates a left click on a grid cell. The skin-test and
 * infusion tests settle their orders with the cashier helper before opening the nursing form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.His.Login;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.UI;
using Xunit;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 护理与手术：皮试记录、输液卡与核对单的打印、门诊手术的登记与作废
    /// </summary>
    public class NursingTests : FormTest
    {
        #region 驱动
        /// <summary>
        /// 医生李华在就诊 serial 中开一张静脉滴注的西药处方（CBOW02010.SaveOrder），频次 freqID；skinType 不空时要皮试（070070）。
        /// 每个项目为 项目、包装单位、包装数量、单价、每次剂量、剂量单位
        /// </summary>
        private static string Order(string serial, string ordDes, string skinType, string freqID, params object[][] items)
        {
            // Builds the order header in memory; nothing reaches the database until SaveOrder at
            // the end, which writes the header together with its item lines.
            CBOW02010 ord = new CBOW02010();
            // GetNewOrder supplies the order number up front, so the method can return it and the
            // tests can find the stored rows by it.
            ord.ORDID = ord.GetNewOrder();
            ord.SERIALNUMBER = serial;
            // The patient ID is read from the visit row, so serial must be a visit that already
            // exists.
            ord.PATIID = Db.Value("Select PatiID From BOW01010 Where SerialNumber=@p0", serial);
            ord.PATICATEID = "01";
            ord.ORDTYPEID = "01";
            ord.ORDNAME = ord.ORDDES = ordDes;
            ord.ORDDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            ord.EMPID_INPUT = ord.EMPID_DOCT = "1001";
            ord.ORGID_DIAG = ord.ORGID_LOC = "0101";
            ord.USAGEID = "静脉滴注";
            ord.TIMESQUANTITY = 1;
            ord.ORDSTATUSID_CREATE = ord.ORDSTATUSID_BILL = ord.ORDSTATUSID_EXEC = "0";
            // Only a null skinType means no skin test (flag 0, SKINTYPE null); any other value,
            // even an empty string, sets the flag to 1.
            ord.SKINTESTFLAG = skinType == null ? 0 : 1;
            ord.SKINTYPE = skinType;
            // Row numbers and collection keys are 1-based and follow the order of items, so the
            // first entry becomes row 1 with key "1".
            for (int i = 0; i < items.Length; i++)
            {
                EnBOW02011 item = ord.TransItemObj.Add((i + 1).ToString());
                item.ROWNO = i + 1;
                item.ITEMID = (string)items[i][0];
                item.UNITNAME = item.PERQUANTITYUNIT = (string)items[i][1];
                // Unit quantity and quantity are the same package count because FACTOR is fixed at
                // 1 below; Convert.ToDecimal accepts both the int and the decimal literals that
                // callers pass.
                item.UNITQUANTITY = item.QUANTITY = Convert.ToDecimal(items[i][2]);
                item.PERQUANTITY = 1;
                item.FACTOR = item.PRICEFACTOR = 1;
                item.PRICE = Convert.ToDecimal(items[i][3]);
                // The line amount is quantity × price, e.g. 2 vials at 12 gives 24, and the
                // received amount is set equal to it.
                item.TOTAMOUNT = item.RCVAMOUNT = item.QUANTITY * item.PRICE;
                item.PERDOSAGEQUANTITY = Convert.ToDecimal(items[i][4]);
                item.DOSAGEUNIT = (string)items[i][5];
                // Every item of one order shares the same frequency, route and executing
                // department.
                item.FREQID = freqID;
                item.FREQQUANTITY = 1;
                item.USAGEID = "静脉滴注";
                item.ORGID_EXEC = "0401";
                item.BILLFLAG = 1;
            }
            // A failed save fails the test with the last database error message, instead of
            // returning an order number that was never stored.
            Assert.True(ord.SaveOrder(), DBPub.PubErr.Message);
            return ord.ORDID;
        }

        /// <summary>
        /// 用鼠标左键点表格 grid 第 row 行第 col 列（先选中该行）
        /// </summary>
        private static void ClickCell(object form, string gridName, string handler, int row, int col)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, gridName);
            // The current cell is set to the row's first visible cell rather than to column col,
            // so the row is selected even when col is -1; First throws if the row has no visible
            // cell.
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The handler is raised directly with a single left click, and col and row are passed
            // as given, so col -1 reaches the handler as a row-header click.
            Ui.Raise(form, handler, new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        #endregion

        /// <summary>
        /// Two skin-test orders on one visit are settled, then one result is recorded as positive
        /// and the other as negative; the test also checks lookup by invoice number and an empty
        /// per-time quantity cell.
        /// </summary>
        [Fact]
        public void RecordsAPositiveAndANegativeSkinTest()
        {
            // RegisterNK returns the serial of a new visit for card 5; the card lookup later in
            // the test reaches this visit through that card.
            string serial = DoctorTests.RegisterNK("5");
            string penicillin = Order(serial, "注射用青霉素钠 80万U×2支 静脉滴注", "001", "01", new object[] { "110006", "支", 2, 1.2m, 160, "万U" });
            string ceftriaxone = Order(serial, "注射用头孢曲松钠 1g×2支 静脉滴注", "002", "01", new object[] { "110007", "支", 2, 12, 2, "g" });
            // Both orders are settled before the form opens, and the checks below expect both of
            // them to be listed.
            CashierTests.Settle("5", serial);

            FrmOutSkinTest form = new FrmOutSkinTest();
            form.ShowForm();
            // DoEvents lets the form process its pending load messages before its controls are
            // read.
            Application.DoEvents();
            TextBox card = Ui.Get<TextBox>(form, "txtCard");
            Label label = Ui.Get<Label>(form, "label1");
            BDataGrid orders = Ui.Get<BDataGrid>(form, "bGridOrdExec");
            //下箭头换成按发票号查，发票号不对
            Ui.Key(card, Keys.Down);
            // The Down key switches the lookup field from card number to invoice number, which the
            // label text confirms; Up switches it back.
            Assert.Equal("发 票 号：", label.Text);
            card.Text = "39999999";
            // An invoice number with no matching invoice yields exactly one message.
            Assert.Equal(new[] { "不存在该发票信息，可能已经退票！" }, Ui.Answer(DialogResult.OK, () => Ui.Key(card, Keys.Enter)));
            Ui.Key(card, Keys.Up);
            Assert.Equal("就诊卡号：", label.Text);

            card.Text = "5";
            // A valid card yields no messages and fills the patient name and the order grid.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Key(card, Keys.Enter)));
            Assert.Equal("赵敏", Ui.Get<BText>(form, "txtName").Text);
            Assert.Equal(2, orders.Rows.Count);
            // Both orders start with the result 未做 before anything is recorded.
            Assert.Equal("未做|未做", orders["SkinResult", 0].Value + "|" + orders["SkinResult", 1].Value);
            // The row order of the grid is not relied on; the row index is found by order ID.
            int first = orders.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["OrdID"].Value == penicillin).Index;

            //选中青霉素的处方：显示诊断与项目；没选皮试结果就存盘
            ClickCell(form, "bGridOrdExec", "bGridOrdExec_CellMouseClick", first, 5);
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemExec");
            // The item grid shows the dosage with two decimals followed by its unit, e.g. 160 with
            // 万U becomes 160.00万U.
            Assert.Equal("注射用青霉素钠|160.00万U", items["ItemName2", 0].Value + "|" + items["PerDosageQuantity2", 0].Value);
            // F2 saves; with no result chosen, the save is refused with a single prompt.
            Assert.Equal(new[] { "请选择皮试结果！！" }, Ui.Answer(DialogResult.OK, () => Ui.Key(form, Keys.F2)));

            //阳性，青霉素皮试
            BCombo result = Ui.Get<BCombo>(form, "bCombSkinTestList");
            BHText type = Ui.Get<BHText>(form, "btxtSkinHelp");
            // SetCboListIndex selects by key; 00 is the value stored below as SkinTestResult, and
            // the grid then shows it as 阳性.
            result.SetCboListIndex("00", true);
            // Entering the input code in the help box sets the skin type, which is stored below as
            // 001.
            Ui.Enter(type, "QMS");
            Ui.Get<BText>(form, "btxtSkinInfo").Text = "局部红肿 1.5cm";
            Assert.Equal(new[] { "保存成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tbtnSave")));
            // The order header itself keeps the result, the type and the note.
            Assert.Equal("00|001|局部红肿 1.5cm", Db.Value("Select Concat_WS('|',SkinTestResult,SkinType,SkinNote) From BOW02010 Where OrdID=@p0", penicillin));
            // A separate BOW02050 row is written for the result, with visit, patient, result,
            // type, staff and department; the last field compares the input date with today and
            // yields 1.
            Assert.Equal(serial + "|P000000005|0000|00|001|0001|0101|1", Db.Value("Select Concat_WS('|',SerialNumber,PatiID,HospID,SkinTestResult,SkinType,EmpID,OrgID,Date(InputDate)=CurDate()) From BOW02050 Where OrdID=@p0", penicillin));

            //存盘后按卡号重查：青霉素显示阳性；头孢阴性
            Assert.Equal(2, orders.Rows.Count);
            int second = orders.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["OrdID"].Value == ceftriaxone).Index;
            Assert.Equal("阳性", orders["SkinResult", first].Value);
            ClickCell(form, "bGridOrdExec", "bGridOrdExec_CellMouseClick", second, 5);
            result.SetCboListIndex("01", true);
            Ui.Enter(type, "TBPS");
            Assert.Equal(new[] { "保存成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Key(form, Keys.F2)));
            // The trailing separator shows that the note is stored as an empty string rather than
            // NULL, since Concat_WS drops NULL arguments together with their separators.
            Assert.Equal("01|002|", Db.Value("Select Concat_WS('|',SkinTestResult,SkinType,SkinNote) From BOW02010 Where OrdID=@p0", ceftriaxone));
            // Each order has exactly one BOW02050 row, so saving the second result added nothing
            // to the first order.
            Assert.Equal("1|1", Db.Value("Select Concat((Select Count(*) From BOW02050 Where OrdID=@p0),'|',(Select Count(*) From BOW02050 Where OrdID=@p1))", penicillin, ceftriaxone));
            Assert.Equal("阴性", orders["SkinResult", second].Value);
            //每次数量为空的项目：该格空着
            DBPub.DataObj.Exec("Update BOW02011 Set PerQuantity=Null Where OrdID=@p0", ceftriaxone);
            ClickCell(form, "bGridOrdExec", "bGridOrdExec_CellMouseClick", second, 5);
            // The empty middle field is the FreqQuantity2 cell, while the dosage 2.00g is still
            // shown.
            Assert.Equal("注射用头孢曲松钠||2.00g", items["ItemName2", 0].Value + "|" + items["FreqQuantity2", 0].Value + "|" + items["PerDosageQuantity2", 0].Value);
            form.Close();
        }

        /// <summary>
        /// A twice-daily order with two items and a once-daily order are settled, one bottle of the
        /// first is returned at the pharmacy, and then the infusion labels, check list and patrol
        /// list are inspected and printed.
        /// </summary>
        [Fact]
        public void PrintsInfusionLabelsAndACheckList()
        {
            string serial = DoctorTests.RegisterNK("6");
            //一张每日两次（两组输液）、一张每日一次
            string twice = Order(serial, "0.9%氯化钠注射液 250ml + 注射用头孢曲松钠 1g 静脉滴注 bid", null, "02",
                                 new object[] { "110005", "瓶", 2, 3.5m, 250, "ml" }, new object[] { "110007", "支", 2, 12, 1, "g" });
            string once = Order(serial, "0.9%氯化钠注射液 250ml 静脉滴注 qd", null, "01", new object[] { "110005", "瓶", 1, 3.5m, 250, "ml" });
            CashierTests.Settle("6", serial);
            // Dispensing and the partial return run in try/finally, so ExecutionTests.Bench(null)
            // runs even when an assertion fails.
            try
            {
                FrmOutExec pharmacy = ExecutionTests.OpenPharmacy();
                ExecutionTests.Dispense(pharmacy, twice);
                //退回一瓶氯化钠：各单上每个药品仍只列一次
                Ui.Get<TabControl>(pharmacy, "tabControl1").SelectedIndex = 1;
                ExecutionTests.FindInvoice(Ui.Get<BNavigator>(pharmacy, "bNavCanc"), twice);
                BDataGrid returns = Ui.Get<BDataGrid>(pharmacy, "bGridOrdItemCanc");
                ExecutionTests.ClickCell(pharmacy, returns, "bGridOrdItemCanc_CellClick", "ExecingQuan4", DoctorTests.RowOf(returns, "OrdID4", twice));
                // One of the two bottles is returned, with a refund reason chosen by key.
                Ui.Get<BText>(pharmacy, "bTxtExecingQuanMC").Text = "1";
                Ui.Get<BCombo>(pharmacy, "bCboRefundReason").SetCboListIndex("0101", true);
                Ui.Click(pharmacy, "btnMC");
                Assert.Empty(ExecutionTests.Save(pharmacy, DialogResult.OK));
                pharmacy.Close();
            }
            finally { ExecutionTests.Bench(null); }

            FrmTransfusion form = new FrmTransfusion();
            form.ShowForm();
            Application.DoEvents();
            TextBox card = Ui.Get<TextBox>(form, "txtCardID");
            //卡号不对
            card.Text = "99";
            // An unknown card number yields one message.
            Assert.Equal(new[] { "不存在该就诊卡信息！" }, Ui.Answer(DialogResult.OK, () => Ui.Key(card, Keys.Enter)));
            card.Text = "6";
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Key(card, Keys.Enter)));
            // The patient name and category name are loaded for card 6.
            Assert.Equal("钱伟|自费", Ui.Get<BText>(form, "btxtPatiName").Text + "|" + Ui.Get<BText>(form, "bTxtPatiCateName").Text);

            //输液单：每日两次的列两行（第二行隐藏），都已勾选；表格末尾是空的新行
            BTreeView tree = Ui.Get<BTreeView>(form, "bTreeViewExec");
            Ui.SelectNode(tree, "0100");
            BDataGrid orders = Ui.Get<BDataGrid>(form, "bGridOrdExec");
            // The grid's trailing new row is excluded before the rows are compared.
            DataGridViewRow[] rows = orders.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
            // The twice-daily order occupies two consecutive rows and the once-daily order one, so
            // two orders give three rows.
            Assert.Equal(new[] { twice, twice, once }, rows.Select(r => (string)r.Cells["OrdID"].Value).ToArray());
            // Only the first row of the twice-daily order is visible.
            Assert.Equal(new[] { true, false, true }, rows.Select(r => r.Visible).ToArray());

            //输液贴：每行两张，三张贴
            TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
            // Tab 1 renders the label sheet, and DoEvents lets it finish before the cells are
            // read.
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            BHGrid sheet = Ui.Get<BHGrid>(form, "bhGrid1");
            // Three label rows are numbered 1/3, 2/3 and 3/3, and each number and the patient name
            // sit at the fixed cell positions checked here.
            Assert.Equal("1/3|钱伟|2/3|3/3", sheet.Cell(7, 1).Text + "|" + sheet.Cell(4, 2).Text + "|" + sheet.Cell(14, 1).Text + "|" + sheet.Cell(7, 15).Text);
            // Each drug line shows its dose as amount/unit, e.g. 250 and ml give 250/ml; the empty
            // third line shows that the list ends after two drugs.
            Assert.Equal("0.9%氯化钠注射液 250ml 静脉滴注|250/ml|注射用头孢曲松钠 1g 静脉滴注|1/g||静脉滴注",
                         sheet.Cell(2, 4).Text + "|" + sheet.Cell(7, 4).Text + "|" + sheet.Cell(2, 5).Text + "|" + sheet.Cell(7, 5).Text + "|" + sheet.Cell(2, 6).Text + "|" + sheet.Cell(7, 12).Text);
            // Print counts are compared before and after, so prints made earlier by other tests do
            // not matter.
            int printed = Ui.Printed("");
            Ui.Key(form, Keys.F9);
            Assert.Equal(printed + 1, Ui.Printed(""));

            //核对单：不打每日一次的那张（点它的勾选框取消，下方列出它的项目）
            tabs.SelectedIndex = 0;
            //点行头不改勾选
            ClickCell(form, "bGridOrdExec", "bGridOrdExec_CellMouseClick", 2, -1);
            Assert.True((bool)orders["CheckBox", 2].FormattedValue);
            // Column 0 holds the check box; clicking it unticks the once-daily order and lists its
            // items in the grid below.
            ClickCell(form, "bGridOrdExec", "bGridOrdExec_CellMouseClick", 2, 0);
            Assert.False((bool)orders["CheckBox", 2].FormattedValue);
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemExec");
            // The item grid shows the frequency count with its unit and the dosage with two
            // decimals.
            Assert.Equal("0.9%氯化钠注射液|1瓶|250.00ml", items["ItemName2", 0].Value + "|" + items["FreqQuantity2", 0].Value + "|" + items["PerDosageQuantity2", 0].Value);
            tabs.SelectedIndex = 2;
            Application.DoEvents();
            BHGrid list = Ui.Get<BHGrid>(form, "bhGrid2");
            // BegRow names the first detail row of the list template, and item rows are addressed
            // relative to it.
            int row = list.Cell("BegRow").Row1;
            Assert.Equal("门诊输液核对单|钱伟", list.Cell("Title").Text + "|" + list.Cell("PatiName").Text);
            // The first check-list line shows spec and dose both as 250ml, together with route and
            // frequency.
            Assert.Equal("0.9%氯化钠注射液|250ml|250ml|静脉滴注|02", list.Cell("ItemName", row).Text + "|" + list.Cell("ItemSpec", row).Text + "|" + list.Cell("PerDosageQuantity", row).Text + "|" + list.Cell("UsageID", row).Text + "|" + list.Cell("FreqID", row).Text);
            // The third line is empty, so the unticked once-daily order is left out of the check
            // list.
            Assert.Equal("注射用头孢曲松钠|1g|", list.Cell("ItemName", row + 1).Text + "|" + list.Cell("PerDosageQuantity", row + 1).Text + "|" + list.Cell("ItemName", row + 2).Text);
            printed = Ui.Printed("");
            Ui.Click(form, "tsBtnPrint");
            Assert.Equal(printed + 1, Ui.Printed(""));
            //巡回单
            tabs.SelectedIndex = 3;
            Application.DoEvents();
            BHGrid patrol = Ui.Get<BHGrid>(form, "bhGrid3");
            row = patrol.Cell("BegRow").Row1;
            // Tab 3 is the patrol list; it also lists only the two items of the ticked order,
            // followed by an empty row.
            Assert.Equal("0.9%氯化钠注射液|注射用头孢曲松钠|", string.Join("|", Enumerable.Range(row, 3).Select(r => patrol.Cell("ItemName", r).Text)));
            //查询按钮查另一个病人：上一个病人的医嘱与各单清空
            card.Text = "5";
            // The toolbar query with card 5 runs without any message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnPutOut")));
            // The new patient's name replaces the old one, the order grid has no real rows left,
            // and the tab control is back on tab 0.
            Assert.Equal("赵敏|0|0", Ui.Get<BText>(form, "btxtPatiName").Text + "|" + orders.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) + "|" + tabs.SelectedIndex);
            form.Close();
        }

        /// <summary>
        /// An application is saved through CBOW03010, and a new operation with a team, an extra
        /// operation and an extra anesthesia is registered. A second operation is registered and
        /// voided, while the void of the first application is refused.
        /// </summary>
        [Fact]
        public void RegistersAnOperationWithATeamAndVoidsAnother()
        {
            //外科医生给钱伟开的手术申请（医生工作台开手术医嘱时保存的申请单）
            CBOW03010 apply = new CBOW03010();
            // GetOperAplyID supplies the application number before the other fields are filled.
            apply.objEnBOW03010.APPLYID = apply.GetOperAplyID();
            // Status 1 is the value checked later to prove that the refused void changed nothing.
            apply.objEnBOW03010.APPLYSTATUSID = "1";
            apply.objEnBOW03010.APPLYDATE = apply.objEnBOW03010.INPUTDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            apply.objEnBOW03010.PATIID = "P000000006";
            apply.objEnBOW03010.OPERATIONTYPEID = "02";
            apply.objEnBOW03010.OPID = "170001";
            apply.objEnBOW03010.OPNAME = "清创缝合术";
            apply.objEnBOW03010.ORGID_SRC = "0102";
            apply.objEnBOW03010.ORGID_DEST = "0106";
            apply.objEnBOW03010.EMPID_OP = "1002";
            Assert.True(apply.Save(), DBPub.PubErr.Message);

            // The list is read right after Ui.Open, so the application saved above must already be
            // listed.
            FrmOutOperation form = Ui.Open(() => new FrmOutOperation());
            BDataGrid list = Ui.Get<BDataGrid>(form, "bGridOPList");
            Assert.Contains(apply.objEnBOW03010.APPLYID, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ApplyID"].Value));

            //新建：赵敏，急性阑尾炎，阑尾切除术
            Ui.Key(form, Keys.F4);
            string applyID = form.pApplyID;
            Assert.False(string.IsNullOrEmpty(applyID));
            BNavigator pati = Ui.Get<BNavigator>(form, "bNavPati");
            pati.Text = "5";
            // The patient navigator is pressed with any prompt answered Yes; for card 5 no message
            // appears.
            Assert.Empty(Ui.Answer(DialogResult.Yes, () => Ui.Press(pati)));
            // The navigator pads the card number to eight digits, e.g. 5 becomes 00000005.
            Assert.Equal("00000005|赵敏", pati.Text + "|" + Ui.Get<BText>(form, "bTxtPatName").Text);
            Ui.Get<BCombo>(form, "bCboOrgID_DesT").SetCboListIndex("0106", true);
            Ui.Get<BCombo>(form, "bCboOPPlaceID").SetCboListIndex("01", true);
            // The diagnoses, the operation and the staff are picked through their help boxes by
            // input codes.
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtDiagID_Befor"), "JXLWY");
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtDiagID_After"), "JXLWY");
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtOPID"), "LWQCS");
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtEmpID_OP"), "SG");
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtEmpID_OPIns"), "HF");
            Ui.Get<BCombo>(form, "bCboAisthID").SetCboListIndex("03", true);
            Ui.Get<BCombo>(form, "bCboInciTypeID").SetCboListIndex("02", true);
            Ui.Get<BText>(form, "bTxtOPNo").Text = "1";

            //手术人员：主刀孙刚、第一助手马良、洗手护士何芳；主刀再加一次是重复的
            BCombo role = Ui.Get<BCombo>(form, "bCboOPEmpRoleID");
            BHText emp = Ui.Get<BHText>(form, "bhTxtEmpID_OPRole");
            // Adds three team members, each given as a role key plus a staff input code, with no
            // message for any of them.
            foreach (string[] member in new[] { new[] { "00", "SG" }, new[] { "01", "ML" }, new[] { "23", "HF" } })
            {
                role.SetCboListIndex(member[0], true);
                Ui.Enter(emp, member[1]);
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddEmp")));
            }
            // Role 00 is already taken, so another staff member under the same role is refused as
            // a duplicate even though the person differs.
            role.SetCboListIndex("00", true);
            Ui.Enter(emp, "ML");
            Assert.Equal(new[] { "添加失败,记录添加重复！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddEmp")));
            // The duplicate was not added, and three real rows remain.
            Assert.Equal(3, Ui.Get<BDataGrid>(form, "bGridEmp").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            //附加手术：第二手术 清创缝合术；附加麻醉：复合麻醉 局部麻醉
            Ui.Get<BCombo>(form, "bCboOPRoleID").SetCboListIndex("0001", true);
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtOPIDOther"), "QCFHS");
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddOPOther")));
            Ui.Get<BCombo>(form, "bCboAisthRoleID").SetCboListIndex("0101", true);
            Ui.Get<BCombo>(form, "bCboAisthIDOther").SetCboListIndex("01", true);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddAisthOther")));

            Assert.Equal(new[] { "存盘成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Tool(form, "toolBtnSave")));
            // The saved header has status 3, and the place name and the diagnosis, operation and
            // anesthesia names are filled from the keys and codes chosen above.
            Assert.Equal("3|01|P000000005|0101|0106|01|一号手术台|1|K35.900|急性阑尾炎|170002|阑尾切除术|1004|2003|03|全身麻醉|02",
                         Db.Value("Select Concat_WS('|',ApplyStatusID,OperationTypeID,PatiID,OrgID_Src,OrgID_DesT,OPPlaceID,OPPlaceName,OPNo,DiagID_Befor,DiagName_Befor,OPID,OPName,EmpID_OP,EmpID_OPIns,AisthID,AisthName,IncitypeID) From BOW03010 Where ApplyID=@p0", applyID));
            // Team rows are read ordered by role key, one row per member, with staff names and
            // role names filled in.
            Assert.Equal("00,1004,孙刚,主刀|01,1005,马良,第一助手|23,2003,何芳,洗手护士",
                         Db.Value("Select Group_Concat(Concat_WS(',',OPEmpRoleID,EmpID_OPRole,EmpName_OPRole,OPEmpRoleName) Order By OPEmpRoleID Separator '|') From BOW03012 Where ApplyID=@p0", applyID));
            Assert.Equal("0001,170001,清创缝合术,第二手术", Db.Value("Select Concat_WS(',',OPRoleID,OPID,OPName,OPRoleName) From BOW03013 Where ApplyID=@p0", applyID));
            Assert.Equal("0101,01,局部麻醉,复合麻醉", Db.Value("Select Concat_WS(',',AisthRoleID,AisthID,AisthName,AisthRoleName) From BOW03014 Where ApplyID=@p0", applyID));
            // The new application appears in the list.
            Assert.Contains(applyID, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ApplyID"].Value));

            //钱伟：今天已有手术申请，仍要新建；只登记手术科室与手术
            Ui.Key(form, Keys.F4);
            string other = form.pApplyID;
            pati.Text = "6";
            Assert.Equal(new[] { "钱伟患者今天已经有过急诊手术申请，是否还要新建手术！" }, Ui.Answer(DialogResult.Yes, () => Ui.Press(pati)));
            Ui.Get<BCombo>(form, "bCboOrgID_DesT").SetCboListIndex("0107", true);
            Ui.Enter(Ui.Get<BHText>(form, "bhTxtOPID"), "QCFHS");
            // Only the destination department and the operation are set, and that is enough to
            // save.
            Assert.Equal(new[] { "存盘成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Tool(form, "toolBtnSave")));

            //外科的申请不能在本科室作废
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 0;
            int row = DoctorTests.RowOf(list, "ApplyID", apply.objEnBOW03010.APPLYID);
            list.CurrentCell = list.Rows[row].Cells["PatiName"];
            Ui.Raise(form, "bGridOPList_CellClick", new DataGridViewCellEventArgs(list.Columns["PatiName"].Index, row));
            // The void first asks for confirmation, then is refused with a second message.
            Assert.Equal(new[] { "是否作废<钱伟>患者手术！", "非急诊不能作废，请申请科室作废医嘱即可！" }, Ui.Answer(DialogResult.Yes, () => Ui.Tool(form, "toolBtnCancel")));
            // The refused void leaves the application at status 1.
            Assert.Equal("1", Db.Value("Select ApplyStatusID From BOW03010 Where ApplyID=@p0", apply.objEnBOW03010.APPLYID));

            //作废本科室登记的那台
            row = DoctorTests.RowOf(list, "ApplyID", other);
            list.CurrentCell = list.Rows[row].Cells["PatiName"];
            Ui.Raise(form, "bGridOPList_CellClick", new DataGridViewCellEventArgs(list.Columns["PatiName"].Index, row));
            // Alt+C reaches the same void; there is only the confirmation, and the void goes
            // through.
            Assert.Equal(new[] { "是否作废<钱伟>患者手术！" }, Ui.Answer(DialogResult.Yes, () => Ui.Key(form, Keys.C | Keys.Alt)));
            // A voided application has status 9 and drops out of the list.
            Assert.Equal("9", Db.Value("Select ApplyStatusID From BOW03010 Where ApplyID=@p0", other));
            Assert.DoesNotContain(other, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ApplyID"].Value));
            // Voiding the second registration leaves the first registration at status 3.
            Assert.Equal("3", Db.Value("Select ApplyStatusID From BOW03010 Where ApplyID=@p0", applyID));
            form.Close();
        }
    }
}
