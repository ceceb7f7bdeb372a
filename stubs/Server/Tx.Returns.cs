// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// return batches (protocol.md §2.1 rows 7 return form, 10b, 36 return form, 57, 58). A return batch is a plain
// Batch of Type 7/8/9 (product/core/defect) in ServerData.Batches, so the batch transactions (GET_BATCH_MAX_SEQ,
// TREE_ITEM, GET_SCAN_ITEM, ADD_TREE_ITEM, SET_TREE_ITEM_QTY, BATCH_INFO...) work on it like on a general batch.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
	/// <summary>Batch StatusNo of a finished return (an open batch has 0).</summary>
	public static partial class ReturnStatus
	{
		public const int Finished = 1;
	}

	public partial class Transactions
	{
		/// <summary>#7 ACTIVE_BATCHES_RETURN (called from the ACTIVE_BATCHES handler): the open return batches of
		/// STORE_NO, all three return types (the client always sends TYPE_NO 7), by batch number.</summary>
		partial void ActiveReturns(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			foreach (Batch b in Data.Batches.Where(x => Mode.IsReturn(x.Type) && x.IsOpen && x.StoreNo == storeNo).OrderBy(x => x.BatchNo))
				WriteReturnBatch(rp.Record(), b);
		}

		/// <summary>#10b CREATE_BATCH_ANY of a return (called from the CREATE_BATCH_ANY handler): BATCH_TYPE 7/8/9,
		/// a known SUP_NO and STORE_NO and a non-empty RGA (PROFORMA_REF) open a new return batch; anything else
		/// (BATCH_TYPE -1 when no type is chosen, unknown supplier) gets BATCH_NO 0.</summary>
		partial void CreateReturnBatch(Request rq, Reply rp)
		{
			int type = rq.Int("BATCH_TYPE", -1), storeNo = rq.Int("STORE_NO");
			Supplier sup = Data.Supplier(rq.Int("SUP_NO"));
			string rga = rq.Str("PROFORMA_REF");
			if (!Mode.IsReturn(type) || type > Mode.ReturnDefect || sup == null || Data.Store(storeNo) == null || rga == "")
			{
				Write("  return refused: type " + type + " supplier " + rq.Str("SUP_NO") + " store " + storeNo + " RGA '" + rga + "'");
				rp.Add("BATCH_NO", 0);
				return;
			}
			DateTime now = DateTime.Now;
			var b = new Batch
			{
				BatchNo = Data.Next("BATCH_NO"), Type = type, StoreNo = storeNo, SupNo = sup.No, ProformaRef = rga,
				GunNo = rq.GunNo, CreatedBy = rq.UserName, CreatedOn = now, ModifiedBy = rq.UserName, ModifiedOn = now
			};
			Data.Batches.Add(b);
			Write("  " + b.Display + " created for supplier " + sup.No + " RGA " + rga);
			rp.Add("BATCH_NO", b.BatchNo);
		}

		/// <summary>#36 GET_SUP_RETURN: suppliers whose number or name contains STR_FILTER (empty = all), as GET_SUP;
		/// NB_ORDERS = open purchase orders of the supplier in STORE_NO (all stores when 0, which the client always sends).</summary>
		[Trx("GET_SUP_RETURN")]
		void GetSupReturn(Request rq, Reply rp)
		{
			string filter = rq.Str("STR_FILTER");
			int storeNo = rq.Int("STORE_NO");
			foreach (Supplier s in Data.Suppliers.Where(x => SupplierMatches(x, filter)).OrderBy(x => x.No))
			{
				int orders = Data.PurchaseOrders.Count(p => p.SupNo == s.No && !p.Received && (storeNo == 0 || p.StoreNo == storeNo));
				rp.Record().Add("SUP_NO", s.No).Add("NAME", s.Name).Add("NB_ORDERS", orders);
			}
		}

		/// <summary>#57 SET_STATUS_RETURN: finishes an open return batch (it leaves the active list); a product
		/// return (type 7) takes each line total out of the store's stock (REF_TYPE 7, REF_NO = batch). Core and
		/// defect returns move no stock. The client does not read the reply; ERROR_CODE 1 = no such return,
		/// 2 = already finished.</summary>
		[Trx("SET_STATUS_RETURN")]
		void SetStatusReturn(Request rq, Reply rp)
		{
			Batch b = Data.Batch(rq.Int("BATCH_NO"));
			if (b == null || !Mode.IsReturn(b.Type))
			{
				rp.Add("ERROR_CODE", 1);
				return;
			}
			if (!b.IsOpen)
			{
				rp.Add("ERROR_CODE", 2);
				return;
			}
			if (b.Type == Mode.ReturnProduct)
			{
				foreach (BatchLine l in b.Lines.Where(x => x.ProdNo > 0 && x.NewQtyScan > 0))
					Data.MoveStock(l.ProdNo, b.StoreNo, -l.NewQtyScan, RefType.Other, b.BatchNo);
			}
			b.IsOpen = false;
			b.StatusNo = ReturnStatus.Finished;
			b.ModifiedBy = rq.UserName;
			b.ModifiedOn = DateTime.Now;
			Write("  " + b.Display + " finished (" + b.Lines.Sum(l => l.NewQtyScan) + " units)");
			rp.Add("ERROR_CODE", 0);
		}

		/// <summary>#58 BATCHS_RETURN: return batches of any status and store matching every criterion sent:
		/// SUP_NO (a number: that supplier; text: supplier name contains it), PROFORMA_REF (RGA contains it),
		/// BATCH_NO, BATCH_TYPE (7/8/9). No criterion = every return batch.</summary>
		[Trx("BATCHS_RETURN")]
		void BatchsReturn(Request rq, Reply rp)
		{
			IEnumerable<Batch> found = Data.Batches.Where(x => Mode.IsReturn(x.Type));
			if (rq.Has("SUP_NO"))
			{
				string sup = rq.Str("SUP_NO");
				int supNo = Request.ToInt(sup, int.MinValue);
				if (supNo != int.MinValue)
					found = found.Where(x => x.SupNo == supNo);
				else
					found = found.Where(x => { Supplier s = Data.Supplier(x.SupNo); return s != null && ReturnContains(s.Name, sup); });
			}
			if (rq.Has("PROFORMA_REF"))
			{
				string rga = rq.Str("PROFORMA_REF");
				found = found.Where(x => ReturnContains(x.ProformaRef, rga));
			}
			if (rq.Has("BATCH_NO"))
			{
				int batchNo = rq.Int("BATCH_NO", -1);
				found = found.Where(x => x.BatchNo == batchNo);
			}
			if (rq.Has("BATCH_TYPE"))
			{
				int type = rq.Int("BATCH_TYPE", -1);
				found = found.Where(x => x.Type == type);
			}
			foreach (Batch b in found.OrderBy(x => x.BatchNo).ToList())
				WriteReturnBatch(rp.Record(), b);
		}

		/// <summary>The RETURNBATCH record of protocol.md §2.0 (exactly one USER_NAME; MODIFIEDON = last change of
		/// the batch or its lines).</summary>
		void WriteReturnBatch(Node n, Batch b)
		{
			DateTime modified = b.ModifiedOn > b.CreatedOn ? b.ModifiedOn : b.CreatedOn;
			if (b.LastScan > modified) modified = b.LastScan;
			foreach (BatchLine l in b.Lines)
				if (l.ModifiedOn > modified) modified = l.ModifiedOn;
			n.Add("SUP_NO", b.SupNo).Add("PROFORMA_REF", b.ProformaRef).Add("BATCH_TYPE", b.Kind)
				.Add("QTY_SCAN", b.Lines.Sum(l => l.NewQtyScan)).Add("BATCH_NO", b.BatchNo)
				.Add("USER_NAME", b.CreatedBy).Add("MODIFIEDON", modified);
		}

		static bool ReturnContains(string text, string part)
		{
			return (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
