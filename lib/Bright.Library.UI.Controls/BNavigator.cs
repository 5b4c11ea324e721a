/*
 * A text box with several lookup queries, NavItems; NavIndex picks the current one, whose Label is
 * shown as the box's label. Enter or F1, unless a KeyDown handler took it, runs ShowHelp with the
 * current NavSQL, which HelpBefor may change. The chosen row's DataBindingsValue and
 * DataBindingsID columns go into Text and the code before NavigationBack is raised. Clicking the
 * label or pressing F12 moves to the next query in a cycle and clears the text, and as in BHText a
 * hand edit clears the code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.InputHelp;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 导航框：带一组导航查询 NavItems 的文本框，当前导航为 NavIndex，标签显示当前导航的 Label。
    /// 回车或 F1（先交给 KeyDown 的处理方法，未处理时）按当前导航查询：HelpSQL 取当前导航的 NavSQL，触发 HelpBefor（可改写文本与 HelpSQL），
    /// ## 换成文本后查询，选中一行后文本为 DataBindingsValue 列，ReturnKey 为 DataBindingsID 列，并触发 NavigationBack。
    /// 点标签或按 F12 换到下一个导航。
    /// </summary>
    public class BNavigator : BText
    {
        /// <summary>
        /// 一个导航：标签、查询语句、帮助列表的列格式与宽度倍数
        /// </summary>
        public class eNavInfo
        {
            public string Label { get; set; }
            public string NavSQL { get; set; }
            public string NavMSSQL { get; set; }
            public string NavOracleSQL { get; set; }
            public string NavDB2SQL { get; set; }
            public string ColFormat { get; set; }
            public double DispRatio { get; set; }
        }

        private readonly List<eNavInfo> navItems = new List<eNavInfo>();
        private int navIndex;
        /// <summary>
        /// Non-null only while ShowHelp builds the dialog; otherwise HelpSQL falls back to the
        /// current NavSQL.
        /// </summary>
        private string helpSQL;

        /// <summary>
        /// 选中导航结果后触发
        /// </summary>
        public event BHText.HelpSingleInputEventHandle NavigationBack;

        /// <summary>
        /// 查询之前触发，可在此调整文本与 HelpSQL
        /// </summary>
        public event EventHandler HelpBefor;

        public BNavigator()
        {
            LabelControl.Click += (s, e) => NextNav();
        }

        public List<eNavInfo> NavItems
        {
            get { return navItems; }
        }

        /// <summary>
        /// 当前导航的序号；设置时标签随之改变
        /// </summary>
        public int NavIndex
        {
            get { return navIndex; }
            set
            {
                navIndex = value;
                // An out-of-range index or an empty Label leaves the label text as it was, though
                // navIndex still keeps the new value.
                if (navIndex >= 0 && navIndex < navItems.Count && !string.IsNullOrEmpty(navItems[navIndex].Label))
                    LabelText = navItems[navIndex].Label;
            }
        }

        /// <summary>
        /// 本次查询的语句：查询前为当前导航的 NavSQL，HelpBefor 中可改写
        /// </summary>
        public string HelpSQL
        {
            // Outside ShowHelp, helpSQL is null, so this reads the current NavSQL, or null when
            // navIndex is past the list.
            get { return helpSQL ?? (navIndex < navItems.Count ? navItems[navIndex].NavSQL : null); }
            set { helpSQL = value; }
        }

        /// <summary>
        /// 换到第 index 个导航并清空文本
        /// </summary>
        public void MakeNav(int index)
        {
            if (index < 0 || index >= navItems.Count) return;
            NavIndex = index;
            Clear();
        }

        /// <summary>
        /// 按当前的 NavIndex 重新设置标签并清空文本
        /// </summary>
        public void Init()
        {
            // Falls back to the first query when navIndex is past the list; with an empty list
            // MakeNav does nothing.
            MakeNav(navIndex < navItems.Count ? navIndex : 0);
        }

        /// <summary>
        /// 显示时标签为当前导航的标签（设计器中写的标签只是占位）
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            NavIndex = navIndex;
        }

        private void NextNav()
        {
            // Wraps around, so with 3 items, index 2 goes to 0. With fewer than two items only the
            // focus moves.
            if (navItems.Count > 1) MakeNav((navIndex + 1) % navItems.Count);
            Focus();
        }

        /// <summary>
        /// 按当前导航和文本查询，选中后触发 NavigationBack
        /// </summary>
        public void ShowHelp()
        {
            if (navIndex < 0 || navIndex >= navItems.Count) return;
            eNavInfo nav = navItems[navIndex];
            // Set before HelpBefor, so handlers read and can replace the current NavSQL through
            // HelpSQL.
            helpSQL = nav.NavSQL;
            if (HelpBefor != null) HelpBefor(this, EventArgs.Empty);
            cInputHelp help = new cInputHelp
            {
                SQLSel = helpSQL,
                CondValue = Text.Trim(),
                DispColsFormat = nav.ColFormat,
                DispRatio = nav.DispRatio,
                Owner = this
            };
            // Reset right after the dialog is built, so a later HelpSQL read gives NavSQL again,
            // even if HelpBefor changed it.
            helpSQL = null;
            help.Init(DBPub.DataObj);
            help.SingleHelpRet += (s, e) =>
            {
                // No column fallback here: an empty DataBindingsValue or DataBindingsID leaves
                // that part unchanged.
                if (!string.IsNullOrEmpty(DataBindingsValue)) Text = Convert.ToString(e.RetRow[DataBindingsValue]);
                if (!string.IsNullOrEmpty(DataBindingsID)) SetKey = Convert.ToString(e.RetRow[DataBindingsID]);
                if (NavigationBack != null) NavigationBack(this, e);
            };
            help.ShowDialogHelp();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) SetKey = "";
            base.OnKeyDown(e);
            // Only a handler that sets Handled stops the lookup or the switch; Enter opens the
            // lookup even when a code is already set.
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F1)
            {
                ShowHelp();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F12)
            {
                NextNav();
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)) SetKey = "";
            base.OnKeyPress(e);
        }
    }
}
