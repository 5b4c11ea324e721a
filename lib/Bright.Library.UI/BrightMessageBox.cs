/*
 * Shows a Yes/No question box captioned "提示" and returns the button the user pressed.
 */
using System.Windows.Forms;

namespace Bright.Library.UI
{
    /// <summary>
    /// 询问框：显示问题，回答是或否
    /// </summary>
    public static class BrightMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
