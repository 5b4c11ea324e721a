/*
 * Base form that, on load, shrinks the fonts of buttons too short for their text. CheckRule finds
 * the first visible, enabled BNCBasic input whose AllowNull is false and whose text is blank,
 * reports it through DBPub and a warning, and moves focus to it. Both searches go depth-first
 * through nested containers in control order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.Controls;

namespace Bright.Library.UI
{
    /// <summary>
    /// 窗体基类：提供设计器代码使用的 imageList1 与必填检查 CheckRule
    /// </summary>
    public class BaseForm : Form
    {
        protected ImageList imageList1;

        public BaseForm()
        {
            imageList1 = new ImageList();
            // Key events reach the form before the focused control.
            KeyPreview = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so Load handlers already see the adjusted fonts.
            FitButtonText(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// 按钮高度容不下字体时（Mono 下文字会整个不显示）把按钮字体缩小到放得下
        /// </summary>
        private static void FitButtonText(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c is Button)
                {
                    // Steps down 0.5 pt at a time, stopping at 6 pt; e.g. a 23 px button keeps
                    // shrinking while the font height is above 14 px.
                    while (c.Font.Size > 6 && c.Font.Height + 9 > c.Height)
                        c.Font = new Font(c.Font.FontFamily, c.Font.Size - 0.5F, c.Font.Style);
                }
                else if (c.HasChildren)
                {
                    FitButtonText(c);
                }
            }
        }

        /// <summary>
        /// 检查容器内不允许为空(AllowNull=false)的可见输入控件：为空时设置 DBPub 错误、提示“××不能为空！”并定位到该控件
        /// </summary>
        public bool CheckRule(Control container)
        {
            BNCBasic input = FirstEmpty(container);
            if (input == null) return true;
            // A trailing full-width or ASCII colon is dropped, so the label "姓名：" gives "姓名不能为空！".
            DBPub.SetErr(input.LabelText.Trim().TrimEnd('：', ':') + "不能为空！");
            ElnoTor.Global.Global.MsgInfo(DBPub.PubErr.Message, ElnoTor.Global.Global.EnumMsgType.Warn);
            input.Focus();
            return false;
        }

        private static BNCBasic FirstEmpty(Control container)
        {
            foreach (Control c in container.Controls)
            {
                BNCBasic input = c as BNCBasic;
                // Inputs are tested through their Text, and the first hit ends the search.
                if (input != null && !input.AllowNull && input.Visible && input.Enabled && string.IsNullOrEmpty(input.Text.Trim())) return input;
                // The search does not look inside BNCBasic inputs, only inside other controls that
                // have children.
                BNCBasic inner = input == null && c.HasChildren ? FirstEmpty(c) : null;
                if (inner != null) return inner;
            }
            return null;
        }
    }

    /// <summary>
    /// 停靠窗体基类
    /// </summary>
    public class BaseFormDocking : BaseForm
    {
    }
}
