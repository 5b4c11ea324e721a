/*
 * A text box with a lookup dialog. ShowHelp raises HelpBefor, then runs HelpSQL through cInputHelp
 * with the trimmed text as the condition. A chosen row writes its display column to Text and its
 * code column to SetKey, then raises SingleHelpRet. A printable character, Delete or Backspace
 * clears the code, so ReturnKey is "" after any hand edit, which is what lets Enter open the
 * lookup again.
 */
using System;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.InputHelp;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 带输入帮助的文本框：回车（或 ShowHelp）按 HelpSQL 查询，选中后文本为 DataBindingsValue 列，
    /// ReturnKey 为 DataBindingsID 列，并触发 SingleHelpRet。用户键入时编码清空。
    /// 回车先交给 KeyDown 的处理方法（可先改写文本，或设 Handled 自己处理）；未处理、控件仍可编辑且文本还没有编码时再查询帮助
    /// （有 HelpSQL，或 HelpBefor 中设置 HelpSQL）。
    /// </summary>
    public class BHText : BText
    {
        public delegate void HelpSingleInputEventHandle(object sender, SingleSelectRetEventArgs e);

        /// <summary>
        /// 选中帮助行后触发
        /// </summary>
        public event HelpSingleInputEventHandle SingleHelpRet;

        /// <summary>
        /// 查询帮助之前触发，可在此调整 HelpSQL
        /// </summary>
        public event EventHandler HelpBefor;

        public string HelpSQL { get; set; }
        public string HelpMSSQL { get; set; }
        public string HelpOracleSQL { get; set; }
        public string HelpDB2SQL { get; set; }
        public string HelpDispColsFormat { get; set; }
        public double HelpDispRatio { get; set; }
        public int HelpVisibleRows { get; set; }
        public bool IsTextWithHelp { get; set; }

        /// <summary>
        /// 以当前文本为条件显示帮助
        /// </summary>
        public void ShowHelp()
        {
            // Raised before the dialog is built, so a handler can still change HelpSQL and the
            // text.
            if (HelpBefor != null) HelpBefor(this, EventArgs.Empty);
            cInputHelp help = new cInputHelp
            {
                SQLSel = HelpSQL,
                CondValue = Text.Trim(),
                DispColsFormat = HelpDispColsFormat,
                DispRatio = HelpDispRatio,
                VisibleRows = HelpVisibleRows,
                Owner = this
            };
            help.Init(DBPub.DataObj);
            help.SingleHelpRet += (s, e) =>
            {
                // Without DataBindingsID the row's first column is the code; without
                // DataBindingsValue the second column is the text, or the first when the row has
                // only one.
                string idCol = string.IsNullOrEmpty(DataBindingsID) ? e.RetRow.GetKey(0) : DataBindingsID;
                string valueCol = string.IsNullOrEmpty(DataBindingsValue) ? e.RetRow.GetKey(e.RetRow.Count > 1 ? 1 : 0) : DataBindingsValue;
                Text = Convert.ToString(e.RetRow[valueCol]);
                SetKey = Convert.ToString(e.RetRow[idCol]);
                if (SingleHelpRet != null) SingleHelpRet(this, e);
            };
            help.ShowDialogHelp();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                SetKey = "";
            }
            base.OnKeyDown(e);
            // The base handler runs first, so KeyDown handlers can take Enter. The lookup opens
            // only while no code is set, so Enter on a value already chosen does not reopen it.
            if (e.KeyCode == Keys.Enter && !e.Handled && Enabled && !ReadOnly && ReturnKey == "" && (!string.IsNullOrEmpty(HelpSQL) || HelpBefor != null))
            {
                ShowHelp();
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)) SetKey = "";
            base.OnKeyPress(e);
        }
    }
}
