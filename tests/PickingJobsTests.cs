/*
 * Drives the real main form through a FormHarness to test picking, checking both the form's boxes
 * and binding sources and the data held by the harness's server. Each fact calls Start to log in
 * and reach the document list on page 2, then Open to choose a document, which lands on the pick
 * page (page 11) or stays on page 2 with a message. Pick sends a barcode, waits for a caller's
 * condition and settles before the next step. Start must finish first: Open waits for its
 * reference to be listed on page 2, and both read the same binding sources that Refs and Lines
 * read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	/// <summary>
	/// Picking (J26-J28) through the real main form: the list of documents and lists, making and opening a list,
	/// picking by scan and by typed quantity, and finishing, holding, cancelling and leaving it.
	/// </summary>
	public class PickingJobsTests
	{
		static void Start(FormHarness h, string pUser, string pPassword)
		{
			// Login runs only once the store combo box holds three stores; the result of this wait
			// is not asserted.
			h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3);
			h.Login(pUser, pPassword);
			// The harness calls the named handler with the panel as sender, as a tap on the menu
			// panel would.
			h.Click("panCeuillette_Click", h.Get<Panel>("panCeuillette"));
			// Page 2 alone is not enough: at least one row proves the list's reply has been
			// loaded.
			Assert.True(h.Pump(() => h.Page == 2 && Refs(h).Length > 0));
			h.Settle();
		}

		static string[] Refs(FormHarness h)
		{
			// Reads the binding source's current view, so any filter or sort on the list shows in
			// the result.
			return h.Get<BindingSource>("BindingSourceActiveBatches").Cast<DataRowView>().Select(r => Convert.ToString(r["PROFORMA_REF"])).ToArray();
		}

		static string[] Lines(FormHarness h)
		{
			// Same as Refs for the pick page's lines, giving their line codes in the order shown.
			return h.Get<BindingSource>("BindingSourcePickingItems").Cast<DataRowView>().Select(r => Convert.ToString(r["LINE_CODE"])).ToArray();
		}

		static string Text(FormHarness h, string pBox)
		{
			return h.Get<TextBox>(pBox).Text;
		}

		/// <summary>Selects the row of a document on the list page, the list filtered by pFilter, and opens it (a new list is made for a document).</summary>
		static PickList Open(FormHarness h, string pRef, string pFilter = "")
		{
			// The filter is set only after the reference is listed, and before Find, so Position
			// is an index in the filtered view.
			Assert.True(h.Pump(() => h.Page == 2 && Refs(h).Contains(pRef)));
			h.Get<TextBox>("edBatchRefPick").Text = pFilter;
			BindingSource lList = h.Get<BindingSource>("BindingSourceActiveBatches");
			lList.Position = lList.Find("PROFORMA_REF", pRef);
			// The count taken here lets a new message, such as a refusal, end the wait as well as
			// a move to page 11.
			int lMessages = h.Messages.Count;
			h.Click("btnSelectBatch_Click");
			// The result of this wait is not asserted; callers check the page themselves.
			h.Pump(() => h.Page == 11 || h.Messages.Count > lMessages);
			h.Settle();
			// Gives the server's pick list for the reference, or null when its data has none.
			return h.Server.Data.PickLists.FirstOrDefault(p => p.RefNo.ToString() == pRef);
		}

		static void Pick(FormHarness h, string pBarcode, Func<bool> pUntil)
		{
			h.Scan(pBarcode);
			Assert.True(h.Pump(pUntil));
			// A short settle after each accepted scan, so the next step starts after the form has
			// finished its reply.
			h.Settle(200);
		}

		[Fact]
		public void J26_TheListIsFilteredByTypedTextAndByAScannedShippingLabel()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					Start(h, "MARC", "1234");
					TextBox lBox = h.Get<TextBox>("edBatchRefPick");
					// Unfiltered, all four documents are listed in reference order.
					Assert.Equal(new[] { "7001", "7002", "8001", "9001" }, Refs(h));
					// Typed text narrows the list at once: "700" keeps only 7001 and 7002.
					lBox.Text = "700";
					Assert.Equal(new[] { "7001", "7002" }, Refs(h));

					// The filter box has focus, so each scanned label lands there.
					lBox.Focus();
					foreach (string lLabel in new[] { "2070012", "2070021", "2080019", "2090016" })
					{
						h.Scan(lLabel);
						// A label's characters 2 to 5 give the reference: "2070012" gives "7001",
						// and the list keeps only that row.
						Assert.True(h.Pump(() => lBox.Text == lLabel.Substring(2, 4)));
						Assert.Equal(new[] { lBox.Text }, Refs(h));
					}
					h.Scan("2080010");	// wrong check digit
					// A refused label clears the box, and the list shows all four documents again.
					Assert.True(h.Pump(() => lBox.Text == ""));
					Assert.Equal(4, Refs(h).Length);
					// A label too short to be one filters nothing, and the reader goes on.
					h.Scan("20");
					h.Scan("2070012");
					// The reader still works after the short label: "2070012" filters to 7001.
					Assert.True(h.Pump(() => lBox.Text == "7001"));
				}
			});
		}

		[Fact]
		public void J27_AListIsMadeFromADocumentPickedByScanAndTypedQuantityLeftAndOpenedAgain()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					Start(h, "MARC", "1234");
					PickList p = Open(h, "7001");
					Assert.Equal(11, h.Page);
					// Opening a document makes a new pick list owned by the user who opened it,
					// with its first line shown.
					Assert.Equal("MARC", p.Owner);
					Assert.Equal(new[] { "BOS", "FIL", "GAT" }, Lines(h));
					Assert.Equal("BOS", Text(h, "txtPDLine"));

					Pick(h, "028851234566", () => p.Line(1).QtyPick == 1 && Text(h, "txtPDPick") == "1");
					Pick(h, "10009100361407", () => h.Messages.Any(m => m.Contains("Cannot pick more than ordered")));	// a case of 12, 6 ordered
					// Kept so the unknown barcode below is proven to add no message.
					int lMessages = h.Messages.Count;
					h.Scan("077855060824");	// not on the list: only a sound
					// The second unit barcode completes the line, and the page moves on to the next one.
					Pick(h, "028851234573", () => p.Line(1).QtyPick == 2 && Text(h, "txtPDLine") == "FIL");
					Assert.Equal(lMessages, h.Messages.Count);
					Assert.Equal(0, p.Line(2).QtyPick);

					h.Get<TextBox>("txtPDQty").Text = "9";
					Pick(h, "009100361400", () => Text(h, "txtPDQty") == "");
					Assert.Equal(0, p.Line(2).QtyPick);
					h.Get<TextBox>("txtPDQty").Text = "4";
					Pick(h, "009100361400", () => p.Line(2).QtyPick == 4 && Text(h, "txtPDPick") == "4");

					h.Click("butPDPrevProd_Click");
					Assert.Equal("BOS", Text(h, "txtPDLine"));
					Assert.True(h.Get<CheckBox>("chkPDDone").Checked);
					h.Click("butPDNextProd_Click");
					Assert.Equal("FIL", Text(h, "txtPDLine"));
					h.Get<CheckBox>("chkPDDone").Checked = true;
					h.Click("chkPDDone_Click");
					Assert.True(h.Pump(() => p.Line(2).IsCompleted && Text(h, "txtPDLine") == "GAT"));

					// The product list is page 12; going back returns to page 11 on the same line.
					h.Click("butPDListProds_Click");
					Assert.Equal(12, h.Page);
					h.Click("butGPDBack_Click");
					Assert.Equal(11, h.Page);
					Assert.Equal("GAT", Text(h, "txtPDLine"));

					// Leaving keeps the list: reopening gives the same PickList object, its picked
					// quantities 2, 4 and 0, and the line last shown.
					h.Click("menuItBackMainPicking_Click");
					Assert.True(h.Pump(() => h.Page == 2 && Refs(h).Contains("7001")));
					Assert.Same(p, Open(h, "7001"));
					Assert.Equal(11, h.Page);
					Assert.Equal(new[] { "2", "4", "0" }, h.Get<BindingSource>("BindingSourcePickingItems").Cast<DataRowView>().Select(r => Convert.ToString(r["QTY_PICK"])));
					Assert.Equal("GAT", Text(h, "txtPDLine"));

					// A typed quantity goes to the line of the code scanned, not the one shown, and adds to what it has.
					h.Get<TextBox>("txtPDQty").Text = "1";
					Pick(h, "009100361400", () => p.Line(2).QtyPick == 5);
					Assert.Equal(0, p.Line(3).QtyPick);
				}
			});
		}

		[Fact]
		public void J27_AListOpenedByAnotherUserIsRefusedAndTheReaderGoesOn()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// The server is given a batch-picking transaction for 7002 under another user
					// before this login, so the list already has an owner.
					h.Server.Handle(string.Join("\n\r", BC_XmlTrx.BCXmlTrx.CreateBatchPicking("7002", 6, "MARC", "1").ToArray()));
					Start(h, "JULIE", "5678");
					Open(h, "7002");
					// The refused document leaves the form on page 2, with a message naming the
					// owner.
					Assert.Equal(2, h.Page);
					Assert.Contains("User MARC is already using this picking list.", h.Messages.Last());
					// The reader still filters after the refusal: the label gives 9001.
					h.Scan("2090016");
					Assert.True(h.Pump(() => Text(h, "edBatchRefPick") == "9001"));
				}
			});
		}

		[Fact]
		public void J28_StockIsAdjustedAndAnOrderInvoicedWithBackOrderAReturnSentATransferShipped()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					ServerData d = h.Server.Data;
					Start(h, "MARC", "1234");
					// Opened with the list filtered to 7001; the refill after invoicing is checked
					// further on.
					PickList p = Open(h, "7001", "7001");
					Pick(h, "028851234566", () => p.Line(1).QtyPick == 1);

					h.Click("butPDAdjStock_Click");
					Assert.Equal(13, h.Page);
					// The stock adjustment page shows the store's stock of the product on the
					// current line.
					Assert.Equal("12", Text(h, "txtPASInStock"));
					// An added quantity that is only a sign adds nothing.
					h.Get<TextBox>("txtPASAddQty").Text = "-";
					// The handler is called directly, as when the box loses focus.
					h.Click("txtPASAddQty_LostFocus");
					Assert.Equal("1", Text(h, "txtPASRealStock"));
					h.Get<TextBox>("txtPASRealStock").Text = "-2";
					h.Click("butPASConfirm_Click");
					// A negative real stock is refused with a message, and the settle below proves
					// it is shown once only.
					Assert.True(h.Pump(() => h.Messages.Any(m => m.Contains("Invalid stock quantity"))));
					h.Settle();
					Assert.Single(h.Messages, m => m.Contains("Invalid stock quantity"));
					h.Get<TextBox>("txtPASRealStock").Text = "15";
					h.Click("butPASConfirm_Click");
					// A valid count is written to store 1 and the form returns to the pick page.
					Assert.True(h.Pump(() => h.Page == 11 && d.Product(1001).QtyStock(1) == 15));

					// Picked short with the BO confirmation right: the short lines are shown, then the back order is asked.
					int lDialogs = 0;
					// Every dialog must be the back-order dialog, and each is answered Yes.
					h.OnDialog = f => { Assert.IsType<BC_frmShowPickItemsBO.frmShowPickingBO>(f); lDialogs++; f.DialogResult = DialogResult.Yes; };
					// With the invoice right, an order's button reads Invoicing.
					Assert.Equal("Invoicing", h.Get<Button>("butPDInvSB").Text);
					h.Click("butPDInvSB_Click");
					Assert.True(h.Pump(() => d.Document(PickKind.Order, 7001).Status == "done" && h.Page == 2));
					// Two dialogs: the short lines shown, then the back order asked.
					Assert.Equal(2, lDialogs);
					// Invoicing the one unit picked takes the stock from 15 to 14.
					Assert.Equal(14, d.Product(1001).QtyStock(1));
					// Nothing was picked on product 1008, so all 6 ordered go to back order.
					Assert.Equal(6, d.BackOrders.Single(b => b.InvoiceNo == 7001 && b.ProdNo == 1008).Qty);
					// The list opened filtered is filled again whole.
					Assert.True(h.Pump(() => Refs(h).Length == 3));
					Assert.DoesNotContain(h.Messages, m => m.Contains("Problem Receiving Data"));

					p = Open(h, "7002");
					Pick(h, "061234500032", () => p.Line(3).QtyPick == 1);
					// The back-order button sends 7002 to back order and returns to page 2.
					h.Click("butPDBO_Click");
					Assert.True(h.Pump(() => d.BackOrders.Any(b => b.InvoiceNo == 7002) && h.Page == 2));

					// A tap on a column header leaves the list's order as it is.
					DataGrid lList = h.Get<DataGrid>("dbGridBatch");
					Rectangle lCell = lList.GetCellBounds(0, 0);
					// OnMouseDown is protected, so it is called through reflection, at a point 4
					// pixels above the first cell, on the column header.
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lList, new object[] { new MouseEventArgs(MouseButtons.Left, 1, lCell.X + 2, lCell.Y - 4, 0) });
					p = Open(h, "8001");
					// A return document's button reads Return, and finishing it takes the stock of
					// 1002 to 5.
					Assert.Equal("Return", h.Get<Button>("butPDInvSB").Text);
					Pick(h, "028851234580", () => p.Line(1).QtyPick == 1);
					h.Click("butPDInvSB_Click");
					Assert.True(h.Pump(() => d.Document(PickKind.Return, 8001).Status == "done" && h.Page == 2));
					Assert.Equal(5, d.Product(1002).QtyStock(1));

					p = Open(h, "9001");
					Assert.Equal("Ship", h.Get<Button>("butPDInvSB").Text);
					// The case barcode picks 12 units in one scan.
					Pick(h, "10009100361407", () => p.Line(1).QtyPick == 12);
					h.Click("butPDInvSB_Click");
					Assert.True(h.Pump(() => d.Document(PickKind.Transfer, 9001).Status == "done" && h.Page == 2));
					// Shipping a transfer warns that quantities not shipped are cancelled, and the
					// stock of 1008 ends at 36.
					Assert.Contains("Non shipped quantities will be canceled", h.Messages.Last());
					Assert.Equal(36, d.Product(1008).QtyStock(1));
				}
			});
		}

		[Fact]
		public void J28_WithoutTheInvoiceRightAnOrderGoesOnStandbyAReturnOnHoldAndAListIsCancelled()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					ServerData d = h.Server.Data;
					// A user without the invoice right.
					Start(h, "PAUL", "9999");
					PickList p = Open(h, "7002");
					Assert.Equal(new[] { "FIL", "DAY", "GAT" }, Lines(h));	// by bin, the scanner's option
					// The product list's radio buttons sort the lines by product, then by bin
					// again.
					h.Click("butPDListProds_Click");
					h.Get<RadioButton>("radGPDProduct").Checked = true;
					h.Click("radGPD_SetSorting");
					Assert.Equal(new[] { "DAY", "FIL", "GAT" }, Lines(h));
					h.Get<RadioButton>("radGPDBin").Checked = true;
					h.Click("radGPD_SetSorting");
					Assert.Equal(new[] { "FIL", "DAY", "GAT" }, Lines(h));
					// The row chosen on the grid opens.
					h.Get<DataGrid>("grdGPDItems").CurrentRowIndex = 1;
					h.Click("grdGPDItems_DoubleClick");
					Assert.Equal(11, h.Page);
					Assert.Equal("DAY", Text(h, "txtPDLine"));

					// Without the invoice right an order's button reads Standby, and the
					// back-order button is hidden.
					Assert.Equal("Standby", h.Get<Button>("butPDInvSB").Text);
					Assert.False(h.Get<Button>("butPDBO").Visible);
					Pick(h, "061234500032", () => p.Line(3).QtyPick == 1);
					int lDialogs = 0;
					h.OnDialog = f => { lDialogs++; f.DialogResult = DialogResult.Yes; };
					h.Click("butPDInvSB_Click");
					Assert.True(h.Pump(() => d.Document(PickKind.Order, 7002).Status == "hold" && h.Page == 2));
					// No dialog at all on standby; the standby holds only the line picked, for
					// product 1011.
					Assert.Equal(0, lDialogs);
					Assert.Equal(1011, d.Standbys.Single().Lines.Single().ProdNo);

					p = Open(h, "8001");
					// On a return the second button reads Hold; holding clears the list's owner.
					Assert.Equal("Hold", h.Get<Button>("butPDBO").Text);
					Pick(h, "028851234580", () => p.Line(1).QtyPick == 1);
					h.Click("butPDBO_Click");
					Assert.True(h.Pump(() => d.Document(PickKind.Return, 8001).Status == "hold" && p.Owner == "" && h.Page == 2));

					p = Open(h, "9001");
					h.Click("menuItCancelPicking_Click");
					// Cancelling removes the pick list, shows a message, and leaves the transfer
					// open.
					Assert.True(h.Pump(() => !d.PickLists.Contains(p) && h.Page == 2));
					Assert.Contains("cancel Picking List for Transfer 9001", h.Messages.Last());
					Assert.Equal("open", d.Document(PickKind.Transfer, 9001).Status);
				}
			});
		}
	}
}
