/*
 * A labelled drop-down whose items are eListItem pairs of a code and a display text, built from
 * the fixed ListItems followed by the rows of the ListSQL query. The list is filled lazily, the
 * first time the box gets focus, drops down, or is counted or selected from code. After that,
 * listLoaded stops it from being rebuilt until InitList is called again. An item is selected by
 * code or by display text, and ReturnKey reads back the selected item's code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Data;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 下拉列表来源
    /// </summary>
    public enum EnumComboBoxListSource
    {
        SQL,
        InputList,
        OnlyList,
        UserDefine,
        DynamicComboBoxListItem
    }

    /// <summary>
    /// 带标签的下拉框：列表来自 ListSQL（DataBindingsID 为编码列，DataBindingsValue 为名称列；结果中没有这两列时取第一、二列）和 ListItems
    /// </summary>
    public class BCombo : BNCBasic
    {
        private readonly ComboBox comboBox = new ComboBox();
        private readonly List<eListItem> listItems = new List<eListItem>();
        /// <summary>
        /// Set by InitList and ClearAll. Once it is true, EnsureList does nothing, so later changes
        /// to ListSQL or ListItems show only after an explicit InitList.
        /// </summary>
        private bool listLoaded;

        /// <summary>
        /// 下拉项：编码 ID，显示 Value
        /// </summary>
        public class eListItem
        {
            public eListItem() { }

            public eListItem(string id, string value)
            {
                ID = id;
                Value = value;
            }

            public string ID { get; set; }
            public string Value { get; set; }

            /// <summary>
            /// The inner ComboBox displays this text for each item.
            /// </summary>
            public override string ToString()
            {
                return Value;
            }
        }

        public BCombo()
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SetEditor(comboBox);
            // Re-raises the inner box's event with this control as the sender.
            comboBox.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
            //列表在第一次用到（获得焦点、下拉或按编码选择）时加载
            comboBox.Enter += (s, e) => EnsureList();
            comboBox.DropDown += (s, e) => EnsureList();
        }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
        }

        #region 列表
        public string ListSQL { get; set; }

        /// <summary>
        /// ListSQL 中 @p0、@p1… 的值
        /// </summary>
        public object[] ListArgs { get; set; }
        public string ListMSSQL { get; set; }
        public string ListOracleSQL { get; set; }
        public string ListDB2SQL { get; set; }
        public EnumComboBoxListSource ComboListSource { get; set; }

        /// <summary>
        /// 设计时或代码加入的固定下拉项
        /// </summary>
        public List<eListItem> ListItems
        {
            get { return listItems; }
        }

        /// <summary>
        /// 重新加载下拉列表：ListItems 中的项，再加 ListSQL 查出的项
        /// </summary>
        public void InitList()
        {
            // Marked loaded before the query runs, so an empty or failing query is not retried on
            // every focus or drop-down.
            listLoaded = true;
            comboBox.Items.Clear();
            foreach (eListItem item in listItems) comboBox.Items.Add(item);
            if (string.IsNullOrEmpty(ListSQL)) return;
            ResultDataSet rs = new ResultDataSet();
            // When the query fails, only the fixed items stay in the list; a null ListArgs is
            // passed as an empty argument array.
            if (!DBPub.DataObj.GetRs(ListSQL, ref rs, ListArgs ?? new object[0])) return;
            // Uses the first column when DataBindingsID is null or is not one of the result
            // columns; null becomes "" because Contains needs a string. For the text column, a
            // single-column result reuses that column, so the code and the text are equal.
            string idCol = !rs.Table.Columns.Contains(DataBindingsID ?? "") ? rs.Table.Columns[0].ColumnName : DataBindingsID;
            string valueCol = !rs.Table.Columns.Contains(DataBindingsValue ?? "") ? rs.Table.Columns[rs.Table.Columns.Count > 1 ? 1 : 0].ColumnName : DataBindingsValue;
            for (int i = 0; i < rs.RowCount; i++)
                comboBox.Items.Add(new eListItem(rs[i, idCol].ToString(), rs[i, valueCol].ToString()));
        }

        private void EnsureList()
        {
            if (!listLoaded) InitList();
        }


        public int ItemCount
        {
            // Loads the list first, so the count includes the queried rows.
            get { EnsureList(); return comboBox.Items.Count; }
        }

        /// <summary>
        /// 清除所有下拉项（连同 ListItems）
        /// </summary>
        public void ClearAll()
        {
            comboBox.Items.Clear();
            listItems.Clear();
            // Marked loaded so that the next focus or drop-down does not refill the list from
            // ListSQL.
            listLoaded = true;
        }
        #endregion

        #region 取值与选择
        /// <summary>
        /// 当前选中项的编码，未选时为空串
        /// </summary>
        public string ReturnKey
        {
            get
            {
                eListItem item = comboBox.SelectedItem as eListItem;
                return item == null ? "" : item.ID;
            }
        }

        public string SetKey
        {
            set { SetCboListIndex(value, true); }
        }

        /// <summary>
        /// 按编码（byID 为 false 时按名称）选中下拉项，没有时不选
        /// </summary>
        public void SetCboListIndex(string key, bool byID)
        {
            EnsureList();
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                eListItem item = (eListItem)comboBox.Items[i];
                // Exact, case-sensitive string comparison in which the first matching item wins.
                // With no match the selection is cleared, so ReturnKey becomes "".
                if ((byID ? item.ID : item.Value) == key)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// 清除选择
        /// </summary>
        public void Clear()
        {
            comboBox.SelectedIndex = -1;
        }

        public override string Text
        {
            get { return base.Text; }
            // Loads the items first, so the inner ComboBox has them when the text is applied.
            set { EnsureList(); base.Text = value; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { EnsureList(); comboBox.SelectedIndex = value; }
        }

        public bool ReadOnly
        {
            get { return !comboBox.Enabled; }
            // Read-only is a disabled inner box, which the user can neither open nor change.
            set { comboBox.Enabled = !value; }
        }

        public int DropDownWidth
        {
            get { return comboBox.DropDownWidth; }
            set { comboBox.DropDownWidth = value; }
        }

        /// <summary>
        /// 项高（普通绘制方式下由字体决定，此值不使用）
        /// </summary>
        public int ItemHeight { get; set; }
        #endregion
    }
}
