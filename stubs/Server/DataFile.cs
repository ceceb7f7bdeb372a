// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// reads ServerData.xml into the plain classes of Model.cs (read once at start; never written back).
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BackOffice
{
	public static class DataFile
	{
		public static ServerData Load(string path) { return Read(XDocument.Load(path)); }

		public static ServerData Parse(string xml) { return Read(XDocument.Parse(xml)); }

		static ServerData Read(XDocument doc)
		{
			XElement root = doc.Root;
			var d = new ServerData();

			foreach (XElement e in Items(root, "Counters", "Counter"))
				d.Counters[S(e, "NAME")] = I(e, "NEXT");

			foreach (XElement e in Items(root, "Stores", "Store"))
				d.Stores.Add(new Store
				{
					No = I(e, "STORE_NO"), Name = S(e, "STORE_NAME"), CompNo = I(e, "COMP_NO"), Access = I(e, "ACCESS"),
					Bins = e.Elements("Bin").Select(b => b.Value.Trim()).ToList()
				});

			foreach (XElement e in Items(root, "Scanners", "Scanner"))
				d.Scanners.Add(new Scanner
				{
					GunNo = S(e, "GUN_NO"), StoreNo = I(e, "STORE_NO"), Desc1 = S(e, "DESC_1"), Desc2 = S(e, "DESC_2"),
					JmsDatabase = S(e, "JMS_Database"), ExternalDatabase = S(e, "External_Database"), PickingType = I(e, "BC_PICKING_TYPE")
				});

			foreach (XElement e in Items(root, "Users", "User"))
				d.Users.Add(new User
				{
					Name = S(e, "UserName"), Password = S(e, "Password"), Stores = Ints(S(e, "STORES")),
					BarcodeAccess = I(e, "BARCODE_ACCESS") != 0, AccessMod = I(e, "ACCESS_MOD"), Objects = Ints(S(e, "OBJECTS"))
				});

			foreach (XElement e in Items(root, "Suppliers", "Supplier"))
				d.Suppliers.Add(new Supplier { No = I(e, "SUP_NO"), Name = S(e, "NAME") });

			foreach (XElement e in Items(root, "Lines", "Line"))
				d.Lines.Add(new ProductLine { Code = S(e, "LINE_CODE"), Description = S(e, "DESCRIPTION") });

			foreach (XElement e in Items(root, "Products", "Product"))
			{
				var p = new Product
				{
					ProdNo = I(e, "PROD_NO"), LineCode = S(e, "LINE_CODE"), ItemCode = S(e, "ITEM_CODE"),
					Descr1 = S(e, "DESCR1"), Descr2 = S(e, "DESCR2"), AltKey = S(e, "ALT_KEY"), Um = S(e, "UM"),
					Cost = F(e, "COST"), StatusNo = I(e, "STATUS_NO"), MinQty = I(e, "MIN_QTY"), MaxQty = I(e, "MAX_QTY"),
					MthSold = I(e, "MTH_SOLD"), YtdSold = I(e, "YTD_SOLD"), CreatedBy = S(e, "CREATEDBYUSER"), CreatedOn = T(e, "CREATEDON")
				};
				foreach (XElement s in e.Elements("Stock"))
					p.Stocks.Add(new StoreStock { StoreNo = I(s, "STORE_NO"), QtyStock = I(s, "QTY_STOCK"), Bin1 = S(s, "BIN1"), Bin2 = S(s, "BIN2"), Bin3 = S(s, "BIN3") });
				foreach (XElement u in e.Elements("Unit"))
					p.Barcodes.Add(new Barcode { Upc = S(u, "UPC"), IsPackage = false, PkgUnit = p.Um, PkgQty = 1 });
				foreach (XElement u in e.Elements("Package"))
					p.Barcodes.Add(new Barcode { Upc = S(u, "UPC"), IsPackage = true, PkgUnit = S(u, "UPC_PKG_UNIT"), PkgQty = I(u, "UPC_PKG_QTY") });
				d.Products.Add(p);
			}

			foreach (XElement e in Items(root, "PurchaseOrders", "PO"))
				d.PurchaseOrders.Add(new PurchaseOrder
				{
					PurchNo = I(e, "PURCH_NO"), SupNo = I(e, "SUP_NO"), StoreNo = I(e, "STORE_NO"), DateRec = T(e, "DATE_REC"),
					Received = S(e, "STATUS") == "received",
					Lines = e.Elements("Line").Select(l => new PoLine { ProdNo = I(l, "PROD_NO"), Qty = I(l, "QTY"), QtyRec = I(l, "QTY_REC"), Cost = F(l, "COST") }).ToList()
				});

			XElement docs = root.Element("Documents");
			if (docs != null)
			{
				foreach (XElement e in docs.Elements())
				{
					var sd = new SourceDoc { StoreNo = I(e, "STORE_NO"), Status = e.Attribute("STATUS") == null ? "open" : S(e, "STATUS") };
					switch (e.Name.LocalName)
					{
						case "Order": sd.Kind = PickKind.Order; sd.RefNo = I(e, "INVOICE_NO"); sd.Customer = S(e, "CUSTOMER"); break;
						case "Return": sd.Kind = PickKind.Return; sd.RefNo = I(e, "PURCH_NO"); sd.SupNo = I(e, "SUP_NO"); break;
						case "Transfer": sd.Kind = PickKind.Transfer; sd.RefNo = I(e, "TRANSFERT_NO"); sd.StoreTo = I(e, "STORE_TO"); break;
						default: throw new FormatException("ServerData: unknown document <" + e.Name + ">");
					}
					sd.Lines = e.Elements("Line").Select(l => new DocLine { ProdNo = I(l, "PROD_NO"), Qty = I(l, "QTY"), QtyDone = I(l, "QTY_DONE") }).ToList();
					d.Documents.Add(sd);
				}
			}

			foreach (XElement e in Items(root, "BackOrders", "BackOrder"))
				d.BackOrders.Add(new BackOrder { InvoiceNo = I(e, "INVOICE_NO"), TransfertNo = I(e, "TRANSFERT_NO"), ProdNo = I(e, "PROD_NO"), StoreNo = I(e, "STORE_NO"), Qty = I(e, "QTY_BO") });

			return d;
		}

		static System.Collections.Generic.IEnumerable<XElement> Items(XElement root, string group, string item)
		{
			XElement g = root.Element(group);
			return g == null ? Enumerable.Empty<XElement>() : g.Elements(item);
		}

		static string S(XElement e, string name)
		{
			XAttribute a = e.Attribute(name);
			return a == null ? "" : a.Value.Trim();
		}

		static int I(XElement e, string name)
		{
			string s = S(e, name);
			if (s == "") return 0;
			int v;
			if (!int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) throw Bad(e, name, s);
			return v;
		}

		static double F(XElement e, string name)
		{
			string s = S(e, name);
			if (s == "") return 0;
			double v;
			if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) throw Bad(e, name, s);
			return v;
		}

		/// <summary>Dates in the file are yyyy-MM-dd or yyyy-MM-dd HH:mm.</summary>
		static DateTime T(XElement e, string name)
		{
			string s = S(e, name);
			if (s == "") return DateTime.MinValue;
			DateTime v;
			if (!DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out v)) throw Bad(e, name, s);
			return v;
		}

		static System.Collections.Generic.List<int> Ints(string list)
		{
			return list.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x, CultureInfo.InvariantCulture)).ToList();
		}

		static FormatException Bad(XElement e, string name, string value)
		{
			return new FormatException("ServerData: <" + e.Name + "> " + name + "=\"" + value + "\" is not valid");
		}
	}
}
