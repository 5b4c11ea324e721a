/*
 * Exercises the outpatient cashier: charging a visit's orders, refusing an order changed after
 * loading, partial and full refunds, refunds refused under configuration, reprinting receipts,
 * billing items and then settling, and running out of invoice numbers. The helpers build orders
 * directly through CBOW02010 and load visits into the cashier form by card. Settle and Invoices
 * link a visit to its invoices through the settlement header and the invoice link table. Edit
 * invokes the grid's non-public edit hook by reflection, and PickHelpRow answers a help list shown
 * during an action by polling open forms on a timer. The tests depend on DoctorTests registering
 * visits and on seeded cards, items and prices.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTL.OutVisit;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.UI;
using Xunit;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 收费处：按医嘱收费、退费（部分与全部）、收费票据重打、门诊记帐后结算，以及其所依据的合计、发票号、退费规则
    /// </summary>
    public class CashierTests : FormTest
    {
        #region 驱动
        /// <summary>
        /// 医生李华在就诊 serial 中开一张医嘱（CBOW02010.SaveOrder）：类型 ordTypeID，开立于 minutes 分钟前，
        /// 一个项目 itemID，开立单位 unitName 的数量 unitQuantity（每单位 factor 个基本单位，基本单位单价 price），执行科室 execOrgID
        /// </summary>
        internal static string Order(string serial, string ordTypeID, string ordDes, int minutes, string itemID, string unitName, decimal unitQuantity, decimal factor, decimal price, string execOrgID)
        {
            CBOW02010 ord = new CBOW02010();
            // The order ID is allocated first, and SaveOrder later stores every field under it.
            ord.ORDID = ord.GetNewOrder();
            ord.SERIALNUMBER = serial;
            // The patient is taken from the visit row, so serial must already exist in BOW01010.
            ord.PATIID = Db.Value("Select PatiID From BOW01010 Where SerialNumber=@p0", serial);
            ord.PATICATEID = "01";
            ord.ORDTYPEID = ordTypeID;
            ord.ORDNAME = ordDes;
            ord.ORDDES = ordDes;
            // Server time minus minutes fixes the order dates. In VisitWithTwoOrders the drug, at
            // 2 minutes ago, comes before the test, at 1 minute ago.
            ord.ORDDATE = Global.GetServerDateTime().AddMinutes(-minutes).ToString("yyyy-MM-dd HH:mm:ss");
            ord.EMPID_INPUT = ord.EMPID_DOCT = "1001";
            ord.ORGID_DIAG = ord.ORGID_LOC = "0101";
            ord.TIMESQUANTITY = 1;
            // Every status starts at 0. The tests later see the bill status become 1 after
            // charging and 2 after refund.
            ord.ORDSTATUSID_CREATE = ord.ORDSTATUSID_BILL = ord.ORDSTATUSID_EXEC = "0";
            EnBOW02011 item = ord.TransItemObj.Add("1");
            item.ROWNO = 1;
            item.ITEMID = itemID;
            item.UNITNAME = unitName;
            item.UNITQUANTITY = unitQuantity;
            item.FACTOR = factor;
            item.PRICEFACTOR = 1;
            // Quantity is in base units. For 2 boxes of 24 that gives 48, and at 0.5 each the
            // total and received amounts are 24.00, matching the settlement assertions.
            item.QUANTITY = unitQuantity * factor;
            item.PRICE = price;
            item.TOTAMOUNT = item.RCVAMOUNT = item.QUANTITY * price;
            item.FREQQUANTITY = 1;
            item.ORGID_EXEC = execOrgID;
            item.BILLFLAG = 1;
            // If SaveOrder fails, the assertion message carries DBPub.PubErr.Message.
            Assert.True(ord.SaveOrder(), DBPub.PubErr.Message);
            return ord.ORDID;
        }

        /// <summary>
        /// 挂内科普通号，医生开两张医嘱：阿莫西林胶囊 2 盒（24.00）与血常规（20.00）；返回流水号
        /// </summary>
        private static string VisitWithTwoOrders(string card)
        {
            string serial = DoctorTests.RegisterNK(card);
            // Drug amount: 2 × 24 × 0.5 = 24.00; test amount: 1 × 1 × 20 = 20.00; visit total
            // 44.00.
            Order(serial, "01", "阿莫西林胶囊 0.25g×24粒 2盒", 2, "110001", "盒", 2, 24, 0.5m, "0401");
            Order(serial, "05", "血常规", 1, "150001", "次", 1, 1, 20, "0201");
            return serial;
        }

        private static frmOutPatientSettle OpenCashier()
        {
            frmOutPatientSettle form = new frmOutPatientSettle();
            // DoEvents lets the shown form finish its load handling before the test touches its
            // controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 收费：刷卡 card，有几次待收费的就诊时选流水号 serial 的一次
        /// </summary>
        private static void ReadCard(frmOutPatientSettle form, string card, string serial)
        {
            BNavigator nav = Ui.Get<BNavigator>(form, "txtHelpCardID");
            Ui.Dialog<frmOutVisitHelp>(help =>
            {
                BDataGrid grid = Ui.Get<BDataGrid>(help, "grid");
                int row = DoctorTests.RowOf(grid, "流水号", serial);
                // CurrentCell is set to the row before the double-click is raised, so the handler
                // works on the row found for serial.
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Ui.Raise(help, "grid_CellDoubleClick", new DataGridViewCellEventArgs(0, row));
            }, () =>
            {
                nav.Text = card;
                // Ui.Press on the navigator starts the card lookup, which may open the visit help
                // list handled above.
                Ui.Press(nav);
            });
        }

        /// <summary>
        /// 收费处收就诊 serial 的全部医嘱，返回发票号
        /// </summary>
        internal static string Settle(string card, string serial)
        {
            frmOutPatientSettle form = OpenCashier();
            ReadCard(form, card, serial);
            // An empty message list means the charge was saved with no prompt.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            form.Close();
            // Invoices sorts by invoice number, so Last is the highest number linked to the visit.
            return Invoices(serial).Last();
        }

        /// <summary>
        /// 就诊 serial 的收费发票号，按发票号排列
        /// </summary>
        private static string[] Invoices(string serial)
        {
            string list = Db.Value("Select Group_Concat(B.InvoiceID Order By B.InvoiceID) From BOW04050 A Inner Join BOW04080 B On B.SettleID=A.SettleID Where A.SerialNumber=@p0", serial);
            // Group_Concat yields null when no invoice exists, and that becomes an empty array.
            return list == null ? new string[0] : list.Split(',');
        }

        private static string SettleOf(string invoice)
        {
            return Db.Value("Select SettleID From BOW04080 Where InvoiceID=@p0", invoice);
        }

        /// <summary>
        /// 模板表格 grid 第 row 行 col 列在屏幕上改为 value
        /// </summary>
        private static void Edit(BHGrid grid, string col, int row, object value)
        {
            BHCell cell = grid.Cell(col, row);
            object old = cell.Value;
            cell.Value = value;
            // After the value is assigned, the non-public OnCellEdited is invoked by reflection
            // with the row, the cell's Col1 and the previous value, so the grid's edit handling
            // runs as for an edit made on screen.
            typeof(BHGrid).GetMethod("OnCellEdited", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { row, cell.Col1, old });
            Application.DoEvents();
        }

        /// <summary>
        /// 执行 action；其间弹出的帮助列表中选含有 value 的一行
        /// </summary>
        private static void PickHelpRow(string value, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            // Every 100 ms the tick looks for a visible FrmHelpList while action blocks on it. On
            // the first hit it stops the timer, makes current the first row with a cell whose text
            // equals value, and closes the list with OK. First throws if no row matches.
            timer.Tick += (s, e) =>
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmHelpList" && f.Visible);
                if (list == null) return;
                timer.Stop();
                DataGridView grid = Ui.Get<DataGridView>(list, "grid");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == value));
                grid.CurrentCell = row.Cells[0];
                list.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The finally stops and disposes the timer even when no help list ever appears or
            // action throws.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        #endregion

        [Fact]
        public void SettlesAVisitWithTwoOrdersForCash()
        {
            string serial = VisitWithTwoOrders("2");
            int printed = Ui.Printed("门诊收费票据");
            // The next invoice number is read before charging, so it can be compared with the
            // number shown and then shown to be used up.
            string invoice = Global.GetNextInvoiceID("0001", "0300");
            frmOutPatientSettle form = OpenCashier();
            Assert.True(form.Visible);
            //没有刷卡就存盘
            Assert.Equal(new[] { "请选择病人！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            ReadCard(form, "2", serial);
            Assert.Equal("张三丰|" + invoice, Ui.Get<BText>(form, "txtPatiName").Text + "|" + Ui.Get<BText>(form, "txtInvoiceID").Text);
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGridSettle");
            //两张医嘱、隐藏的空行、合计行
            Assert.Equal(4, grid.MaxRows);
            Assert.Equal("110001|150001|True|True", grid.Cell("ItemID", 0).Text + "|" + grid.Cell("ItemID", 1).Text + "|" + grid.Cell("BillFlag", 0).Text + "|" + grid.Cell("BillFlag", 1).Text);
            // Row 3 is the total row: 24.00 + 20.00 = 44.00 for both the total and the received
            // amount.
            Assert.Equal("24.00|20.00|44.00|44.00", grid.Cell("TotAmount", 0).Text + "|" + grid.Cell("TotAmount", 1).Text + "|" + grid.Cell("TotAmount", 3).Text + "|" + grid.Cell("RcvAmount", 3).Text);
            //一张都没勾选
            Ui.Click(form, "tsBtnBackNone");
            // With every line unticked, saving is refused; all lines are ticked again before the
            // real save.
            Assert.Equal(new[] { "没有收费项目！结算存盘失败！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Ui.Click(form, "tsBtnBackAll");

            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            string settle = SettleOf(invoice);
            // Concat_WS joins the fields with a bar. Settle amount and patient amount are both
            // 44.00, with PatiCateID 02 for this card.
            Assert.Equal("P000000002|02|0001|44.00|44.00", Db.Value("Select Concat_WS('|',PatiID,PatiCateID,EmpID,SettleAmount,PatiAmount) From BOW04050 Where SettleID=@p0 And SerialNumber=@p1", settle, serial));
            // The whole 44.00 is paid through the single pay mode 0000.
            Assert.Equal("0000|44.00", Db.Value("Select Concat_WS('|',PayModeID,PayAmount) From BOW04051 Where SettleID=@p0", settle));
            Assert.Equal("44.00|44.00|1|1", Db.Value("Select Concat_WS('|',A.TotAmount,A.RcvAmount,B.RoleValue,A.CancDate Is Null) From BOW04070 A Inner Join BOW04080 B On B.InvoiceID=A.InvoiceID Where A.InvoiceID=@p0 And A.InvType='0300'", invoice));
            //一张医嘱一张记帐单，明细已结算
            Assert.Equal("110001,盒,2.0000,48.0000,24.00,1|150001,次,1.0000,1.0000,20.00,1", Db.Value("Select Group_Concat(Concat_WS(',',A.ItemID,A.UnitName,A.UnitQuantity,A.Quantity,A.TotAmount,A.BHSettleFlag) Order By A.ItemID Separator '|') " +
                                                                                               "From BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Where B.SettleID=@p0", settle));
            Assert.Equal("2", Db.Value("Select Count(*) From BOW04040 Where SettleID=@p0", settle));
            // Both orders move to bill status 1.
            Assert.Equal("1,1", Db.Value("Select Group_Concat(OrdStatusID_Bill) From BOW02010 Where SerialNumber=@p0", serial));
            // The burden record linked through BurdenTranID carries no fund amount, so the patient
            // pays the whole total.
            Assert.Equal("0.00", Db.Value("Select B.FundAmount From BOW04050 A Inner Join BOW04060 B On B.BurdenSerial=A.BurdenTranID Where A.SettleID=@p0", settle));
            // Exactly one receipt is printed per charge.
            Assert.Equal(printed + 1, Ui.Printed("门诊收费票据"));
            //存盘后清屏，发票号用掉
            Assert.Equal("", Ui.Get<BText>(form, "txtPatiName").Text);
            // Once the invoice is used, the next number differs from it.
            Assert.NotEqual(invoice, Global.GetNextInvoiceID("0001", "0300"));
            form.Close();
        }

        [Fact]
        public void OrderChangedByTheDoctorAfterLoadingIsNotCharged()
        {
            string serial = DoctorTests.RegisterNK("1");
            string ordID = Order(serial, "05", "肝功能", 1, "150002", "次", 1, 1, 45, "0201");
            frmOutPatientSettle form = OpenCashier();
            ReadCard(form, "1", serial);
            //医生把数量改成 2
            CBOW02010 ord = new CBOW02010();
            ord.ORDID = ordID;
            // The order is reloaded from the database and re-saved with quantity 2 after the
            // cashier has loaded the old version.
            Assert.True(ord.SelectData());
            ord.TransItemObj.OrdID = ordID;
            ord.TransItemObj.SelectData();
            ord.TransItemObj[0].UNITQUANTITY = ord.TransItemObj[0].QUANTITY = 2;
            Assert.True(ord.SaveOrder());
            string[] messages = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")).ToArray();
            // The cashier detects the change, and the refusal message is matched by prefix only.
            Assert.StartsWith("医师已经修改医嘱，请重新刷卡收费！", messages[0]);
            Assert.Empty(Invoices(serial));
            // Nothing is charged: the visit has no invoice and the order keeps bill status 0.
            Assert.Equal("0", Db.Value("Select OrdStatusID_Bill From BOW02010 Where OrdID=@p0", ordID));
            form.Close();
        }

        [Fact]
        public void RefundsPartOfOneReceiptAndAllOfAnother()
        {
            string first = VisitWithTwoOrders("2"), second = VisitWithTwoOrders("4");
            string partly = Settle("2", first), whole = Settle("4", second);
            //药房发了 2 盒中的 1 盒（发药在执行模块中，这里直接写已执行数量）
            DBPub.DataObj.Exec("Update BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Set A.ExecQuantity=1 Where B.SettleID=@p0 And A.ItemID='110001'", SettleOf(partly));

            frmOutPatientSettle form = OpenCashier();
            Ui.Click(form, "tsBtnUnSettle");
            BText invoice = Ui.Get<BText>(form, "txtUnInvoiceID");
            invoice.Text = "39999999";
            // An invoice number with no record is refused while loading.
            Assert.Equal(new[] { "对不起！该发票不存在！请与管理员联系！" }, Ui.Answer(DialogResult.OK, () => Ui.Press(invoice)));

            invoice.Text = partly;
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Press(invoice)));
            Assert.Equal("张三丰|44.00", Ui.Get<BText>(form, "txtUnPatiName").Text + "|" + Ui.Get<BText>(form, "txtSettleAmount").Text);
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGridSettle");
            int drug = Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("Itemid", r).Text == "110001");
            // The refund quantity is preset to what has not been executed: 2 − 1 = 1.
            Assert.Equal(1m, decimal.Parse(grid.Cell("RefundQuantity", drug).Text));
            //退的数量超过未执行的数量
            Assert.Equal(new[] { "退数量不能大于可执行数量" }, Ui.Answer(DialogResult.OK, () => Edit(grid, "RefundQuantity", drug, "2")));
            Assert.Equal(1m, decimal.Parse(grid.Cell("RefundQuantity", drug).Text));
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            //原发票作废，明细全退；已发的 1 盒另开一张发票
            Assert.Equal("0001|1", Db.Value("Select Concat_WS('|',CancEmpID,CancDate Is Not Null) From BOW04070 Where InvoiceID=@p0 And InvType='0300'", partly));
            // Both lines of the original settlement are cancelled, not only the refunded box.
            Assert.Equal("2", Db.Value("Select Count(*) From BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Where B.SettleID=@p0 And A.CancFlag=1", SettleOf(partly)));
            string again = Invoices(first).Last();
            Assert.NotEqual(partly, again);
            // The re-issued invoice covers the box already dispensed: 1 × 24 × 0.5 = 12.00.
            Assert.Equal("12.00|12.00|1", Db.Value("Select Concat_WS('|',TotAmount,RcvAmount,CancDate Is Null) From BOW04070 Where InvoiceID=@p0", again));
            Assert.Equal("110001,1.0000,24.0000,1.0000,1,12.00", Db.Value("Select Concat_WS(',',A.ItemID,A.UnitQuantity,A.Quantity,A.ExecQuantity,A.FinishFlag,A.TotAmount) " +
                                                                  "From BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Where B.SettleID=@p0", SettleOf(again)));
            // The drug order stays at bill status 1 because one box is re-charged, while the test
            // order goes to 2.
            Assert.Equal("01:1|05:2", Db.Value("Select Group_Concat(Concat(OrdTypeID,':',OrdStatusID_Bill) Order By OrdTypeID Separator '|') From BOW02010 Where SerialNumber=@p0", first));

            //另一张全退
            invoice.Text = whole;
            Ui.Press(invoice);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Equal("1", Db.Value("Select CancDate Is Not Null From BOW04070 Where InvoiceID=@p0", whole));
            // A full refund issues no new invoice, so the visit still lists only the cancelled
            // one.
            Assert.Equal(new[] { whole }, Invoices(second));
            // Both orders go to bill status 2.
            Assert.Equal("2,2", Db.Value("Select Group_Concat(OrdStatusID_Bill) From BOW02010 Where SerialNumber=@p0", second));
            // The burden record of the refunded settlement is cancelled as well.
            Assert.Equal("1", Db.Value("Select CancDate Is Not Null From BOW04060 Where BurdenSerial=(Select BurdenTranID From BOW04050 Where SettleID=@p0)", SettleOf(whole)));
            //作废的发票不能再退
            invoice.Text = whole;
            // A cancelled invoice cannot be loaded for refund again.
            Assert.Equal(new[] { "对不起！该发票已经作费！不能退费！" }, Ui.Answer(DialogResult.OK, () => Ui.Press(invoice)));
            form.Close();
        }

        [Fact]
        public void RefundChargesALineNotRefundedOnANewReceipt()
        {
            string serial = VisitWithTwoOrders("3");
            string invoice = Settle("3", serial);
            frmOutPatientSettle form = OpenCashier();
            Ui.Click(form, "tsBtnUnSettle");
            BText box = Ui.Get<BText>(form, "txtUnInvoiceID");
            box.Text = invoice;
            Ui.Press(box);
            //血常规不退
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGridSettle");
            // Setting the test line's refund quantity to 0 keeps it, so the refund charges it
            // again on a new invoice.
            Edit(grid, "RefundQuantity", Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("Itemid", r).Text == "150001"), "0");
            int printed = Ui.Printed("门诊收费票据");
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            string again = Invoices(serial).Last();
            Assert.NotEqual(invoice, again);
            // The new invoice carries only the test line: 20.00.
            Assert.Equal("20.00", Db.Value("Select TotAmount From BOW04070 Where InvoiceID=@p0", again));
            //新发票上的血常规仍待执行
            Assert.Equal("150001,1.0000,0.0000,0", Db.Value("Select Concat_WS(',',A.ItemID,A.UnitQuantity,A.ExecQuantity,A.FinishFlag) From BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Where B.SettleID=@p0", SettleOf(again)));
            // The drug order is refunded (2) while the test order stays billed (1).
            Assert.Equal("01:2|05:1", Db.Value("Select Group_Concat(Concat(OrdTypeID,':',OrdStatusID_Bill) Order By OrdTypeID Separator '|') From BOW02010 Where SerialNumber=@p0", serial));
            Assert.Equal(printed + 1, Ui.Printed("门诊收费票据"));
            form.Close();
        }

        [Fact]
        public void RefundIsRefusedForAnOldOrPartlyExecutedReceiptWhenSoConfigured()
        {
            string serial = VisitWithTwoOrders("1");
            string invoice = Settle("1", serial);
            DBPub.DataObj.Exec("Update BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Set A.ExecQuantity=1 Where B.SettleID=@p0 And A.ItemID='150001'", SettleOf(invoice));
            // With OutRefundWhole set, any executed quantity blocks the refund. The finally resets
            // the setting so that other tests see the default.
            DBPub.DataObj.Exec("Update SYSCONFIG Set CfgValue='True' Where CfgKey='OutRefundWhole'");
            try
            {
                frmOutPatientSettle form = OpenCashier();
                Ui.Click(form, "tsBtnUnSettle");
                BText box = Ui.Get<BText>(form, "txtUnInvoiceID");
                box.Text = invoice;
                Assert.Equal(new[] { "该发票已经部分或者全部执行，不可以退费！" }, Ui.Answer(DialogResult.OK, () => Ui.Press(box)));
                // After the refusal, saving raises no message.
                Assert.Equal(new string[0], Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")).ToArray());
                //发票日期早于今天零点减 CanUnSettleDay（1）天
                DBPub.DataObj.Exec("Update BOW04070 Set InvDate=InvDate-Interval 2 Day Where InvoiceID=@p0", invoice);
                box.Text = invoice;
                Assert.Equal(new[] { "对不起！该发票不在有效期内！不能退费，请与管理员联系！" }, Ui.Answer(DialogResult.OK, () => Ui.Press(box)));
                // Neither refusal cancels the invoice.
                Assert.Equal("1", Db.Value("Select CancDate Is Null From BOW04070 Where InvoiceID=@p0", invoice));
                form.Close();
            }
            finally
            {
                DBPub.DataObj.Exec("Update SYSCONFIG Set CfgValue='False' Where CfgKey='OutRefundWhole'");
            }
        }

        [Fact]
        public void ReprintsAChargeReceipt()
        {
            string serial = VisitWithTwoOrders("4");
            string invoice = Settle("4", serial);
            frmInVoiceManage form = new frmInVoiceManage();
            // The form is opened through ShowFrom with "11", and DoEvents lets it load.
            form.ShowFrom("11");
            Application.DoEvents();
            Ui.Get<BText>(form, "txtCardID").Text = "00000004";
            Ui.Click(form, "tsbtnQry");
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGridInvoiceManage");
            int row = Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("INVOICEID", r).Text == invoice);
            // INVALIDMARKS is 0 for a valid invoice, and settle, patient and cash amounts all
            // equal the visit total 44.00.
            Assert.Equal("0|王小明|44.00|44.00|44.00|系统管理员", string.Join("|", new[] { "INVALIDMARKS", "PatiName", "SETTLEAMOUNT", "PATIAMOUNT", "Cash", "EMPName" }.Select(c => grid.Cell(c, row).Text)));
            int printed = Ui.Printed("门诊收费票据");
            Ui.GridClick(form, "bhGridInvoiceManage_CellClick", row);
            // Selecting the row and recalling it prints one more receipt with no message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnRecall")));
            Assert.Equal(printed + 1, Ui.Printed("门诊收费票据"));
            //双击看票据明细
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.GridClick(form, "bhGridInvoiceManage_CellDoubleClick", row)));
            // Single asserts that exactly one detail form was opened by the double-click.
            frmInvoiceItemMingXi lines = Application.OpenForms.OfType<frmInvoiceItemMingXi>().Single();
            BHGrid items = Ui.Get<BHGrid>(lines, "bhGrid1");
            // The last grid row holds the total, 24.00 + 20.00 = 44.00.
            Assert.Equal("王小明|有效|阿莫西林胶囊|24.00|血常规|20.00|44.00", Ui.Get<BText>(lines, "txtPatiName").Text + "|" + Ui.Get<BText>(lines, "txtInvState").Text + "|" +
                         items.Cell("ItemName", 0).Text + "|" + items.Cell("TotAmount", 0).Text + "|" + items.Cell("ItemName", 1).Text + "|" + items.Cell("TotAmount", 1).Text + "|" + items.Cell("TotAmount", items.MaxRows - 1).Text);
            lines.Close();

            //退了费的票据不能重打
            frmOutPatientSettle cashier = OpenCashier();
            Ui.Click(cashier, "tsBtnUnSettle");
            BText box = Ui.Get<BText>(cashier, "txtUnInvoiceID");
            box.Text = invoice;
            Ui.Press(box);
            // The whole invoice is refunded, which cancels it.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(cashier, "tsBtnSave")));
            cashier.Close();
            Ui.Click(form, "tsbtnQry");
            row = Enumerable.Range(0, grid.MaxRows).First(r => grid.Cell("INVOICEID", r).Text == invoice);
            Ui.GridClick(form, "bhGridInvoiceManage_CellClick", row);
            // Reprinting a cancelled invoice is refused, and the print count stays at its earlier
            // value.
            Assert.Equal(new[] { "该票据已经作费！不可以重打" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnRecall")));
            Assert.Equal(printed + 1, Ui.Printed("门诊收费票据"));
            form.Close();
        }

        [Fact]
        public void BillsTwoItemsForAVisitAndSettlesThem()
        {
            string serial = DoctorTests.RegisterNK("3");
            frmOutBillItem form = Ui.Open(() => new frmOutBillItem());
            BHGrid grid = Ui.Get<BHGrid>(form, "BHGridItem");
            // An item code is typed into the first line before any patient is chosen.
            Edit(grid, "ItemID", 0, "XCG");
            //没有选病人就记帐
            Assert.Equal(new[] { "请选择病人！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            BNavigator nav = Ui.Get<BNavigator>(form, "bNavigator1");
            // The card has a help list of visits; the row containing serial is picked while the
            // card lookup runs.
            PickHelpRow(serial, () =>
            {
                nav.Text = "3";
                Ui.Press(nav);
            });
            Assert.Equal("李梅|内科|内科", Ui.Get<BText>(form, "btxtPatiName").Text + "|" + Ui.Get<BHText>(form, "btxtOrgID_Loc").Text + "|" + Ui.Get<BHText>(form, "btxtOrgID_Diag").Text);
            // The doctor is entered by help code.
            Ui.Enter(Ui.Get<BHText>(form, "btxtEmpID_Doct"), "LH");
            Assert.Equal("血常规|20.00|检验科", grid.Cell("ItemName", 0).Text + "|" + grid.Cell("Price", 0).Text + "|" + grid.Cell("ExecOrgID", 0).Text);
            //清空数量：没有金额，记帐时提示
            Edit(grid, "Quanty", 0, "");
            // With the quantity cleared, no amount is computed, and saving is refused as
            // non-numeric.
            Assert.Equal("", grid.Cell("Amount", 0).Text);
            Assert.Equal(new[] { "数量必须为数字！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Edit(grid, "Quanty", 0, "1");
            //填了项目的末行之后加出新的录入行：阿莫西林胶囊，数量空着先选包装盒，再填 2 盒
            Assert.Equal(2, grid.MaxRows);
            Edit(grid, "ItemID", 1, "AMXLJN");
            Edit(grid, "Quanty", 1, "");
            BHCell unit = grid.Cell("Unit", 1);
            unit.Value = "0101";
            // The unit combo value is set directly, and ComboSelChange is raised with an
            // EditorNotifyEventArgs built through its non-public constructor with row 1 and the
            // unit column.
            Ui.Raise(form, "BHGridItem_ComboSelChange", (EventArgs)Activator.CreateInstance(typeof(FarPoint.Win.Spread.EditorNotifyEventArgs),
                     BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { 1, unit.Col1 }, null));
            Edit(grid, "Quanty", 1, "2");
            // Choosing boxes gives the box price 24 × 0.5 = 12.00, and 2 boxes make 24.00.
            Assert.Equal("盒|12.00|24.00", unit.Text + "|" + grid.Cell("Price", 1).Text + "|" + grid.Cell("Amount", 1).Text);
            // A new entry row follows the filled second line.
            Assert.Equal(3, grid.MaxRows);

            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            string bill = Db.Value("Select BillID From BOW04041 Where SerialNumber=@p0", serial);
            // The bill is stored unsettled (SettleID is null), for the card's patient and billed
            // by operator 0001.
            Assert.Equal("1|P000000003|0001", Db.Value("Select Concat_WS('|',SettleID Is Null,PatiID,BillEmpID) From BOW04040 Where BillID=@p0", bill));
            // Lines keep entry order by RowNo. Quantities are in base units, and BHSettleFlag
            // stays 0 until settling.
            Assert.Equal("150001,次,1.0000,1.0000,20.00,0201,0101,1001,0|110001,盒,2.0000,48.0000,24.00,0401,0101,1001,0",
                         Db.Value("Select Group_Concat(Concat_WS(',',ItemID,UnitName,UnitQuantity,Quantity,TotAmount,OrgID_Exec,OrgID_Diag,EmpID_Doct,BHSettleFlag) Order By RowNo Separator '|') From BOW04041 Where BillID=@p0", bill));
            // After the bill is saved, the grid is cleared.
            Assert.Equal("", grid.Cell("ItemID", 0).Text);

            string invoice = Global.GetNextInvoiceID("0001", "0300");
            int printed = Ui.Printed("门诊收费票据");
            // Settling the bill uses exactly the next invoice number and charges 20.00 + 24.00 =
            // 44.00.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSettle")));
            Assert.Equal(new[] { invoice }, Invoices(serial));
            Assert.Equal("44.00|44.00", Db.Value("Select Concat_WS('|',SettleAmount,PatiAmount) From BOW04050 Where SettleID=@p0", SettleOf(invoice)));
            // The bill now points at the settlement, and both lines are flagged settled.
            Assert.Equal(SettleOf(invoice) + "|1,1", Db.Value("Select Concat(A.SettleID,'|',Group_Concat(B.BHSettleFlag)) From BOW04040 A Inner Join BOW04041 B On B.BillID=A.BillID Where A.BillID=@p0", bill));
            Assert.Equal(printed + 1, Ui.Printed("门诊收费票据"));
            Assert.Equal("", Ui.Get<BText>(form, "btxtPatiName").Text);
            form.Close();
        }

        [Fact]
        public void CashierWithoutInvoiceNumbersCannotOpenAndTheLastNumberIsUsedUp()
        {
            Global.gOperID = "1002";
            string serial = VisitWithTwoOrders("1");
            Global.gOperID = "1002";
            frmOutPatientSettle form = null;
            // Operator 1002 has no invoice range, so the cashier refuses to open and stays hidden.
            // The form object is still created, which is why it is closed.
            Assert.Equal(new[] { "对不起！你没有发票号，不能进入此模块！" }, Ui.Answer(DialogResult.OK, () => form = OpenCashier()));
            Assert.False(form.Visible);
            form.Close();

            // The range holds one number: start, end and current are all equal.
            DBPub.DataObj.Exec("Insert Into BHD05010(EmpID,InvType,StartNo,EndNo,CurNo) Values('1002','0300','39000001','39000001','39000001')");
            Assert.Equal("39000001", Settle("1", serial));
            // After that number is used, CurNo passes EndNo, so no number remains and the cashier
            // refuses to open again.
            Assert.Equal("1002|1", Db.Value("Select Concat_WS('|',EmpID,CurNo>EndNo) From BHD05010 Where EmpID='1002' And InvType='0300'"));
            Assert.Equal("", Global.GetNextInvoiceID("1002", "0300"));
            Assert.Equal(new[] { "对不起！你没有发票号，不能进入此模块！" }, Ui.Answer(DialogResult.OK, () => form = OpenCashier()));
            form.Close();
        }
    }
}
