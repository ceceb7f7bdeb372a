// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// stock check and bin locations (protocol.md §2.1 rows 59-63). Bins are the BIN1-BIN3 slots of a product's
// stock row in a store; a bin may only be set to a code of the store's bin master list (Store.Bins).
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
	/// <summary>BIN_TO_NEW_BIN STATUS_NO values the client knows (anything else is success).</summary>
	public static class BinStatus
	{
		public const int Ok = 0, BinNotDefined = -1, ProductInvalid = -2;
	}

	public partial class Transactions
	{
		/// <summary>#59: one PRODINV record per product the barcode (unit or package) stands for; none if unknown ("Not found").</summary>
		[Trx("STOCK_CHECK")]
		void StockCheck(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			foreach (KeyValuePair<Product, Barcode> pb in Data.FindByUpc(rq.Str("UPC")))
			{
				WriteProdInv(rp.Record(), pb.Key, pb.Value, storeNo, rq.Lng);
			}
		}

		/// <summary>#60: the products of the store having the bin (UPC = bin code) in BIN1, BIN2 or BIN3, as PRODINV records.</summary>
		[Trx("BIN_LOAD_STATUS")]
		void BinLoadStatus(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			string bin = rq.Str("UPC");
			if (bin == "") return;
			foreach (Product p in Data.Products.Where(x => BinSlotOf(x.Stock(storeNo), bin) > 0)
				.OrderBy(x => x.LineCode, StringComparer.OrdinalIgnoreCase).ThenBy(x => x.ItemCode, StringComparer.OrdinalIgnoreCase))
			{
				WriteProdInv(rp.Record(), p, null, storeNo, rq.Lng);
			}
		}

		/// <summary>#61: sets slot BIN_NO of product LINE_CODE+ITEM_CODE to BIN ("" clears it). STATUS_NO −2 unknown product,
		/// −1 bin not in the store's bin list, else 0 with OLD_BIN / NEW_BIN.</summary>
		[Trx("BIN_TO_NEW_BIN")]
		void BinToNewBin(Request rq, Reply rp)
		{
			Product p = Data.Product(rq.Str("LINE_CODE"), rq.Str("ITEM_CODE"));
			SetProductBin(rp, p, rq.Int("STORE_NO"), rq.Int("BIN_NO"), rq.Str("BIN"));
		}

		/// <summary>#62: no product of the store keeps the bin in any slot afterwards (the reply is not read by the client).</summary>
		[Trx("BIN_CLEAN")]
		void BinClean(Request rq, Reply rp)
		{
			int storeNo = rq.Int("STORE_NO");
			string bin = rq.Str("BIN");
			int cleaned = 0;
			if (bin == "") return;
			foreach (Product p in Data.Products)
			{
				StoreStock s = p.Stock(storeNo);
				if (BinSlotOf(s, bin) == 0) continue;
				for (int slot = 1; slot <= 3; slot++)
				{
					if (SameBin(s.Bin(slot), bin)) s.SetBin(slot, "");
				}
				cleaned++;
			}
			Write("  bin " + bin + " store " + storeNo + " cleaned from " + cleaned + " product(s)");
		}

		/// <summary>#63: sets slot BIN_NO of product PROD_NO to BIN, with the checks and reply fields of BIN_TO_NEW_BIN
		/// (the client has no handler for this reply and has already shown the bin).</summary>
		[Trx("BIN_ADD_PROD_IN_BIN_X")]
		void BinAddProdInBinX(Request rq, Reply rp)
		{
			int status = SetProductBin(rp, Data.Product(rq.Int("PROD_NO")), rq.Int("STORE_NO"), rq.Int("BIN_NO"), rq.Str("BIN"));
			if (status != BinStatus.Ok) Write("  bin " + rq.Str("BIN") + " not given to product " + rq.Str("PROD_NO") + ": status " + status);
		}

		/// <summary>Checks and sets one bin slot; writes STATUS_NO, BIN_NO, OLD_BIN, NEW_BIN; returns the status.
		/// The bin is stored as spelled in the store's bin list.</summary>
		int SetProductBin(Reply rp, Product p, int storeNo, int slot, string bin)
		{
			string oldBin = "", newBin = bin;
			int status = BinStatus.Ok;
			Store store = Data.Store(storeNo);
			if (p == null)
			{
				status = BinStatus.ProductInvalid;
			}
			else
			{
				StoreStock s = p.Stock(storeNo);
				oldBin = s == null ? "" : s.Bin(slot);
				if (bin != "") newBin = store == null ? null : store.Bins.FirstOrDefault(b => SameBin(b, bin));
				if (slot < 1 || slot > 3 || newBin == null)
				{
					status = BinStatus.BinNotDefined;
					newBin = bin;
				}
				else
				{
					p.Stock(storeNo, true).SetBin(slot, newBin);
				}
			}
			rp.Add("STATUS_NO", status).Add("BIN_NO", slot).Add("OLD_BIN", oldBin).Add("NEW_BIN", newBin);
			return status;
		}

		/// <summary>The PRODINV fields of a product in a store; <paramref name="scanned"/> = the barcode read (null: the main unit barcode).</summary>
		void WriteProdInv(Node n, Product p, Barcode scanned, int storeNo, int lng)
		{
			StoreStock s = p.Stock(storeNo) ?? new StoreStock { StoreNo = storeNo };
			bool pkg = scanned != null && scanned.IsPackage;
			n.Add("STORE_NO", storeNo).Add("PROD_NO", p.ProdNo).Add("LINE_CODE", p.LineCode).Add("ITEM_CODE", p.ItemCode)
				.Add("CREATEDBYUSER", p.CreatedBy).Add("CREATEDON", p.CreatedOn)
				.Add("QTY_STOCK", s.QtyStock).Add("QTY_ORDER", Data.QtyOrder(p.ProdNo, storeNo)).Add("BO", Data.Bo(p.ProdNo, storeNo))
				.Add("ALT_KEY", p.AltKey).Add("DESCRIPTION_AUTO", p.Descr(lng))
				.Add("UPC_SCAN", scanned == null || pkg ? p.MainUpc : scanned.Upc)
				.Add("UPC_PKG_QTY", pkg ? scanned.PkgQty : 1).Add("UPC_PKG_SCAN", pkg ? scanned.Upc : "")
				.Add("STATUS_NO", p.StatusNo).Add("BIN1", s.Bin1).Add("BIN2", s.Bin2).Add("BIN3", s.Bin3).Add("UM", p.Um);
		}

		/// <summary>First slot (1-3) of the stock row holding the bin, 0 if none.</summary>
		static int BinSlotOf(StoreStock s, string bin)
		{
			if (s == null || bin == "") return 0;
			for (int slot = 1; slot <= 3; slot++)
			{
				if (SameBin(s.Bin(slot), bin)) return slot;
			}
			return 0;
		}

		static bool SameBin(string a, string b)
		{
			return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}
	}
}
