/*
 * Runs the application server through the proxies that CApp.CreateObject returns. The three tests
 * cover a filtered, sorted and paged select with its total, an update of header and detail rows
 * and its write to the data file, and login refusals followed by a refused licence check. Every
 * test first reaches AppServerHost.Use, which starts one server per process and points the
 * configuration at its port, so all three tests share one server and one data file.
 */
using System.Data;
using PrivoVik.BaseData.Server;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.AppServer
{
    /// <summary>The stand-in server through the real proxies (003) and CTcpConnection.</summary>
    public class AppServerTests
    {
        /// <summary>
        /// Use has to run before CreateObject: it sets TcpServer and TcpPort in the AppServer
        /// configuration and closes pooled connections, so the new proxy connects to the server's
        /// current port.
        /// </summary>
        private static IBizBase Proxy(string name)
        {
            AppServerHost.Use();
            return (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server." + name);
        }

        [Fact]
        public void SelectFiltersSortsAndPagesWithTotal()
        {
            IBizBase codes = Proxy("CBizBsCodedict");
            // currencies (6 seeded) named "...Dollar" or coded RMB/JPY (USD, HKD, RMB, JPY), by code descending, second page of 2
            CXmlCriteria criteria = new CXmlCriteria("bs_codedict");
            criteria.Filters.Filters.Add("type_id", "Currency");
            CXmlFilterGroup or = new CXmlFilterGroup(false, false);
            or.Filters.Add("display_value_en", "?%dollar");
            or.Filters.Add("code_cd", "RMB;JPY");
            criteria.Filters.FilterGroups.Add(or);
            criteria.SortList.Add(new CXmlSort("code_cd", 1, false));
            int total;
            // Worked case: the four matches sorted by code descending are USD, RMB, JPY, HKD, and
            // page 2 of size 2 holds JPY and HKD. The total still counts all four matches, not
            // only the page.
            DataSet ds = codes.Select(criteria.GetXml(2, 2), out total);
            Assert.Equal(4, total);
            Assert.Equal(new[] { "JPY", "HKD" }, new[] { (string)ds.Tables["bs_codedict"].Rows[0]["code_cd"], (string)ds.Tables["bs_codedict"].Rows[1]["code_cd"] });

            // The filters are added to the same criteria. A total of 0 shows that the quoted text
            // is compared as a value; if it became part of the condition, rows would match.
            criteria.Filters.Filters.Add("code_cd", "<>[null]");
            criteria.Filters.Filters.Add("display_value", "x' or '1'='1");
            codes.Select(criteria.GetXml(), out total);
            Assert.Equal(0, total);

            // count(1) over both types separated by the semicolon gives 11, so the seed holds five
            // Price Term rows besides the six currencies.
            DataSet count = ((IBizBase)Proxy("CBizBsCodedict")).SelectByField(new[] { "count(1)" }, "type_id", "Currency;Price Term");
            Assert.Equal(11, System.Convert.ToInt32(count.Tables["bs_codedict"].Rows[0][0]));
            // The id list ends in a semicolon, and the empty part after it adds no row: two ids
            // give two rows.
            Assert.Equal(2, codes.SelectById("cd-01-01;cd-01-02;").Tables[0].Rows.Count);
        }

        [Fact]
        public void UpdateSavesHeaderAndDetailRowsTogether()
        {
            PrivoVik.AppServer.AppServer server = AppServerHost.Use();
            IBizBase types = Proxy("CBizBsStatusType"), items = Proxy("CBizBsStatusItem");
            // An id with no row still returns the table's columns, so the positional Rows.Add
            // calls below fit them.
            DataSet ds = types.SelectById("none");
            ds.Merge(items.SelectById("none"));
            // The relation links each item to its type by type_id, so one Update through the type
            // proxy carries both tables.
            ds.Relations.Add(ds.Tables["bs_status_type"].Columns["type_id"], ds.Tables["bs_status_item"].Columns["type_id"]);
            ds.Tables["bs_status_type"].Rows.Add("t-test", "测试", "Test", "so_header", "so_id");
            ds.Tables["bs_status_item"].Rows.Add("i-1", "t-test", "一", "One");
            ds.Tables["bs_status_item"].Rows.Add("i-2", "t-test", "二", "Two");
            ds = types.Update(ds);
            // The returned set has its changes accepted, so GetChanges below picks only the edits
            // made after this point.
            Assert.False(ds.HasChanges());
            Assert.Equal(2, items.SelectByField("type_id", "t-test").Tables[0].Rows.Count);

            ds.Tables["bs_status_type"].Rows[0]["type_name_en"] = "Tested";
            ds.Tables["bs_status_item"].Rows.Find("i-1")["item_name_en"] = "First";
            ds.Tables["bs_status_item"].Rows.Find("i-2").Delete();
            ds.Tables["bs_status_item"].Rows.Add("i-3", "t-test", "三", "Three");
            // GetChanges sends the renamed header, the edited i-1, the deleted i-2 and the added
            // i-3.
            types.Update(ds.GetChanges());

            DataTable saved = items.SelectByField("type_id", "t-test").Tables[0];
            Assert.Equal(new[] { "First", "Three" }, new[] { (string)saved.Rows[0]["item_name_en"], (string)saved.Rows[1]["item_name_en"] });
            Assert.Equal("Tested", types.SelectById("t-test").Tables[0].Rows[0]["type_name_en"]);
            // written to the data file: a store opened from it has the rows
            PrivoVik.AppServer.Store reopened = PrivoVik.AppServer.Store.Open(PrivoVik.AppServer.AppServer.ProgramFolder, AppServerHost.DataFile);
            // Reading the file again gives i-1 and i-3, which shows the update was written out and
            // not only kept in memory.
            Assert.Equal(2, reopened["bs_status_item"].Select("type_id = 't-test'").Length);
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndLicenceIsRefused()
        {
            AppServerHost.Use();
            CBizUserLogin login = (CBizUserLogin)CApp.CreateObject("PrivoVik.BaseData.Server.CBizUserLogin");
            string message;
            // Each refusal returns null, and its message tells the cases apart: PasswordIncorrect
            // here, UserNonexistent for an unknown name.
            Assert.Null(login.Login("admin", "wrong", "zh-CHS", out message));
            Assert.Equal(CMessageDef.PasswordIncorrect, message);
            Assert.Null(login.Login("nobody", "admin", "zh-CHS", out message));
            Assert.Equal(CMessageDef.UserNonexistent, message);

            DataSet ds = login.Login("admin", "admin", "zh-CHS", out message);
            Assert.Equal("user-admin", ds.Tables["bs_user"].Rows[0]["user_id"]);
            // A successful login returns the user row and one bs_session row.
            Assert.Equal(1, ds.Tables["bs_session"].Rows.Count);

            CBizCheckLicense licence = (CBizCheckLicense)CApp.CreateObject("PrivoVik.BaseData.Server.CBizCheckLicense");
            // The server refuses the licence, and the proxy raises that refusal as
            // CommonException.
            Assert.Throws<CommonException>(() => licence.CheckLicense());
        }
    }
}
