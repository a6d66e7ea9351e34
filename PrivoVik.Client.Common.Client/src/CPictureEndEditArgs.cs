/*
 * Event data carrying a key, a file name and the image bytes when picture editing ends. The
 * parameterless constructor leaves all three null until they are set through the properties.
 */
using System;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 图片结束事件
    /// </summary>
    public class CPictureEndEditArgs : System.EventArgs
    {
        private string mKeyId;
        private string mFileName;
        private byte[] mImgBytes;

        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyId
        {
            get { return mKeyId; }
            set { mKeyId = value; }
        }

        /// <summary>
        /// 此照片名称
        /// </summary>
        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }

        /// <summary>
        /// 图片的字节
        /// </summary>
        public byte[] ImgByte
        {
            get { return mImgBytes; }
            set { mImgBytes = value; }
        }

        public CPictureEndEditArgs() {}

        /// <summary>
        /// 重载初始化构造
        /// </summary>
        /// <param name="keyid">关键字</param>
        /// <param name="filename">文件名称</param>
        /// <param name="img">图片数组</param>
        public CPictureEndEditArgs(string keyid, string filename, byte[] img)
        {
            // Values are stored as given, with no checks for null or empty input.
            this.KeyId = keyid;
            this.FileName = filename;
            this.ImgByte = img;
        }
    }
}
