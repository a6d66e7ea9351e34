/*
 * Checks four Common rules. Unit rates are read from bs_unit rows written through the app server.
 * Column rights are combined across role rows. Composed mail is sent through its serialized bytes
 * and parsed back. An HTML body is split from its styles. Only the unit test needs the server; the
 * others work on in-memory objects.
 */
using System.Data;
using PrivoVik.BaseData.Common;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using PrivoVik.Tests.AppServer;
using Xunit;

namespace PrivoVik.Tests.Common
{
	/// <summary>Rules held in the Common parts: unit conversion (002), column rights (021), mail (011).</summary>
	public class CommonPartsTests
	{
		[Fact]
		public void UnitRateDividesRatesOfTheSameBaseOnly()
		{
			AppServerHost.Use();
			IBizBase units = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUnit");
			DataSet ds = units.SelectById("none");
			// The rows are added by position, so the values follow the column order of bs_unit.
			// TPC and TBX share the base TPC, and TKG is its own base.
			ds.Tables["bs_unit"].Rows.Add("u-t1", "TPC", "piece", "TPC", 1m, "Q");
			ds.Tables["bs_unit"].Rows.Add("u-t2", "TBX", "box", "TPC", 24m, "Q");
			ds.Tables["bs_unit"].Rows.Add("u-t3", "TKG", "kilo", "TKG", 1m, "w");
			units.Update(ds);

			// Both units have the base TPC, so the rate is 24 / 1 = 24. Reversing the pair below
			// gives 1 / 24.
			Assert.Equal(24m, CUnitUtil.GetUnitRate("TBX", "TPC"));
			Assert.Equal(1m / 24m, CUnitUtil.GetUnitRate("TPC", "TBX"));
			// The units have different bases (TPC and TKG), and an unknown code has no rate, so
			// both give 0 rather than an error.
			Assert.Equal(0m, CUnitUtil.GetUnitRate("TBX", "TKG"));
			Assert.Equal(0m, CUnitUtil.GetUnitRate("TBX", "NONE"));
			// Two identical codes give 1 even when the code is unknown.
			Assert.Equal(1m, CUnitUtil.GetUnitRate("NONE", "NONE"));
			// The type was stored as lowercase "w" and comes back as "W".
			Assert.Equal("W", CUnitUtil.GetUnitType("TKG"));
		}

		[Fact]
		public void ColumnRightsAnyRoleGrantsViewAndUpdateButMustInputNeedsAllRoles()
		{
			CDsBsDataRightRoleColumn ds = new CDsBsDataRightRoleColumn();
			DataTable t = ds.InnerTable;
			// The last three values are view, update and must-input. The lowercase "t" for view on
			// r1 still counts as granted.
			t.Rows.Add("c1", "r1", "so_header", "amount", "t", "F", "T");
			t.Rows.Add("c2", "r2", "so_header", "amount", "F", "F", "F");
			t.Rows.Add("c3", "r1", "so_header", "remark", "F", "T", "T");
			t.Rows.Add("c4", "r2", "so_header", "remark", "F", "F", "T");

			CColumnPermission amount = new CColumnPermission(ds, "so_header", "amount");
			// For amount, view is granted by r1 alone, update by neither role, and must-input by
			// r1 but not r2. So must-input is false.
			Assert.Equal(new[] { true, false, false }, new[] { amount.CanView, amount.CanUpdate, amount.MustInput });
			CColumnPermission remark = new CColumnPermission(ds, "so_header", "remark");
			// For remark, update is granted by r1 only, which is enough. Must-input is true
			// because both r1 and r2 set it.
			Assert.Equal(new[] { false, true, true }, new[] { remark.CanView, remark.CanUpdate, remark.MustInput });
			CColumnPermission none = new CColumnPermission(ds, "so_header", "other");
			// A column with no rights rows does not require input.
			Assert.False(none.MustInput);
		}

		[Fact]
		public void ComposedMailKeepsBodiesAttachmentsAndFlagsThroughItsBytes()
		{
			AddressList from = new AddressList(), to = new AddressList();
			from.Add(new MailboxAddress("张三", "zs@example.com"));
			to.Parse("Li Si <ls@example.com>, ww@example.com");
			Mime mime = Mime.CreateSimple(from, to, "报价 Quote", "text body", "<p>html body</p>", true);
			MimeEntity file = mime.MainEntity.ChildEntities.Add();
			file.ContentType = MediaType_enum.Application_octet_stream;
			file.ContentDisposition = ContentDisposition_enum.Attachment;
			file.ContentDisposition_FileName = "价格.xls";
			file.Data = new byte[] { 1, 2, 3 };
			mime.MainEntity.Priority = 1;
			mime.MainEntity.DSN = "zs@example.com";
			mime.SetSplit(true);

			Mime back = new Mime();
			// Parsing the serialized bytes back checks that the non-ASCII subject, display name
			// and attachment file name survive header encoding.
			back.Deserialize(mime.Serialize());
			Assert.Equal("报价 Quote", back.MainEntity.Subject);
			Assert.Equal("张三", back.MainEntity.From[0].DisplayName);
			Assert.Equal(new[] { "ls@example.com", "ww@example.com" }, System.Array.ConvertAll(back.MainEntity.To.Mailboxes, m => m.EmailAddress));
			Assert.Equal("text body", back.BodyText);
			Assert.Equal("<p>html body</p>", back.BodyHtml);
			Assert.Single(back.Attachments);
			Assert.Equal("价格.xls", back.Attachments[0].ContentDisposition_FileName);
			Assert.Equal(new byte[] { 1, 2, 3 }, back.Attachments[0].Data);
			// Priority, the DSN address and the split flag must all survive the round trip with
			// the rest of the message.
			Assert.True(back.MainEntity.NeedDSN && back.IsSplit() && back.MainEntity.Priority == 1);
			// When the HTML body is null, the parsed message has no HTML body.
			Assert.Null(Mime.CreateSimple(from, to, "s", "t", null, false).BodyHtml);
		}

		[Fact]
		public void BodyHtmlIsSplitFromItsStylesAndDatedToday()
		{
			string styles;
			// GetBodyHtml returns the style element through the out parameter and the body's inner
			// markup as the result.
			string body = EmailManageUtil.GetBodyHtml("<html><head><style>p{color:red}</style></head><body><p>sent %Date%</p>\r\n</body></html>", out styles);
			Assert.Equal("<style>p{color:red}</style>", styles);
			// The %Date% marker is replaced with today's short date, and the trailing line break
			// before </body> is dropped.
			Assert.Equal("<p>sent " + System.DateTime.Now.ToShortDateString() + "</p>", body);
		}
	}
}
