/*
 * Sends bin requests to a back-office Server in-process and checks both the replies and what each
 * bin holds afterwards. Trx builds the request text. Send passes that text to Server.Handle and
 * loads the reply from its UTF-16 bytes. ToNewBin and Products then pull out the fields the
 * assertions compare. Each test starts from a fresh Server read from ServerData.xml, and its later
 * steps depend on the bin moves made earlier in the same test.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	// Bin locations on the back-office server stand-in (stubs/Server/Tx.Bins.cs) with its own ServerData.xml.
	public class ServerBinTests
	{
		// The lines of the bin builders of BCXmlTrx.StockAndBins.cs (Header order and Info fields as there), joined with "\n\r".
		static string Trx(string type, params string[] info)
		{
			// The request is the header lines, then each Info element indented by four spaces,
			// then the closing Info and Transaction tags; StoredProc is UPC_ plus the type, so
			// BIN_CLEAN gives UPC_BIN_CLEAN.
			var lines = new[] { "<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>", "<Transaction>", " <Header>",
				"    <System>BC</System>", "    <GUN_NO>1</GUN_NO>", "    <Type>" + type + "</Type>",
				"    <StoredProc>UPC_" + type + "</StoredProc>", "    <UserName>MARC</UserName>", " </Header>", "  <Info>" }
				.Concat(info.Select(i => "    " + i)).Concat(new[] { "  </Info>", "</Transaction>" });
			return string.Join("\n\r", lines);
		}

		// ServerData.xml copied beside this dll (the runner's base directory differs under -noappdomain).
		static Server NewServer()
		{
			// Assembly.Location is the test dll's full path, so the file is found next to the dll
			// whatever the current directory is.
			return Server.FromFile(Path.Combine(Path.GetDirectoryName(typeof(ServerBinTests).Assembly.Location), "ServerData.xml"));
		}

		static XmlDocument Send(Server server, string request)
		{
			var doc = new XmlDocument();
			// Encoding.Unicode.GetBytes writes UTF-16 little-endian with no byte-order mark, and
			// XmlDocument.Load detects that encoding from the bytes themselves.
			doc.Load(new MemoryStream(Encoding.Unicode.GetBytes(server.Handle(request))));
			return doc;
		}

		// GetBinAssignToNewBinXml → Result/STATUS_NO, OLD_BIN, NEW_BIN (ReceiveBinToNewBinResp).
		static string[] ToNewBin(Server server, int slot, string bin, string line, string item)
		{
			// The slot goes in BIN_NO and the target bin in BIN, and the product is named by line
			// code and item code rather than by product number.
			XmlNode r = Send(server, Trx("BIN_TO_NEW_BIN", "<BIN_NO>" + slot + "</BIN_NO>", "<BIN>" + bin + "</BIN>",
				"<LINE_CODE>" + line + "</LINE_CODE>", "<ITEM_CODE>" + item + "</ITEM_CODE>", "<LNG>1</LNG>", "<STORE_NO>1</STORE_NO>"))
				.DocumentElement.SelectSingleNode("Result");
			// The four fields are read in a fixed order so the assertions compare them by
			// position; a reply missing one of them throws on InnerText.
			return new[] { "STATUS_NO", "BIN_NO", "OLD_BIN", "NEW_BIN" }.Select(f => r.SelectSingleNode(f).InnerText).ToArray();
		}

		// GetBinLoadStatus → PROD_NO of each Result/Record.
		static string Products(Server server, string bin, int storeNo = 1)
		{
			// The bin name travels in the UPC element, and the store defaults to 1 so that only
			// the store-2 check has to pass it.
			XmlDocument d = Send(server, Trx("BIN_LOAD_STATUS", "<UPC>" + bin + "</UPC>", "<LNG>1</LNG>", "<STORE_NO>" + storeNo + "</STORE_NO>"));
			// The product numbers are joined with single spaces in reply order, so a bin with no
			// Record gives the empty string.
			return string.Join(" ", d.DocumentElement.SelectNodes("Result/Record/PROD_NO").Cast<XmlNode>().Select(n => n.InnerText));
		}

		[Fact]
		public void BinToNewBinStatuses()
		{
			Server server = NewServer();
			// An unknown item gives status -2 with an empty OLD_BIN.
			Assert.Equal(new[] { "-2", "1", "", "A-01-03" }, ToNewBin(server, 1, "A-01-03", "BOS", "NO-SUCH"));
			// Status -1 leaves product 1001 in A-01-01, as the next line confirms.
			Assert.Equal(new[] { "-1", "1", "A-01-01", "L-01-01" }, ToNewBin(server, 1, "L-01-01", "BOS", "0986494012"));
			Assert.Equal("1001", Products(server, "A-01-01"));

			// The lower-case a-01-03 comes back as A-01-03, and the move succeeds with status 0.
			Assert.Equal(new[] { "0", "1", "A-01-01", "A-01-03" }, ToNewBin(server, 1, "a-01-03", "BOS", "0986494012"));
			Assert.Equal("", Products(server, "A-01-01"));
			Assert.Equal("1001", Products(server, "A-01-03"));
			// An empty BIN on slot 2 reports the old bin B-02-01 with an empty NEW_BIN, and
			// afterwards B-02-01 lists no product.
			Assert.Equal(new[] { "0", "2", "B-02-01", "" }, ToNewBin(server, 2, "", "BOS", "0986494012"));
			Assert.Equal("", Products(server, "B-02-01"));
		}

		[Fact]
		public void BinCleanLeavesNoProductInTheBin()
		{
			Server server = NewServer();
			Send(server, Trx("BIN_ADD_PROD_IN_BIN_X", "<BIN>A-02-02</BIN>", "<BIN_NO>3</BIN_NO>", "<PROD_NO>1002</PROD_NO>", "<STORE_NO>1</STORE_NO>", "<LNG>1</LNG>"));
			// After adding 1002 to slot 3, A-02-02 lists it together with the four products it
			// already held.
			Assert.Equal("1002 1003 1009 1010 1011", Products(server, "A-02-02"));

			Send(server, Trx("BIN_CLEAN", "<BIN>A-02-02</BIN>", "<STORE_NO>1</STORE_NO>", "<LNG>1</LNG>"));
			Assert.Equal("", Products(server, "A-02-02"));
			// 1002 still shows under A-01-02, so cleaning A-02-02 does not touch the product's
			// other bin.
			Assert.Equal("1002", Products(server, "A-01-02"));

			Send(server, Trx("BIN_CLEAN", "<BIN>L-02-01</BIN>", "<STORE_NO>1</STORE_NO>", "<LNG>1</LNG>"));
			// Asked for store 2, L-02-01 still lists 1013 and 1005 after a clean sent with
			// STORE_NO 1.
			Assert.Equal("1013 1005", Products(server, "L-02-01", 2));
		}
	}
}
