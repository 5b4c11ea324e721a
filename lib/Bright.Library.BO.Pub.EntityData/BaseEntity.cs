/*
 * Maps an entity object to one table row through reflection. Its columns are the public
 * read-write, non-indexed properties with all-uppercase names, cached per type, and the table's
 * real columns are read once per table name with an empty query. LoadRow fills properties from a
 * result row and snapshots the column values; Save compares against that snapshot so an update
 * writes only changed columns, and IsDeleted turns Save into a delete. Key-based SQL binds the key
 * values as @p0… in keyNames order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Bright.Data;
using ElnoTor.Data.Connection;

namespace Bright.Library.BO.Pub.EntityData
{
    /// <summary>
    /// 实体基类：实体 EnXXX99999 对应表 XXX99999，大写的公共属性即表的列。
    /// 设主键后 SelectData 读入一行；Save 按主键更新或插入；IsDeleted 为 true 时 Save 删除该行。
    /// </summary>
    public abstract class BaseEntity
    {
        /// <summary>
        /// Shared by all entities and filled on first use of each type.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> columnCache = new Dictionary<Type, PropertyInfo[]>();
        /// <summary>
        /// Keyed case-insensitively, so one table named in different cases shares one schema.
        /// </summary>
        private static readonly Dictionary<string, DataColumnCollection> schemaCache = new Dictionary<string, DataColumnCollection>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Column values as last loaded or saved; empty after Clear, which makes an update treat
        /// every column as changed.
        /// </summary>
        private readonly Dictionary<string, object> loaded = new Dictionary<string, object>();
        private readonly string tableName;
        private readonly string[] keyNames;

        protected BaseEntity(string tableName, params string[] keyNames)
        {
            this.tableName = tableName;
            this.keyNames = keyNames;
            Clear();
        }

        /// <summary>
        /// 为 true 时 Save 删除该行
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// 尚未从数据库读入、也未保存过（新开一张单据时调用者也可把它置为 true）
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// 清空所有列的值
        /// </summary>
        public virtual void Clear()
        {
            foreach (PropertyInfo p in Columns)
            {
                // Strings become empty strings, value types their default (0, false,
                // DateTime.MinValue) and other types null.
                p.SetValue(this, DefaultOf(p.PropertyType), null);
            }
            IsDeleted = false;
            IsNew = true;
            loaded.Clear();
        }

        /// <summary>
        /// 按主键读入一行，没有该行时返回 false
        /// </summary>
        public virtual bool SelectData()
        {
            ResultDataSet rs = new ResultDataSet();
            // KeyCondition and KeyValues give, for example, "ORGID=@p0 And ITEMID=@p1" with the
            // matching key property values. A query error and a missing row both return false.
            if (!DBPub.DataObj.GetRs("Select * From " + tableName + " Where " + KeyCondition(), ref rs, KeyValues()) || rs.RowCount == 0)
                return false;
            LoadRow(rs, 0);
            return true;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName
        {
            get { return tableName; }
        }

        /// <summary>
        /// 从结果集的一行取值：列和显示属性按名称（不区分大小写）对应
        /// </summary>
        public void LoadRow(ResultDataSet rs, int row)
        {
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Unlike Columns this takes every writable property, so mixed-case display
                // properties are filled too; IsDeleted and IsNew are skipped so result columns of
                // those names cannot change them. Names match case-insensitively.
                if (p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != "IsDeleted" && p.Name != "IsNew" && rs.Table.Columns.Contains(p.Name))
                    p.SetValue(this, FromDb(rs[row, p.Name], p.PropertyType), null);
            }
            IsNew = false;
            // The loaded values become the baseline for change detection in Save.
            Snapshot();
        }

        private void Snapshot()
        {
            loaded.Clear();
            foreach (PropertyInfo p in Columns) loaded[p.Name] = p.GetValue(this, null);
        }

        /// <summary>
        /// 保存：IsDeleted 时删除，已有该行时更新，否则插入
        /// </summary>
        public virtual bool Save()
        {
            ClsData db = DBPub.DataObj;
            if (IsDeleted)
                return db.Exec("Delete From " + tableName + " Where " + KeyCondition(), KeyValues());

            // Count(*) returns a number whenever the query runs, so null means it failed.
            object count = db.GetSingleValue("Select Count(*) From " + tableName + " Where " + KeyCondition(), KeyValues());
            if (count == null) return false;
            DataColumnCollection schema = Schema();
            if (schema == null) return false;
            // Only entity columns that exist in the table are written; values[i] is bound as @pi,
            // so each parameter number below is the column's index in cols.
            List<PropertyInfo> cols = Columns.Where(p => schema.Contains(p.Name)).ToList();
            List<object> values = cols.Select(p => ToDb(p.GetValue(this, null), schema[p.Name].DataType)).ToList();
            string sql;
            if (Convert.ToInt32(count) > 0)
            {
                //已读入的行只写改过的列，同一行由另一对象改过的列不被旧值覆盖
                List<PropertyInfo> sets = cols.Where(p => !IsKey(p.Name) &&
                    !(loaded.ContainsKey(p.Name) && Equals(loaded[p.Name], p.GetValue(this, null)))).ToList();
                // No changed non-key column: no SQL runs and the snapshot is left as it was.
                if (sets.Count == 0) return true;
                // Example: cols ORGID, ITEMID, NAME with keys ORGID, ITEMID and only NAME changed
                // gives "Update T Set NAME=@p2 Where ORGID=@p0 And ITEMID=@p1", with all three
                // values passed. Each key property has to be in cols, since its position there is
                // its parameter number.
                sql = "Update " + tableName + " Set " +
                      string.Join(",", sets.Select(p => p.Name + "=@p" + cols.IndexOf(p))) +
                      " Where " + string.Join(" And ", keyNames.Select(k => k + "=@p" + cols.FindIndex(p => p.Name.Equals(k, StringComparison.OrdinalIgnoreCase))));
            }
            else
            {
                // A new row gets every column in cols, unchanged ones included.
                sql = "Insert Into " + tableName + "(" + string.Join(",", cols.Select(p => p.Name)) + ") Values(" +
                      string.Join(",", cols.Select((p, i) => "@p" + i)) + ")";
            }
            if (!db.Exec(sql, values.ToArray())) return false;
            IsNew = false;
            // The saved values become the new baseline, so a second Save with no changes updates
            // nothing.
            Snapshot();
            return true;
        }

        #region 列与取值转换
        private PropertyInfo[] Columns
        {
            get
            {
                PropertyInfo[] cols;
                if (!columnCache.TryGetValue(GetType(), out cols))
                {
                    // Uppercase names mark columns, so IsDeleted, IsNew and mixed-case helper
                    // properties are excluded.
                    cols = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name == p.Name.ToUpperInvariant())
                        .ToArray();
                    columnCache[GetType()] = cols;
                }
                return cols;
            }
        }

        private DataColumnCollection Schema()
        {
            DataColumnCollection schema;
            if (!schemaCache.TryGetValue(tableName, out schema))
            {
                ResultDataSet rs = new ResultDataSet();
                // Where 1=0 returns no rows but still yields the column names and types, which
                // ToDb uses to tell string columns from others; a failed read is not cached.
                if (!DBPub.DataObj.GetRs("Select * From " + tableName + " Where 1=0", ref rs)) return null;
                schema = rs.Table.Columns;
                schemaCache[tableName] = schema;
            }
            return schema;
        }

        private bool IsKey(string name)
        {
            return keyNames.Any(k => k.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        private string KeyCondition()
        {
            return string.Join(" And ", keyNames.Select((k, i) => k + "=@p" + i));
        }

        private object[] KeyValues()
        {
            // Key properties are looked up by the exact names in keyNames.
            return keyNames.Select(k => GetType().GetProperty(k).GetValue(this, null)).ToArray();
        }

        /// <summary>
        /// 空值：字符串为空串，数值为 0，二进制为 null
        /// </summary>
        private static object DefaultOf(Type type)
        {
            if (type == typeof(string)) return "";
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return DefaultOf(type);
            if (type == typeof(string))
                return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
            // A boolean property is read from a numeric column, where any nonzero value is true.
            if (type == typeof(bool)) return Convert.ToInt32(value) != 0;
            return Convert.ChangeType(value, type);
        }

        private static object ToDb(object value, Type columnType)
        {
            // Undoes DefaultOf for the database: an empty string in a non-string column and
            // DateTime.MinValue, the cleared value of a date property, are written as NULL, and
            // bool is written as 1 or 0.
            if (value == null) return DBNull.Value;
            //空串写入非字符列时为 NULL
            if (value is string && (string)value == "" && columnType != typeof(string)) return DBNull.Value;
            if (value is DateTime && (DateTime)value == DateTime.MinValue) return DBNull.Value;
            if (value is bool) return (bool)value ? 1 : 0;
            return value;
        }
        #endregion
    }
}
