using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 数据表格：FillDataFromSQL 按列的 DataPropertyName（不区分大小写）把查询结果填入各行
    /// </summary>
    public class BDataGrid : DataGridView
    {
        public BDataGrid()
        {
            AutoGenerateColumns = false;
        }

        public Color BGridColor
        {
            get { return GridColor; }
            set { GridColor = value; }
        }

        public Color BLinearColor1 { get; set; }
        public Color BLinearColor2 { get; set; }
        public bool ShowRowIndex { get; set; }

        /// <summary>
        /// FillDataFromSQL 使用的查询语句
        /// </summary>
        public string FillDataSQL { get; set; }

        public void FillDataFromSQL()
        {
            FillDataFromSQL(FillDataSQL);
        }

        public void FillDataFromSQL(string sql)
        {
            Rows.Clear();
            ResultDataSet rs = new ResultDataSet();
            if (string.IsNullOrEmpty(sql) || !DBPub.DataObj.GetRs(sql, ref rs)) return;
            DataTable table = rs.Table;
            if (ColumnCount == 0)
            {
                foreach (DataColumn dc in table.Columns)
                    Columns[Columns.Add(dc.ColumnName, dc.ColumnName)].DataPropertyName = dc.ColumnName;
            }
            foreach (DataRow dr in table.Rows)
            {
                int index = Rows.Add();
                foreach (DataGridViewColumn col in Columns)
                {
                    string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                    if (!table.Columns.Contains(name)) continue;
                    object value = dr[name];
                    if (col is DataGridViewCheckBoxColumn && value != DBNull.Value && !(value is bool))
                        value = Convert.ToInt32(value) != 0;
                    Rows[index].Cells[col.Index].Value = value;
                }
            }
        }

        public void Clear()
        {
            Rows.Clear();
        }
    }
}
