/*
 * Runs physical-inventory requests, built by the client's BCXmlTrx builders, through Server.Handle
 * and checks the reply fields and the server's Data afterwards. Create opens a batch and returns
 * its number. Inc scans a code into the batch, Init confirms the product behind a code, and
 * AddLine, LoadMissing and CloseInv cover cycle-count lines and closing. Every test begins from
 * Fresh. Its steps depend on their order, because a line exists only after Init and figures such
 * as QTY_SCAN build up over the calls that came before.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BackOffice;
using BC_frmScanMain;
using BC_XmlTrx;
using Xunit;

namespace LandavelScan.Tests
{
	// Physical inventory of the back-office server stand-in (stubs/Server/Tx.Inventory.cs) on its ServerData.xml.
	public class ServerInventoryTests
	{
		const string Gun = "1", User = "MARC";

		// Sends a request made by the client's own builder (lines joined with "\n\r" as SendXmlTrx does) and returns the
		// reply's Result loaded as the client loads it.
		static XmlNode Send(Server s, List<string> request)
		{
			var doc = new XmlDocument();
			doc.Load(new MemoryStream(Encoding.Unicode.GetBytes(s.Handle(string.Join("\n\r", request)))));
			// The Result element itself is returned, so callers select Record or individual fields
			// beneath it.
			return doc.DocumentElement.SelectSingleNode("Result");
		}

		// ServerData.xml beside this test dll (the runner's base directory may be its own).
		static Server Fresh() { return Server.FromFile(Path.Combine(Path.GetDirectoryName(typeof(ServerInventoryTests).Assembly.Location), "ServerData.xml")); }

		/// <summary>
		/// int.Parse throws on empty text and a missing field throws on InnerText, so a field the
		/// server leaves out fails the test instead of reading as zero.
		/// </summary>
		static int I(XmlNode n, string name) { return int.Parse(n.SelectSingleNode(name).InnerText); }

		static int Create(Server s, BatchType type) { return I(Send(s, BCXmlTrx.GetCreateBatchInvXml(Gun, User, 1, type, 1)), "BATCH_NO"); }

		static XmlNodeList Inc(Server s, int batch, string upc, int qty = 1, int manual = 0)
		{
			// Every Record is returned: one per matching product, or a single Record with PROD_NO
			// 0 when nothing matches.
			return Send(s, BCXmlTrx.GetIncTreeItemXml(batch, upc, qty, 1, User, Gun, manual, 1)).SelectNodes("Record");
		}

		static XmlNode Init(Server s, int batch, int prodNo, string upc, int qty)
		{
			// Line code, item code, Descr1 and AltKey are taken from the server's own product, so
			// the Init request agrees with the data it is checked against.
			Product p = s.Data.Product(prodNo);
			return Send(s, BCXmlTrx.GetInitTreeItemXml(batch, 1, p.LineCode, p.ItemCode, prodNo, p.Descr1, p.AltKey, upc, qty, 1, User, Gun));
		}

		static int AddLine(Server s, int batch, string line) { return I(Send(s, BCXmlTrx.GetAddLineXml(batch, line, 1, User, Gun, 1)), "ERROR_CODE"); }

		static int LoadMissing(Server s, int batch, int option) { return I(Send(s, BCXmlTrx.GetLoadMissingProds(batch, option, 1, Gun, User, 1)), "ERROR_CODE"); }

		static XmlNode CloseInv(Server s, int batch) { return Send(s, BCXmlTrx.GetCloseBatchInvXml(batch, Gun, User, 1)); }

		[Fact]
		public void IncTreeItemAnswersEachCase()
		{
			Server s = Fresh();
			int fc = Create(s, BatchType.btFreeCount);
			XmlNodeList r = Inc(s, fc, "999999999999");
			// An unknown code yields exactly one Record, with PROD_NO 0.
			Assert.Equal(0, I(Assert.Single(r.Cast<XmlNode>()), "PROD_NO"));
			r = Inc(s, fc, "061234500018");
			// A code shared by two products returns both, 1009 then 1010.
			Assert.Equal(new[] { 1009, 1010 }, r.Cast<XmlNode>().Select(n => I(n, "PROD_NO")));
			XmlNode n1 = Assert.Single(Inc(s, fc, "028851234566").Cast<XmlNode>());
			// A known code before any Init gives SEQ_NO 0, because no line exists for it yet.
			Assert.Equal(new[] { 1001, 0 }, new[] { I(n1, "PROD_NO"), I(n1, "SEQ_NO") });
			Assert.Equal("BOS", n1.SelectSingleNode("LINE_CODE").InnerText);
			XmlNode l1 = Init(s, fc, 1001, "028851234566", 1);
			Assert.Equal(new[] { 1, -1, 1, 1 }, new[] { I(l1, "SEQ_NO"), I(l1, "STATUS_NO"), I(l1, "PHYS_SEQ"), I(l1, "PHYS_SCAN_TOTAL") });

			// a package barcode counts its units; a typed quantity replaces the pass quantity
			Assert.Equal(12, I(Inc(s, fc, "10009100361407")[0], "UPC_PKG_QTY"));
			Assert.Equal(2, I(Init(s, fc, 1008, "10009100361407", 12), "SEQ_NO"));
			XmlNode l2 = Inc(s, fc, "10009100361407")[0];
			// Init counted 12, and the next scan of the package code adds another 12, giving
			// QTY_SCAN 24.
			Assert.Equal(new[] { 2, -1, 24 }, new[] { I(l2, "SEQ_NO"), I(l2, "STATUS_NO"), I(l2, "QTY_SCAN") });
			l2 = Inc(s, fc, "10009100361407", 20, 1)[0];
			// With manual set to 1, the typed 20 becomes QTY_SCAN and PHYS_SCAN_TOTAL instead of
			// being added to 24.
			Assert.Equal(new[] { 20, 20 }, new[] { I(l2, "QTY_SCAN"), I(l2, "PHYS_SCAN_TOTAL") });
			Assert.Equal(0, s.Data.Batch(fc).Line(1).StatusNo);

			// a cycle count knows only the products of its lines; a closed batch answers PROD_NO -1
			int cc = Create(s, BatchType.btCycleCount);
			Assert.Equal(0, AddLine(s, cc, "DAY"));
			// Product 1001 is not on the DAY line, so it is not found here although the free count
			// found it.
			Assert.Equal(0, I(Inc(s, cc, "028851234566")[0], "PROD_NO"));
			Assert.Equal(1003, I(Inc(s, cc, "077855060824")[0], "PROD_NO"));
			// Option 0 finishes the count, and that is what turns the next answer into -1.
			Assert.Equal(0, LoadMissing(s, cc, 0));
			Assert.Equal(-1, I(Inc(s, cc, "077855060824")[0], "PROD_NO"));
		}

		[Fact]
		public void PhysFiguresFollowPassesAndStockMoves()
		{
			Server s = Fresh();
			int fc = Create(s, BatchType.btFreeCount);
			Inc(s, fc, "028851234580");
			Init(s, fc, 1002, "028851234580", 1);
			// The Init counted 1 and the following scan makes QTY_SCAN 2.
			Assert.Equal(2, I(Inc(s, fc, "028851234580")[0], "QTY_SCAN"));
			XmlNode closed = Send(s, BCXmlTrx.GetCloseActiveTreeItemXml(fc, Gun, User, 1));
			Assert.Equal(new[] { fc, 1 }, new[] { I(closed, "BATCH_NO"), I(closed, "SEQ_NO") });
			// This invoice move of -1 for 1002 in store 1 happens after pass 1 is closed.
			s.Data.MoveStock(1002, 1, -1, RefType.Invoice, 7001);

			XmlNode l = Inc(s, fc, "028851234580")[0];
			var names = new[] { "PHYS_SEQ", "PHYS_VAR", "QTY_SCAN", "PHYS_SCAN_TOTAL", "PHYS_STOCK_FIRST", "PHYS_TRX_NINJA", "PHYS_VAR_TOTAL", "QTY_STOCK" };
			// The new pass counts 1, so PHYS_SCAN_TOTAL is 2+1=3. PHYS_TRX_NINJA carries the -1
			// move, which makes QTY_STOCK 6-1=5, and PHYS_VAR_TOTAL is 3-5=-2.
			Assert.Equal(new[] { 2, 2, 1, 3, 6, -1, -2, 5 }, names.Select(x => I(l, x)));
			// The dollar figure is compared as text, so its formatting matters as well as its
			// value.
			Assert.Equal("-124.5", l.SelectSingleNode("PHYS_VAR_TOTAL_DOL").InnerText);

			XmlNode trx = Send(s, BCXmlTrx.GetTreePhysTrxXml(fc, "BOS", "0986479114", 1, 1, 1, User, Gun));
			Assert.Equal(new[] { fc, 1 }, new[] { I(trx, "BATCH_NO"), I(trx, "SEQ_NO") });
			XmlNode move = Assert.Single(trx.SelectNodes("Record").Cast<XmlNode>());
			// The reply lists the one move made after pass 1, carrying REF_NO 7001 from MoveStock.
			Assert.Equal(new[] { 20, 7001, -1 }, new[] { I(move, "REF_TYPE"), I(move, "REF_NO"), I(move, "Qty_Conflict") });
		}

		[Theory]
		[InlineData(0, 3, 8)]
		[InlineData(1, 0, 0)]
		[InlineData(2, 0, 0)]
		public void LoadMissingProdsFollowsTheOption(int option, int stock1004, int stock1005)
		{
			Server s = Fresh();
			int cc = Create(s, BatchType.btCycleCount);
			AddLine(s, cc, "DAY");
			AddLine(s, cc, "GAT");
			Inc(s, cc, "077855060824");
			Init(s, cc, 1003, "077855060824", 1);
			// The typed 18 replaces the single counted unit of 1003.
			Inc(s, cc, "077855060824", 18, 1);

			// uncounted: 1004 (stock 3), 1005 (8), 1006 (0)
			XmlNode r = CloseInv(s, cc);
			// Three products were not counted, and two of them have stock.
			Assert.Equal(new[] { 3, 2 }, new[] { I(r, "Nb_Item_Not_In"), I(r, "Nb_Item_Not_In_Qty") });
			Assert.Equal(0, LoadMissing(s, cc, option));
			// Only option 1 keeps the count open.
			Assert.Equal(option == 1, s.Data.OpenCount(cc) != null);
			if (option == 1)
			{
				// Option 1 adds the three missing products as lines beside the 1003 line.
				Assert.Equal(4, s.Data.Batch(cc).Lines.Count);
				// Stock still reads 20 until the close, after which 1003 shows the counted 18.
				Assert.Equal(20, s.Data.Product(1003).QtyStock(1));
				r = CloseInv(s, cc);
				Assert.Equal(new[] { 0, 0 }, new[] { I(r, "Nb_Item_Not_In"), I(r, "Nb_Item_Not_In_Qty") });
				Assert.Null(s.Data.OpenCount(cc));
			}
			Assert.Equal(new[] { 18, stock1004, stock1005, 0 }, new[] { 1003, 1004, 1005, 1006 }.Select(p => s.Data.Product(p).QtyStock(1)));
			// Every stock move referencing this batch number is of type Physical.
			Assert.All(s.Data.StockMoves.Where(m => m.RefNo == cc), m => Assert.Equal(RefType.Physical, m.RefType));
		}
	}
}
