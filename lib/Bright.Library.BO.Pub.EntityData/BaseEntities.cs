using System.Collections.Generic;
using Bright.Data;

namespace Bright.Library.BO.Pub.EntityData
{
    /// <summary>
    /// 实体集合基类：按键（如 "ORGID_ITEMID"）或序号取实体；SelectData 按筛选条件读入，Save 逐个保存
    /// </summary>
    public abstract class BaseEntities<T> where T : BaseEntity, new()
    {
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

        public T this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// 按键取实体，没有时为 null
        /// </summary>
        public T this[string key]
        {
            get
            {
                int i = keys.IndexOf(key);
                return i < 0 ? null : items[i];
            }
        }

        /// <summary>
        /// 在键 key 下加入一个新实体
        /// </summary>
        public T Add(string key)
        {
            T item = new T();
            keys.Add(key);
            items.Add(item);
            return item;
        }

        /// <summary>
        /// 按序号为键加入一个新实体
        /// </summary>
        public T Add()
        {
            return Add(items.Count.ToString());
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
                if (!item.Save()) return false;
            }
            return true;
        }
    }
}
