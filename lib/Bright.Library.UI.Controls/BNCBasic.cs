/*
 * Base for labelled inputs: a label docked on the left, hidden until LabelText is set and sized to
 * its text, with one editor control filling the rest. Derived controls call SetEditor with their
 * editor. After that, Text, BackColor, ForeColor and Focus act on the editor, and its key and text
 * events are raised again from this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 带标签输入控件的基类：左边为标签 LabelText，其余为编辑控件
    /// </summary>
    public class BNCBasic : UserControl
    {
        private readonly Label label = new Label();
        private Control editor;

        public BNCBasic()
        {
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Dock = DockStyle.Left;
            // Hidden until LabelText gives it text, so an unlabelled control is all editor.
            label.Visible = false;
            Controls.Add(label);
            AllowNull = true;
        }

        /// <summary>
        /// 放入编辑控件，并把它的键盘事件转给本控件
        /// </summary>
        protected void SetEditor(Control c)
        {
            editor = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            // Brought to the front so Fill docking is laid out after the label and takes only the
            // space left over.
            c.BringToFront();
            // Relayed through the On... methods, so overrides in derived controls see the editor's
            // keys.
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.TextChanged += (s, e) => OnTextChanged(e);
        }

        /// <summary>
        /// 标签控件（派生控件用来响应点击标签）
        /// </summary>
        protected Label LabelControl
        {
            get { return label; }
        }

        #region 公共属性
        public string LabelText
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                label.Visible = !string.IsNullOrEmpty(value);
                FitLabel();
            }
        }

        public bool AllowNull { get; set; }
        public Color AllowNullFlagColor { get; set; }
        public string EmptyTextTip { get; set; }
        public string DataBindingsID { get; set; }
        public string DataBindingsValue { get; set; }
        public int MaxUndoRedoSteps { get; set; }
        public bool IsValueWithHelp { get; set; }
        #endregion

        public override string Text
        {
            get { return editor == null ? "" : editor.Text; }
            set { if (editor != null) editor.Text = value; }
        }

        public new Color BackColor
        {
            // Requires SetEditor to have been called, since editor is null before that.
            get { return editor.BackColor; }
            set { editor.BackColor = value; }
        }

        public new Color ForeColor
        {
            get { return editor.ForeColor; }
            set { editor.ForeColor = value; }
        }

        public new bool Focus()
        {
            return editor != null ? editor.Focus() : base.Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitLabel();
        }

        private void FitLabel()
        {
            // The label is the measured text width plus 2 pixels, or 0 when it has no text.
            label.Width = string.IsNullOrEmpty(label.Text) ? 0 : TextRenderer.MeasureText(label.Text, Font).Width + 2;
        }
    }
}
