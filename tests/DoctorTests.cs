/*
 * Drives the outpatient doctor workstation through its forms. RegisterNK registers patients at the
 * registration desk, OpenDoctor opens the workstation, and Take accepts a patient from the waiting
 * list. Each test then clicks buttons or raises event handlers and checks BOW01010 (visits),
 * BOW01060 (diagnoses), BHD03090 (extra slots) or BIW01010 (admission notes) with Db.Value.
 * RegisterNK sets Global.gOperID to the registrar 0001 and OpenDoctor sets it to the doctor 1001,
 * so the tests register before opening the workstation.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BIW.UI;
using ElnoTor.TRAN.BOW.UI;
using Xunit;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 门诊医师工作台（一）：待诊与续诊、接诊、取消接诊、接诊结束，诊断，就诊历史，按姓名查卡号，专家加号，住院通知
    /// </summary>
    public class DoctorTests : FormTest
    {
        #region 驱动
        /// <summary>
        /// 挂号员 0001 在挂号台为就诊卡 card 挂内科普通号，返回流水号
        /// </summary>
        internal static string RegisterNK(string card)
        {
            Global.gOperID = "0001";
            frmOutVisit reg = new frmOutVisit();
            // ShowReg("FALSE") opens the desk. The card, type 普通 and department NK are then
            // entered with Ui.Enter, and saving must show no message at all.
            reg.ShowReg("FALSE");
            Application.DoEvents();
            Ui.Enter(Ui.Get<BHText>(reg, "txtCardID"), card);
            Ui.Enter(Ui.Get<BHText>(reg, "txtDisType"), "普通");
            Ui.Enter(Ui.Get<BHText>(reg, "txtOrg"), "NK");
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(reg, "tsbtnOK")));
            reg.Close();
            // The highest serial entered by operator 0001 is taken as the new one; serials are
            // compared, not dates.
            return Db.Value("Select SerialNumber From BOW01010 Where EmpID='0001' Order By SerialNumber Desc Limit 1");
        }

        /// <summary>
        /// 医生李华（1001）打开工作台：1 门诊（内科普通号），2 专家
        /// </summary>
        internal static FrmOutPatiSvrAdvise OpenDoctor(string type)
        {
            // Type "1" opens the ordinary internal-medicine desk and "2" opens the expert desk.
            // Opening must show no message and leave the form visible.
            Global.gOperID = "1001";
            Global.gOperName = "李华";
            FrmOutPatiSvrAdvise form = new FrmOutPatiSvrAdvise();
            Assert.Empty(Ui.Answer(DialogResult.OK, () => form.ShowForm(type)));
            Application.DoEvents();
            Assert.True(form.Visible);
            return form;
        }

        internal static int RowOf(DataGridView grid, string column, string value)
        {
            // First throws when no row has the value, so a missing patient fails the test here.
            // Cells are compared as text, with null turning into "".
            return grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Index;
        }

        /// <summary>
        /// 在待诊列表中点选流水号 serial 的病人并双击接诊（回答“是”），返回提示
        /// </summary>
        internal static string[] Take(FrmOutPatiSvrAdvise form, string serial)
        {
            // The list is switched to waiting patients before the row is looked up. The click
            // selects the row, and the double click asks whether to take the patient, answered
            // Yes. The returned messages include the current-patient notice.
            Ui.Get<RadioButton>(form, "RadBtnWatiPati").Checked = true;
            int row = RowOf(Ui.Get<BDataGrid>(form, "bDataGridWaitList"), "SerialNumber", serial);
            Ui.Raise(form, "bDataGridWaitList_CellClick", new DataGridViewCellEventArgs(0, row));
            return Ui.Answer(DialogResult.Yes, () => Ui.Raise(form, "bDataGridWaitList_CellDoubleClick", new DataGridViewCellEventArgs(0, row))).ToArray();
        }

        private static string Visit(string serial, string columns)
        {
            // columns is spliced into the SQL, so each entry may be an expression. For example,
            // "OutStatusID,VisitDate1 Is Null" gives "00|1" for an undone visit.
            return Db.Value("Select Concat_WS('|'," + columns + ") From BOW01010 Where SerialNumber=@p0", serial);
        }

        /// <summary>
        /// 在诊断页下一条诊断：类别、中医类型、角色，诊断帮助中键入 input，再点“保存”，返回提示
        /// </summary>
        internal static string[] AddDiag(FrmOutPatiSvrAdvise form, string classID, string chinType, string roleID, string input)
        {
            // A null chinType, roleID or input leaves that field untouched. With no input, the
            // save gives the empty-name message.
            Ui.Get<BCombo>(form, "bComboDiagClass").SetCboListIndex(classID, true);
            if (chinType != null) Ui.Get<BCombo>(form, "bComboChinesDiag").SetCboListIndex(chinType, true);
            if (roleID != null) Ui.Get<BCombo>(form, "bComDiagRoleID").SetCboListIndex(roleID, true);
            if (input != null) Ui.Enter(Ui.Get<BHText>(form, "bhTxtDiagName"), input);
            return Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddDiag")).ToArray();
        }

        private static string Diags(string serial)
        {
            // Gives one entry per diagnosis in RowNo order, fields joined by commas and entries by
            // |. Empty type or site shows as nothing between commas, as in "1,01,I10.x00,10,,".
            return Db.Value("Select Group_Concat(Concat_WS(',',RowNo,DiagClassID,DiagID,DiagRoleID,ChinseDiagTypeID,DiagSite) Order By RowNo Separator '|') From BOW01060 Where SerialNumber=@p0", serial);
        }
        #endregion

        [Fact]
        public void WaitingListShowsTodaysRegistrationsAndDoctorTakesOne()
        {
            // Cards 1 and 2 are registered in that order; the waiting list is expected to name
            // them 张三 and 张三丰.
            string first = RegisterNK("1"), second = RegisterNK("2");
            FrmOutPatiSvrAdvise form = OpenDoctor("1");
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridWaitList");
            Assert.Equal("待诊患者列表", Ui.Get<GroupBox>(form, "groupBoxPatiList").Text);
            Assert.Equal("张三|张三丰", list.Rows[RowOf(list, "SerialNumber", first)].Cells["PatiName"].Value + "|" + list.Rows[RowOf(list, "SerialNumber", second)].Cells["PatiName"].Value);

            //没有选中病人就点“接诊”
            Assert.Equal(new[] { "请选择需要接诊的患者！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnTakePati")));

            // Taking the patient shows a notice starting with the patient's name. The visit gets
            // status 07, doctor 1001, department 0101 and today's VisitDate1, and the list turns
            // into the continuing list.
            Assert.StartsWith("当前患者： 张三丰", Take(form, second).Single());
            Assert.Equal("07|1001|0101|1", Visit(second, "OutStatusID,DoctorEmpID,DiagOrgID,Date(VisitDate1)=CurDate()"));
            Assert.Equal("续诊患者列表", Ui.Get<GroupBox>(form, "groupBoxPatiList").Text);
            Assert.Equal("张三丰", list.Rows[RowOf(list, "SerialNumber", second)].Cells["PatiName"].Value);
            //接诊后转到诊断页
            Assert.Equal("tabPageDiag", Ui.Get<TabControl>(form, "tabCtrlPatiCare").SelectedTab.Name);
            form.Close();
        }

        [Fact]
        public void UndoTakingOnlyWithoutOrdersAndFinishTheVisit()
        {
            string serial = RegisterNK("3");
            FrmOutPatiSvrAdvise form = OpenDoctor("1");
            //未接诊就结束
            Ui.Raise(form, "bDataGridWaitList_CellClick", new DataGridViewCellEventArgs(0, RowOf(Ui.Get<BDataGrid>(form, "bDataGridWaitList"), "SerialNumber", serial)));
            Assert.Equal(new[] { "当前患者李梅还没有接诊！" }, Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "toolStripBtnEndTake_Click", EventArgs.Empty)));

            Take(form, serial);
            Ui.Get<TabControl>(form, "tabCtrlPatiCare").SelectedIndex = 0;
            // Undoing is asked and answered Yes; the visit goes back to status 00 and VisitDate1
            // is cleared.
            Assert.Equal(new[] { "是否取消接诊当前患者:李梅(Y/N)?" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "toolStripBtnCancelTake")));
            Assert.Equal("00|1", Visit(serial, "OutStatusID,VisitDate1 Is Null"));

            //有医嘱时不能取消接诊
            Take(form, serial);
            // An order is written directly into BOW02010 for this visit. Once one exists, undo is
            // refused and the status stays 07.
            DBPub.DataObj.Exec("Insert Into BOW02010(OrdID,SerialNumber,OrdTypeID,OrdDes,EmpID_Input) Values('T_UNDO',@p0,'05','血常规','1001')", serial);
            Assert.Equal(new[] { "当前患者李梅已经过开立医嘱，不能取消接诊！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnCancelTake")));
            Assert.Equal("07", Visit(serial, "OutStatusID"));

            // Ending the visit shows no message, sets status 09 and fills VisitDate2.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnEndTake")));
            Assert.Equal("09|1", Visit(serial, "OutStatusID,VisitDate2 Is Not Null"));
            form.Close();
        }

        [Fact]
        public void RecordsChangesAndDeletesWesternAndChineseDiagnoses()
        {
            string serial = RegisterNK("4");
            FrmOutPatiSvrAdvise form = OpenDoctor("1");
            Take(form, serial);

            //没有诊断名称
            Assert.Equal(new[] { "诊断名称不能为空！" }, AddDiag(form, "01", null, "10", null));
            // GXY resolves to 高血压 (I10.x00) as the main western diagnosis, role 10. GM then adds a
            // Chinese disease of type 00, BNW010.
            Assert.Empty(AddDiag(form, "01", null, "10", "GXY"));
            Assert.Equal("高血压", Ui.Get<BText>(form, "bTxtDiagName").Text);
            Assert.Empty(AddDiag(form, "00", "00", null, "GM"));
            //科室常用诊断树：风寒束表证（中医证候）
            BTreeView tree = Ui.Get<BTreeView>(form, "bTreeViewDiag");
            Ui.SelectNode(tree, "ZBF010");
            // Double-clicking the tree node ZBF010 adds it as a Chinese syndrome of type 01. This
            // is RowNo 3, after the two typed diagnoses.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Raise(form, "bTreeViewDiag_DoubleClick", EventArgs.Empty)));
            Assert.Equal("1,01,I10.x00,10,,|2,00,BNW010,,00,|3,00,ZBF010,,01,", Diags(serial));
            //第二个西医主要诊断
            Assert.Equal(new[] { "西医诊断中只能有一个主要诊断！" }, AddDiag(form, "01", null, "10", "JXYY"));

            //改第一条：部位双侧
            BDataGrid grid = Ui.Get<BDataGrid>(form, "bDataGridDiagList");
            // A left mouse-down on row 0 loads that diagnosis for editing, so the next btnAddDiag
            // updates it with site 03 instead of adding a row.
            Ui.Raise(form, "bDataGridDiagList_CellMouseDown", new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Ui.Get<BCombo>(form, "bComboDiagSite").SetCboListIndex("03", true);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnAddDiag")));
            //删除第二条，其后的诊断重新编号
            Ui.Raise(form, "bDataGridDiagList_CellClick", new DataGridViewCellEventArgs(0, 1));
            // Deleting row 1 asks first and then reports success. Afterwards the syndrome that was
            // RowNo 3 becomes RowNo 2 and the grid keeps two rows.
            Assert.Equal(new[] { "是否删除当前诊断?(Y/N)", "删除成功！" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "toolStripBtnDelDiag")));
            Assert.Equal("1,01,I10.x00,10,,03|2,00,ZBF010,,01,", Diags(serial));
            Assert.Equal(2, grid.Rows.Count);
            form.Close();
        }

        [Fact]
        public void QueriesVisitHistoryAndFindsCardByName()
        {
            string serial = RegisterNK("1");
            FrmOutPatiSvrAdvise form = OpenDoctor("1");
            Take(form, serial);
            // JXYY gives the main diagnosis 急性咽炎, which the history tab then shows for this visit.
            AddDiag(form, "01", null, "10", "JXYY");
            TabControl tabs = Ui.Get<TabControl>(form, "tabCtrlPatiCare");
            tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPagePatiHistory");
            BDataGrid visits = Ui.Get<BDataGrid>(form, "bDataGridHistoryVisitList");
            Assert.Equal("急性咽炎", visits.Rows[RowOf(visits, "HistorySerialnumber", serial)].Cells["HistoryDiagName"].Value);

            //F3：就诊历史查询，本卡今天的就诊
            Ui.Dialog<FrmPatiVist_Query>(q =>
            {
                // The query dialog shows name, sex and the age from the main form, joined by
                // commas.
                Assert.Equal("张三,男," + Ui.Get<BText>(form, "bTxtAge").Text, Ui.Get<BText>(q, "bTextPatiNote").Text);
                Ui.Click(q, "btnQuery");
            }, () => Ui.Raise(form, "toolStripBtnQueryVisit_Click", EventArgs.Empty));
            Assert.Equal("李华|内科", visits.Rows[RowOf(visits, "HistorySerialnumber", serial)].Cells["DoctorName"].Value + "|" + visits.Rows[RowOf(visits, "HistorySerialnumber", serial)].Cells["DiagOrgName"].Value);
            // Every row after the query belongs to card 00000001, so the query keeps to the
            // current patient's card.
            Assert.True(visits.Rows.Cast<DataGridViewRow>().All(r => Db.Value("Select CardID From BOW01010 Where SerialNumber=@p0", r.Cells["HistorySerialnumber"].Value) == "00000001"));

            //患者辅助：挂号导航下不能用
            tabs.SelectedIndex = 0;
            BNavigator nav = Ui.Get<BNavigator>(form, "bNavigatorRegOrPati");
            // MakeNav(0) switches to registration navigation, where the card lookup is refused.
            // MakeNav(1) below switches to patient navigation, where it is allowed.
            nav.MakeNav(0);
            Assert.Equal(new[] { "请切换到病人导航！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "QuyCardID")));
            //病人导航：按姓名查到卡号，不经挂号为病人建一次就诊，列入待诊
            nav.MakeNav(1);
            int count = int.Parse(Db.Value("Select Count(*) From BOW01010"));
            Ui.Dialog<FrmQryCardID>(q =>
            {
                Ui.Get<BText>(q, "bTxtPatiName").Text = "李梅";
                Ui.Click(q, "btnQry");
                BHGrid grid = Ui.Get<BHGrid>(q, "bhGrid1");
                grid.Cell("Flag", 0).Value = true;
                // After the Flag value is set, the protected OnCellEdited is invoked by reflection
                // with row 0 and the Flag column, as an edit would call it. This selection creates
                // the visit.
                typeof(BHGrid).GetMethod("OnCellEdited", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { 0, grid.Cell("Flag", 0).Col1, false });
            }, () => Ui.Click(form, "QuyCardID"));
            // Exactly one visit is added. It has card 00000003, status 00, resource type 0010,
            // department 0101 and employee 1001, and it appears in the waiting list.
            Assert.Equal(count + 1, int.Parse(Db.Value("Select Count(*) From BOW01010")));
            string added = Db.Value("Select SerialNumber From BOW01010 Where PatiID='P000000003' Order By RegDate Desc,SerialNumber Desc Limit 1");
            Assert.Equal("00000003|00|0010|0101|1001", Visit(added, "CardID,OutStatusID,RsrcTypeID,DiagOrgID,EmpID"));
            BDataGrid list = Ui.Get<BDataGrid>(form, "bDataGridWaitList");
            Assert.Equal("李梅", list.Rows[RowOf(list, "SerialNumber", added)].Cells["PatiName"].Value);
            form.Close();
            //挂号台的测试按流水号取最后挂的号，医生建的就诊（流水号以医生工号开头）不留给它们
            DBPub.DataObj.Exec("Delete From BOW01010 Where SerialNumber=@p0", added);
        }

        [Fact]
        public void ExpertAddsAndDeletesATemporarySlot()
        {
            FrmOutPatiSvrAdvise form = OpenDoctor("2");
            // The add-number button is expected only on the expert desk opened with type "2".
            Assert.True(Ui.Get<ToolStripButton>(form, "toolStripBtnAddNumber").Visible);
            Ui.Dialog<FrmAddVisitNum>(add =>
            {
                Assert.Equal("专家号|李华|内科", Ui.Get<BHText>(add, "bhTextResourceTypeID").Text + "|" + Ui.Get<BHText>(add, "bhTextResourceID").Text + "|" + Ui.Get<BHText>(add, "bhTextOrgID_Used").Text);
                //没有就诊卡号
                Assert.Equal(new[] { "就诊卡号不能为空！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(add, "toolStripBtnSave")));
                // The card goes into bhTextNote, and the patient's name is looked up from it; the
                // slot row stores the card in Note.
                Ui.Enter(Ui.Get<BHText>(add, "bhTextNote"), "2");
                Assert.Equal("张三丰", Ui.Get<BText>(add, "bTextPatiName").Text);
                Assert.Equal(new[] { "诊间加号成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(add, "toolStripBtnSave")));
                // CurDate=CurDate() compares the table's CurDate column with today. The first slot
                // of the day gets RowNo 1.
                Assert.Equal("0020|1001|0101|00000002|1001|1", Db.Value("Select Concat_WS('|',ResourceTypeID,ResourceID,OrgID_Used,Note,EmpID,RowNo) From BHD03090 Where CurDate=CurDate()"));
                BDataGrid grid = Ui.Get<BDataGrid>(add, "bDataGrid1");
                Assert.Equal("张三丰", grid.Rows[0].Cells["PatiName"].Value);
                Ui.Raise(add, "bDataGrid1_CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(new[] { "是否删除对患者:张三丰的加号信息?(Y/N)" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(add, "toolStripBtnDelete")));
                // The count covers the whole table, so this expects BHD03090 to hold no other
                // rows.
                Assert.Equal("0", Db.Value("Select Count(*) From BHD03090"));
                add.Close();
            }, () => Ui.Click(form, "toolStripBtnAddNumber"));
            form.Close();
        }

        [Fact]
        public void AdmissionNoteNeedsMainDiagnosis()
        {
            string serial = RegisterNK("2");
            FrmOutPatiSvrAdvise form = OpenDoctor("1");
            Take(form, serial);
            // The admission note is refused while the visit has no main diagnosis.
            Assert.Equal(new[] { "当前患者还没有主要诊断！无法预约入院" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "toolStripBtnInhosNote")));
            AddDiag(form, "01", null, "10", "TNB");
            Ui.Dialog<frmResAdmisHosp>(adm =>
            {
                // The dialog's controls are found by label and button text. The diagnosis field
                // shows 2型糖尿病, the main diagnosis that TNB gave.
                Assert.Equal("2型糖尿病", adm.Controls.OfType<BText>().Single(c => c.LabelText.StartsWith("入院诊断")).Text);
                Ui.Answer(DialogResult.OK, () => adm.Controls.OfType<Button>().Single(b => b.Text.StartsWith("确定")).PerformClick());
            }, () => Ui.Click(form, "toolStripBtnInhosNote"));
            Assert.Equal("1", Visit(serial, "ResInFlag"));
            // The note row copies patient, card, department 0101, diagnosis name and doctor, and
            // is dated today.
            Assert.Equal("P000000002|00000002|0101|2型糖尿病|1001|1", Db.Value("Select Concat_WS('|',PatiID,CardID,OrgID_In,DiagName,EmpID,ResDate=CurDate()) From BIW01010 Where SerialNumber=@p0", serial));
            form.Close();
        }
    }
}
