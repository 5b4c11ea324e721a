/*
 * Generic in-memory collection of entities kept in two parallel lists, keys and items, that share
 * one index. SelectData clears both and fills them from the subclass's SelectSQL, storing KeyOf of
 * each loaded entity. Add stores an explicit key or null, and null-key entries are matched by
 * computing KeyOf at lookup time. Save calls each entity's own Save in list order.
 */
using System.Collections.Generic;
using Bright.Data;

namespace Bright.Library.BO.Pub.EntityData
{
    /// <summary>
    /// 实体集合基类：按键（如 "ORGID_ITEMID"）或序号取实体；SelectData 按筛选条件读入，Save 逐个保存
    /// </summary>
    public abstract class BaseEntities<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// keys[i] belongs to items[i]; every add, remove and clear changes both lists together so
        /// the indexes stay aligned.
        /// </summary>
        private readonly List<string> keys = new List<string>();
        private readonly List<T> items = new List<T>();

        /// <summary>
        /// 实体在集合中的键
        /// </summary>
        protected abstract string KeyOf(T item);

        /// <summary>
        /// 读入用的查询（值用 @p0… 参数），args 返回参数值
        /// </summary>
        protected abstract string SelectSQL(out object[] args);

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// 未标记删除的实体数
        /// </summary>
        public int RealCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < Count; i++)
                {
                    // Entities flagged IsDeleted stay in the lists until removed, so Count
                    // includes them and this count does not.
                    if (!this[i].IsDeleted) count++;
                }
                return count;
            }
        }

        public T this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// 按键取实体，没有时为 null（不带键加入的实体按 KeyOf 取键）
        /// </summary>
        public T this[string key]
        {
            get
            {
                int i = IndexOf(key);
                return i < 0 ? null : items[i];
            }
        }

        private int IndexOf(string key)
        {
            // An exact stored key wins; only when none matches are null-key entries checked
            // through KeyOf. With duplicate keys the first entry is returned.
            int i = keys.IndexOf(key);
            for (int j = 0; i < 0 && j < items.Count; j++)
            {
                if (keys[j] == null && KeyOf(items[j]) == key) i = j;
            }
            return i;
        }

        /// <summary>
        /// 不带键加入一个新实体，之后按序号取或按 KeyOf 的键取
        /// </summary>
        public T Add()
        {
            return Add(null);
        }

        /// <summary>
        /// 从集合中移去键为 key 的实体（不删除数据库中的行）
        /// </summary>
        public void Remove(string key)
        {
            int i = IndexOf(key);
            if (i < 0) return;
            keys.RemoveAt(i);
            items.RemoveAt(i);
        }

        /// <summary>
        /// 在键 key 下加入一个新实体
        /// </summary>
        public T Add(string key)
        {
            // The key isn't checked for duplicates; a later entity under an existing key can then
            // only be reached by number.
            T item = new T();
            keys.Add(key);
            items.Add(item);
            return item;
        }

        public void Clear()
        {
            keys.Clear();
            items.Clear();
        }

        /// <summary>
        /// 清空后按筛选条件读入
        /// </summary>
        public bool SelectData()
        {
            Clear();
            object[] args;
            string sql = SelectSQL(out args);
            ResultDataSet rs = new ResultDataSet();
            if (!DBPub.DataObj.GetRs(sql, ref rs, args)) return false;
            for (int i = 0; i < rs.RowCount; i++)
            {
                T item = new T();
                item.LoadRow(rs, i);
                // The key is computed once at load; later changes to the entity's key fields don't
                // change the stored key.
                keys.Add(KeyOf(item));
                items.Add(item);
            }
            return true;
        }

        /// <summary>
        /// 逐个保存（IsDeleted 的删除），遇到失败即返回 false
        /// </summary>
        public bool Save()
        {
            foreach (T item in items)
            {
                // Entities are saved one by one with no transaction here, so those saved before a
                // failure stay saved; deleted entities remain in the collection afterwards.
                if (!item.Save()) return false;
            }
            return true;
        }
    }
}
