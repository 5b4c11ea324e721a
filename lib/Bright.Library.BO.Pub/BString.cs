/*
 * Standalone string helpers for IDs, ages, Chinese numerals and input codes; they share no state
 * apart from the read-only lookup tables the input-code method uses.
 */
using System;
using System.Text;

namespace Bright.Library.BO.Pub
{
    /// <summary>
    /// 字符串公共函数
    /// </summary>
    public static class BString
    {
        //GB2312 一级汉字按拼音排序，各声母首字的区位码
        private static readonly int[] pyCodes = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                                                   0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        /// <summary>
        /// One letter per range of pyCodes, which has one more entry than this string, so pyCodes[i
        /// + 1] is always the upper bound of range i.
        /// </summary>
        private const string pyLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 下一个编号：末尾的数字加 1，位数不少于原来的位数，如 "010009" → "010010"、"9" → "10"
        /// </summary>
        public static string StrGetNextID(string id)
        {
            return StrGetNextID(id, true);
        }

        /// <summary>
        /// 同 StrGetNextID(id)，第二个参数不影响结果
        /// </summary>
        public static string StrGetNextID(string id, bool flag)
        {
            id = id ?? "";
            // Walks back over the trailing digits; start ends at the first of them, or stays at
            // Length when there are none.
            int start = id.Length;
            while (start > 0 && char.IsDigit(id[start - 1])) start--;
            string digits = id.Substring(start);
            // No trailing digits counts as 0, so "X" becomes "X1" and null or "" becomes "1".
            long next = (digits.Length == 0 ? 0 : long.Parse(digits)) + 1;
            // Padding keeps the original width but never truncates: "A099" gives "A100" and "99"
            // gives "100".
            return id.Substring(0, start) + next.ToString().PadLeft(digits.Length, '0');
        }

        /// <summary>
        /// 转为字符串，null 为空串
        /// </summary>
        public static string ToStr(string value)
        {
            return value ?? "";
        }

        /// <summary>
        /// 按出生日期算到 now 的年龄：满一岁为“N岁”，不满一岁为“N月”，不满一月为“N天”
        /// </summary>
        public static string StrGetAgeFromBirthday(DateTime now, DateTime birthday)
        {
            // Whole months, less one when the day of the month hasn't been reached yet: born on
            // day 20 and checked on day 10 of the next month gives 1 - 1 = 0, so the age is shown
            // in days.
            int months = (now.Year - birthday.Year) * 12 + now.Month - birthday.Month - (now.Day < birthday.Day ? 1 : 0);
            if (months >= 12) return months / 12 + "岁";
            if (months >= 1) return months + "月";
            // Clamped so a birthday after now gives "0天" rather than a negative count.
            return Math.Max(0, (now.Date - birthday.Date).Days) + "天";
        }

        public static string StrGetAgeFromBirthday(DateTime now, string birthday)
        {
            DateTime birth;
            // An unparsable birthday gives an empty string instead of throwing.
            return DateTime.TryParse(birthday, out birth) ? StrGetAgeFromBirthday(now, birth) : "";
        }

        /// <summary>
        /// 整数写成汉字数字，如 3 → "三"、10 → "十"、15 → "十五"、23 → "二十三"、105 → "一百零五"
        /// </summary>
        public static string StrConvToChina(int number)
        {
            const string digits = "零一二三四五六七八九";
            if (number < 0) return "负" + StrConvToChina(-number);
            if (number < 10) return digits[number].ToString();
            // 10 to 19 start with 十 with no leading 一.
            if (number < 20) return "十" + (number % 10 == 0 ? "" : digits[number % 10].ToString());
            string[] units = { "", "十", "百", "千" };
            StringBuilder sb = new StringBuilder();
            string text = number.ToString();
            // zero notes skipped zero digits so one 零 is written before the next nonzero digit,
            // while trailing zeros write nothing: 105 gives 一百零五 and 100 gives 一百.
            bool zero = false;
            for (int i = 0; i < text.Length; i++)
            {
                int d = text[i] - '0';
                // The digit's place counted from the right, used to pick its unit.
                int unit = text.Length - 1 - i;
                if (d == 0)
                {
                    zero = true;
                    continue;
                }
                if (zero) sb.Append('零');
                zero = false;
                sb.Append(digits[d]).Append(unit < 4 ? units[unit] : unit == 4 ? "万" : "");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 取汉字拼音首字母作为输入码；字母、数字原样（字母大写），其他字符略去
        /// </summary>
        public static string StrGetChinesePYCode(string str)
        {
            if (string.IsNullOrEmpty(str)) return "";
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                // ASCII letters and digits are kept, letters uppercased; other ASCII characters
                // are dropped.
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb.GetBytes(c.ToString());
                // Only two-byte encodings are looked up; characters that don't encode to two bytes
                // are dropped.
                if (bytes.Length != 2) continue;
                // The two bytes form a big-endian code compared with the range bounds; a code
                // outside every range adds nothing.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < pyLetters.Length; i++)
                {
                    if (code >= pyCodes[i] && code < pyCodes[i + 1])
                    {
                        sb.Append(pyLetters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
