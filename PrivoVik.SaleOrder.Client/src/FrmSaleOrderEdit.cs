/*
 * Recalculates sale-order figures in the edit form when an SKU measure changes. Each change
 * cascades from length total to area, volume and weight, then to line amount, rake-off amount, the
 * focused project's price and amount, and the order totals. Most per-row calculators work on one
 * so_sku DataRow and return false when the row is wrong or a conversion throws, so the next
 * handler in the chain runs only after a successful step. The SKU's main_uom decides which measure
 * is copied into cal_quantity and priced. The order-level methods then write amount, amount_usd,
 * amount_rmb and the pre-collection values on drwCurrentSaleOrder. The so_sku table holds both
 * project rows (project_type P) and SKU rows (S), linked through project_id, and AddProject and
 * DeleteProject keep that link.
 */
using System ;
using System . Collections ;
using System . Collections . Generic ;
using System . ComponentModel ;
using System . Data ;
using System . Drawing ;
using System . Drawing . Printing ;
using System . Drawing . Drawing2D ;
using System . IO ;
using System . Text ;
using System . Threading ;
using System . Windows . Forms ;
using PrivoVik . Common ;
using PrivoVik . SaleOrder . Common ;
using PrivoVik . Client . Common . Client ;
using PrivoVik . BaseData . Common ;
using PrivoVik . SCM . Common ;
using PrivoVik . SCM . Client ;
using PrivoVik . Product . Client ;
using DevExpress . XtraGrid . Columns ;
using DevExpress . XtraEditors ;

