/*
 * Checks two CUtil helpers. ParseFormArgs splits semicolon-separated key=value text into a
 * Hashtable with case-insensitive keys. The session string round trips through SerializeSessionStr
 * and DSerializeSessionStr.
 */
using System;
using System.Collections;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.Core
{
    public class UtilTests
    {
        [Fact]
        public void ParseFormArgsMatchesKeysRegardlessOfCase()
        {
            // Only the first = splits key from value, so filter=a=b keeps a=b. Empty parts and
            // parts without = are dropped. Action and action are one key and the later value,
            // copy, wins, leaving 3 entries.
            Hashtable args = CUtil.ParseFormArgs("class=PrivoVik.X.FrmA;Action=edit;filter=a=b;;noequals;action=copy");
            Assert.Equal("PrivoVik.X.FrmA", args["CLASS"]);
            Assert.Equal("copy", args["action"]);
            Assert.Equal("a=b", args["Filter"]);
            Assert.Equal(3, args.Count);
            // Null input gives an empty table rather than null.
            Assert.Empty(CUtil.ParseFormArgs(null));
        }

        [Fact]
        public void SessionStringRoundTrips()
        {
            CEasySession session = new CEasySession();
            session.Id = "s1";
            session.UserId = "u1";
            session.UserCode = "admin";
            session.UserName = "Administrator";
            session.OfficeID = "o1";
            session.LastAccessed = new DateTime(2024, 1, 2, 3, 4, 5);
            session["extra"] = 42;

            string text = CUtil.SerializeSessionStr(session);
            // The encoded text holds no whitespace and no braces, and custom entries such as extra
            // travel along with the fixed fields.
            Assert.DoesNotMatch("[\\s{}]", text);
            ISession back = CUtil.DSerializeSessionStr(text);
            Assert.Equal("s1", back.Id);
            Assert.Equal("u1", back.UserId);
            Assert.Equal("admin", back.UserCode);
            Assert.Equal("Administrator", back.UserName);
            Assert.Equal("o1", back.OfficeID);
            Assert.Equal(session.LastAccessed, back.LastAccessed);
            Assert.Equal(42, back["extra"]);
        }
    }
}
