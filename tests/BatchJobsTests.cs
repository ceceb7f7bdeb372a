/*
 * Drives the scanner's main form end to end against an in-process server: general batches are
 * created, listed, cancelled and reopened, lines are scanned, edited and added by hand, and a
 * reception is built from supplier purchase orders. Most tests start through Start, click handlers
 * and controls by name through FormHarness, and wait with Pump until both the form and the
 * server's Data show the expected state. The last two tests bypass the form's pages: one invokes
 * SendXmlTrx by reflection, and the other feeds BCXmlTrx-built requests straight to Server.Handle
 * and parses the replies with the client's own readers. Because handlers, controls and dialog
 * fields are looked up by string, renaming them on the form breaks these tests at run time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BC_XmlTrx;
using Xunit;

namespace LandavelScan.Tests
{
	/// <summary>
	/// General and receiving batches (jobs J4-J18) through the real main form, against the hosted server.
	/// </summary>
	public class BatchJobsTests
	{
		/// <summary>
		/// Binding flags that let reflection reach private as well as public instance members,
		/// needed for dialog fields and event handlers.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>
		/// Logs in only once cmBoxStore holds 3 items, then opens the given menu panel and requires
		/// page 2, where ActiveBatchTable is checked, before Settle returns control.
		/// </summary>
		static FormHarness Start(string pMenuPanel)
		{
			FormHarness h = new FormHarness();
			h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3);
			h.Login();
			h.Click(pMenuPanel + "_Click", h.Get<Panel>(pMenuPanel));
			Assert.True(h.Pump(() => h.Page == 2));
			h.Settle();
			return h;
		}

		/// <summary>
		/// The form's table behind the item lines, which the tests compare against the server's
		/// batch lines.
		/// </summary>
		static DataTable Lines(FormHarness h) { return h.Get<DataTable>("BatchDetailTable"); }

		/// <summary>
		/// Returns null when no row has that barcode, so Pump predicates can poll it until the line
		/// appears.
		/// </summary>
		static DataRow Line(FormHarness h, string pUpc)
		{
			return Lines(h).Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["UPC_SCAN"] == pUpc);
		}

		/// <summary>
		/// Searches top-level nodes only, and First throws when none matches, so callers must wait
		/// until the tree has loaded.
		/// </summary>
		static TreeNode Node(FormHarness h, Func<TreeNode, bool> pWhich)
		{
			return h.Get<TreeView>("tViewParts").Nodes.Cast<TreeNode>().First(pWhich);
		}

		static void Select(FormHarness h, TreeNode pNode)
		{
			// Setting SelectedNode raises the tree's selection handling, and the 100 ms Settle
			// lets that finish before the next step.
			h.Get<TreeView>("tViewParts").SelectedNode = pNode;
			h.Settle(100);
		}

		/// <summary>Creates a general batch from the list page and waits for its (empty) tree.</summary>
		static int NewGeneral(FormHarness h)
		{
			// The count is taken before the click so the wait can tell that a batch was stored;
			// the newest batch is taken to be the last one in the list.
			int lCount = h.Server.Data.Batches.Count;
			h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
			Assert.True(h.Pump(() => h.Page == 3 && h.Server.Data.Batches.Count > lCount));
			h.Settle();
			return h.Server.Data.Batches.Last().BatchNo;
		}

		static void Call(object pForm, string pMethod)
		{
			// Invokes a handler with a null sender and empty args, as a click would, on a dialog
			// the harness passes to OnDialog.
			pForm.GetType().GetMethod(pMethod, Any).Invoke(pForm, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void GeneralBatchesAreCreatedListedShownOpenedAndCancelled()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = Start("panGeneral"))
				{
					// No batch exists yet, so the active list starts empty.
					Assert.Equal(0, h.Get<DataTable>("ActiveBatchTable").Rows.Count);
					int lFirst = NewGeneral(h);
					h.Scan("028851234566");
					Assert.True(h.Pump(() => Lines(h).Rows.Count == 1));
					h.Click("menuItScanHistory_Click");
					h.Click("menuItBatchSelect_Click");
					// Leaving through scan history and batch select must return to the list, now
					// showing the first batch.
					Assert.True(h.Pump(() => h.Page == 2 && h.Get<DataTable>("ActiveBatchTable").Rows.Count == 1));
					int lSecond = NewGeneral(h);
					Assert.Equal(lSecond, h.Get<int>("FBatchNo"));
					// Only "Available soon" notices may have been shown so far.
					Assert.Empty(h.Messages.Where(m => !m.Contains("Available soon")));

					h.Click("menuItCancelBatch_Click");
					Assert.True(h.Pump(() => h.Page == 2 && h.Get<DataTable>("ActiveBatchTable").Rows.Count == 1));
					// Cancelling deletes the second batch on the server and shows the list again
					// with only the first.
					Assert.Null(h.Server.Data.Batch(lSecond));
					Assert.Contains("Cancel", h.Messages.Last());

					// A batch put straight into server data appears only after toolbar button 1
					// reloads the list.
					h.Server.Data.Batches.Add(new BackOffice.Batch { BatchNo = 99, StoreNo = 1, CreatedBy = "JULIE" });
					h.ToolBar("toolBarBatchOpt_ButtonClick", "toolBarBatchOpt", 1);
					Assert.True(h.Pump(() => h.Get<DataTable>("ActiveBatchTable").Rows.Count == 2));
					h.Settle();
					h.Get<DataGrid>("dbGridBatch").CurrentRowIndex = 1;
					string lInfo = null;
					// The info dialog from button 0 is read and closed with OK; the expected
					// header shows that grid row 1 holds the first batch.
					h.OnDialog = f => { lInfo = ((Label)f.GetType().GetField("labHeader", Any).GetValue(f)).Text; f.DialogResult = DialogResult.OK; };
					h.ToolBar("toolBarBatchOpt_ButtonClick", "toolBarBatchOpt", 0);
					Assert.True(h.Pump(() => lInfo != null));
					Assert.Equal("GEN " + lFirst, lInfo);
					h.Click("btnSelectBatch_Click", h.Get<Button>("btnSelectBatch"));
					// Reopening the batch reloads its single line and single tree node.
					Assert.True(h.Pump(() => h.Page == 3 && Lines(h).Rows.Count == 1 && h.Get<TreeView>("tViewParts").Nodes.Count == 1));
					Assert.Equal(lFirst, h.Get<int>("FBatchNo"));
				}
			});
		}

		[Fact]
		public void ScansChangesDeletionsRefreshesAndDetailNodesOfAGeneralBatch()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = Start("panGeneral"))
				{
					int lBatch = NewGeneral(h);
					h.Scan("028851234566");
					h.Scan("028851234566");
					// Scanning the same code twice adds to one line, giving 2.
					Assert.True(h.Pump(() => Line(h, "028851234566") != null && (int)Line(h, "028851234566")["NEW_QTY_SCAN"] == 2));
					h.Scan("10009100361407");
					Assert.True(h.Pump(() => Line(h, "10009100361407") != null));
					h.OnDialog = f =>
					{
						((DataGrid)f.GetType().GetField("dbGridProductSel", Any).GetValue(f)).CurrentRowIndex = 1;
						Call(f, "btnSelect_Click");
					};
					h.Scan("061234500018");
					Assert.True(h.Pump(() => Line(h, "061234500018") != null));
					h.Scan("999999999999");
					// An unknown barcode switches to tab 1, the not-found form, where a line code
					// and quantity are typed.
					Assert.True(h.Pump(() => h.Get<TabControl>("tabCtrlTView").SelectedIndex == 1));
					h.Get<TextBox>("edNotFndLine").Text = "XYZ";
					h.Get<TextBox>("edNotFndQty").Text = "3";
					h.Click("btnOkNFoundprod_Click");
					h.Settle();
					BackOffice.Batch b = h.Server.Data.Batch(lBatch);
					// Traced: the two repeated scans give 2, the 14-digit code gives 12, the code
					// resolved through the product selection (grid row 1, product 1010) gives 1,
					// and the not-found entry gives 3.
					Assert.Equal(new[] { 2, 12, 1, 3 }, b.Lines.Select(l => l.NewQtyScan));
					Assert.Equal(1010, b.Lines[2].ProdNo);
					Assert.Equal("XYZ", b.Lines[3].LineCodeM);
					// Adding to that line by its barcode, with the codes left blank, keeps its codes.
					h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 0);
					h.Get<TextBox>("edNewUpc").Text = "999999999999";
					h.Get<TextBox>("edNewQty").Text = "1";
					h.Click("btnNewOk_Click");
					Assert.True(h.Pump(() => b.Lines[3].NewQtyScan == 4));
					Assert.Equal("XYZ", b.Lines[3].LineCodeM);

					Select(h, Node(h, n => n.Text.Contains("BOS")));
					// The typed quantity is added to the line: 2 + 4 = 6.
					h.Get<TextBox>("edScanQty").Text = "4";
					h.Click("edScanQty_LostFocus");
					Assert.True(h.Pump(() => b.Lines[0].NewQtyScan == 6));
					// -7 would take 6 below zero, so it is refused and the line keeps 6.
					h.Get<TextBox>("edScanQty").Text = "-7";
					h.Click("edScanQty_LostFocus");
					Assert.Equal("Invalid Value", h.Messages.Last());
					Assert.Equal(6, b.Lines[0].NewQtyScan);
					// A total of 0 asks before the line goes: declined, it stays on the server.
					h.Answers.Enqueue("No");
					h.Get<TreeView>("tViewParts").Focus();
					h.Get<TextBox>("edScanQty").Text = "-6";
					h.Click("edScanQty_LostFocus");
					h.Settle();
					Assert.StartsWith("Confirmation Do You Want to Delete", h.Messages.Last());
					Assert.Equal(4, b.Lines.Count);
					Assert.Equal(6, b.Lines[0].NewQtyScan);

					Select(h, Node(h, n => n.Text.Contains("PH3614")));
					// Option button 2 on the selected node deletes that line on the server and
					// from the table.
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 2);
					Assert.True(h.Pump(() => b.Lines.Count == 3));
					Assert.Null(Line(h, "10009100361407"));

					h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 1);
					// Tree button 1 reloads the tree and table, which must show the 3 remaining
					// lines.
					Assert.True(h.Pump(() => h.Get<TreeView>("tViewParts").Nodes.Count == 3 && Lines(h).Rows.Count == 3));
					h.Settle();
					Select(h, Node(h, n => n.Text.Contains("BOS")));
					// Counted meanwhile on another scanner: the item's detail shows the server's quantity.
					b.Lines[0].NewQtyScan = 9;
					// Option button 0 on the selected item must pick up the quantity changed on
					// the server.
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 0);
					Assert.True(h.Pump(() => h.Get<StatusBar>("statusBar").Text.Contains("Refreshed")));
					Assert.True(h.Pump(() => (int)Line(h, "028851234566")["NEW_QTY_SCAN"] == 9));
					TreeNode lMain = Node(h, n => n.Text.Contains("BOS"));
					TreeNode lBo = lMain.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("BO="));
					Select(h, lBo);
					lBo.Expand();
					Assert.True(h.Pump(() => lBo.Nodes.Count > 0 && lBo.Nodes[0].Text.Trim() != ""));
					// The order entry loads when it opens, though a detail line (one with no tag) is selected.
					Select(h, lBo.Nodes[0]);
					TreeNode lOrder = lMain.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("Order="));
					lOrder.Expand();
					Assert.True(h.Pump(() => lOrder.Nodes.Count > 0 && lOrder.Nodes[0].Text.Trim() != ""));
					// The expected texts of the selected item's last child node's children,
					// "5001=[6]" and "5002=[2]".
					Assert.Equal(new[] { "5001=[6]", "5002=[2]" }, lMain.Nodes.Cast<TreeNode>().Last().Nodes.Cast<TreeNode>().Select(n => n.Text));
				}
			});
		}

		[Fact]
		public void ItemsAddedByHandAndANotCataloguedItemEdited()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = Start("panGeneral"))
				{
					int lBatch = NewGeneral(h);
					// First pass adds a line with only the line code ABC and no barcode, second
					// pass only a barcode; each adds one tree node.
					foreach (string lUpc in new[] { "", "077855060824" })
					{
						h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 0);
						Assert.Equal(2, h.Get<TabControl>("tabCtrlTView").SelectedIndex);
						h.Get<TextBox>("edNewLine").Text = lUpc == "" ? "ABC" : "";
						h.Get<TextBox>("edNewUpc").Text = lUpc;
						h.Get<TextBox>("edNewQty").Text = "2";
						h.Click("btnNewOk_Click");
						Assert.True(h.Pump(() => h.Get<TreeView>("tViewParts").Nodes.Count == (lUpc == "" ? 1 : 2)));
						h.Settle();
					}
					// A quantity too large to be a number counts as 1.
					h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 0);
					h.Get<TextBox>("edNewLine").Text = "DEF";
					h.Get<TextBox>("edNewUpc").Text = "";
					h.Get<TextBox>("edNewQty").Text = "99999999999";
					h.Click("btnNewOk_Click");
					Assert.True(h.Pump(() => h.Get<TreeView>("tViewParts").Nodes.Count == 3));
					h.Settle();
					BackOffice.Batch b = h.Server.Data.Batch(lBatch);
					// Traced: the uncoded lines have product 0, the barcode resolves to 1003, and
					// the oversized quantity became 1.
					Assert.Equal(new[] { 0, 1003, 0 }, b.Lines.Select(l => l.ProdNo));
					Assert.Equal(new[] { 2, 2, 1 }, b.Lines.Select(l => l.NewQtyScan));

					Select(h, Node(h, n => n.Text.Contains("ABC")));
					// Option button 3 opens the not-found form, tab 1, prefilled with the line's
					// code for editing.
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 3);
					Assert.Equal(1, h.Get<TabControl>("tabCtrlTView").SelectedIndex);
					Assert.Equal("ABC", h.Get<TextBox>("edNotFndLine").Text);
					h.Get<TextBox>("edNotFndDescription").Text = "Wiper blade";
					h.Get<TextBox>("edNotFndQty").Text = "5";
					h.Click("btnOkNFoundprod_Click");
					// The description is stored upper-cased, and the quantity 5 replaces the
					// line's 2.
					Assert.True(h.Pump(() => b.Lines[0].NewQtyScan == 5 && b.Lines[0].DescriptionM == "WIPER BLADE"));
					// The same in the not-found form.
					Select(h, Node(h, n => n.Text.Contains("ABC")));
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 3);
					h.Get<TextBox>("edNotFndQty").Text = "99999999999";
					h.Click("btnOkNFoundprod_Click");
					Assert.True(h.Pump(() => b.Lines[0].NewQtyScan == 1));
					Select(h, Node(h, n => n.Text.Contains("DAY")));
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 3);
					// A catalogued line cannot be edited this way, so the form only shows a
					// message.
					Assert.Contains("Only Modify External Products", h.Messages.Last());
				}
			});
		}

		[Fact]
		public void AReceptionIsCreatedFromSupplierOrdersAndSlipScannedShownAndClosed()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = Start("panReception"))
				{
					h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
					Assert.Equal(4, h.Page);
					// Button 0 on the supplier entry opens the supplier search, page 5; the empty
					// filter then lists all 4 suppliers.
					h.Get<TextBox>("edRecSup").Text = "gates";
					h.ToolBar("toolBarRecSup_ButtonClick", "toolBarRecSup", 0);
					Assert.True(h.Pump(() => h.Page == 5));
					h.Get<TextBox>("edSearchSup").Text = "";
					h.ToolBar("toolBarSupSearch_ButtonClick", "toolBarSupSearch", 0);
					Assert.True(h.Pump(() => h.Get<DataTable>("SupplierSelectTable").Rows.Count == 4));
					h.Settle();
					h.Get<DataGrid>("dbGridSupSel").CurrentRowIndex = 0;
					h.Click("btnSelectSup_Click");
					Assert.Equal(4, h.Page);
					// Picking grid row 0 returns to the reception page with supplier 100 filled
					// in, and button 1 accepts it without a message.
					Assert.Equal("100", h.Get<TextBox>("edRecSup").Text);
					h.ToolBar("toolBarRecSup_ButtonClick", "toolBarRecSup", 1);
					h.Settle();
					Assert.Empty(h.Messages);

					h.ToolBar("toolBarRecOrders_ButtonClick", "toolBarRecOrders", 0);
					Assert.True(h.Pump(() => h.Get<DataTable>("MultiOrderSelectTable").Rows.Count == 2));
					h.Settle();
					// Row 1 of the supplier's 2 open orders is marked by double-click and
					// selected, which puts order 5002 first.
					h.Get<DataGrid>("dbGridMultiOrderSelect").CurrentRowIndex = 1;
					h.Click("dbGridMultiOrderSelect_DoubleClick");
					h.Click("btnOrderSelect_Click");
					DataTable lOrders = h.Get<DataTable>("OrderSelectTable");
					Assert.Equal(5002, Convert.ToInt32(lOrders.Rows[0]["PURCH_NO"]));
					h.Get<TextBox>("edRecOrders").Text = "5001";
					// Button 1 adds the typed order 5001, so the batch covers two orders.
					h.ToolBar("toolBarRecOrders_ButtonClick", "toolBarRecOrders", 1);
					Assert.True(h.Pump(() => lOrders.Rows.Count == 2));
					h.Get<TextBox>("edPackSlip").Text = "PS-77";
					h.Click("btnReceptConfirm_Click");
					Assert.True(h.Pump(() => h.Page == 3 && h.Server.Data.Batches.Count == 1));
					h.Settle();
					BackOffice.Batch b = h.Server.Data.Batches[0];
					// The orders keep the order they were added in, and the packing slip is saved
					// as the batch's ProformaRef.
					Assert.Equal(new[] { 5002, 5001 }, b.PurchNos);
					Assert.Equal("PS-77", b.ProformaRef);

					h.Scan("028851234566");
					h.Scan("072128224330");
					Assert.True(h.Pump(() => Lines(h).Rows.Count == 2));
					h.Settle();
					// Each scan adds a line in scan order, resolved to products 1001 and 1005.
					Assert.Equal(new[] { 1001, 1005 }, b.Lines.Select(l => l.ProdNo));

					Form lShown = null;
					h.OnDialog = f => { lShown = f; f.DialogResult = DialogResult.OK; };
					h.Click("menuShowOrders_Click");
					Assert.True(h.Pump(() => lShown is BC_frmShowOrders.frmShowOrders));
					Assert.Equal(2, h.Get<DataTable>("ShowOrdersTable").Rows.Count);
					// The orders dialog is captured through OnDialog to check its packing slip
					// label.
					Assert.Equal("Packing Slip PS-77", ((Label)lShown.GetType().GetField("labDelSlip", Any).GetValue(lShown)).Text);

					h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 3);
					// Tree button 3 closes the reception, which must leave the batch no longer
					// open and record 1 received unit on the first line of order 5002.
					Assert.True(h.Pump(() => h.Page == 2 && !b.IsOpen));
					Assert.Equal(1, h.Server.Data.PurchaseOrder(5002).Lines[0].QtyRec);
				}
			});
		}

		[Fact]
		public void AnEmptyBarcodeSendsNothing()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness(false))
				{
					MethodInfo m = typeof(BC_frmScanMain.FrmScanMain).GetMethod("SendXmlTrx", new[] { typeof(List<string>) });
					// A scan request built with an empty barcode must make SendXmlTrx return
					// false.
					Assert.False((bool)m.Invoke(h.Form, new object[] { BCXmlTrx.GetScanItemXml(101, "", "1", "MARC", 1, BC_frmScanMain.BatchType.btGeneral, 1) }));
				}
			});
		}

		/// <summary>
		/// Joins the request lines with "\n\r", hands them to Server.Handle and parses the reply
		/// after encoding it as UTF-16.
		/// </summary>
		static XmlDocument Ask(BackOffice.Server pServer, List<string> pRequest)
		{
			XmlDocument lDoc = new XmlDocument();
			lDoc.Load(new MemoryStream(Encoding.Unicode.GetBytes(pServer.Handle(string.Join("\n\r", pRequest.ToArray())))));
			return lDoc;
		}

		[Fact]
		public void TreeItemsAndScanNodeRequestsAreAnsweredAndRead()
		{
			// Built without a file and with output discarded, so only the batch added below is
			// queried.
			BackOffice.Server lServer = BackOffice.Server.FromFile(null, TextWriter.Null);
			BackOffice.Batch b = new BackOffice.Batch { BatchNo = 77, StoreNo = 1 };
			b.Append(new BackOffice.BatchLine { ProdNo = 1001, LineCode = "BOS", UpcScan = "028851234566", QtyScan = 2, NewQtyScan = 2 });
			b.Append(new BackOffice.BatchLine { UpcScan = "999", LineCodeM = "XYZ", QtyScan = 1, NewQtyScan = 1 });
			lServer.Data.Batches.Add(b);
			// FNewSeqNo is static client state, so it is saved here and restored in finally to
			// keep other tests unaffected.
			int lSeq = BCXmlTrx.FNewSeqNo;
			try
			{
				PelbeTor.dm.dmScan.UpcBatchDetailDataTable lTable = new PelbeTor.dm.dmScan.UpcBatchDetailDataTable();
				string lError;
				Assert.True(BCXmlTrx.ReceiveTreeItemsXml(Ask(lServer, BCXmlTrx.GetTreeItemsXml(77, "1", "MARC", 1)), lTable, out lError));
				Assert.Equal("", lError);
				// Tree items come back numbered 1 and 2 in append order, and the uncatalogued line
				// keeps its LINE_CODE_M.
				Assert.Equal(new[] { 1, 2 }, lTable.Rows.Cast<DataRow>().Select(r => (int)r["SEQ_NO"]));
				Assert.Equal("XYZ", lTable.Rows[1]["LINE_CODE_M"]);

				int lNodeSeq, lStatus;
				lTable.Clear();
				BCXmlTrx.FNewSeqNo = 2;
				// With 2 lines already in batch 77 and FNewSeqNo set to 2, scanning a new barcode
				// must report node 3 for product 1003.
				Assert.True(BCXmlTrx.ReceiveScanNodeXml(Ask(lServer, BCXmlTrx.GetScanNodeXml(77, "077855060824", "1", "MARC", 1)), lTable, out lNodeSeq, out lStatus, out lError));
				Assert.Equal("", lError);
				Assert.Equal(3, lNodeSeq);
				Assert.Equal(1003, lTable.Rows[0]["PROD_NO"]);
			}
			finally
			{
				BCXmlTrx.FNewSeqNo = lSeq;
			}
		}
	}
}
