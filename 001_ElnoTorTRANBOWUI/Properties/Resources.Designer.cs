namespace ElnoTor.TRAN.BOW.UI.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("ElnoTor.TRAN.BOW.UI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap f存盘 { get { return GetBitmap("f存盘"); } }
        internal static global::System.Drawing.Bitmap f存盘_多 { get { return GetBitmap("f存盘_多"); } }
        internal static global::System.Drawing.Bitmap f打印 { get { return GetBitmap("f打印"); } }
        internal static global::System.Drawing.Bitmap f新建 { get { return GetBitmap("f新建"); } }
        internal static global::System.Drawing.Bitmap f查找 { get { return GetBitmap("f查找"); } }
        internal static global::System.Drawing.Bitmap 作废 { get { return GetBitmap("作废"); } }
        internal static global::System.Drawing.Bitmap 全不选 { get { return GetBitmap("全不选"); } }
        internal static global::System.Drawing.Bitmap 全选 { get { return GetBitmap("全选"); } }
        internal static global::System.Drawing.Bitmap 关闭 { get { return GetBitmap("关闭"); } }
        internal static global::System.Drawing.Bitmap 删除 { get { return GetBitmap("删除"); } }
        internal static global::System.Drawing.Bitmap 删除项 { get { return GetBitmap("删除项"); } }
        internal static global::System.Drawing.Bitmap 刷新 { get { return GetBitmap("刷新"); } }
        internal static global::System.Drawing.Bitmap 增加项 { get { return GetBitmap("增加项"); } }
        internal static global::System.Drawing.Bitmap 挂号 { get { return GetBitmap("挂号"); } }
        internal static global::System.Drawing.Bitmap 撤销 { get { return GetBitmap("撤销"); } }
        internal static global::System.Drawing.Bitmap 查询返回 { get { return GetBitmap("查询返回"); } }
        internal static global::System.Drawing.Bitmap 清屏 { get { return GetBitmap("清屏"); } }
        internal static global::System.Drawing.Bitmap 确定 { get { return GetBitmap("确定"); } }
        internal static global::System.Drawing.Bitmap 确认项 { get { return GetBitmap("确认项"); } }
        internal static global::System.Drawing.Bitmap 编辑 { get { return GetBitmap("编辑"); } }
        internal static global::System.Drawing.Bitmap 返回 { get { return GetBitmap("返回"); } }
        internal static global::System.Drawing.Bitmap 预约 { get { return GetBitmap("预约"); } }
    }
}
