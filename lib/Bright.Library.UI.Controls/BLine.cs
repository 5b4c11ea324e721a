/*
 * Draws an etched horizontal line two pixels high, centred vertically, over LineLong pixels from
 * the left edge, or over the whole width when LineLong is 0 or less.
 */
using System.Windows.Forms;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 分隔线：LineLong 为线的长度（0 时随控件宽度）
    /// </summary>
    public class BLine : Control
    {
        public int LineLong { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int length = LineLong > 0 ? LineLong : Width;
            ControlPaint.DrawBorder3D(e.Graphics, 0, Height / 2 - 1, length, 2, Border3DStyle.Etched, Border3DSide.Top);
        }
    }
}
