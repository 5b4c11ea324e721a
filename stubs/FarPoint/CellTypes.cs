// 第三方 FarPoint Spread 表格的替身：按本程序（窗体与 BH.WinForm.BHGrid）的调用写成，只含用到的成员。
// 本文件：单元格类型（显示文字、解析输入、画出单元格）与设计器赋值的表头画法。
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public enum DateTimeFormat
    {
        DateTime
    }

    public enum LeadingZero
    {
        Yes
    }

    /// <summary>
    /// 单元格类型的共同基类：值 → 显示文字，输入文字 → 值，画单元格
    /// </summary>
    public abstract class CellTypeBase
    {
        private static readonly GeneralCellType general = new GeneralCellType();

        /// <summary>
        /// 单元格的类型，未设时为常规（文本）
        /// </summary>
        internal static CellTypeBase Of(Cell cell)
        {
            return cell == null || cell.CellType == null ? general : cell.CellType;
        }

        internal virtual string Format(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(value);
        }

        internal virtual object Parse(string text)
        {
            return text;
        }

        internal virtual CellHorizontalAlignment Alignment
        {
            get { return CellHorizontalAlignment.Left; }
        }

        internal virtual void Paint(Graphics g, Rectangle rect, Cell cell, Font font, Brush brush, StringFormat format)
        {
            g.DrawString(Format(cell.Value), font, brush, rect, format);
        }
    }

    public class GeneralCellType : CellTypeBase { }

    public class TextCellType : CellTypeBase
    {
        /// <summary>
        /// Only stored here; nothing limits the text length, whereas FarPoint's TextCellType limits
        /// the characters a user can type to MaxLength.
        /// </summary>
        public int MaxLength { get; set; }
    }

    /// <summary>
    /// 只显示值、不能编辑的单元格
    /// </summary>
    public class EmptyCellType : CellTypeBase { }

    /// <summary>
    /// 数字：按 DecimalPlaces 位小数显示，右对齐
    /// </summary>
    public class NumberCellType : CellTypeBase
    {
        public NumberCellType()
        {
            DecimalPlaces = 2;
        }

        public int DecimalPlaces { get; set; }
        /// <summary>
        /// Format in this stub ignores DecimalSeparator and Separator, printing with the current
        /// culture's decimal point and no group separator, unlike FarPoint, which applies them.
        /// </summary>
        public string DecimalSeparator { get; set; }
        public string Separator { get; set; }
        public LeadingZero LeadingZero { get; set; }
        public float SpinDecimalIncrement { get; set; }

        internal override string Format(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(Convert.ToString(value), out number))
                return number.ToString("F" + DecimalPlaces);
            return base.Format(value);
        }

        internal override object Parse(string text)
        {
            decimal number;
            return decimal.TryParse(text, out number) ? (object)number : text;
        }

        internal override CellHorizontalAlignment Alignment
        {
            get { return CellHorizontalAlignment.Right; }
        }
    }

    /// <summary>
    /// 日期时间：按日期、时间分隔符显示
    /// </summary>
    public class DateTimeCellType : CellTypeBase
    {
        public DateTimeCellType()
        {
            DateSeparator = "-";
            TimeSeparator = ":";
        }

        public Calendar Calendar { get; set; }
        public Color CalendarSurroundingDaysColor { get; set; }
        public DateTime DateDefault { get; set; }
        public DateTime TimeDefault { get; set; }
        /// <summary>
        /// MinimumDate and MaximumDate are only stored, and Parse accepts any date, whereas
        /// FarPoint keeps edited dates inside this range.
        /// </summary>
        public DateTime MinimumDate { get; set; }
        public DateTime MaximumDate { get; set; }
        public TimeSpan MaximumTime { get; set; }
        public string DateSeparator { get; set; }
        public string TimeSeparator { get; set; }
        public DateTimeFormat DateTimeFormat { get; set; }

        internal override string Format(object value)
        {
            if (!(value is DateTime)) return base.Format(value);
            return ((DateTime)value).ToString("yyyy'" + DateSeparator + "'MM'" + DateSeparator + "'dd HH'" + TimeSeparator + "'mm'" + TimeSeparator + "'ss");
        }

        internal override object Parse(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date) ? (object)date : text;
        }
    }

    /// <summary>
    /// 复选框：值为 bool，单击切换；有 Caption 时文字在方框旁
    /// </summary>
    public class CheckBoxCellType : CellTypeBase
    {
        private bool textLeft;

        public string Caption { get; set; }

        public ButtonTextAlign TextAlign
        {
            set { textLeft = value == ButtonTextAlign.TextLeftPictureRight; }
        }

        internal override CellHorizontalAlignment Alignment
        {
            get { return CellHorizontalAlignment.Center; }
        }

        internal override void Paint(Graphics g, Rectangle rect, Cell cell, Font font, Brush brush, StringFormat format)
        {
            const int size = 13;
            Rectangle box = new Rectangle(rect.X + (rect.Width - size) / 2, rect.Y + (rect.Height - size) / 2, size, size);
            if (!string.IsNullOrEmpty(Caption))
            {
                int textWidth = (int)g.MeasureString(Caption, font).Width;
                int left = rect.X + Math.Max(2, (rect.Width - size - 4 - textWidth) / 2);
                box.X = textLeft ? left + textWidth + 4 : left;
                Rectangle text = new Rectangle(textLeft ? left : left + size + 4, rect.Y, textWidth + 2, rect.Height);
                using (StringFormat near = new StringFormat(format) { Alignment = StringAlignment.Near })
                    g.DrawString(Caption, font, brush, text, near);
            }
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.DimGray, box);
            if (cell.Value is bool && (bool)cell.Value)
            {
                using (Pen pen = new Pen(Color.Black, 2))
                    g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
            }
        }
    }

    /// <summary>
    /// 下拉框：值为选中项的编码（Values），显示其名称（Displays）
    /// </summary>
    public class ComboBoxCellType : CellTypeBase
    {
        internal string[] Values = new string[0];
        internal string[] Displays = new string[0];

        internal override string Format(object value)
        {
            int index = Array.IndexOf(Values, Convert.ToString(value));
            return index >= 0 && index < Displays.Length ? Displays[index] : base.Format(value);
        }
    }

    /// <summary>
    /// 列头画法（设计器赋值，替身用外观中的颜色画表头）
    /// </summary>
    public class EnhancedColumnHeaderRenderer
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    public class EnhancedRowHeaderRenderer
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    public class EnhancedCornerRenderer { }
}
