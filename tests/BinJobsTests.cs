/*
 * Drives stock check, bin transfer and bin assign through the form harness. Each test logs in,
 * opens a page by calling its click handler, feeds barcodes to the scanner input, and pumps
 * messages until a text box, the list behind BindingSourceStockCheck or the server's product data
 * shows the expected result. Helpers render both the list row and the server record of a product
 * as "slot1/slot2/slot3", so the form and the server can be compared directly. Page numbers are
 * the selected index of the main tab control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LandavelScan.Tests
{
	/// <summary>
	/// Stock check, bin location transfer and bin assign (jobs J32-J34), through the real main form.
	/// </summary>
	public class BinJobsTests
	{
		/// <summary>Longest wait for a reply, for a loaded machine.</summary>
		const int Wait = 15000;

		/// <summary>
		/// Waits for the store combo to hold its three entries before choosing one, because setting
		/// SelectedIndex past the filled items would throw. pStore is a combo index, so 0 is the
		/// first store.
		/// </summary>
		static FormHarness LogIn(string pUser = "MARC", string pPassword = "1234", int pStore = 0)
		{
			FormHarness h = new FormHarness();
			h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3, Wait);
			h.Get<ComboBox>("cmBoxStore").SelectedIndex = pStore;
			h.Login(pUser, pPassword);
			return h;
		}

		/// <summary>Scans and waits until the condition holds, then for the form to settle.</summary>
		static void Scan(FormHarness h, string pBarcode, Func<bool> pUntil)
		{
			h.Scan(pBarcode);
			// The assert message names the barcode, so a timeout tells which scan got no reply.
			Assert.True(h.Pump(pUntil, Wait), "no result for " + pBarcode);
			// The condition can hold while the form still has a request outstanding, so the form
			// is given time to settle before the next step.
			h.Settle();
		}

		/// <summary>Scans and waits for the warning it gives.</summary>
		static void ScanWarned(FormHarness h, string pBarcode, string pWarning)
		{
			// The count is taken before scanning, so only a message raised by this scan ends the
			// wait, and Last() is then that message.
			int lCount = h.Messages.Count;
			Scan(h, pBarcode, () => h.Messages.Count > lCount);
			Assert.Contains(pWarning, h.Messages.Last());
		}

		static string Text(FormHarness h, string pBox)
		{
			return h.Get<TextBox>(pBox).Text;
		}

		/// <summary>Slots 1-3 of a product in store 1 on the server.</summary>
		static string Bins(FormHarness h, int pProdNo)
		{
			// An empty slot shows as nothing between the slashes: a product with only slot 1 set
			// reads "A-01-03//".
			BackOffice.StoreStock s = h.Server.Data.Product(pProdNo).Stock(1);
			return s.Bin1 + "/" + s.Bin2 + "/" + s.Bin3;
		}

		static string ListBins(FormHarness h, int pProdNo)
		{
			// Single throws unless the product is in the list exactly once, so this lookup also
			// checks for duplicates. Convert.ToInt32 compares whatever numeric type the PROD_NO
			// column holds.
			DataRowView r = h.Get<BindingSource>("BindingSourceStockCheck").Cast<DataRowView>().Single(x => Convert.ToInt32(x["PROD_NO"]) == pProdNo);
			return r["BIN1"] + "/" + r["BIN2"] + "/" + r["BIN3"];
		}

		static int ListCount(FormHarness h)
		{
			return h.Get<BindingSource>("BindingSourceStockCheck").Count;
		}

		[Fact]
		public void StockCheckShowsEachScannedProductBrowsesListsAndGoesBackToTheMenu()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = LogIn())
				{
					h.Click("panStockCheck_Click", h.Get<Panel>("panStockCheck"));
					Assert.Equal(17, h.Page);
					Scan(h, "028851234566", () => Text(h, "txtBxLine") != "");
					// The first scan fills, in order, the line code, item, bin 1, bin 2 and stock
					// boxes.
					Assert.Equal("BOS 0986494012 A-01-01 B-02-01 12", string.Join(" ", new[] { "txtBxLine", "txtBxItem", "txtBxBin1", "txtBxBin2", "txtBxInStock" }.Select(n => Text(h, n))));
					Scan(h, "10009100361407", () => Text(h, "txtBxItem") == "PH3614");
					// A barcode of 1010 alone, then the one 1009 and 1010 share: 1010 is not added twice.
					Scan(h, "061234500025", () => Text(h, "txtBxItem") == "CA9482HD");
					// The shared barcode adds only 1009 and shows it, because 1010 is already
					// listed.
					Scan(h, "061234500018", () => Text(h, "txtBxItem") == "CA9482");
					Assert.Empty(h.Messages);
					// Four rows: the two products of the first scans, 1010, and 1009 from the
					// shared barcode.
					Assert.Equal(4, ListCount(h));
					// An unknown barcode reports "Not found" and empties the line box, and it adds
					// no row.
					Scan(h, "999999999999", () => Text(h, "txtBxDescription") == "Not found");
					Assert.Equal("", Text(h, "txtBxLine"));

					// Back and Next move one row at a time. Next ends on CA9482, row 3 of four,
					// where Next is disabled because there is no later row.
					h.Click("btnBackProd_Click");
					Assert.Equal("CA9482HD", Text(h, "txtBxItem"));
					h.Click("btnNextProd_Click");
					Assert.Equal("CA9482", Text(h, "txtBxItem"));
					Assert.Equal(3, h.Get<DataGrid>("dataGridStockDet").CurrentRowIndex);
					Assert.False(h.Get<Button>("btnNextProd").Enabled);
					// Slot 1 is read before leaving the page so it can be matched against the
					// detail page's main-bin label.
					string lBin1 = Text(h, "txtBxBin1");
					h.Click("btnScanProdList_Click");
					Assert.Equal(18, h.Page);
					// The page names itself and the main bin of the product shown.
					Assert.Equal("JScan - Store 1 - Stock Check Detail", h.Form.Text);
					Assert.NotEqual("", lBin1);
					Assert.Equal(lBin1, h.Get<Label>("labMainBin").Text);
					h.Click("btnBackStkCheck_Click");
					Assert.Equal(17, h.Page);
					Assert.Equal("CA9482", Text(h, "txtBxItem"));
					h.Click("btnBackMain_Click");
					Assert.Equal(1, h.Page);
					// Returning to the menu empties the list.
					Assert.Equal(0, ListCount(h));
					Assert.Empty(h.Messages);
				}
			});
		}

		[Fact]
		public void BinTransferSetsAndClearsTheSlotsOfTheProductShown()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = LogIn())
				{
					// Two clicks are needed: the bin menu, then its transfer entry. The handler
					// names are used as they stand.
					h.Click("panBinLocations_Click", h.Get<Panel>("panBinLocations"));
					h.Click("panBinLoccationTransfer_Click");
					Assert.Equal(20, h.Page);
					// A product scanned before any bin gives only a warning.
					ScanWarned(h, "028851234566", "Please Scan a Bin First");
					// Bin A-02-02 lists four products. The first one shown has A-02-02 in slot 3.
					Scan(h, "CODE39:A-02-02", () => Text(h, "txtBoxBinCount") == "4");
					Assert.Equal("DAY 5060825 B-01-01 A-02-02", string.Join(" ", new[] { "txtBoxTrxBinLine", "txtBoxTrxBinItem", "txtBoxTrxProdBin1", "txtBoxTrxProdBin3" }.Select(n => Text(h, n))));
					Scan(h, "028851234566", () => Text(h, "txtBoxTrxBinItem") == "0986494012");
					// 0986494012 is not in the bin, so scanning it adds a fifth row: 4 becomes 5.
					Assert.Equal("5", Text(h, "txtBoxBinCount"));

					// A bin label read while a new-bin box has the focus goes into that box.
					h.Get<TextBox>("txtBoxTrxBin1").Focus();
					Scan(h, "CODE39:A-01-03", () => Text(h, "txtBoxTrxBin1") == "A-01-03");
					// Toolbar button 0 writes the new-bin box into slot 1. The wait is for the
					// shown product's slot to change, which happens only after the server replies.
					h.ToolBar("toolBarBinTrxAction1_ButtonClick", "toolBarBinTrxAction1", 0);
					Assert.True(h.Pump(() => Text(h, "txtBoxTrxProdBin1") == "A-01-03", Wait));
					// Button 1 of the slot-2 toolbar clears the slot. 1001 goes from
					// A-01-01/B-02-01 to "A-01-03//", with slot 3 already empty.
					h.ToolBar("toolBarBinTrxAction2_ButtonClick", "toolBarBinTrxAction2", 1);
					Assert.True(h.Pump(() => ListBins(h, 1001) == "A-01-03//", Wait));
					Assert.Equal("A-01-03//", Bins(h, 1001));

					Scan(h, "061234500032", () => Text(h, "txtBoxTrxBinItem") == "CF10285");
					h.Get<TextBox>("txtBoxTrxBin3").Text = "L-01-01";
					h.ToolBar("toolBarBinTrxAction3_ButtonClick", "toolBarBinTrxAction3", 0);
					// Messages[0] is the "Please Scan a Bin First" warning, so the server's
					// refusal of L-01-01 is the second message.
					Assert.True(h.Pump(() => h.Messages.Count > 1, Wait));
					Assert.Contains("Not Defined", h.Messages[1]);
					h.Settle();
					// After the refusal, 1011's server record is unchanged.
					Assert.Equal("A-02-02//", Bins(h, 1011));

					// Next and previous show the product beside it, and a slot change goes to the one shown.
					h.Click("btnNextBinTransfer_Click");
					Assert.Equal("0986494012 A-01-03", Text(h, "txtBoxTrxBinItem") + " " + Text(h, "txtBoxTrxProdBin1"));
					h.Get<TextBox>("txtBoxTrxBin2").Text = "C-01-01";
					h.ToolBar("toolBarBinTrxAction2_ButtonClick", "toolBarBinTrxAction2", 0);
					Assert.True(h.Pump(() => Text(h, "txtBoxTrxProdBin2") == "C-01-01", Wait));
					// Only the product shown is changed: slot 2 of 1001 becomes C-01-01 and the
					// other slots keep their values.
					Assert.Equal("A-01-03/C-01-01/", Bins(h, 1001));
					h.Click("btnPreviousBinTransfer_Click");
					Assert.Equal("CF10285", Text(h, "txtBoxTrxBinItem"));
					Assert.Equal("A-02-02//", Bins(h, 1011));

					h.Click("btnBinTrxProdList_Click");
					Assert.Equal(18, h.Page);
					// The product list page shows the same five rows as the transfer list.
					Assert.Equal(5, ListCount(h));
					h.Click("btnBackStkCheck_Click");
					Assert.Equal(20, h.Page);
					// Another bin label lists that bin's products only.
					Scan(h, "CODE39:A-01-03", () => Text(h, "txtBoxBinCount") == "1");
					// The list is replaced, not appended to: one row, not six.
					Assert.Equal(1, ListCount(h));
				}
			});
		}

		[Fact]
		public void BinAssignGivesTheSlotToEveryScannedProductAndCleansTheBin()
		{
			FormHarness.Run(() =>
			{
				// Under this login and the second store the menu opens, but the bin panel is
				// disabled. Each harness is then disposed before the next one logs in.
				using (FormHarness h = LogIn("LUC", "abcd", 1))
				{
					Assert.Equal(1, h.Page);
					Assert.False(h.Get<Panel>("panBinLocations").Enabled);
				}
				// Each harness loads its own server data, so the slot changes of the transfer test
				// are not seen here.
				using (FormHarness h = LogIn())
				{
					h.Click("panBinLocations_Click", h.Get<Panel>("panBinLocations"));
					h.Click("panAssignProduct_Click");
					Assert.Equal(21, h.Page);
					Scan(h, "CODE39:A-02-02", () => Text(h, "txtBoxAssignCount") == "4");
					h.Click("btnNextBinAssign_Click");
					// Next and Previous move the list position from 0 to 1 and back to 0.
					Assert.Equal(1, h.Get<BindingSource>("BindingSourceStockCheck").Position);
					h.Click("btnPreviousBinAssign_Click");
					Assert.Equal(0, h.Get<BindingSource>("BindingSourceStockCheck").Position);
					h.Click("btnProdListAssign_Click");
					Assert.Equal(18, h.Page);
					h.Click("btnBackStkCheck_Click");
					Assert.Equal(21, h.Page);

					// A product scanned before a slot is chosen gives only a warning.
					ScanWarned(h, "028851234566", "Select Bin 1, 2 or 3");
					// No product has A-02-02 in slot 2; the shared barcode gives it to both its products.
					h.Click("PanBin2Sel_Click");
					Assert.Equal(18, h.Page);
					// Choosing slot 2 opens the list page, which is empty because no product holds
					// A-02-02 in that slot.
					Assert.Equal(0, ListCount(h));
					// Both products of the shared barcode now show A-02-02 in slot 2. Their slot 1
					// already held it.
					Scan(h, "061234500018", () => Bins(h, 1009) == "A-02-02/A-02-02/" && Bins(h, 1010) == "A-02-02/A-02-02/");
					// Only slot 2 of 1001 changes, and slot 1 keeps A-01-01.
					Scan(h, "028851234566", () => Bins(h, 1001) == "A-01-01/A-02-02/");
					Assert.Equal("A-02-02/A-02-02/", ListBins(h, 1009));
					// Three rows: 1009, 1010 and 1001.
					Assert.Equal(3, ListCount(h));

					h.Click("btnBackStkCheck_Click");
					// Back from the list page goes to the bin menu (page 19), not to the assign
					// page.
					Assert.Equal(19, h.Page);
					h.Click("panAssignProduct_Click");
					Scan(h, "CODE39:A-01-03", () => Text(h, "txtBoxAssignCount") == "0");
					// A-02-02 now counts five: the four from before plus 1001, which holds it in
					// slot 2.
					Scan(h, "CODE39:A-02-02", () => Text(h, "txtBoxAssignCount") == "5");
					h.Click("picCleanBin_Click");
					// The clean must clear A-02-02 from every slot of every product stocked in
					// store 1. Products with no store-1 stock are skipped, because Bins would
					// dereference a null stock.
					Assert.True(h.Pump(() => !h.Server.Data.Products.Any(p => p.Stock(1) != null && Bins(h, p.ProdNo).Contains("A-02-02")), Wait));
					h.Settle();
					Assert.Equal("0", Text(h, "txtBoxAssignCount"));
					Assert.Equal(0, ListCount(h));
					// The one message is the one the clean raised. The harness answers it with its
					// default button.
					Assert.Single(h.Messages);
				}
			});
		}
	}
}
