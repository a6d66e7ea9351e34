using System.Data;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using PrivoVik.Tests.AppServer;
using Xunit;

namespace PrivoVik.Tests.Common
{
	/// <summary>Rules held in the Common parts: unit conversion (002) and column rights (021).</summary>
	public class CommonPartsTests
	{
		[Fact]
		public void UnitRateDividesRatesOfTheSameBaseOnly()
		{
			AppServerHost.Use();
			IBizBase units = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUnit");
			DataSet ds = units.SelectById("none");
			ds.Tables["bs_unit"].Rows.Add("u-t1", "TPC", "piece", "TPC", 1m, "Q");
			ds.Tables["bs_unit"].Rows.Add("u-t2", "TBX", "box", "TPC", 24m, "Q");
			ds.Tables["bs_unit"].Rows.Add("u-t3", "TKG", "kilo", "TKG", 1m, "w");
			units.Update(ds);

			Assert.Equal(24m, CUnitUtil.GetUnitRate("TBX", "TPC"));
			Assert.Equal(1m / 24m, CUnitUtil.GetUnitRate("TPC", "TBX"));
			Assert.Equal(0m, CUnitUtil.GetUnitRate("TBX", "TKG"));
			Assert.Equal(0m, CUnitUtil.GetUnitRate("TBX", "NONE"));
			Assert.Equal(1m, CUnitUtil.GetUnitRate("NONE", "NONE"));
			Assert.Equal("W", CUnitUtil.GetUnitType("TKG"));
		}

		[Fact]
		public void ColumnRightsAnyRoleGrantsViewAndUpdateButMustInputNeedsAllRoles()
		{
			CDsBsDataRightRoleColumn ds = new CDsBsDataRightRoleColumn();
			DataTable t = ds.InnerTable;
			t.Rows.Add("c1", "r1", "so_header", "amount", "t", "F", "T");
			t.Rows.Add("c2", "r2", "so_header", "amount", "F", "F", "F");
			t.Rows.Add("c3", "r1", "so_header", "remark", "F", "T", "T");
			t.Rows.Add("c4", "r2", "so_header", "remark", "F", "F", "T");

			CColumnPermission amount = new CColumnPermission(ds, "so_header", "amount");
			Assert.Equal(new[] { true, false, false }, new[] { amount.CanView, amount.CanUpdate, amount.MustInput });
			CColumnPermission remark = new CColumnPermission(ds, "so_header", "remark");
			Assert.Equal(new[] { false, true, true }, new[] { remark.CanView, remark.CanUpdate, remark.MustInput });
			CColumnPermission none = new CColumnPermission(ds, "so_header", "other");
			Assert.False(none.MustInput);
		}
	}
}
