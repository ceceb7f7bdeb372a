// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// picking (protocol.md §2.1 rows 7 (picking rows), 11, 13, 15, 47-56; jobs J26-J28).
// A pick list is made from a pickable document (order, supplier return, transfer), is locked to the user who
// made or first opened it, and is removed when finished (invoice, standby, return sent, transfer shipped) or
// cancelled. Stock moves only when a list is finished or adjusted (AJUST_IVINV_STOCK).
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
	/// <summary>ERROR_CODE values of the picking replies (&gt;0 = refused; ERROR_MSG is shown).</summary>
	public static partial class PickError
	{
		/// <summary>1 = list opened by another user: GET_PICKING_BATCH's code the client knows.</summary>
		public const int Locked = 1, Gone = 2, NoLine = 3, TooMany = 4, NotOnList = 5, BadQty = 6, NoRight = 7, WrongKind = 8, NothingPicked = 9;
	}

	/// <summary>A standby document (CREATE_SB): an order's picked quantities set aside to be invoiced later.</summary>
	public partial class StandbyDoc
	{
		public int SbNo, InvoiceNo, StoreNo;
		public string CreatedBy = "";
		public DateTime CreatedOn;
		public List<DocLine> Lines = new List<DocLine>();
	}

	public partial class ServerData
	{
		/// <summary>Standby documents made by CREATE_SB (memory only).</summary>
		public List<StandbyDoc> Standbys = new List<StandbyDoc>();
	}

	public partial class PickLine
	{
		/// <summary>The document line the pick line was made from (null if none).</summary>
		public DocLine Source;
	}

	public partial class Transactions
	{
		/// <summary>#7, picking rows (ACTIVE_BATCHES with TYPE_NO 5): the store's pick lists (BATCH_NO = PICK_NO) and its open
		/// documents with something left to pick and no list yet (BATCH_NO 0), only of the kinds the store may pick
		/// (StoreRight Pickup*). PROFORMA_REF = the document number in plain digits, what ExtractShipping makes of a
		/// shipping label. Rows come in the order of the client's view sort BATCH_NO, PICK_TYPE, PROFORMA_REF.</summary>
		partial void ActivePicking(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			int access = PickAccess(storeNo);
			var pending = Data.Documents
				.Where(d => d.StoreNo == storeNo && d.Status == "open" && CanPick(access, d.Kind) && d.Lines.Any(l => l.QtyLeft > 0) && ListOf(d) == null)
				.OrderBy(d => PickKind.Code(d.Kind), StringComparer.Ordinal).ThenBy(d => Fmt.Value(d.RefNo), StringComparer.Ordinal);
			foreach (SourceDoc d in pending)
				PickRow(rp, 0, d.Kind, d.RefNo, d.Lines.Count(l => l.QtyLeft > 0), 0, "");
			foreach (PickList p in Data.PickLists.Where(x => x.StoreNo == storeNo && CanPick(access, x.Kind)).OrderBy(x => x.PickNo))
				PickRow(rp, p.PickNo, p.Kind, p.RefNo, p.Lines.Count, p.Lines.Sum(l => l.QtyPick), p.CreatedBy);
		}

		static void PickRow(Reply rp, int pickNo, int kind, int refNo, int nbProd, int qtyPick, string user)
		{
			// The client's USER_NAME column holds at most 10 characters (a longer value fails the whole list).
			if (user.Length > 10) user = user.Substring(0, 10);
			rp.Record().Add("BATCH_NO", pickNo).Add("BATCH_TYPE", "PICK").Add("PICK_TYPE", PickKind.Code(kind))
				.Add("PROFORMA_REF", refNo).Add("NB_PROD", nbProd).Add("QTY_SCAN", qtyPick).Add("USER_NAME", user);
		}

		/// <summary>#11: a pick list of the document REF_NO of kind TYPE_NO (6/1 order, 7/2 return, 10/3 transfer): one line
		/// per document line still to pick, locked to the user. A list the document already has is answered instead
		/// (then GET_PICKING_BATCH applies its lock). PICK_NO 0 when the document is unknown, not open, of a kind the store
		/// may not pick, or has nothing left. TYPE_NO is replied as 1/2/3, REF_NO as sent.</summary>
		[Trx("CREATE_BATCH_PICKING")]
		void CreateBatchPicking(Request rq, Reply rp)
		{
			int kind = PickKind.FromTypeNo(rq.Int("TYPE_NO"));
			SourceDoc d = Data.Document(kind, rq.Int("REF_NO"));
			PickList p = d == null ? null : ListOf(d);
			if (p == null && d != null && d.Status == "open" && CanPick(PickAccess(d.StoreNo), kind) && d.Lines.Any(l => l.QtyLeft > 0))
			{
				p = new PickList { PickNo = Data.Next("PICK_NO"), Kind = kind, RefNo = d.RefNo, StoreNo = d.StoreNo, Owner = rq.UserName, CreatedBy = rq.UserName, CreatedOn = DateTime.Now };
				foreach (DocLine dl in d.Lines.Where(l => l.QtyLeft > 0))
				{
					var l = new PickLine { PickNo = p.PickNo, SeqNo = p.MaxSeq + 1, ProdNo = dl.ProdNo, Qty = dl.QtyLeft, Source = dl, UpcPkgQty = 1 };
					Product pr = Data.Product(dl.ProdNo);
					if (pr != null) FillPickLine(l, pr, d.StoreNo);
					p.Lines.Add(l);
				}
				Data.PickLists.Add(p);
				Write("  pick list " + p.PickNo + " made from " + PickKind.Code(kind) + " " + d.RefNo + " for " + rq.UserName);
			}
			rp.Add("PICK_NO", p == null ? 0 : p.PickNo).Add("TYPE_NO", kind).Add("REF_NO", rq.Raw("REF_NO"));
		}

		/// <summary>Codes, descriptions, barcodes (first unit UPC, second unit UPC2, first package UPC_PKG_SCAN), bins.</summary>
		static void FillPickLine(PickLine l, Product p, int storeNo)
		{
			List<Barcode> units = p.Barcodes.Where(b => !b.IsPackage).ToList();
			Barcode pkg = p.Barcodes.FirstOrDefault(b => b.IsPackage);
			StoreStock s = p.Stock(storeNo) ?? new StoreStock();
			l.LineCode = p.LineCode;
			l.ItemCode = p.ItemCode;
			l.StatusNo = p.StatusNo;
			l.Descr1 = p.Descr1;
			l.Descr2 = p.Descr2;
			l.Upc = units.Count > 0 ? units[0].Upc : "";
			l.Upc2 = units.Count > 1 ? units[1].Upc : "";
			l.UpcPkgScan = pkg == null ? "" : pkg.Upc;
			l.UpcPkgUnit = pkg == null ? p.Um : pkg.PkgUnit;
			l.UpcPkgQty = pkg == null ? 1 : pkg.PkgQty;
			l.Qty1 = s.QtyStock;
			l.Bin1 = s.Bin1;
			l.Bin2 = s.Bin2;
			l.Bin3 = s.Bin3;
		}

		/// <summary>#13: the list's highest SEQ_NO; a list that is gone (finished, cancelled, unknown) gives ERROR_CODE 2 and a
		/// message (ERROR_MSG is "" on success: any text there is shown as an error).</summary>
		[Trx("GET_PICK_MAX_SEQ")]
		void GetPickMaxSeq(Request rq, Reply rp)
		{
			PickList p = Data.PickList(rq.Int("PICK_NO"));
			if (p == null)
				rp.Add("ERROR_CODE", PickError.Gone).Add("ERROR_MSG", "Picking list " + rq.Str("PICK_NO") + " no longer exists.").Add("SEQ_NO", 0);
			else
				rp.Add("ERROR_CODE", 0).Add("ERROR_MSG", "").Add("SEQ_NO", p.MaxSeq);
		}

		/// <summary>#15: one PICKLINE in Result/Record with ERROR_CODE and OTHER_USER_NAME. A list held by another user gives
		/// ERROR_CODE 1 and that user; a free list (put on hold) is taken by the user. A missing line or list (gaps, the
		/// final max+1 or 0 request) gives PICK_NO 0 / SEQ_NO 0. QTY1 is the store stock now.</summary>
		[Trx("GET_PICKING_BATCH")]
		void GetPickingBatch(Request rq, Reply rp)
		{
			PickList p = Data.PickList(rq.Int("PICK_NO"));
			Node r = rp.Record();
			if (p != null && p.Owner != "" && !SameUser(p.Owner, rq.UserName))
			{
				r.Add("ERROR_CODE", PickError.Locked).Add("OTHER_USER_NAME", p.Owner);
				Records.WritePickLine(r, new PickLine());
				return;
			}
			if (p != null && p.Owner == "") p.Owner = rq.UserName;
			PickLine l = p == null ? null : p.Line(rq.Int("SEQ_NO"));
			if (l != null)
			{
				Product pr = Data.Product(l.ProdNo);
				if (pr != null) l.Qty1 = pr.QtyStock(p.StoreNo);
			}
			r.Add("ERROR_CODE", 0).Add("OTHER_USER_NAME", "");
			Records.WritePickLine(r, l ?? new PickLine());
		}

		/// <summary>#47: one scan. The code must be a barcode of a line's product: a unit barcode adds 1, a package barcode its
		/// UPC_PKG_QTY, to the first line not completed that still has room. Refused (ERROR_CODE + ERROR_MSG, nothing
		/// changed): code not on the list (5), more than ordered or line completed (4), list gone (2), another user's (1).
		/// Success: ERROR_CODE 0, ERROR_MSG "", Result/Record = the line (SEQ_NO, QTY_PICK, QTY_LEFT, IS_COMPLETED).</summary>
		[Trx("PICK_SCAN_ITEM")]
		void PickScanItem(Request rq, Reply rp)
		{
			int code;
			string msg;
			PickList p = PickFor(rq, out code, out msg);
			string upc = rq.Str("UPC_SCAN");
			PickLine done = null;
			if (p != null)
			{
				var hits = p.Lines.Select(l => new KeyValuePair<PickLine, int>(l, UnitsPerScan(l, upc))).Where(h => h.Value > 0).ToList();
				var open = hits.Where(h => !h.Key.IsCompleted).ToList();
				KeyValuePair<PickLine, int> fit = open.FirstOrDefault(h => h.Key.QtyPick + h.Value <= h.Key.Qty);
				if (hits.Count == 0)
				{
					code = PickError.NotOnList;
					msg = "Product " + upc + " is not on this picking list.";
				}
				else if (fit.Key == null)
				{
					PickLine l = (open.Count > 0 ? open[0] : hits[0]).Key;
					code = PickError.TooMany;
					msg = open.Count == 0
						? l.LineCode + " " + l.ItemCode + " is already completed."
						: "Cannot pick more than ordered: " + l.LineCode + " " + l.ItemCode + " ordered " + l.Qty + ", picked " + l.QtyPick
							+ (open[0].Value > 1 ? ", package of " + open[0].Value : "") + ".";
				}
				else
				{
					done = fit.Key;
					done.QtyPick += fit.Value;
					done.IsCompleted = done.QtyLeft == 0;
				}
			}
			rp.Add("ERROR_CODE", code).Add("ERROR_MSG", msg);
			if (done != null) Records.WritePickLine(rp.Record(), done);
		}

		/// <summary>Units one scan of <paramref name="upc"/> stands for on this line (0 = not this line's product).</summary>
		int UnitsPerScan(PickLine l, string upc)
		{
			if (upc == "") return 0;
			Product p = Data.Product(l.ProdNo);
			Barcode b = p == null ? null : p.Barcodes.FirstOrDefault(x => x.Upc == upc);
			if (b != null) return b.IsPackage ? Math.Max(1, b.PkgQty) : 1;
			if (upc == l.UpcPkgScan) return Math.Max(1, l.UpcPkgQty);
			return upc == l.Upc || upc == l.Upc2 ? 1 : 0;
		}

		/// <summary>#48: QTY_PICK := the typed quantity (0..QTY); reaching QTY completes the line (as the client does locally).</summary>
		[Trx("ADD_PICK_QTY")]
		void AddPickQty(Request rq, Reply rp)
		{
			int code;
			string msg;
			PickLine l = PickLineFor(rq, out code, out msg);
			int qty = rq.Int("QTY_PICK", -1);
			if (l != null && (qty < 0 || qty > l.Qty))
			{
				code = qty < 0 ? PickError.BadQty : PickError.TooMany;
				msg = qty < 0 ? "Invalid quantity \"" + rq.Str("QTY_PICK") + "\"." : "Cannot pick more than ordered: " + l.LineCode + " " + l.ItemCode + " ordered " + l.Qty + ".";
			}
			else if (l != null)
			{
				l.QtyPick = qty;
				l.IsCompleted = l.IsCompleted || l.QtyLeft == 0;
			}
			rp.Add("ERROR_CODE", code).Add("ERROR_MSG", msg);
		}

		/// <summary>#49: marks the line done, whatever is left on it.</summary>
		[Trx("SET_PROD_COMPLETED")]
		void SetProdCompleted(Request rq, Reply rp)
		{
			int code;
			string msg;
			PickLine l = PickLineFor(rq, out code, out msg);
			if (l != null) l.IsCompleted = true;
			rp.Add("ERROR_CODE", code).Add("ERROR_MSG", msg);
		}

		/// <summary>#50: stock of PROD_NO in STORE_NO := NEW_QTY, moved as an adjustment (REF_NO = PICK_NO). Needs the user's
		/// picking right Inventory adjustment (12082). Pick lines show the new stock (QTY1) from their next reading.</summary>
		[Trx("AJUST_IVINV_STOCK")]
		void AdjustPickStock(Request rq, Reply rp)
		{
			Product p = Data.Product(rq.Int("PROD_NO"));
			int storeNo = rq.Int("STORE_NO"), qty = rq.Int("NEW_QTY", -1);
			int code = 0;
			string msg = "";
			if (!HasRight(rq.UserName, UserRight.PickInventoryAdjustment)) { code = PickError.NoRight; msg = "User " + rq.UserName + " may not adjust stock."; }
			else if (p == null) { code = PickError.NoLine; msg = "Product " + rq.Str("PROD_NO") + " does not exist."; }
			else if (Data.Store(storeNo) == null) { code = PickError.NoLine; msg = "Store " + rq.Str("STORE_NO") + " does not exist."; }
			else if (qty < 0) { code = PickError.BadQty; msg = "Invalid stock quantity \"" + rq.Str("NEW_QTY") + "\"."; }
			else
			{
				int delta = qty - p.QtyStock(storeNo);
				Data.MoveStock(p.ProdNo, storeNo, delta, RefType.Adjustment, rq.Int("PICK_NO"));
				Write("  stock of " + p.LineCode + " " + p.ItemCode + " in store " + storeNo + " set to " + qty + " (" + delta + ")");
			}
			rp.Add("ERROR_CODE", code).Add("ERROR_MSG", msg);
		}

		/// <summary>#51: finishes an order's list. CreateBO=1 first back-orders what is left (see CREATE_BO). CREATE_INVOICE (needs
		/// the user's Invoice right 12080): the picked quantities leave stock as invoice INVOICE_NO (REF_TYPE 20), the order is
		/// done. CREATE_SB: a standby document SB_NO takes the picked quantities, which leave stock at once (REF_TYPE 7,
		/// REF_NO = SB_NO: the goods are off the shelf, so counts must not see them), the order goes on hold. Quantities neither
		/// picked nor back-ordered are dropped from the order. The list is removed.</summary>
		[Trx("CREATE_INVOICE")]
		[Trx("CREATE_SB")]
		void CreateInvoiceOrStandby(Request rq, Reply rp)
		{
			bool invoice = rq.Type == "CREATE_INVOICE";
			int code;
			string msg;
			PickList p = PickFor(rq, out code, out msg);
			if (p != null && p.Kind != PickKind.Order) { code = PickError.WrongKind; msg = "Picking list " + p.PickNo + " is not an order."; }
			else if (p != null && invoice && !HasRight(rq.UserName, UserRight.PickInvoice)) { code = PickError.NoRight; msg = "User " + rq.UserName + " may not invoice."; }
			else if (p != null && p.Lines.Sum(l => l.QtyPick) == 0) { code = PickError.NothingPicked; msg = "Nothing was picked on picking list " + p.PickNo + "."; }
			else if (p != null)
			{
				if (rq.Int("CreateBO") == 1) BackOrderLeft(p);
				StandbyDoc sb = null;
				if (!invoice)
				{
					sb = new StandbyDoc { SbNo = Data.Next("SB_NO"), InvoiceNo = p.RefNo, StoreNo = p.StoreNo, CreatedBy = rq.UserName, CreatedOn = DateTime.Now };
					Data.Standbys.Add(sb);
				}
				foreach (PickLine l in p.Lines.Where(x => x.QtyPick > 0))
				{
					Data.MoveStock(l.ProdNo, p.StoreNo, -l.QtyPick, invoice ? RefType.Invoice : RefType.Other, invoice ? p.RefNo : sb.SbNo);
					if (sb != null) sb.Lines.Add(new DocLine { ProdNo = l.ProdNo, Qty = l.QtyPick });
				}
				FinishList(p, invoice ? "done" : "hold", true);
				Write("  order " + p.RefNo + (invoice ? " invoiced" : " on standby " + sb.SbNo) + " from pick list " + p.PickNo);
			}
			rp.Add("ERROR_CODE", code).Add("ERROR_MSG", msg);
		}

		/// <summary>#52: back-orders what is left on each line of an order's list (BackOrders by INVOICE_NO, product, store); the
		/// lines and the order keep only what was picked, so a second call (the client sends it right after CREATE_INVOICE
		/// with CreateBO=1, when the list is already gone) changes nothing. Nothing picked at all: the order is done, the
		/// list removed. No reply fields.</summary>
		[Trx("CREATE_BO")]
		void CreateBo(Request rq, Reply rp)
		{
			int code;
			string msg;
			PickList p = PickFor(rq, out code, out msg);
			if (p == null || p.Kind != PickKind.Order)
			{
				Write("  no back order: " + (p == null ? msg : "picking list " + p.PickNo + " is not an order"));
				return;
			}
			BackOrderLeft(p);
			if (p.Lines.Sum(l => l.QtyPick) == 0) FinishList(p, "done", false);
		}

		void BackOrderLeft(PickList p)
		{
			foreach (PickLine l in p.Lines.Where(x => x.QtyLeft > 0))
			{
				int left = l.QtyLeft;
				BackOrder bo = Data.BackOrders.FirstOrDefault(b => b.InvoiceNo == p.RefNo && b.TransfertNo == 0 && b.ProdNo == l.ProdNo && b.StoreNo == p.StoreNo);
				if (bo == null) Data.BackOrders.Add(bo = new BackOrder { InvoiceNo = p.RefNo, ProdNo = l.ProdNo, StoreNo = p.StoreNo });
				bo.Qty += left;
				l.Qty -= left;
				l.IsCompleted = true;
				if (l.Source != null) l.Source.Qty -= left;
				Write("  back order " + p.RefNo + ": " + left + " x " + l.LineCode + " " + l.ItemCode);
			}
		}

		/// <summary>#53: sends a supplier return: the picked quantities leave stock (REF_TYPE 7, REF_NO = PURCH_NO), the return is
		/// done, the list removed. No reply fields.</summary>
		[Trx("PICK_SEND_RET")]
		void PickSendRet(Request rq, Reply rp)
		{
			PickList p = FinishableList(rq, PickKind.Return);
			if (p == null) return;
			foreach (PickLine l in p.Lines.Where(x => x.QtyPick > 0))
				Data.MoveStock(l.ProdNo, p.StoreNo, -l.QtyPick, RefType.Other, p.RefNo);
			FinishList(p, "done", true);
			Write("  return " + p.RefNo + " sent from pick list " + p.PickNo);
		}

		/// <summary>#54: puts a supplier return on hold: the list keeps its quantities and stays in the list of the store, its lock
		/// is released (the next user to open it takes it), the return's status is "hold". No reply fields.</summary>
		[Trx("PICK_SEND_RET_SB")]
		void PickSendRetHold(Request rq, Reply rp)
		{
			PickList p = FinishableList(rq, PickKind.Return);
			if (p == null) return;
			p.Owner = "";
			SourceDoc d = Data.Document(p.Kind, p.RefNo);
			if (d != null) d.Status = "hold";
			Write("  return " + p.RefNo + " on hold, pick list " + p.PickNo + " released");
		}

		/// <summary>#55: ships a transfer: the picked quantities leave the source store (REF_TYPE 4, REF_NO = TRANSFERT_NO) and are
		/// inbound to STORE_TO, where ServerData.QtyOrder counts every transfer not cancelled: each transfer line's QTY becomes
		/// what was shipped (the rest is cancelled, as the client warns), so the receiving store's on-order shows exactly
		/// that; its stock changes when the goods are received there. The list is removed. No reply fields.</summary>
		[Trx("PICK_SEND_TRX")]
		void PickSendTrx(Request rq, Reply rp)
		{
			PickList p = FinishableList(rq, PickKind.Transfer);
			if (p == null) return;
			foreach (PickLine l in p.Lines.Where(x => x.QtyPick > 0))
				Data.MoveStock(l.ProdNo, p.StoreNo, -l.QtyPick, RefType.Transfer, p.RefNo);
			FinishList(p, "done", true);
			foreach (PickLine l in p.Lines.Where(x => x.Source != null)) l.Source.Qty = l.Source.QtyDone;
			Write("  transfer " + p.RefNo + " shipped from pick list " + p.PickNo);
		}

		/// <summary>#56: deletes the list and releases it; its document is to pick again (a return on hold is open again). ERROR_CODE
		/// only: 2 list gone, 1 another user's.</summary>
		[Trx("CANCEL_BATCH_PICKING")]
		void CancelBatchPicking(Request rq, Reply rp)
		{
			int code;
			string msg;
			PickList p = PickFor(rq, out code, out msg);
			if (p != null)
			{
				Data.PickLists.Remove(p);
				SourceDoc d = Data.Document(p.Kind, p.RefNo);
				if (d != null && d.Status == "hold") d.Status = "open";
				Write("  pick list " + p.PickNo + " cancelled");
			}
			rp.Add("ERROR_CODE", code);
		}

		/// <summary>Removes a finished list; <paramref name="picked"/>: its picked quantities count as done on the document.</summary>
		void FinishList(PickList p, string status, bool picked)
		{
			if (picked)
			{
				foreach (PickLine l in p.Lines.Where(x => x.Source != null)) l.Source.QtyDone += l.QtyPick;
			}
			SourceDoc d = Data.Document(p.Kind, p.RefNo);
			if (d != null) d.Status = status;
			Data.PickLists.Remove(p);
		}

		/// <summary>The request's list if the user may work on it, else null with the refusal (ERROR_CODE, ERROR_MSG).</summary>
		PickList PickFor(Request rq, out int code, out string msg)
		{
			PickList p = Data.PickList(rq.Int("PICK_NO"));
			code = 0;
			msg = "";
			if (p == null)
			{
				code = PickError.Gone;
				msg = "Picking list " + rq.Str("PICK_NO") + " no longer exists.";
			}
			else if (p.Owner != "" && !SameUser(p.Owner, rq.UserName))
			{
				code = PickError.Locked;
				msg = "User " + p.Owner + " is already using this picking list.";
				p = null;
			}
			return p;
		}

		/// <summary>The line SEQ_NO of the request's list (as PickFor), else null with the refusal.</summary>
		PickLine PickLineFor(Request rq, out int code, out string msg)
		{
			PickList p = PickFor(rq, out code, out msg);
			PickLine l = p == null ? null : p.Line(rq.Int("SEQ_NO"));
			if (p != null && l == null)
			{
				code = PickError.NoLine;
				msg = "Picking list " + p.PickNo + " has no line " + rq.Str("SEQ_NO") + ".";
			}
			return l;
		}

		/// <summary>The list to finish for the requests without reply fields (refusals only logged).</summary>
		PickList FinishableList(Request rq, int kind)
		{
			int code;
			string msg;
			PickList p = PickFor(rq, out code, out msg);
			if (p != null && p.Kind != kind) msg = "picking list " + p.PickNo + " is not a " + PickKind.Code(kind);
			if (msg != "") Write("  " + rq.Type + " refused: " + msg);
			return msg == "" ? p : null;
		}

		/// <summary>The document's pick list (null if none).</summary>
		PickList ListOf(SourceDoc d)
		{
			return Data.PickLists.FirstOrDefault(p => p.Kind == d.Kind && p.RefNo == d.RefNo);
		}

		int PickAccess(int storeNo)
		{
			Store s = Data.Store(storeNo);
			return s == null ? 0 : s.Access;
		}

		static bool CanPick(int access, int kind)
		{
			int right = kind == PickKind.Order ? StoreRight.PickupOrder : kind == PickKind.Return ? StoreRight.PickupReturn : kind == PickKind.Transfer ? StoreRight.PickupTransfer : 0;
			return right != 0 && (access & right) != 0;
		}

		bool HasRight(string userName, int objectId)
		{
			User u = Data.User(userName);
			return u != null && u.Objects.Contains(objectId);
		}

		static bool SameUser(string a, string b) { return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase); }
	}
}
