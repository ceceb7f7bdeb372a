/*
 * Runs physical-inventory counts through the real main form against the harness's in-process
 * server. Each test logs in to the first store, opens the count list, creates or selects a count,
 * scans barcodes, and then checks both the form (tree nodes, boxes, tables, messages) and the
 * server's batch and stock data. Most steps wait a fixed settle time rather than for a condition,
 * so assertions read whatever state the form and server reached. Server-side setup, such as extra
 * batches, stock moves and user rights, is done directly on h.Server.Data before or during a test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	/// <summary>
	/// Physical inventory (jobs J19-J25) through the real main form against the in-process server.
	/// </summary>
	public class InventoryJobsTests
	{
		/// <summary>Logs in (store 1) and opens the count list.</summary>
		static void OpenCounts(FormHarness h, string pUser = "MARC", string pPassword = "1234")
		{
			// Waits for the three stores to load, then chooses index 0, which is store 1.
			h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3);
			h.Get<ComboBox>("cmBoxStore").SelectedIndex = 0;
			h.Login(pUser, pPassword);
			h.Click("panInventory_Click", h.Get<Panel>("panInventory"));
			// The count list loads by request, so the test pumps until page 2 shows.
			Assert.True(h.Pump(() => h.Page == 2));
			h.Settle();
		}

		/// <summary>Waits for the count's tree page once its load chain has ended.</summary>
		static void WaitTree(FormHarness h)
		{
			// Both conditions must hold, so a tree page shown while the form is still disabled
			// does not end the wait.
			Assert.True(h.Pump(() => h.Page == 3 && h.Form.Enabled));
			h.Settle();
		}

		static void ScanAndWait(FormHarness h, string pUpc)
		{
			h.Scan(pUpc);
			// Waits a fixed 800 ms, with no condition, so callers check the result afterwards.
			h.Settle(800);
		}

		static DataTable Table(FormHarness h, string pName)
		{
			return h.Get<DataTable>(pName);
		}

		static string[] Codes(FormHarness h, string pTable)
		{
			// Deleted rows are skipped because reading a column of a deleted row throws.
			return Table(h, pTable).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r["LINE_CODE"])).ToArray();
		}

		static string Status(FormHarness h)
		{
			return h.Get<StatusBar>("statusBar").Text;
		}

		/// <summary>An open cycle count of line DAY (products 1003 and 1004) in store 1, made on the server.</summary>
		static Batch DayCount(FormHarness h)
		{
			// The batch number comes from the server's counter, so it cannot clash with batches
			// the form creates. CountLines limits the count to line DAY.
			Batch b = new Batch { BatchNo = h.Server.Data.Next("BATCH_NO"), Type = Mode.PartialCycleCount, StoreNo = 1, CreatedBy = "MARC", ModifiedBy = "MARC" };
			b.CountLines.Add("DAY");
			h.Server.Data.Batches.Add(b);
			return b;
		}

		[Fact]
		public void FreeCountIsCreatedAndCountedPassByPassWithConflictsTypedQuantitiesAndConfirm()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// The extra batch 99 exists so that the new count is the last batch, not the
					// only one.
					h.Server.Data.Batches.Add(new Batch { BatchNo = 99, Type = Mode.FreeCount, StoreNo = 1, CreatedBy = "MARC" });
					OpenCounts(h);
					h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
					Assert.Equal(7, h.Page);
					h.Click("panFreeCount_Click", h.Get<Panel>("panFreeCount"));
					WaitTree(h);
					Batch b = h.Server.Data.Batches.Last();
					Assert.Equal(Mode.FreeCount, b.Type);
					Assert.Equal(b.BatchNo, h.Get<int>("FBatchNo"));
					Assert.StartsWith("Batch " + b.BatchNo + " ", h.Get<Label>("labTvBatchStore").Text);
					Assert.Empty(h.Messages);

					// first pass: INC_TREE_ITEM, INIT_TREE_ITEM, then each scan adds to the open line
					ScanAndWait(h, "028851234566");
					ScanAndWait(h, "028851234566");
					// Two scans in the first pass add to one line, which totals 2.
					Assert.Equal(2, Assert.Single(b.Lines).PhysScanTotal);
					Assert.Equal("2", h.Get<TextBox>("edInvQtyScan").Text);
					ScanAndWait(h, "077855060824");
					// a later pass of the first product opens a new line at the end
					ScanAndWait(h, "028851234566");
					TreeView tree = h.Get<TreeView>("tViewParts");
					// Three nodes: the first BOS line, the DAY line, and the new BOS line, which
					// is selected.
					Assert.Equal(3, tree.Nodes.Count);
					Assert.Equal(tree.Nodes[2], tree.SelectedNode);
					Assert.StartsWith("[3] (*)BOS 0986494012", tree.Nodes[2].Text);
					Assert.Equal("0986494012 - Scan #2", Status(h));
					Assert.Equal("Scanned:  2 +", h.Get<Label>("labInvQtyScan").Text);
					// The third, still open, row has STATUS_NO -1, and the two earlier rows have
					// 0. Confirming the item later sets the third row to 0.
					Assert.Equal(new[] { 0, 0, -1 }, Table(h, "BatchDetailTable").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["STATUS_NO"])));

					// J22: a refused quantity gives the box back the last one, this pass's 1
					TextBox lQty = h.Get<TextBox>("edInvQtyScan");
					tree.Focus();
					lQty.Text = "10000";
					// The handler is called directly. Single() shows that this is the first
					// message of the test.
					h.Click("edInvQtyScan_LostFocus");
					Assert.Equal("Invalid Value", h.Messages.Single());
					Assert.Equal("1", lQty.Text);
					// a typed quantity replaces the pass quantity, then the item is confirmed
					h.Get<TextBox>("edInvQtyScan").Focus();
					h.Get<TextBox>("edInvQtyScan").Text = "5";
					// Call is used because this handler takes KeyPressEventArgs. '\r' stands for
					// the Enter key.
					h.Call("edInvQtyScan_KeyPress", h.Get<TextBox>("edInvQtyScan"), new KeyPressEventArgs('\r'));
					h.Settle(800);
					// The typed 5 replaces this pass's 1, so the line totals the first pass's 2
					// plus 5, which is 7, not 3.
					Assert.Equal(7, b.Lines[2].PhysScanTotal);
					Assert.StartsWith("[7] (*)BOS", tree.Nodes[2].Text);
					// Toolbar button 1 confirms the item: its status becomes 0, the "+" leaves the
					// label, and the quantity box hides.
					h.ToolBar("toolBarOptBut_ButtonClick", "toolBarOptBut", 1);
					h.Settle();
					Assert.Equal(0, b.Lines[2].StatusNo);
					Assert.Equal("Scanned:  7", h.Get<Label>("labInvQtyScan").Text);
					Assert.False(h.Get<TextBox>("edInvQtyScan").Visible);

					// stock moved since the count began: the next pass shows the conflict and its TRX node
					h.Server.Data.MoveStock(1003, 1, -2, RefType.Invoice, 7001);
					// 077855060824 is product 1003. Its -2 move shows on the node as (*-2*), and a
					// nested transaction node carries reference 7001.
					ScanAndWait(h, "077855060824");
					Assert.StartsWith("[2] (*-2*)DAY 5060825", tree.Nodes[3].Text);
					TreeNode trx = tree.Nodes[3].Nodes.Cast<TreeNode>().Single(n => n.Text.Contains("(-2)"));
					Assert.Contains("7001", Assert.Single(trx.Nodes.Cast<TreeNode>()).Text);
					// The conflict raises no message, so only the earlier "Invalid Value" remains.
					Assert.Single(h.Messages);

					// a later move shows on the item's next scan: its transactions entry follows, and an item counted
					// with none gets the entry once it has some
					h.Server.Data.MoveStock(1003, 1, -1, RefType.Invoice, 7001);
					ScanAndWait(h, "077855060824");
					// The moves of -2 and -1 add up to -3 on both the node and the "Transactions"
					// entry.
					Assert.StartsWith("[3] (*-3*)DAY 5060825", tree.Nodes[3].Text);
					Assert.Contains(tree.Nodes[3].Nodes.Cast<TreeNode>(), n => n.Text == "Transactions (-3)");
					ScanAndWait(h, "028851234566");
					// 1001 has no moves yet, so its line gets no transactions entry. After a -1
					// move, its next scan adds "Transactions (-1)".
					Assert.DoesNotContain(tree.Nodes[4].Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("Transactions"));
					h.Server.Data.MoveStock(1001, 1, -1, RefType.Invoice, 7001);
					ScanAndWait(h, "028851234566");
					Assert.Contains(tree.Nodes[4].Nodes.Cast<TreeNode>(), n => n.Text == "Transactions (-1)");

					// a quantity refused with no line selected leaves the box empty
					tree.SelectedNode = null;
					lQty.Text = "-";
					h.Click("edInvQtyScan_LostFocus");
					Assert.Equal("Invalid Value", h.Messages.Last());
					// With no line selected, there is no earlier quantity to restore, so the box
					// is left empty.
					Assert.Equal("", lQty.Text);
					lQty.Text = "1";
					tree.Focus();
					h.Settle();
				}
			});
		}

		[Fact]
		public void SeveralProductsAndUnknownBarcodesAreChosenOrFoundByHand()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					OpenCounts(h);
					h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
					h.Click("panFreeCount_Click", h.Get<Panel>("panFreeCount"));
					WaitTree(h);
					// No batch existed before, so the new count is the only one.
					Batch b = h.Server.Data.Batches.Single();

					// unknown barcode: search by hand (one product, more than 10, one again); the barcode joins the product
					ScanAndWait(h, "999999999999");
					// An unknown barcode opens the product search page (page 10) and shows the
					// barcode on it.
					Assert.Equal(10, h.Page);
					Assert.Equal("UPC 999999999999", h.Get<Label>("labUpc").Text);
					foreach (string lFilter in new[] { "PH8A", "filter", "PH8A" })
					{
						h.Get<TextBox>("edProduct").Text = lFilter;
						h.ToolBar("tbProdFind_ButtonClick", "tbProdFind", 0);
						h.Settle(800);
						// Only the "filter" search returns more than 10 products. Searching "PH8A"
						// again clears the message.
						Assert.Equal(lFilter == "filter" ? "More than 10 products found" : "", h.Get<Label>("labProdSearchMsg").Text);
						h.Get<DataGrid>("dbGridProductSearch").GetCellBounds(0, 0);
					}
					h.Click("btnAddProd_Click");
					h.Settle(800);
					Assert.Equal(3, h.Page);
					// Adding the chosen product 1015 opens its line and links the unknown barcode
					// to it on the server.
					Assert.Equal(1015, Assert.Single(b.Lines).ProdNo);
					Assert.Contains(h.Server.Data.Product(1015).Barcodes, x => x.Upc == "999999999999");

					ScanAndWait(h, "061234500018");
					Assert.Equal(10, h.Page);
					Assert.Equal("Choose a Product", h.Get<Label>("labProd").Text);
					// The shared barcode offers two products, and row 1 picks 1010.
					Assert.Equal(2, Table(h, "MultiProdSearchTable").Rows.Count);
					h.Get<DataGrid>("dbGridProductSearch").CurrentRowIndex = 1;
					h.Click("btnAddProd_Click");
					h.Settle(800);
					Assert.Equal(3, h.Page);
					Assert.Equal(1010, b.Lines.Last().ProdNo);

					// leaving the search keeps counting
					ScanAndWait(h, "999999999990");
					h.Click("btnCancelProd_Click");
					ScanAndWait(h, "999999999999");
					// After the cancel, 999999999999 is known as 1015. Its new line totals 2,
					// because the hand-added pass's 1 carries over, as the 7 does in the first
					// test.
					Assert.Equal(new[] { 1015, 2 }, new[] { b.Lines.Last().ProdNo, b.Lines.Last().PhysScanTotal });
					Assert.Empty(h.Messages);
				}
			});
		}

		[Fact]
		public void CycleCountTakesItsLinesByCodeAndSearchAndCountsOnlyThem()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					OpenCounts(h);
					h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
					h.Click("panFullCycleCnt_Click", h.Get<Panel>("panFullCycleCnt"));
					Assert.Equal(8, h.Page);
					h.Get<TextBox>("edCycCntLine").Text = "DAY";
					// Toolbar button 1 adds the typed line code, so the unknown code XYZ is
					// refused. Button 0 opens the line search page (page 9).
					h.ToolBar("tBarInvLineCode_ButtonClick", "tBarInvLineCode", 1);
					h.Settle();
					h.Get<DataGrid>("dbGridCycCount").GetCellBounds(0, 0);
					h.Get<TextBox>("edCycCntLine").Text = "XYZ";
					h.ToolBar("tBarInvLineCode_ButtonClick", "tBarInvLineCode", 1);
					h.Settle();
					Assert.Equal("Invalid Line Code!", h.Messages.Single());
					h.ToolBar("tBarInvLineCode_ButtonClick", "tBarInvLineCode", 0);
					Assert.Equal(9, h.Page);
					h.Get<TextBox>("edSearchLine").Text = "filt";
					h.ToolBar("tbLineSearch_ButtonClick", "tbLineSearch", 0);
					h.Settle();
					h.Get<DataGrid>("dbGridLines").GetCellBounds(0, 0);
					h.Click("btnSelectLine_Click");
					Assert.Equal(8, h.Page);
					// The line added by code and the line chosen by search are both kept, in that
					// order.
					Assert.Equal(new[] { "DAY", "FIL" }, Codes(h, "InvLineParamTable"));
					h.Click("btnCreateCycCount_Click");
					WaitTree(h);
					Batch b = h.Server.Data.Batches.Single();
					Assert.Equal(Mode.CycleCount, b.Type);
					Assert.Equal(new[] { "DAY", "FIL" }, b.CountLines);
					Assert.Equal(new[] { "DAY", "FIL" }, Codes(h, "LineSelectTable"));

					// a product of another line is unknown to this count
					ScanAndWait(h, "028851234566");
					// 1001 is in neither line, so its barcode is unknown to this count and opens
					// the search page.
					Assert.Equal(10, h.Page);
					h.Click("btnCancelProd_Click");
					ScanAndWait(h, "009100361400");
					Assert.Equal(1008, Assert.Single(b.Lines).ProdNo);

					// J24: leaving with the item still open asks first
					h.Answers.Enqueue("No");
					// The queued "No" answers the question, so the tree page stays and the line
					// stays open.
					h.Click("menuItBatchSelect_Click");
					h.Settle();
					Assert.Contains("still in process", h.Messages.Last());
					Assert.Equal(3, h.Page);
					Assert.Equal(CountStatus.OpenLine, b.Lines[0].StatusNo);
					// No answer is queued this time, so the harness answers Yes. Messages count 3:
					// the invalid code plus the two questions.
					h.Click("menuItBatchSelect_Click");
					h.Settle();
					Assert.Equal(3, h.Messages.Count);
					Assert.Equal(2, h.Page);
					Assert.Equal(0, b.Lines[0].StatusNo);
					// The count list shows the closed-item count as a Cycle batch.
					Assert.Equal("Cycle", Assert.Single(Table(h, "ActiveBatchTable").Rows.Cast<DataRow>())["BATCH_TYPE"]);
				}
			});
		}

		[Theory]
		[InlineData(0, 3)]
		[InlineData(1, 3)]
		[InlineData(2, 0)]
		[InlineData(-1, 1)]
		public void ClosingACountPostsItAsTheUncountedChoiceSays(int pChoice, int pStock1004)
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					Batch b = DayCount(h);
					OpenCounts(h);
					h.Click("btnSelectBatch_Click");
					WaitTree(h);
					// Only 1003 is scanned, once, so 1004 stays uncounted.
					ScanAndWait(h, "077855060824");
					if (pChoice < 0)
						ScanAndWait(h, "077855951702");
					string lCounts = null;
					// Records the two count labels, checks the chosen radio button and calls the
					// dialog's OK handler directly.
					h.OnDialog = f =>
					{
						lCounts = string.Join("/", new[] { "labNbProdNotIncl", "labNbProdNotListStock" }.Select(n => ((Label)Field(f, n)).Text));
						((RadioButton)Field(f, new[] { "rButIgnore", "rButList", "rButSetToZero" }[pChoice])).Checked = true;
						f.GetType().GetMethod("btnMsgOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
					};
					// Toolbar button 3 closes the count. Its confirmation question is answered Yes
					// by default.
					h.ToolBar("toolBarTreeVOpt_ButtonClick", "toolBarTreeVOpt", 3);
					Assert.True(h.Pump(() => h.Page == 2));
					h.Settle();
					Assert.Equal(pChoice < 0 ? null : "No. Uncounted Items: 1/No. Uncounted Items with Stock: 1", lCounts);
					Assert.Equal(pChoice == 1, b.IsOpen);
					// List keeps the batch open and posts nothing: 1003 stays at 20 and 1004 at 3.
					// Otherwise 1003 becomes its count of 1, and 1004 keeps 3 when ignored, drops
					// to 0 when set to zero, and becomes 1 when scanned.
					Assert.Equal(pChoice == 1 ? 20 : 1, h.Server.Data.Product(1003).QtyStock(1));
					Assert.Equal(pStock1004, h.Server.Data.Product(1004).QtyStock(1));
					Assert.Equal(pChoice == 1 ? 1 : 0, Table(h, "ActiveBatchTable").Rows.Count);
					// A tap on the list, empty or not, is taken.
					h.Get<DataGrid>("dbGridBatch").Select();
					// Single shows that the close question is the only message, and that tapping
					// the list raised none.
					Assert.Equal("Confirmation Do You Really Want to Close this Inventory?", h.Messages.Single());
				}
			});
		}

		[Fact]
		public void CountRightsDecideWhichCountsShow()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// JULIE holds only the free-count right, so she sees batch 99 but not the DAY
					// cycle count, and only the free-count panel is enabled.
					h.Server.Data.User("JULIE").AccessMod = UserRight.FreeInventory;
					DayCount(h);
					h.Server.Data.Batches.Add(new Batch { BatchNo = 99, Type = Mode.FreeCount, StoreNo = 1, CreatedBy = "MARC" });
					OpenCounts(h, "JULIE", "5678");
					Assert.Equal(99, Convert.ToInt32(Assert.Single(Table(h, "ActiveBatchTable").Rows.Cast<DataRow>())["BATCH_NO"]));
					h.Click("panNewBatch_Click", h.Get<Panel>("panNewBatch"));
					Assert.True(h.Get<Panel>("panFreeCount").Enabled);
					Assert.False(h.Get<Panel>("panFullCycleCnt").Enabled);
					Assert.False(h.Get<Panel>("panPartialCycleCnt").Enabled);
				}
			});
		}

		/// <summary>
		/// Reads a private field of a dialog by name.
		/// </summary>
		static object Field(Form pForm, string pName)
		{
			return pForm.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pForm);
		}
	}
}
