/*
 * Holds the key/value settings for the product version that the function configuration names for
 * the current office, read from an XML file once when the type is initialized, and serves them by
 * key.
 */
using System;
using System.Collections.Generic;
using PrivoVik.Common;
using System.Xml;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 各个版本的配置，根据客户需求而设定
    /// </summary>
    public sealed class CVersionLayout
    {
        private CVersionLayout()
        {
            try
            {
                mConfigCollection = new Dictionary<string, string>();
                XmlDocument doc = new XmlDocument();
                doc.Load(configPath);
                foreach (XmlNode node in doc.SelectNodes("Data//Version"))
                {
                    // Only the first Version element whose Name attribute matches is read, and its
                    // child nodes supply Key and Value attributes.
                    if (node.Attributes["Name"].InnerText ==
                        CFunctionConfigUtil.CurrentConfig["pr.ProductVersion", CApp.CurrentSession.OfficeID])
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode item in node.ChildNodes)
                            {
                                // A duplicate Key or a missing attribute throws, and the empty
                                // catch keeps whatever pairs were added before; a missing or
                                // unreadable file leaves the collection empty.
                                mConfigCollection.Add(item.Attributes["Key"].InnerText, item.Attributes["Value"].InnerText);
                            }

                        }
                        break;
                    }
                }
            }
            catch
            {
            }
        }
        public static readonly CVersionLayout Instance = new CVersionLayout();

        // config文件的path
        const string configPath = ".\\ConfigCenter\\VersionLayout.config";
        // 配置的键值对collection
        Dictionary<string, string> mConfigCollection = null;
        /// <summary>
        /// 返回某个配置项的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string this[string key]
        {
            get
            {
                // Unknown keys return an empty string rather than throwing.
                if (mConfigCollection != null && mConfigCollection.ContainsKey(key))
                {
                    return mConfigCollection[key];
                }
                return string.Empty;
            }
        }
    }
}
