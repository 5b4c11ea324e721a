/*
 * Drives the card lookup form. Searching with no name is refused with a message. A name search
 * fills the grid. Ticking a row's Flag cell and running the grid's edit handler stores that row's
 * card in CardID and hides the form.
 */
using System.Reflection;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.UI;
using Xunit;

namespace Tests
{
    public class QryCardIDTests : FormTest
    {
        [Fact]
        public void PatientFoundByNamePrefixReturnsTickedCard()
        {
            FrmQryCardID form = Ui.Open(() => new FrmQryCardID());
            Assert.Equal(new[] { "请输入要查询的患者姓名！" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnQry")));

            Ui.Get<BText>(form, "bTxtPatiName").Text = "张三";
            Ui.Click(form, "btnQry");
            BHGrid grid = Ui.Get<BHGrid>(form, "bhGrid1");
            // The row order of the two results is not fixed, so the row holding card 00000002 is
            // picked from rows 0 and 1.
            int row = grid.Cell("CardID", 0).Text == "00000002" ? 0 : 1;
            Assert.Equal("00000002", grid.Cell("CardID", row).Text);

            grid.Cell("Flag", row).Value = true;
            // The non-public OnCellEdited handler is invoked by reflection with the row, the Flag
            // column and false, so the form reacts as it would to a user edit.
            typeof(BHGrid).GetMethod("OnCellEdited", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { row, grid.Cell("Flag", row).Col1, false });
            Assert.Equal("00000002", form.CardID);
            Assert.False(form.Visible);
        }
    }
}
