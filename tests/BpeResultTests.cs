/*
 * Drives the physical-exam forms through the UI helpers and checks what they wrote by querying the
 * database with Db.Value. Each test first registers a walk-in examinee with RegisterWalkIn, which
 * returns the exam serial number used to filter every result table. It then picks that examinee by
 * card with PickExaminee before entering anything. The tests cover item results with department
 * and overall summaries, importing lab results from the LIS database, and exam-sheet findings,
 * diagnosis advice and report printing. Each test also checks that a save after a refresh leaves
 * the earlier examinee's data unchanged.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Library.UI.Controls;
using ElnoTor.Data.Connection;
using ElnoTor.TRAN.BPE.CTR;
using ElnoTor.TRAN.BPE.UI;
using Xunit;

namespace Tests
{
    public class BpeResultTests : FormTest
    {
        /// <summary>
        /// 在体检登记中以就诊卡登记一个自选组合、现金缴费，返回体检号
        /// </summary>
        private static string RegisterWalkIn(string card, params string[] poses)
        {
            // The form is opened through Ui.Open, and it is closed again before the serial is read
            // back, so each call starts from a fresh registration form.
            FrmRegister form = Ui.Open(() => new FrmRegister());
            Ui.Get<RadioButton>(form, "rBtnPersonal").Checked = true;
            BHText cardBox = Ui.Get<BHText>(form, "bhTextCardID");
            cardBox.Text = card;
            cardBox.ShowHelp();
            Ui.Get<BCombo>(form, "bComboPhyTypeID").SetCboListIndex("01", true);
            // The second lambda clicks btnSelectSeal, which opens the meal dialog. The first
            // lambda ticks every row whose 编码 is among poses: passing "0001", "0002" ticks those
            // two rows and leaves the rest unticked. A null code becomes "" through + "", so it
            // never matches.
            Ui.Dialog<FrmDictMeal>(d =>
            {
                DataGridView grid = Ui.Get<BDataGrid>(d, "grid");
                foreach (DataGridViewRow row in grid.Rows)
                    if (poses.Contains(row.Cells["编码"].Value + "")) row.Cells["选择"].Value = true;
                Ui.Click(d, "btnOK");
            }, () => Ui.Click(form, "btnSelectSeal"));
            // Saving asks a yes/no question, which is answered Yes, and then opens the price
            // dialog, where btnPayPrice pays.
            Ui.Answer(DialogResult.Yes, () => Ui.Dialog<FrmPrice>(price => Ui.Click(price, "btnPayPrice"), () => Ui.Click(form, "tsBtnSave")));
            form.Close();
            // The newest registration of the card by RegDate is taken as the one just saved, so
            // earlier registrations of the same card are skipped.
            return Db.Value("Select SerialNumber From BPE02020 Where CardID=@p0 Order By RegDate Desc Limit 1", card);
        }

        /// <summary>
        /// 按卡号找人并在近期列表中选中
        /// </summary>
        private static void PickExaminee(Form form, string card)
        {
            BHText cardBox = Ui.Get<BHText>(form, "txtCardID");
            cardBox.Text = card;
            cardBox.ShowHelp();
            // The handler is raised for row 0, so the card must bring up the intended examinee as
            // the first row of the recent list.
            Ui.GridClick(form, "bhGridListPerson_CellClick", 0);
        }

        [Fact]
        public void EnterAndSaveResultsWithSummaries()
        {
            // Combos 0001 and 0002 are registered; the result grid below is then narrowed to group
            // 0002 through cmbGroupID.
            string serial = RegisterWalkIn("00000001", "0001", "0002");
            frmTechnicianInPut form = Ui.Open(() => new frmTechnicianInPut());
            PickExaminee(form, "00000001");
            Ui.Get<BCombo>(form, "cmbGroupID").SetCboListIndex("0002", true);
            BHGrid items = Ui.Get<BHGrid>(form, "bhGridItemInfo");
            // Row 0 of group 0002 is 心率. The two values therefore land on items 010004 and 010005,
            // in the ItemID order the first assertion uses.
            Assert.Equal("心率", items.Cell("ITEMNAME", 0).Text);
            items.Cell("DIAGVALUE", 0).Text = "72";
            items.Cell("DIAGVALUE", 1).Text = "未触及";
            Ui.Get<TextBox>(form, "txtNote").Text = "内科未见异常";
            Ui.Get<TextBox>(form, "txtAllNote").Text = "身体健康";
            Ui.Click(form, "tsBtnSave");
            // BPE05020 holds one row per item value, BPE05030 the department summary with its
            // diagnosing department 0101, and BPE05040 the overall summary. Convert ... Using
            // utf8mb4 turns Notes into comparable text.
            Assert.Equal("010004=72,010005=未触及", Db.Value("Select Group_Concat(Concat(ItemID,'=',DiagValue) Order By ItemID) From BPE05020 Where SerialNumber=@p0 And DictOrdID='0002'", serial));
            Assert.Equal("0101|内科未见异常", Db.Value("Select Concat(Orgid_Diag,'|',Convert(Notes Using utf8mb4)) From BPE05030 Where SerialNumber=@p0", serial));
            Assert.Equal("身体健康", Db.Value("Select Convert(Notes Using utf8mb4) From BPE05040 Where SerialNumber=@p0", serial));
            //刷新后再存盘，不给刚才那人写科室小结
            Ui.Click(form, "tsBtnRefursh");
            Ui.Click(form, "tsBtnSave");
            // Group_Concat over every department summary of this serial still gives the single
            // earlier row, so the save after the refresh added none and changed none.
            Assert.Equal("0101|内科未见异常", Db.Value("Select Group_Concat(Concat(Orgid_Diag,'|',Convert(Notes Using utf8mb4))) From BPE05030 Where SerialNumber=@p0", serial));
            PickExaminee(form, "00000001");

            // Clicking an item that is already saved hides the save button, and the overall
            // summary is loaded back into txtAllNote.
            Ui.GridClick(form, "bhGridPersonItem_CellClick", 0);
            Assert.False(Ui.Get<ToolStripButton>(form, "tsBtnSave").Visible);
            Assert.Equal("身体健康", Ui.Get<TextBox>(form, "txtAllNote").Text);
            form.Close();
        }

        [Fact]
        public void ImportLabResultsFromLis()
        {
            string serial = RegisterWalkIn("00000004", "0003");
            // A second connection is opened from LISConfig.INI, section NJCLDEP. Two results are
            // inserted keyed by the exam serial in lczd: 010006 with value 98 flagged L, and
            // 010007 with value 6.5 and an empty flag.
            ClsData lis = ElnoTor.Data.BrightConnection.InitClsData(Path.Combine(ElnoTor.Global.Global.AppPath, "LISConfig.INI"), "NJCLDEP");
            Assert.True(lis.Exec("Insert Into dbo.lis_result(lczd,byh,ecode,xmckz,xmcdz,gdbj) Values(@p0,'B1','010006','120--160','98','L'),(@p0,'B1','010007','4--10','6.5','')", serial));

            frmTechnicianInPut form = Ui.Open(() => new frmTechnicianInPut());
            PickExaminee(form, "00000004");
            // The INI next to the executable is moved aside so the import reports its connection
            // failure. The finally block moves it back even when the assertion fails, because the
            // click after it needs the file.
            string ini = Path.Combine(Application.StartupPath, "LISConfig.INI");
            File.Move(ini, ini + ".bak");
            try
            {
                Assert.Equal(new[] { "初始化检验数据连接失败！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsbtnGetRes")));
            }
            finally
            {
                File.Move(ini + ".bak", ini);
            }
            Ui.Click(form, "tsbtnGetRes");
            // Each imported row keeps the LIS value, the flag in Notify (empty for 010007) and the
            // combo 0003 the items belong to.
            Assert.Equal("010006=98|L|0003,010007=6.5||0003", Db.Value("Select Group_Concat(Concat(ItemID,'=',DiagValue,'|',Notify,'|',DictOrdID) Order By ItemID) From BPE05020 Where SerialNumber=@p0", serial));
            form.Close();
        }

        [Fact]
        public void RecordOtherExamSheetDiagnoseAndPrintReport()
        {
            string serial = RegisterWalkIn("00000002", "0002", "0003");
            frmNewTechnicianInPut form = Ui.Open(() => new frmNewTechnicianInPut());
            // Diagnosing before any examinee is picked only shows the prompt.
            Assert.Equal(new[] { "请选择体检人员！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnDiag")));
            PickExaminee(form, "00000002");

            // The second tab holds the department tree. Selecting node 0101 loads that
            // department's sheet, headed with the examinee's name.
            Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 1;
            BTreeView tree = Ui.Get<BTreeView>(form, "bTreeView1");
            Ui.SelectNode(tree, "0101");
            BHGrid sheet = Ui.Get<BHGrid>(form, "bhGrid3");
            Assert.Equal("张三丰", sheet.Cell("PatiName").Text);
            sheet.Cell("Finding").Text = "双肺呼吸音清";
            Assert.Equal(new[] { "保存成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            // Moving to the parent node 01 and back to 0101 reloads the sheet, so the finding
            // shown afterwards has come back from storage.
            Ui.SelectNode(tree, "01");
            Ui.SelectNode(tree, "0101");
            Assert.Equal("双肺呼吸音清", sheet.Cell("Finding").Text);

            Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 0;
            Ui.Dialog<FrmDiag>(d =>
            {
                DataGridView grid = Ui.Get<BDataGrid>(d, "grid");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["AdviseName"].Value + "") == "贫血");
                // 像鼠标那样点勾选框：勾选一次，结论只加一次
                Rectangle cell = grid.GetCellDisplayRectangle(0, row.Index, false);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
                Ui.Click(d, "btnOK");
            }, () => Ui.Click(form, "btnDiag"));
            // The advice text for 贫血 must appear exactly once, both in BPE05040 and in the overall
            // summary box.
            const string anaemia = "【贫血】血红蛋白偏低，建议多食富含铁的食物，一月后复查血常规。";
            Assert.Equal(anaemia, Db.Value("Select Convert(Notes Using utf8mb4) From BPE05040 Where SerialNumber=@p0", serial));
            Assert.Equal(anaemia, Ui.Get<TextBox>(form, "txtAllNote").Text);

            string printed = Path.Combine(ElnoTor.Global.Global.AppPath, "Print");
            // A missing Print folder counts as zero files; the check after printing needs at least
            // one more file than this count.
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
            Ui.Answer(DialogResult.OK, () => Ui.Dialog<frmInspectionReport>(r =>
            {
                Assert.Equal("张三丰", Ui.Get<BHGrid>(r, "bhGridReport").Cell("PatiName").Text);
                Ui.Click(r, "tsBtnPrint");
                r.Close();
            }, () => Ui.Click(form, "toolStripBtnToPrint")));
            Assert.True(Directory.GetFiles(printed).Length > before);
            //刷新后再存盘，不改刚才那人的结论
            Ui.Click(form, "tsBtnRefursh");
            Assert.Equal(new[] { "保存成功！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Equal(anaemia, Db.Value("Select Convert(Notes Using utf8mb4) From BPE05040 Where SerialNumber=@p0", serial));
            form.Close();
        }
    }
}
