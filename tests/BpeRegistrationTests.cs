/*
 * Covers booking and registration for medical exams: individual and unit appointments, registering
 * booked, unit-paid and walk-in patients, and the rows written for registration, items, payment,
 * patient and counters. Pick drives the shared selection dialogs by ticking or selecting rows
 * whose ID column matches. BookPerson creates an individual booking that later tests register
 * against. Ui.Dialog is given the action to perform inside a dialog together with the click that
 * opens it, and Ui.Answer replies to message boxes and returns their texts. The tests depend on
 * seeded cards, units, combinations, prices and the exam-number counter held in BHD01010.
 */
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BPE.CTR;
using ElnoTor.TRAN.BPE.UI;
using Xunit;

namespace Tests
{
    public class BpeRegistrationTests : FormTest
    {
        /// <summary>
        /// 在选择对话框中勾选或选中编码为 ids 的行并确定
        /// </summary>
        private static void Pick(FrmPickList dialog, string idColumn, params string[] ids)
        {
            DataGridView grid = Ui.Get<BDataGrid>(dialog, "grid");
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Cells are compared as text, and appending an empty string turns a null cell into
                // text instead of failing the match.
                if (!ids.Contains(row.Cells[idColumn].Value + "")) continue;
                // Only grids with a 选择 column get a tick. Other dialogs rely on the current cell
                // and row selection set next.
                if (grid.Columns.Contains("选择")) row.Cells["选择"].Value = true;
                // CurrentCell moves to each match in turn, so with several IDs the last matching
                // row ends as current.
                grid.CurrentCell = row.Cells[idColumn];
                row.Selected = true;
            }
            Ui.Click(dialog, "btnOK");
        }

