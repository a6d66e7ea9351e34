// The application-server stand-in written for this project: the non-entity calls of the product
// proxies (025 CBizSkuManage, CBizGroupOp): the SKU list with its filter keys and paging, one SKU's
// sets, saving the four SKU sets, the group deletes, the SKU import from a workbook and the prices at which
// SKUs were quoted and sold.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Product
	{
		private static string Text(object o) { return o == null || o is DBNull ? "" : o.ToString(); }

		private static bool Contains(object value, string part)
		{
			return Text(value).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>The group and every group below it in bs_sku_group.</summary>
		private static HashSet<string> GroupAndBelow(Store store, string groupId)
		{
			HashSet<string> ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { groupId };
			DataTable groups = store["bs_sku_group"];
			for (bool added = true; added; )
			{
				added = false;
				foreach (DataRow g in groups.Rows)
					if (g.RowState != DataRowState.Deleted && ids.Contains(Text(g["parent_group_id"])) && ids.Add(Text(g["group_id"])))
						added = true;
			}
			return ids;
		}

		// (filter key, bs_sku column, whole value) for the keys of FrmSkuFilter.ParamString and the list forms
		private static readonly string[][] SkuKeys =
		{
			new[] { "deleted", "deleted", "=" }, new[] { "type", "sku_type_cd", "=" }, new[] { "kind", "sku_kind_cd", "=" },
			new[] { "supply", "supply_id", "=" }, new[] { "code", "sku_code", "~" }, new[] { "nameen", "sku_name_en", "~" },
			new[] { "model", "sku_model", "~" }, new[] { "modelcn", "sku_model_cn", "~" }, new[] { "spec", "sku_spec", "~" },
			new[] { "width", "width", "~" }, new[] { "height", "height", "~" }, new[] { "materials", "materials", "~" },
		};

		/// <summary>
		/// The SKUs the filter keys select (see SkuKeys; name matches sku_name or sku_name_cn, group takes the
		/// groups below it too, attribute matches an attribute value), sorted by Index_Field/Index_Type and paged
		/// by pageindex (1-based)/pagesize. Tables[0] bs_sku (with picture_content from bs_picture when isAllFiled),
		/// Tables[1] the count before paging; with a cust key Tables[2] holds the customer's formulas of those
		/// SKUs (bs_expres joined with materials and sku_name).
		/// </summary>
		[Serves("CBizSkuManage::GetSkuList")]
		public static DataSet GetSkuList(Call c)
		{
			Dictionary<string, string> keys = Params(c.Str("filter"));
			DataTable skus = c.Store["bs_sku"];
			HashSet<string> groups = keys.ContainsKey("group") ? GroupAndBelow(c.Store, keys["group"]) : null;
			HashSet<string> withAttribute = null;
			if (keys.ContainsKey("attribute"))
			{
				withAttribute = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				foreach (DataRow a in c.Store["bs_sku_attri"].Rows)
					if (a.RowState != DataRowState.Deleted && (Contains(a["attri_value"], keys["attribute"]) || Contains(a["attri_name"], keys["attribute"])))
						withAttribute.Add(Text(a["sku_id"]));
			}
			List<DataRow> rows = new List<DataRow>();
			foreach (DataRow r in skus.Rows)
			{
				if (r.RowState == DataRowState.Deleted) continue;
				bool ok = true;
				foreach (string[] k in SkuKeys)
					if (ok && keys.ContainsKey(k[0]))
						ok = k[2] == "=" ? string.Equals(Text(r[k[1]]), keys[k[0]], StringComparison.OrdinalIgnoreCase) : Contains(r[k[1]], keys[k[0]]);
				if (ok && keys.ContainsKey("name"))
					ok = Contains(r["sku_name"], keys["name"]) || Contains(r["sku_name_cn"], keys["name"]);
				if (ok && groups != null) ok = groups.Contains(Text(r["group_id"]));
				if (ok && withAttribute != null) ok = withAttribute.Contains(Text(r["sku_id"]));
				if (ok) rows.Add(r);
			}
			string sortField;
			DataColumn sort = keys.TryGetValue("index_field", out sortField) && skus.Columns.Contains(sortField) ? skus.Columns[sortField] : skus.Columns["sku_code"];
			bool desc = keys.ContainsKey("index_type") && keys["index_type"].StartsWith("desc", StringComparison.OrdinalIgnoreCase);
			List<KeyValuePair<int, DataRow>> indexed = new List<KeyValuePair<int, DataRow>>();
			for (int i = 0; i < rows.Count; i++) indexed.Add(new KeyValuePair<int, DataRow>(i, rows[i]));
			indexed.Sort((a, b) => { int r = Crud.Compare(a.Value[sort], b.Value[sort]); return r != 0 ? (desc ? -r : r) : a.Key.CompareTo(b.Key); });
			rows = indexed.ConvertAll(p => p.Value);
			int total = rows.Count;
			rows = Page(rows, keys);

			DataSet ds = Crud.Result(skus, rows, null);
			if (c["isAllFiled"] is bool && (bool)c["isAllFiled"])
			{
				DataTable list = ds.Tables[0], pictures = c.Store["bs_picture"];
				list.Columns.Add("picture_content", typeof(byte[]));
				foreach (DataRow r in list.Rows)
				{
					if (Text(r["sku_logo"]) == "") continue;
					List<DataRow> pic = Crud.Matching(pictures, pictures.Columns["picture_id"], Text(r["sku_logo"]));
					if (pic.Count > 0) r["picture_content"] = pic[0]["picture_content"];
				}
			}
			DataTable count = ds.Tables.Add("record_count");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			if (keys.ContainsKey("cust"))
			{
				DataTable expres = c.Store["bs_expres"], joined = expres.Clone();
				joined.TableName = "bs_expres_sku";
				joined.PrimaryKey = null;
				joined.Columns.Add("materials", typeof(string));
				joined.Columns.Add("sku_name", typeof(string));
				foreach (DataRow sku in rows)
					foreach (DataRow e in Crud.Matching(expres, expres.Columns["sku_id"], Text(sku["sku_id"])))
					{
						if (!string.Equals(Text(e["cust_id"]), keys["cust"], StringComparison.OrdinalIgnoreCase)) continue;
						DataRow j = joined.NewRow();
						foreach (DataColumn col in expres.Columns) j[col.ColumnName] = e[col];
						j["materials"] = sku["materials"];
						j["sku_name"] = sku["sku_name"];
						joined.Rows.Add(j);
					}
				ds.Tables.Add(joined);
			}
			ds.AcceptChanges();
			return ds;
		}

		private static DataSet BySku(Call c, string table)
		{
			DataTable t = c.Store[table];
			return Crud.Result(t, Crud.Matching(t, t.Columns["sku_id"], c.Str("skuId") ?? ""), null);
		}

		[Serves("CBizSkuManage::GetSku")]
		public static DataSet GetSku(Call c) { return BySku(c, "bs_sku"); }

		[Serves("CBizSkuManage::GetSkuAttri")]
		public static DataSet GetSkuAttri(Call c) { return BySku(c, "bs_sku_attri"); }

		[Serves("CBizSkuManage::GetSkuAttach")]
		public static DataSet GetSkuAttach(Call c) { return BySku(c, "bs_sku_attachment"); }

		[Serves("CBizSkuManage::GetExpres")]
		public static DataSet GetExpres(Call c) { return BySku(c, "bs_expres"); }

		/// <summary>
		/// Saves the changes of the four sets (bs_sku, bs_sku_attri, bs_sku_attachment, bs_expres; any may be
		/// null) together. A SKU needs a code, unique among the SKUs; a deleted SKU takes its attributes,
		/// attachments and formulas with it.
		/// </summary>
		[Serves("CBizSkuManage::SaveSkuData")]
		public static void SaveSkuData(Call c)
		{
			DataSet all = new DataSet();
			all.EnforceConstraints = false;
			foreach (string name in new[] { "sku", "attri", "attach", "expres" })
				if (c[name] is DataSet)
					all.Merge((DataSet)c[name]);
			DataTable store = c.Store["bs_sku"];
			List<string> deleted = new List<string>();
			if (all.Tables.Contains("bs_sku"))
				foreach (DataRow r in all.Tables["bs_sku"].Rows)
				{
					if (r.RowState == DataRowState.Deleted) { deleted.Add(Text(r["sku_id", DataRowVersion.Original])); continue; }
					if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
					string code = Text(r["sku_code"]).Trim();
					if (code == "")
						throw new CallException("产品编号不能为空!");
					foreach (DataRow other in Crud.Matching(store, store.Columns["sku_code"], code))
						if (Text(other["sku_id"]) != Text(r["sku_id"]))
							throw new CallException("产品编号 " + code + " 已存在!");
				}
			foreach (string table in new[] { "bs_sku_attri", "bs_sku_attachment", "bs_expres" })
			{
				DataTable t = c.Store[table];
				foreach (string id in deleted)
					foreach (DataRow r in Crud.Matching(t, t.Columns["sku_id"], id))
						r.Delete();
			}
			Crud.Update(c.Store, all);
		}

		/// <summary>Deletes a group of bs_sku_kind_group or bs_hsdata_group with its rows of the detail table; refused while it has sub-groups.</summary>
		private static void DeleteGroup(Call c, string groupTable, string detailTable)
		{
			string id = c.Str("groupId") ?? "";
			DataTable groups = c.Store[groupTable], detail = c.Store[detailTable];
			if (Crud.Matching(groups, groups.Columns["parent_group_id"], id).Count > 0 && id != "")
				throw new CallException("含有子信息,请先删除子信息!");
			foreach (DataRow r in Crud.Matching(detail, detail.Columns["group_id"], id)) r.Delete();
			foreach (DataRow r in Crud.Matching(groups, groups.Columns["group_id"], id)) r.Delete();
			c.Store.Save();
		}

		[Serves("CBizGroupOp::DeleteSkuKindGroup")]
		public static void DeleteSkuKindGroup(Call c) { DeleteGroup(c, "bs_sku_kind_group", "bs_sku_kind_info"); }

		[Serves("CBizGroupOp::DeleteHsDataGroup")]
		public static void DeleteHsDataGroup(Call c) { DeleteGroup(c, "bs_hsdata_group", "bs_hsdata"); }

		// workbook header -> bs_sku column (a header may also be the column name itself)
		private static readonly Dictionary<string, string> ImportHeaders = new Dictionary<string, string>
		{
			{ "产品编号", "sku_code" }, { "产品名称", "sku_name" }, { "中文名称", "sku_name_cn" }, { "英文名称", "sku_name_en" },
			{ "型号", "sku_model" }, { "规格", "sku_spec" }, { "材质", "materials" }, { "单位", "main_uom" },
			{ "长", "length" }, { "宽", "width" }, { "高", "height" }, { "成本价", "cost_price" }, { "描述", "describe" },
		};

		/// <summary>
		/// Adds a SKU to the group for each row of the sheet of the workbook at the path (read through NPOI in
		/// the program folder): the header row names the columns (ImportHeaders or bs_sku column names), a row
		/// needs a name; a code that exists already is refused. Returns the new bs_sku rows.
		/// </summary>
		[Serves("CBizSkuManage::ImportExcel")]
		public static DataSet ImportExcel(Call c)
		{
			string path = c.Str("excel") ?? "", groupId = c.Str("groupId") ?? "";
			if (!File.Exists(path))
				throw new CallException("找不到Excel文件 " + path + "!");
			if (Crud.Matching(c.Store["bs_sku_group"], c.Store["bs_sku_group"].Columns["group_id"], groupId).Count == 0)
				throw new CallException("产品组不存在!");
			List<string[]> sheet = ReadSheet(path, c.Str("sheetname"));
			DataTable skus = c.Store["bs_sku"];
			DataSet ds = new DataSet();
			DataTable added = ds.Tables.Add("bs_sku");
			foreach (DataColumn col in skus.Columns) added.Columns.Add(col.ColumnName, col.DataType);
			DataColumn[] map = new DataColumn[sheet.Count > 0 ? sheet[0].Length : 0];
			for (int i = 0; i < map.Length; i++)
			{
				string h = sheet[0][i].Trim(), name;
				map[i] = ImportHeaders.TryGetValue(h, out name) ? added.Columns[name] : added.Columns[h];
			}
			if (Array.IndexOf(map, added.Columns["sku_name"]) < 0 && Array.IndexOf(map, added.Columns["sku_name_cn"]) < 0)
				throw new CallException("工作表中没有产品名称列!");
			for (int r = 1; r < sheet.Count; r++)
			{
				DataRow row = added.NewRow();
				for (int i = 0; i < map.Length && i < sheet[r].Length; i++)
					if (map[i] != null && sheet[r][i].Trim() != "")
						row[map[i]] = Convert.ChangeType(sheet[r][i].Trim(), map[i].DataType, CultureInfo.InvariantCulture);
				if (Text(row["sku_name"]) == "" && Text(row["sku_name_cn"]) == "") continue;
				if (Text(row["sku_name"]) == "") row["sku_name"] = row["sku_name_cn"];
				if (Text(row["sku_name_cn"]) == "") row["sku_name_cn"] = row["sku_name"];
				row["sku_id"] = Guid.NewGuid().ToString("N");
				if (Text(row["sku_code"]) == "")
					row["sku_code"] = "IMP" + DateTime.Now.ToString("yyMMddHHmmss") + r.ToString("0000");
				if (Crud.Matching(skus, skus.Columns["sku_code"], Text(row["sku_code"])).Count > 0 || Crud.Matching(added, added.Columns["sku_code"], Text(row["sku_code"])).Count > 0)
					throw new CallException("第" + (r + 1) + "行: 产品编号 " + row["sku_code"] + " 已存在!");
				row["group_id"] = groupId;
				row["sku_logo"] = row["sku_id"];
				row["deleted"] = "F";
				row["input_date"] = DateTime.Now;
				if (c.Session != null)
				{
					row["input_user_id"] = c.Session.UserId;
					row["input_user_code"] = c.Session.UserCode;
					row["input_office_id"] = c.Session.OfficeID;
					row["input_office_code"] = c.Session.OfficeCode;
				}
				added.Rows.Add(row);
			}
			Crud.Update(c.Store, ds.Copy());
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// The prices at which products were quoted (qt_sku under qt_header) and sold (so_sku under so_header), newest
		/// first. Keys: cust (customer id), materials and skuname (part of the materials / Chinese or English name).
		/// Tables[0] bill_type, bill_no, bill_date, cust_id, cust_name, currency, the line's materials, names, sizes,
		/// main_uom, quantity and price.
		/// </summary>
		[Serves("CBizSkuManage::SerachSkuPirceInfo")]
		public static DataSet SerachSkuPirceInfo(Call c)
		{
			Dictionary<string, string> keys = Params(c.Str("filter"));
			DataTable t = new DataTable("sku_price");
			foreach (string col in new[] { "bill_type", "bill_no", "cust_id", "cust_name", "currency" }.Concat(PriceLineColumns))
				t.Columns.Add(col, col == "quantity" || col == "price" ? typeof(decimal) : typeof(string));
			t.Columns.Add("bill_date", typeof(DateTime));
			AddPrices(c.Store, t, keys, "报价单", "qt_header", "qt_sku", "qt_id", "qt_no", "qt_date");
			AddPrices(c.Store, t, keys, "销售单", "so_header", "so_sku", "so_id", "so_no", "sign_date");
			DataTable sorted = new DataView(t, "", "bill_date DESC", DataViewRowState.CurrentRows).ToTable();
			string top;
			if (keys.TryGetValue("show_each_top", out top) && top == "T")   // the newest price of each customer's product
			{
				HashSet<string> seen = new HashSet<string>();
				foreach (DataRow r in sorted.Select())
					if (!seen.Add(string.Join("|", r["cust_id"], r["materials"], r["sku_name_cn"], r["length"], r["width"], r["height"], r["main_uom"]))) sorted.Rows.Remove(r);
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(sorted);
			return ds;
		}

		private static readonly string[] PriceLineColumns = { "materials", "sku_name_cn", "sku_name_en", "length", "width", "height", "main_uom", "quantity", "price" };

		private static void AddPrices(Store store, DataTable t, Dictionary<string, string> keys, string type, string headers, string lines, string id, string no, string date)
		{
			Dictionary<string, DataRow> heads = new Dictionary<string, DataRow>();
			foreach (DataRow h in Live(store[headers]))
				heads[Text(h[id])] = h;
			string v;
			foreach (DataRow l in store[lines].Rows)
			{
				DataRow h;
				if (l.RowState == DataRowState.Deleted || !heads.TryGetValue(Text(l[id]), out h)
					|| keys.TryGetValue("cust", out v) && !Text(h["cust_id"]).Equals(v, StringComparison.OrdinalIgnoreCase)
					|| keys.TryGetValue("materials", out v) && !Contains(l["materials"], v)
					|| keys.TryGetValue("skuname", out v) && !Contains(l["sku_name_cn"], v) && !Contains(l["sku_name_en"], v)
					|| new[] { "length", "width", "height", "main_uom" }.Any(k => keys.TryGetValue(k, out v) && !SameValue(l[k], v))
					|| keys.TryGetValue("length_uom", out v) && l.Table.Columns.Contains("size_uom") && !SameValue(l["size_uom"], v))
					continue;
				DataRow r = t.NewRow();
				r["bill_type"] = type; r["bill_no"] = h[no]; r["bill_date"] = h[date];
				foreach (string col in new[] { "cust_id", "cust_name", "currency" }) r[col] = h[col];
				foreach (string col in PriceLineColumns) r[col] = col == "quantity" || col == "price" ? l[col] : Text(l[col]);
				t.Rows.Add(r);
			}
		}

		/// <summary>A size or unit equal to the one asked for (sizes as numbers: 1.20 is 1.2).</summary>
		private static bool SameValue(object value, string asked)
		{
			decimal a, b;
			return decimal.TryParse(Text(value), out a) && decimal.TryParse(asked, out b) ? a == b : Text(value).Equals(asked, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The cells' texts of a sheet (the first sheet when none is named), row by row, through NPOI loaded by reflection.</summary>
		private static List<string[]> ReadSheet(string path, string sheetName)
		{
			Type factory = Npoi("NPOI.OOXML", "NPOI.SS.UserModel.WorkbookFactory"), book = Npoi("NPOI.Core", "NPOI.SS.UserModel.IWorkbook");
			Type sheetType = book.Assembly.GetType("NPOI.SS.UserModel.ISheet"), rowType = book.Assembly.GetType("NPOI.SS.UserModel.IRow");
			object wb;
			using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				wb = factory.GetMethod("Create", new[] { typeof(Stream) }).Invoke(null, new object[] { fs });
			object sheet = string.IsNullOrEmpty(sheetName)
				? book.GetMethod("GetSheetAt").Invoke(wb, new object[] { 0 })
				: book.GetMethod("GetSheet").Invoke(wb, new object[] { sheetName.Trim('[', ']', '$') });
			if (sheet == null)
				throw new CallException("Excel文件中没有工作表 " + sheetName + "!");
			Type formatter = book.Assembly.GetType("NPOI.SS.UserModel.DataFormatter");
			object fmt = Activator.CreateInstance(formatter, new object[] { CultureInfo.InvariantCulture });
			MethodInfo format = formatter.GetMethod("FormatCellValue", new[] { book.Assembly.GetType("NPOI.SS.UserModel.ICell") });
			List<string[]> rows = new List<string[]>();
			int last = (int)sheetType.GetProperty("LastRowNum").GetValue(sheet, null);
			for (int r = 0; r <= last; r++)
			{
				object row = sheetType.GetMethod("GetRow").Invoke(sheet, new object[] { r });
				if (row == null) continue;
				int cells = Math.Max(0, (int)(short)rowType.GetProperty("LastCellNum").GetValue(row, null));
				string[] texts = new string[cells];
				for (int i = 0; i < cells; i++)
				{
					object cell = rowType.GetMethod("GetCell", new[] { typeof(int) }).Invoke(row, new object[] { i });
					texts[i] = cell == null ? "" : (string)format.Invoke(fmt, new[] { cell });
				}
				rows.Add(texts);
			}
			return rows;
		}

		private static Type Npoi(string assembly, string type)
		{
			return Type.GetType(type + ", " + assembly) ?? Assembly.LoadFrom(Path.Combine(AppServer.ProgramFolder, assembly + ".dll")).GetType(type, true);
		}
	}
}
