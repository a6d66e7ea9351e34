/*
 * Computes per-unit quotation prices and factory amounts for quotation rows. Freight takes a
 * factory amount, an exchange rate and, for CNF, ocean shipping, and turns them into a cost per
 * freight unit. It rescales that cost to the selling unit using density and dimensions, then adds
 * the factory price converted at the same rate, with a profit factor. SetFactoryMount picks the
 * quantity column that matches a DataRow's factory unit and writes quantity times factory price
 * back to the row, but only when the office's configuration flag is "F".
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client ;
using PrivoVik.Common;
using PrivoVik.Product.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Finance.Common;
using Zaldevan.Common.CLib;


using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// FrmQuotationEdit 的摘要说明。
	/// </summary>
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// 按贸易类型计算产品货价
		/// </summary>
		/// <param name="WorkCharge">工厂金额</param>
		/// <param name="rate_to_rmb">估算汇率</param>
		/// <param name="OceanShipping">海运费</param>
		/// <param name="freight">每柜体积/重量</param>
		/// <param name="densitys">密度</param>
		/// <param name="height">高</param>
		/// <param name="length">长</param>
		/// <param name="width">宽</param>
		/// <param name="constants">常数</param>
		/// <param name="factory_price">工厂价格(计算工厂价格)</param>
		/// <param name="Profit">利润</param>
		/// <param name="type">贸易类型</param>
		/// <param name="modeltype">模式类型</param>
		/// <param name="mainunit">主单位</param>
		private decimal Freight(decimal WorkCharge,decimal rate_to_rmb,decimal OceanShipping,decimal freight,decimal densitys,decimal height,
			decimal length,decimal width,int constants,decimal factory_price,decimal Profit,string type,string modeltype,string mainunit)
		{
//				CNF贸易类型，产品货价=（工厂金额/估算汇率+海运费）/每柜体积/重量*密度+计算工厂价格*利润		
			decimal packPrice=0;
			// Matching ignores case through ToUpper. Any trade type other than CNF or FOB skips
			// both cases and returns 0.
			switch(type.ToUpper())
			{
				case "CNF":
					// Example: WorkCharge 7000, rate 7, OceanShipping 1000 and freight 20 give
					// (1000 + 1000) / 20 = 100. A zero rate_to_rmb or freight throws
					// DivideByZeroException.
					packPrice=(WorkCharge/rate_to_rmb+OceanShipping)/freight;
					// Each unit code matches with or without a leading slash. An unmatched unit
					// leaves the per-freight-unit price unchanged, the same as T.
					if(mainunit.ToUpper()=="CAI" || mainunit.ToUpper()=="/CAI")
					{
						packPrice=packPrice*densitys / 36m;
					}
					else if(mainunit.ToUpper()=="T" || mainunit.ToUpper()=="/T")
					{
						packPrice=packPrice;
					}
					else if(mainunit.ToUpper()=="PC" || mainunit.ToUpper()=="/PC")
					{
						packPrice=packPrice*densitys*height*length*width;
					}
					else if(mainunit.ToUpper()=="M" || mainunit.ToUpper()=="/M")
					{
						packPrice=packPrice*densitys*height*width;
					}
					else if(mainunit.ToUpper()=="M2" || mainunit.ToUpper()=="/M2")
					{
						packPrice=packPrice*densitys*height;
					}
					else if(mainunit.ToUpper()=="M3" || mainunit.ToUpper()=="/M3")
					{
						// Continuing the example, M3 with densitys 2 gives 200.
						packPrice=packPrice*densitys;
					}
					else if(mainunit.ToUpper()=="SQFT" || mainunit.ToUpper()=="/SQFT")
					{
						// 0.09290304 is the exact number of square metres in a square foot.
						packPrice=packPrice*densitys*height*Convert.ToDecimal (0.09290304);
					}
					// S applies Profit to the whole sum, while other model types apply it only to
					// the factory part. With factory_price 70, rate 7 and Profit 1.1, S gives (200
					// + 10) * 1.1 = 231; otherwise the result is 200 + 10 * 1.1 = 211.
					if(modeltype.ToUpper()=="S")
					{
						packPrice=(packPrice+factory_price/rate_to_rmb)*Profit;
					}
					else
					{
						packPrice=packPrice+(factory_price/rate_to_rmb)*Profit;
					}
					break;
				case "FOB":
					// FOB leaves out ocean shipping. Its unit scaling and profit steps repeat the
					// CNF branch and must be kept in step with it for both trade types to price
					// alike.
					packPrice=WorkCharge/rate_to_rmb/freight;
					if(mainunit.ToUpper()=="CAI" || mainunit.ToUpper()=="/CAI")
					{
						packPrice=packPrice*densitys / 36m;
					}
					else if(mainunit.ToUpper()=="T" || mainunit.ToUpper()=="/T")
					{
						packPrice=packPrice;
					}
					else if(mainunit.ToUpper()=="PC" || mainunit.ToUpper()=="/PC")
					{
						packPrice=packPrice*densitys*height*length*width;
					}
					else if(mainunit.ToUpper()=="M" || mainunit.ToUpper()=="/M")
					{
						packPrice=packPrice*densitys*height*width;
					}
					else if(mainunit.ToUpper()=="M2" || mainunit.ToUpper()=="/M2")
					{
						packPrice=packPrice*densitys*height;
					}
					else if(mainunit.ToUpper()=="M3" || mainunit.ToUpper()=="/M3")
					{
						packPrice=packPrice*densitys;
					}
					else if(mainunit.ToUpper()=="SQFT" || mainunit.ToUpper()=="/SQFT")
					{
						packPrice=packPrice*densitys*height*Convert.ToDecimal (0.09290304);
					}
					if(modeltype.ToUpper()=="S")
					{
						packPrice=(packPrice+factory_price/rate_to_rmb)*Profit;
					}
					else
					{
						packPrice=packPrice+(factory_price/rate_to_rmb)*Profit;
					}
					break;
			}
			return packPrice;
		}

		private void SetFactoryMount(DataRow drw)
		{
			// Nothing is written when the configuration value is anything other than F.
			if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "F")
			{
				EndEdit();
				string u = drw["factory_uom"].ToString().ToUpper();
				decimal qty = 0;
				decimal fprice = 0;
				// DBNull and empty cells give an empty string, so they keep the price at 0 instead
				// of reaching Convert.ToDecimal.
				if (drw["factory_price"].ToString() != "")
				{
					fprice = Convert.ToDecimal(drw["factory_price"]);
				}
				// Unlike Freight, only bare codes match here, so "/PC" or an unknown unit leaves
				// qty at 0. T takes its quantity from the freight column.
				switch (u)
				{
					case "PC":
						if (drw["pc_quantity"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["pc_quantity"]);
						}
						break;
					case "M":
						if (drw["length_total"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["length_total"]);
						}
						break;
					case "M2":
						if (drw["area"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["area"]);
						}
						break;
					case "M3":
						if (drw["volume"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["volume"]);
						}
						break;
					case "T":
						if (drw["freight"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["freight"]);
						}
						break;
					case "CAI":
						if (drw["cai"].ToString() != "")
						{
							qty = Convert.ToDecimal(drw["cai"]);
						}
						break;
				}
				// Example: factory_uom M2, area 12.5 and factory_price 40 store 500. A missing
				// quantity or price stores 0.
				drw["factory_mount"] = qty * fprice;
			}
		}
	}
}
