/*
 * Drives four maintenance forms through their controls and checks the rows they write:
 * departments, exam items with their result values, packages of combinations, and standard advice
 * per department. Each test opens a form with Ui.Open and first saves or deletes too early to get
 * the one validation message. It then fills the editors, saves, and reads the stored columns back
 * with Db.Value, using Concat so that one query compares several fields. Where deletion is
 * covered, it reloads the record from the tree or grid, deletes it, and checks that the row is
 * gone. The tests rely on seeded keys, item sequence numbers and combination prices.
 */
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BPE.UI;
using Xunit;

namespace Tests
{
    public class BpeMaintenanceTests : FormTest
    {
        [Fact]
        public void OrgMaintainStagesSavesAndDeletesExamDepartments()
        {
            // Saving with the department name empty writes nothing. The single-element array shows
            // that the only message raised is the name-required one.
            FrmOrgMaintain form = Ui.Open(() => new FrmOrgMaintain());
            Assert.Equal(new[] { "科室名称不能为空!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "BtnTempSave")));

            BHText org = Ui.Get<BHText>(form, "bhTextOrgName");
            org.Text = "耳鼻";
            // ShowHelp resolves the typed fragment through the help lookup. ReturnKey and the
            // description box are both filled from that match, so they are asserted right after
            // it.
            org.ShowHelp();
            Assert.Equal("0105", org.ReturnKey);
            Assert.Equal("耳鼻喉科", Ui.Get<BText>(form, "bTextOrgDes").Text);
            Ui.Get<NumericUpDown>(form, "NumInDex").Value = 5;
            Ui.Get<CheckBox>(form, "chxStartFlag").Checked = true;
            Ui.Get<BCombo>(form, "bComboOrgType").SetCboListIndex("02", true);
            // BtnTempSave only stages the entry. Both departments staged here reach the database
            // in the one tsBtnSave call below, which is why the database is checked only after it.
            Ui.Click(form, "BtnTempSave");
            org.Text = "儿";
            org.ShowHelp();
            Ui.Click(form, "BtnTempSave");
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            // The expected string joins description, display order, start flag and type in one
            // row. The checked box is stored as 1 and the chosen combo code as 02.
            Assert.Equal("耳鼻喉科|5|1|02", Db.Value("Select Concat(OrgDes,'|',RowNo,'|',StartFlag,'|',OrgType) From BPE01030 Where OrgID='0105'"));
            Assert.Equal("儿科", Db.Value("Select OrgDes From BPE01030 Where OrgID='0103'"));

            // Selecting the tree node reloads that department into the editors, as the switch of
            // ReturnKey to the node key shows. The delete that follows therefore acts on that
            // department.
            Ui.SelectNode(Ui.Get<BTreeView>(form, "bTreeView1"), "0103");
            Assert.Equal("0103", org.ReturnKey);
            // This delete raises two messages in order: a confirmation naming the department,
            // answered Yes, and then the success message.
            Assert.Equal(new[] { "是否确认删除儿科?", "删除成功!" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "tsBtnDelete")));
            Assert.Null(Db.Value("Select OrgID From BPE01030 Where OrgID='0103'"));
            form.Close();
        }

        [Fact]
        public void ItemMaintainSavesItemWithResultsAndDeletesBoth()
        {
            FrmItemMaintain form = Ui.Open(() => new FrmItemMaintain());
            Ui.SelectNode(Ui.Get<BTreeView>(form, "bTreeView1"), "0101");
            // New under the selected department allocates the next item ID. It is asserted as a
            // fixed value, so the test depends on the seeded items of that department.
            Ui.Click(form, "toolStripBtnNew");
            string itemID = Ui.Get<BText>(form, "bTextItemID").Text;
            Assert.Equal("010010", itemID);
            // With no item name, saving is refused before anything is written.
            Assert.Equal(new[] { "项目名称不能为空!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            Ui.Get<BText>(form, "bTextItemName").Text = "肺部听诊";
            Ui.Get<BCombo>(form, "bComboSex").SetCboListIndex("2", true);
            Ui.Get<BCombo>(form, "bComboValueType").SetCboListIndex("02", true);
            Ui.Get<BText>(form, "bTextResult").Text = "未闻及啰音";
            // Each btnSaveResult adds the current result text as one result row of the item. The
            // two calls give the two rows counted in BPE01041 after the save.
            Ui.Click(form, "btnSaveResult");
            Ui.Get<BText>(form, "bTextResult").Text = "可闻及湿啰音";
            Ui.Click(form, "btnSaveResult");
            //显示序号只键入了负号
            BText index = Ui.Get<BText>(form, "bTextIndex");
            // The generated order is kept so it can be restored once the lone-minus input has been
            // rejected as not an integer.
            string order = index.Text;
            index.Text = "-";
            Assert.Equal(new[] { "显示序号必须为整数!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            index.Text = order;
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            // @p0 binds itemID. The department in the expected string comes from the tree node
            // selected earlier, and the other two values are the chosen combo codes.
            Assert.Equal("肺部听诊|0101|2|02", Db.Value("Select Concat(ItemName,'|',OrgID,'|',Sex,'|',ValueType) From BPE01040 Where ItemID=@p0", itemID));
            Assert.Equal("2", Db.Value("Select Count(*) From BPE01041 Where ItemID=@p0", itemID));

            BDataGrid items = Ui.Get<BDataGrid>(form, "bDataGridItem");
            // The row is found by ItemID rather than by position, so the test does not depend on
            // where the new item sorts. Appending an empty string turns a null cell into text.
            int row = items.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["ItemID"].Value + "") == itemID).Index;
            // Raising the handler directly with column 0 stands in for a click that loads the item
            // and its results into the editors.
            Ui.Raise(form, "bDataGridItem_CellClick", new DataGridViewCellEventArgs(0, row));
            Assert.Equal("肺部听诊", Ui.Get<BText>(form, "bTextItemName").Text);
            BDataGrid results = Ui.Get<BDataGrid>(form, "bDataGridResult");
            // The grid's new-row placeholder is excluded so that only stored results are counted.
            Assert.Equal(2, results.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // Row 1 holds the second result that was saved, so results reload in save order.
            Ui.Raise(form, "bDataGridResult_CellClick", new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("可闻及湿啰音", Ui.Get<BText>(form, "bTextResult").Text);
            Assert.Equal(new[] { "是否确认需要删除项目:肺部听诊", "删除成功!" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "tsBtnDelete")));
            Assert.Null(Db.Value("Select ItemID From BPE01040 Where ItemID=@p0", itemID));
            // Deleting the item also removes its result rows, so the count falls from 2 to 0.
            Assert.Equal("0", Db.Value("Select Count(*) From BPE01041 Where ItemID=@p0", itemID));
            form.Close();
        }

        [Fact]
        public void SetMealSavesPackageWithChosenCombinations()
        {
            FrmSetMeal form = Ui.Open(() => new FrmSetMeal());
            Ui.Click(form, "tsBtnNewAdd");
            string sealID = Ui.Get<BText>(form, "bTextSealID").Text;
            Ui.Get<BText>(form, "bTextSealName").Text = "入职体检";
            // A named package with no combinations chosen is refused.
            Assert.Equal(new[] { "请选择套餐项目!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));

            ListView unselected = Ui.Get<ListView>(form, "listViewUnSelect");
            // Each key is selected and then moved across by raising the double-click handler, one
            // key per pass.
            foreach (string pose in new[] { "0001", "0003", "0004" })
            {
                unselected.Items[pose].Selected = true;
                Ui.Raise(form, "listViewUnSelect_DoubleClick", System.EventArgs.Empty);
            }
            // The price sums the chosen combinations, and only the integer part is compared. With
            // three combinations the total is 80; after 0004 is taken back out the stored price is
            // 30.
            Assert.Equal("80", Ui.Get<BText>(form, "bTextPrice").Text.Split('.')[0]);
            ListView selected = Ui.Get<ListView>(form, "listViewSelect");
            selected.Items["0004"].Selected = true;
            Ui.Raise(form, "listViewSelect_DoubleClick", System.EventArgs.Empty);
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            Assert.Equal("入职体检|30.0000", Db.Value("Select Concat(SealName,'|',Price) From BPE01060 Where SealID=@p0", sealID));
            // Group_Concat ordered by RowNo shows the two remaining combinations kept in the order
            // they were added.
            Assert.Equal("0001,0003", Db.Value("Select Group_Concat(DictOrdID Order By RowNo) From BPE01061 Where SealID=@p0", sealID));
            form.Close();
        }

        [Fact]
        public void NormalAdviseSavesAndDeletesAdviceOfDepartment()
        {
            FrmNormalAdvise form = Ui.Open(() => new FrmNormalAdvise());
            Ui.SelectNode(Ui.Get<BTreeView>(form, "bTreeView1"), "0101");
            Ui.Click(form, "tsBtnNew");
            string adviseID = Ui.Get<BText>(form, "bTextAdviseID").Text;
            // Deleting a new, unsaved advice only reports that nothing needs deleting.
            Assert.Equal(new[] { "当前建议未保存，无须删除!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnDelete")));
            Ui.Get<BText>(form, "bTextAdviseName").Text = "高血压";
            Ui.Get<RichTextBox>(form, "rTxtAdviseNote").Text = "低盐饮食，定期复查血压。";
            Ui.Get<CheckBox>(form, "chxIsDisease").Checked = true;
            // Ui.Enter types a code into the ICD help box. The stored ICD value asserted below is
            // what that code resolves to, not the typed text.
            Ui.Enter(Ui.Get<BHText>(form, "bhTextICD"), "GXY");
            Assert.Equal(new[] { "保存成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnSave")));
            // The checked disease box is stored as 1. The department comes from the tree node
            // selected before New.
            Assert.Equal("高血压|1|低盐饮食，定期复查血压。|I10.x00", Db.Value("Select Concat(AdviseName,'|',IsDisease,'|',AdviseNote,'|',ICD) From BPE01070 Where AdviseID=@p0 And OrgID='0101'", adviseID));

            BDataGrid grid = Ui.Get<BDataGrid>(form, "bDataGrid1");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["AdviseID"].Value + "") == adviseID).Index;
            Ui.Raise(form, "bDataGrid1_CellClick", new DataGridViewCellEventArgs(0, row));
            Assert.Equal("高血压", Ui.Get<BText>(form, "bTextAdviseName").Text);
            // This delete raises no confirmation, so OK answers the single success message.
            Assert.Equal(new[] { "删除成功!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "tsBtnDelete")));
            Assert.Null(Db.Value("Select AdviseID From BPE01070 Where AdviseID=@p0", adviseID));
            form.Close();
        }
    }
}