        /// <summary>
        /// Books an individual appointment with package S001 for a new person and returns its
        /// ResID. The ResID is found by joining on the patient name, so each name passed must be
        /// unique among patients.
        /// </summary>
        private static string BookPerson(string name)
        {
            FrmTJAppointMent form = Ui.Open(() => new FrmTJAppointMent());
            Ui.Get<RadioButton>(form, "rBtnPersonal").Checked = true;
            Ui.Get<BText>(form, "bTextPatiName").Text = name;
            // Saving before a sex is chosen is refused; sex code 0 is chosen next.
            Assert.Equal(new[] { "请选择体检人员性别!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Ui.Get<BCombo>(form, "bComboSex").SetCboListIndex("0", true);
            Ui.Dialog<FrmDictMeal>(d => Pick(d, "编码", "S001"), () => Ui.Click(form, "btnSelectSeal"));
            // The package price shown before saving is 45; only the integer part is checked.
            Assert.Equal("45", Ui.Get<BText>(form, "bTextPrice").Text.Split('.')[0]);
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            form.Close();
            return Db.Value("Select A.ResID From BPE02010 A Inner Join BPE01050 B On B.PatiID=A.PersonID Where B.PatiName=@p0", name);
        }

        [Fact]
        public void BookPersonAndGroup()
        {
            string resID = BookPerson("赵六");
            // The booking stores the package in SealID and FinishFalg 0, because no one has
            // registered against it yet.
            Assert.Equal("00|0|S001|00|0", Db.Value("Select Concat(IDType,'|',PhyProp,'|',SealID,'|',PhyTypeID,'|',FinishFalg) From BPE02010 Where ResID=@p0", resID));
            // The sex code 0 chosen in BookPerson comes back as the patient's sex name through the
            // join on PersonID.
            Assert.Equal("男", Db.Value("Select B.SexName From BPE02010 A Inner Join BPE01050 B On B.PatiID=A.PersonID Where A.ResID=@p0", resID));

            FrmTJAppointMent form = Ui.Open(() => new FrmTJAppointMent());
            BHText unit = Ui.Get<BHText>(form, "bhTextEntName");
            unit.Text = "南京第一";
            unit.ShowHelp();
            // The unit fragment resolves to key U0001, which becomes the PersonID of the unit
            // booking.
            Assert.Equal("U0001", unit.ReturnKey);
            Ui.Get<BText>(form, "bTextPersonNums").Text = "30";
            // For a unit booking the two picked combinations are stored comma-joined in SealID,
            // which is why the count query matches SealID='0001,0003'.
            Ui.Dialog<FrmDictMeal>(d => Pick(d, "编码", "0001", "0003"), () => Ui.Click(form, "btnSelectItem"));
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Equal("1", Db.Value("Select Count(*) From BPE02010 Where PersonID='U0001' And IDType='01' And PersonNums=30 And SealID='0001,0003' And PhyTypeID='01'"));
            form.Close();

            // 查找该团体预约：自选组合的价格合计；同组的两名成员都登记在该预约下，预约单位不变
            string group = Db.Value("Select ResID From BPE02010 Where PersonID='U0001' And SealID='0001,0003'");
            FrmRegister reg = Ui.Open(() => new FrmRegister());
            Ui.Dialog<FrmQryRes>(d => Pick(d, "预约号", group), () => Ui.Click(reg, "tsQry"));
            // The price loaded from the booking is the sum of the two chosen combinations, 30.
            Assert.Equal("30", Ui.Get<BText>(reg, "bTextPrice").Text.Split('.')[0]);
            foreach (string card in new[] { "00000005", "00000006" })
            {
                BHText cardBox = Ui.Get<BHText>(reg, "bhTextCardID");
                cardBox.Text = card;
                cardBox.ShowHelp();
                // Each card loads one member. Saving opens the price dialog, where btnTeamBill
                // charges the unit, and any confirmation asked along the way is answered Yes.
                Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnTeamBill"), () => Ui.Click(reg, "tsBtnSave")));
            }
            // Two registrations point at the booking, and the booking's ReportNum counts them,
            // reaching 2.
            Assert.Equal("2|2", Db.Value("Select Concat(Count(*),'|',Max(B.ReportNum)) From BPE02020 A Inner Join BPE02010 B On B.ResID=A.ResID And B.PersonID='U0001' Where A.ResID=@p0", group));
            reg.Close();
        }

        [Fact]
        public void RegisterBookedPersonPayingCash()
        {
            string resID = BookPerson("钱七");
            // The counter is read before registering so that both its use and its advance can be
            // checked afterwards.
            string phyID = Db.Value("Select Ctr1 From BHD01010 Where CodeTypeID='070309' And CodeID='00'");
            FrmRegister form = Ui.Open(() => new FrmRegister());
            Ui.Dialog<FrmQryRes>(d => Pick(d, "预约号", resID), () => Ui.Click(form, "tsQry"));
            Assert.Equal("钱七", Ui.Get<BText>(form, "bTextPatiName").Text);

            string change = null;
            // The change text is captured inside the dialog action, because the dialog is closed
            // by the time the outer call returns.
            var messages = Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price =>
            {
                BText received = Ui.Get<BText>(price, "bTextRevAmount");
                // Leaving the amount box with 20, which is below the 45 due, raises the
                // underpayment message. 50 is then accepted and leaves 5 change.
                received.Text = "20";
                Ui.Raise(price, "bTextRevAmount_Leave", System.EventArgs.Empty);
                received.Text = "50";
                Ui.Raise(price, "bTextRevAmount_Leave", System.EventArgs.Empty);
                change = Ui.Get<BText>(price, "bTextChange").Text;
                Ui.Click(price, "btnPayPrice");
            }, () => Ui.Click(form, "tsBtnSave")));
            // The messages arrive in this order: underpayment, cash confirmation, success, and
            // then the warning that registrations exceed the booked count. All of them are
            // answered Yes.
            Assert.Equal(new[] { "实收小于应收!请重新输入!", "是否确定当前现金收费?", "保存成功!", "登记人数已经超过预约人数,是否继续?" }, messages);
            Assert.Equal("5", change.Split('.')[0]);

            string serial = Db.Value("Select A.SerialNumber From BPE02020 A Inner Join BPE01050 B On B.PatiID=A.PatiID Where B.PatiName='钱七'");
            // The registration takes the counter value read before saving as its PhyID, with
            // PhyPropID 0.
            Assert.Equal(phyID + "|0", Db.Value("Select Concat(PhyID,'|',PhyPropID) From BPE02020 Where SerialNumber=@p0", serial));
            // The package expands into seven item lines, and the charge below has the same seven
            // lines.
            Assert.Equal("7", Db.Value("Select Count(*) From BPE02021 Where SerialNumber=@p0", serial));
            // The cash charge is finished, with the full 45 received.
            Assert.Equal("0|1|45.0000", Db.Value("Select Concat(PayTypeID,'|',IsFinish,'|',RcvAmount) From BPE03010 Where SerialNumber=@p0", serial));
            Assert.Equal("7", Db.Value("Select Count(*) From BPE03011 Where SerialNumber=@p0", serial));
            Assert.Equal(phyID + "|1", Db.Value("Select Concat(B.PhyID,'|',B.PhyTimes) From BPE02020 A Inner Join BPE01051 B On B.PatiID=A.PatiID Where A.SerialNumber=@p0", serial));
            // After being used, the counter holds StrGetNextID of the value it had before.
            Assert.Equal(Bright.Library.BO.Pub.BString.StrGetNextID(phyID), Db.Value("Select Ctr1 From BHD01010 Where CodeTypeID='070309' And CodeID='00'"));
            // The booking is marked finished with one report. The last field is 1 because the
            // comparison of the booking's person with the registration's patient is true.
            Assert.Equal("1|1|1", Db.Value("Select Concat(A.FinishFalg,'|',A.ReportNum,'|',A.PersonID=B.PatiID) From BPE02010 A, BPE02020 B Where A.ResID=@p0 And B.SerialNumber=@p1", resID, serial));
            form.Close();
        }

