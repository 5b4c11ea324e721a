/*
 * xUnit tests that drive FrmUnitMaintain through Ui and check each step against the BPE01010 table
 * via Db.Value. The first test creates, reloads, updates, queries and deletes one unit. The second
 * checks that saving without a name is refused and writes nothing.
 */
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BPE.UI;
using Xunit;

namespace Tests
{
    public class UnitMaintainTests : FormTest
    {
        [Fact]
        public void CreateFindChangeAndDeleteUnit()
        {
            FrmUnitMaintain form = Ui.Open(() => new FrmUnitMaintain());
            Ui.Click(form, "tsBtnNew");
            // New fills in the unit ID, and later steps use it as the table key.
            string unitID = Ui.Get<BText>(form, "bTextUnitID").Text;
            Assert.False(string.IsNullOrEmpty(unitID));

            BText name = Ui.Get<BText>(form, "bTextUnitName");
            name.Text = "南京第一医院";
            // Focusing the name and then moving focus on is what fills the input string field, so
            // both Focus calls must come before the assert.
            name.Focus();
            Ui.Get<BText>(form, "bTextHeadOfUnit").Focus();
            Application.DoEvents();
            Assert.Equal("NJDYYY", Ui.Get<BText>(form, "bTextInputStr").Text);
            Ui.Get<BCombo>(form, "bComboUnitNature").SetCboListIndex("03", true);
            Ui.Get<BText>(form, "bTextPersons").Text = "120";
            // Save must produce exactly one message box, with this text.
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Equal("南京第一医院|NJDYYY|03|120",
                Db.Value("Select Concat(UnitName,'|',InputStr,'|',UnitNature,'|',Persons) From BPE01010 Where UnitID=@p0", unitID));

            BTreeView tree = Ui.Get<BTreeView>(form, "bTreeView1");
            // The new unit must appear exactly once among the children of the first root node;
            // Single fails on zero or duplicates.
            BTreeView.BTreeNode node = tree.Nodes[0].Nodes.Cast<BTreeView.BTreeNode>().Single(n => n.ItemID == unitID);
            tree.SelectedNode = node;
            Application.DoEvents();
            // Selecting the node reloads the saved record into the edit fields.
            Assert.Equal("南京第一医院", name.Text);
            Assert.Equal("03", Ui.Get<BCombo>(form, "bComboUnitNature").ReturnKey);
            Ui.Get<BText>(form, "bTextTeleNum").Text = "025-1234";
            // The second save updates the same row; its message is answered but not checked.
            Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave"));
            Assert.Equal("025-1234", Db.Value("Select TeleNum From BPE01010 Where UnitID=@p0", unitID));

            Ui.Get<BText>(form, "bTextInputStr_Qry").Text = "NJDY";
            Ui.Click(form, "tsBtnQry");
            // The query uses a prefix of the input string, and the grid must show the nature key
            // 03 as its name 企业.
            Assert.Contains(Ui.Get<BDataGrid>(form, "bDataGrid1").Rows.Cast<DataGridViewRow>(),
                r => (r.Cells["UnitID"].Value + "") == unitID && (r.Cells["UnitNatureName"].Value + "") == "企业");

            // The node is selected again before deleting so that the delete acts on this unit.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<BTreeView.BTreeNode>().Single(n => n.ItemID == unitID);
            Application.DoEvents();
            Assert.Equal(new[] { "删除成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnDelete")));
            // A missing row comes back from Db.Value as null.
            Assert.Null(Db.Value("Select UnitID From BPE01010 Where UnitID=@p0", unitID));
            form.Close();
        }

        [Fact]
        public void UnitWithoutNameIsRefused()
        {
            FrmUnitMaintain form = Ui.Open(() => new FrmUnitMaintain());
            Ui.Click(form, "tsBtnNew");
            string unitID = Ui.Get<BText>(form, "bTextUnitID").Text;
            // The name is left empty after New, so the save is refused with this single message.
            Assert.Equal(new[] { "保存失败!单位名称不能为空！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Null(Db.Value("Select UnitID From BPE01010 Where UnitID=@p0", unitID));
            form.Close();
        }
    }
}
