/*
 * Drives the outpatient execution form FrmOutExec as a pharmacy window and as a radiology bench.
 * The orders it executes are first registered with DoctorTests.RegisterNK and paid with
 * CashierTests.Order and Settle. The tests check bill lines in BOW04041, order status in BOW02010
 * and execution steps in BOW02030 with Db.Value, and count printed prescriptions through
 * Ui.Printed. Bench sets HIS_BENCH_ID and nulls Global's private static bentchConfigs field.
 * Dispose, which xUnit calls after each test, clears both again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
    /// 门诊执行：药房发药（配药人登录、修改数量、存盘、打印处方）、退药、医技执行与取消、执行查询与重打处方，以及其所依据的数量与状态规则
    /// </summary>
    public class ExecutionTests : FormTest, IDisposable
    {
        #region 驱动
        /// <summary>
        /// 程序换成工作站 benchID（02 西药房发药窗口，03 放射科），如同以 HIS_BENCH_ID 启动
        /// </summary>
        internal static void Bench(string benchID)
        {
            Environment.SetEnvironmentVariable("HIS_BENCH_ID", benchID);
            // The field is nulled so that Global reads the bench anew for the next form, instead
            // of keeping the previous bench.
            typeof(Global).GetField("bentchConfigs", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            // Passing null to SetEnvironmentVariable removes HIS_BENCH_ID, so later tests run
            // without a bench.
            Bench(null);
        }

        /// <summary>
        /// 挂内科普通号，开一张医嘱（一个项目）并收费；返回医嘱号
        /// </summary>
        private static string PaidOrder(string card, string ordTypeID, string ordDes, string itemID, string unitName, decimal unitQuantity, decimal factor, decimal price, string execOrgID)
        {
            string serial = DoctorTests.RegisterNK(card);
            string ordID = CashierTests.Order(serial, ordTypeID, ordDes, 1, itemID, unitName, unitQuantity, factor, price, execOrgID);
            // The order must be settled at the cashier before the execution form will list it.
            CashierTests.Settle(card, serial);
            return ordID;
        }

        /// <summary>
        /// 张三丰收费的阿莫西林胶囊 unitQuantity 盒（西药房发）；返回医嘱号
        /// </summary>
        private static string PaidDrug(decimal unitQuantity)
        {
            // The drug is for card 2 (张三丰), item 110001, counted in boxes with factor 24, and is
            // to be executed by department 0401.
            return PaidOrder("2", "01", "阿莫西林胶囊 0.25g×24粒 " + unitQuantity + "盒", "110001", "盒", unitQuantity, 24, 0.5m, "0401");
        }

        private static string InvoiceOf(string ordID)
        {
            // Follows the order's bill line to its bill and then to the settlement's invoice.
            return Db.Value("Select X.InvoiceID From BOW04041 B Inner Join BOW04040 A On A.BillID=B.BillID Inner Join BOW04080 X On X.SettleID=A.SettleID Where B.OrdID=@p0", ordID);
        }

        private static string BillOf(string ordID)
        {
            return Db.Value("Select BillID From BOW04041 Where OrdID=@p0", ordID);
        }

        /// <summary>
        /// 在导航框 nav 中按发票号找医嘱号 ordID 的发票
        /// </summary>
        internal static void FindInvoice(BNavigator nav, string ordID)
        {
            // Navigation mode 1 searches by invoice; Press then runs the search as if Enter were
            // pressed.
            nav.MakeNav(1);
            nav.Text = InvoiceOf(ordID);
            Ui.Press(nav);
        }

        /// <summary>
        /// 按发票发完医嘱 ordID 的药并打印处方
        /// </summary>
        internal static void Dispense(FrmOutExec form, string ordID)
        {
            FindInvoice(Ui.Get<BNavigator>(form, "bNavExec"), ordID);
            // Save answers Yes both to "print?" and to "printed successfully?", so a dispense
            // always prints one prescription.
            Assert.Equal(new[] { "是否打印处方？", "处方打印是否成功？" }, Save(form, DialogResult.Yes));
        }

        /// <summary>
        /// 明细 BOW04041 的已执行数量、完成标志、实际执行科室与医嘱的执行状态
        /// </summary>
        private static string ExecState(string ordID)
        {
            // An empty or null OrgID_ExecReal shows as -. For example, "1.0000|0|0401|1" reads: 1
            // executed, not finished, executed by 0401, order status 1. The tests expect status 1
            // for partly executed, 2 for fully executed and 3 once everything was taken back.
            return Db.Value("Select Concat_WS('|',B.ExecQuantity,B.FinishFlag,IfNull(NullIf(B.OrgID_ExecReal,''),'-'),C.OrdStatusID_Exec) From BOW04041 B Inner Join BOW02010 C On C.OrdID=B.OrdID Where B.OrdID=@p0", ordID);
        }

        /// <summary>
        /// 明细的执行记录：步号、动作、执行人、窗口或设备、数量、方向、退原因
        /// </summary>
        private static string Steps(string ordID)
        {
            // Direct is 1 for executing and -1 for taking back, and a null reason shows as empty.
            // Gives null when the order has no steps.
            return Db.Value("Select Group_Concat(Concat_WS(',',StepNo,ActionID,EmpID_Exec,FaciID,ExecQuantity,Direct,IfNull(RefundReason,'')) Order By StepNo Separator '|') From BOW02030 Where OrdID=@p0", ordID);
        }

        /// <summary>
        /// 西药房发药窗口打开发药（配药人 3001 登录）
        /// </summary>
        internal static FrmOutExec OpenPharmacy()
        {
            Bench("02");
            FrmOutExec form = new FrmOutExec();
            Ui.Dialog<FrmLoginAll>(login =>
            {
                // Preparer 3001 logs in with password 1; the form title then names the preparer.
                Ui.Get<BText>(login, "txtEmpID").Text = "3001";
                Ui.Get<BText>(login, "txtPassword").Text = "1";
                Ui.Click(login, "btnOK");
            }, () => form.ShowForm("1"));
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 在导航框 nav 中按就诊卡 card 找病人
        /// </summary>
        private static void FindCard(BNavigator nav, string card)
        {
            nav.MakeNav(0);
            nav.Text = card;
            Ui.Press(nav);
        }

        /// <summary>
        /// 点表格 grid 第 row 行的 col 列
        /// </summary>
        internal static void ClickCell(FrmOutExec form, BDataGrid grid, string handler, string col, int row)
        {
            // The current cell is moved first and the handler is then raised with the same column
            // index and row, so both agree on the cell.
            grid.CurrentCell = grid[col, row];
            Ui.Raise(form, handler, new DataGridViewCellEventArgs(grid.Columns[col].Index, row));
        }

        /// <summary>
        /// 存盘（回答各询问 answer），返回弹出的消息
        /// </summary>
        internal static string[] Save(FrmOutExec form, DialogResult answer)
        {
            return Ui.Answer(answer, () => Ui.Tool(form, "toolBtnSave")).ToArray();
        }

        #endregion

        [Fact]
        public void DispensesAPaidPrescription()
        {
            string ordID = PaidOrder("3", "01", "阿莫西林胶囊 0.25g×24粒 2盒", "110001", "盒", 2, 24, 0.5m, "0401");
            int printed = Ui.Printed("_门诊处方_");
            FrmOutExec form = OpenPharmacy();
            Assert.True(form.Visible);
            Assert.Equal("配药人：3001_孙立", form.Text);
            // Bench 02 preselects window 040101, which then appears as FaciID in every step.
            Assert.Equal("040101", Ui.Get<BCombo>(form, "bCboFaciIDExec").ReturnKey);
            FindCard(Ui.Get<BNavigator>(form, "bNavExec"), "3");
            Assert.Equal("李梅", Ui.Get<BText>(form, "bTxtPatiNameExec").Text);
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemExec");
            int row = DoctorTests.RowOf(items, "OrdID2", ordID);
            // Paid 2, executed 0, and executing this time starts at 2.
            Assert.Equal("阿莫西林胶囊|2.00|0.00|2.00", items["ItemName2", row].Value + "|" + items["Quantity2", row].Value + "|" + items["ExecQuantity2", row].Value + "|" + items["ExecingQuan2", row].Value);

            //本次执行多于收费数量
            ClickCell(form, items, "bGridOrdItemExec_CellClick", "ExecingQuan2", row);
            Ui.Get<BText>(form, "bTxtExecingQuanME").Text = "3";
            // Executing 3 is refused because it is more than the 2 paid. The cell keeps 2.00 until
            // the valid amount 1 is applied.
            Assert.Equal(new[] { "已执行数量不能大于总数量！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnME")));
            Assert.Equal("2.00", items["ExecingQuan2", row].Value.ToString());
            Ui.Get<BText>(form, "bTxtExecingQuanME").Text = "1";
            Ui.Click(form, "btnME");

            Assert.Equal(new[] { "是否打印处方？", "处方打印是否成功？" }, Save(form, DialogResult.Yes));
            // Executing 1 of 2 leaves the line unfinished and the order partly executed.
            Assert.Equal("1.0000|0|0401|1", ExecState(ordID));
            // Two steps are written for the one save: 030000 by preparer 3001 and 030001 by the
            // current operator 0001, both quantity 1 from window 040101.
            Assert.Equal("1,030000,3001,040101,1.0000,1,|2,030001,0001,040101,1.0000,1,", Steps(ordID));
            Assert.Equal("0", Db.Value("Select Count(*) From BOW02030 Where OrdID=@p0 And ExecDate Is Null", ordID));
            // After the first print both OrdStatusID_Create and PrintTimes are 1.
            Assert.Equal("1|1", Db.Value("Select Concat_WS('|',OrdStatusID_Create,PrintTimes) From BOW02010 Where OrdID=@p0", ordID));
            Assert.Equal(printed + 1, Ui.Printed("_门诊处方_"));
            //存盘后清屏
            Assert.Equal(0, items.RowCount);
            form.Close();
        }

        [Fact]
        public void CancellingThePreparerLoginClosesTheForm()
        {
            Bench("02");
            FrmOutExec form = new FrmOutExec();
            Ui.Dialog<FrmLoginAll>(login => Ui.Click(login, "btnCancel"), () => form.ShowForm("1"));
            Application.DoEvents();
            // Cancelling the login disposes the form instead of showing it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TakesBackReturnedDrugs()
        {
            string ordID = PaidDrug(2);
            FrmOutExec form = OpenPharmacy();
            Dispense(form, ordID);
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            FindInvoice(Ui.Get<BNavigator>(form, "bNavCanc"), ordID);
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemCanc");
            int row = DoctorTests.RowOf(items, "OrdID4", ordID);
            Assert.Equal("2.00|0.00", items["ExecQuantity4", row].Value + "|" + items["ExecingQuan4", row].Value);
            CheckBox all = Ui.Get<CheckBox>(form, "chkAllCanc");
            all.Checked = true;
            // Checking the box and raising its handler fills the take-back quantity with
            // everything executed, 2.
            Ui.Raise(form, "chkAllCanc_Click", EventArgs.Empty);
            Assert.Equal("2.00", items["ExecingQuan4", row].Value.ToString());
            //没有退原因
            Assert.Equal(new[] { "存盘失败，退原因不能为空！" }, Save(form, DialogResult.OK));
            Assert.Equal("2.0000|1|0401|2", ExecState(ordID));

            //退一盒，患者拒绝用药
            ClickCell(form, items, "bGridOrdItemCanc_CellClick", "ExecingQuan4", row);
            Ui.Get<BText>(form, "bTxtExecingQuanMC").Text = "1";
            Ui.Get<BCombo>(form, "bCboRefundReason").SetCboListIndex("0101", true);
            Ui.Click(form, "btnMC");
            Assert.Empty(Save(form, DialogResult.OK));
            Assert.Equal("1.0000|0|0401|1", ExecState(ordID));
            // Taking back 1 of 2 adds step 3, action 030002 with direction -1 and the reason text
            // of 0101. The state drops to 1 executed, unfinished and partly executed.
            Assert.Equal("1,030000,3001,040101,2.0000,1,|2,030001,0001,040101,2.0000,1,|3,030002,0001,040101,1.0000,-1,患者拒绝用药", Steps(ordID));

            //再退一盒：全退
            FindInvoice(Ui.Get<BNavigator>(form, "bNavCanc"), ordID);
            // The row is looked up again after the invoice is reloaded.
            row = DoctorTests.RowOf(items, "OrdID4", ordID);
            ClickCell(form, items, "bGridOrdItemCanc_CellClick", "ExecingQuan4", row);
            Ui.Get<BText>(form, "bTxtExecingQuanMC").Text = "1";
            Ui.Get<BCombo>(form, "bCboRefundReason").SetCboListIndex("0103", true);
            Ui.Click(form, "btnMC");
            Assert.Empty(Save(form, DialogResult.OK));
            // Once everything is taken back, executed is 0, the real executing department is
            // cleared (-) and the order status is 3.
            Assert.Equal("0.0000|0|-|3", ExecState(ordID));
            form.Close();
        }

        [Fact]
        public void ExecutesAndUndoesAnExamInTheMedicalTechDepartment()
        {
            string ordID = PaidOrder("2", "03", "胸部正位片", "130001", "次", 1, 1, 60, "0202");
            Bench("03");
            FrmOutExec form = new FrmOutExec();
            // Bench 03 opens with ShowForm("2") and no preparer login.
            form.ShowForm("2");
            Application.DoEvents();
            Assert.True(form.Visible);
            BDataGrid patients = Ui.Get<BDataGrid>(form, "bGridPati");
            ClickCell(form, patients, "bGridPati_CellClick", "CardID", DoctorTests.RowOf(patients, "CardID", "00000002"));
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemExec");
            int row = DoctorTests.RowOf(items, "OrdID2", ordID);
            Assert.Equal("胸部正位片|1.00", items["ItemName2", row].Value + "|" + items["ExecingQuan2", row].Value);
            BCombo device = Ui.Get<BCombo>(form, "bCboFaciIDExec");
            // The radiology bench offers two devices, and none is chosen yet.
            Assert.Equal(2, device.ItemCount);
            //没有选设备
            Assert.Equal(new[] { "存盘失败，没有选择执行设备！" }, Save(form, DialogResult.OK));
            Assert.Equal("0.0000|0|-|0", ExecState(ordID));
            device.SetCboListIndex("R0201", true);
            Assert.Empty(Save(form, DialogResult.OK));
            Assert.Equal("1.0000|1|0202|2", ExecState(ordID));
            // The exam is executed in one step: action 0500 on device R0201, which fills the real
            // department 0202 and finishes the line.
            Assert.Equal("1,0500,0001,R0201,1.0000,1,", Steps(ordID));

            //取消执行：整单退，须有退原因
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            FindCard(Ui.Get<BNavigator>(form, "bNavCanc"), "2");
            items = Ui.Get<BDataGrid>(form, "bGridOrdItemCanc");
            Assert.Equal("1.00", items["ExecingQuan4", DoctorTests.RowOf(items, "OrdID4", ordID)].Value.ToString());
            // Undoing the whole order uses the reason box bCboRefundReason_All. Reason 0104 is
            // stored as its text 其他原因 in step 2, action 0501 with direction -1.
            Ui.Get<BCombo>(form, "bCboRefundReason_All").SetCboListIndex("0104", true);
            Assert.Empty(Save(form, DialogResult.OK));
            Assert.Equal("0.0000|0|-|3", ExecState(ordID));
            Assert.Equal("1,0500,0001,R0201,1.0000,1,|2,0501,0001,R0201,1.0000,-1,其他原因", Steps(ordID));
            form.Close();
        }

        [Fact]
        public void QueriesWhatWasDispensedAndReprintsThePrescription()
        {
            string ordID = PaidDrug(1);
            FrmOutExec form = OpenPharmacy();
            Dispense(form, ordID);
            int printed = Ui.Printed("_门诊处方_");
            Ui.Dialog<FrmOutExec_Qry>(qry =>
            {
                //没有输入发票号
                Assert.Equal(new[] { "请输入发票号！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(qry, "tsBtnQry")));
                BNavigator nav = Ui.Get<BNavigator>(qry, "bNavQry");
                nav.Text = InvoiceOf(ordID);
                Ui.Press(nav);
                Assert.Equal("张三丰", Ui.Get<BText>(qry, "bTxtPatiNameExec").Text);
                Ui.Click(qry, "tsBtnQry");
                BDataGrid ords = Ui.Get<BDataGrid>(qry, "bGridOrdExec");
                Assert.Equal(1, ords.RowCount);
                Ui.Raise(qry, "bGridOrdExec_CellClick", new DataGridViewCellEventArgs(0, 0));
                //发药记录（配药一步不列出，只有发药人）
                BDataGrid items = Ui.Get<BDataGrid>(qry, "bGridOrdItemExec");
                Assert.Equal("阿莫西林胶囊|1.0000|系统管理员", items["ItemName2", 0].Value + "|" + items["ExecQuantity2", 0].Value + "|" + items["EmpName_Exec", 0].Value);
                Assert.True(Ui.Get<ToolStripItem>(qry, "tsBtnPrt").Visible);
                // Reprinting from the query dialog asks the same two questions as dispensing and
                // prints one more prescription.
                Assert.Equal(new[] { "是否打印处方？", "处方打印是否成功？" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(qry, "tsBtnPrt")));
                qry.Close();
            }, () => Ui.Click(form, "tsBtnQry"));
            Assert.Equal(printed + 1, Ui.Printed("_门诊处方_"));
            //补打
            Assert.Equal("2|2", Db.Value("Select Concat_WS('|',OrdStatusID_Create,PrintTimes) From BOW02010 Where OrdID=@p0", ordID));
            form.Close();
        }

        [Fact]
        public void ExecutionIsCappedAtWhatWasPaid()
        {
            string ordID = PaidDrug(2);
            FrmOutExec form = OpenPharmacy();
            BNavigator nav = Ui.Get<BNavigator>(form, "bNavExec");
            FindInvoice(nav, ordID);
            //表格载入后另一个窗口已发了一盒：本次 2 盒超过收费数量，什么都不写
            DBPub.DataObj.Exec("Update BOW04041 Set ExecQuantity=1 Where OrdID=@p0", ordID);
            // Save checks against the stored line: paid 2, already executed 1, executing 2, and 1
            // + 2 > 2. Nothing is written, so the state keeps 1 and no step exists.
            Assert.Equal(new[] { "存盘失败，执行数量不能大于收费数量！" }, Save(form, DialogResult.Yes));
            Assert.Equal("1.0000|0|-|0", ExecState(ordID));
            Assert.Null(Steps(ordID));

            //表格载入后已退费
            FindInvoice(nav, ordID);
            DBPub.DataObj.Exec("Update BOW04041 Set CancFlag=1 Where OrdID=@p0", ordID);
            // The refund flag is also read at save time, so the save is refused and no step is
            // written.
            Assert.Equal(new[] { "存盘失败，医嘱已退费！" }, Save(form, DialogResult.Yes));
            Assert.Null(Steps(ordID));
            form.Close();
        }

        [Fact]
        public void OrderStatusFollowsWhatWasExecuted()
        {
            string ordID = PaidDrug(2);
            string exam = PaidOrder("2", "03", "腹部B超", "130002", "次", 1, 1, 80, "0203");
            FrmOutExec form = OpenPharmacy();
            //发一盒：部分执行
            FindInvoice(Ui.Get<BNavigator>(form, "bNavExec"), ordID);
            BDataGrid items = Ui.Get<BDataGrid>(form, "bGridOrdItemExec");
            // Only 1 of the 2 paid boxes is executed, so the order becomes status 1.
            ClickCell(form, items, "bGridOrdItemExec_CellClick", "ExecingQuan2", DoctorTests.RowOf(items, "OrdID2", ordID));
            Ui.Get<BText>(form, "bTxtExecingQuanME").Text = "1";
            Ui.Click(form, "btnME");
            Assert.Equal(new[] { "是否打印处方？", "处方打印是否成功？" }, Save(form, DialogResult.Yes));
            Assert.Equal("1.0000|0|0401|1", ExecState(ordID));
            //再发余下的一盒：已执行，步号接着排
            Dispense(form, ordID);
            Assert.Equal("2.0000|1|0401|2", ExecState(ordID));
            // The rest is executed in steps 3 and 4 of quantity 1 each, numbered after the first
            // save's steps 1 and 2.
            Assert.Equal("3,4", Db.Value("Select Group_Concat(StepNo Order By StepNo) From BOW02030 Where OrdID=@p0 And ExecQuantity=1 And StepNo>2", ordID));

            //一次发两张两行的处方，后一张的第二行不发：前一张已执行，后一张仍是部分执行
            string serial = DoctorTests.RegisterNK("2");
            string first = CashierTests.Order(serial, "01", "阿莫西林胶囊 2盒", 2, "110001", "盒", 1, 24, 0.5m, "0401");
            string second = CashierTests.Order(serial, "01", "阿莫西林胶囊 2盒", 1, "110001", "盒", 1, 24, 0.5m, "0401");
            foreach (string ord in new[] { first, second })
            {
                EnBOW02011 line = new EnBOW02011 { ORDID = ord, ROWNO = 1 };
                Assert.True(line.SelectData());
                line.ROWNO = 2;
                Assert.True(line.Save());
            }
            CashierTests.Settle("2", serial);
            FindInvoice(Ui.Get<BNavigator>(form, "bNavExec"), first);
            int held = items.Rows.Cast<DataGridViewRow>().First(r => r.Cells["OrdID2"].Value + "" == second && r.Cells["OrdRowNo2"].Value + "" == "2").Index;
            ClickCell(form, items, "bGridOrdItemExec_CellClick", "ExecingQuan2", held);
            Ui.Get<BText>(form, "bTxtExecingQuanME").Text = "0";
            Ui.Click(form, "btnME");
            Assert.Equal(new[] { "是否打印处方？", "处方打印是否成功？" }, Save(form, DialogResult.Yes));
            // The first order ends with status 2 and the second with status 1.
            Assert.Equal("2|1", Db.Value("Select Group_Concat(OrdStatusID_Exec Order By OrdID Separator '|') From BOW02010 Where OrdID In (@p0,@p1)", first, second));
            form.Close();

            //发完的明细不再待发而可退；药房不接受 B 超室的项目
            CBOW02030 exec = new CBOW02030 { OutReceiveExecOrgIDs = "0401" };
            Assert.Equal(0, exec.GetRsExecOrdItemData(BillOf(ordID), ordID, 1).RowCount);
            Assert.Equal(1, exec.GetRsExecOrdItemData(BillOf(ordID), ordID, -1).RowCount);
            Assert.Equal(0, exec.GetRsExecOrdItemData(BillOf(exam), exam, 1).RowCount);
            exec.OutReceiveExecOrgIDs = "0202,0203";
            Assert.Equal(1, exec.GetRsExecOrdItemData(BillOf(exam), exam, 1).RowCount);
        }
    }
}
