/*
 * Describes a sold license that binds registered-user details, a server network-card address and a
 * usage limit date, and converts it to and from bytes with BinaryFormatter. Serialization is
 * custom: GetObjectData writes three named entries and the special constructor reads them back by
 * the same names. Deserialize runs the formatter through a private binder that admits only some
 * types by name, and it turns every failure into a null result.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace PrivoVik.Common.About
{
    /// <summary>
    /// 销售 License. 现存root(MAC_ADDRESS, LIMIT_DATE) ==> license(root, license_signature);
    /// </summary>
    [Serializable]
    public class NorleNex : ISerializable
    {
        /// <summary>
        /// 注册用户信息
        /// </summary>
        private UserRegInfo mUserRegInfo;
        /// <summary>
        /// 服务器网卡物理地址(XX-XX-XX-XX-XX-XX 带字母)
        /// </summary>
        private string mServerMAC;
        /// <summary>
        /// 软件使用限制日期(yyyy-MM-dd)
        /// </summary>
        private DateTime mLimitDate;
        /// <summary>
        /// 注册用户信息(获取或设置注册用户信息)
        /// </summary>
        public UserRegInfo UserRegInfo
        {
            get { return mUserRegInfo; }
            set { mUserRegInfo = value; }
        }
        /// <summary>
        /// 服务器网卡物理地址(获取或设置服务器网卡物理地址)
        /// </summary>
        public string ServerMAC
        {
            get { return mServerMAC; }
            set { mServerMAC = value; }
        }
        /// <summary>
        /// 软件使用限制日期(yyyy-MM-dd)
        /// </summary>
        public DateTime LimitDate
        {
            get { return mLimitDate; }
            set { mLimitDate = value; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public NorleNex()
        {
        }

        /// <summary>
        /// 用于反序列化设定初值, for the implementing of ISerialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public NorleNex(SerializationInfo info, StreamingContext context)
        {
            // The keys read here must match the ones GetObjectData writes; the "as" cast leaves
            // the field null if the stored value is not a UserRegInfo.
            this.mUserRegInfo = info.GetValue("reginfo", typeof(UserRegInfo)) as UserRegInfo;
            this.mServerMAC = info.GetString("mac");
            this.mLimitDate = info.GetDateTime("date");
        }
        /// <summary>
        /// 用于序列化设定初值, for the implementing of ISerialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Entries are read back by name, so their order does not matter, but renaming a key
            // breaks reading bytes that were written earlier.
            info.AddValue("mac", this.mServerMAC);
            info.AddValue("date", this.mLimitDate);
            info.AddValue("reginfo", this.mUserRegInfo);
        }
        /// <summary>
        /// 反序列化(byte[] ==> NorleNex)
        /// </summary>
        /// <param name="licx"></param>
        /// <returns></returns>
        public static NorleNex Deserialize(byte[] licx)
        {
            try
            {
                // A null array fails on licx.Length and an empty or truncated one fails inside
                // Deserialize; the catch turns both into null.
                System.IO.Stream stream = new System.IO.MemoryStream(licx, 0, licx.Length);
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder is asked for each type name in the stream before that type is loaded,
                // so a disallowed type stops the whole read.
                formatter.Binder = new LicenseBinder();
                // The "as" cast gives null when the root object is some other allowed type rather
                // than a NorleNex.
                NorleNex license = formatter.Deserialize(stream) as NorleNex;
                return license;
            }
            catch
            {
                // Every failure cause maps to the same null, so a caller cannot tell bad bytes
                // from a refused type.
                return null;
            }
        }

        /// <summary>
        /// 只允许本程序集中的类型和基础值类型参与反序列化
        /// </summary>
        private sealed class LicenseBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve, and that case falls
                // through to the throw below.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null)
                {
                    Type check = type;
                    // Arrays are unwrapped to their element type, e.g. string[][] to string[] to
                    // string, so an array passes when its element type would.
                    while (check.IsArray)
                    {
                        check = check.GetElementType();
                    }
                    // Accepts types declared in this class's own assembly, primitives, and the
                    // five listed types; anything else, e.g. List<string>, is refused.
                    if (check.Assembly == typeof(NorleNex).Assembly
                        || check.IsPrimitive
                        || check == typeof(string)
                        || check == typeof(DateTime)
                        || check == typeof(decimal)
                        || check == typeof(TimeSpan)
                        || check == typeof(Guid))
                    {
                        return type;
                    }
                }
                // Reached both for unresolved names and for refused types; Deserialize catches it
                // and returns null.
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
