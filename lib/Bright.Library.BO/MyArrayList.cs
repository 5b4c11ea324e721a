/*
 * Keeps values in insertion order in two parallel lists, one of keys and one of values, so a
 * position in one always matches the other. A value is reached either by key, through a
 * case-insensitive search, or directly by position.
 */
using System;
using System.Collections.Generic;

namespace Bright.Library.BO
{
    /// <summary>
    /// 按键（不区分大小写）和序号存取的有序值列表
    /// </summary>
    public class MyArrayList
    {
        /// <summary>
        /// keys[i] belongs to values[i], and Add is the only place that grows the two lists, always
        /// together.
        /// </summary>
        private readonly List<string> keys = new List<string>();
        private readonly List<object> values = new List<object>();

        /// <summary>
        /// Appends without checking for an existing key, so a key can occur twice; lookups by key
        /// then find only the first occurrence.
        /// </summary>
        public void Add(string key, object value)
        {
            keys.Add(key);
            values.Add(value);
        }

        public int Count
        {
            get { return keys.Count; }
        }

        public string GetKey(int index)
        {
            return keys[index];
        }

        public int IndexOfKey(string key)
        {
            // Linear search with ordinal, case-insensitive comparison that returns -1 when nothing
            // matches; for example, "Name" finds an entry added as "NAME".
            return keys.FindIndex(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 按键取值，没有该键时为 null；赋值时没有该键则加入
        /// </summary>
        public object this[string key]
        {
            get
            {
                int i = IndexOfKey(key);
                return i < 0 ? null : values[i];
            }
            set
            {
                int i = IndexOfKey(key);
                if (i < 0) Add(key, value);
                else values[i] = value;
            }
        }

        public object this[int index]
        {
            get { return values[index]; }
            set { values[index] = value; }
        }
    }
}
