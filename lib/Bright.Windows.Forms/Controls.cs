/*
 * Declares a plain SplitContainer subclass and a TabControl subclass that only stores arrow, base
 * and border colours; neither class draws with them.
 */
using System.Drawing;

namespace Bright.Windows.Forms
{
    /// <summary>
    /// 分隔容器
    /// </summary>
    public class BrightSplitContainer : System.Windows.Forms.SplitContainer
    {
    }

    /// <summary>
    /// 选项卡（可设箭头、底色、边框颜色）
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
    }
}
