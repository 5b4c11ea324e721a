/*
 * Legend entry for the patient list: a 14-pixel colour square followed by a caption. LabelColor
 * paints both the square and the caption text, and LabelText sets the caption.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElnoTor.TRAN.BOW.CTR
{
    /// <summary>
    /// 病人列表的颜色图例：一个色块 LabelColor 与说明 LabelText
    /// </summary>
    public class UCtrPatiColor : UserControl
    {
        private readonly Panel block = new Panel();
        private readonly Label label = new Label();

        public UCtrPatiColor()
        {
            block.Size = new Size(14, 14);
            block.Location = new Point(2, 5);
            label.AutoSize = true;
            // The caption starts at x=20, just past the square, which spans x=2 to x=16.
            label.Location = new Point(20, 5);
            Controls.Add(block);
            Controls.Add(label);
        }

        public Color LabelColor
        {
            // The getter reads only the square, so the square and caption match only when the
            // colour is set through this property.
            get { return block.BackColor; }
            set
            {
                block.BackColor = value;
                label.ForeColor = value;
            }
        }

        public string LabelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}
