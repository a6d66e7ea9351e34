/*
 * Tests the TCP client and the SOAP proxy against LoopbackServer. One test covers raw framing and
 * whole-reply reading, one covers reconnecting a pooled connection the server dropped, and one
 * covers a proxy call that Answer decodes and replies to. Answer deserializes the CSoapItem array
 * and reads the !Method, !Session, !TypeName and !Tag items that arrive with the call. It replies
 * either with values built from the call or with an !Exception item, which the proxy throws as a
 * CommonException. The current session is swapped for the test and restored afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PrivoVik.Common;
using PrivoVik.Network.Shared;
using PrivoVik.Network.TcpClient;
using PrivoVik.WebService.Proxy;
using Xunit;

// Tests start servers and point the shared AppServer config and the static connection pool at
// them, so they must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrivoVik.Tests.Core
{
    public class NetworkTests
    {
        [Fact]
        public void TcpConnectionSendsLengthPrefixedRequestsAndReadsWholeReplies()
        {
            // A fixed seed gives the same 5000 bytes on every run. The handler reverses them, so
            // the first and last bytes of the reply trade places.
            byte[] request = new byte[5000];
            new Random(1).NextBytes(request);
            using (LoopbackServer server = new LoopbackServer(data => { Array.Reverse(data); return data; }))
            {
                CTcpConnection connection = new CTcpConnection();
                byte[] reply = connection.XQuery(request);
                Assert.Equal(5000, reply.Length);
                Assert.Equal(request[0], reply[4999]);
                Assert.Equal(request[4999], reply[0]);
                // 5000 is 0x1388, which is sent low byte first as 0x88 0x13 0 0.
                Assert.Equal(new byte[] { 0x88, 0x13, 0, 0 }, server.Prefixes[0]);
                // A second CTcpConnection sends an empty request, so the server sees a zero prefix
                // and answers with an empty body. Connections staying at 1 shows that the pooled
                // socket from the first call was reused.
                Assert.Empty(new CTcpConnection().XQuery(new byte[0]));
                Assert.Equal(new byte[4], server.Prefixes[1]);
                Assert.Equal(1, server.Connections);
            }
        }

        // A pooled connection that the server closed while it sat idle is opened again for the next request.
        [Fact]
        public void TcpConnectionReconnectsAPooledConnectionTheServerClosed()
        {
            using (LoopbackServer server = new LoopbackServer(data => data) { CloseAfterReply = true })
            {
                Assert.Equal(new byte[] { 1 }, new CTcpConnection().XQuery(new byte[] { 1 }));
                // The pause gives the server time to close the first connection after replying, so
                // the second request meets a closed pooled socket.
                System.Threading.Thread.Sleep(200);
                Assert.Equal(new byte[] { 2 }, new CTcpConnection().XQuery(new byte[] { 2 }));
                // Two connections show that the second request opened a new socket instead of
                // failing on the closed one.
                Assert.Equal(2, server.Connections);
            }
        }

        private static byte[] Answer(byte[] request)
        {
            Dictionary<string, object> call = new Dictionary<string, object>();
            // Each item's value is stored under its name, so a later item with the same name would
            // replace an earlier one.
            foreach (CSoapItem item in (CSoapItem[])new BinaryFormatter().Deserialize(new MemoryStream(request)))
                call[item.Name] = item.GetValue();
            List<CSoapItem> reply = new List<CSoapItem>();
            // A call to CBizTest::Fail is answered with a message key in !Exception and its
            // !Arguments, and the proxy is expected to throw these as a CommonException.
            if ((string)call["!Method"] == "CBizTest::Fail")
            {
                reply.Add(new CSoapItem { Name = "!Exception", Value = CMessageDef.ValueNotExist });
                reply.Add(new CSoapItem { Name = "!Arguments", MSArray = new object[] { "bs_user" } });
            }
            else
            {
                // The !Session item decodes with CUtil.DSerializeSessionStr, which yields the user
                // id that the test set on CApp.CurrentSession.
                ISession session = CUtil.DSerializeSessionStr((string)call["!Session"]);
                reply.Add(new CSoapItem { Name = "!ReturnValue", MSDataSet = (DataSet)call["ds"] });
                // totalRecords echoes the number of ids, which is 3 for a, b and c.
                reply.Add(new CSoapItem { Name = "totalRecords", Value = ((object[])call["ids"]).Length });
                // Message joins the type name, tag and user id with a bar, giving
                // PrivoVik.Test.Socket.CBizTest|Select_1|u7 here.
                reply.Add(new CSoapItem { Name = "Message", Value = call["!TypeName"] + "|" + call["!Tag"] + "|" + session.UserId });
            }
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, reply.ToArray());
            return ms.ToArray();
        }

        [Fact]
        public void ProxyRunReturnsReplyByNameAndThrowsServerFaults()
        {
            ISession old = CApp.CurrentSession;
            // A known user id lets the test check the reply that Answer builds from the session;
            // the finally block restores the previous session.
            CApp.CurrentSession = new CEasySession { UserId = "u7" };
            using (new LoopbackServer(Answer))
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add("t").Columns.Add("id");
                    ds.Tables[0].Rows.Add("r1");
                    CSoapClientProxy proxy = new CSoapClientProxy();
                    proxy.AddParameter("ds", ds);
                    proxy.AddParameter("ids", new object[] { "a", "b", "c" });
                    // The first argument comes back to Answer as !Method, the type name as
                    // !TypeName and the tag as !Tag. The result maps each reply item's name to its
                    // value.
                    Hashtable result = proxy.Run("CBizTest::Select", "PrivoVik.Test.Socket.CBizTest", "Select_1");
                    DataSet back = (DataSet)result["!ReturnValue"];
                    // The row added on the client comes back still in the Added state, so row
                    // states survive both trips.
                    Assert.Equal(DataRowState.Added, back.Tables["t"].Rows[0].RowState);
                    Assert.Equal(3, (int)result["totalRecords"]);
                    Assert.Equal("PrivoVik.Test.Socket.CBizTest|Select_1|u7", result["Message"]);

                    // The first call's parameters are cleared; Answer takes the failing branch
                    // without reading ds or ids.
                    proxy.ClearParameters();
                    CommonException e = Assert.Throws<CommonException>(() => proxy.Run("CBizTest::Fail", "PrivoVik.Test.Socket.CBizTest", "Fail_2"));
                    Assert.Equal(CMessageDef.ValueNotExist, e.Message);
                    Assert.Equal(new object[] { "bs_user" }, e.Arguments);
                }
                finally
                {
                    CApp.CurrentSession = old;
                }
            }
        }
    }
}
