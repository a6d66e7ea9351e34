/*
 * Builds the empty "EmailAttach" table layout of file bytes, file name and an integer index for
 * this serializable data set, and exposes it statically through a fresh instance.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace PrivoVik.EmailManage.Common
{
    [Serializable]
    public class CDsEmailAttach : PrivoVik.Common.CDataSetBase
    {
        #region Constructor Methods
        public CDsEmailAttach()
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        protected CDsEmailAttach(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        #region Methods
        protected override System.Data.DataTable GetStandardTable()
        {
            DataTable table = new DataTable("EmailAttach");
            // Column setup is bracketed by BeginInit and EndInit.
            table.BeginInit();

            //定义列

            DataColumn column = new DataColumn("content", typeof(System.Byte[]));
            table.Columns.Add(column);

            column = new DataColumn("filename", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("oriindex", typeof(System.Int32));
            table.Columns.Add(column);


            table.EndInit();
            return table;

        }
        public static System.Data.DataTable StandardTable
        {
            get
            {
                // Each read creates a new data set and a new table, so callers never share one
                // table.
                return new CDsEmailAttach().GetStandardTable();
            }
        }
        #endregion
    }
}
