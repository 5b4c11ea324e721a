/*
 * Shows a message box captioned "提示" whose buttons follow the icon: OK/Cancel for the question
 * icon, OK alone otherwise, with the information icon when none is given.
 */
using System.Windows.Forms;

namespace Bright.Windows.Forms
{
    /// <summary>
    /// 消息框：询问（Question 图标）时为“确定/取消”，否则只有“确定”
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, MessageBoxIcon icon)
        {
            MessageBoxButtons buttons = icon == MessageBoxIcon.Question ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            return MessageBox.Show(text, "提示", buttons, icon);
        }
    }
}
