/*
 * Edits the overall conclusion of one examination. OnLoad reads the stored note for tSerialNumber
 * and lists the advice of the departments involved. Ticking a row appends that advice to the text
 * box, and OK writes the text back. tSerialNumber must be set before the form loads. The note is
 * stored as UTF-8 bytes on both paths.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTR
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 体检诊断：列出本次体检各科室的常见建议（BPE01070），勾选的建议加入总检结论（BPE05040.NOTES）
    /// </summary>
    public class FrmDiag : Form
    {
        private readonly BDataGrid grid = new BDataGrid();
        private readonly RichTextBox rTxtAllNote = new RichTextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public FrmDiag()
        {
            Text = "体检诊断";
            Font = new Font("宋体", 10.5F);
            ClientSize = new Size(640, 480);
            grid.Dock = DockStyle.Top;
            grid.Height = 240;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            // Added first, so it is column 0, which grid_CellValueChanged tests by index.
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Choose", HeaderText = "选择", Width = 50 });
            foreach (string[] c in new[] { new[] { "OrgDes", "科室" }, new[] { "AdviseName", "建议" }, new[] { "AdviseNote", "内容" } })
                grid.Columns[grid.Columns.Add(c[0], c[1])].ReadOnly = true;
            grid.Columns["AdviseNote"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.CellValueChanged += grid_CellValueChanged;
            rTxtAllNote.Dock = DockStyle.Fill;
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOK.Text = "确定";
            btnOK.SetBounds(460, 6, 80, 28);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(550, 6, 80, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.AddRange(new System.Windows.Forms.Control[] { btnOK, btnCancel });
            // Docking is laid out in reverse order of adding. The bottom panel is docked first,
            // then the grid at the top, then the label below it, and the text box fills the rest.
            Controls.Add(rTxtAllNote);
            Controls.Add(new Label { Text = "总检结论：", Dock = DockStyle.Top, Height = 22 });
            Controls.Add(grid);
            Controls.Add(bottom);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string tSerialNumber { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnBPE05040 note = new EnBPE05040 { SERIALNUMBER = tSerialNumber };
            note.SelectData();
            rTxtAllNote.Text = note.NOTES == null ? "" : Encoding.UTF8.GetString(note.NOTES);
            // Distinct removes the duplicates that several matching charge rows would produce.
            // RowNo and AdviseID are selected so the ordering can use them.
            grid.FillDataFromSQL("Select Distinct C.OrgDes,A.AdviseName,A.AdviseNote,C.RowNo,A.AdviseID From BPE01070 A " +
                                 "Inner Join BPE01030 C On C.OrgID=A.OrgID Inner Join BPE01080 P On P.OrgID=A.OrgID " +
                                 "Inner Join BPE03011 S On S.DictID=P.PoseID Where S.SerialNumber=@p0 Order By C.RowNo,A.AdviseID", tSerialNumber);
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on a tick in column 0, because true.Equals is false for both an unticked
            // value and a null value. Clearing a tick does not remove text already appended.
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || !true.Equals(grid.Rows[e.RowIndex].Cells[0].Value)) return;
            string advice = "【" + grid.Rows[e.RowIndex].Cells["AdviseName"].Value + "】" + grid.Rows[e.RowIndex].Cells["AdviseNote"].Value;
            // For example, name A with note B appends 【A】B, on a new line when text already
            // exists.
            rTxtAllNote.Text += (rTxtAllNote.Text.Length > 0 ? Environment.NewLine : "") + advice;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EnBPE05040 note = new EnBPE05040 { SERIALNUMBER = tSerialNumber };
            // The row is read again so the entity carries its stored columns, not just the key,
            // into Save.
            note.SelectData();
            note.NOTES = Encoding.UTF8.GetBytes(rTxtAllNote.Text);
            // The current operator is filled in only when no doctor is recorded, so an existing
            // doctor is kept.
            if (string.IsNullOrEmpty(note.EMPID_DOCT)) note.EMPID_DOCT = Global.gOperID;
            if (!note.Save())
            {
                // On failure the dialog stays open with the edited text still in place.
                Global.MsgInfo("保存失败!" + DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
