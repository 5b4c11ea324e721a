namespace ElnoTor.TRAN.BPE.UI.Properties
{
    /// <summary>
    /// 强类型资源类：工具栏按钮图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ElnoTor.TRAN.BPE.UI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap _04_04_ { get { return GetBitmap("_04_04_"); } }
        internal static global::System.Drawing.Bitmap _05_15_ { get { return GetBitmap("_05_15_"); } }
        internal static global::System.Drawing.Bitmap f存盘 { get { return GetBitmap("f存盘"); } }
        internal static global::System.Drawing.Bitmap f存盘1 { get { return GetBitmap("f存盘1"); } }
        internal static global::System.Drawing.Bitmap f存盘_多 { get { return GetBitmap("f存盘_多"); } }
        internal static global::System.Drawing.Bitmap f打印 { get { return GetBitmap("f打印"); } }
        internal static global::System.Drawing.Bitmap f新建 { get { return GetBitmap("f新建"); } }
        internal static global::System.Drawing.Bitmap f查找 { get { return GetBitmap("f查找"); } }
        internal static global::System.Drawing.Bitmap search { get { return GetBitmap("search"); } }
        internal static global::System.Drawing.Bitmap 关闭 { get { return GetBitmap("关闭"); } }
        internal static global::System.Drawing.Bitmap 删除 { get { return GetBitmap("删除"); } }
        internal static global::System.Drawing.Bitmap 刷新 { get { return GetBitmap("刷新"); } }
        internal static global::System.Drawing.Bitmap 清屏 { get { return GetBitmap("清屏"); } }
        internal static global::System.Drawing.Bitmap 编辑 { get { return GetBitmap("编辑"); } }
        internal static global::System.Drawing.Bitmap 转入院 { get { return GetBitmap("转入院"); } }
        internal static global::System.Drawing.Bitmap 预约 { get { return GetBitmap("预约"); } }
    }
}
