/*
 * Checks return batches on a Server read from ServerData.xml. Requests are made either by
 * WriterXml, one line with Info children taken from name/value pairs, or by Active's multi-line
 * text. Create opens a batch and returns its BATCH_NO, Finish sets its status, and Search and
 * Active list batches. Rows checks that each Record carries the fields the client reads, and Nos
 * turns the rows into batch numbers for comparison. Batch numbers come from the server, so the
 * tests keep them in variables instead of fixed values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	// Return batches of the server stand-in: CREATE_BATCH_ANY (return form), ACTIVE_BATCHES_RETURN, BATCHS_RETURN,
	// SET_STATUS_RETURN, with requests shaped as the client's builders make them.
	public class ServerReturnTests
	{
		// The one-line requests of the client's XmlWriter builders (GetCreateBatchResponseXML, FinishReturnBatch,
		// SearchExistingBatches): Info children in the order given.
		static string WriterXml(string type, string proc, params string[] info)
		{
			var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-16\"?><Transaction><Header><System>BC</System><Type>" + type
				+ "</Type><GUN_NO>1</GUN_NO><UserName>MARC</UserName><StoredProc>" + proc + "</StoredProc></Header><Info>");
			// info alternates names and values, so each pair becomes one element, e.g.
			// "BATCH_NO","5" gives <BATCH_NO>5</BATCH_NO>; an odd count indexes past the end.
			for (int i = 0; i < info.Length; i += 2) sb.Append("<" + info[i] + ">" + info[i + 1] + "</" + info[i] + ">");
			return sb.Append("</Info></Transaction>").ToString();
		}

		// ServerData.xml beside this dll (the runner's -noappdomain makes the AppDomain base directory the runner's).
		static Server NewServer()
		{
			return Server.FromFile(Path.Combine(Path.GetDirectoryName(typeof(ServerReturnTests).Assembly.Location), "ServerData.xml"));
		}

		static int Create(Server s, int store, string rga, int type, string sup)
		{
			// A refused creation answers BATCH_NO 0, which the active-list test relies on.
			string reply = s.Handle(WriterXml("CREATE_BATCH_ANY", "UPC_CREATE_BATCH_ANY", "STORE_NO", store.ToString(), "PROFORMA_REF", rga, "BATCH_TYPE", type.ToString(), "SUP_NO", sup));
			return Convert.ToInt32(Load(reply).DocumentElement.SelectSingleNode("Result/BATCH_NO").InnerText);
		}

		static void Finish(Server s, int batchNo)
		{
			s.Handle(WriterXml("SET_STATUS_RETURN", "UPC_SET_ITEM_STATUS_RETURN", "BATCH_NO", batchNo.ToString()));
		}

		static List<XmlNode> Search(Server s, params string[] criteria)
		{
			// LNG 1 is appended after the criteria, so an empty search sends only LNG.
			return Rows(s.Handle(WriterXml("BATCHS_RETURN", "UPC_GET_BATCHS_RETURN", criteria.Concat(new[] { "LNG", "1" }).ToArray())));
		}

		// GetActiveBatchXml with btReturnProduct, lines joined as SendXmlTrx does.
		static List<XmlNode> Active(Server s, int store)
		{
			return Rows(s.Handle(string.Join("\n\r", new[] {
				"<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>", "<Transaction>", "<Header>", "    <System>BC</System>",
				"    <GUN_NO>1</GUN_NO>", "    <Type>ACTIVE_BATCHES_RETURN</Type>", "    <StoredProc>UPC_GET_ACTIVES_BATCH</StoredProc>",
				"    <UserName>MARC</UserName>", "  </Header>", "  <Info>", "    <LNG>1</LNG>", "    <USER_NAME>MARC</USER_NAME>",
				"    <TYPE_NO>7</TYPE_NO>", "    <STORE_NO>" + store + "</STORE_NO>", "  </Info>", "</Transaction>" })));
		}

		static XmlDocument Load(string reply)
		{
			var d = new XmlDocument();
			d.Load(new MemoryStream(Encoding.Unicode.GetBytes(reply)));
			return d;
		}

		// Records read as ReceiveReturnBatchXml reads them (one USER_NAME, numeric SUP_NO/QTY_SCAN/BATCH_NO).
		static List<XmlNode> Rows(string reply)
		{
			// The reply must contain Result, or SelectNodes is called on null.
			var rows = Load(reply).DocumentElement.SelectSingleNode("Result").SelectNodes("Record").Cast<XmlNode>().ToList();
			foreach (XmlNode r in rows)
			{
				Assert.Equal(1, r.SelectNodes("USER_NAME").Count);
				// The converted values are discarded; the call is the check, since a non-numeric
				// text throws FormatException.
				Convert.ToInt32(r.SelectSingleNode("SUP_NO").InnerText);
				Convert.ToInt32(r.SelectSingleNode("QTY_SCAN").InnerText);
				Assert.NotNull(r.SelectSingleNode("PROFORMA_REF"));
				Assert.NotNull(r.SelectSingleNode("MODIFIEDON"));
			}
			return rows;
		}

		static int[] Nos(List<XmlNode> rows)
		{
			return rows.Select(r => Convert.ToInt32(r.SelectSingleNode("BATCH_NO").InnerText)).ToArray();
		}

		[Fact]
		public void SearchCombinesEveryCriterionOverAnyStatus()
		{
			Server s = NewServer();
			// a and b are store 1 with supplier 100 and types 7 and 8, while c is store 2 with
			// supplier 200; c is finished before searching.
			int a = Create(s, 1, "RGA-100A", 7, "100"), b = Create(s, 1, "RGA-200", 8, "100"), c = Create(s, 2, "RGA-100B", 7, "200");
			Finish(s, c);
			// With no criteria, all three batches come back across both stores and statuses, in
			// creation order.
			Assert.Equal(new[] { a, b, c }, Nos(Search(s)));
			Assert.Equal(new[] { a, b }, Nos(Search(s, "SUP_NO", "100")));
			Assert.Equal(new[] { a }, Nos(Search(s, "SUP_NO", "100", "BATCH_TYPE", "7")));
			// 100 matches both RGA-100A and RGA-100B, so part of the reference is enough to match.
			Assert.Equal(new[] { a, c }, Nos(Search(s, "PROFORMA_REF", "100")));
			// rga-1 finds RGA-100B regardless of case, and all three criteria must hold together.
			Assert.Equal(new[] { c }, Nos(Search(s, "SUP_NO", "200", "PROFORMA_REF", "rga-1", "BATCH_TYPE", "7")));
			Assert.Equal(new[] { b }, Nos(Search(s, "BATCH_NO", b.ToString())));
			// b is type 8, so adding BATCH_TYPE 7 leaves nothing.
			Assert.Empty(Search(s, "BATCH_NO", b.ToString(), "BATCH_TYPE", "7"));
			// A non-numeric supplier text still finds b, which has supplier 100.
			Assert.Equal(new[] { b }, Nos(Search(s, "SUP_NO", "bosch", "BATCH_TYPE", "8")));
		}

		[Fact]
		public void ActiveListHoldsTheStoresOpenReturnsUntilFinished()
		{
			Server s = NewServer();
			// A type of -1 and an unknown supplier are both refused with BATCH_NO 0, and neither
			// appears in the active list.
			Assert.Equal(0, Create(s, 1, "RGA1", -1, "100"));
			Assert.Equal(0, Create(s, 1, "RGA1", 7, "999"));
			int p = Create(s, 1, "RGA1", 7, "100"), c = Create(s, 1, "RGA2", 8, "200"), other = Create(s, 2, "RGA3", 9, "300");
			List<XmlNode> rows = Active(s, 1);
			Assert.Equal(new[] { p, c }, Nos(rows));
			// Type 7 is shown as RT-P and type 8 as RT-C.
			Assert.Equal(new[] { "100", "RGA1", "RT-P", "MARC" }, new[] { "SUP_NO", "PROFORMA_REF", "BATCH_TYPE", "USER_NAME" }.Select(f => rows[0].SelectSingleNode(f).InnerText));
			Assert.Equal("RT-C", rows[1].SelectSingleNode("BATCH_TYPE").InnerText);
			Finish(s, p);
			Assert.Equal(new[] { c }, Nos(Active(s, 1)));
			// Each store lists only its own open returns.
			Assert.Equal(new[] { other }, Nos(Active(s, 2)));
		}

		[Fact]
		public void FinishingAProductReturnTakesItsQuantitiesOutOfStockOnce()
		{
			Server s = NewServer();
			int p = Create(s, 1, "RGA1", 7, "100"), c = Create(s, 1, "RGA2", 8, "100");
			// Lines as ADD_TREE_ITEM / SET_TREE_ITEM_QTY leave them: 3 of product 1001, 2 of an unknown product.
			s.Data.Batch(p).Lines.Add(new BatchLine { BatchNo = p, SeqNo = 1, ProdNo = 1001, QtyScan = 3, NewQtyScan = 3 });
			s.Data.Batch(p).Lines.Add(new BatchLine { BatchNo = p, SeqNo = 2, ProdNo = 0, QtyScan = 2, NewQtyScan = 2 });
			s.Data.Batch(c).Lines.Add(new BatchLine { BatchNo = c, SeqNo = 1, ProdNo = 1001, QtyScan = 4, NewQtyScan = 4 });
			// QTY_SCAN for p is 3+2=5, so the line with no product counts too.
			Assert.Equal("5", Active(s, 1)[0].SelectSingleNode("QTY_SCAN").InnerText);
			Finish(s, p);
			Finish(s, p);
			Finish(s, c);
			// p's 3 units leave store 1 only once although p is finished twice, and finishing c,
			// of type 8, takes nothing from store 1.
			Assert.Equal(9, s.Data.Product(1001).QtyStock(1));
			Assert.Equal(4, s.Data.Product(1001).QtyStock(2));
			// Once both batches are finished, store 1 has no active return.
			Assert.Empty(Active(s, 1));
		}
	}
}
