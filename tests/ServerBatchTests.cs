/*
 * Tests the server's handling of general and receiving batches without the form: each request is
 * written as the client's XML text, passed to Server.Handle, and the reply is loaded and its
 * Result returned. NewServer reads ServerData.xml afresh, and each fact makes its own server, so
 * no data passes between facts. The facts cover line numbering, scan lookups, a reception against
 * purchase orders, and closing or cancelling batches.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	// General and receiving batches of the back-office server stand-in (stubs/Server/Tx.Batches.cs), on its ServerData.xml.
	public class ServerBatchTests
	{
		// Sends a request shaped as the client's list builders make it (Info = name/value pairs, values written as they
		// are) and returns the reply's Result, loaded as the client loads it.
		static XmlNode Call(Server server, string type, params object[] info)
		{
			// The declaration says UTF-16, matching the Unicode bytes the reply is loaded from,
			// and every element is ended by "\n\r".
			var lines = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>\n\r<Transaction>\n\r <Header>\n\r"
				+ "   <System>BC</System>\n\r   <GUN_NO>1</GUN_NO>\n\r   <Type>" + type + "</Type>\n\r   <StoredProc>UPC_" + type
				+ "</StoredProc>\n\r   <UserName>MARC</UserName>\n\r </Header>\n\r <Info>\n\r");
			// Info holds name/value pairs; values are joined in as text, so a value holding
			// markup, such as ASSIGN_PURCH's RECORD, becomes child elements.
			for (int i = 0; i < info.Length; i += 2)
				lines.Append("   <" + info[i] + ">" + info[i + 1] + "</" + info[i] + ">\n\r");
			lines.Append(" </Info>\n\r</Transaction>");
			var doc = new XmlDocument();
			doc.Load(new MemoryStream(Encoding.Unicode.GetBytes(server.Handle(lines.ToString()))));
			// Every reply's type must be the request's type with "-RESP" after it.
			Assert.Equal(type + "-RESP", doc.DocumentElement.SelectSingleNode("Header/Type").InnerText);
			return doc.DocumentElement.SelectSingleNode("Result");
		}

		// ServerData.xml copied beside this dll (the runner's base directory differs under -noappdomain).
		static Server NewServer()
		{
			return Server.FromFile(Path.Combine(Path.GetDirectoryName(typeof(ServerBatchTests).Assembly.Location), "ServerData.xml"));
		}

		static string S(XmlNode n, string field) { return n.SelectSingleNode(field).InnerText; }
		static int I(XmlNode n, string field) { return int.Parse(S(n, field)); }

		/// <summary>
		/// Makes a general batch in store 1 and returns its number.
		/// </summary>
		static int NewGeneral(Server server) { return I(Call(server, "CREATE_BATCH", "STORE_NO", 1, "LNG", 1), "BATCH_NO"); }

		// ADD_TREE_ITEM of the row form for a catalogued product, or of the manual form when prodNo is 0.
		static int Add(Server server, int batchNo, int prodNo, string upc, int qty)
		{
			// Returns the new line's SEQ_NO.
			return I(Call(server, "ADD_TREE_ITEM", "BATCH_NO", batchNo, "STORE_NO", 1, "LINE_CODE", "", "ITEM_CODE", "", "PROD_NO", prodNo,
				"LINE_CODE_M", prodNo == 0 ? "XYZ " : "", "ITEM_CODE_M", "", "DESCRIPTION_AUTO", "", "DESCRIPTION_M", "", "ALT_KEY", "",
				"UPC_SCAN", upc, "UPC_PKG_SCAN", "", "UPC_PKG_UNIT", "", "UPC_PKG_QTY", 1, "QTY_SCAN", qty, "UPC_SCAN", prodNo == 0 ? "0" : upc), "SEQ_NO");
		}

		static void SetQty(Server server, int batchNo, int seqNo, int qty)
		{
			// A quantity of 0 is how the client deletes a line.
			Call(server, "SET_TREE_ITEM_QTY", "BATCH_NO", batchNo, "SEQ_NO", seqNo, "LNG", 1, "QTY_SCAN", qty);
		}

		static XmlNode TreeItem(Server server, int batchNo, int seqNo)
		{
			// The first Record of the reply.
			return Call(server, "TREE_ITEM", "BATCH_NO", batchNo, "SEQ_NO", seqNo, "LNG", 1).SelectSingleNode("Record");
		}

		static XmlNodeList Scan(Server server, string type, int batchNo, string upc)
		{
			return Call(server, type, "BATCH_NO", batchNo, "UPC_SCAN", upc, "LNG", 1, "BC_MODE", 0, "STORE_NO", 1).SelectNodes("Record");
		}

		/// <summary>
		/// Gives the reply's ERROR_CODE for a request naming only the batch.
		/// </summary>
		static int ErrorCode(Server server, string type, int batchNo) { return I(Call(server, type, "BATCH_NO", batchNo, "LNG", 1), "ERROR_CODE"); }

		[Fact]
		public void NewLineNumbersAreMaxPlusOneAlsoAfterADelete()
		{
			Server server = NewServer();
			int b = NewGeneral(server);
			// An empty batch's max seq is 0, so the first line is 1.
			Assert.Equal(0, I(Call(server, "GET_BATCH_MAX_SEQ", "BATCH_NO", b), "SEQ_NO"));
			Assert.Equal(1, Add(server, b, 1001, "028851234566", 1));

			// The client's burst for a hand-made item: ADD_TREE_ITEM, then MAN / QTY / TREE_ITEM with the seq it predicted.
			Assert.Equal(2, Add(server, b, 0, "", 2));
			// The trailing space of "Widget " is dropped, as the assertion below shows.
			Call(server, "SET_TREE_ITEM_MAN", "BATCH_NO", b, "SEQ_NO", 2, "LNG", 1, "LINE_CODE_M", "XYZ", "ITEM_CODE_M", "99", "DESCRIPTION_M", "Widget ");
			SetQty(server, b, 2, 5);
			XmlNode manual = TreeItem(server, b, 2);
			Assert.Equal(new[] { "2", "0", "XYZ", "99", "Widget", "5" },
				new[] { "SEQ_NO", "PROD_NO", "LINE_CODE_M", "ITEM_CODE_M", "DESCRIPTION_M", "NEW_QTY_SCAN" }.Select(f => S(manual, f)));

			Assert.Equal(3, Add(server, b, 1002, "028851234580", 1));
			SetQty(server, b, 3, 0);   // the client's delete
			Assert.Equal(4, Add(server, b, 1003, "077855060824", 1));
			SetQty(server, b, 1, 0);
			Assert.Equal(4, I(Call(server, "GET_BATCH_MAX_SEQ", "BATCH_NO", b), "SEQ_NO"));

			// The load chain: 1..max and max+1, gaps and the end answered by the BATCH_NO 0 record.
			Assert.Equal(new[] { 0, 2, 0, 4, 0 }, Enumerable.Range(1, 5).Select(seq => I(TreeItem(server, b, seq), "SEQ_NO")));
			Assert.Equal(new[] { 0, 0, 0 }, new[] { "BATCH_NO", "STATUS_NO", "UPC_PKG_QTY" }.Select(f => I(TreeItem(server, b, 3), f)));
			Assert.Equal(5, Add(server, b, 1004, "077855951702", 1));
			// Three live lines remain: 2, 4 and 5.
			Assert.Equal(3, I(Call(server, "BATCH_INFO", "BATCH_NO", b, "LNG", 1), "NB_PROD"));
		}

		[Fact]
		public void GetScanItemAnswersItsFourCases()
		{
			Server server = NewServer();
			int b = NewGeneral(server);

			// Several products for one barcode: one record each, for the chooser.
			XmlNodeList several = Scan(server, "GET_SCAN_ITEM", b, "061234500018");
			Assert.Equal(new[] { "CA9482", "CA9482HD" }, several.Cast<XmlNode>().Select(r => S(r, "ITEM_CODE")).OrderBy(x => x));
			// Every record carries the batch number.
			Assert.All(several.Cast<XmlNode>(), r => Assert.Equal(b, I(r, "BATCH_NO")));

			// Unknown barcode.
			XmlNode unknown = Scan(server, "GET_SCAN_ITEM", b, "999000111222").Cast<XmlNode>().Single();
			Assert.Equal(new[] { b, 0, 0 }, new[] { "BATCH_NO", "SEQ_NO", "PROD_NO" }.Select(f => I(unknown, f)));
			// An unknown barcode has no product and a nonzero status, and its barcode is sent
			// back.
			Assert.NotEqual(0, I(unknown, "STATUS_NO"));
			Assert.Equal("999000111222", S(unknown, "UPC_SCAN"));

			// Product known, no line yet: its data, on order on PO 5001, back-ordered.
			XmlNode known = Scan(server, "GET_SCAN_ITEM", b, "028851234566").Cast<XmlNode>().Single();
			// The product's stock is 12, it is back-ordered, and 8 are on order on PO 5001.
			Assert.Equal(new[] { b, 0, 0, 1001, 12, 1, 8, 5001 },
				new[] { "BATCH_NO", "SEQ_NO", "STATUS_NO", "PROD_NO", "QTY_STOCK", "BO", "QTY_ORDER", "PURCH_NO" }.Select(f => I(known, f)));
			XmlNode package = Scan(server, "GET_SCAN_ITEM", b, "10009100361407").Cast<XmlNode>().Single();
			// The case barcode gives product 1008 with 12 units to the package.
			Assert.Equal(new[] { "0", "1008", "10009100361407", "12" }, new[] { "SEQ_NO", "PROD_NO", "UPC_PKG_SCAN", "UPC_PKG_QTY" }.Select(f => S(package, f)));

			// Product with a line (whichever of its unit barcodes): that line and its total; the lookup changes nothing.
			SetQty(server, b, Add(server, b, 1001, "028851234566", 1), 3);
			for (int i = 0; i < 2; i++)
			{
				XmlNode line = Scan(server, "GET_SCAN_ITEM", b, "028851234573").Cast<XmlNode>().Single();
				Assert.Equal(new[] { 1, 3 }, new[] { "SEQ_NO", "NEW_QTY_SCAN" }.Select(f => I(line, f)));
			}
			// A manual line made with an unknown barcode is then found by that barcode.
			Assert.Equal(2, Add(server, b, 0, "999000111222", 1));
			Assert.Equal(2, I(Scan(server, "GET_SCAN_ITEM", b, "999000111222")[0], "SEQ_NO"));
		}

		[Fact]
		public void AReceptionScansAgainstItsOrdersAndPostsThemWhenClosed()
		{
			Server server = NewServer();
			// The supplier has two purchase orders.
			Assert.Equal(new[] { "2", "Bosch Canada" }, new[] { "PURCH_COUNT", "SUP_NAME" }.Select(f => S(Call(server, "VALID_SUP", "SUP_NO", 100, "LNG", 1, "STORE_NO", 1), f)));
			XmlNode created = Call(server, "CREATE_BATCH_REC", "SUP_NO", 100, "PROFORMA_REF", "PS-77", "LNG", 1, "STORE_NO", 1);
			int b = I(created, "BATCH_NO");
			Assert.True(b > 0);
			Assert.Equal("PS-77", S(created, "PROFORMA_REF"));
			// 5003 is another supplier's: refused, 5001 taken.
			Assert.True(I(Call(server, "ASSIGN_PURCH", "BATCH_NO", b, "LNG", 1,
				"RECORD", "<PURCH_NO>5001</PURCH_NO>", "RECORD", "<PURCH_NO>5003</PURCH_NO>"), "ERROR_CODE") > 0);
			Assert.Equal(new[] { 5001 }, Call(server, "GET_ASSIGNED_PURCH", "BATCH_NO", b, "LNG", 1).SelectNodes("Record").Cast<XmlNode>().Select(r => I(r, "PURCH_NO")));
			// Only the order not yet assigned is listed for the supplier.
			Assert.Equal(new[] { 5002 }, Call(server, "GET_LIST_PURCH", "SUP_NO", 100, "LNG", 1, "STORE_NO", 1).SelectNodes("Record").Cast<XmlNode>().Select(r => I(r, "PURCH_NO")));

			XmlNode ordered = Scan(server, "GET_SCAN_ITEM_REC", b, "028851234566").Cast<XmlNode>().Single();
			// A product on an assigned order is found with that order's number.
			Assert.Equal(new[] { 0, 0, 1001, 5001 }, new[] { "SEQ_NO", "STATUS_NO", "PROD_NO", "PURCH_NO" }.Select(f => I(ordered, f)));
			// 1003 is on none of the reception's orders: not found, then known to the GET_SCAN_ITEM the client sends next.
			XmlNode notOrdered = Scan(server, "GET_SCAN_ITEM_REC", b, "077855060824").Cast<XmlNode>().Single();
			Assert.Equal(0, I(notOrdered, "SEQ_NO"));
			Assert.NotEqual(0, I(notOrdered, "STATUS_NO"));
			XmlNode fallback = Scan(server, "GET_SCAN_ITEM", b, "077855060824").Cast<XmlNode>().Single();
			Assert.Equal(new[] { 0, 0, 1003, 0 }, new[] { "SEQ_NO", "STATUS_NO", "PROD_NO", "PURCH_NO" }.Select(f => I(fallback, f)));

			Assert.Equal(1, Add(server, b, 1001, "028851234566", 8));
			Assert.Equal(2, Add(server, b, 1003, "077855060824", 1));
			// Once 1003 has a line, the reception lookup finds it.
			Assert.Equal(2, I(Scan(server, "GET_SCAN_ITEM_REC", b, "077855060824")[0], "SEQ_NO"));

			Assert.Equal(0, ErrorCode(server, "CLOSE_BATCH", b));
			ServerData data = server.Data;
			// Closing posts the quantities: 1001 goes from 12 to 20 with the 8 received.
			Assert.Equal(new[] { 20, 21 }, new[] { 1001, 1003 }.Select(p => data.Product(p).QtyStock(1)));
			// Every stock move refers to PO 5001.
			Assert.All(data.StockMoves, m => Assert.Equal(new[] { RefType.PurchaseOrder, 5001 }, new[] { m.RefType, m.RefNo }));
			PurchaseOrder po = data.PurchaseOrder(5001);
			Assert.Equal(8, po.Lines.Single(l => l.ProdNo == 1001).QtyRec);
			// The order takes 8 received for 1001 but is not yet received, and its batch
			// assignment is cleared.
			Assert.False(po.Received);   // 1002 and 1013 are still to come
			Assert.Equal(0, po.AssignedBatch);
			// The closed reception is no longer an active batch.
			Assert.Empty(Call(server, "ACTIVE_BATCHES", "LNG", 1, "USER_NAME", "MARC", "TYPE_NO", 1, "STORE_NO", 1).SelectNodes("Record"));
		}

		[Fact]
		public void ClosingOrCancellingABatchThatIsNotOpenIsAnError()
		{
			Server server = NewServer();
			Assert.True(ErrorCode(server, "CLOSE_BATCH", 9999) > 0);
			Assert.True(ErrorCode(server, "CANCEL_BATCH", 9999) > 0);
			XmlNode info = Call(server, "BATCH_INFO", "BATCH_NO", 9999, "LNG", 1);
			// A batch that does not exist gives BATCH_NO 0 and an error.
			Assert.Equal(0, I(info, "BATCH_NO"));
			Assert.True(I(info, "ERROR_CODE") > 0);

			int closed = NewGeneral(server), cancelled = NewGeneral(server);
			XmlNodeList active = Call(server, "ACTIVE_BATCHES", "LNG", 1, "USER_NAME", "MARC", "TYPE_NO", 0, "STORE_NO", 1).SelectNodes("Record");
			// Both new batches are active, as general batches, in the order made.
			Assert.Equal(new[] { closed + " GEN", cancelled + " GEN" }, active.Cast<XmlNode>().Select(r => S(r, "BATCH_NO") + " " + S(r, "BATCH_TYPE")));

			Assert.Equal(0, ErrorCode(server, "CLOSE_BATCH", closed));
			// A closed batch cannot be closed or cancelled again.
			Assert.True(ErrorCode(server, "CLOSE_BATCH", closed) > 0);
			Assert.True(ErrorCode(server, "CANCEL_BATCH", closed) > 0);
			// Adding to a closed batch gives seq 0, and the batch reads as not open.
			Assert.Equal(0, Add(server, closed, 1001, "028851234566", 1));
			Assert.Equal(0, I(Call(server, "BATCH_INFO", "BATCH_NO", closed, "LNG", 1), "IS_OPEN"));

			Assert.Equal(0, ErrorCode(server, "CANCEL_BATCH", cancelled));
			// A cancelled batch cannot be cancelled again or closed.
			Assert.True(ErrorCode(server, "CANCEL_BATCH", cancelled) > 0);
			Assert.True(ErrorCode(server, "CLOSE_BATCH", cancelled) > 0);
			// With one closed and one cancelled, the user has no active batch left.
			Assert.Empty(Call(server, "ACTIVE_BATCHES", "LNG", 1, "USER_NAME", "MARC", "TYPE_NO", 0, "STORE_NO", 1).SelectNodes("Record"));
		}
	}
}
