// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// the plain classes the server's data lives in. Loaded from ServerData.xml (see DataFile.cs), kept in memory
// and changed by the requests; nothing is written back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
	/// <summary>Mode codes shared with the client (TYPE_NO, BATCH_TYPE, BC_MODE).</summary>
	public static partial class Mode
	{
		public const int General = 0, Reception = 1, FreeCount = 2, CycleCount = 3, PartialCycleCount = 4, Picking = 5;
		public const int ReturnProduct = 7, ReturnCore = 8, ReturnDefect = 9;

		public static bool IsCount(int mode) { return mode >= FreeCount && mode <= PartialCycleCount; }
		public static bool IsReturn(int mode) { return mode >= ReturnProduct; }

		/// <summary>Batch kind as the client's lists show it (ACTIVEBATCH / RETURNBATCH BATCH_TYPE).</summary>
		public static string Kind(int mode)
		{
			switch (mode)
			{
				case General: return "GEN";
				case Reception: return "REC";
				case FreeCount: return "FCNT";
				case CycleCount: return "CCNT";
				case PartialCycleCount: return "PCNT";
				case ReturnProduct: return "RT-P";
				case ReturnCore: return "RT-C";
				case ReturnDefect: return "RT-D";
				default: return "";
			}
		}
	}

	/// <summary>Kinds of pickable documents / pick lists; the client's CREATE_BATCH_PICKING reply wants 1/2/3.</summary>
	public static partial class PickKind
	{
		public const int Order = 1, Return = 2, Transfer = 3;

		/// <summary>TYPE_NO sent by the client: 6/1 order, 7/2 supplier return, 10/3 transfer; 0 if unknown.</summary>
		public static int FromTypeNo(int typeNo)
		{
			switch (typeNo)
			{
				case 6: case 1: return Order;
				case 7: case 2: return Return;
				case 10: case 3: return Transfer;
				default: return 0;
			}
		}

		public static string Code(int kind) { return kind == Order ? "ORD" : kind == Return ? "RET" : kind == Transfer ? "TRX" : ""; }
		public static int FromCode(string code)
		{
			switch ((code ?? "").ToUpperInvariant()) { case "ORD": case "CMD": return Order; case "RET": return Return; case "TRX": return Transfer; default: return 0; }
		}
	}

	/// <summary>STORE_ACCESS ACCESS bits.</summary>
	public static partial class StoreRight
	{
		public const int ReceptionOrder = 1, ReceptionTransfer = 2, Inventory = 4, PickupOrder = 8, PickupReturn = 16, PickupTransfer = 32;
	}

	/// <summary>USER_ACCESS ACCESS_MOD bits and object ids.</summary>
	public static partial class UserRight
	{
		public const int FreeInventory = 1, CyclicInventory = 2, Reception = 4, General = 8, Picking = 16;
		public const int ModuleAccess = 12005, ReturnMenu = 12090, BinMenu = 12100;
		public const int PickInvoice = 12080, PickBoConfirmation = 12081, PickInventoryAdjustment = 12082, PickReturn = 12083;
		public static readonly int[] PickingFunctions = { PickInvoice, PickBoConfirmation, PickInventoryAdjustment, PickReturn };
	}

	/// <summary>Stock movement reference types (PHYSGET_TRX REF_TYPE).</summary>
	public static partial class RefType
	{
		public const int Adjustment = 2, Transfer = 4, Physical = 5, Other = 7, PurchaseOrder = 10, Invoice = 20;
	}

	public partial class Store
	{
		public int No;
		public string Name = "";
		public int CompNo;
		public int Access;
		public List<string> Bins = new List<string>();

		public bool HasBin(string bin) { return Bins.Any(b => string.Equals(b, bin, StringComparison.OrdinalIgnoreCase)); }
	}

	public partial class Scanner
	{
		public string GunNo = "";
		public int StoreNo;
		public string Desc1 = "", Desc2 = "";
		public string JmsDatabase = "", ExternalDatabase = "";
		public int PickingType;
	}

	public partial class User
	{
		public string Name = "";
		public string Password = "";
		public List<int> Stores = new List<int>();
		public bool BarcodeAccess;
		public int AccessMod;
		public List<int> Objects = new List<int>();
	}

	public partial class Supplier
	{
		public int No;
		public string Name = "";
	}

	public partial class ProductLine
	{
		public string Code = "";
		public string Description = "";
	}

	public partial class Product
	{
		public int ProdNo;
		public string LineCode = "", ItemCode = "";
		public string Descr1 = "", Descr2 = "";
		public string AltKey = "", Um = "";
		public double Cost;
		public int StatusNo;
		public int MinQty, MaxQty, MthSold, YtdSold;
		public string CreatedBy = "";
		public DateTime CreatedOn;
		public List<StoreStock> Stocks = new List<StoreStock>();
		public List<Barcode> Barcodes = new List<Barcode>();

		/// <summary>Description in the request's language (LNG 2 = DESCR2, else DESCR1).</summary>
		public string Descr(int lng) { return lng == 2 && Descr2 != "" ? Descr2 : Descr1; }

		/// <summary>The product's stock row in a store; created empty when <paramref name="create"/> (null otherwise).</summary>
		public StoreStock Stock(int storeNo, bool create = false)
		{
			StoreStock s = Stocks.FirstOrDefault(x => x.StoreNo == storeNo);
			if (s == null && create)
			{
				s = new StoreStock { StoreNo = storeNo };
				Stocks.Add(s);
			}
			return s;
		}

		public int QtyStock(int storeNo) { StoreStock s = Stock(storeNo); return s == null ? 0 : s.QtyStock; }

		/// <summary>First unit barcode ("" if none).</summary>
		public string MainUpc { get { Barcode b = Barcodes.FirstOrDefault(x => !x.IsPackage); return b == null ? "" : b.Upc; } }
	}

	/// <summary>QTY_ORDER and BO are not stored: see ServerData.QtyOrder / ServerData.Bo.</summary>
	public partial class StoreStock
	{
		public int StoreNo;
		public int QtyStock;
		public string Bin1 = "", Bin2 = "", Bin3 = "";

		public string Bin(int slot) { return slot == 1 ? Bin1 : slot == 2 ? Bin2 : slot == 3 ? Bin3 : ""; }
		public void SetBin(int slot, string bin)
		{
			if (slot == 1) Bin1 = bin; else if (slot == 2) Bin2 = bin; else if (slot == 3) Bin3 = bin;
		}
	}

	/// <summary>A unit barcode, or a package barcode (UPC_PKG_UNIT, UPC_PKG_QTY units per package).</summary>
	public partial class Barcode
	{
		public string Upc = "";
		public bool IsPackage;
		public string PkgUnit = "";
		public int PkgQty = 1;
	}

	public partial class PurchaseOrder
	{
		public int PurchNo, SupNo, StoreNo;
		public DateTime DateRec;
		public bool Received;
		public int AssignedBatch;
		public List<PoLine> Lines = new List<PoLine>();

		public int QtyItems { get { return Lines.Sum(l => l.Qty); } }
		public double TotalDol { get { return Math.Round(Lines.Sum(l => l.Qty * l.Cost), 2); } }
	}

	public partial class PoLine
	{
		public int ProdNo, Qty, QtyRec;
		public double Cost;
		public int QtyLeft { get { return Math.Max(0, Qty - QtyRec); } }
	}

	/// <summary>A pickable source document: customer order (ORD, number = INVOICE_NO), supplier return
	/// (RET, number = PURCH_NO) or store transfer (TRX, number = TRANSFERT_NO, shipped from StoreNo to StoreTo).</summary>
	public partial class SourceDoc
	{
		public int Kind;
		public int RefNo;
		public int StoreNo;
		public int StoreTo;
		public int SupNo;
		public string Customer = "";
		/// <summary>"open" (to pick), "done" (invoiced / sent / shipped), "hold", "cancelled".</summary>
		public string Status = "open";
		public List<DocLine> Lines = new List<DocLine>();
	}

	public partial class DocLine
	{
		public int ProdNo, Qty, QtyDone;
		public int QtyLeft { get { return Math.Max(0, Qty - QtyDone); } }
	}

	/// <summary>Customer back order (INVOICE_NO) or transfer back order (TRANSFERT_NO) of a product in a store.</summary>
	public partial class BackOrder
	{
		public int InvoiceNo, TransfertNo, ProdNo, StoreNo, Qty;
	}

	/// <summary>GEN/REC/count/return batch (BATCH_NO from the global counter). Memory only.</summary>
	public partial class Batch
	{
		public int BatchNo;
		public int Type;
		public int StoreNo;
		public int StatusNo;
		public bool IsOpen = true;
		public string ProformaRef = "";
		public int SupNo;
		public string GunNo = "";
		public string CreatedBy = "", ModifiedBy = "";
		public DateTime CreatedOn, ModifiedOn, LastScan, CleanDate;
		public int StoreTo, TrxRefNo;
		public List<BatchLine> Lines = new List<BatchLine>();
		public List<int> PurchNos = new List<int>();
		public List<string> CountLines = new List<string>();

		public string Kind { get { return Mode.Kind(Type); } }
		public string Display { get { return Kind + " " + BatchNo; } }
		public int MaxSeq { get { return Lines.Count == 0 ? 0 : Lines.Max(l => l.SeqNo); } }
		public BatchLine Line(int seqNo) { return Lines.FirstOrDefault(l => l.SeqNo == seqNo); }
	}

	/// <summary>Batch line: the DETAIL record of protocol.md §2.0 (field names in Fields.WriteDetail).</summary>
	public partial class BatchLine
	{
		public int BatchNo, SeqNo, StoreNo, StatusNo;
		public string LineCode = "", ItemCode = "";
		public int ProdNo;
		public string LineCodeM = "", ItemCodeM = "", DescriptionAuto = "", DescriptionM = "", AltKey = "";
		public string UpcScan = "", UpcPkgScan = "", UpcPkgUnit = "";
		public int UpcPkgQty;
		public string GunNo = "";
		public int QtyScan, QtyScanOri, NewBatchNo, QtyAssign, QtySent, QtyOrder;
		public int IsValid, IsValidBatch, IsValidProd;
		public int QtyStock, MinQty, MaxQty, Bo, MthSold, YtdSold;
		public string MessageSys = "";
		public string CreatedBy = "", ModifiedBy = "";
		public DateTime CreatedOn, ModifiedOn;
		/// <summary>Line total in units.</summary>
		public int NewQtyScan;
		public int PhysSeq, PhysScanTotal, PhysTrxNinja, PhysStockFirst, PhysVar, PhysVarTotal;
		public double PhysVarTotalDol;
		public int PhysStockAfter;
		public double Cost;
		/// <summary>When the count started (stock snapshot for PHYS_STOCK_FIRST; moves after it make PHYS_TRX_NINJA).</summary>
		public DateTime CountStartedOn;
	}

	/// <summary>Pick list built from a SourceDoc (PICK_NO from its own counter). Memory only.</summary>
	public partial class PickList
	{
		public int PickNo;
		public int Kind;
		public int RefNo;
		public int StoreNo;
		/// <summary>User holding the lock ("" = free).</summary>
		public string Owner = "";
		public string CreatedBy = "";
		public DateTime CreatedOn;
		public List<PickLine> Lines = new List<PickLine>();

		public int MaxSeq { get { return Lines.Count == 0 ? 0 : Lines.Max(l => l.SeqNo); } }
		public PickLine Line(int seqNo) { return Lines.FirstOrDefault(l => l.SeqNo == seqNo); }
	}

	/// <summary>Pick line: the PICKLINE record of protocol.md §2.0.</summary>
	public partial class PickLine
	{
		public int PickNo, SeqNo;
		public bool IsCompleted;
		public string LineCode = "", ItemCode = "", LineType = "";
		public int StatusNo, ProdNo;
		public string Upc = "", Upc2 = "", Descr1 = "", Descr2 = "";
		public int Qty1;
		public string Bin1 = "", Bin2 = "", Bin3 = "";
		public int Qty, QtyPick;
		public string UpcPkgScan = "", UpcPkgUnit = "";
		public int UpcPkgQty;
		public int QtyLeft { get { return Math.Max(0, Qty - QtyPick); } }
	}

	public partial class StockMove
	{
		public int ProdNo, StoreNo, RefType, RefNo, Qty;
		public DateTime When;
	}

	public partial class GunLogEntry
	{
		public string GunNo = "", UserName = "", Comments = "";
		public int Severity;
		public DateTime When;
	}

	/// <summary>Everything the server knows. All access happens under the lock held by Transactions.Handle.</summary>
	public partial class ServerData
	{
		public List<Store> Stores = new List<Store>();
		public List<Scanner> Scanners = new List<Scanner>();
		public List<User> Users = new List<User>();
		public List<Supplier> Suppliers = new List<Supplier>();
		public List<ProductLine> Lines = new List<ProductLine>();
		public List<Product> Products = new List<Product>();
		public List<PurchaseOrder> PurchaseOrders = new List<PurchaseOrder>();
		public List<SourceDoc> Documents = new List<SourceDoc>();
		public List<BackOrder> BackOrders = new List<BackOrder>();
		/// <summary>Next-number counters by name (BATCH_NO, PICK_NO, ...).</summary>
		public Dictionary<string, int> Counters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		// Memory only.
		public List<Batch> Batches = new List<Batch>();
		public List<PickList> PickLists = new List<PickList>();
		public List<StockMove> StockMoves = new List<StockMove>();
		public List<GunLogEntry> GunLog = new List<GunLogEntry>();

		public Store Store(int no) { return Stores.FirstOrDefault(s => s.No == no); }
		public Scanner Scanner(string gunNo) { return Scanners.FirstOrDefault(s => s.GunNo == (gunNo ?? "").Trim()); }
		public User User(string name) { return Users.FirstOrDefault(u => string.Equals(u.Name, (name ?? "").Trim(), StringComparison.OrdinalIgnoreCase)); }
		public Supplier Supplier(int no) { return Suppliers.FirstOrDefault(s => s.No == no); }
		public ProductLine Line(string code) { return Lines.FirstOrDefault(l => string.Equals(l.Code, (code ?? "").Trim(), StringComparison.OrdinalIgnoreCase)); }
		public Product Product(int prodNo) { return prodNo <= 0 ? null : Products.FirstOrDefault(p => p.ProdNo == prodNo); }
		public Product Product(string lineCode, string itemCode)
		{
			string l = (lineCode ?? "").Trim(), i = (itemCode ?? "").Trim();
			return Products.FirstOrDefault(p => string.Equals(p.LineCode, l, StringComparison.OrdinalIgnoreCase) && string.Equals(p.ItemCode, i, StringComparison.OrdinalIgnoreCase));
		}
		public PurchaseOrder PurchaseOrder(int purchNo) { return PurchaseOrders.FirstOrDefault(p => p.PurchNo == purchNo); }
		public SourceDoc Document(int kind, int refNo) { return Documents.FirstOrDefault(d => d.Kind == kind && d.RefNo == refNo); }
		public Batch Batch(int batchNo) { return Batches.FirstOrDefault(b => b.BatchNo == batchNo); }
		public PickList PickList(int pickNo) { return PickLists.FirstOrDefault(p => p.PickNo == pickNo); }

		/// <summary>Products a scanned code (unit or package barcode, trimmed) stands for, with the barcode matched.</summary>
		public List<KeyValuePair<Product, Barcode>> FindByUpc(string upc)
		{
			string u = (upc ?? "").Trim();
			var found = new List<KeyValuePair<Product, Barcode>>();
			if (u == "") return found;
			foreach (Product p in Products)
			{
				Barcode b = p.Barcodes.FirstOrDefault(x => x.Upc == u);
				if (b != null) found.Add(new KeyValuePair<Product, Barcode>(p, b));
			}
			return found;
		}

		/// <summary>Takes the next number of a counter (BATCH_NO is global for GEN/REC/count/return batches; PICK_NO separate).</summary>
		public int Next(string counter)
		{
			int n;
			if (!Counters.TryGetValue(counter, out n) || n <= 0) n = 1;
			Counters[counter] = n + 1;
			return n;
		}

		/// <summary>Quantity on order for a product in a store: what is left on open POs plus inbound transfers not yet done.</summary>
		public int QtyOrder(int prodNo, int storeNo)
		{
			int po = PurchaseOrders.Where(p => !p.Received && p.StoreNo == storeNo)
				.SelectMany(p => p.Lines).Where(l => l.ProdNo == prodNo).Sum(l => l.QtyLeft);
			int trx = Documents.Where(d => d.Kind == PickKind.Transfer && d.StoreTo == storeNo && d.Status != "cancelled")
				.SelectMany(d => d.Lines).Where(l => l.ProdNo == prodNo).Sum(l => l.Qty);
			return po + trx;
		}

		/// <summary>Quantity back-ordered to customers / transfers for a product in a store.</summary>
		public int Bo(int prodNo, int storeNo)
		{
			return BackOrders.Where(b => b.ProdNo == prodNo && b.StoreNo == storeNo).Sum(b => b.Qty);
		}

		/// <summary>Changes a product's stock in a store by <paramref name="delta"/> and logs the movement.</summary>
		public void MoveStock(int prodNo, int storeNo, int delta, int refType, int refNo)
		{
			Product p = Product(prodNo);
			if (p == null || delta == 0) return;
			p.Stock(storeNo, true).QtyStock += delta;
			StockMoves.Add(new StockMove { ProdNo = prodNo, StoreNo = storeNo, RefType = refType, RefNo = refNo, Qty = delta, When = DateTime.Now });
		}

		/// <summary>Copies a product's catalogue and store data into a batch line (LNG picks DESCR1/DESCR2).</summary>
		public void FillFromProduct(BatchLine line, Product p, int storeNo, int lng)
		{
			line.ProdNo = p.ProdNo;
			line.LineCode = p.LineCode;
			line.ItemCode = p.ItemCode;
			line.DescriptionAuto = p.Descr(lng);
			line.AltKey = p.AltKey;
			line.QtyStock = p.QtyStock(storeNo);
			line.QtyOrder = QtyOrder(p.ProdNo, storeNo);
			line.Bo = Bo(p.ProdNo, storeNo);
			line.MinQty = p.MinQty;
			line.MaxQty = p.MaxQty;
			line.MthSold = p.MthSold;
			line.YtdSold = p.YtdSold;
			line.Cost = p.Cost;
			line.IsValidProd = 1;
		}
	}
}