namespace PrivoVik . SaleOrder . Client
{
	/// <summary >
	/// 销售订单编辑界面
	/// </summary >
	public partial class FrmSaleOrderEdit : PrivoVik . Client . Common . Client . frmBase
	{
		/// <summary >
		/// 计算SKU的面积
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool CalArea ( DataRow drw )
		{
			// A null row, or a row from any table other than so_sku, makes the step report
			// failure, so the caller skips the follow-on handler.
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				// Width is first passed through CutSize and then multiplied by the rate
				// GetUnitRate returns for length_uom to M.
				decimal widthInMeter = System . Convert . ToDecimal ( this . CutSize ( drw [ "width" ] . ToString ( ) ) ) * CUnitUtil . GetUnitRate ( drw [ "length_uom" ] . ToString ( ) , "M" ) ;
				// Area is width times length_total, with length_total scaled from its own unit to
				// M and the result scaled from M2 to area_uom. Example, if the MM to M rate is
				// 0.001: width 1200 gives 1.2, and with length_total 10 in M and area_uom M2 (both
				// rates 1) area becomes 12.
				drw [ "area" ] = widthInMeter * System . Convert . ToDecimal ( drw [ "length_total" ] ) * CUnitUtil . GetUnitRate ( drw [ "length_total_uom" ] . ToString ( ) , "M" ) * CUnitUtil . GetUnitRate ( "M2" , drw [ "area_uom" ] . ToString ( ) ) ;
				// EndEdit commits the new area before the caller cascades further. A conversion
				// error in the two lines above lands in the catch, and area keeps its old value.
				drw . EndEdit ( ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 计算SKU的体积
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool CalVolumn ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				// Same pattern as area: height is cut and scaled from length_uom to M, then
				// multiplied by area scaled back to M2 and by the M3 to volume_uom rate. Example:
				// height 50 in MM at 0.001 gives 0.05, and times area 12 gives volume 0.6.
				decimal heightInMeter = System . Convert . ToDecimal ( this . CutSize ( drw [ "height" ] . ToString ( ) ) ) * CUnitUtil . GetUnitRate ( drw [ "length_uom" ] . ToString ( ) , "M" ) ;
				drw [ "volume" ] = heightInMeter * System . Convert . ToDecimal ( drw [ "area" ] ) * CUnitUtil . GetUnitRate ( drw [ "area_uom" ] . ToString ( ) , "M2" ) * CUnitUtil . GetUnitRate ( "M3" , drw [ "volume_uom" ] . ToString ( ) ) ;
				drw . EndEdit ( ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 计算SKU的重量
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool CalWeight ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				// No unit rate is applied here, so weight carries whatever units density and
				// volume_uom combine to. Example: density 2.6 and volume 0.6 give weight 1.56.
				decimal density = System . Convert . ToDecimal ( drw [ "density" ] ) ;
				drw [ "weight" ] = density * System . Convert . ToDecimal ( drw [ "volume" ] ) ;
				drw . EndEdit ( ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 计算SKU的加工费用合计
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private void SumAttrition ( DataRow drw )
		{
			// All three process charges share one try, so an exception in any step stops the
			// remaining ones without a signal. For example, a DBNull Attrition makes ToDecimal
			// throw, and Drip and Slip are left as they were.
			try
			{
				// Attrition, Drip and Slip each follow the same steps. The upper-cased command
				// text is passed through CheckMi and stored back. When that text is non-empty, the
				// mi column is taken from CheckGd using the row's dimensions, length_uom and
				// quantity. Finally, the mi value times the unit charge goes into the matching sum
				// column.
				drw [ "Attritioncmd" ] = this . CheckMi ( drw [ "Attritioncmd" ] . ToString ( ) . ToUpper ( ) ) ;
				if ( drw [ "Attritioncmd" ] . ToString ( ) != "" )
				{
					drw [ "Attritionmi" ] = this . CheckGd ( drw [ "Attritioncmd" ] . ToString ( ) , drw [ "length" ] . ToString ( ) , drw [ "width" ] . ToString ( ) , drw [ "height" ] . ToString ( ) , drw [ "length_uom" ] . ToString ( ) , drw [ "quantity" ] . ToString ( ) ) ;
				}
				// When the command is empty, the previously stored Attritionmi is still used, so
				// the sum reflects the last quantity on the row.
				drw [ "Attritionsum" ] = System . Convert . ToDecimal ( drw [ "Attritionmi" ] ) * System . Convert . ToDecimal ( drw [ "Attrition" ] ) ;
				drw [ "Dripcmd" ] = this . CheckMi ( drw [ "Dripcmd" ] . ToString ( ) . ToUpper ( ) ) ;
				if ( drw [ "Dripcmd" ] . ToString ( ) != "" )
				{
					drw [ "Dripmi" ] = this . CheckGd ( drw [ "Dripcmd" ] . ToString ( ) , drw [ "length" ] . ToString ( ) , drw [ "width" ] . ToString ( ) , drw [ "height" ] . ToString ( ) , drw [ "length_uom" ] . ToString ( ) , drw [ "quantity" ] . ToString ( ) ) ;
				}
				drw [ "Dripsum" ] = System . Convert . ToDecimal ( drw [ "Dripmi" ] ) * System . Convert . ToDecimal ( drw [ "Drip" ] ) ;
				drw [ "Slipcmd" ] = this . CheckMi ( drw [ "Slipcmd" ] . ToString ( ) . ToUpper ( ) ) ;
				if ( drw [ "Slipcmd" ] . ToString ( ) != "" )
				{
					drw [ "Slipmi" ] = this . CheckGd ( drw [ "Slipcmd" ] . ToString ( ) , drw [ "length" ] . ToString ( ) , drw [ "width" ] . ToString ( ) , drw [ "height" ] . ToString ( ) , drw [ "length_uom" ] . ToString ( ) , drw [ "quantity" ] . ToString ( ) ) ;
				}
				drw [ "Slipsum" ] = System . Convert . ToDecimal ( drw [ "Slipmi" ] ) * System . Convert . ToDecimal ( drw [ "Slip" ] ) ;
			}
			catch
			{
			}
		}

		/// <summary >
		/// 汇总SKU的金额
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool SumAmount ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				// A non-empty price whose text is not "0", together with a non-empty cal_quantity,
				// takes precedence, and amount is simply their product.
				if ( drw [ "price" ] . ToString ( ) != "" && drw [ "price" ] . ToString ( ) != "0" && drw [ "cal_quantity" ] . ToString ( ) != "" )
				{
					drw [ "amount" ] = System . Convert . ToDecimal ( drw [ "price" ] ) * System . Convert . ToDecimal ( drw [ "cal_quantity" ] ) ;
				}
				else
				{
					// Otherwise amount is built from the three process sums, bmprice and
					// pc_price_sum, each added only when non-empty. Example: Attritionsum 30,
					// Dripsum 20, empty Slipsum, bmprice 100 and pc_price_sum 50 give amount 200.
					decimal total = new decimal ( 0 ) ;
					if ( drw [ "Attritionsum" ] . ToString ( ) != "" )
					{
						total = total + System . Convert . ToDecimal ( drw [ "Attritionsum" ] . ToString ( ) ) ;
					}
					if ( drw [ "Dripsum" ] . ToString ( ) != "" )
					{
						total = total + System . Convert . ToDecimal ( drw [ "Dripsum" ] . ToString ( ) ) ;
					}
					if ( drw [ "Slipsum" ] . ToString ( ) != "" )
					{
						total = total + System . Convert . ToDecimal ( drw [ "Slipsum" ] . ToString ( ) ) ;
					}
					if ( drw [ "bmprice" ] . ToString ( ) != "" )
					{
						total = total + System . Convert . ToDecimal ( drw [ "bmprice" ] . ToString ( ) ) ;
					}
					if ( drw [ "pc_price_sum" ] . ToString ( ) != "" )
					{
						total = total + System . Convert . ToDecimal ( drw [ "pc_price_sum" ] . ToString ( ) ) ;
					}
					drw [ "amount" ] = total ;
				}
				drw . EndEdit ( ) ;
				// Rake-off is derived from amount, so it is refreshed right after the new amount
				// is committed.
				this . CalRakeOffAmount ( drw ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 计算SKU的金额
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool CalAmount ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				// Three cases are handled. If either input is DBNull, amount becomes DBNull. If
				// either input's text is exactly "0", amount becomes 0. Otherwise amount is the
				// product. Unlike SumAmount, there is no fallback to the process charges here.
				if ( drw [ "price" ] == System . DBNull . Value || drw [ "cal_quantity" ] == System . DBNull . Value )
					drw [ "amount" ] = System . DBNull . Value ;
				else if ( drw [ "price" ] . ToString ( ) == "0" || drw [ "cal_quantity" ] . ToString ( ) == "0" )
					drw [ "amount" ] = 0 ;
				else
				{
					decimal price = System . Convert . ToDecimal ( drw [ "price" ] ) ;
					decimal calQuantity = System . Convert . ToDecimal ( drw [ "cal_quantity" ] ) ;
					drw [ "amount" ] = price * calQuantity ;
				}
				drw . EndEdit ( ) ;
				this . CalRakeOffAmount ( drw ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 计算SKU的返点金额
		/// </summary >
		///
		/// <param name="drw">
		/// SKU的数据记录
		/// </param >
		private bool CalRakeOffAmount ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return false ;
			try
			{
				//计算返点金额 = 金额*返点率
				if ( drw [ "rake_off_rate" ] == System . DBNull . Value || drw [ "amount" ] == System . DBNull . Value )
				{
					drw [ "rake_off_amount" ] = 0 ;
				}
				else if ( drw [ "rake_off_rate" ] . ToString ( ) == "0" || drw [ "amount" ] . ToString ( ) == "0" )
				{
					drw [ "rake_off_amount" ] = 0 ;
				}
				else
				{
					// rake_off_rate is a percentage: rate 5 and amount 1000 give 5/100*1000 = 50.
					// Missing or zero inputs store 0 rather than DBNull, so these rows add a
					// number to sum(rake_off_amount).
					decimal rate = System . Convert . ToDecimal ( drw [ "rake_off_rate" ] . ToString ( ) ) ;
					decimal amount = System . Convert . ToDecimal ( drw [ "amount" ] . ToString ( ) ) ;
					drw [ "rake_off_amount" ] = rate / 100 * amount ;
				}
				drw . EndEdit ( ) ;
			}
			catch
			{
				return false ;
			}
			return true ;
		}

		/// <summary >
		/// 当数量合计的值改变时处理
		/// </summary >
		///
		/// <param name="drw">
		/// 数量的当前记录行
		/// </param >
		private void AfterLengthTotalChanged ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return ;
			// This is the entry of the measure cascade. A successful area calculation runs
			// AfterAreaChanged, which in turn handles volume, weight and their pricing before
			// control returns here.
			if ( this . CalArea ( drw ) )
				this . AfterAreaChanged ( drw ) ;
			// GetUnitType(main_uom) yields one value, and the levels test M, M2, M3 and KG, so at
			// most one level copies its measure into cal_quantity and reprices the row in a single
			// cascade.
			if ( CUnitUtil . GetUnitType ( drw [ "main_uom" ] . ToString ( ) ) == "M" )
			{
				drw [ "cal_quantity" ] = drw [ "length_total" ] ;
				if ( this . CalAmount ( drw ) )
					this . AfterAmountChanged ( drw ) ;
			}
		}

		/// <summary >
		/// 当面积值改变时处理
		/// </summary >
		///
		/// <param name="drw">
		/// 面积的当前记录行
		/// </param >
		private void AfterAreaChanged ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return ;
			if ( this . CalVolumn ( drw ) )
				this . AfterVolumnChanged ( drw ) ;
			if ( CUnitUtil . GetUnitType ( drw [ "main_uom" ] . ToString ( ) ) == "M2" )
			{
				// The M2 case is priced after the volume and weight steps above have run, so those
				// figures are already current when the project and order totals are refreshed.
				drw [ "cal_quantity" ] = drw [ "area" ] ;
				if ( this . CalAmount ( drw ) )
					this . AfterAmountChanged ( drw ) ;
			}
		}

		/// <summary >
		/// 当体积值改变时处理
		/// </summary >
		///
		/// <param name="drw">
		/// 体积的当前记录行
		/// </param >
		private void AfterVolumnChanged ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return ;
			// CalWeight is followed by AfterWeightChanged, so a KG main unit also reprices from
			// this path.
			if ( this . CalWeight ( drw ) )
				this . AfterWeightChanged ( drw ) ;
			if ( CUnitUtil . GetUnitType ( drw [ "main_uom" ] . ToString ( ) ) == "M3" )
			{
				drw [ "cal_quantity" ] = drw [ "volume" ] ;
				if ( this . CalAmount ( drw ) )
					this . AfterAmountChanged ( drw ) ;
			}
		}

		/// <summary >
		/// 当重量值改变时处理
		/// </summary >
		///
		/// <param name="drw">
		/// 重量的当前记录行
		/// </param >
		private void AfterWeightChanged ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return ;
			// This is the last level of the cascade. Weight becomes the billed quantity only for
			// the KG unit type, and nothing further is derived from weight.
			if ( CUnitUtil . GetUnitType ( drw [ "main_uom" ] . ToString ( ) ) == "KG" )
			{
				drw [ "cal_quantity" ] = drw [ "weight" ] ;
				if ( this . CalAmount ( drw ) )
					this . AfterAmountChanged ( drw ) ;
			}
		}

		/// <summary >
		/// 当金额改变时处理
		/// </summary >
		///
		/// <param name="drw">
		/// 金额的当前记录行
		/// </param >
		private void AfterAmountChanged ( DataRow drw )
		{
			if ( drw == null || drw . Table . TableName != "so_sku" ) return ;
			// For an SKU row in project mode, only the focused project's price and amount are
			// recomputed. The order amount is still refreshed there, through sumprice at the end
			// of CalculateProjectPriceAndAmount.
			if ( this . IsProject && drw [ "project_type" ] . ToString ( ) . ToUpper ( ) == "S" )
				this . CalculateProjectPriceAndAmount ( ) ;
			else
			{
				// In any other case the project step returns at once unless in project mode, and
				// CalculateTotalAmount then rebuilds the order amount from the so_sku table.
				this . CalculateProjectPriceAndAmount ( ) ;
				this . CalculateTotalAmount ( ) ;
			}
		}

		/// <summary>
		/// Rebuilds the order amount from the grids. When grvProject has rows, their amounts are
		/// summed and grvSku is ignored; otherwise grvSku's rows are summed. Sea freight is then
		/// added, and USD, RMB and pre-collection figures are recomputed from the new amount.
		/// Example: project amounts 3000 and 2000 with freight 300 give 5300. Any exception is
		/// swallowed.
		/// </summary>
		private void sumprice ( )
		{
			if ( this . IsEmpty ) return ;
			this . EndEdit ( ) ;
			try
			{
				decimal total = new decimal ( 0 ) ;
				if ( this . grvProject . RowCount > 0 )
				{
					for ( int i = 0 ; i < this . grvProject . RowCount ; i ++ )
						if ( this . grvProject . GetDataRow ( i ) [ "amount" ] . ToString ( ) != "" )
							total = total + System . Convert . ToDecimal ( this . grvProject . GetDataRow ( i ) [ "amount" ] ) ;
				}
				else if ( this . grvSku . RowCount > 0 )
				{
					for ( int i = 0 ; i < this . grvSku . RowCount ; i ++ )
						if ( this . grvSku . GetDataRow ( i ) [ "amount" ] . ToString ( ) != "" )
							total = total + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "amount" ] ) ;
				}
				this . drwCurrentSaleOrder . BeginEdit ( ) ;
				this . drwCurrentSaleOrder [ "amount" ] = total + System . Convert . ToDecimal ( this . cspnSeaFreight . Value ) ;
				this . drwCurrentSaleOrder . EndEdit ( ) ;
				this . ComputeAmountUsd ( ) ;
				this . ComputeAmountRmb ( ) ;
				this . PreCollecteRateChanged ( ) ;
			}
			catch
			{
			}
		}

