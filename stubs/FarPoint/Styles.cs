// 第三方 FarPoint Spread 表格的替身：按本程序（窗体与 BH.WinForm.BHGrid）的调用写成，只含用到的成员。
// 本文件：样式、外观、事件参数与枚举；设计器代码只给这些对象赋值，表格取其中的颜色作画。
using System;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win
{
    /// <summary>
    /// 复选框的文字与方框位置
    /// </summary>
    public enum ButtonTextAlign
    {
        TextLeftPictureRight
    }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// 垂直对齐：程序只用居中，替身总是垂直居中
    /// </summary>
    public enum CellVerticalAlignment
    {
        Center
    }

    public enum ScrollBarPolicy
    {
        AsNeeded
    }

    public enum OperationMode
    {
        ExtendedSelect
    }

    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);

    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    /// <summary>
    /// 单击、双击单元格
    /// </summary>
    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(int row)
        {
            Row = row;
        }

        public int Row { get; private set; }
    }

    /// <summary>
    /// 下拉框单元格选定了一项
    /// </summary>
    public class EditorNotifyEventArgs : EventArgs
    {
        internal EditorNotifyEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    /// <summary>
    /// 命名样式：背景色用于表头与单元格
    /// </summary>
    public class NamedStyle
    {
        /// <summary>
        /// The name argument is dropped here. In Spread it becomes the style's Name.
        /// </summary>
        public NamedStyle(string name) { }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color NoteIndicatorColor { get; set; }
        public CellTypeBase CellType { get; set; }
        public object Renderer { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public bool Locked { get; set; }
    }

    public class NamedStyleCollection
    {
        private readonly List<NamedStyle> styles = new List<NamedStyle>();

        public void AddRange(NamedStyle[] namedStyles)
        {
            styles.AddRange(namedStyles);
        }
    }

    /// <summary>
    /// 工作表的默认样式
    /// </summary>
    public class StyleInfo
    {
        public Color NoteIndicatorColor { get; set; }
        /// <summary>
        /// This value is stored here but never used. In Spread it names the named style that this
        /// style inherits from.
        /// </summary>
        public string Parent { get; set; }
    }

    /// <summary>
    /// 外观：表格取列头、行头、角和单元格的背景色
    /// </summary>
    public class SpreadSkin
    {
        public string Name { get; set; }
        public NamedStyle DefaultStyle { get; set; }
        public NamedStyle ColumnHeaderDefaultStyle { get; set; }
        public NamedStyle RowHeaderDefaultStyle { get; set; }
        public NamedStyle CornerDefaultStyle { get; set; }
        public EnhancedFocusIndicatorRenderer FocusRenderer { get; set; }
        public EnhancedInterfaceRenderer InterfaceRenderer { get; set; }
        public EnhancedScrollBarRenderer ScrollBarRenderer { get; set; }
        public DefaultSelectionRenderer SelectionRenderer { get; set; }
    }

    public class TipAppearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class EnhancedInterfaceRenderer
    {
        public Color GrayAreaColor { get; set; }
        public Color ScrollBoxBackgroundColor { get; set; }
        public Color SheetTabLowerActiveColor { get; set; }
        public Color SheetTabLowerNormalColor { get; set; }
        public Color SheetTabUpperActiveColor { get; set; }
        public Color SheetTabUpperNormalColor { get; set; }
        public Color TabStripBackgroundColor { get; set; }
    }

    public class DefaultSelectionRenderer { }

    public class EnhancedFocusIndicatorRenderer { }

    public class EnhancedScrollBarRenderer { }
}

namespace FarPoint.Win.Spread.Model
{
    public enum MergePolicy
    {
        None
    }

    public enum ReferenceStyle
    {
        A1,
        R1C1
    }

    public enum SelectionPolicy
    {
        MultiRange
    }

    public enum SelectionUnit
    {
        Row
    }
}

// FrmOutExec.2 引用此命名空间，但不用其中的类型
namespace FarPoint.Win.Spread.WorkArea { }
