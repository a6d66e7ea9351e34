/*
 * Defines the empty scm_po_header DataTable layout: GetStandardTable builds a new table with typed
 * columns and po_id as primary key, and the static StandardTable property builds one such table on
 * first access and hands that same instance to every later caller. The column names are the string
 * values held in CScmPoHeaderTags, and the key lookup reads one of them directly, so the two files
 * must stay in step. Quantity, money and rate fields are decimal, dates are DateTime, and all
 * other columns, flag-like ones included, are string.
 */
using System;
using System.Data;

namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Builds the empty scm_po_header layout for the PrivoVik.Common.CDataSetBase base class. Column
	/// names, types and order here define the shape that every other module fills or reads through
	/// CScmPoHeaderTags.
	/// </summary>
	public class CDsScmPoHeader:PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Cached result of StandardTable; null until that property is first read, then the one
		/// table it returns from then on. Being static, it is shared across all instances of this
		/// class.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Returns a new, unshared table on each call and never touches m_StandardTable, so only
		/// the StandardTable getter shares an instance. The table has no rows, and every column
		/// accepts DBNull except po_id once it becomes the primary key.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// This name matches CScmPoHeaderTags.DefaultTableName and the prefix inside every BN_
			// constant; renaming it here alone puts those out of step.
			DataTable Table=new DataTable("scm_po_header");
			// Opens an initialization batch that EndInit closes; ADO.NET holds a PrimaryKey
			// assignment made inside the batch until EndInit, so the key exists only after that
			// call.
			Table.BeginInit();
			// Columns get ordinals in the order they are added (po_id is 0, po_no is 1, po_date is
			// 2); inserting a column anywhere but the end shifts the ordinal of every later
			// column.
			DataColumn colPoId=new DataColumn("po_id", typeof(string));
			Table.Columns.Add(colPoId);
			DataColumn colPoNo=new DataColumn("po_no", typeof(string));
			Table.Columns.Add(colPoNo);
			DataColumn colPoDate=new DataColumn("po_date", typeof(DateTime));
			Table.Columns.Add(colPoDate);
			DataColumn colReceiptDate=new DataColumn("receipt_date", typeof(DateTime));
			Table.Columns.Add(colReceiptDate);
			DataColumn colPaymentManner=new DataColumn("payment_manner", typeof(string));
			Table.Columns.Add(colPaymentManner);
			// Quantities, amounts and rates use decimal, which keeps base-10 fractions exact: 0.1
			// plus 0.2 gives exactly 0.3, where double would not.
			DataColumn colTotalQuantity=new DataColumn("total_quantity", typeof(decimal));
			Table.Columns.Add(colTotalQuantity);
			DataColumn colAmount=new DataColumn("amount", typeof(decimal));
			Table.Columns.Add(colAmount);
			DataColumn colDiscountRate=new DataColumn("discount_rate", typeof(decimal));
			Table.Columns.Add(colDiscountRate);
			DataColumn colDiscountAmount=new DataColumn("discount_amount", typeof(decimal));
			Table.Columns.Add(colDiscountAmount);
			DataColumn colPrePayRate=new DataColumn("pre_pay_rate", typeof(decimal));
			Table.Columns.Add(colPrePayRate);
			DataColumn colPrePayAmount=new DataColumn("pre_pay_amount", typeof(decimal));
			Table.Columns.Add(colPrePayAmount);
			DataColumn colCurrency=new DataColumn("currency", typeof(string));
			Table.Columns.Add(colCurrency);
			DataColumn colSupplierId=new DataColumn("supplier_id", typeof(string));
			Table.Columns.Add(colSupplierId);
			DataColumn colSupplierName=new DataColumn("supplier_name", typeof(string));
			Table.Columns.Add(colSupplierName);
			DataColumn colSupplierCorporate=new DataColumn("supplier_corporate", typeof(string));
			Table.Columns.Add(colSupplierCorporate);
			DataColumn colSupplierTel=new DataColumn("supplier_tel", typeof(string));
			Table.Columns.Add(colSupplierTel);
			DataColumn colSupplierFax=new DataColumn("supplier_fax", typeof(string));
			Table.Columns.Add(colSupplierFax);
			DataColumn colSupplierEmail=new DataColumn("supplier_email", typeof(string));
			Table.Columns.Add(colSupplierEmail);
			DataColumn colSupplierZip=new DataColumn("supplier_zip", typeof(string));
			Table.Columns.Add(colSupplierZip);
			DataColumn colSupplierAddress=new DataColumn("supplier_address", typeof(string));
			Table.Columns.Add(colSupplierAddress);
			DataColumn colSignDate=new DataColumn("sign_date", typeof(DateTime));
			Table.Columns.Add(colSignDate);
			DataColumn colSignerId=new DataColumn("signer_id", typeof(string));
			Table.Columns.Add(colSignerId);
			DataColumn colSignerName=new DataColumn("signer_name", typeof(string));
			Table.Columns.Add(colSignerName);
			DataColumn colSignAddress=new DataColumn("sign_address", typeof(string));
			Table.Columns.Add(colSignAddress);
			DataColumn colSignerCompanyName=new DataColumn("signer_company_name", typeof(string));
			Table.Columns.Add(colSignerCompanyName);
			DataColumn colSignerCorporate=new DataColumn("signer_corporate", typeof(string));
			Table.Columns.Add(colSignerCorporate);
			DataColumn colSignerTel=new DataColumn("signer_tel", typeof(string));
			Table.Columns.Add(colSignerTel);
			DataColumn colSignerFax=new DataColumn("signer_fax", typeof(string));
			Table.Columns.Add(colSignerFax);
			DataColumn colSignerEmail=new DataColumn("signer_email", typeof(string));
			Table.Columns.Add(colSignerEmail);
			DataColumn colSignerZip=new DataColumn("signer_zip", typeof(string));
			Table.Columns.Add(colSignerZip);
			DataColumn colSignerAddress=new DataColumn("signer_address", typeof(string));
			Table.Columns.Add(colSignerAddress);
			DataColumn colDeliveryAddress=new DataColumn("delivery_address", typeof(string));
			Table.Columns.Add(colDeliveryAddress);
			DataColumn colTrafficType=new DataColumn("traffic_type", typeof(string));
			Table.Columns.Add(colTrafficType);
			DataColumn colQualityRequirements=new DataColumn("quality_requirements", typeof(string));
			Table.Columns.Add(colQualityRequirements);
			DataColumn colPackagingRequirements=new DataColumn("packaging_requirements", typeof(string));
			Table.Columns.Add(colPackagingRequirements);
			DataColumn colAcceptanceMeans=new DataColumn("acceptance_means", typeof(string));
			Table.Columns.Add(colAcceptanceMeans);
			DataColumn colClearingWay=new DataColumn("clearing_way", typeof(string));
			Table.Columns.Add(colClearingWay);
			DataColumn colOrderTerm=new DataColumn("order_term", typeof(string));
			Table.Columns.Add(colOrderTerm);
			DataColumn colRemark=new DataColumn("remark", typeof(string));
			Table.Columns.Add(colRemark);
			DataColumn colInputDate=new DataColumn("input_date", typeof(DateTime));
			Table.Columns.Add(colInputDate);
			DataColumn colInputUserId=new DataColumn("input_user_id", typeof(string));
			Table.Columns.Add(colInputUserId);
			DataColumn colInputUserCode=new DataColumn("input_user_code", typeof(string));
			Table.Columns.Add(colInputUserCode);
			DataColumn colInputOfficeId=new DataColumn("input_office_id", typeof(string));
			Table.Columns.Add(colInputOfficeId);
			DataColumn colInputOfficeCode=new DataColumn("input_office_code", typeof(string));
			Table.Columns.Add(colInputOfficeCode);
			// confirmed is a string column, not bool, so its flag value is held as text; the same
			// holds for is_project, is_return, include_tax, invoice_finish_flag and
			// pay_finish_flag.
			DataColumn colConfirmed=new DataColumn("confirmed", typeof(string));
			Table.Columns.Add(colConfirmed);
			DataColumn colConfirmedUserId=new DataColumn("confirmed_user_id", typeof(string));
			Table.Columns.Add(colConfirmedUserId);
			DataColumn colConfirmedUserCode=new DataColumn("confirmed_user_code", typeof(string));
			Table.Columns.Add(colConfirmedUserCode);
			DataColumn colConfirmedOfficeId=new DataColumn("confirmed_office_id", typeof(string));
			Table.Columns.Add(colConfirmedOfficeId);
			DataColumn colConfirmedOfficeCode=new DataColumn("confirmed_office_code", typeof(string));
			Table.Columns.Add(colConfirmedOfficeCode);
			DataColumn colConfirmedDate=new DataColumn("confirmed_date", typeof(DateTime));
			Table.Columns.Add(colConfirmedDate);
			DataColumn colSignerOfficeId=new DataColumn("signer_office_id", typeof(string));
			Table.Columns.Add(colSignerOfficeId);
			DataColumn colSignerOfficeCode=new DataColumn("signer_office_code", typeof(string));
			Table.Columns.Add(colSignerOfficeCode);
			// The rates here and amount_usd and amount_rmb below are all plain stored decimals; no
			// column carries an Expression, so the table never derives the converted amounts from
			// the rates itself.
			DataColumn colRateToUsd=new DataColumn("rate_to_usd", typeof(decimal));
			Table.Columns.Add(colRateToUsd);
			DataColumn colRateToRmb=new DataColumn("rate_to_rmb", typeof(decimal));
			Table.Columns.Add(colRateToRmb);
			DataColumn colMarks=new DataColumn("marks", typeof(string));
			Table.Columns.Add(colMarks);
			DataColumn colSideMarks=new DataColumn("side_marks", typeof(string));
			Table.Columns.Add(colSideMarks);
			DataColumn colPodId=new DataColumn("pod_id", typeof(string));
			Table.Columns.Add(colPodId);
			DataColumn colPodName=new DataColumn("pod_name", typeof(string));
			Table.Columns.Add(colPodName);
			DataColumn colModifyUserId=new DataColumn("modify_user_id", typeof(string));
			Table.Columns.Add(colModifyUserId);
			DataColumn colModifyUserCode=new DataColumn("modify_user_code", typeof(string));
			Table.Columns.Add(colModifyUserCode);
			DataColumn colModifyDate=new DataColumn("modify_date", typeof(DateTime));
			Table.Columns.Add(colModifyDate);
			DataColumn colAmountUsd=new DataColumn("amount_usd", typeof(decimal));
			Table.Columns.Add(colAmountUsd);
			DataColumn colAmountRmb=new DataColumn("amount_rmb", typeof(decimal));
			Table.Columns.Add(colAmountRmb);
			DataColumn colSoId=new DataColumn("so_id", typeof(string));
			Table.Columns.Add(colSoId);
			DataColumn colSoNo=new DataColumn("so_no", typeof(string));
			Table.Columns.Add(colSoNo);
			DataColumn colIsProject=new DataColumn("is_project", typeof(string));
			Table.Columns.Add(colIsProject);
			// The only column name with a capital letter; CScmPoHeaderTags.Country has the same
			// spelling, so a case change must be made in both places.
			DataColumn colCountry=new DataColumn("Country", typeof(string));
			Table.Columns.Add(colCountry);
			DataColumn colDefClause=new DataColumn("def_clause", typeof(string));
			Table.Columns.Add(colDefClause);
			DataColumn colQuality=new DataColumn("quality", typeof(string));
			Table.Columns.Add(colQuality);
			DataColumn colIsReturn=new DataColumn("is_return", typeof(string));
			Table.Columns.Add(colIsReturn);
			// user_for is added before user_for_id, though CScmPoHeaderTags declares them the
			// other way round; only the order of these Add calls decides column positions.
			DataColumn colUserFor=new DataColumn("user_for", typeof(string));
			Table.Columns.Add(colUserFor);
			DataColumn colUserForId=new DataColumn("user_for_id", typeof(string));
			Table.Columns.Add(colUserForId);
			DataColumn colSpecialRequair=new DataColumn("special_requair", typeof(string));
			Table.Columns.Add(colSpecialRequair);
			DataColumn colBuildRelateUserId=new DataColumn("build_relate_user_id", typeof(string));
			Table.Columns.Add(colBuildRelateUserId);
			DataColumn colBuildRelateUserCode=new DataColumn("build_relate_user_code", typeof(string));
			Table.Columns.Add(colBuildRelateUserCode);
			DataColumn colBuildRelateUserTel=new DataColumn("build_relate_user_tel", typeof(string));
			Table.Columns.Add(colBuildRelateUserTel);
			DataColumn colCustGrade=new DataColumn("cust_grade", typeof(string));
			Table.Columns.Add(colCustGrade);
			// remarks is a separate column from remark above; both exist in the layout and in
			// CScmPoHeaderTags.
			DataColumn colRemarks=new DataColumn("remarks", typeof(string));
			Table.Columns.Add(colRemarks);
			DataColumn colOutDock=new DataColumn("out_dock", typeof(string));
			Table.Columns.Add(colOutDock);
			DataColumn colDesignatedReviewersId=new DataColumn("designated_reviewers_id", typeof(string));
			Table.Columns.Add(colDesignatedReviewersId);
			DataColumn colDocumentType=new DataColumn("document_type", typeof(string));
			Table.Columns.Add(colDocumentType);
			DataColumn colYard=new DataColumn("yard", typeof(string));
			Table.Columns.Add(colYard);
			// The amounts from verify_amount to un_invoice_amount are independent stored decimals;
			// nothing in the table ties one to another, so any balance among them is kept by
			// whatever code writes the row.
			DataColumn colVerifyAmount=new DataColumn("verify_amount", typeof(decimal));
			Table.Columns.Add(colVerifyAmount);
			DataColumn colPoApplyAmount=new DataColumn("po_apply_amount", typeof(decimal));
			Table.Columns.Add(colPoApplyAmount);
			DataColumn colPayedAmount=new DataColumn("payed_amount", typeof(decimal));
			Table.Columns.Add(colPayedAmount);
			// Stored as unpay_amount with no underscore after un, unlike un_invoice_amount three
			// columns later; CScmPoHeaderTags.UnPayAmount carries this same spelling.
			DataColumn colUnPayAmount=new DataColumn("unpay_amount", typeof(decimal));
			Table.Columns.Add(colUnPayAmount);
			DataColumn colToInvoiceAmount=new DataColumn("to_invoice_amount", typeof(decimal));
			Table.Columns.Add(colToInvoiceAmount);
			DataColumn colHasInvoiceAmount=new DataColumn("has_invoice_amount", typeof(decimal));
			Table.Columns.Add(colHasInvoiceAmount);
			DataColumn colUnInvoiceAmount=new DataColumn("un_invoice_amount", typeof(decimal));
			Table.Columns.Add(colUnInvoiceAmount);
			DataColumn colIncludeTax=new DataColumn("include_tax", typeof(string));
			Table.Columns.Add(colIncludeTax);
			DataColumn colInvoiceFinishFlag=new DataColumn("invoice_finish_flag", typeof(string));
			Table.Columns.Add(colInvoiceFinishFlag);
			DataColumn colForceFinishNote=new DataColumn("force_finish_note", typeof(string));
			Table.Columns.Add(colForceFinishNote);
			DataColumn colPayFinishFlag=new DataColumn("pay_finish_flag", typeof(string));
			Table.Columns.Add(colPayFinishFlag);
			DataColumn colPoShipDate=new DataColumn("po_ship_date", typeof(DateTime));
			Table.Columns.Add(colPoShipDate);

			// The key column is found by the tag constant; if no column has that name the indexer
			// returns null and the key setup fails with an exception. As primary key, po_id
			// becomes unique and non-null, so adding a second row with the same po_id raises a
			// ConstraintException and a row without one raises a NoNullAllowedException.
			Table.PrimaryKey=new DataColumn[]{Table.Columns[CScmPoHeaderTags.PoId]};
			Table.EndInit();
			return Table;
		}
		/// <summary>
		/// Builds one table lazily and returns that same instance to every caller, so rows added or
		/// columns changed through it are seen by all later readers. A throwaway CDsScmPoHeader is
		/// created only because GetStandardTable is an instance method.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Once the field is set, later reads skip construction and return the cached
				// table; nothing in this class resets it.
				if(m_StandardTable==null)
				{
					m_StandardTable=new CDsScmPoHeader().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
