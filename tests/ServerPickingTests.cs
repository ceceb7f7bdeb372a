/*
 * Exercises picking lists on a Server built from ServerData.xml, with every request made by the
 * client's BCXmlTrx builders and sent through Handle. Create opens a list for a reference number
 * and returns PICK_NO. Scan sends one scanned code for a user. The tests then check error codes,
 * picked quantities, back orders and stock figures in server.Data. xUnit creates a new class
 * instance for each test, so the server field gives every test its own fresh data.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BackOffice;
using BC_XmlTrx;
using BC_frmScanMain;
using Xunit;

namespace LandavelScan.Tests
{
	// Picking in the back-office server stand-in (stubs/Server/Tx.Picking.cs), requests from the client's own builders.
	public class ServerPickingTests
	{
		readonly Server server = new Server(DataFile.Load(Path.Combine(Path.GetDirectoryName(typeof(ServerPickingTests).Assembly.Location), "ServerData.xml")));

		XmlDocument Send(List<string> lines)
		{
			var doc = new XmlDocument();
			doc.Load(new MemoryStream(Encoding.Unicode.GetBytes(server.Handle(string.Join("\n\r", lines.ToArray())))));
			return doc;
		}

		static int Int(XmlDocument doc, string path) { return int.Parse(doc.DocumentElement.SelectSingleNode(path).InnerText); }

		int Create(string refNo, BatchType type, string user)
		{
			// The builder takes the batch type as a number, so the enum is cast to int.
			return Int(Send(BCXmlTrx.CreateBatchPicking(refNo, (int)type, user, "1")), "Result/PICK_NO");
		}

		XmlDocument Scan(int pick, string upc, string user = "MARC")
		{
			return Send(BCXmlTrx.PickScanItemXml(pick.ToString(), "1", user, upc));
		}

		/// <summary>
		/// Stock is always read for store 1.
		/// </summary>
		int Stock(int prodNo) { return server.Data.Product(prodNo).QtyStock(1); }

		[Fact]
		public void ScanRefusesMoreThanOrderedAndCodesNotOnTheList()
		{
			int pick = Create("7001", BatchType.btCreatePickingList, "MARC"); // line 2: 6 oil filters
			XmlDocument r = Scan(pick, "10009100361407"); // a case of 12
			Assert.True(Int(r, "Result/ERROR_CODE") > 0);
			Assert.NotEqual("", r.DocumentElement.SelectSingleNode("Result/ERROR_MSG").InnerText);
			Assert.True(Int(Scan(pick, "077855060824"), "Result/ERROR_CODE") > 0); // a belt, not on the order
			for (int i = 1; i <= 6; i++) r = Scan(pick, "009100361400");
			Assert.Equal(0, Int(r, "Result/ERROR_CODE"));
			Assert.Equal(2, Int(r, "Result/Record/SEQ_NO"));
			Assert.Equal(0, Int(r, "Result/Record/QTY_LEFT"));
			Assert.Equal(1, Int(r, "Result/Record/IS_COMPLETED"));
			// A seventh unit is refused once the line is complete.
			Assert.True(Int(Scan(pick, "009100361400"), "Result/ERROR_CODE") > 0);
			Assert.True(Int(Send(BCXmlTrx.AddPickQtyXml(pick.ToString(), "1", "3", "1", "MARC")), "Result/ERROR_CODE") > 0); // 2 ordered
			// Only the six accepted units are recorded; the refused scans and the refused quantity
			// add nothing.
			Assert.Equal(6, server.Data.PickList(pick).Lines.Sum(l => l.QtyPick));

			int trx = Create("9001", BatchType.btTransfert, "MARC"); // 12 oil filters: the case fits
			// The same case code is accepted whole when the line orders 12, and QTY_PICK becomes
			// 12.
			Assert.Equal(12, Int(Scan(trx, "10009100361407"), "Result/Record/QTY_PICK"));
		}

		[Fact]
		public void ListIsLockedToItsUserUntilPutOnHold()
		{
			int pick = Create("8001", BatchType.btReturnProduct, "MARC");
			XmlDocument r = Send(BCXmlTrx.GetPickingBatchXml(pick, 1, "2", "JULIE"));
			// Another user opening the list gets ERROR_CODE 1 and OTHER_USER_NAME naming the user
			// who holds it.
			Assert.Equal(1, Int(r, "Result/Record/ERROR_CODE"));
			Assert.Equal("MARC", r.DocumentElement.SelectSingleNode("Result/Record/OTHER_USER_NAME").InnerText);
			Assert.True(Int(Scan(pick, "028851234580", "JULIE"), "Result/ERROR_CODE") > 0);
			// The holder reopening the list gets 0 and can go on scanning.
			Assert.Equal(0, Int(Send(BCXmlTrx.GetPickingBatchXml(pick, 1, "1", "MARC")), "Result/Record/ERROR_CODE"));
			Assert.Equal(0, Int(Scan(pick, "028851234580"), "Result/ERROR_CODE"));

			Send(BCXmlTrx.PickSendRetSB(pick, "1", "MARC"));
			// After PickSendRetSB the lock has moved: the other user now opens the list with 0 and
			// the first user gets 1.
			Assert.Equal(0, Int(Send(BCXmlTrx.GetPickingBatchXml(pick, 1, "2", "JULIE")), "Result/Record/ERROR_CODE"));
			Assert.Equal(1, Int(Send(BCXmlTrx.GetPickingBatchXml(pick, 1, "1", "MARC")), "Result/Record/ERROR_CODE"));
			// The one unit scanned before the hold is kept.
			Assert.Equal(1, server.Data.PickList(pick).Lines.Sum(l => l.QtyPick));
		}

		[Fact]
		public void FinishedListsTakeThePickedQuantitiesOutOfStock()
		{
			int order = Create("7001", BatchType.btCreatePickingList, "MARC");
			Scan(order, "028851234566");
			for (int i = 0; i < 6; i++) Scan(order, "009100361400");
			// Finishing the order takes 1 pad from 1001 and the 6 filters from 1008; the hose 1005
			// was not picked and stays at 8.
			Assert.Equal(0, Int(Send(BCXmlTrx.CreateInvoiceStandby(true, order, 0, "1", "MARC")), "Result/ERROR_CODE"));
			Assert.Equal(11, Stock(1001));
			Assert.Equal(42, Stock(1008));
			Assert.Equal(8, Stock(1005));

			int trx = Create("9001", BatchType.btTransfert, "MARC");
			Scan(trx, "10009100361407");
			Send(BCXmlTrx.PickSendTrx(trx, "1", "MARC"));
			// The transfer takes the 12 units of the case from 1008 (42-12=30) and shows them as
			// ordered for store 2.
			Assert.Equal(30, Stock(1008));
			Assert.Equal(12, server.Data.QtyOrder(1008, 2)); // inbound to store 2
			Assert.Equal(0, server.Data.QtyOrder(1001, 2)); // not shipped, cancelled

			int ret = Create("8001", BatchType.btReturnProduct, "MARC");
			Scan(ret, "028851234580");
			Send(BCXmlTrx.PickSendRet(ret, "1", "MARC"));
			// The return takes the scanned 1002 out of stock, leaving 5.
			Assert.Equal(5, Stock(1002));
			Assert.Equal(11, Stock(1001)); // the pads on the return were not picked

			XmlDocument list = Send(BCXmlTrx.GetActiveBatchXml("1", "MARC", 1, BatchType.btPicking, 1));
			// Of the active picking lists, only the one with reference 7002 remains; the lists
			// finished above are gone.
			Assert.Equal(new[] { "7002" }, list.DocumentElement.SelectNodes("Result/Record/PROFORMA_REF").Cast<XmlNode>().Select(n => n.InnerText));
		}

		[Fact]
		public void BackOrdersTakeWhatIsLeftOnce()
		{
			int order = Create("7001", BatchType.btCreatePickingList, "MARC"); // 2 pads, 6 filters, 1 hose
			Scan(order, "028851234566");
			for (int i = 0; i < 6; i++) Scan(order, "009100361400");
			Send(BCXmlTrx.CreateInvoiceStandby(true, order, 1, "1", "MARC"));
			Send(BCXmlTrx.CreateBO(order, "1", "MARC")); // the client sends both
			// One pad and the unpicked hose become back orders: 2 pads ordered less 1 picked, and
			// 1 hose less 0.
			Assert.Equal(new[] { "1001x1", "1005x1" }, BackOrders(7001));

			int open = Create("7002", BatchType.btCreatePickingList, "MARC"); // 2 hoses, 1 belt, 1 cabin filter
			Scan(open, "077855060824");
			Send(BCXmlTrx.CreateBO(open, "1", "MARC"));
			Send(BCXmlTrx.CreateBO(open, "1", "MARC"));
			// Sending CreateBO twice still leaves a single back order per product, and the scanned
			// belt is not back-ordered.
			Assert.Equal(new[] { "1006x2", "1011x1" }, BackOrders(7002));
			Assert.Equal(0, Int(Send(BCXmlTrx.CreateInvoiceStandby(true, open, 0, "1", "MARC")), "Result/ERROR_CODE"));
			// Finishing the list afterwards adds no further back orders.
			Assert.Equal(new[] { "1006x2", "1011x1" }, BackOrders(7002));
			// The one belt picked comes out of stock at the finish, leaving 19.
			Assert.Equal(19, Stock(1003));
		}

		IEnumerable<string> BackOrders(int invoiceNo)
		{
			// Each back order is formatted as product, x, quantity (for example 1001x1), in the
			// order they are stored.
			return server.Data.BackOrders.Where(b => b.InvoiceNo == invoiceNo).Select(b => b.ProdNo + "x" + b.Qty).ToArray();
		}
	}
}