		/// <summary >
		/// 由当前工程单下的SKU汇总更新工程单数据
		/// </summary >
		///
		private void UpdateProjectFromSku ( )
		{
			// Rolls the rows grvSku currently shows up into the focused project row. DBNull cells
			// count as 0.
			if ( this . grvProject . FocusedRowHandle >= 0 )
			{
				// RefreshData makes the grid reflect recent DataRow edits before its rows are
				// read.
				grvSku . RefreshData ( ) ;
				decimal volume = new decimal ( 0 ) ;
				decimal area = new decimal ( 0 ) ;
				decimal lengthTotal = new decimal ( 0 ) ;
				decimal quantity = new decimal ( 0 ) ;
				decimal subjoinAmount = new decimal ( 0 ) ;
				decimal cai = new decimal ( 0 ) ;
				decimal weight = new decimal ( 0 ) ;
				decimal amount = new decimal ( 0 ) ;
				for ( int i = 0 ; i < this . grvSku . RowCount ; i ++ )
				{
					volume = volume + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "volume" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "volume" ] ) ;
					area = area + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "area" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "area" ] ) ;
					lengthTotal = lengthTotal + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "length_total" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "length_total" ] ) ;
					quantity = quantity + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "quantity" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "quantity" ] ) ;
					subjoinAmount = subjoinAmount + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "subjoin_amount" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "subjoin_amount" ] ) ;
					cai = cai + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "cai" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "cai" ] ) ;
					weight = weight + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "weight" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "weight" ] ) ;
					amount = amount + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "amount" ] == System . DBNull . Value ? "0" : this . grvSku . GetDataRow ( i ) [ "amount" ] ) ;
				}

				decimal carvePrice = new decimal ( 0 ) ;
				// The carving surcharge is carvenum divided by rate_to_rmb, grossed up by the
				// rake_off percentage and reduced by the rebate percentage. Example: carvenum 700
				// and rate 7 give 100, rake_off 20 gives 100/0.8 = 125, and rebate 10 gives 112.5.
				if ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "carvenum" ] . ToString ( ) != "" && this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rate_to_rmb" ] . ToString ( ) != "" )
				{
					carvePrice = System . Convert . ToDecimal ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "carvenum" ] ) / System . Convert . ToDecimal ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rate_to_rmb" ] ) ;
					if ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rake_off" ] . ToString ( ) != "" )
						carvePrice = carvePrice / ( 1 - System . Convert . ToDecimal ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rake_off" ] ) / 100 ) ;
					if ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rebate" ] . ToString ( ) != "" )
						carvePrice = carvePrice * ( 1 - System . Convert . ToDecimal ( this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "rebate" ] ) / 100 ) ;
				}
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "volume" ] = volume ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "area" ] = area ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "length_total" ] = lengthTotal ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "quantity" ] = quantity ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "subjoin_amount" ] = subjoinAmount ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "cai" ] = cai ;
				this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "weight" ] = weight ;
				// The measure totals are always overwritten. Price is overwritten only when the
				// SKU amounts sum to non-zero, so a project without priced SKUs keeps its existing
				// price.
				if ( amount != new decimal ( 0 ) )
					this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "price" ] = amount + carvePrice ;
			}
		}

		/// <summary >
		/// 导入或选择SKU时的计算
		/// </summary >
		///
		/// <param name="drw">
		/// 当前的记录行的活动DataRow
		/// </param >
		private void ComputeOnImportOrSelect ( DataRow drw )
		{
			try
			{
				// Runs when an SKU is imported or picked. Rows lacking length, width, main_uom or
				// cal_quantity are left untouched.
				if ( drw [ "length" ] . ToString ( ) == "" || drw [ "width" ] . ToString ( ) == "" ) return ;
				if ( String . IsNullOrEmpty ( drw [ "main_uom" ] . ToString ( ) ) || String . IsNullOrEmpty ( drw [ "cal_quantity" ] . ToString ( ) ) ) return ;
				// lengths and widths must convert to decimal, or the catch abandons the whole step
				// before any column is written.
				decimal lengths = System . Convert . ToDecimal ( drw [ "lengths" ] ) ;
				decimal widths = System . Convert . ToDecimal ( drw [ "widths" ] ) ;
				string mainUom = drw [ "main_uom" ] . ToString ( ) . ToUpper ( ) ;
				// cal_quantity is copied into the measure that matches main_uom, and that
				// measure's handler is called. T only sets weight, with no handler call.
				if ( mainUom == "PC" )
				{
					drw [ "quantity" ] = drw [ "cal_quantity" ] ;
					this . Quantity ( drw ) ;
				}
				else if ( ( mainUom ) == "M" )
				{
					drw [ "length_total" ] = drw [ "cal_quantity" ] ;
					this . LengthTotal ( drw ) ;
				}
				else if ( mainUom == "M2" )
				{
					drw [ "area" ] = drw [ "cal_quantity" ] ;
					this . Area ( drw ) ;
				}
				else if ( ( mainUom ) == "M3" )
				{
					drw [ "volume" ] = drw [ "cal_quantity" ] ;
					this . Volume ( drw ) ;
				}
				else if ( mainUom == "CAI" )
				{
					drw [ "cai" ] = drw [ "cal_quantity" ] ;
					this . Cai ( drw ) ;
				}
				else if ( ( mainUom ) == "T" )
					drw [ "weight" ] = drw [ "cal_quantity" ] ;
				else if ( mainUom . ToUpper ( ) == "平方英尺" )
				{
					drw [ "Square_feet" ] = drw [ "cal_quantity" ] ;
					this . SQFT ( drw ) ;
				}
				// Whichever branch ran, weight and the process charges are recomputed afterwards,
				// so they see the updated measures.
				this . ComputeWeight ( drw ) ;
				this . SumAttrition ( drw ) ;
				drw . EndEdit ( ) ;
			}
			catch
			{
			}
		}

		/// <summary >
		/// 计算美元总金额
		/// </summary >
		///
		private void ComputeAmountUsd ( )
		{
			if ( this . IsEmpty ) return ;
			// amount_usd is amount times rate_to_usd. A missing rate or amount, or one whose text
			// is "0", stores 0. Example: amount 5300 and rate 0.14 give 742.
			if ( this . drwCurrentSaleOrder [ "rate_to_usd" ] == System . DBNull . Value || this . drwCurrentSaleOrder [ "amount" ] == System . DBNull . Value )
				this . drwCurrentSaleOrder [ "amount_usd" ] = 0 ;
			else if ( this . drwCurrentSaleOrder [ "rate_to_usd" ] . ToString ( ) == "0" || this . drwCurrentSaleOrder [ "amount" ] . ToString ( ) == "0" )
				this . drwCurrentSaleOrder [ "amount_usd" ] = 0 ;
			else
			{
				decimal rate = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "rate_to_usd" ] ) ;
				decimal amount = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "amount" ] ) ;
				this . drwCurrentSaleOrder [ "amount_usd" ] = amount * rate ;
				this . drwCurrentSaleOrder . EndEdit ( ) ;
			}
		}

		/// <summary >
		/// 计算人民币总金额
		/// </summary >
		///
		private void ComputeAmountRmb ( )
		{
			if ( this . IsEmpty ) return ;
			// Mirrors the USD calculation, using rate_to_rmb into amount_rmb.
			if ( this . drwCurrentSaleOrder [ "rate_to_rmb" ] == System . DBNull . Value || this . drwCurrentSaleOrder [ "amount" ] == System . DBNull . Value )
				this . drwCurrentSaleOrder [ "amount_rmb" ] = 0 ;
			else if ( this . drwCurrentSaleOrder [ "rate_to_rmb" ] . ToString ( ) == "0" || this . drwCurrentSaleOrder [ "amount" ] . ToString ( ) == "0" )
				this . drwCurrentSaleOrder [ "amount_rmb" ] = 0 ;
			else
			{
				decimal rate = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "rate_to_rmb" ] ) ;
				decimal amount = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "amount" ] ) ;
				this . drwCurrentSaleOrder [ "amount_rmb" ] = amount * rate ;
				this . drwCurrentSaleOrder . EndEdit ( ) ;
			}
		}

		/// <summary >
		/// 计算订单总金额
		/// </summary >
		///
		private void CalculateTotalAmount ( )
		{
			if ( this . IsEmpty ) return ;
			this . EndEdit ( ) ;
			decimal total = new decimal ( 0 ) ;
			try
			{
				string filter = "" ;
				// In project mode only project rows (P) are totalled, otherwise only SKU rows (S),
				// so the two row kinds are never counted together.
				if ( this . IsProject )
					filter = "project_type='P'" ;
				else
					filter = "project_type='S'" ;
				// The total is sum(amount) minus sum(rake_off_amount) over the filtered rows.
				// DataTable.Compute returns DBNull when no row matches, which is why each side
				// falls back to 0. Example: amounts totalling 10000 and rake-offs 500 give 9500.
				total =
						System . Convert . ToDecimal (
								this . dsSaleOrder . Tables [ "so_sku" ] . Compute ( "sum(amount)" , filter ) == DBNull . Value
										? "0"
										: this . dsSaleOrder . Tables [ "so_sku" ] . Compute ( "sum(amount)" , filter ) )
						-
						System . Convert . ToDecimal (
								this . dsSaleOrder . Tables [ "so_sku" ] . Compute ( "sum(rake_off_amount)" , filter ) . ToString ( ) == ""
										? "0"
										: this . dsSaleOrder . Tables [ "so_sku" ] . Compute ( "sum(rake_off_amount)" , filter ) . ToString ( ) );
				if ( this . drwCurrentSaleOrder [ "rebate" ] . ToString ( ) != "" )
				{
					// rebate_amount holds the total left after removing the rebate percentage:
					// rebate 10 on 9500 gives 0.9*9500 = 8550.
					this . drwCurrentSaleOrder [ "rebate_amount" ] = ( 1 - System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "rebate" ] ) / 100 ) * total ;
				}
			}
			catch
			{
			}
			// This line sits outside the try, so freight is added even when totalling failed. If
			// the sums themselves fail, total stays 0 and amount becomes just the freight.
			// Example: 9500 plus freight 300 gives 9800.
			this . drwCurrentSaleOrder [ "amount" ] = total + System . Convert . ToDecimal ( this . cspnSeaFreight . Value ) ;
			this . drwCurrentSaleOrder . EndEdit ( ) ;
		}

		/// <summary >
		/// 初期收(按比例计算)
		/// </summary >
		///
		private void PreCollecteRateChanged ( )
		{
			try
			{
				// Both amount and precollecte_rate are required. An empty rake_off_amount or
				// rebate counts as 0.
				if ( this . drwCurrentSaleOrder [ "amount" ] . ToString ( ) != "" && this . drwCurrentSaleOrder [ "precollecte_rate" ] . ToString ( ) != "" )
				{
					decimal rakeOffAmount = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "rake_off_amount" ] . ToString ( ) == "" ? "0" : this . drwCurrentSaleOrder [ "rake_off_amount" ] . ToString ( ) ) ;
					decimal rebateRate = System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "rebate" ] . ToString ( ) == "" ? "0" : this . drwCurrentSaleOrder [ "rebate" ] . ToString ( ) ) / 100 ;
					// The office flag so.rakeoffamount chooses how the rebate is removed before
					// the pre-collection percentage is applied. With amount 9800, rebate 10, no
					// rake-off and rate 30, flag T gives 9800/1.1*0.3 ≈ 2672.73, and otherwise the
					// result is 9800*0.9*0.3 = 2646.
					if ( CFunctionConfigUtil . CurrentConfig [ "so.rakeoffamount" , CApp . CurrentSession . OfficeID ] == "T" )
					{
						this . drwCurrentSaleOrder [ "precollecte_amount" ] = ( System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "amount" ] . ToString ( ) ) / ( 1 + rebateRate ) - rakeOffAmount ) * System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "precollecte_rate" ] . ToString ( ) ) / 100 ;
					}
					else
					{
						this . drwCurrentSaleOrder [ "precollecte_amount" ] = ( System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "amount" ] . ToString ( ) ) * ( 1 - rebateRate ) - rakeOffAmount ) * System . Convert . ToDecimal ( this . drwCurrentSaleOrder [ "precollecte_rate" ] . ToString ( ) ) / 100 ;
					}
					// The computed figure is copied into precollected_amount as well, so both
					// columns hold the same value after every recalculation here.
					this . drwCurrentSaleOrder [ "precollected_amount" ] = this . drwCurrentSaleOrder [ "precollecte_amount" ] ;
					this . drwCurrentSaleOrder . EndEdit ( ) ;
				}
			}
			catch
			{
			}
		}

		/// <summary >
		/// 计算工程单价和工程金额
		/// </summary >
		///
		private void CalculateProjectPriceAndAmount ( )
		{
			// Works only in project mode with a focused project, and then only when an SKU row is
			// focused.
			if ( this . IsEmpty || ! this . IsProject ) return ;
			if ( this . grvProject . FocusedRowHandle < 0 ) return ;
			if ( this . grvSku . FocusedRowHandle >= 0 )
			{
				DataRow drwProject = this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) ;
				//从当前的工程单下得到所有的SKU记录
				decimal skuAmount = new decimal ( 0 ) ;
				decimal subjoinAmount = new decimal ( 0 ) ;
				// Sums amount and subjoin_amount over grvSku's rows, skipping empty cells.
				for ( int i = 0 ; i < this . grvSku . RowCount ; i ++ )
				{
					if ( this . grvSku . GetDataRow ( i ) [ "amount" ] . ToString ( ) != "" )
						skuAmount = skuAmount + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "amount" ] ) ;
					if ( grvSku . GetDataRow ( i ) [ "subjoin_amount" ] . ToString ( ) != "" )
						subjoinAmount = subjoinAmount + System . Convert . ToDecimal ( this . grvSku . GetDataRow ( i ) [ "subjoin_amount" ] ) ;
				}
				//独立雕刻
				decimal price = new decimal ( 0 ) ;
				decimal carvePrice;
				try
				{
					carvePrice = new decimal ( 0 ) ;
					if ( drwProject [ "cal_quantity" ] . ToString ( ) != "" )
					{
						if ( drwProject [ "rate_to_rmb" ] . ToString ( ) != "" )
						{
							// Uses the same carving formula as UpdateProjectFromSku, but here a
							// missing carvenum, rake_off or rebate counts as 0. The surcharge is
							// added only when the project has a cal_quantity, and a missing
							// rate_to_rmb leaves it at 0.
							carvePrice = System . Convert . ToDecimal ( drwProject [ "carvenum" ] == DBNull . Value ? "0" : drwProject [ "carvenum" ] ) /
								 System . Convert . ToDecimal ( drwProject [ "rate_to_rmb" ] ) ;
							carvePrice = carvePrice / ( 1 - System . Convert . ToDecimal ( drwProject [ "rake_off" ] == DBNull . Value ? "0" : drwProject [ "rake_off" ] ) / 100 ) ;
							carvePrice = carvePrice * ( 1 - System . Convert . ToDecimal ( drwProject [ "rebate" ] == DBNull . Value ? "0" : drwProject [ "rebate" ] ) / 100 ) ;
						}
						skuAmount = skuAmount + carvePrice ;
					}
				}
				catch { }
				// When SKU amounts plus surcharge come to zero, the existing project price is kept
				// and reused, with an empty price counting as 0. Example: SKU sum 5000, surcharge
				// 112.5 and cal_quantity 2 give price 5112.5 and amount 10225.
				if ( skuAmount != new decimal ( 0 ) )
				{
					drwProject [ "price" ] = ( price = skuAmount ) ;
				}
				else
				{
					price = System . Convert . ToDecimal ( string . IsNullOrEmpty ( drwProject [ "price" ] . ToString ( ) ) ? 0 : drwProject [ "price" ] ) ;
				}
				drwProject [ "subjoin_amount" ] = subjoinAmount ;
				decimal calQuantity = System . Convert . ToDecimal ( string . IsNullOrEmpty ( drwProject [ "cal_quantity" ] . ToString ( ) ) ? 0 : drwProject [ "cal_quantity" ] ) ;
				drwProject [ "amount" ] = calQuantity * price ;
				drwProject . EndEdit ( ) ;
				// sumprice then rebuilds the order amount from grvProject, which now includes this
				// project's new amount.
				sumprice ( ) ;
			}
		}

		/// <summary >
		/// 增加工程单
		/// </summary >
		///
		private void AddProject ( )
		{
			if ( this . IsEmpty || ! this . IsProject ) return ;
			// Creates a project row (type P) in so_sku whose so_sku_id also serves as its
			// project_id. SKU rows refer to a project through project_id equal to this id, and
			// DeleteProject relies on that link.
			DataRow drwSku = this . dsSaleOrder . Tables [ "so_sku" ] . NewRow ( ) ;
			drwSku [ "so_sku_id" ] = drwSku [ "project_id" ] = CUtil . NewId ( ) ;
			drwSku [ "so_id" ] = drwCurrentSaleOrder [ "so_id" ] ;
			drwSku [ "project_type" ] = "P" ;
			drwSku [ "sku_id" ] = CUtil . NewId ( ) ;
			drwSku [ "quantity_uom" ] = "PC" ;
			// Default units are set so the later unit-rate calculations have values to read.
			// Exchange rate and density come from the office's settings in CFunctionConfigUtil.
			drwSku [ "length_unit" ] = drwSku [ "height_unit" ] = drwSku [ "length_uom" ] = "MM" ;
			drwSku [ "length_total_uom" ] = "M" ;
			drwSku [ "area_uom" ] = "M2" ;
			drwSku [ "volume_uom" ] = "M3" ;
			drwSku [ "weight_uom" ] = "KG" ;
			drwSku [ "set_uom" ] = "SET" ;
			drwSku [ "rate_to_rmb" ] = CFunctionConfigUtil . CurrentConfig [ "qt.ExchangeRate" , CApp . CurrentSession . OfficeID ] . ToString ( ) ;
			drwSku [ "density" ] = CFunctionConfigUtil . CurrentConfig [ "qt.Density" , CApp . CurrentSession . OfficeID ] . ToString ( ) ;
			drwSku . EndEdit ( ) ;


			dsSaleOrder . Tables [ "so_sku" ] . Rows . Add ( drwSku ) ;
			// SKU editing is enabled once a project row has been added.
			this . gpbSku . Enabled = true ;
		}

		/// <summary >
		/// 删除工程单
		/// </summary >
		///
		private void DeleteProject ( )
		{
			if ( IsEmpty || ! IsProject ) return ;
			if ( this . grvProject . FocusedRowHandle < 0 ) return ;
			// Selects the focused project's SKU rows by project_type S and project_id equal to the
			// project's so_sku_id.
			DataRow [ ] listDrw = this . dsSaleOrder . Tables [ "so_sku" ] . Select ( "project_type='S' and project_id='" + this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) [ "so_sku_id" ] . ToString ( ) + "'" ) ;
			for ( int i = listDrw . Length - 1 ; i >= 0 ; i -- )
			{
				//删除SKU的资材清单
				DeleteSkuCost ( listDrw [ i ] ) ;
				// DeleteSkuCost runs first because a deleted DataRow's current values can no
				// longer be read. Delete removes an Added row outright, and marks any other row
				// for deletion.
				listDrw [ i ] . Delete ( ) ;
			}
			// The project row is deleted last, after all its SKU rows.
			this . grvProject . GetDataRow ( this . grvProject . FocusedRowHandle ) . Delete ( ) ;
		}
	}
}
