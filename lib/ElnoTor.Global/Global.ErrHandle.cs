/*
 * Keeps one error description in a single process-wide ErrHandleInfo instance: callers record it
 * with SetErr, read it through ErrDes and reset it with ClearErr, and each new message replaces
 * the previous one.
 */
namespace ElnoTor.Global
{
    /// <summary>
    /// 错误信息：SetErr 记下，ErrDes 读取
    /// </summary>
    public class ErrHandleInfo
    {
        private string errDes = "";

        public string ErrDes
        {
            get { return errDes; }
        }

        public void SetErr(string err)
        {
            // Null is stored as empty text, so ErrDes never returns null.
            errDes = err ?? "";
        }

        public void ClearErr()
        {
            errDes = "";
        }
    }

    public static partial class Global
    {
        private static readonly ErrHandleInfo errHandle = new ErrHandleInfo();

        public static ErrHandleInfo ErrHandle
        {
            get { return errHandle; }
        }
    }
}
