// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// general (GEN) and receiving (REC) batches (protocol.md §2.1 rows 7-9, 12-21, 23, 36-46, 64, 65; rules §2.2 S1, R1,
// R2, R5). The line transactions (GET_BATCH_MAX_SEQ, TREE_ITEM, GET_SCAN_ITEM, ADD_TREE_ITEM, SET_TREE_ITEM_*) and
// BATCH_INFO / CANCEL_BATCH serve every kind of Batch; ACTIVE_BATCHES hands the other modes to their areas.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BackOffice
{
	/// <summary>ERROR_CODE of CLOSE_BATCH, CANCEL_BATCH, BATCH_INFO and ASSIGN_PURCH (0 = done).</summary>
	public static class BatchError
	{
		public const int Ok = 0, UnknownBatch = 1, NotOpen = 2, NotReception = 3, OrderRefused = 4;
	}

	/// <summary>STATUS_NO of a GET_SCAN_ITEM(_REC) record whose code is not known (or, for a reception, not on its orders).</summary>
	public static class ScanStatus
	{
		public const int NotFound = 1;
	}

	public partial class Batch
	{
		int droppedTop;

		/// <summary>Highest SEQ_NO the batch has given, deleted lines included: rule S1 never gives a number twice,
		/// and the client numbers the lines it adds from the GET_BATCH_MAX_SEQ answer on.</summary>
		public int TopSeq { get { return Math.Max(MaxSeq, droppedTop); } }

		/// <summary>Appends a line numbered TopSeq + 1.</summary>
		public BatchLine Append(BatchLine line)
		{
			line.BatchNo = BatchNo;
			line.SeqNo = TopSeq + 1;
			Lines.Add(line);
			return line;
		}

		/// <summary>Removes a line; its number stays taken.</summary>
		public void Drop(BatchLine line)
		{
			droppedTop = Math.Max(droppedTop, line.SeqNo);
			Lines.Remove(line);
		}
	}

	public partial class Transactions
	{
		// The lists of the other modes, defined by their areas; a mode whose area is missing gets an empty list.
		partial void ActiveCounts(Request rq, Reply rp);
		partial void ActivePicking(Request rq, Reply rp);
		partial void ActiveReturns(Request rq, Reply rp);
		// Brings a line up to date before it is read (the count area recomputes its count figures).
		partial void BeforeLineRead(Batch b, BatchLine l);

		/// <summary>#7: the open batches of STORE_NO for the mode TYPE_NO (ACTIVE_BATCHES_RETURN is the Type the client
		/// uses for TYPE_NO ≥ 7).</summary>
		[Trx("ACTIVE_BATCHES")]
		[Trx("ACTIVE_BATCHES_RETURN")]
		void ActiveBatches(Request rq, Reply rp)
		{
			int mode = rq.Int("TYPE_NO", -1);
			if (mode == Mode.General || mode == Mode.Reception) ActiveGenRec(rq, rp, mode);
			else if (Mode.IsCount(mode)) ActiveCounts(rq, rp);
			else if (mode == Mode.Picking) ActivePicking(rq, rp);
			else if (Mode.IsReturn(mode)) ActiveReturns(rq, rp);
		}

		/// <summary>ACTIVEBATCH records of the open GEN or REC batches of the store, by batch number.</summary>
		void ActiveGenRec(Request rq, Reply rp, int mode)
		{
			int storeNo = rq.Int("STORE_NO");
			foreach (Batch b in Data.Batches.Where(x => x.Type == mode && x.IsOpen && x.StoreNo == storeNo).OrderBy(x => x.BatchNo))
				WriteActiveBatch(rp.Record(), b);
		}

		/// <summary>The ACTIVEBATCH record of protocol.md §2.0 for a GEN, REC or count batch (all seven fields).</summary>
		static void WriteActiveBatch(Node n, Batch b)
		{
			n.Add("BATCH_NO", b.BatchNo).Add("BATCH_TYPE", b.Kind).Add("PICK_TYPE", "").Add("PROFORMA_REF", b.ProformaRef)
				.Add("NB_PROD", b.Lines.Count).Add("QTY_SCAN", b.Lines.Sum(l => l.NewQtyScan)).Add("USER_NAME", b.CreatedBy);
		}

		/// <summary>#8: a new open general batch of STORE_NO (BATCH_NO 0 if the store is unknown).</summary>
		[Trx("CREATE_BATCH")]
		void CreateBatch(Request rq, Reply rp)
		{
			Batch b = NewBatch(rq, Mode.General, 0, "");
			rp.Add("BATCH_NO", b == null ? 0 : b.BatchNo);
		}

		/// <summary>#9: a new open reception of supplier SUP_NO with packing slip PROFORMA_REF (BATCH_NO 0 if the
		/// supplier or the store is unknown); the client then sends ASSIGN_PURCH.</summary>
		[Trx("CREATE_BATCH_REC")]
		void CreateBatchRec(Request rq, Reply rp)
		{
			Supplier sup = Data.Supplier(rq.Int("SUP_NO"));
			Batch b = sup == null ? null : NewBatch(rq, Mode.Reception, sup.No, rq.Str("PROFORMA_REF"));
			rp.Add("BATCH_NO", b == null ? 0 : b.BatchNo).Add("PROFORMA_REF", rq.Str("PROFORMA_REF"));
		}

		/// <summary>Opens a batch of STORE_NO numbered from the global BATCH_NO counter; null if the store is unknown.</summary>
		Batch NewBatch(Request rq, int type, int supNo, string proformaRef)
		{
			int storeNo = rq.Int("STORE_NO");
			if (Data.Store(storeNo) == null)
			{
				Write("  no batch: unknown store " + rq.Str("STORE_NO"));
				return null;
			}
			DateTime now = DateTime.Now;
			var b = new Batch
			{
				BatchNo = Data.Next("BATCH_NO"), Type = type, StoreNo = storeNo, SupNo = supNo, ProformaRef = proformaRef,
				GunNo = rq.GunNo, CreatedBy = rq.UserName, CreatedOn = now, ModifiedBy = rq.UserName, ModifiedOn = now
			};
			Data.Batches.Add(b);
			Write("  " + b.Display + " created in store " + storeNo);
			return b;
		}

		/// <summary>#12: the header and totals of any batch, directly under Result; unknown ⇒ BATCH_NO 0 and ERROR_CODE 1.</summary>
		[Trx("BATCH_INFO")]
		void BatchInfo(Request rq, Reply rp)
		{
			Batch known = Data.Batch(rq.Int("BATCH_NO"));
			Batch b = known ?? new Batch { IsOpen = false };
			foreach (BatchLine l in b.Lines) BeforeLineRead(b, l);
			DateTime lastScan = b.Lines.Select(l => l.ModifiedOn).Concat(new[] { b.LastScan }).Max();
			rp.Add("BATCH_NO", b.BatchNo).Add("BATCH_DISPLAY", known == null ? "" : b.Display).Add("BATCH_TYPE", b.Type)
				.Add("STORE_NO", b.StoreNo).Add("STATUS_NO", b.StatusNo).Add("PROFORMA_REF", b.ProformaRef).Add("IS_OPEN", b.IsOpen)
				.Add("GUN_NO", Request.ToInt(b.GunNo, 0)).Add("SUP_NO", b.SupNo).Add("QTY_SCAN", b.Lines.Sum(l => l.NewQtyScan))
				.Add("NB_PROD", b.Lines.Count).Add("LAST_SCAN", lastScan).Add("CLEAN_DATE", b.CleanDate).Add("STORE_TO", b.StoreTo)
				.Add("NB_VALID", b.Lines.Count(l => l.ProdNo > 0)).Add("TRX_REF_NO", b.TrxRefNo)
				.Add("CREATEDBYUSER", b.CreatedBy).Add("CREATEDON", b.CreatedOn).Add("MODIFIEDBYUSER", b.ModifiedBy).Add("MODIFIEDON", b.ModifiedOn)
				.Add("ERROR_CODE", known == null ? BatchError.UnknownBatch : BatchError.Ok);
		}

		/// <summary>#13 GET_BATCH_MAX_SEQ: the batch's highest SEQ_NO, deleted lines included (0 if none or unknown);
		/// the client then asks TREE_ITEM for 1..max and max+1.</summary>
		[Trx("GET_BATCH_MAX_SEQ")]
		void GetBatchMaxSeq(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			rp.Add("SEQ_NO", b == null ? 0 : b.TopSeq);
		}

		/// <summary>#14: the line as one DETAIL record; a gap, the closing max+1 (or 0) and an unknown batch get the
		/// BATCH_NO 0 / SEQ_NO 0 record (rule R5: every request of a load chain is answered).</summary>
		[Trx("TREE_ITEM")]
		void TreeItem(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, false, out b);
			if (l != null) BeforeLineRead(b, l);
			Records.WriteDetail(rp.Record(), l ?? new BatchLine());
		}

		/// <summary>#64 (no client caller): every line of the batch as DETAIL records, by SEQ_NO.</summary>
		[Trx("TREE_ITEMS")]
		void TreeItems(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null) return;
			foreach (BatchLine l in b.Lines.OrderBy(x => x.SeqNo))
			{
				BeforeLineRead(b, l);
				Records.WriteDetail(rp.Record(), l);
			}
		}

		/// <summary>#16 (general and return batches, and a reception's fallback): one record per product the code
		/// stands for (rule R1); a lookup that changes nothing.</summary>
		[Trx("GET_SCAN_ITEM")]
		void GetScanItem(Request rq, Reply rp) { ScanItem(rq, rp, false); }

		/// <summary>#17: as GET_SCAN_ITEM, but a product neither on the reception's orders nor already a line of it
		/// is answered as not found, and the client asks again with GET_SCAN_ITEM (rule R2).</summary>
		[Trx("GET_SCAN_ITEM_REC")]
		void GetScanItemRec(Request rq, Reply rp) { ScanItem(rq, rp, true); }

		void ScanItem(Request rq, Reply rp, bool orderedOnly)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			int storeNo = b == null ? rq.Int("STORE_NO") : b.StoreNo;
			foreach (BatchLine l in Scan(rq, b, storeNo, orderedOnly))
				Records.WriteDetail(rp.Record(), l).Add("PURCH_NO", OrderOf(b, storeNo, l.ProdNo));
		}

		/// <summary>#65 (no client caller): the first GET_SCAN_ITEM record of UPC_SCAN, as DETAIL fields directly under Result.</summary>
		[Trx("SCAN_NODE")]
		void ScanNode(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			Records.WriteDetail(rp.Result, Scan(rq, b, b == null ? rq.Int("STORE_NO") : b.StoreNo, false)[0]);
		}

		/// <summary>What the code UPC_SCAN stands for in the batch (rule R1), never empty: per product, its line (the
		/// unit barcodes of a product share one line, each package barcode has its own) or, if it has none, a record with
		/// SEQ_NO 0 and STATUS_NO 0 filled from the product; with no product, the line of that not-catalogued code or a
		/// record with SEQ_NO 0, STATUS_NO NotFound and PROD_NO 0. <paramref name="orderedOnly"/> (rule R2) leaves out
		/// the products without a line that are not on the batch's orders.</summary>
		List<BatchLine> Scan(Request rq, Batch b, int storeNo, bool orderedOnly)
		{
			string code = rq.Str("UPC_SCAN");
			var found = new List<BatchLine>();
			foreach (KeyValuePair<Product, Barcode> pb in Data.FindByUpc(code))
			{
				Product p = pb.Key;
				Barcode bc = pb.Value;
				string pkg = bc.IsPackage ? code : "";
				BatchLine line = b == null ? null : b.Lines.FirstOrDefault(l => l.ProdNo == p.ProdNo && l.UpcPkgScan == pkg);
				if (line == null && orderedOnly && OrderOf(b, storeNo, p.ProdNo) == 0) continue;
				if (line == null)
				{
					line = new BatchLine { UpcPkgScan = pkg, UpcPkgUnit = bc.PkgUnit, UpcPkgQty = bc.PkgQty };
					Data.FillFromProduct(line, p, storeNo, rq.Lng);
				}
				found.Add(line);
			}
			if (found.Count == 0)
			{
				found.Add((b == null ? null : b.Lines.FirstOrDefault(l => l.ProdNo == 0 && l.UpcScan == code))
					?? new BatchLine { StatusNo = ScanStatus.NotFound });
			}
			foreach (BatchLine l in found.Where(x => x.SeqNo == 0))
			{
				l.BatchNo = rq.Int("BATCH_NO");
				l.StoreNo = storeNo;
				l.UpcScan = code;
				l.QtyScan = 1;
				l.GunNo = rq.GunNo;
			}
			return found;
		}

		/// <summary>PURCH_NO of a scan record: an order the product is expected on – one assigned to the batch for a
		/// reception, an open order of the store otherwise – the first with quantity left first; 0 if none.</summary>
		int OrderOf(Batch b, int storeNo, int prodNo)
		{
			if (prodNo <= 0) return 0;
			IEnumerable<PurchaseOrder> orders = b != null && b.Type == Mode.Reception
				? b.PurchNos.Select(n => Data.PurchaseOrder(n)).Where(p => p != null)
				: Data.PurchaseOrders.Where(p => !p.Received && p.StoreNo == storeNo);
			PurchaseOrder po = orders.Where(p => p.Lines.Any(l => l.ProdNo == prodNo))
				.OrderBy(p => p.Lines.Any(l => l.ProdNo == prodNo && l.QtyLeft > 0) ? 0 : 1).FirstOrDefault();
			return po == null ? 0 : po.PurchNo;
		}

		/// <summary>#18: appends a line to an open batch, numbered max + 1 (rule S1), from the request (the first UPC_SCAN;
		/// line total = QTY_SCAN); a known PROD_NO brings the product's data. SEQ_NO 0 if the batch is not open.</summary>
		[Trx("ADD_TREE_ITEM")]
		void AddTreeItem(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null || !b.IsOpen)
			{
				rp.Add("SEQ_NO", 0);
				return;
			}
			DateTime now = DateTime.Now;
			int qty = rq.Int("QTY_SCAN");
			var l = new BatchLine
			{
				StoreNo = b.StoreNo, LineCode = rq.Str("LINE_CODE"), ItemCode = rq.Str("ITEM_CODE"),
				LineCodeM = rq.Str("LINE_CODE_M"), ItemCodeM = rq.Str("ITEM_CODE_M"),
				DescriptionAuto = rq.Str("DESCRIPTION_AUTO"), DescriptionM = rq.Str("DESCRIPTION_M"), AltKey = rq.Str("ALT_KEY"),
				UpcScan = rq.Str("UPC_SCAN"), UpcPkgScan = rq.Str("UPC_PKG_SCAN"), UpcPkgUnit = rq.Str("UPC_PKG_UNIT"), UpcPkgQty = rq.Int("UPC_PKG_QTY"),
				GunNo = rq.GunNo, QtyScan = qty, QtyScanOri = qty, NewQtyScan = qty,
				CreatedBy = rq.UserName, CreatedOn = now, ModifiedBy = rq.UserName, ModifiedOn = now
			};
			Product p = Data.Product(rq.Int("PROD_NO"));
			if (p != null) FillKeepingDescription(l, p, b.StoreNo, rq.Lng);
			b.Append(l);
			b.LastScan = now;
			Write("  " + b.Display + " line " + l.SeqNo + ": " + (p == null ? "not catalogued " + l.UpcScan : p.LineCode + " " + p.ItemCode) + " x" + qty);
			rp.Add("SEQ_NO", l.SeqNo);
		}

		/// <summary>Copies the product's data into the line but keeps a description the client already gave it (in its language).</summary>
		void FillKeepingDescription(BatchLine l, Product p, int storeNo, int lng)
		{
			string description = l.DescriptionAuto;
			Data.FillFromProduct(l, p, storeNo, lng);
			if (description != "") l.DescriptionAuto = description;
		}

		/// <summary>#19: sets the line total (and QTY_SCAN) of a line of an open batch; QTY_SCAN ≤ 0 deletes the line
		/// (its number is not given again). The reply is not read.</summary>
		[Trx("SET_TREE_ITEM_QTY")]
		void SetTreeItemQty(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, true, out b);
			if (l == null) return;
			int qty = rq.Int("QTY_SCAN");
			if (qty <= 0)
			{
				b.Drop(l);
				Write("  " + b.Display + " line " + l.SeqNo + " deleted");
			}
			else
			{
				l.QtyScan = l.NewQtyScan = qty;
				StampModified(l, rq);
			}
			b.LastScan = DateTime.Now;
		}

		/// <summary>#20: the manual codes and description of a line of an open batch (no reply is read).</summary>
		[Trx("SET_TREE_ITEM_MAN")]
		void SetTreeItemMan(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, true, out b);
			if (l == null) return;
			l.LineCodeM = rq.Str("LINE_CODE_M");
			l.ItemCodeM = rq.Str("ITEM_CODE_M");
			l.DescriptionM = rq.Str("DESCRIPTION_M");
			StampModified(l, rq);
		}

		/// <summary>#21: the STATUS_NO of a line of an open batch; a line deleted just before is left deleted.</summary>
		[Trx("SET_TREE_ITEM_STATUS")]
		void SetTreeItemStatus(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, true, out b);
			if (l == null) return;
			l.StatusNo = rq.Int("STATUS_NO");
			StampModified(l, rq);
		}

		/// <summary>#23 (leaving a batch): the product data of every line of the open batch read again, and the open
		/// (STATUS_NO −1) line closed. No reply is read.</summary>
		[Trx("UPD_ITEMS_INFO")]
		void UpdItemsInfo(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null || !b.IsOpen) return;
			foreach (BatchLine l in b.Lines)
			{
				Product p = Data.Product(l.ProdNo);
				if (p != null) FillKeepingDescription(l, p, b.StoreNo, rq.Lng);
				if (l.StatusNo == -1) l.StatusNo = 0;
			}
		}

		/// <summary>The line BATCH_NO + SEQ_NO of the request (of an open batch only when <paramref name="open"/>), or null.</summary>
		BatchLine LineOf(Request rq, bool open, out Batch b)
		{
			b = Data.Batch(rq.Int("BATCH_NO"));
			return b == null || (open && !b.IsOpen) ? null : b.Line(rq.Int("SEQ_NO"));
		}

		static void StampModified(BatchLine l, Request rq)
		{
			l.ModifiedBy = rq.UserName;
			l.ModifiedOn = DateTime.Now;
		}

		/// <summary>#36 GET_SUP: suppliers whose number or name contains STR_FILTER (empty = all); NB_ORDERS = orders a
		/// reception of STORE_NO could take (all stores when 0).</summary>
		[Trx("GET_SUP")]
		void GetSup(Request rq, Reply rp)
		{
			string filter = rq.Str("STR_FILTER");
			int storeNo = rq.Int("STORE_NO");
			foreach (Supplier s in Data.Suppliers.Where(x => SupplierMatches(x, filter)).OrderBy(x => x.No))
				rp.Record().Add("SUP_NO", s.No).Add("NAME", s.Name).Add("NB_ORDERS", Data.PurchaseOrders.Count(p => p.SupNo == s.No && Receivable(p, storeNo, 0)));
		}

		/// <summary>Whether the supplier's number or name contains <paramref name="filter"/> (any case; "" matches all).</summary>
		static bool SupplierMatches(Supplier s, string filter)
		{
			return s.No.ToString().Contains(filter) || s.Name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>#37 (reception and create-return pages): PURCH_COUNT = orders of the supplier a reception of
		/// STORE_NO could take; SUP_NAME "" if the supplier is unknown.</summary>
		[Trx("VALID_SUP")]
		void ValidSup(Request rq, Reply rp)
		{
			Supplier s = Data.Supplier(rq.Int("SUP_NO"));
			int storeNo = rq.Int("STORE_NO");
			rp.Add("PURCH_COUNT", s == null ? 0 : Data.PurchaseOrders.Count(p => p.SupNo == s.No && Receivable(p, storeNo, 0)))
				.Add("SUP_NAME", s == null ? "" : s.Name);
		}

		/// <summary>#38: ORDER records of the orders a reception of STORE_NO could take, of SUP_NO when > 0.</summary>
		[Trx("GET_LIST_PURCH")]
		void GetListPurch(Request rq, Reply rp)
		{
			int supNo = rq.Int("SUP_NO"), storeNo = rq.Int("STORE_NO");
			foreach (PurchaseOrder p in Data.PurchaseOrders.Where(x => (supNo <= 0 || x.SupNo == supNo) && Receivable(x, storeNo, 0)).OrderBy(x => x.PurchNo))
				WriteOrder(rp.Record(), p);
		}

		/// <summary>#39: SUP_NO and PURCH_NO of order PURCH_NO if a reception of STORE_NO could take it (and it is of
		/// SUP_NO when > 0), else 0 / 0.</summary>
		[Trx("VALID_PURCH")]
		void ValidPurch(Request rq, Reply rp)
		{
			int supNo = rq.Int("SUP_NO");
			PurchaseOrder p = Data.PurchaseOrder(rq.Int("PURCH_NO"));
			bool ok = p != null && (supNo <= 0 || p.SupNo == supNo) && Receivable(p, rq.Int("STORE_NO"), 0);
			rp.Add("SUP_NO", ok ? p.SupNo : 0).Add("PURCH_NO", ok ? p.PurchNo : 0);
		}

		/// <summary>#40: the ORDER fields of PURCH_NO directly under Result (of STORE_NO when sent); zeros if unknown.</summary>
		[Trx("GET_PURCH")]
		void GetPurch(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			PurchaseOrder p = Data.PurchaseOrder(rq.Int("PURCH_NO"));
			WriteOrder(rp.Result, p != null && (storeNo <= 0 || p.StoreNo == storeNo) ? p : new PurchaseOrder());
		}

		/// <summary>#41: attaches each RECORD/PURCH_NO to the open reception BATCH_NO; an order that is unknown, of
		/// another supplier or store, received or held by another open reception is left out and makes ERROR_CODE 4.</summary>
		[Trx("ASSIGN_PURCH")]
		void AssignPurch(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			int error = OpenError(b);
			if (error == BatchError.Ok && b.Type != Mode.Reception) error = BatchError.NotReception;
			if (error == BatchError.Ok)
			{
				foreach (XElement r in rq.Info.Elements("RECORD"))
				{
					PurchaseOrder p = Data.PurchaseOrder(Request.ToInt((string)r.Element("PURCH_NO"), 0));
					if (p == null || p.SupNo != b.SupNo || !Receivable(p, b.StoreNo, b.BatchNo))
					{
						Write("  " + b.Display + ": order " + (string)r.Element("PURCH_NO") + " refused");
						error = BatchError.OrderRefused;
						continue;
					}
					p.AssignedBatch = b.BatchNo;
					if (!b.PurchNos.Contains(p.PurchNo)) b.PurchNos.Add(p.PurchNo);
				}
			}
			rp.Add("ERROR_CODE", error);
		}

		/// <summary>#42: ORDER records of the orders assigned to the batch.</summary>
		[Trx("GET_ASSIGNED_PURCH")]
		void GetAssignedPurch(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null) return;
			foreach (PurchaseOrder p in b.PurchNos.Select(n => Data.PurchaseOrder(n)).Where(p => p != null))
				WriteOrder(rp.Record(), p);
		}

		/// <summary>An order a reception of the store (any store when 0) could take: not received, and not held by
		/// another open reception than <paramref name="batchNo"/>.</summary>
		bool Receivable(PurchaseOrder p, int storeNo, int batchNo)
		{
			if (p.Received || (storeNo != 0 && p.StoreNo != storeNo)) return false;
			Batch holder = p.AssignedBatch == batchNo ? null : Data.Batch(p.AssignedBatch);
			return holder == null || !holder.IsOpen;
		}

		/// <summary>The ORDER record of protocol.md §2.0.</summary>
		static void WriteOrder(Node n, PurchaseOrder p)
		{
			n.Add("SUP_NO", p.SupNo).Add("PURCH_NO", p.PurchNo).Add("DATE_REC", p.DateRec).Add("QTY_ITEMS", p.QtyItems).Add("TOTAL_DOL", p.TotalDol);
		}

		/// <summary>#43 (ORDER node): what is left on the open orders of the store and the inbound transfers for the
		/// line's product – the parts of its QTY_ORDER.</summary>
		[Trx("GET_TREE_ORDER_INFO")]
		void GetTreeOrderInfo(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, false, out b);
			rp.Add("BATCH_NO", rq.Int("BATCH_NO")).Add("SEQ_NO", rq.Int("SEQ_NO"));
			if (l == null || l.ProdNo <= 0) return;
			foreach (PurchaseOrder p in Data.PurchaseOrders.Where(x => !x.Received && x.StoreNo == b.StoreNo))
				foreach (PoLine pl in p.Lines.Where(x => x.ProdNo == l.ProdNo && x.QtyLeft > 0))
					rp.Record().Add("PURCH_NO", p.PurchNo).Add("TRANSFERT_NO", 0).Add("QTY_ORDER", pl.QtyLeft);
			foreach (SourceDoc d in Data.Documents.Where(x => x.Kind == PickKind.Transfer && x.StoreTo == b.StoreNo && x.Status != "cancelled"))
				foreach (DocLine dl in d.Lines.Where(x => x.ProdNo == l.ProdNo))
					rp.Record().Add("PURCH_NO", 0).Add("TRANSFERT_NO", d.RefNo).Add("QTY_ORDER", dl.Qty);
		}

		/// <summary>#44 (BO node): the customer and transfer back orders of the line's product in the store – the parts of its BO.</summary>
		[Trx("GET_TREE_BO_INFO")]
		void GetTreeBoInfo(Request rq, Reply rp)
		{
			Batch b;
			BatchLine l = LineOf(rq, false, out b);
			rp.Add("BATCH_NO", rq.Int("BATCH_NO")).Add("SEQ_NO", rq.Int("SEQ_NO"));
			if (l == null || l.ProdNo <= 0) return;
			foreach (BackOrder bo in Data.BackOrders.Where(x => x.ProdNo == l.ProdNo && x.StoreNo == b.StoreNo))
				rp.Record().Add("INVOICE_NO", bo.InvoiceNo).Add("TRANSFERT_NO", bo.TransfertNo).Add("QTY_BO", bo.Qty);
		}

		/// <summary>#45: closes an open batch; a reception first posts its line totals into stock and into its orders'
		/// received quantities. ERROR_CODE 1 unknown batch, 2 not open.</summary>
		[Trx("CLOSE_BATCH")]
		void CloseBatch(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			int error = OpenError(b);
			if (error == BatchError.Ok)
			{
				if (b.Type == Mode.Reception) PostReception(b);
				b.IsOpen = false;
				b.ModifiedBy = rq.UserName;
				b.ModifiedOn = DateTime.Now;
				Write("  " + b.Display + " closed");
			}
			rp.Add("ERROR_CODE", error);
		}

		/// <summary>Each catalogued line total goes into stock (REF_TYPE PurchaseOrder) and into the received quantity
		/// of the assigned order lines of its product, in assignment order while they have quantity left; the rest
		/// (more than ordered, or a product on none of them) goes to the first assigned order having the product, else
		/// to the first assigned order. Fully received orders become received; all are released.</summary>
		void PostReception(Batch b)
		{
			List<PurchaseOrder> orders = b.PurchNos.Select(n => Data.PurchaseOrder(n)).Where(p => p != null).ToList();
			foreach (BatchLine l in b.Lines.Where(x => x.ProdNo > 0 && x.NewQtyScan > 0).OrderBy(x => x.SeqNo))
			{
				int left = l.NewQtyScan;
				foreach (PurchaseOrder p in orders)
				{
					foreach (PoLine pl in p.Lines.Where(x => x.ProdNo == l.ProdNo && x.QtyLeft > 0))
					{
						int take = Math.Min(left, pl.QtyLeft);
						pl.QtyRec += take;
						left -= take;
						Data.MoveStock(l.ProdNo, b.StoreNo, take, RefType.PurchaseOrder, p.PurchNo);
					}
				}
				if (left == 0) continue;
				PurchaseOrder over = orders.FirstOrDefault(p => p.Lines.Any(x => x.ProdNo == l.ProdNo)) ?? orders.FirstOrDefault();
				PoLine overLine = over == null ? null : over.Lines.FirstOrDefault(x => x.ProdNo == l.ProdNo);
				if (overLine != null) overLine.QtyRec += left;
				Data.MoveStock(l.ProdNo, b.StoreNo, left, RefType.PurchaseOrder, over == null ? 0 : over.PurchNo);
			}
			foreach (PurchaseOrder p in orders)
			{
				p.Received = p.Lines.All(x => x.QtyLeft == 0);
				if (p.AssignedBatch == b.BatchNo) p.AssignedBatch = 0;
			}
		}

		/// <summary>#46: deletes an open batch of any kind with its lines and releases its orders. ERROR_CODE 1 unknown
		/// batch, 2 not open.</summary>
		[Trx("CANCEL_BATCH")]
		void CancelBatch(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			int error = OpenError(b);
			if (error == BatchError.Ok)
			{
				Data.Batches.Remove(b);
				foreach (PurchaseOrder p in Data.PurchaseOrders.Where(x => x.AssignedBatch == b.BatchNo)) p.AssignedBatch = 0;
				Write("  " + b.Display + " cancelled");
			}
			rp.Add("ERROR_CODE", error);
		}

		static int OpenError(Batch b)
		{
			return b == null ? BatchError.UnknownBatch : !b.IsOpen ? BatchError.NotOpen : BatchError.Ok;
		}
	}
}
