/*
 * Wraps a TextBox as the editor of a labelled BNCBasic control and forwards the usual text-box
 * properties to it. IsNumText turns on a numeric mode. In that mode OnKeyPress drops keys other
 * than digits, control keys, '-' and, when NumDigits is above zero, '.'. Value formats input with
 * NumTextFormatString in the invariant culture, DecimalValue parses the text back (0 on failure),
 * and empty text reads as "0" and is set to 0 on leave. A key string, set through SetKey and read
 * through ReturnKey, travels with the text and is reset by Clear.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 带标签的文本框；IsNumText 为 true 时为数字框（只接受数字，空时为 0）
    /// </summary>
    public class BText : BNCBasic
    {
        /// <summary>
        /// Created once and handed to the base class as its editor; every forwarding property below
        /// reads and writes this instance.
        /// </summary>
        protected readonly TextBox textBox = new TextBox();

        public BText()
        {
            SetEditor(textBox);
            // An empty format makes decimal.ToString use its general form, so Value = 12.50 shows
            // "12.50" until a format such as "0.00" is set.
            NumTextFormatString = "";
        }

        #region 文本框属性
        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        public bool Multiline
        {
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; }
        }

        public char PasswordChar
        {
            get { return textBox.PasswordChar; }
            set { textBox.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return textBox.UseSystemPasswordChar; }
            set { textBox.UseSystemPasswordChar = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return textBox.ScrollBars; }
            set { textBox.ScrollBars = value; }
        }

        public bool WordWrap
        {
            get { return textBox.WordWrap; }
            set { textBox.WordWrap = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox.TextAlign; }
            set { textBox.TextAlign = value; }
        }

        public string[] Lines
        {
            get { return textBox.Lines; }
            set { textBox.Lines = value; }
        }

        /// <summary>
        /// Hides the base ImeMode so the input-method setting lands on the inner text box rather
        /// than on the wrapper.
        /// </summary>
        public new ImeMode ImeMode
        {
            get { return textBox.ImeMode; }
            set { textBox.ImeMode = value; }
        }

        public void Clear()
        {
            // In numeric mode clearing goes through Value, so the box shows a formatted zero
            // rather than empty text.
            if (IsNumText) Value = 0;
            else textBox.Clear();
            // The key belongs to the old text, so it is dropped with it.
            key = "";
        }

        private string key = "";

        /// <summary>
        /// 与文本对应的编码（由 SetKey 或帮助选择设置）
        /// </summary>
        public string ReturnKey
        {
            get { return key; }
        }

        public string SetKey
        {
            // Null becomes empty, so ReturnKey never yields null.
            set { key = value ?? ""; }
        }
        #endregion

        #region 数字框
        public bool IsNumText { get; set; }
        public byte NumDigits { get; set; }
        public byte? NumIntLength { get; set; }
        public byte NumPrecision { get; set; }
        public string NumTextFormatString { get; set; }

        /// <summary>
        /// 数值，按 NumTextFormatString 显示
        /// </summary>
        public object Value
        {
            // Reading always yields a boxed decimal, 0 when the text does not parse.
            get { return DecimalValue; }
            set
            {
                decimal d;
                // Input whose string form parses is reformatted, e.g. "1,234.5" with format "0.00"
                // shows "1234.50". Other input, such as "abc", is shown as is, and null empties
                // the box.
                if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    textBox.Text = d.ToString(NumTextFormatString, CultureInfo.InvariantCulture);
                else
                    textBox.Text = value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// 文本；数字框空时为 "0"
        /// </summary>
        public override string Text
        {
            // Whitespace-only text in numeric mode reads as "0", so BaseForm's empty-field check
            // never reports a numeric BText.
            get { return IsNumText && textBox.Text.Trim() == "" ? "0" : base.Text; }
            set { base.Text = value; }
        }

        public decimal DecimalValue
        {
            get
            {
                decimal d;
                // NumberStyles.Any also accepts forms such as " -3.5 " or "(3.5)", both giving
                // -3.5.
                return decimal.TryParse(textBox.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Setting Handled drops the character. '-' is accepted at any position, and Backspace
            // and other control characters pass, so editing still works.
            if (IsNumText && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && NumDigits > 0) && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Writes 0 through Value, so the shown text matches what Text and DecimalValue already
            // report.
            if (IsNumText && textBox.Text.Trim() == "") Value = 0;
            base.OnLeave(e);
        }
        #endregion
    }
}
