/*
 * Sets up the later columns of the SKU quotation grid: their captions, bound fields, editors,
 * totals and display order. It also configures the lookup and spin editors those columns use, the
 * SKU toolbar, the collapsible group that holds the grid, and the grid's context menu. Several
 * columns share one repository editor, so changing that editor's format changes all of them.
 */
using System;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraCharts;
using System.Drawing;
using System.Collections.Generic;
using PrivoVik.Common;
using PrivoVik.Quotation.Common;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
using PrivoVik.Client.Controls;
using System.Drawing.Imaging;
using StringCollection = System.Collections.Specialized.StringCollection;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;
using PrivoVik.CRM.Common;

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// 报价管理
	/// </summary>
	public partial class FrmQuotationEdit : frmBase
	{

		#region  窗口创建后首先被系统调用的方法

		/// <summary>
		/// Display order follows VisibleIndex, not statement order: the column set to 57 comes
		/// before those set to 55 and 56. Columns such as the "cmd" and "sum" fields get no Visible
		/// or VisibleIndex here.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuotationEdit));

			gridColumn14.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn14.Visible = true;
			gridColumn14.VisibleIndex = 27;


			gridColumn01.Caption = "CNF报价单价";
			gridColumn01.ColumnEdit = this.cspnValue1;
			gridColumn01.FieldName = "foreign_cnf_price";
			gridColumn01.Name = "gridColumn01";
			gridColumn01.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn01.OptionsFilter.AllowFilter = false;
			gridColumn01.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn01.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			gridColumn01.Visible = true;
			gridColumn01.VisibleIndex = 28;
			gridColumn01.Width = 80;
			gridColumn02.Caption = "CNF报价金额";
			gridColumn02.ColumnEdit = this.cspnValue1;
			gridColumn02.FieldName = "cnfamount";
			gridColumn02.Name = "gridColumn02";
			gridColumn02.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn02.OptionsFilter.AllowFilter = false;
			gridColumn02.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn02.Visible = true;
			gridColumn02.VisibleIndex = 29;
			gridColumn02.Width = 80;
			gridColumn13.Caption = "加工方式类别";
			gridColumn13.ColumnEdit = this.cRepositoryItemLookUpEdit3;
			gridColumn13.FieldName = "sku_model_type";
			gridColumn13.Name = "gridColumn13";
			gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn13.OptionsFilter.AllowFilter = false;
			gridColumn13.Visible = true;
			gridColumn13.VisibleIndex = 30;
			this.cRepositoryItemLookUpEdit3.AutoHeight = false;
			this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																{
																	new DevExpress.XtraEditors.Controls.EditorButton()
																});
			this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_Machining";
			this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
			gridColumn96.Caption = "工厂报价";
			gridColumn96.ColumnEdit = this.cspnValue1;
			gridColumn96.FieldName = "factory_price";
			gridColumn96.Name = "gridColumn96";
			gridColumn96.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn96.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn96.OptionsFilter.AllowFilter = false;
			gridColumn96.Visible = true;
			gridColumn96.VisibleIndex = 31;
			gridColumn97.Caption = "工厂报价单位";
			gridColumn97.ColumnEdit = this.cRepositoryItemLookUpEditfactory;
			gridColumn97.FieldName = "factory_uom";
			gridColumn97.Name = "gridColumn97";
			gridColumn97.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn97.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn97.OptionsFilter.AllowFilter = false;
			gridColumn97.Visible = true;
			gridColumn97.VisibleIndex = 32;
			this.cRepositoryItemLookUpEditfactory.AutoHeight = false;
			this.cRepositoryItemLookUpEditfactory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																	   {
																		   new DevExpress.XtraEditors.Controls.EditorButton()
																	   });
			this.cRepositoryItemLookUpEditfactory.CodeTableName = "bs_codedict_factory_unit";
			this.cRepositoryItemLookUpEditfactory.Name = "cRepositoryItemLookUpEditfactory";
			gridColumn105.Caption = "板面价合计($)";
			gridColumn105.ColumnEdit = this.cspnValue1;
			gridColumn105.FieldName = "bmprice";
			gridColumn105.Name = "gridColumn105";
			gridColumn105.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn105.OptionsFilter.AllowFilter = false;
			gridColumn105.Visible = true;
			gridColumn105.VisibleIndex = 33;
			gridColumn35.Caption = "报价工厂";
			gridColumn35.ColumnEdit = this.btnInvoice;
			gridColumn35.FieldName = "supplier_name";
			gridColumn35.Name = "gridColumn35";
			gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn35.OptionsFilter.AllowFilter = false;
			gridColumn35.Visible = true;
			gridColumn35.VisibleIndex = 34;
			this.btnInvoice.AutoHeight = false;
			this.btnInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
												 {
													 new DevExpress.XtraEditors.Controls.EditorButton()
												 });
			this.btnInvoice.Name = "btnInvoice";
			gridColumn88.Caption = "利润率";
			gridColumn88.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn88.FieldName = "Profit";
			gridColumn88.Name = "gridColumn88";
			gridColumn88.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn88.OptionsFilter.AllowFilter = false;
			gridColumn88.Visible = true;
			gridColumn88.VisibleIndex = 35;
			gridColumn9.Caption = "柜利润(元/柜)";
			gridColumn9.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn9.FieldName = "fastness_price";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn9.OptionsFilter.AllowFilter = false;
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 36;
			gridColumn90.Caption = "汇率";
			gridColumn90.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn90.FieldName = "rate_to_rmb";
			gridColumn90.Name = "gridColumn90";
			gridColumn90.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn90.OptionsFilter.AllowFilter = false;
			gridColumn90.Visible = true;
			gridColumn90.VisibleIndex = 37;
			gridColumn89.Caption = "密度(T/M3)";
			gridColumn89.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn89.FieldName = "densitys";
			gridColumn89.Name = "gridColumn89";
			gridColumn89.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn89.OptionsFilter.AllowFilter = false;
			gridColumn89.Visible = true;
			gridColumn89.VisibleIndex = 38;
			gridColumn91.Caption = "海运费($/柜)";
			gridColumn91.ColumnEdit = this.cspnValue1;
			gridColumn91.FieldName = "OceanShipping";
			gridColumn91.Name = "gridColumn91";
			gridColumn91.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn91.OptionsFilter.AllowFilter = false;
			gridColumn91.Visible = true;
			gridColumn91.VisibleIndex = 39;
			gridColumn92.Caption = "操作费(元/柜)";
			gridColumn92.ColumnEdit = this.cspnValue1;
			gridColumn92.FieldName = "WorkCharge";
			gridColumn92.Name = "gridColumn92";
			gridColumn92.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn92.OptionsFilter.AllowFilter = false;
			gridColumn92.Visible = true;
			gridColumn92.VisibleIndex = 40;
			gridColumn93.Caption = "货重(吨/柜)";
			gridColumn93.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn93.FieldName = "freight";
			gridColumn93.Name = "gridColumn93";
			gridColumn93.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn93.OptionsFilter.AllowFilter = false;
			gridColumn93.Visible = true;
			gridColumn93.VisibleIndex = 41;
			gridColumn94.Caption = "FOB(元/吨)";
			gridColumn94.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn94.FieldName = "FOBYT";
			gridColumn94.Name = "gridColumn94";
			gridColumn94.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn94.OptionsFilter.AllowFilter = false;
			gridColumn94.Visible = true;
			gridColumn94.VisibleIndex = 42;
			gridColumn77.Caption = "磨边米数命令";
			gridColumn77.FieldName = "Attritioncmd";
			gridColumn77.Name = "gridColumn77";
			gridColumn77.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn77.OptionsFilter.AllowFilter = false;
			gridColumn68.Caption = "磨边米数";
			gridColumn68.ColumnEdit = this.cRepositoryItemSpinEdit1;
			gridColumn68.FieldName = "Attritionmi";
			gridColumn68.Name = "gridColumn68";
			gridColumn68.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn68.OptionsFilter.AllowFilter = false;
			gridColumn68.Visible = true;
			gridColumn68.VisibleIndex = 43;
			this.cRepositoryItemSpinEdit1.AutoHeight = false;
			this.cRepositoryItemSpinEdit1.Digits = 3;
			this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
			this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
			this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.###";
			this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
			gridColumn15.Caption = "磨边单价($/m)";
			gridColumn15.ColumnEdit = this.cspnValue1;
			gridColumn15.FieldName = "Attrition";
			gridColumn15.Name = "gridColumn15";
			gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn15.OptionsFilter.AllowFilter = false;
			gridColumn15.Visible = true;
			gridColumn15.VisibleIndex = 44;
			gridColumn102.Caption = "磨边合计($)";
			gridColumn102.ColumnEdit = this.cspnValue1;
			gridColumn102.FieldName = "Attritionsum";
			gridColumn102.Name = "gridColumn102";
			gridColumn102.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn102.OptionsFilter.AllowFilter = false;
			gridColumn81.Caption = "滴水槽米数命令";
			gridColumn81.FieldName = "Dripcmd";
			gridColumn81.Name = "gridColumn81";
			gridColumn81.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn81.OptionsFilter.AllowFilter = false;
			gridColumn69.Caption = "滴水槽米数";
			gridColumn69.ColumnEdit = this.cRepositoryItemSpinEdit1;
			gridColumn69.FieldName = "Dripmi";
			gridColumn69.Name = "gridColumn69";
			gridColumn69.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn69.OptionsFilter.AllowFilter = false;
			gridColumn69.Visible = true;
			gridColumn69.VisibleIndex = 45;
			gridColumn16.Caption = "滴水槽单价($/m)";
			gridColumn16.ColumnEdit = this.cspnValue1;
			gridColumn16.FieldName = "Drip";
			gridColumn16.Name = "gridColumn16";
			gridColumn16.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn16.OptionsFilter.AllowFilter = false;
			gridColumn16.Visible = true;
			gridColumn16.VisibleIndex = 46;
			gridColumn103.Caption = "滴水槽合计($)";
			gridColumn103.ColumnEdit = this.cspnValue1;
			gridColumn103.FieldName = "Dripsum";
			gridColumn103.Name = "gridColumn103";
			gridColumn103.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn103.OptionsFilter.AllowFilter = false;
			gridColumn87.Caption = "防滑槽米数命令";
			gridColumn87.FieldName = "Slipcmd";
			gridColumn87.Name = "gridColumn87";
			gridColumn87.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn87.OptionsFilter.AllowFilter = false;
			gridColumn73.Caption = "防滑槽米数";
			gridColumn73.ColumnEdit = this.cRepositoryItemSpinEdit1;
			gridColumn73.FieldName = "Slipmi";
			gridColumn73.Name = "gridColumn73";
			gridColumn73.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn73.OptionsFilter.AllowFilter = false;
			gridColumn73.Visible = true;
			gridColumn73.VisibleIndex = 47;
			gridColumn17.Caption = "防滑槽单价($/m)";
			gridColumn17.ColumnEdit = this.cspnValue1;
			gridColumn17.FieldName = "Slip";
			gridColumn17.Name = "gridColumn17";
			gridColumn17.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn17.OptionsFilter.AllowFilter = false;
			gridColumn17.Visible = true;
			gridColumn17.VisibleIndex = 48;
			gridColumn104.Caption = "防滑槽合计($)";
			gridColumn104.ColumnEdit = this.cspnValue1;
			gridColumn104.FieldName = "Slipsum";
			gridColumn104.Name = "gridColumn104";
			gridColumn104.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn104.OptionsFilter.AllowFilter = false;
			gridColumn95.Caption = "才数";
			gridColumn95.ColumnEdit = this.cRepositoryItemSpinEdit1;
			gridColumn95.FieldName = "cai";
			gridColumn95.MinWidth = 75;
			gridColumn95.Name = "gridColumn95";
			gridColumn95.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn95.OptionsFilter.AllowFilter = false;
			gridColumn95.SummaryItem.DisplayFormat = "{0:#,##0.#######}";
			gridColumn95.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn95.Visible = true;
			gridColumn95.VisibleIndex = 49;
			gridColumn82.Caption = "大洞价格(元/个)";
			gridColumn82.ColumnEdit = this.cspnValue1;
			gridColumn82.FieldName = "bigcavity";
			gridColumn82.MinWidth = 75;
			gridColumn82.Name = "gridColumn82";
			gridColumn82.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn82.OptionsFilter.AllowFilter = false;
			gridColumn82.Visible = true;
			gridColumn82.VisibleIndex = 50;
			gridColumn83.Caption = "大洞数量";
			gridColumn83.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn83.FieldName = "bigcavitynum";
			gridColumn83.MinWidth = 75;
			gridColumn83.Name = "gridColumn83";
			gridColumn83.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn83.OptionsFilter.AllowFilter = false;
			gridColumn83.Visible = true;
			gridColumn83.VisibleIndex = 51;
			gridColumn5.Caption = "小洞价格(元/个)";
			gridColumn5.ColumnEdit = this.cspnValue1;
			gridColumn5.FieldName = "smallcavity";
			gridColumn5.MinWidth = 75;
			gridColumn5.Name = "gridColumn5";
			gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn5.OptionsFilter.AllowFilter = false;
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 52;
			gridColumn5.Width = 80;
			gridColumn6.Caption = "小洞数量";
			gridColumn6.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn6.FieldName = "smallcavitynum";
			gridColumn6.MinWidth = 75;
			gridColumn6.Name = "gridColumn6";
			gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn6.OptionsFilter.AllowFilter = false;
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 53;
			gridColumn6.Width = 81;
			gridColumn31.Caption = "米价格(元/米)";
			gridColumn31.ColumnEdit = this.cspnValue1;
			gridColumn31.FieldName = "meter";
			gridColumn31.Name = "gridColumn31";
			gridColumn31.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn31.OptionsFilter.AllowFilter = false;
			gridColumn31.Visible = true;
			gridColumn31.VisibleIndex = 54;
			gridColumn74.Caption = "附加费用";
			gridColumn74.ColumnEdit = this.cSpinEdit3;
			gridColumn74.FieldName = "subjoin_price";
			gridColumn74.Name = "gridColumn74";
			gridColumn74.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn74.OptionsFilter.AllowFilter = false;
			gridColumn74.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn74.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn74.Visible = true;
			gridColumn74.VisibleIndex = 57;
			this.cSpinEdit3.AutoHeight = false;
			this.cSpinEdit3.Digits = 2;
			this.cSpinEdit3.DisplayFormat.FormatString = "#,##0.##";
			this.cSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cSpinEdit3.EditFormat.FormatString = "#,##0.##";
			this.cSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cSpinEdit3.Mask.EditMask = "#,###,###,##0.##";
			this.cSpinEdit3.Name = "cSpinEdit3";
			gridColumn19.Caption = "项目ID";
			gridColumn19.FieldName = "project_id";
			gridColumn19.Name = "gridColumn19";
			gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn19.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn19.OptionsFilter.AllowFilter = false;
			gridColumn20.Caption = "项目标识";
			gridColumn20.FieldName = "project_type";
			gridColumn20.Name = "gridColumn20";
			gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn20.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn20.OptionsFilter.AllowFilter = false;
			gridColumn21.Caption = "图片ID";
			gridColumn21.FieldName = "picture_id";
			gridColumn21.Name = "gridColumn21";
			gridColumn21.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn21.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn21.OptionsFilter.AllowFilter = false;
			gridColumn29.Caption = "RMB金额";
			gridColumn29.ColumnEdit = this.cspnValue1;
			gridColumn29.FieldName = "rmbprice";
			gridColumn29.Name = "gridColumn29";
			gridColumn29.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn29.OptionsFilter.AllowFilter = false;
			gridColumn48.Caption = "佣金率(%)";
			gridColumn48.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn48.FieldName = "rake_off";
			gridColumn48.Name = "gridColumn48";
			gridColumn48.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn48.OptionsFilter.AllowFilter = false;
			gridColumn48.Visible = true;
			gridColumn48.VisibleIndex = 55;
			gridColumn49.Caption = "折扣率(%)";
			gridColumn49.ColumnEdit = this.repositoryItemSpinEdit2;
			gridColumn49.FieldName = "rebate";
			gridColumn49.Name = "gridColumn49";
			gridColumn49.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn49.OptionsFilter.AllowFilter = false;
			gridColumn49.Visible = true;
			gridColumn49.VisibleIndex = 56;
			gridColumn51.Caption = "片数";
			gridColumn51.ColumnEdit = this.cSpinEdit3;
			gridColumn51.FieldName = "pc_quantity";
			gridColumn51.Name = "gridColumn51";
			gridColumn51.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn51.OptionsFilter.AllowFilter = false;
			gridColumn51.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn51.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn51.Visible = true;
			gridColumn51.VisibleIndex = 58;
			gridColumn58.Caption = "片数单位";
			gridColumn58.ColumnEdit = this.cRepositoryItemLookUpEdit5;
			gridColumn58.FieldName = "piece_uom";
			gridColumn58.Name = "gridColumn58";
			gridColumn58.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn58.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn58.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit5.AutoHeight = false;
			this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_unit_quantity";
			this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
			gridColumn52.Caption = "米数";
			gridColumn52.ColumnEdit = this.cSpinEdit2;
			gridColumn52.FieldName = "length_total";
			gridColumn52.Name = "gridColumn52";
			gridColumn52.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn52.OptionsFilter.AllowFilter = false;
			gridColumn52.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn52.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn52.Visible = true;
			gridColumn52.VisibleIndex = 59;
			gridColumn59.Caption = "米数单位";
			gridColumn59.ColumnEdit = this.cRepositoryItemLookUpEdit6;
			gridColumn59.FieldName = "length_total_uom";
			gridColumn59.Name = "gridColumn59";
			gridColumn59.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn59.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn59.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit6.AutoHeight = false;
			this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_unit_length";
			this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
			gridColumn53.Caption = "平方数";
			gridColumn53.ColumnEdit = this.cSpinEdit2;
			gridColumn53.FieldName = "area";
			gridColumn53.Name = "gridColumn53";
			gridColumn53.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn53.OptionsFilter.AllowFilter = false;
			gridColumn53.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn53.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn53.Visible = true;
			gridColumn53.VisibleIndex = 60;
			gridColumn60.Caption = "平方数单位";
			gridColumn60.ColumnEdit = this.cRepositoryItemLookUpEdit7;
			gridColumn60.FieldName = "area_uom";
			gridColumn60.Name = "gridColumn60";
			gridColumn60.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn60.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn60.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit7.AutoHeight = false;
			this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_unit_area";
			this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
			gridColumn54.Caption = "立方数";
			gridColumn54.ColumnEdit = this.cSpinEdit2;
			gridColumn54.FieldName = "volume";
			gridColumn54.Name = "gridColumn54";
			gridColumn54.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn54.OptionsFilter.AllowFilter = false;
			gridColumn54.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn54.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn54.Visible = true;
			gridColumn54.VisibleIndex = 61;
			gridColumn55.Caption = "立方数单位";
			gridColumn55.ColumnEdit = this.cRepositoryItemLookUpEdit8;
			gridColumn55.FieldName = "volume_uom";
			gridColumn55.Name = "gridColumn55";
			gridColumn55.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn55.OptionsColumn.ShowInCustomizationForm = false;
			gridColumn55.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit8.AutoHeight = false;
			this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_unit_volumn";
			this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
			gridColumn56.Caption = "重量";
			gridColumn56.ColumnEdit = this.cSpinEdit2;
			gridColumn56.FieldName = "netweight";
			gridColumn56.Name = "gridColumn56";
			gridColumn56.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn56.OptionsFilter.AllowFilter = false;
			gridColumn56.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn56.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn56.Visible = true;
			gridColumn56.VisibleIndex = 62;
			gridColumn57.Caption = "重量单位";
			gridColumn57.ColumnEdit = this.cRepositoryItemLookUpEdit9;
			gridColumn57.FieldName = "weight_uom";
			gridColumn57.Name = "gridColumn57";
			gridColumn57.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn57.OptionsFilter.AllowFilter = false;
			gridColumn57.Visible = true;
			gridColumn57.VisibleIndex = 63;
			this.cRepositoryItemLookUpEdit9.AutoHeight = false;
			this.cRepositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_unit_weight";
			this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
			gridColumn61.Caption = "磨光度";
			gridColumn61.ColumnEdit = this.repositoryItemMemoExEdit1;
			gridColumn61.FieldName = "burnishrange";
			gridColumn61.Name = "gridColumn61";
			gridColumn61.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn61.OptionsFilter.AllowFilter = false;
			gridColumn61.Visible = true;
			gridColumn61.VisibleIndex = 64;
			gridColumn62.Caption = "厚度公差";
			gridColumn62.ColumnEdit = this.repositoryItemMemoExEdit1;
			gridColumn62.FieldName = "heightrange";
			gridColumn62.Name = "gridColumn62";
			gridColumn62.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn62.OptionsFilter.AllowFilter = false;
			gridColumn62.Visible = true;
			gridColumn62.VisibleIndex = 65;
			gridColumn106.Caption = "产品图片";
			gridColumn106.ColumnEdit = this.repositoryItemImageEdit1;
			gridColumn106.FieldName = "picture_con";
			gridColumn106.Name = "gridColumn106";
			gridColumn106.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			gridColumn106.OptionsFilter.AllowFilter = false;
			gridColumn106.Visible = true;
			gridColumn106.VisibleIndex = 66;
			this.repositoryItemImageEdit1.AutoHeight = false;
			this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
															   {
																   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
															   });
			this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
			this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			gridColumn23.Caption = "边加工方式中文";
			gridColumn23.ColumnEdit = this.repositoryItemMemoExEdit1;
			gridColumn23.FieldName = "sku_side_model_cn";
			gridColumn23.Name = "gridColumn23";
			gridColumn23.Visible = true;
			gridColumn23.VisibleIndex = 67;
			gridColumn24.Caption = "边加工方式英文";
			gridColumn24.ColumnEdit = this.repositoryItemMemoExEdit1;
			gridColumn24.FieldName = "sku_side_model_en";
			gridColumn24.Name = "gridColumn24";
			gridColumn24.Visible = true;
			gridColumn24.VisibleIndex = 68;
			colpcprice.Caption = "每片加工单价";
			colpcprice.ColumnEdit = this.cspnValue1;
			colpcprice.FieldName = "pc_price";
			colpcprice.Name = "colpcprice";
			colpcprice.Visible = true;
			colpcprice.VisibleIndex = 69;
			colpcpricesum.Caption = "片加工合计";
			colpcpricesum.ColumnEdit = this.cspnValue1;
			colpcpricesum.FieldName = "pc_price_sum";
			colpcpricesum.Name = "colpcpricesum";
			colpcpricesum.OptionsColumn.ReadOnly = true;
			colpcpricesum.Visible = true;
			colpcpricesum.VisibleIndex = 70;
			colmoremain.Caption = "单价单位";
			colmoremain.ColumnEdit = this.cRepositoryItemLookUpEdital;
			colmoremain.FieldName = "more_uom";
			colmoremain.Name = "colmoremain";
			colmoremain.Visible = true;
			colmoremain.VisibleIndex = 71;
			colexpres.Caption = "编辑公式";
			colexpres.ColumnEdit = this.btnExpres;
			colexpres.Name = "colexpres";
			colexpres.OptionsColumn.ShowInCustomizationForm = false;
			this.btnExpres.AutoHeight = false;
			this.btnExpres.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
												{
													new DevExpress.XtraEditors.Controls.EditorButton()
												});
			this.btnExpres.Name = "btnExpres";
			this.btnExpres.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btnExpres.Click += new System.EventHandler(this.btnExpres_Click);
			colcaiprice.Caption = "才数单价";
			colcaiprice.ColumnEdit = this.cspnValue1;
			colcaiprice.FieldName = "cai_price";
			colcaiprice.Name = "colcaiprice";
			colcaiprice.Visible = true;
			colcaiprice.VisibleIndex = 72;
			colvolumeprice.Caption = "立方数单价";
			colvolumeprice.ColumnEdit = this.cspnValue1;
			colvolumeprice.FieldName = "volume_price";
			colvolumeprice.Name = "colvolumeprice";
			colvolumeprice.Visible = true;
			colvolumeprice.VisibleIndex = 73;
			colprofitrate.Caption = "毛利率(%)";
			colprofitrate.DisplayFormat.FormatString = "#,##0.##";
			colprofitrate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colprofitrate.FieldName = "profit_rate";
			colprofitrate.Name = "colprofitrate";
			colprofitrate.OptionsColumn.ShowInCustomizationForm = false;
			colfactorymount.Caption = "工厂合计";
			colfactorymount.ColumnEdit = this.cspnValue1;
			colfactorymount.FieldName = "factory_mount";
			colfactorymount.Name = "colfactorymount";
			colfactorymount.Visible = true;
			colfactorymount.VisibleIndex = 74;
			gridColumn25.Caption = "平方英尺";
			gridColumn25.ColumnEdit = this.cSpinEdit2;
			gridColumn25.FieldName = "Square_feet";
			gridColumn25.Name = "gridColumn25";
			gridColumn25.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			gridColumn25.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridColumn25.Visible = true;
			gridColumn25.VisibleIndex = 75;
			collengthuint.Caption = "长宽单位";
			collengthuint.ColumnEdit = this.cRepositoryItemLookUpEdit4;
			collengthuint.FieldName = "length_uint";
			collengthuint.Name = "collengthuint";
			collengthuint.Visible = true;
			collengthuint.VisibleIndex = 76;
			colheightuint.Caption = "厚度单位";
			colheightuint.ColumnEdit = this.cRepositoryItemLookUpEdit4;
			colheightuint.FieldName = "height_uint";
			colheightuint.Name = "colheightuint";
			colheightuint.Visible = true;
			colheightuint.VisibleIndex = 77;
			colotherspeccn.Caption = "异型规格(中文)";
			colotherspeccn.ColumnEdit = this.cRepositoryItemMemoryEdit7;
			colotherspeccn.FieldName = "other_spec_cn";
			colotherspeccn.Name = "colotherspeccn";
			colotherspeccn.Visible = true;
			colotherspeccn.VisibleIndex = 78;
			this.cRepositoryItemMemoryEdit7.AutoHeight = false;
			this.cRepositoryItemMemoryEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemMemoryEdit7.MemoryType = "other_spec_cn";
			this.cRepositoryItemMemoryEdit7.MultiLine = true;
			this.cRepositoryItemMemoryEdit7.Name = "cRepositoryItemMemoryEdit7";
			colfacorprc.Caption = "报价情况";
			colfacorprc.ColumnEdit = this.cRepositoryItemMemoryEdit9;
			colfacorprc.FieldName = "fac_or_prc";
			colfacorprc.Name = "colfacorprc";
			colfacorprc.Visible = true;
			colfacorprc.VisibleIndex = 79;
			this.cRepositoryItemMemoryEdit9.AutoHeight = false;
			this.cRepositoryItemMemoryEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																 {
																	 new DevExpress.XtraEditors.Controls.EditorButton()
																 });
			this.cRepositoryItemMemoryEdit9.MemoryType = "FacOrPrc";
			this.cRepositoryItemMemoryEdit9.Name = "cRepositoryItemMemoryEdit9";
			gridColumn32.Caption = "米数";
			gridColumn32.FieldName = "meternum";
			gridColumn32.Name = "gridColumn32";
			gridColumn32.OptionsColumn.ShowInCustomizationForm = false;
			colpackage.Caption = "包装要求";
			colpackage.ColumnEdit = this.repositoryItemMemoExEdit2;
			colpackage.FieldName = "package";
			colpackage.Name = "colpackage";
			colpackage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			colpackage.OptionsFilter.AllowFilter = false;
			colpackage.Visible = true;
			colpackage.VisibleIndex = 80;
			this.repositoryItemMemoExEdit2.AutoHeight = false;
			this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
																{
																	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
																});
			this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
			this.repositoryItemMemoExEdit2.ShowIcon = false;
			gridColumn80.Caption = "加厚边";
			gridColumn80.FieldName = "add_height_edge";
			gridColumn80.Name = "gridColumn80";
			gridColumn80.Visible = true;
			gridColumn80.VisibleIndex = 81;
			gridColumn108.Caption = "最新工厂报价";
			gridColumn108.ColumnEdit = this.cspnValue1;
			gridColumn108.FieldName = "last_qp_price";
			gridColumn108.Name = "gridColumn108";
			gridColumn108.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn108.Visible = true;
			gridColumn108.VisibleIndex = 82;
			gridColumn112.Caption = "最新询价单位";
			gridColumn112.FieldName = "last_qp_uom";
			gridColumn112.Name = "gridColumn112";
			gridColumn112.Visible = true;
			gridColumn112.VisibleIndex = 83;
			gridColumn109.Caption = "最新工厂下单价";
			gridColumn109.ColumnEdit = this.cspnValue1;
			gridColumn109.FieldName = "last_po_price";
			gridColumn109.Name = "gridColumn109";
			gridColumn109.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn109.Visible = true;
			gridColumn109.VisibleIndex = 84;
			gridColumn113.Caption = "最新采购单位";
			gridColumn113.FieldName = "last_po_uom";
			gridColumn113.Name = "gridColumn113";
			gridColumn113.Visible = true;
			gridColumn113.VisibleIndex = 85;
			gridColumn110.Caption = "最新客户报价";
			gridColumn110.ColumnEdit = this.cspnValue1;
			gridColumn110.FieldName = "last_qt_price";
			gridColumn110.Name = "gridColumn110";
			gridColumn110.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn110.Visible = true;
			gridColumn110.VisibleIndex = 86;
			gridColumn111.Caption = "最新客户销售价";
			gridColumn111.ColumnEdit = this.cspnValue1;
			gridColumn111.FieldName = "last_so_price";
			gridColumn111.Name = "gridColumn111";
			gridColumn111.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn111.Visible = true;
			gridColumn111.VisibleIndex = 87;
			gridColumn115.Caption = "最近市场报价";
			gridColumn115.ColumnEdit = this.cspnValue1;
			gridColumn115.FieldName = "last_market_qt_price";
			gridColumn115.Name = "gridColumn115";
			gridColumn115.Visible = true;
			gridColumn115.VisibleIndex = 88;
			gridColumn116.Caption = "最近市场销售价";
			gridColumn116.ColumnEdit = this.cspnValue1;
			gridColumn116.FieldName = "last_market_so_price";
			gridColumn116.Name = "gridColumn116";
			gridColumn116.Visible = true;
			gridColumn116.VisibleIndex = 89;
			gridColumn114.Caption = "询价备注";
			gridColumn114.ColumnEdit = this.repositoryItemMemoExEdit1;
			gridColumn114.FieldName = "scm_qp_remark";
			gridColumn114.Name = "gridColumn114";
			gridColumn114.Visible = true;
			gridColumn114.VisibleIndex = 90;
			this.btnSubjoinAmount.AutoHeight = false;
			this.btnSubjoinAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
													   {
														   new DevExpress.XtraEditors.Controls.EditorButton()
													   });
			this.btnSubjoinAmount.DisplayFormat.FormatString = "#,##0.###";
			this.btnSubjoinAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.btnSubjoinAmount.EditFormat.FormatString = "#,##0.###";
			this.btnSubjoinAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.btnSubjoinAmount.Name = "btnSubjoinAmount";
			this.cToolStrip1.IsStyleControl = false;
			this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
												{
													this.btnAddSkuBySelectList,
													this.btnAddSkuList,
													this.btnCopySkuList,
													this.btnDeleteSkuList,
													this.btnImportSkuList,
													this.btnOutputSkuList,
													this.toolStripSeparator8,
													this.btnQuoteHistoryList,
													this.btnQueryPriceList,
													this.btnViewSkuPriceList,
													this.toolStripSeparator9,
													this.btnGenerateSkuList,
													this.btnPrice,
													this.btnSpecModel,
													this.btnaddtosku,
													this.btnGenerateCostInfo
												});
			this.cToolStrip1.Location = new System.Drawing.Point(3, 16);
			this.cToolStrip1.Name = "cToolStrip1";
			this.cToolStrip1.Size = new System.Drawing.Size(947, 25);
			this.cToolStrip1.TabIndex = 5;
			this.cToolStrip1.Text = "cToolStrip1";
			this.btnAddSkuBySelectList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnAddSkuBySelectList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuBySelectList.Image")));
			this.btnAddSkuBySelectList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddSkuBySelectList.Name = "btnAddSkuBySelectList";
			this.btnAddSkuBySelectList.Size = new System.Drawing.Size(81, 22);
			this.btnAddSkuBySelectList.Tag = "btnAddSkuBySelectList";
			this.btnAddSkuBySelectList.Text = "从产品库新增";
			this.btnAddSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnAddSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuList.Image")));
			this.btnAddSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddSkuList.Name = "btnAddSkuList";
			this.btnAddSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnAddSkuList.Text = "新增";
			this.btnCopySkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnCopySkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySkuList.Image")));
			this.btnCopySkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopySkuList.Name = "btnCopySkuList";
			this.btnCopySkuList.Size = new System.Drawing.Size(33, 22);
			this.btnCopySkuList.Text = "复制";
			this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
			this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteSkuList.Name = "btnDeleteSkuList";
			this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnDeleteSkuList.Text = "删除";
			this.btnImportSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnImportSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSkuList.Image")));
			this.btnImportSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImportSkuList.Name = "btnImportSkuList";
			this.btnImportSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnImportSkuList.Tag = "btnImportSkuList";
			this.btnImportSkuList.Text = "导入";
			this.btnOutputSkuList.Name = "btnOutputSkuList";
			this.btnOutputSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnOutputSkuList.Tag = "btnOutputSkuList";
			this.btnOutputSkuList.Text = "导出";
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			this.btnQuoteHistoryList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnQuoteHistoryList.Image = ((System.Drawing.Image)(resources.GetObject("btnQuoteHistoryList.Image")));
			this.btnQuoteHistoryList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnQuoteHistoryList.Name = "btnQuoteHistoryList";
			this.btnQuoteHistoryList.Size = new System.Drawing.Size(57, 22);
			this.btnQuoteHistoryList.Tag = "btnQuoteHistoryList";
			this.btnQuoteHistoryList.Text = "历史报价";
			this.btnQueryPriceList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnQueryPriceList.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryPriceList.Image")));
			this.btnQueryPriceList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnQueryPriceList.Name = "btnQueryPriceList";
			this.btnQueryPriceList.Size = new System.Drawing.Size(57, 22);
			this.btnQueryPriceList.Tag = "btnQueryPriceList";
			this.btnQueryPriceList.Text = "询价对比";
			this.btnViewSkuPriceList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnViewSkuPriceList.Image = ((System.Drawing.Image)(resources.GetObject("btnViewSkuPriceList.Image")));
			this.btnViewSkuPriceList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnViewSkuPriceList.Name = "btnViewSkuPriceList";
			this.btnViewSkuPriceList.Size = new System.Drawing.Size(93, 22);
			this.btnViewSkuPriceList.Text = "查看产品库价格";
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			this.btnGenerateSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnGenerateSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateSkuList.Image")));
			this.btnGenerateSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGenerateSkuList.Name = "btnGenerateSkuList";
			this.btnGenerateSkuList.Size = new System.Drawing.Size(93, 22);
			this.btnGenerateSkuList.Text = "生成产品库产品";
			this.btnGenerateSkuList.Visible = false;
			this.btnPrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnPrice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
													 {
														 this.btnLastPrice,
														 this.btnExpresPrice
													 });
			this.btnPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnPrice.Image")));
			this.btnPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrice.Name = "btnPrice";
			this.btnPrice.Size = new System.Drawing.Size(69, 22);
			this.btnPrice.Tag = "btnPrice";
			this.btnPrice.Text = "自动报价";
			this.btnLastPrice.Name = "btnLastPrice";
			this.btnLastPrice.Size = new System.Drawing.Size(154, 22);
			this.btnLastPrice.Tag = "btnLastPrice";
			this.btnLastPrice.Text = "固定自动报价";
			this.btnLastPrice.Visible = false;
			this.btnExpresPrice.Name = "btnExpresPrice";
			this.btnExpresPrice.Size = new System.Drawing.Size(154, 22);
			this.btnExpresPrice.Tag = "btnExpresPrice";
			this.btnExpresPrice.Text = "按公式自动报价";
			this.btnExpresPrice.Visible = false;
			this.btnSpecModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSpecModel.Image = ((System.Drawing.Image)(resources.GetObject("btnSpecModel.Image")));
			this.btnSpecModel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSpecModel.Name = "btnSpecModel";
			this.btnSpecModel.Size = new System.Drawing.Size(81, 22);
			this.btnSpecModel.Tag = "btnSpecModel";
			this.btnSpecModel.Text = "选择规格模板";
			this.btnaddtosku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnaddtosku.Image = ((System.Drawing.Image)(resources.GetObject("btnaddtosku.Image")));
			this.btnaddtosku.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnaddtosku.Name = "btnaddtosku";
			this.btnaddtosku.Size = new System.Drawing.Size(81, 22);
			this.btnaddtosku.Tag = "btnaddtosku";
			this.btnaddtosku.Text = "回填到产品库";
			this.btnGenerateCostInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnGenerateCostInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateCostInfo.Image")));
			this.btnGenerateCostInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGenerateCostInfo.Name = "btnGenerateCostInfo";
			this.btnGenerateCostInfo.Size = new System.Drawing.Size(93, 22);
			this.btnGenerateCostInfo.Tag = "btnGenerateCostInfo";
			this.btnGenerateCostInfo.Text = "生成工厂价信息";
			this.collapsibleSplitter1.ControlToHide = this.groupBox1;
			this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsibleSplitter1.ExpandParentForm = false;
			this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 221);
			this.collapsibleSplitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.collapsibleSplitter1.Name = "collapsibleSplitter1";
			this.collapsibleSplitter1.ParentForm = null;
			this.collapsibleSplitter1.Size = new System.Drawing.Size(953, 8);
			this.collapsibleSplitter1.TabIndex = 7;
			this.collapsibleSplitter1.TabStop = false;
			this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Explorer;
			this.groupBox1.Controls.Add(this.grdSku);
			this.groupBox1.Controls.Add(this.tlpSkuOp);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox1.Size = new System.Drawing.Size(953, 221);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "工程报价";
			this.grdSku.ContextMenuStrip = this.cmsMenu2;
			this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSku.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.grdSku.EmbeddedNavigator.Name = "";
			this.grdSku.FormsUseDefaultLookAndFeel = false;
			this.grdSku.Location = new System.Drawing.Point(3, 41);
			this.grdSku.MainView = this.SkuView2;
			this.grdSku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.grdSku.Name = "grdSku";
			this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
													 {
														 this.repositoryItemSpinEdit1,
														 this.repMemoExEdit,
														 this.repMemSkuNameEn,
														 this.repMemSkuName,
														 this.repositoryItemCheckEdit1,
														 this.cRepositoryItemLookUpEdit2,
														 this.cRepositoryItemMemoryEdit6,
														 this.repositoryItemImageEdit2,
														 this.cRepositoryItemLookUpEdit10,
														 this.cRepositoryItemLookUpEdit11,
														 this.cspnValue,
														 this.cSpinValue2,
														 this.cSpinValue3
													 });
			this.grdSku.Size = new System.Drawing.Size(947, 178);
			this.grdSku.TabIndex = 4;
			this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
													{
														this.SkuView2
													});
			this.cmsMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
											 {
												 this.mnuChangeHei2,
												 this.toolStripSeparator4,
												 this.mnupratoExcel2
											 });
			this.cmsMenu2.Name = "cmsFolder";
			this.cmsMenu2.Size = new System.Drawing.Size(155, 54);
			this.toolTip1.SetToolTip(this.cmsMenu2,
									 "批量变更当前列使用方法：您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注意:批量变更以您选择的第\r\n一行为基准改变其他行的数据)");
			this.mnuChangeHei2.Name = "mnuChangeHei2";
			this.mnuChangeHei2.Size = new System.Drawing.Size(154, 22);
			this.mnuChangeHei2.Text = "批量变更当前列";
			this.mnuChangeHei2.Click += new System.EventHandler(this.mnuChangeHei2_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
			this.mnupratoExcel2.Name = "mnupratoExcel2";
			this.mnupratoExcel2.Size = new System.Drawing.Size(154, 22);
			this.mnupratoExcel2.Text = "从Excel粘贴";
			this.mnupratoExcel2.Click += new System.EventHandler(this.mnupratoExcel2_Click);
		}

		#endregion
	}
}
