/*
 * Drives the outpatient doctor's order form through complete scenarios and checks the rows written
 * to the order tables. Ready prepares a visit with a main diagnosis and a new blank order of a
 * chosen type. Drugs and Drug fill the drug dialog, and Items and Item fill the item dialog,
 * through Ui.Dialog callbacks that run while the dialog is open. Save returns the messages of a
 * toolbar save. LastOrder, Order and Lines read back the newest order of a visit and its header
 * and line fields as joined strings. Each test compares these strings with exact expected values,
 * so the column lists passed in decide the expected format.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BOW.UI;
using Xunit;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 门诊医师工作台（二）：西药、草药、诊疗医嘱，组套，删除、复制、粘贴、复制历史医嘱，申请单，处方与执行单打印，皮试
    /// </summary>
    public class OrderTests : FormTest
    {
        #region 驱动
        /// <summary>
        /// 为就诊卡 card 挂内科普通号，医生李华接诊、下主要诊断高血压，转到医嘱页新建一张 ordTypeID 类型的医嘱
        /// </summary>
        private static FrmOutPatiSvrAdvise Ready(string card, string ordTypeID, out string serial)
        {
            // Registers a new visit for the card and hands its serial back through out, so the
            // caller can find orders by visit.
            serial = DoctorTests.RegisterNK(card);
            FrmOutPatiSvrAdvise form = DoctorTests.OpenDoctor("1");
            DoctorTests.Take(form, serial);
            // A main diagnosis is added before ordering; the application-form test later reads it
            // back as the clinical diagnosis.
            DoctorTests.AddDiag(form, "01", null, "10", "GXY");
            // Tab 2 is the order page, and DoEvents lets it load before New is clicked.
            Ui.Get<TabControl>(form, "tabCtrlPatiCare").SelectedIndex = 2;
            Application.DoEvents();
            // New must raise no message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            // The order type is chosen by key, and it decides which dialog the later helpers open.
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex(ordTypeID, true);
            return form;
        }

        /// <summary>
        /// 在药品框回车打开药品对话框，交给 fill 录入
        /// </summary>
        private static void Drugs(FrmOutPatiSvrAdvise form, Action<FrmOutOrdDrug> fill)
        {
            // Ui.Dialog runs fill against the drug dialog that the Enter key press in the drug box
            // opens.
            Ui.Dialog(fill, () => Ui.Press(Ui.Get<UCtrDurgItem>(form, "uCtrDurgItem1").bhTxtItemID));
        }

        /// <summary>
        /// 在药品对话框中按输入码选药，单次数量 perQuantity、总数 total（为 null 时不改）
        /// </summary>
        private static void Drug(FrmOutOrdDrug d, string input, string perQuantity, string total)
        {
            // The drug is chosen first so that its defaults are filled in; a null argument keeps
            // the default instead of overwriting it.
            Ui.Enter(Ui.Get<BHText>(d, "bhTxtItemID"), input);
            if (perQuantity != null) Ui.Get<BText>(d, "bTxtPerQuantity").Text = perQuantity;
            if (total != null) Ui.Get<BText>(d, "bTxtUnitQuantity").Text = total;
        }

        /// <summary>
        /// 在项目框回车打开诊疗项目对话框，交给 fill 录入
        /// </summary>
        private static void Items(FrmOutPatiSvrAdvise form, Action<FrmOutOrdExam> fill)
        {
            Ui.Dialog(fill, () => Ui.Press(Ui.Get<UCtrExecItem>(form, "uCtrExecItem1").bNavigatorItemOrExam));
        }

        /// <summary>
        /// 在诊疗项目对话框中切换到项目导航，回车后在列出的本医嘱类型的项目中选 name
        /// </summary>
        private static void Item(FrmOutOrdExam d, string name)
        {
            BNavigator nav = Ui.Get<BNavigator>(d, "bNavigatorItemOrExam");
            // MakeNav(1) switches the navigator to item mode before it is pressed, so the pick
            // list holds single items.
            nav.MakeNav(1);
            // Ui.Pick chooses the entry named name from the list that the press opens.
            Ui.Pick(name, () => Ui.Press(nav));
        }

        private static string[] Save(FrmOutPatiSvrAdvise form)
        {
            // Returns the messages raised by the toolbar save, each answered OK; an empty array
            // means a save without prompts.
            return Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnSave")).ToArray();
        }

        /// <summary>
        /// 本次就诊最后开立的医嘱号
        /// </summary>
        private static string LastOrder(string serial)
        {
            // The newest order is taken to be the one with the largest OrdID for the visit, and
            // only that one row is read.
            return Db.Value("Select OrdID From BOW02010 Where SerialNumber=@p0 Order By OrdID Desc Limit 1", serial);
        }

        private static string Order(string ordID, string columns)
        {
            // columns is pasted into the SQL text; Concat_WS drops NULL columns with their
            // separators, so an expected string depends on whether a field is NULL or an empty
            // string.
            return Db.Value("Select Concat_WS('|'," + columns + ") From BOW02010 Where OrdID=@p0", ordID);
        }

        private static string Lines(string ordID, string columns)
        {
            // Lines are joined in RowNo order, with fields separated by commas and lines by |.
            return Db.Value("Select Group_Concat(Concat_WS(','," + columns + ") Order By RowNo Separator '|') From BOW02011 Where OrdID=@p0", ordID);
        }
        #endregion

        /// <summary>
        /// An empty save, a drug beyond the doctor's prescribing level, and then a two-drug order,
        /// checking the stored lines and fees.
        /// </summary>
        [Fact]
        public void WritesADrugOrderWithSeveralItems()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("1", "01", out serial);
            //没有药品就保存
            Assert.Equal(new[] { "医嘱条目不能为空！" }, Save(form));

            Drugs(form, d =>
            {
                //三级抗菌药物超出李华的处方权限
                Assert.Equal(new[] { "头孢克肟胶囊 是3级抗菌药物，超出了您的处方权限！" }, Ui.Answer(DialogResult.OK, () => Drug(d, "TBKW", null, null)));
                // Two per time; the per-time dosage then reads 0.5 once trailing zeros are
                // removed.
                Drug(d, "AMXL", "2", null);
                Assert.Equal("0.5", Global.RemoveTailZero(Ui.Get<BText>(d, "bTxtPerDosageQuantity").DecimalValue));
                // Save-and-continue keeps the dialog open for the next drug; save-and-exit closes
                // it.
                Ui.Click(d, "btnSaveAndContinue");
                // Only the total is set for the second drug: 2 boxes.
                Drug(d, "BLF", null, "2");
                Ui.Click(d, "btnSaveAndExit");
            });
            Assert.Empty(Save(form));
            string ord = LastOrder(serial);
            // OrgID_Execs wraps the executing department in commas, e.g. ,0401,, and OrdDes lists
            // each drug as [name,count unit] joined by ;.
            Assert.Equal("01|[阿莫西林胶囊,1盒];[布洛芬缓释胶囊,2盒]|,0401,|1001|0|0", Order(ord, "OrdTypeID,OrdDes,OrgID_Execs,EmpID_Doct,OrdStatusID_Create,OrdStatusID_Bill"));
            // Quantity is the unit quantity times the factor: 1 box × 24 = 24 and 2 × 20 = 40,
            // with factors as stored in the order-set test below; the amounts are 12 and 2 × 16 =
            // 32.
            Assert.Equal("110001,0101,1.0000,24.0000,12.0000,2.0000,粒,0.5000,口服,03,0401|110002,0101,2.0000,40.0000,32.0000,1.0000,粒,0.3000,口服,02,0401",
                         Lines(ord, "ItemID,UnitTypeID,UnitQuantity,Quantity,TotAmount,PerQuantity,PerQuantityUnit,PerDosageQuantity,UsageID,FreqID,OrgID_Exec"));
            // The total fee and the own-pay fee are both 12 + 32 = 44.00.
            Assert.Equal("44.00|44.00", Ui.Get<BText>(form, "bTxtTotalFee").Text + "|" + Ui.Get<BText>(form, "bTxtOwnFee").Text);
            form.Close();
        }

        [Fact]
        public void AddsADrugOrderSetThroughTheDrugHelp()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("5", "01", out serial);
            Drugs(form, d =>
            {
                // A single entry of /SG in the drug help yields two order lines.
                Drug(d, "/SG", null, null);
                Ui.Click(d, "btnSaveAndExit");
            });
            Assert.Empty(Save(form));
            // Each line keeps Quantity = UnitQuantity × Factor, e.g. 1 × 24 = 24 for the first
            // line.
            Assert.Equal("110001,0101,盒,24.0000,1.0000,24.0000,12.0000|110002,0101,盒,20.0000,1.0000,20.0000,16.0000",
                         Lines(LastOrder(serial), "ItemID,UnitTypeID,UnitName,Factor,UnitQuantity,Quantity,TotAmount"));
            form.Close();
        }

        [Fact]
        public void WritesAHerbalOrderForSeveralDoses()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("2", "02", out serial);
            UCtrDurgItem herbs = Ui.Get<UCtrDurgItem>(form, "uCtrDurgItem1");
            // For herbal orders, usage and frequency are entered on the order form itself, not in
            // the drug dialog.
            Ui.Enter(herbs.bhTextHerBalUsageID, "SJF");
            Ui.Enter(herbs.bhTextHerBalFreqID, "BID");
            Drugs(form, d =>
            {
                Drug(d, "HQ", "30", null);
                Ui.Click(d, "btnSaveAndContinue");
                Drug(d, "DG", "10", null);
                Ui.Click(d, "btnSaveAndExit");
            });
            //付数为 0
            herbs.bTextHerBalQuantity.Text = "0";
            // A dose count of 0 is refused.
            Assert.Equal(new[] { "草药医嘱付数不能少于1" }, Save(form));
            //付数框回车即保存
            herbs.bTextHerBalQuantity.Text = "3";
            // Enter in the dose-count box saves the order.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Press(herbs.bTextHerBalQuantity)));
            string ord = LastOrder(serial);
            // TimesQuantity holds the 3 doses.
            Assert.Equal("02|中草药三剂|水煎服|3|,0402,", Order(ord, "OrdTypeID,OrdDes,UsageID,TimesQuantity,OrgID_Execs"));
            // The line quantities stay at the single-dose amounts 30 and 10 even though three
            // doses are ordered.
            Assert.Equal("120001,30.0000,30.0000,10.8000,水煎服,02|120002,10.0000,10.0000,6.0000,水煎服,02", Lines(ord, "ItemID,UnitQuantity,Quantity,TotAmount,UsageID,FreqID"));
            form.Close();
        }

        [Fact]
        public void WritesExamAndTreatmentOrdersFromSingleItems()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("3", "03", out serial);
            Items(form, d =>
            {
                //没有选项目
                Assert.NotEmpty(Ui.Answer(DialogResult.OK, () => Ui.Click(d, "btnSave")));
                Item(d, "胸部正位片");
                // Choosing the item sets the executing department to 0202.
                Assert.Equal("0202", Ui.Get<BCombo>(d, "bCboOrgID_Exec").ReturnKey);
                //保存并退出即保存医嘱
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(d, "btnSave")));
            });
            string exam = LastOrder(serial);
            Assert.Equal("03|胸部正位片|,0202,", Order(exam, "OrdTypeID,OrdDes,OrgID_Execs"));
            Assert.Equal("130001,1.0000,60.0000,0202", Lines(exam, "ItemID,UnitQuantity,TotAmount,OrgID_Exec"));
            //检查申请单随医嘱建立：未提交
            Assert.Equal("0|03|0101|0202|1001", Db.Value("Select Concat_WS('|',A.ApplyStatusID,A.OrdTypeID,A.OrgID_Src,A.OrgID_Dest,A.EmpID_Apply) From BOW03020 A " +
                                                   "Inner Join BOW02020 L On L.ApplyID=A.ApplyID Where L.OrdID=@p0", exam));

            // A second order is started on the same visit.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("06", true);
            Items(form, d =>
            {
                Item(d, "雾化吸入");
                // A count of 2 for the treatment gives the amount 24, i.e. 12 each.
                Ui.Get<BText>(d, "bTxtUnitQuantity").Text = "2";
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(d, "btnSave")));
            });
            string treat = LastOrder(serial);
            Assert.Equal("06|雾化吸入|,0101,", Order(treat, "OrdTypeID,OrdDes,OrgID_Execs"));
            Assert.Equal("160002,2.0000,24.0000,0101", Lines(treat, "ItemID,UnitQuantity,TotAmount,OrgID_Exec"));
            // The fee total covers both orders: 60 + 24 = 84.00.
            Assert.Equal("84.00", Ui.Get<BText>(form, "bTxtTotalFee").Text);
            form.Close();
        }

        [Fact]
        public void AnEditedExamCountIsTheOrderedQuantity()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("6", "03", out serial);
            Items(form, d =>
            {
                Item(d, "胸部正位片");
                // Save-and-new adds the exam as the first row of the dialog's grid.
                Ui.Click(d, "btnSaveAndNew");
                // Clicking that row loads it back for editing.
                Ui.Raise(d, "bDataGridItemExam_CellClick", new DataGridViewCellEventArgs(0, 0));
                Ui.Get<BText>(d, "bTxtUnitQuantity").Text = "2";
                // btnModifyOK applies the changed count, and btnSave stores the order.
                Ui.Click(d, "btnModifyOK");
                Ui.Click(d, "btnSave");
            });
            // The edited count becomes both unit quantity and quantity, and the amount doubles to
            // 2 × 60 = 120.
            Assert.Equal("130001,2.0000,2.0000,120.0000", Lines(LastOrder(serial), "ItemID,UnitQuantity,Quantity,TotAmount"));
            form.Close();
        }

        [Fact]
        public void OrdersFromAnOrderSetAndMaintainsTheSets()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("4", "03", out serial);
            BTreeView tree = Ui.Get<BTreeView>(form, "bTreeViewOrdGr");
            //双击分组不开立
            Ui.SelectNode(tree, "GG001");
            // GG001 is a group node, and double-clicking it raises no message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "bTreeViewOrdGr_DoubleClick", EventArgs.Empty)));
            //可修改的检查组套问套数
            Ui.SelectNode(tree, "D0003");
            // D0003 opens the quantity dialog, which is answered with 2 sets.
            Ui.Dialog<ElnoTor.Control.Part.FrmDictOrdQuenty>(q =>
            {
                Ui.Get<BText>(q, "txtQuenty").Text = "2";
                Ui.Click(q, "btnOK");
            }, () => Ui.Raise(form, "bTreeViewOrdGr_DoubleClick", EventArgs.Empty));
            Assert.Empty(Save(form));
            string ord = LastOrder(serial);
            //可修改的组套开立后不再记组套号
            Assert.Equal("03||胸部正位片|,0202,", Order(ord, "OrdTypeID,DictOrdID,OrdDes,OrgID_Execs"));
            // Two sets give a unit quantity of 2 and an amount of 2 × 60 = 120.
            Assert.Equal("130001,2.0000,120.0000", Lines(ord, "ItemID,UnitQuantity,TotAmount"));
            //草药组套：用法、频次、付数随组套
            Ui.SelectNode(tree, "D0007");
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "bTreeViewOrdGr_DoubleClick", EventArgs.Empty)));
            // Double-clicking the herbal set fills 7 into the dose-count box.
            Assert.Equal("7", Ui.Get<UCtrDurgItem>(form, "uCtrDurgItem1").bTextHerBalQuantity.Text);
            Assert.Empty(Save(form));
            ord = LastOrder(serial);
            Assert.Equal("02|中草药七剂|水煎服|7|,0402,", Order(ord, "OrdTypeID,OrdDes,UsageID,TimesQuantity,OrgID_Execs"));
            // Every line carries frequency 02 from the set.
            Assert.Equal("120001,30.0000,25.2000,02|120002,10.0000,14.0000,02|120003,6.0000,3.3600,02", Lines(ord, "ItemID,UnitQuantity,TotAmount,FreqID"));

            //项目对话框的组套导航：执行科室为组套的执行科室
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("03", true);
            Items(form, d =>
            {
                // Without MakeNav the navigator is pressed in its default mode, and the set 腹部B超
                // is picked from its list.
                Ui.Pick("腹部B超", () => Ui.Press(Ui.Get<BNavigator>(d, "bNavigatorItemOrExam")));
                Assert.Equal("0203", Ui.Get<BCombo>(d, "bCboOrgID_Exec").ReturnKey);
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(d, "btnSave")));
            });
            // This order keeps DictOrdID D0004, unlike the edited set above, whose DictOrdID was
            // stored empty.
            Assert.Equal("03|D0004|腹部B超|,0203,", Order(LastOrder(serial), "OrdTypeID,DictOrdID,OrdDes,OrgID_Execs"));

            //编辑：维护个人组套
            Ui.Dialog<ElnoTor.TRAN.BHD.UI.Frm06010>(f =>
            {
                Ui.Get<BText>(f, "txtDictOrdName").Text = "雾化";
                Ui.Get<BCombo>(f, "cboOrdType").SetCboListIndex("06", true);
                // Saving a set that has no items is refused.
                Assert.Equal(new[] { "组套中没有项目！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(f, "btnSave")));
                Ui.Enter(Ui.Get<BHText>(f, "txtItem"), "WHXR");
                Ui.Click(f, "btnAddItem");
                Assert.Equal(new[] { "组套保存成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(f, "btnSave")));
                f.Close();
            }, () => Ui.Raise(form, "EditGroupTree_Click", EventArgs.Empty));
            // The new set's ID is read back by name, so the name must be unique in BHD06010.
            string set = Db.Value("Select DictOrdID From BHD06010 Where DictOrdName='雾化'");
            // Joins the set header, group link and item rows: type 06, group G003 and one line of
            // item 160002 with quantity 1.
            Assert.Equal("06|G003|160002,1.0000", Db.Value("Select Concat_WS('|',A.OrdTypeID,L.OrdGrID,Concat_WS(',',S.ItemID,S.UnitQuantity)) From BHD06010 A " +
                                                          "Inner Join BHD06020 L On L.DictOrdID=A.DictOrdID Inner Join BHD06011 S On S.DictOrdID=A.DictOrdID Where A.DictOrdID=@p0", set));
            //新组套出现在树中，双击即开立
            Ui.SelectNode(tree, set);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "bTreeViewOrdGr_DoubleClick", EventArgs.Empty)));
            Assert.Empty(Save(form));
            Assert.Equal("06|雾化吸入", Order(LastOrder(serial), "OrdTypeID,OrdDes"));
            form.Close();
        }

        [Fact]
        public void DeletesCopiesAndPastesOrders()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("1", "06", out serial);
            Items(form, d =>
            {
                Item(d, "雾化吸入");
                Ui.Click(d, "btnSave");
            });
            string first = LastOrder(serial);
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridOrdList");
            //复制第一张医嘱，粘贴到空白行
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, 0));
            Ui.Raise(form, "ToolStripCopy_Click", EventArgs.Empty);
            //粘贴到已有医嘱上
            Assert.Equal(new[] { "请选择空白处粘贴医嘱！" }, Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "ToolStrippaste_Click", EventArgs.Empty)));
            // The last row is the blank new row, and pasting there works without messages.
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, list.Rows.Count - 1));
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "ToolStrippaste_Click", EventArgs.Empty)));
            string copy = LastOrder(serial);
            // The paste creates a separate order with a new ID.
            Assert.NotEqual(first, copy);
            // The copy starts with create status 0.
            Assert.Equal("06|雾化吸入|0", Order(copy, "OrdTypeID,OrdDes,OrdStatusID_Create"));
            Assert.Equal(Lines(first, "ItemID,UnitQuantity,TotAmount,OrgID_Exec"), Lines(copy, "ItemID,UnitQuantity,TotAmount,OrgID_Exec"));

            //Ctrl+D 删除：空白行上
            Assert.Equal(new[] { "当前医嘱未保存，无需删除！" }, Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "FrmOutPatiSvrAdvise_KeyDown", new KeyEventArgs(Keys.Control | Keys.D))));
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, DoctorTests.RowOf(list, "OrdID", first)));
            // Deleting the first order asks for confirmation, naming it by its description.
            Assert.Equal(new[] { "是否删除医嘱: 雾化吸入?" }, Ui.Answer(DialogResult.Yes, () => Ui.Raise(form, "FrmOutPatiSvrAdvise_KeyDown", new KeyEventArgs(Keys.Control | Keys.D))));
            // Deletion is logical: the create and execution statuses become 3, the cancelling
            // staff ID and date are filled, and the row stays in BOW02010.
            Assert.Equal("3|3|1001|1", Order(first, "OrdStatusID_Create,OrdStatusID_Exec,CancEmpID,CancDate Is Not Null"));
            // Only the copy remains in the list.
            Assert.Equal(new[] { copy }, list.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["OrdID"].Value.ToString()).ToArray());
            form.Close();
        }

        [Fact]
        public void CopiesAnOrderFromAPastVisit()
        {
            string past;
            FrmOutPatiSvrAdvise form = Ready("3", "01", out past);
            Drugs(form, d =>
            {
                Drug(d, "FFGC", null, null);
                Ui.Click(d, "btnSaveAndExit");
            });
            Assert.Empty(Save(form));
            string ord = LastOrder(past);
            // A second visit for the same card; orders of the current visit are found by this new
            // serial.
            string serial = DoctorTests.RegisterNK("3");
            // The operator ID is set to 1001, the same ID stored as EmpID_Doct in the drug test,
            // before the patient list is refreshed.
            Global.gOperID = "1001";
            Ui.Get<TabControl>(form, "tabCtrlPatiCare").SelectedIndex = 0;
            Ui.Raise(form, "toolStripBtnRefresh_Click", EventArgs.Empty);
            DoctorTests.Take(form, serial);
            DoctorTests.AddDiag(form, "01", null, "10", "JXYY");
            Ui.Get<TabControl>(form, "tabCtrlPatiCare").SelectedTab = Ui.Get<TabPage>(form, "tabPagePatiHistory");
            BDataGrid visits = Ui.Get<BDataGrid>(form, "bDataGridHistoryVisitList");
            // Selecting the past visit's row loads its orders into the history order grid.
            Ui.Raise(form, "bDataGridHistoryVisitList_CellClick", new DataGridViewCellEventArgs(0, DoctorTests.RowOf(visits, "HistorySerialnumber", past)));
            BDataGrid orders = Ui.Get<BDataGrid>(form, "bDataGridHistoryOrder");
            int row = DoctorTests.RowOf(orders, "HistoryOrdID", ord);
            //双击看医嘱明细
            Ui.Dialog<FrmHistoryOrdMingXi>(h =>
            {
                // The detail form holds a single grid; Single throws if it holds more.
                BDataGrid lines = h.Controls.OfType<BDataGrid>().Single();
                Assert.Equal("复方甘草片", lines.Rows[0].Cells["项目名称"].Value);
                h.Close();
            }, () => Ui.Raise(form, "bDataGridHistoryOrder_CellDoubleClick", new DataGridViewCellEventArgs(0, row)));
            //没有选中医嘱
            orders.ClearSelection();
            Assert.Equal(new[] { "请先复制需要粘贴的医嘱！" }, Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "TSOrdHistryParst_Click", EventArgs.Empty)));
            orders.Rows[row].Selected = true;
            // With the row selected, the paste copies the order into the current visit.
            Assert.Equal(new[] { "复制医嘱成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "TSOrdHistryParst_Click", EventArgs.Empty)));
            string copy = LastOrder(serial);
            // The copy matches the original in type, description and line fields.
            Assert.Equal(Order(ord, "OrdTypeID,OrdDes"), Order(copy, "OrdTypeID,OrdDes"));
            Assert.Equal(Lines(ord, "ItemID,UnitQuantity,TotAmount,UsageID,FreqID"), Lines(copy, "ItemID,UnitQuantity,TotAmount,UsageID,FreqID"));
            form.Close();
        }

        [Fact]
        public void FillsTheApplicationFormsOfLabExamAndOperationOrders()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("2", "05", out serial);
            //检验：保存时打开申请单，填病史并打印
            int printed = Ui.Printed("检查检验申请单");
            Items(form, d =>
            {
                Item(d, "血常规");
                // Saving the lab item opens the application form as a dialog.
                Ui.Dialog<FrmApplyReport>(a =>
                {
                    BH.WinForm.BHGrid sheet = Ui.Get<BH.WinForm.BHGrid>(a, "bhGrid1");
                    // The clinical field shows the main diagnosis added in Ready.
                    Assert.Equal("血常规|高血压", sheet.Cell("ItemName").Text + "|" + sheet.Cell("Clinical").Text);
                    sheet.Cell("MedHistory").Value = "发热三天";
                    // F9 prints, and btnOk closes the form.
                    Ui.Raise(a, "FrmApplyReport_KeyDown", new KeyEventArgs(Keys.F9));
                    Ui.Click(a, "btnOk");
                }, () => Ui.Click(d, "btnSave"));
            });
            string lab = LastOrder(serial);
            Assert.Equal(printed + 1, Ui.Printed("检查检验申请单"));
            // After F9, PrintTimes is 1 and the application status is 0.
            Assert.Equal("05|0|1|0201", Db.Value("Select Concat_WS('|',A.OrdTypeID,A.ApplyStatusID,A.PrintTimes,A.OrgID_Dest) From BOW03020 A Inner Join BOW02020 L On L.ApplyID=A.ApplyID Where L.OrdID=@p0", lab));
            // The application contents keep the entered history under 000003 and the diagnosis
            // under 000004.
            Assert.Equal("000003,发热三天|000004,高血压", Db.Value("Select Group_Concat(Concat_WS(',',C.AppContID,C.ContentValue) Order By C.AppContID Separator '|') From BOW03021 C " +
                                                                   "Inner Join BOW02020 L On L.ApplyID=C.ApplyID Where L.OrdID=@p0", lab));

            //次要诊断排在主要诊断之前（删去主要诊断再下）：术前诊断仍是主要诊断
            TabControl tabs = Ui.Get<TabControl>(form, "tabCtrlPatiCare");
            tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPageDiag");
            // Adds a second diagnosis, then deletes row 0 with both prompts answered Yes and adds
            // the first one again.
            DoctorTests.AddDiag(form, "01", null, "11", "JXYY");
            Ui.Raise(form, "bDataGridDiagList_CellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "是否删除当前诊断?(Y/N)", "删除成功！" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "toolStripBtnDelDiag")));
            DoctorTests.AddDiag(form, "01", null, "10", "GXY");
            tabs.SelectedIndex = 2;
            //手术：申请单必须填麻醉方法才能关闭
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("07", true);
            Items(form, d =>
            {
                Item(d, "清创缝合术");
                Ui.Dialog<FrmApplyReport>(a =>
                {
                    BH.WinForm.BHGrid sheet = Ui.Get<BH.WinForm.BHGrid>(a, "bhGrid1");
                    // The pre-operative diagnosis still shows the main diagnosis.
                    Assert.Equal("清创缝合术|高血压|李华", sheet.Cell("OPName").Text + "|" + sheet.Cell("DiagName_Befor").Text + "|" + sheet.Cell("EmpID_OPName").Text);
                    // Closing without an anesthesia method is refused.
                    Assert.Equal(new[] { "麻醉方法不能为空!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(a, "btnOk")));
                    // Edit types an input code into a cell and runs the grid's edit handler, so
                    // the help lookup replaces the code with a name and a key.
                    Edit(sheet, "AisthName", "JBMZ");
                    Edit(sheet, "EyreNur", "ZL");
                    // The cell text is the name, and its Key is 01.
                    Assert.Equal("局部麻醉|01", sheet.Cell("AisthName").Text + "|" + sheet.Cell("AisthName").Key);
                    Ui.Click(a, "btnOk");
                }, () => Ui.Click(d, "btnSave"));
            });
            string op = LastOrder(serial);
            Assert.Equal("07|清创缝合术", Order(op, "OrdTypeID,OrdDes"));
            string apply = Db.Value("Select ApplyID From BOW02020 Where OrdID=@p0", op);
            // The operation application is stored with status 0, operation, anesthesia, surgeon,
            // pre-operative diagnosis and destination.
            Assert.Equal("0|170001|01|1001|I10.x00|0102", Db.Value("Select Concat_WS('|',ApplyStatusID,OpID,AisthID,EmpID_OP,DiagID_Befor,OrgID_Dest) From BOW03010 Where ApplyID=@p0", apply));
            // A single team row is written.
            Assert.Equal("22,2002", Db.Value("Select Group_Concat(Concat_WS(',',OpEmpRoleID,EmpID_OpRole)) From BOW03012 Where ApplyID=@p0", apply));
            // The extra-operation and extra-anesthesia tables each receive a row carrying the main
            // operation and anesthesia.
            Assert.Equal("170001|01", Db.Value("Select OpID From BOW03013 Where ApplyID=@p0", apply) + "|" + Db.Value("Select AisthID From BOW03014 Where ApplyID=@p0", apply));
            //手术申请单模板缺失：提示后申请单关闭
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("07", true);
            //提示关掉后仍开着的申请单由测试关掉
            bool open = false;
            // Every 500 ms the timer looks for an open application form, and it waits while a
            // message box is showing.
            Timer rescue = new Timer { Interval = 500 };
            rescue.Tick += (s, e) =>
            {
                FrmApplyReport a = Application.OpenForms.OfType<FrmApplyReport>().FirstOrDefault();
                if (a == null || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) return;
                open = true;
                // Sets the private OpClose field to true through reflection and then closes the
                // form.
                typeof(FrmApplyReport).GetField("OpClose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(a, true);
                a.Close();
            };
            // Every template path of type 07 is made to point to a file that does not exist by
            // appending .missing.
            Bright.Data.DBPub.DataObj.Exec("Update BHD08010 Set FilePath=Concat(FilePath,'.missing') Where AppTypeID='07'");
            rescue.Start();
            try
            {
                Items(form, d =>
                {
                    Item(d, "清创缝合术");
                    // The missing template yields this message among the answers.
                    Assert.Contains("申请单模板维护错误，无法找到模板文件!", Ui.Answer(DialogResult.OK, () => Ui.Click(d, "btnSave")));
                });
            }
            finally
            {
                // The timer is disposed and the paths are restored in finally even if the
                // assertion fails; Replace removes the .missing suffix.
                rescue.Dispose();
                Bright.Data.DBPub.DataObj.Exec("Update BHD08010 Set FilePath=Replace(FilePath,'.missing','') Where AppTypeID='07'");
            }
            // open is still false, so the timer never had to close a form.
            Assert.False(open);

            //检查：已保存的医嘱点“申请单”补填病史，再保存
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("03", true);
            Items(form, d =>
            {
                Item(d, "腹部B超");
                Ui.Click(d, "btnSave");
            });
            string exam = LastOrder(serial);
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridOrdList");
            // The saved exam order is selected in the list before its application is opened.
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, DoctorTests.RowOf(list, "OrdID", exam)));
            Ui.Dialog<FrmApplyReport>(a =>
            {
                Ui.Get<BH.WinForm.BHGrid>(a, "bhGrid1").Cell("MedHistory").Value = "腹痛";
                Ui.Click(a, "btnOk");
            }, () => Ui.Click(form, "btnApply"));
            Assert.Empty(Save(form));
            // Content 000003 of the exam's application now holds the new history.
            Assert.Equal("腹痛", Db.Value("Select C.ContentValue From BOW03021 C Inner Join BOW02020 L On L.ApplyID=C.ApplyID Where L.OrdID=@p0 And C.AppContID='000003'", exam));
            //检查医嘱不写只有申请单号的手术申请单（手术申请单另行编号，可与检查申请单同号）
            Assert.Equal("0", Db.Value("Select Count(*) From BOW03010 A Inner Join BOW02020 L On L.ApplyID=A.ApplyID Where L.OrdID=@p0 And IfNull(A.OpID,'')=''", exam));
            form.Close();
        }

        /// <summary>
        /// 在申请单的格中键入 input 后结束编辑（按格的输入帮助选取）
        /// </summary>
        private static void Edit(BH.WinForm.BHGrid sheet, string id, string input)
        {
            // Row1 and Col1 locate the cell; OnCellEdited is non-public, so it is found and
            // invoked by reflection with null as its third argument.
            BH.WinForm.BHCell cell = sheet.Cell(id);
            cell.Value = input;
            typeof(BH.WinForm.BHGrid).GetMethod("OnCellEdited", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(sheet, new object[] { cell.Row1, cell.Col1, null });
        }

        [Fact]
        public void PrintsPrescriptionsAndExecutionSlips()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("4", "01", out serial);
            Drugs(form, d =>
            {
                Drug(d, "FFGC", null, null);
                Ui.Click(d, "btnSaveAndExit");
            });
            Assert.Empty(Save(form));
            string drug = LastOrder(serial);
            //第二张处方
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnNew")));
            Drugs(form, d =>
            {
                Drug(d, "BLF", null, null);
                Ui.Click(d, "btnSaveAndExit");
            });
            Assert.Empty(Save(form));
            // A lab order of type 05 is added, and its application form is closed with OK.
            Ui.Get<BCombo>(form, "bCboOrdTypeID").SetCboListIndex("05", true);
            Items(form, d =>
            {
                Item(d, "肝功能");
                Ui.Dialog<FrmApplyReport>(a => Ui.Click(a, "btnOk"), () => Ui.Click(d, "btnSave"));
            });
            string lab = LastOrder(serial);
            // Both print counts are read before F9.
            int prescriptions = Ui.Printed("门诊处方"), slips = Ui.Printed("非处方打印");
            // F9 prints the visit's orders.
            Ui.Raise(form, "FrmOutPatiSvrAdvise_KeyDown", new KeyEventArgs(Keys.F9));
            //每张处方各打一页
            Assert.Equal(prescriptions + 2, Ui.Printed("门诊处方"));
            // The lab order prints one non-prescription slip.
            Assert.Equal(slips + 1, Ui.Printed("非处方打印"));
            // Printing sets PrintTimes to 1 and create status to 1.
            Assert.Equal("1|1", Order(drug, "PrintTimes,OrdStatusID_Create"));
            Assert.Equal("1|1", Order(lab, "PrintTimes,OrdStatusID_Create"));
            //已打印的不再打印
            Ui.Raise(form, "FrmOutPatiSvrAdvise_KeyDown", new KeyEventArgs(Keys.F9));
            Assert.Equal(prescriptions + 2, Ui.Printed("门诊处方"));
            //删除已打印的医嘱时提醒收回打印单
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridOrdList");
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, DoctorTests.RowOf(list, "OrdID", drug)));
            // Deleting a printed order first warns that the printout must be collected, then asks
            // for confirmation; both are answered Yes.
            Assert.Equal(new[] { "该医嘱单已经打印，如果删除此医嘱请必须要收回原打印单!", "是否删除医嘱: [复方甘草片,1瓶]?" },
                         Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "toolStripButtonDeleteAdv")));
            // The deleted order has create status 3.
            Assert.Equal("3", Order(drug, "OrdStatusID_Create"));
            form.Close();
        }

        [Fact]
        public void MarksADrugOrderForASkinTest()
        {
            string serial;
            FrmOutPatiSvrAdvise form = Ready("2", "01", out serial);
            Drugs(form, d =>
            {
                Drug(d, "AMXL", null, null);
                Ui.Click(d, "btnSaveAndExit");
            });
            CheckBox skin = Ui.Get<CheckBox>(form, "ChkSkinTest");
            // Ticking the skin-test box without a type makes the save fail.
            skin.Checked = true;
            //选了皮试没有皮试类型
            Assert.Equal(new[] { "皮试类型不能为空！" }, Save(form));
            Ui.Enter(Ui.Get<BHText>(form, "btxtSkinHelp"), "QMSPS");
            Assert.Empty(Save(form));
            string ord = LastOrder(serial);
            // Flag 1, type 001, and no result yet.
            Assert.Equal("1|001|1", Order(ord, "SkinTestFlag,SkinType,SkinTestResult Is Null"));
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridOrdList");
            // A skin-test order row is drawn in blue.
            Assert.Equal(System.Drawing.Color.Blue, list.Rows[DoctorTests.RowOf(list, "OrdID", ord)].DefaultCellStyle.ForeColor);
            //免试：结果记为阴性
            Ui.Raise(form, "bDataGridOrdList_CellClick", new DataGridViewCellEventArgs(0, DoctorTests.RowOf(list, "OrdID", ord)));
            // MS sets the type to 000, and the save then records result 01 at once.
            Ui.Enter(Ui.Get<BHText>(form, "btxtSkinHelp"), "MS");
            Assert.Empty(Save(form));
            Assert.Equal("1|000|01", Order(ord, "SkinTestFlag,SkinType,SkinTestResult"));
            form.Close();
        }
    }
}
