/*
 * Shows or hides the quotation edit form's SKU grid columns, and sets their captions, from three
 * inputs: an office-level configuration flag, the current quotation's is_project value and its
 * price term. Each column change sets Visible and ShowInCustomizationForm together, so a hidden
 * column is also kept off the column chooser. Two grid event handlers color SKU cells and rows.
 * They read the price term lookup's displayed text, while ChangeGridStyle reads the stored
 * quotation row. Helpers build the navigation parameter, rename matching tab pages, pull a value
 * out of the quotation number's sequence template and compute a factory cost. ChangeGridStyle and
 * GetNo read drwCurrentQuotation, so that row must be loaded before either is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;
using PrivoVik.Product.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Quotation.Client;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

namespace PrivoVik.Quotation.Client
{
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{
		#region 根据工单类别转换表字段名称

		/// <summary>
		/// Makes two separate decisions. The configuration flag picks the caption set and the
		/// visibility of seven processing columns. After that, is_project and price_term pick the
		/// SKU columns. The empty catch swallows any error, such as a column name missing from
		/// grvSkuList.Columns. In that case every change made before the failing line stays applied
		/// and the rest is skipped.
		/// </summary>
		private void ChangeGridStyle()
		{
		   try
		   {
               // Only the exact text "F" takes this branch. Any other value, including "T" or an
               // empty string, takes the else branch.
               if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "F")
               {
                   // Hides the seven processing columns and removes them from the column chooser.
                   // They are still recaptioned below, so the captions are correct if another call
                   // later shows them.
                   gridColumn105.Visible = false;
                   gridColumn77.Visible = false;
                   gridColumn102.Visible = false;
                   gridColumn81.Visible = false;
                   gridColumn103.Visible = false;
                   gridColumn87.Visible = false;
                   gridColumn104.Visible = false;
                   gridColumn105.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn77.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn102.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn81.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn103.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn87.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn104.OptionsColumn.ShowInCustomizationForm = false;
                   // In this branch the command, total and meters/unit price columns are named
                   // after specific kinds of edge processing. The else branch gives the same
                   // columns numbered generic labels (1 to 3).
                   gridColumn77.Caption = "磨边米数命令";
                   gridColumn102.Caption = "磨边合计($)";
                   gridColumn81.Caption = "滴水槽米数命令";
                   gridColumn103.Caption = "滴水槽合计($)";
                   gridColumn87.Caption = "防滑槽米数命令";
                   gridColumn104.Caption = "防滑槽合计($)";
                   gridColumn68.Caption = "磨边米数";
                   gridColumn15.Caption = "磨边单价($/m)";
                   gridColumn69.Caption = "滴水槽米数";
                   gridColumn16.Caption = "滴水槽单价($/m)";
                   gridColumn73.Caption = "防滑槽米数";
                   gridColumn17.Caption = "防滑槽单价($/m)";
                   // gridColumn96, 97 and 105 get factory quote captions here. The else branch
                   // captions them as board face price instead.
                   gridColumn96.Caption = "工厂报价(￥)";
                   gridColumn97.Caption = "工厂报价单位";
                   gridColumn105.Caption = "板面价合计($)";
               }
               else
               {
                   gridColumn105.Visible = true;
                   gridColumn77.Visible = true;
                   gridColumn102.Visible = true;
                   gridColumn81.Visible = true;
                   gridColumn103.Visible = true;
                   gridColumn87.Visible = true;
                   gridColumn104.Visible = true;
                   
                   // colfactorymount is hidden only in this branch. The "F" branch never sets it
                   // back to visible, so once hidden here it stays hidden for the life of the
                   // form.
                   colfactorymount.Visible = false;
                   colfactorymount.OptionsColumn.ShowInCustomizationForm = false;
                   gridColumn105.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn77.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn102.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn81.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn103.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn87.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn104.OptionsColumn.ShowInCustomizationForm = true;
                   gridColumn77.Caption = "边加工1命令";
                   gridColumn102.Caption = "边加工1合计($)";
                   gridColumn81.Caption = "边加工2命令";
                   gridColumn103.Caption = "边加工2合计($)";
                   gridColumn87.Caption = "边加工3命令";
                   gridColumn104.Caption = "边加工3合计($)";
                   gridColumn68.Caption = "边加工1米数";
                   gridColumn15.Caption = "边加工1单价($/m)";
                   gridColumn69.Caption = "边加工2米数";
                   gridColumn16.Caption = "边加工2单价($/m)";
                   gridColumn73.Caption = "边加工3米数";
                   gridColumn17.Caption = "边加工3单价($/m)";
                   gridColumn96.Caption = "板面价";
                   gridColumn97.Caption = "板面价单位";
                   gridColumn105.Caption = "板面价合计";
               }
               // These two columns are shown and offered in the chooser in every case, whatever
               // the flag or price term.
               gridColumn91.Visible = true;
               gridColumn92.Visible = true;
               gridColumn91.OptionsColumn.ShowInCustomizationForm = true;
               gridColumn92.OptionsColumn.ShowInCustomizationForm = true;
               // Only the exact text "T" counts as a project quotation. A DBNull value turns into
               // an empty string through ToString, so it falls to the non-project branch.
               if (drwCurrentQuotation["is_project"].ToString()=="T")
               {
                   // Project-only measurement columns are looked up by field name. The non-project
                   // branch hides six of these but leaves cai and cainum as they were.
                   grvSkuList.Columns["cai"].Visible = true;
                   grvSkuList.Columns["cainum"].Visible = true;
                   grvSkuList.Columns["bigcavity"].Visible = true;
                   grvSkuList.Columns["bigcavitynum"].Visible = true;
                   grvSkuList.Columns["smallcavity"].Visible = true;
                   grvSkuList.Columns["smallcavitynum"].Visible = true;
                   grvSkuList.Columns["meter"].Visible = true;
                   grvSkuList.Columns["subjoin_price"].Visible = true;
                   grvSkuList.Columns["cai"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["cainum"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["bigcavity"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["bigcavitynum"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["smallcavity"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["smallcavitynum"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["meter"].OptionsColumn.ShowInCustomizationForm = true;
                   grvSkuList.Columns["subjoin_price"].OptionsColumn.ShowInCustomizationForm = true;

                   // The group box and its splitter are available only for project quotations and
                   // are disabled in the else branch.
                   groupBox1.Visible = true;
                   collapsibleSplitter1.Enabled = true;
                   // The price term picks which price column pairs are shown. If the term matches
                   // none of "FOB", "CNF" or "FOB AND CNF", none of the columns below are changed.
                   // WorkCharge is not touched in this FOB branch, so it keeps its earlier state.
                   if (drwCurrentQuotation["price_term"].ToString()=="FOB")
                   {
                       colPrice.Visible = true;
                       colAmount.Visible = true;
                       gridColumn72.Visible = false;
                       gridColumn71.Visible = false;
                       gridColumn12.Visible = true;
                       gridColumn14.Visible = true;
                       gridColumn01.Visible = false;
                       gridColumn02.Visible = false;
                       grvSkuList.Columns["OceanShipping"].Visible = false;
                       grvSkuList.Columns["FOBYT"].Visible = true;
                       
                       
                       colPrice.OptionsColumn.ShowInCustomizationForm = true;
                       colAmount.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn72.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn71.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = false;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = false;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                   }
                   else if (drwCurrentQuotation["price_term"].ToString()=="CNF")
                   {
                       // Mirrors the FOB branch: the CNF pairs (72/71, 01/02) and the
                       // OceanShipping and WorkCharge columns are shown, while the FOB pairs and
                       // FOBYT are hidden.
                       colPrice.Visible = false;
                       colAmount.Visible = false;
                       gridColumn72.Visible = true;
                       gridColumn71.Visible = true;
                       gridColumn12.Visible = false;
                       gridColumn14.Visible = false;
                       gridColumn01.Visible = true;
                       gridColumn02.Visible = true;
                       grvSkuList.Columns["OceanShipping"].Visible = true;
                       grvSkuList.Columns["WorkCharge"].Visible = true;
                       grvSkuList.Columns["FOBYT"].Visible = false;

                       
                       colPrice.OptionsColumn.ShowInCustomizationForm = false;
                       colAmount.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn72.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn71.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = false;
                   }
                   else if (drwCurrentQuotation["price_term"].ToString()=="FOB AND CNF")
                   {
                       // The combined term shows and offers every price column from both the FOB
                       // and CNF branches.
                       colPrice.Visible = true;
                       colAmount.Visible = true;
                       gridColumn72.Visible = true;
                       gridColumn71.Visible = true;
                       gridColumn12.Visible = true;
                       gridColumn14.Visible = true;
                       gridColumn01.Visible = true;
                       gridColumn02.Visible = true;
                       grvSkuList.Columns["OceanShipping"].Visible = true;
                       grvSkuList.Columns["WorkCharge"].Visible = true;
                       grvSkuList.Columns["FOBYT"].Visible = true;
                       
                       colPrice.OptionsColumn.ShowInCustomizationForm = true;
                       colAmount.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn72.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn71.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                   }
               }
               else
               {
                   // Hides the project-only columns except cai and cainum, and also hides the
                   // project group box.
                   grvSkuList.Columns["bigcavity"].Visible = false;
                   grvSkuList.Columns["bigcavitynum"].Visible = false;
                   grvSkuList.Columns["smallcavity"].Visible = false;
                   grvSkuList.Columns["smallcavitynum"].Visible = false;
                   grvSkuList.Columns["meter"].Visible = false;
                   grvSkuList.Columns["subjoin_price"].Visible = false;
                   grvSkuList.Columns["bigcavity"].OptionsColumn.ShowInCustomizationForm = false;
                   grvSkuList.Columns["bigcavitynum"].OptionsColumn.ShowInCustomizationForm = false;
                   grvSkuList.Columns["smallcavity"].OptionsColumn.ShowInCustomizationForm = false;
                   grvSkuList.Columns["smallcavitynum"].OptionsColumn.ShowInCustomizationForm = false;
                   grvSkuList.Columns["meter"].OptionsColumn.ShowInCustomizationForm = false;
                   grvSkuList.Columns["subjoin_price"].OptionsColumn.ShowInCustomizationForm = false;
                   groupBox1.Visible = false;
                   collapsibleSplitter1.Enabled = false;
                   // Unlike the project branch, this block never touches colPrice, colAmount,
                   // gridColumn72 or gridColumn71. Their visibility stays as set by the designer
                   // or by an earlier call.
                   if (drwCurrentQuotation["price_term"].ToString() == "FOB")
                   {
                       gridColumn12.Visible = true;
                       gridColumn14.Visible = true;
                       gridColumn01.Visible = false;
                       gridColumn02.Visible = false;
                       grvSkuList.Columns["OceanShipping"].Visible = false;
                       grvSkuList.Columns["FOBYT"].Visible = true;
                       
                       gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = false;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = false;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                   }
                   else if (drwCurrentQuotation["price_term"].ToString() == "CNF")
                   {
                       gridColumn12.Visible = false;
                       gridColumn14.Visible = false;
                       gridColumn01.Visible = true;
                       gridColumn02.Visible = true;
                       grvSkuList.Columns["OceanShipping"].Visible = true;
                       grvSkuList.Columns["WorkCharge"].Visible = true;
                       grvSkuList.Columns["FOBYT"].Visible = false;

                       gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = false;
                   }
                   else if (drwCurrentQuotation["price_term"].ToString() == "FOB AND CNF")
                   {
                       gridColumn12.Visible = true;
                       gridColumn14.Visible = true;
                       gridColumn01.Visible = true;
                       gridColumn02.Visible = true;
                       grvSkuList.Columns["OceanShipping"].Visible = true;
                       grvSkuList.Columns["WorkCharge"].Visible = true;
                       grvSkuList.Columns["FOBYT"].Visible = true;
                       
                       gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                       gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                       grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                   }
               }
		   }
		   catch
		   {}
		   
		}

		#endregion
		#region 定义弹出的内容



		/// <summary>
		/// Paints the price cells relevant to the current term in red. The term comes from
		/// luePriceTerm's displayed text, so the colors follow what the user has selected even
		/// before it is saved to the row.
		/// </summary>
		private void grvSkuList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			try
			{
				// Negative handles belong to DevExpress group and special rows, which have no
				// price cells to color.
				if (e.RowHandle<0)
				{
					return;
				}
				if (luePriceTerm.Text.ToString()=="FOB")
				{
								
					if (e.Column.FieldName=="price")
					{
						e.Appearance.ForeColor=Color.Red;
					}
				}
				else if (luePriceTerm.Text.ToString()=="CNF")
				{
					if (e.Column.FieldName=="foreign_cnf_price")
					{
						e.Appearance.ForeColor=Color.Red;
					}
				}
				else
				{
					// Any text other than "FOB" or "CNF" reaches this branch, including "FOB AND
					// CNF" and an empty lookup. In that case both price columns are colored.
					if (e.Column.FieldName=="price" || e.Column.FieldName=="foreign_cnf_price")
					{
						e.Appearance.ForeColor=Color.Red;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shades a whole row khaki when the price needed by the current term is missing. For
		/// example, under FOB a row whose price is DBNull, or whose price text is "0", turns khaki,
		/// while a price of 12.5 leaves the row unshaded.
		/// </summary>
		private void grvSkuList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			try
			{
				if (e.RowHandle<0)
				{
					return;
				}

				if (luePriceTerm.Text.ToString()=="FOB")
				{
								
					// GetDataRow is called once for each check. Any exception from it, for example
					// a row with no DataRow behind it, ends in the empty catch and leaves the row
					// unshaded.
					if (grvSkuList.GetDataRow(e.RowHandle)["price"]==System.DBNull.Value || grvSkuList.GetDataRow(e.RowHandle)["price"].ToString()=="0")
					{
						e.Appearance.BackColor=Color.Khaki;
					}
				}
				else if (luePriceTerm.Text.ToString()=="CNF")
				{
					if (grvSkuList.GetDataRow(e.RowHandle)["foreign_cnf_price"]==System.DBNull.Value || grvSkuList.GetDataRow(e.RowHandle)["foreign_cnf_price"].ToString()=="0")
					{
						e.Appearance.BackColor=Color.Khaki;
					}
				}
				else
				{
					// For any other term the row is shaded if either price is DBNull. Unlike the
					// branches above, a value of "0" is not checked here.
					if (grvSkuList.GetDataRow(e.RowHandle)["price"]==System.DBNull.Value || grvSkuList.GetDataRow(e.RowHandle)["foreign_cnf_price"]==System.DBNull.Value)
					{
						e.Appearance.BackColor=Color.Khaki;
					}
				}


			}
			catch
			{
			}
		}
		#endregion


		/// <summary>
		/// 得到当前主单的报价ID
		/// </summary>
		/// <returns></returns>
		public override string GetNavigateParameter()
		{
			// An empty form yields an empty string. Otherwise the result is "qtId=" followed by
			// the quotation id, for example "qtId=1001" when qt_id is 1001.
			if (IsEmpty) return "";
			return "qtId=" + drwCurrentQuotation["qt_id"].ToString();
		}

		/// <summary>
		/// Walks the control tree and renames to the new-quotation caption every tab page whose
		/// trimmed text equals this form's trimmed text. Controls are matched by their exact
		/// runtime type name, so subclasses of Panel or TabControl are neither renamed nor
		/// searched. Tab page contents are not searched either.
		/// </summary>
		private void SetText(System.Windows.Forms.Control.ControlCollection ctl)
		{
			foreach(Control c in ctl)
			{
				switch (c.GetType().Name.ToString())
				{
					case "CollapsibleSplitter":
						// Recursion descends only into splitter and panel children. Those are the
						// containers searched for tab controls.
						SetText(((CollapsibleSplitter)c).Controls);
						break;
					case "TabControl":
						foreach (TabPage tp in ((TabControl)c).TabPages)
						{
							if (tp.Text.Trim() ==this.Text.Trim())
							{
								 tp.Text = "新建报价单";
							}
						}
						break;
					case "Panel":
						SetText(((Panel)c).Controls);
						break;
					default: break; 
				}
			}
		}

		#region 自定义方法

		/// <summary>
		/// 修改界面编号
		/// </summary>
		/// <returns></returns>
		private string GetNo()
		{
			// Reads the office's quotation number template and returns only the value of the field
			// named between its first '[' and first ']'. A template with no '[' returns an empty
			// string, and so does one whose '[' is at index 0, because of the > 0 test.
			string qt_no=CBillSequenceUtil.GetBillSequenceid("qt_no",CApp.CurrentSession.OfficeID);
			string sSource="";
			if (qt_no.IndexOf('[')>0)
			{
				// Worked example: for "QT[crm_cust_info.code]" the text between the brackets is
				// "crm_cust_info.code", so s[0] is "crm_cust_info" and s[1] is "code". Bracket
				// text without a dot makes s[1] throw, and nothing in this method catches it.
				string sFormulaFunction=qt_no.Substring(qt_no.IndexOf('[')+1,qt_no.IndexOf(']')-qt_no.IndexOf('[')-1);
				string[] s=sFormulaFunction.Split('.');
				// For the customer table, the value comes from the customer selected in lueCust.
				// For any other prefix, the part before the dot is ignored and s[1] is read
				// straight from the current quotation row.
				if (s[0].ToString()=="crm_cust_info")
				{
					DataSet ds =bizCust.SelectById(lueCust.KeyValue);
					// Columns are scanned by name first, so a field missing from the customer
					// table leaves sSource empty instead of throwing.
					for (int k=0;k<ds.Tables[0].Columns.Count;k++)
					{
						if (ds.Tables[0].Columns[k].ColumnName.ToString()==s[1].ToString())
						{
							// Reads the first row only. A customer query that returns no rows
							// makes Rows[0] throw here.
							sSource=ds.Tables[0].Rows[0][s[1].ToString()].ToString();
							break;
						}
					}
				}
				else
				{
					sSource=drwCurrentQuotation[s[1].ToString()].ToString();
				}
				
			}
			return sSource;

		}

		private void ComputeProfitRate(DataRow dr)
		{
		

		}
		/// <summary>
		/// 计算工厂成本
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		private decimal Computecost(DataRow dr)
		{
			// The factory unit of measure, upper-cased, picks which row column supplies the
			// quantity. A unit not listed below, or an empty quantity, leaves the coefficient at
			// 0, so the cost is 0. Text that is not a number makes Convert.ToDecimal throw, and
			// this method does not catch it.
			decimal qtycoefficient=0;
			decimal cost=0;
			// Because of ToUpper, "m2" and "M2" both select the area column.
			switch (dr["factory_uom"].ToString().ToUpper())
			{ 
				case "PC":
					if (dr["pc_quantity"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["pc_quantity"].ToString());
					}
					break;
				case "M":
					if (dr["length_total"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["length_total"].ToString());
					}
					break;
				case "M2":
					if (dr["area"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["area"].ToString());
					}
					break;
				case "M3":
					if (dr["volume"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["volume"].ToString());
					}
					break;
				case "CAI":
					if (dr["cai"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["cai"].ToString());
					}
					break;
				case "T":
					if (dr["netweight"].ToString()!="")
					{
						qtycoefficient=Convert.ToDecimal(dr["netweight"].ToString());
					}
					break;
			}
			// An empty factory price returns 0 whatever the quantity is.
			if (dr["factory_price"].ToString()!="")
			{
				// Worked example: unit "M2" with area 12.5 and factory price 80 gives 12.5 * 80 =
				// 1000, and rounding to 6 decimal places leaves 1000.
				cost=System.Math.Round(qtycoefficient*Convert.ToDecimal(dr["factory_price"].ToString()),6);
			}
			return cost;
		}

		private void GenIndex()
		{
		}

		private void GenSkuIndex()
		{
		}

		#endregion
	}
}
