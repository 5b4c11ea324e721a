/*
 * A labelled date picker that shows and returns dates in DateFormat, which defaults to yyyy-MM-dd.
 * Reading Text formats the picker's value with that pattern; setting Text moves the picker only
 * when the string parses. DateChanged relays the picker's ValueChanged with this control as the
 * sender.
 */
using System;
using System.Windows.Forms;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 带标签的日期框：按 DateFormat 显示，Text 为该格式的日期文本
    /// </summary>
    public class BDate : BNCBasic
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private string dateFormat = "yyyy-MM-dd";

        public BDate()
        {
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = dateFormat;
            SetEditor(picker);
            picker.ValueChanged += (s, e) => { if (DateChanged != null) DateChanged(this, e); };
        }

        /// <summary>
        /// 日期改变后触发
        /// </summary>
        public event EventHandler DateChanged;

        public string DateFormat
        {
            get { return dateFormat; }
            set
            {
                // Null or empty reverts to the default pattern, so Text always has a format.
                dateFormat = string.IsNullOrEmpty(value) ? "yyyy-MM-dd" : value;
                picker.CustomFormat = dateFormat;
            }
        }

        public DateTime Value
        {
            get { return picker.Value; }
            set { picker.Value = value; }
        }

        public DateTime MinDate
        {
            get { return picker.MinDate; }
            set { picker.MinDate = value; }
        }

        public DateTime MaxDate
        {
            get { return picker.MaxDate; }
            set { picker.MaxDate = value; }
        }

        public override string Text
        {
            // Uses the trimmed pattern, so spaces around DateFormat never appear in the text.
            get { return picker.Value.ToString(dateFormat.Trim()); }
            set
            {
                //空或不是日期的文本不改变日期
                DateTime d;
                // Parsing uses the current culture.
                if (DateTime.TryParse(value, out d)) picker.Value = d;
            }
        }

        public bool ReadOnly
        {
            get { return !picker.Enabled; }
            set { picker.Enabled = !value; }
        }

        /// <summary>
        /// 清为当前日期
        /// </summary>
        public void Clear()
        {
            // DateTime.Now includes the time of day, so Value keeps the current time as well as
            // the date.
            picker.Value = DateTime.Now;
        }
    }
}
