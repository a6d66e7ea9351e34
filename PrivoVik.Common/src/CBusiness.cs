/*
 * Holds a fixed list of characters not allowed in file names and a single shared factory that
 * picks and keeps one logger object.
 */
namespace PrivoVik.Common
{
    /// <summary>
    /// 文件名校验公共方法
    /// </summary>
    public class FileUtility
    {
        /// <summary>
        /// 取得文件名中非法字符
        /// </summary>
        public static string InvalidFileNameChars
        {
            get
            {
                // Returns nine characters as one string: backslash, slash, colon, asterisk,
                // question mark, double quote, less-than, greater-than and pipe.
                return "\\/:*?\"<>|";
            }
        }
    }

    /// <summary>
    /// 日志工厂类
    /// </summary>
    public sealed class LoggerFactory
    {
        /// <summary>
        /// 日志对象
        /// </summary>
        private ILogger mLogger;
        /// <summary>
        /// 构造方法
        /// </summary>
        private LoggerFactory()
        {
            // The value is fixed here, so the first branch is taken and the logger is a
            // TextLogger.
            string dataLogger = "TextLogger";
            if (dataLogger == "TextLogger")
            {
                mLogger = new PrivoVik.Common.Logger.TextLogger();
            }
            else
            {
                mLogger = new PrivoVik.Common.Logger.DBLogger();
            }
        }
        /// <summary>
        /// LoggerFactory的唯一对象
        /// </summary>
        public static readonly LoggerFactory Instance = new LoggerFactory();
        /// <summary>
        /// 日志对象
        /// </summary>
        public ILogger Logger
        {
            // The one logger built in the private constructor is returned for the life of the
            // static Instance.
            get { return mLogger; }
        }


    }
}