        [Fact]
        public void RegisterGroupMemberChargedToUnit()
        {
            FrmRegister form = Ui.Open(() => new FrmRegister());
            Ui.Get<BCombo>(form, "bComboResUnit").SetCboListIndex("U0001", true);
            // Choosing the unit fills in the ResID of that unit's booking.
            Assert.Equal("R0001", Ui.Get<BText>(form, "bTextResID").Text);
            // With no name entered, saving is refused.
            Assert.Equal(new[] { "姓名不能为空!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Ui.Get<BText>(form, "bTextPatiName").Text = "孙八";
            Ui.Get<BCombo>(form, "bComboSex").SetCboListIndex("1", true);
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnTeamBill"), () => Ui.Click(form, "tsBtnSave")));
            //同一单位同一天的另一个没有卡的人
            Ui.Get<BText>(form, "bTextPatiName").Text = "周九";
            Ui.Get<BCombo>(form, "bComboSex").SetCboListIndex("0", true);
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnTeamBill"), () => Ui.Click(form, "tsBtnSave")));
            // The second person, who has no card, is registered under the same booking.
            Assert.Equal("R0001", Db.Value("Select A.ResID From BPE02020 A Inner Join BPE01050 B On B.PatiID=A.PatiID Where B.PatiName='周九'"));

            string serial = Db.Value("Select A.SerialNumber From BPE02020 A Inner Join BPE01050 B On B.PatiID=A.PatiID Where B.PatiName='孙八'");
            // A unit-charged registration carries the ResID, the UnitID and PhyPropID 1.
            Assert.Equal("R0001|U0001|1", Db.Value("Select Concat(ResID,'|',UnitID,'|',PhyPropID) From BPE02020 Where SerialNumber=@p0", serial));
            // The charge is recorded as unit payment with IsFinish 0.
            Assert.Equal("1|U0001|0", Db.Value("Select Concat(PayTypeID,'|',UnitID,'|',IsFinish) From BPE03010 Where SerialNumber=@p0", serial));
            // ReportNum counts both members while FinishFalg stays 0.
            Assert.Equal("2|0", Db.Value("Select Concat(ReportNum,'|',FinishFalg) From BPE02010 Where ResID='R0001'"));
            form.Close();
        }

        [Fact]
        public void RegisterWalkInPatientByCard()
        {
            FrmRegister form = Ui.Open(() => new FrmRegister());
            Ui.Get<RadioButton>(form, "rBtnPersonal").Checked = true;
            BHText card = Ui.Get<BHText>(form, "bhTextCardID");
            card.Text = "00000003";
            // The card lookup fills the stored patient, whose name is then asserted.
            card.ShowHelp();
            Assert.Equal("李梅", Ui.Get<BText>(form, "bTextPatiName").Text);
            Ui.Get<BCombo>(form, "bComboPhyTypeID").SetCboListIndex("01", true);
            Ui.Dialog<FrmDictMeal>(d => Pick(d, "编码", "0003", "0005"), () => Ui.Click(form, "btnSelectSeal"));
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price =>
            {
                // Team billing is disabled for a personal walk-in, so the charge goes through
                // btnPayPrice.
                Assert.False(Ui.Get<Button>(price, "btnTeamBill").Enabled);
                Ui.Click(price, "btnPayPrice");
            }, () => Ui.Click(form, "tsBtnSave")));

            string serial = Db.Value("Select SerialNumber From BPE02020 Where PatiID='P000000003'");
            // The chosen combinations are kept comma-joined in PhyValue, together with the card
            // and exam type.
            Assert.Equal("00000003|01|0003,0005", Db.Value("Select Concat(CardID,'|',PhyTypeID,'|',PhyValue) From BPE02020 Where SerialNumber=@p0", serial));
            // The two combinations expand into three item rows.
            Assert.Equal("010006,010007,010009", Db.Value("Select Group_Concat(ItemID Order By ItemID) From BPE02021 Where SerialNumber=@p0", serial));
            Assert.Equal("李梅", Db.Value("Select PatiName From BPE01050 Where PatiID='P000000003'"));
            Assert.Equal("0", Db.Value("Select Count(*) From BPE02010 Where ResID=''"));

            //没有卡的散客吴十：体检号计数已被用过时取下一个；李梅的登记仍是最近一次
            string used = Db.Value("Select PhyID From BPE01051 Where PatiID='P000000003'");
            Bright.Data.DBPub.DataObj.Exec("Update BHD01010 Set Ctr1=@p0 Where CodeTypeID='070309' And CodeID='00'", used);
            Ui.Get<BText>(form, "bTextPatiName").Text = "吴十";
            Ui.Get<BCombo>(form, "bComboSex").SetCboListIndex("1", true);
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnPayPrice"), () => Ui.Click(form, "tsBtnSave")));
            string wu = Db.Value("Select PatiID From BPE01050 Where PatiName='吴十'");
            string phyID = Db.Value("Select PhyID From BPE01051 Where PatiID=@p0", wu);
            // The new patient gets StrGetNextID of the used number rather than the used number
            // itself.
            Assert.Equal(Bright.Library.BO.Pub.BString.StrGetNextID(used), phyID);
            // The earlier registration keeps RecentFlag 1, because it belongs to a different
            // patient.
            Assert.Equal("1", Db.Value("Select RecentFlag From BPE02020 Where SerialNumber=@p0", serial));
            //吴十（昨天登记过）按人员查询再登记：登记用他的体检号，以前的登记不再是最近一次
            Bright.Data.DBPub.DataObj.Exec("Update BPE02020 Set RegDate=RegDate - Interval 1 Day Where PatiID=@p0", wu);
            Ui.Dialog<FrmPatiQry>(d => Pick(d, "编码", wu), () => Ui.Click(form, "btnQryPati"));
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnPayPrice"), () => Ui.Click(form, "tsBtnSave")));
            // Both registrations reuse the patient's own exam number. RecentFlag ends 0 on the
            // older one and 1 on the newer.
            Assert.Equal(phyID + "," + phyID + "|0,1", Db.Value("Select Concat(Group_Concat(PhyID Order By RegDate),'|',Group_Concat(RecentFlag Order By RegDate)) From BPE02020 Where PatiID=@p0", wu));
            form.Close();
        }
    }
}
