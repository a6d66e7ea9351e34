using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>The date boxes of the editors written for this project read yyyy-MM-dd, as 007's contact record sets its own.</summary>
	[Collection("Shipping")]
	public class DateBoxTests
	{
		[Fact]
		public void ShipmentAndForecastDatesReadYearMonthDay()
		{
			Ui.Login();
			Form ship = Ui.Open("sm.ShippingEditNEW", "action=edit;ship_header_id=shipn-1"), forecast = Ui.Open("so.forecast", "action=edit;forecastid=fc-1");
			Assert.Equal("2026-02-10", Ui.Get<DateTimePicker>(ship, "dtpShipDate").Text);
			Assert.Equal("2026-01-22", Ui.Get<DateTimePicker>(forecast, "dtpForecastDate").Text);
			Ui.Close(ship);
			Ui.Close(forecast);
		}
	}
}
