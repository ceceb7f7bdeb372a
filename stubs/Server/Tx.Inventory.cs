// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// physical inventory (protocol.md §2.1 rows 7 count form, 10a, 22, 24-35; rules R3, R4). A count is a plain Batch
// of Type 2/3/4 (FCNT/CCNT/PCNT) in ServerData.Batches with one BatchLine per product, so GET_BATCH_MAX_SEQ,
// TREE_ITEM and BATCH_INFO work on it like on a general batch. Count state of a line (R4):
//   QTY_SCAN = quantity of the current pass, PHYS_SEQ = pass number (0 = listed, not counted yet),
//   PHYS_VAR = total of the earlier passes, PHYS_SCAN_TOTAL = PHYS_VAR + QTY_SCAN (= NEW_QTY_SCAN),
//   PHYS_STOCK_FIRST = stock when the line was first counted, PHYS_TRX_NINJA = net stock movement since then,
//   PHYS_VAR_TOTAL = PHYS_SCAN_TOTAL - (PHYS_STOCK_FIRST + PHYS_TRX_NINJA), PHYS_VAR_TOTAL_DOL = that x COST,
//   PHYS_STOCK_AFTER = stock after the count was posted (0 while open).
// A line whose STATUS_NO is -1 is the open one (one per batch, and the client takes it for the last line); counting
// a product whose latest line is closed starts its next pass as a new line at the end of the batch.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
	public static partial class CountStatus
	{
		/// <summary>Batch StatusNo of a posted count (an open batch has 0); line STATUS_NO of the open line.</summary>
		public const int Posted = 1, OpenLine = -1;
		/// <summary>LOAD_MISSING_PRODS Option (frmCloseInventory FSelection).</summary>
		public const int Ignore = 0, List = 1, SetToZero = 2;
	}

	public partial class BatchLine
	{
		/// <summary>Index in ServerData.StockMoves where the count of this line began: moves from there on make PHYS_TRX_NINJA.</summary>
		public int CountMoveIndex;

		public BatchLine Copy() { return (BatchLine)MemberwiseClone(); }
	}

	public partial class ServerData
	{
		/// <summary>Open count batch (FCNT/CCNT/PCNT) of that number, or null.</summary>
		public Batch OpenCount(int batchNo)
		{
			Batch b = Batch(batchNo);
			return b != null && b.IsOpen && Mode.IsCount(b.Type) ? b : null;
		}

		/// <summary>Whether a product may be counted in the batch: any product in a free count, only products of the
		/// attached lines (ADD_LINE) in a cycle count.</summary>
		public bool InCountScope(Batch b, Product p)
		{
			return b.Type == Mode.FreeCount || b.CountLines.Any(c => string.Equals(c, p.LineCode, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Products the count should cover that have no line yet: store products (with a stock row in the
		/// batch store), for a cycle count only those of the attached lines.</summary>
		public List<Product> UncountedProducts(Batch b)
		{
			return Products.Where(p => p.Stock(b.StoreNo) != null && InCountScope(b, p) && !b.Lines.Any(l => l.ProdNo == p.ProdNo))
				.OrderBy(p => p.LineCode).ThenBy(p => p.ItemCode).ToList();
		}

		/// <summary>Stock movements of the line's product in the batch store since its count began.</summary>
		public List<StockMove> MovesSinceCount(Batch b, BatchLine l)
		{
			return StockMoves.Skip(l.CountMoveIndex).Where(m => m.ProdNo == l.ProdNo && m.StoreNo == b.StoreNo).ToList();
		}

		/// <summary>Recomputes the R4 figures and the product data of a count line (a posted batch stays as posted).
		/// Meant for every reader of count lines (TREE_ITEM too), since stock can move while the count is open.</summary>
		public void RefreshCount(Batch b, BatchLine l)
		{
			Product p = Product(l.ProdNo);
			if (!b.IsOpen || !Mode.IsCount(b.Type) || p == null) return;
			l.QtyStock = p.QtyStock(b.StoreNo);
			l.QtyOrder = QtyOrder(p.ProdNo, b.StoreNo);
			l.Bo = Bo(p.ProdNo, b.StoreNo);
			l.Cost = p.Cost;
			l.PhysScanTotal = l.PhysVar + l.QtyScan;
			l.NewQtyScan = l.PhysScanTotal;
			l.PhysTrxNinja = MovesSinceCount(b, l).Sum(m => m.Qty);
			l.PhysVarTotal = l.PhysScanTotal - (l.PhysStockFirst + l.PhysTrxNinja);
			l.PhysVarTotalDol = Math.Round(l.PhysVarTotal * l.Cost, 2);
		}

		public void RefreshCounts(Batch b)
		{
			foreach (BatchLine l in b.Lines) RefreshCount(b, l);
		}
	}

	public partial class Transactions
	{
		/// <summary>#10b: the returns area answers CREATE_BATCH_ANY for every BATCH_TYPE that is not a count.</summary>
		partial void CreateReturnBatch(Request rq, Reply rp);

		/// <summary>#7 ACTIVE_BATCHES for TYPE_NO 2/3/4 (called from the ACTIVE_BATCHES handler): every open count of
		/// STORE_NO (FCNT, CCNT and PCNT; the client keeps each kind by the user's rights), by batch number.</summary>
		partial void ActiveCounts(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			foreach (Batch b in Data.Batches.Where(x => Mode.IsCount(x.Type) && x.IsOpen && x.StoreNo == storeNo).OrderBy(x => x.BatchNo))
			{
				Data.RefreshCounts(b);
				WriteActiveBatch(rp.Record(), b);
			}
		}

		/// <summary>TREE_ITEM (batches area) reads a line: a count line gets its R4 figures recomputed first.</summary>
		partial void BeforeLineRead(Batch b, BatchLine l)
		{
			Data.RefreshCount(b, l);
		}

		/// <summary>#10a: BATCH_TYPE 2/3/4 opens an empty count in STORE_NO (a store with the Inventory right); lines
		/// come with ADD_LINE, counts with INC/INIT_TREE_ITEM. Other types go to the returns area; BATCH_NO 0 = refused.</summary>
		[Trx("CREATE_BATCH_ANY")]
		void CreateBatchAny(Request rq, Reply rp)
		{
			int type = rq.Int("BATCH_TYPE", -1);
			if (!Mode.IsCount(type))
			{
				CreateReturnBatch(rq, rp);
				if (rp.Result.Element.Element("BATCH_NO") == null) rp.Add("BATCH_NO", 0);
				return;
			}
			Store s = Data.Store(rq.Int("STORE_NO"));
			if (s == null || (s.Access & StoreRight.Inventory) == 0)
			{
				Write("  count refused: store " + rq.Str("STORE_NO"));
				rp.Add("BATCH_NO", 0);
				return;
			}
			DateTime now = DateTime.Now;
			var b = new Batch
			{
				BatchNo = Data.Next("BATCH_NO"), Type = type, StoreNo = s.No, GunNo = rq.GunNo,
				CreatedBy = rq.UserName, CreatedOn = now, ModifiedBy = rq.UserName, ModifiedOn = now
			};
			Data.Batches.Add(b);
			Write("  " + b.Display + " created in store " + s.No);
			rp.Add("BATCH_NO", b.BatchNo);
		}

		/// <summary>#22: closes the batch's open line (STATUS_NO -1 → 0) and returns its key, 0/0 if none.</summary>
		[Trx("CLOSE_ACTIVE_TREE_ITEM")]
		void CloseActiveTreeItem(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			BatchLine l = b == null ? null : b.Lines.FirstOrDefault(x => x.StatusNo == CountStatus.OpenLine);
			if (l == null)
			{
				rp.Add("BATCH_NO", 0).Add("SEQ_NO", 0);
				return;
			}
			l.StatusNo = 0;
			rp.Add("BATCH_NO", b.BatchNo).Add("SEQ_NO", l.SeqNo);
		}

		/// <summary>#24, rule R3: a count scan (ManualEntry 0: QTY_SCAN units, x the package size for a package
		/// barcode) or a typed quantity for the line of that UPC (ManualEntry 1: the pass quantity := QTY_SCAN).
		/// Unknown UPC (or a product outside a cycle count's lines) ⇒ PROD_NO 0; several products ⇒ one Record each;
		/// product without a line ⇒ its DETAIL with SEQ_NO 0 (the client then sends INIT_TREE_ITEM); product with a
		/// line ⇒ counted, the line becomes the open one, its DETAIL. Closed or unknown batch ⇒ PROD_NO -1, SEQ_NO 0.</summary>
		[Trx("INC_TREE_ITEM")]
		void IncTreeItem(Request rq, Reply rp)
		{
			Batch b = Data.OpenCount(rq.Int("BATCH_NO"));
			string upc = rq.Str("UPC_SCAN");
			int qty = rq.Int("QTY_SCAN", 1);
			bool manual = rq.Int("ManualEntry") == 1;
			if (b == null)
			{
				rp.Record().Add("BATCH_NO", rq.Int("BATCH_NO")).Add("SEQ_NO", 0).Add("STATUS_NO", 0).Add("PROD_NO", -1)
					.Add("LINE_CODE", "").Add("ITEM_CODE", "").Add("DESCRIPTION_AUTO", "").Add("ALT_KEY", "");
				return;
			}
			BatchLine line = manual ? CountLineOf(b, upc) : null;
			int units = qty;
			if (line == null)
			{
				var found = Data.FindByUpc(upc).Where(x => Data.InCountScope(b, x.Key)).ToList();
				if (found.Count == 0)
				{
					var unknown = new BatchLine { BatchNo = b.BatchNo, StoreNo = b.StoreNo, StatusNo = 1, UpcScan = upc, QtyScan = qty, GunNo = rq.GunNo };
					Records.WriteDetail(rp.Record(), unknown);
					return;
				}
				if (found.Count == 1) line = b.Lines.LastOrDefault(l => l.ProdNo == found[0].Key.ProdNo);
				if (line == null)
				{
					foreach (var pb in found)
						Records.WriteDetail(rp.Record(), NewCountLine(b, pb.Key, pb.Value, upc, qty, rq));
					return;
				}
				Barcode bc = found[0].Value;
				if (!manual && bc.IsPackage && bc.PkgQty > 1) units = qty * bc.PkgQty;
			}
			line = CountOn(b, line, units, manual, rq);
			Records.WriteDetail(rp.Record(), line);
		}

		/// <summary>#25: counts QTY_SCAN units of the product (PROD_NO, else LINE_CODE+ITEM_CODE): a new line (next
		/// SEQ_NO, PHYS_SEQ 1, stock snapshot) or, if the product already has one, the next count on it; DETAIL
		/// directly under Result. Refused (closed batch, unknown product, outside the cycle lines) ⇒ BATCH_NO/SEQ_NO 0.</summary>
		[Trx("INIT_TREE_ITEM")]
		void InitTreeItem(Request rq, Reply rp)
		{
			Batch b = Data.OpenCount(rq.Int("BATCH_NO"));
			Product p = Data.Product(rq.Int("PROD_NO")) ?? Data.Product(rq.Str("LINE_CODE"), rq.Str("ITEM_CODE"));
			if (b == null || p == null || !Data.InCountScope(b, p))
			{
				Write("  INIT_TREE_ITEM refused: batch " + rq.Str("BATCH_NO") + " product " + rq.Str("PROD_NO"));
				rp.Add("BATCH_NO", 0).Add("SEQ_NO", 0).Add("STATUS_NO", 0);
				return;
			}
			BatchLine line = b.Lines.LastOrDefault(l => l.ProdNo == p.ProdNo);
			if (line == null)
			{
				string upc = rq.Str("UPC_SCAN");
				line = b.Append(NewCountLine(b, p, p.Barcodes.FirstOrDefault(x => x.Upc == upc), upc, 0, rq));
			}
			line = CountOn(b, line, rq.Int("QTY_SCAN", 1), false, rq);
			Records.WriteDetail(rp.Result, line);
		}

		/// <summary>#26: registers package barcode UPC (QTY_UM units of UM) for PROD_NO; idempotent, no reply read.</summary>
		[Trx("ADD_IVUPC")]
		void AddIvUpc(Request rq, Reply rp)
		{
			Product p = Data.Product(rq.Int("PROD_NO")) ?? Data.Product(rq.Str("LINE_CODE"), rq.Str("ITEM_CODE"));
			string upc = rq.Str("UPC");
			int qty = rq.Int("QTY_UM", 1);
			if (p != null && upc != "" && !p.Barcodes.Any(x => x.Upc == upc))
			{
				p.Barcodes.Add(new Barcode { Upc = upc, IsPackage = qty > 1, PkgUnit = qty > 1 ? rq.Str("UM") : p.Um, PkgQty = Math.Max(1, qty) });
				Write("  barcode " + upc + " (" + qty + " " + rq.Str("UM") + ") added to " + p.ProdNo);
			}
			rp.Add("ERROR_CODE", p == null ? 1 : 0);
		}

		/// <summary>#27: links unit barcode UPC_SCAN to the product LINE_CODE+ITEM_CODE; idempotent, no reply read.</summary>
		[Trx("UPDATE_BARCODE_IVPROD")]
		void UpdateBarcodeIvProd(Request rq, Reply rp)
		{
			Product p = Data.Product(rq.Str("LINE_CODE"), rq.Str("ITEM_CODE"));
			string upc = rq.Str("UPC_SCAN");
			if (p != null && upc != "" && !p.Barcodes.Any(x => x.Upc == upc))
			{
				p.Barcodes.Add(new Barcode { Upc = upc, PkgUnit = p.Um });
				Write("  barcode " + upc + " added to " + p.ProdNo);
			}
			rp.Add("ERROR_CODE", p == null ? 1 : 0);
		}

		/// <summary>#28: the stock movements of the line's product since its count began (they make PHYS_TRX_NINJA),
		/// one Record per document (REF_TYPE, REF_NO) with the net Qty_Conflict. Unknown line ⇒ BATCH_NO/SEQ_NO 0.</summary>
		[Trx("PHYSGET_TRX")]
		void PhysGetTrx(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			BatchLine l = b == null ? null : b.Line(rq.Int("SEQ_NO"));
			if (b != null && l == null)
			{
				Product p = Data.Product(rq.Str("LINE_CODE"), rq.Str("ITEM_CODE"));
				l = p == null ? null : b.Lines.FirstOrDefault(x => x.ProdNo == p.ProdNo);
			}
			if (l == null)
			{
				rp.Add("BATCH_NO", 0).Add("SEQ_NO", 0);
				return;
			}
			rp.Add("BATCH_NO", b.BatchNo).Add("SEQ_NO", l.SeqNo);
			foreach (var g in Data.MovesSinceCount(b, l).GroupBy(m => new { m.RefType, m.RefNo }))
			{
				int qty = g.Sum(m => m.Qty);
				if (qty != 0) rp.Record().Add("REF_NO", g.Key.RefNo).Add("Qty_Conflict", qty).Add("REF_TYPE", g.Key.RefType);
			}
		}

		/// <summary>#29: the product line LINE_CODE with its number of products; unknown ⇒ LINE_CODE "".</summary>
		[Trx("VALID_LINE")]
		void ValidLine(Request rq, Reply rp)
		{
			ProductLine l = Data.Line(rq.Str("LINE_CODE"));
			rp.Add("LINE_CODE", l == null ? "" : l.Code).Add("DESCRIPTION", l == null ? "" : l.Description).Add("NB_PRODUCT", l == null ? 0 : ProductsOfLine(l));
		}

		/// <summary>#30: product lines whose code or description contains STR_FILTER (any case; empty = all).</summary>
		[Trx("GET_LINE")]
		void GetLine(Request rq, Reply rp)
		{
			string filter = rq.Str("STR_FILTER");
			foreach (ProductLine l in Data.Lines.Where(x => CountContains(x.Code, filter) || CountContains(x.Description, filter)).OrderBy(x => x.Code))
				rp.Record().Add("LINE_CODE", l.Code).Add("DESCRIPTION", l.Description).Add("NB_PRODUCT", ProductsOfLine(l));
		}

		/// <summary>#31: the product lines attached to the count (ADD_LINE), one Record each.</summary>
		[Trx("GET_BATCH_LINES")]
		void GetBatchLines(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null) return;
			Data.RefreshCounts(b);
			foreach (string code in b.CountLines) rp.Record().Add("LINE_CODE", code);
		}

		/// <summary>#32: attaches product line LINE_CODE to an open cycle count (once); INIT_COUNTERS 1 restarts the
		/// count of the lines of its products already in the batch. ERROR_CODE 1 batch not open, 2 unknown line;
		/// a free count covers every product, so a line sent for it is accepted and not kept.</summary>
		[Trx("ADD_LINE")]
		void AddLine(Request rq, Reply rp)
		{
			Batch b = Data.OpenCount(rq.Int("BATCH_NO"));
			ProductLine pl = Data.Line(rq.Str("LINE_CODE"));
			int error = b == null ? 1 : pl == null ? 2 : 0;
			if (error == 0 && b.Type != Mode.FreeCount)
			{
				if (!b.CountLines.Contains(pl.Code)) b.CountLines.Add(pl.Code);
				if (rq.Int("INIT_COUNTERS") == 1)
				{
					foreach (BatchLine l in b.Lines.Where(x => string.Equals(x.LineCode, pl.Code, StringComparison.OrdinalIgnoreCase)))
						StartCount(b, l, 0);
				}
			}
			rp.Add("ERROR_CODE", error);
		}

		/// <summary>#33: products whose line, item code, description or alternate key contains STR_FILTER (for a cycle
		/// count only those of its lines), at most 11 (the client says "More than 10 products found" at 11); QTY 1,
		/// UPC = first unit barcode.</summary>
		[Trx("GET_PRODLIKE")]
		void GetProdLike(Request rq, Reply rp)
		{
			string filter = rq.Str("STR_FILTER");
			int lng = rq.Lng;
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			var found = Data.Products.Where(p => (b == null || !Mode.IsCount(b.Type) || Data.InCountScope(b, p))
					&& (CountContains(p.LineCode, filter) || CountContains(p.ItemCode, filter) || CountContains(p.Descr1, filter)
						|| CountContains(p.Descr2, filter) || CountContains(p.AltKey, filter)))
				.OrderBy(p => p.LineCode).ThenBy(p => p.ItemCode).Take(11);
			foreach (Product p in found)
				rp.Record().Add("LINE_CODE", p.LineCode).Add("ITEM_CODE", p.ItemCode).Add("DESCRIPTION", p.Descr(lng))
					.Add("QTY", 1).Add("UPC", p.MainUpc).Add("PROD_NO", p.ProdNo);
		}

		/// <summary>#34: closes the open line, then counts the products the count should cover that have no line
		/// (Nb_Item_Not_In) and those of them with stock (Nb_Item_Not_In_Qty). None ⇒ the count is posted and closed;
		/// otherwise it waits for LOAD_MISSING_PRODS. A batch that is not an open count ⇒ 0/0.</summary>
		[Trx("CLOSE_BATCH_INV")]
		void CloseBatchInv(Request rq, Reply rp)
		{
			Batch b = Data.OpenCount(rq.Int("BATCH_NO"));
			List<Product> missing = b == null ? new List<Product>() : Data.UncountedProducts(b);
			rp.Add("Nb_Item_Not_In", missing.Count).Add("Nb_Item_Not_In_Qty", missing.Count(p => p.QtyStock(b.StoreNo) != 0));
			if (b == null) return;
			foreach (BatchLine l in b.Lines.Where(x => x.StatusNo == CountStatus.OpenLine)) l.StatusNo = 0;
			if (missing.Count == 0) PostCount(b, rq);
		}

		/// <summary>#35: Option 0 ignore (post; uncounted products keep their stock), 1 list (uncounted products become
		/// lines counted 0, the count stays open), 2 set to zero (the same lines, then post: their stock becomes 0).
		/// ERROR_CODE 1 not an open count, 2 unknown option.</summary>
		[Trx("LOAD_MISSING_PRODS")]
		void LoadMissingProds(Request rq, Reply rp)
		{
			Batch b = Data.OpenCount(rq.Int("BATCH_NO"));
			int option = rq.Int("Option", -1);
			int error = b == null ? 1 : option < CountStatus.Ignore || option > CountStatus.SetToZero ? 2 : 0;
			if (error == 0)
			{
				if (option != CountStatus.Ignore)
				{
					foreach (Product p in Data.UncountedProducts(b))
					{
						b.Append(NewCountLine(b, p, null, p.MainUpc, 0, rq));
					}
				}
				if (option != CountStatus.List) PostCount(b, rq);
			}
			rp.Add("ERROR_CODE", error);
		}

		/// <summary>A count line for a product, not counted yet (SEQ_NO 0 until Batch.Append, PHYS_SEQ 0, STATUS_NO 0, stock
		/// snapshot taken now); the barcode (null = none known) gives the UPC_SCAN or the package fields.</summary>
		BatchLine NewCountLine(Batch b, Product p, Barcode bc, string upc, int qtyScan, Request rq)
		{
			DateTime now = DateTime.Now;
			var l = new BatchLine
			{
				BatchNo = b.BatchNo, StoreNo = b.StoreNo, GunNo = rq.GunNo, IsValid = 1, IsValidBatch = 1,
				QtyScan = qtyScan, QtyScanOri = qtyScan, CreatedBy = rq.UserName, CreatedOn = now, ModifiedBy = rq.UserName, ModifiedOn = now
			};
			Data.FillFromProduct(l, p, b.StoreNo, rq.Lng);
			if (bc != null && bc.IsPackage)
			{
				l.UpcPkgScan = bc.Upc;
				l.UpcPkgUnit = bc.PkgUnit;
				l.UpcPkgQty = bc.PkgQty;
			}
			else l.UpcScan = upc ?? "";
			StartCount(b, l, qtyScan);
			return l;
		}

		/// <summary>(Re)starts the count of a line: nothing counted, stock snapshot and movement mark taken now.</summary>
		void StartCount(Batch b, BatchLine l, int qtyScan)
		{
			l.StatusNo = 0;
			l.PhysSeq = 0;
			l.PhysVar = 0;
			l.QtyScan = qtyScan;
			l.PhysStockFirst = Data.Product(l.ProdNo).QtyStock(b.StoreNo);
			l.CountMoveIndex = Data.StockMoves.Count;
			l.CountStartedOn = DateTime.Now;
			l.PhysStockAfter = 0;
			Data.RefreshCount(b, l);
		}

		/// <summary>Counts on a product's latest line (R3/R4): an open line (STATUS_NO -1) stays in its pass, a closed one
		/// starts the next pass (PHYS_VAR := total so far), on a new line (same stock snapshot) once it has been counted;
		/// manual sets the pass quantity, else adds to it (never below a zero total). The line counted on becomes the
		/// batch's only open line and is returned.</summary>
		BatchLine CountOn(Batch b, BatchLine line, int units, bool manual, Request rq)
		{
			if (line.StatusNo != CountStatus.OpenLine)
			{
				if (line.PhysSeq > 0) line = b.Append(line.Copy());
				line.PhysSeq++;
				line.PhysVar = line.PhysScanTotal;
				line.QtyScan = 0;
			}
			line.QtyScan = Math.Max(-line.PhysVar, manual ? units : line.QtyScan + units);
			foreach (BatchLine l in b.Lines) if (l.StatusNo == CountStatus.OpenLine) l.StatusNo = 0;
			line.StatusNo = CountStatus.OpenLine;
			line.GunNo = rq.GunNo;
			line.ModifiedBy = b.ModifiedBy = rq.UserName;
			line.ModifiedOn = b.ModifiedOn = b.LastScan = DateTime.Now;
			Data.RefreshCount(b, line);
			Write("  " + b.Display + " seq " + line.SeqNo + " " + line.LineCode + " " + line.ItemCode + ": pass " + line.PhysSeq + " qty " + line.QtyScan + ", total " + line.PhysScanTotal);
			return line;
		}

		/// <summary>The batch line a typed quantity is for: the line of that UPC (unit or package), the open one first,
		/// else the latest; no UPC ⇒ the open line.</summary>
		static BatchLine CountLineOf(Batch b, string upc)
		{
			return b.Lines.Where(l => upc == "" ? l.StatusNo == CountStatus.OpenLine : l.UpcScan == upc || l.UpcPkgScan == upc)
				.OrderBy(l => l.StatusNo == CountStatus.OpenLine ? 0 : 1).ThenByDescending(l => l.SeqNo).FirstOrDefault();
		}

		/// <summary>Posts a count: each counted product's stock := the PHYS_SCAN_TOTAL of its latest line (movement
		/// REF_TYPE 5 physical, REF_NO = batch), lines frozen with PHYS_STOCK_AFTER, batch closed.</summary>
		void PostCount(Batch b, Request rq)
		{
			foreach (BatchLine l in b.Lines.Where(x => x.ProdNo > 0 && x == b.Lines.Last(y => y.ProdNo == x.ProdNo)))
			{
				Data.RefreshCount(b, l);
				Product p = Data.Product(l.ProdNo);
				Data.MoveStock(p.ProdNo, b.StoreNo, l.PhysScanTotal - p.QtyStock(b.StoreNo), RefType.Physical, b.BatchNo);
				l.PhysStockAfter = l.QtyStock = p.QtyStock(b.StoreNo);
				l.StatusNo = 0;
			}
			b.IsOpen = false;
			b.StatusNo = CountStatus.Posted;
			b.ModifiedBy = rq.UserName;
			b.ModifiedOn = DateTime.Now;
			Write("  " + b.Display + " posted, " + b.Lines.Count + " line(s)");
		}

		int ProductsOfLine(ProductLine l)
		{
			return Data.Products.Count(p => string.Equals(p.LineCode, l.Code, StringComparison.OrdinalIgnoreCase));
		}

		static bool CountContains(string text, string part)
		{
			return part == "" || (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
