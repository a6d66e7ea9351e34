/*
 * Checks that data sets keep their schema and row states when carried in a CSoapItem through
 * BinaryFormatter. The data set is stored through SetValue, through the Value property and as an
 * element of an object array, and once more with the bs_user table name. NewChangedDataSet builds
 * a table with one row in each state. AssertSame checks the key, the column type, each row state
 * and the original values after the round trip.
 */
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PrivoVik.Common;
using PrivoVik.Network.Shared;
using Xunit;

namespace PrivoVik.Tests.Core
{
    public class SoapItemTests
    {
        /// <summary>
        /// Its schema comes from GetStandardTable. The static Table name is read when the table is
        /// built, so NewChangedDataSet sets it before constructing, which lets one class build
        /// tables named item or bs_user.
        /// </summary>
        private class CDsItem : CDataSetBase
        {
            public static string Table = "item";

            protected override DataTable GetStandardTable()
            {
                DataTable dt = new DataTable(Table);
                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("qty", typeof(int));
                // The primary key lets Rows.Find look rows up by id, and it must still be present
                // after the round trip.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["id"] };
                return dt;
            }
        }

        // Rows a (unchanged), b (modified 1 -> 2), c (deleted), d (added).
        private static DataSet NewChangedDataSet(string table = "item")
        {
            CDsItem.Table = table;
            CDsItem ds = new CDsItem();
            foreach (string id in new[] { "a", "b", "c" })
                ds.InnerTable.Rows.Add(id, 1);
            // Accepting the changes first makes a, b and c Unchanged, so the edits that follow
            // produce Modified, Deleted and Added instead of four Added rows.
            ds.AcceptChanges();
            ds.InnerTable.Rows.Find("b")["qty"] = 2;
            // A deleted row keeps only its original version, which is why AssertSame reads its id
            // through DataRowVersion.Original.
            ds.InnerTable.Rows.Find("c").Delete();
            ds.InnerTable.Rows.Add("d", 4);
            return ds;
        }

        private static void AssertSame(object value)
        {
            DataSet ds = Assert.IsAssignableFrom<DataSet>(value);
            DataTable t = ds.Tables[0];
            Assert.Equal("id", Assert.Single(t.PrimaryKey).ColumnName);
            Assert.Equal(typeof(int), t.Columns["qty"].DataType);
            Assert.Equal(DataRowState.Unchanged, t.Rows[0].RowState);
            Assert.Equal(DataRowState.Modified, t.Rows[1].RowState);
            // The original version must survive as well as the current one: qty is 1 before the
            // edit and 2 after it.
            Assert.Equal(1, t.Rows[1]["qty", DataRowVersion.Original]);
            Assert.Equal(2, t.Rows[1]["qty"]);
            Assert.Equal(DataRowState.Deleted, t.Rows[2].RowState);
            Assert.Equal("c", t.Rows[2]["id", DataRowVersion.Original]);
            Assert.Equal(DataRowState.Added, t.Rows[3].RowState);
            Assert.Equal(4, t.Rows[3]["qty"]);
        }

        [Fact]
        public void DataSetRoundTripsAsDataSetValueAndArrayElement()
        {
            CSoapItem asDataSet = new CSoapItem();
            // SetValue is given the data set directly, while asValue assigns it through the Value
            // property; both paths must round trip to the same data.
            asDataSet.SetValue("ds", NewChangedDataSet());
            CSoapItem asValue = new CSoapItem();
            asValue.Name = "value";
            asValue.Value = NewChangedDataSet();
            CSoapItem inArray = new CSoapItem();
            // The array mixes an int, a data set, a string and null, and each element must come
            // back in its own slot.
            inArray.SetValue("array", new object[] { 5, NewChangedDataSet(), "x", null });
            // bs_user data sets travel as plain DataSets rather than surrogates.
            CSoapItem user = new CSoapItem();
            user.SetValue("user", NewChangedDataSet("bs_user"));

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            // All four items are serialized in one array and read back from the start of the
            // stream.
            formatter.Serialize(ms, new[] { asDataSet, asValue, inArray, user });
            ms.Position = 0;
            CSoapItem[] back = (CSoapItem[])formatter.Deserialize(ms);

            AssertSame(back[0].GetValue());
            AssertSame(back[1].GetValue());
            object[] array = (object[])back[2].GetValue();
            Assert.Equal(5, array[0]);
            AssertSame(array[1]);
            Assert.Equal("x", array[2]);
            Assert.Null(array[3]);
            AssertSame(back[3].GetValue());
        }
    }
}
