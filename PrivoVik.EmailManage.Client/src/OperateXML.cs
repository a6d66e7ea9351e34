/*
 * Loads an XML file into a DataSet and edits the rows of its first table, looked up by their email
 * column, writing the whole set back to the same file after each change. The constructor must run
 * against an existing file, because otherwise the DataSet stays null and every data method catches
 * the resulting exception and returns its message. Each public edit method ends in Save and
 * returns "OK" on success or an error text, never throwing.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Globalization;
using PrivoVik.EmailManage.Common;
using PrivoVik.EmailManage.Client.Properties;

namespace PrivoVik.EmailManage.Client
{
    public class OperateXML:IDisposable
    {
        /// <summary>
        /// Static, so a newer instance overwrites the path seen by all others; Save uses the
        /// per-instance strFilePath, which is set only when the file exists.
        /// </summary>
        private static string strXmlFile;    
        private DataSet dataset;
        private string strFilePath;

        /// 初始化
        /// <param name="filePath">XML文件完整路径</param>
        public OperateXML(string filePath)
        {
            strXmlFile = filePath;
            //实例化BD
            this.dataset = new DataSet();
            if (!File.Exists(filePath))
            {
                dataset = null;
                return;
            }

            strFilePath = strXmlFile;
            using (StreamReader reader = new StreamReader(strXmlFile, System.Text.Encoding.UTF8))
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while loading.
                xmldoc.XmlResolver = null;
                xmldoc.Load(reader);
                XmlNodeReader xmlReader = new XmlNodeReader(xmldoc);
                // Columns and tables are inferred from the XML itself, since no schema is
                // supplied.
                dataset.ReadXml(xmlReader);
                reader.Close();
                xmlReader.Close();
            }
        }

        #region 释放资源
        /// 释放资源

        public void Dispose()
        {
            if (this.dataset != null)
                this.dataset.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region 数据操作
        /// 返回DataSet

        public DataSet GetDataSet()
        {
            return dataset;
        }
        /// 修改
        /// <param name="colName">列名</param>
        /// <param name="_value">值</param>
        public string UpdateDataSet(string emailaddr, string colName, string _value)
        {
            string _result = ";";

            try
            {
                // Single quotes are doubled for the Select filter syntax, so a'b@x becomes the
                // filter email='a''b@x'.
                string strWhere = "email='" + emailaddr.ToString(CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                DataRow[] rows = dataset.Tables[0].Select(strWhere);
                if (rows.Length > 0)
                {
                    // Only the first matching row is changed when several rows share the address.
                    rows[0][colName] = _value;                    
                    _result = Save();
                }
                else
                    return Resources.recorddoesnotexist.ToString();
            }
            catch (Exception e)
            {
                _result = e.Message.ToString();
            }
            return _result;
        }

        public string UpdateDataSet(string emailaddr, string[, ] item)
        {
            string _result = ";";

            try
            {
                string strWhere = "email='" + emailaddr.ToString(CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                DataRow[] rows = dataset.Tables[0].Select(strWhere);
                if (rows.Length > 0)
                {
                    // Length counts every cell of the n×2 array, so a 3×2 array has Length 6 and
                    // the loop runs three times, each pair being column name then value.
                    for (int i = 0; i < item.Length/2; i++)
                    {
                        rows[0][item[i, 0]] = item[i, 1];
                    }
                    _result = Save();
                }
                else
                    return Resources.recorddoesnotexist.ToString();
            }
            catch (Exception e)
            {
                _result = e.Message.ToString();
            }
            return _result;
        }

        /// 删除
        public string DeleteDataSet(string emailaddr)
        {
            string _result = ";";

            try
            {
                string strWhere = "email='" + emailaddr.ToString(CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                DataRow[] rows = dataset.Tables[0].Select(strWhere);
                if (rows.Length > 0)
                {
                    // The row is only marked deleted, which leaves it out of the data Save writes.
                    rows[0].Delete();
                    _result = Save();
                }
                else
                    return "OK";
            }
            catch (Exception e)
            {
                _result = e.Message.ToString();
            }
            return _result;
        }
        /// 添加
        public string InsertDataSet(string emailaddr, string colName, string _value)
        {
            string _result = "";
            try
            {
                // No duplicate check is made, so an existing address gains a second row; columns
                // other than the two set stay DBNull.
                DataRow dr = dataset.Tables[0].NewRow();
                dr["email"] = emailaddr;
                dr[colName] = _value;
                dataset.Tables[0].Rows.Add(dr);
                _result = Save();
            }
            catch (Exception e)
            {
                _result = e.Message.ToString();
            }
            return _result;
        }

        private string Save()
        {
            try
            {
                // Data only is written, without an inline schema, matching how the constructor
                // infers structure on the next load.
                dataset.WriteXml(strFilePath, XmlWriteMode.IgnoreSchema);
                return "OK";
            }
            catch (Exception e)
            {
                return e.Message.ToString();
            }
        }
        #endregion

    }
}
