/*
 * Builds the path of the Template folder beside the program, and of Empty.xml inside it, by
 * joining strings with backslashes.
 */
namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 模板路径
        /// <summary>
        /// 模板目录（程序目录下的 Template）
        /// </summary>
        public static string AppTemplatePath
        {
            get { return AppPath + "\\Template"; }
        }

        /// <summary>
        /// 空模板：清空表格时载入
        /// </summary>
        public static string EmptyTemplateFilePath
        {
            get { return AppTemplatePath + "\\Empty.xml"; }
        }
        #endregion
    }
}
