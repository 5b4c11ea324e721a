// 打印机的替身：Print / PrintPreview 把表格按 A4 纸分页画出（单元格、文字、边线、合并区域），
// 每页存为一个 PNG 文件（文件名带模板名），放在 App.config 的 PrintPath 所指目录（相对路径在程序目录下），像打印机一样返回 true。
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using FarPoint.Win.Spread;

namespace BH.WinForm
{
    public partial class BHGrid
    {
        /// <summary>
        /// Shared by every grid in the process, so the sequence number keeps file names apart even
        /// within the same second.
        /// </summary>
        private static int printCount;

        /// <summary>
        /// 打印：每页一个 PNG 文件（时间_序号_模板名_页号.png；没有模板时用控件名）
        /// </summary>
        public bool Print()
        {
            EndEdit(true);
            string folder = Path.Combine(ElnoTor.Global.Global.AppPath, ConfigurationManager.AppSettings["PrintPath"] ?? "Print");
            Directory.CreateDirectory(folder);
            const int width = 794, height = 1123, margin = 38;
            SheetView sheet = ActiveSheet;
            int[] x = sheet.ColumnOffsets(), y = sheet.RowOffsets();
            // The page is 794×1123 pixels with a 38-pixel margin, leaving 718 pixels of width; a
            // sheet 1000 wide is drawn at scale 0.718, while a narrower sheet stays at 1 and is
            // never enlarged.
            float scale = Math.Min(1f, (width - 2 * margin) / (float)Math.Max(1, x[x.Length - 1]));
            // Page height is measured in unscaled sheet units: at scale 0.718 a page holds 1047 /
            // 0.718 ≈ 1458 units of rows.
            int pageHeight = (int)((height - 2 * margin) / scale);
            string name = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + (++printCount).ToString("000") + "_" + (templateFile == "" ? Name : Path.GetFileNameWithoutExtension(MapPath(templateFile))) + "_";
            int page = 0, first = 0;
            do
            {
                // Each page takes at least one row, even one taller than the page, and the
                // do-while writes one page even for an empty sheet.
                int last = first + 1;
                while (last < sheet.RowCount && y[last + 1] - y[first] <= pageHeight) last++;
                using (Bitmap bitmap = new Bitmap(width, height))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.TranslateTransform(margin, margin);
                    g.ScaleTransform(scale, scale);
                    DrawCells(g, 0, 0, first, Math.Min(last, sheet.RowCount), false);
                    bitmap.Save(Path.Combine(folder, name + ++page + ".png"), ImageFormat.Png);
                }
                first = last;
            } while (first < sheet.RowCount);
            return true;
        }

        /// <summary>
        /// 预览后打印：替身直接打印
        /// </summary>
        public bool PrintPreview()
        {
            return Print();
        }
    }
}
