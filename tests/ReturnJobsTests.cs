/*
 * Tests return batches through the real main form against the server hosted in the test.
 * OpenReturns logs in and opens the return list (page 14); Create walks the create page (15),
 * checking a supplier by number, or by name through the supplier list (page 5), then a type and an
 * RGA, and returns the batch the server added. Seed writes open returns straight into the server's
 * data; each fact that uses it seeds before OpenReturns, so the batches are in the list the form
 * loads. Rows and Found read the DataTable behind the return grids; page 3 is an opened batch and
 * page 16 the search page.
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
	/// Return batches (jobs J29-J31) through the real main form against the server hosted in the test.
	/// </summary>
	public class ReturnJobsTests
	{
		// Menu → return list (page 14), as the Return panel does.
		static void OpenReturns(FormHarness h)
		{
			// Logs in with the harness's default user and password.
			h.Login();
			h.Click("panReturn_Click", h.Get<Panel>("panReturn"));
			// The page changes while the handler runs, so it is asserted without pumping.
			Assert.Equal(14, h.Page);
			h.Settle();
		}

		// An open return of store 1 put straight into the server's data.
		static Batch Seed(FormHarness h, int pType, int pSupNo, string pRga)
		{
			// Next("BATCH_NO") gives the batch number; the batch is open, since closing it is what
			// the finish test checks.
			Batch b = new Batch { BatchNo = h.Server.Data.Next("BATCH_NO"), Type = pType, StoreNo = 1, SupNo = pSupNo, ProformaRef = pRga, CreatedBy = "MARC", CreatedOn = DateTime.Now };
			h.Server.Data.Batches.Add(b);
			return b;
		}

		static int Rows(FormHarness h)
		{
			return h.Get<DataTable>("ReturnBatchDataTable").Rows.Count;
		}

		// The batch number (a text column) of the only row found.
		static string Found(FormHarness h)
		{
			DataTable t = h.Get<DataTable>("ReturnBatchDataTable");
			// BATCH is a text column, so callers compare with the batch number's ToString; null
			// when zero or several rows were found.
			return t.Rows.Count == 1 ? (string)t.Rows[0]["BATCH"] : null;
		}

		// The create page: supplier by number (OK) or by name (Find, then the supplier list), type, RGA.
		static Batch Create(FormHarness h, string pSupplier, bool pByName, string pRga, int pType)
		{
			h.Click("buttonNewReturn_Click");
			Assert.Equal(15, h.Page);
			h.Get<TextBox>("textBoxSupNo").Text = pSupplier;
			// Toolbar button 0 is Find, by name, and 1 is OK, by number.
			h.ToolBar("toolBarSearchForSupp_ButtonClick", "toolBarSearchForSupp", pByName ? 0 : 1);
			if (pByName)
			{
				Assert.True(h.Pump(() => h.Page == 5));
				h.Click("btnSelectSup_Click");
			}
			// The supplier's name is filled only once the check has passed.
			Assert.True(h.Pump(() => h.Get<Label>("labelSupName").Text != ""));
			Assert.Equal(15, h.Page);
			h.Get<ComboBox>("comboBoxType").SelectedIndex = pType;
			// Create stays disabled until an RGA is typed.
			Assert.False(h.Get<Button>("buttonCreateReturn").Enabled);
			h.Get<TextBox>("textBoxRGA").Text = pRga;
			Assert.True(h.Get<Button>("buttonCreateReturn").Enabled);
			int lCount = h.Server.Data.Batches.Count;
			h.Click("buttonCreateReturn_Click");
			// Waits for the opened batch's page and for its tree load to finish.
			Assert.True(h.Pump(() => h.Page == 3 && !h.Get<bool>("FLoadFullTree")));
			h.Settle();
			// Exactly one batch was added, so the last one is the new return.
			Assert.Equal(lCount + 1, h.Server.Data.Batches.Count);
			return h.Server.Data.Batches.Last();
		}

		[Fact]
		public void ReturnsAreCreatedBySupplierNumberOrNameAndOpenedFromTheList()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					OpenReturns(h);
					Batch lCore = Create(h, "100", false, "rga 1/a", 1);
					// Type index 1 is stored as type 8 and shown as Core.
					Assert.Equal(8, lCore.Type);
					Assert.Equal(100, lCore.SupNo);
					// The RGA is stored upper case with its space removed: "rga 1/a" becomes
					// "RGA1/A".
					Assert.Equal("RGA1/A", lCore.ProformaRef);
					Assert.Equal("RGA : RGA1/A (Core)", h.Get<Label>("labTvDateUser").Text);

					h.Click("buttonReturnStandby_Click");
					Assert.Equal(14, h.Page);
					// A supplier number edited after its check needs OK again before Create.
					h.Click("buttonNewReturn_Click");
					h.Get<TextBox>("textBoxSupNo").Text = "300";
					h.ToolBar("toolBarSearchForSupp_ButtonClick", "toolBarSearchForSupp", 1);
					Assert.True(h.Pump(() => h.Get<Label>("labelSupName").Text == "Gates Canada"));
					h.Get<TextBox>("textBoxRGA").Text = "X";
					Assert.True(h.Get<Button>("buttonCreateReturn").Enabled);
					// Editing the number after its check disables Create again.
					h.Get<TextBox>("textBoxSupNo").Text = "300x";
					Assert.False(h.Get<Button>("buttonCreateReturn").Enabled);
					h.Click("buttonCancel_Click");
					Batch lProduct = Create(h, "Day", true, "R-2", 0);
					// Found by name, supplier 200; type index 0 is stored as type 7.
					Assert.Equal(7, lProduct.Type);
					Assert.Equal(200, lProduct.SupNo);

					h.Click("buttonReturnStandby_Click");
					Assert.True(h.Pump(() => Rows(h) == 2));
					// The second row is the product return, created second.
					h.Get<DataGrid>("dataGridReturns").CurrentRowIndex = 1;
					h.Click("buttonSelectReturnBatch_Click");
					Assert.True(h.Pump(() => h.Page == 3 && !h.Get<bool>("FLoadFullTree")));
					Assert.Equal("Return " + lProduct.BatchNo + " (Sup: 200)", h.Get<Label>("labTvBatchStore").Text);
					// No message was shown during the whole run.
					Assert.Empty(h.Messages);
					h.Settle();
				}
			});
		}

		[Fact]
		public void ExistingReturnsAreFoundByEachCriterionAndOpened()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					Batch lCore = Seed(h, 8, 100, "A1");
					Batch lProduct = Seed(h, 7, 200, "B2");
					OpenReturns(h);
					Assert.True(h.Pump(() => Rows(h) == 2));
					// A tap on the first row's RGA.
					h.Get<DataGrid>("dataGridReturns").CurrentCell = new DataGridCell(0, 1);
					h.Click("buttonExistingReturn_Click");
					Assert.Equal(16, h.Page);
					// The list opens with every criterion cleared: both types.
					Assert.True(h.Pump(() => Rows(h) == 2));

					// Supplier by name from the search page's own box.
					h.Get<TextBox>("textBoxSuppReturnBatchesSearch").Text = "Day";
					// Button 0 of the search page's own toolbar is Find, by name.
					h.ToolBar("toolBarSearchForSupp_ButtonClick", "toolbarSearchForSuppliersExistingBatch", 0);
					Assert.True(h.Pump(() => h.Page == 5));
					h.Click("btnSelectSup_Click");
					Assert.Equal(16, h.Page);
					// Choosing the supplier writes its number into the search box.
					Assert.Equal("200", h.Get<TextBox>("textBoxSuppReturnBatchesSearch").Text);
					h.Click("buttonExistingReturnSearch_Click");
					Assert.True(h.Pump(() => Found(h) == lProduct.BatchNo.ToString()));

					h.Get<TextBox>("textBoxSuppReturnBatchesSearch").Text = "";
					// The RGA search ignores case: "a1" finds "A1".
					h.Get<TextBox>("textBoxRGAReturnSearch").Text = "a1";
					h.Click("buttonExistingReturnSearch_Click");
					Assert.True(h.Pump(() => Found(h) == lCore.BatchNo.ToString()));
					h.Get<TextBox>("textBoxRGAReturnSearch").Text = "";
					h.Get<TextBox>("textBoxReturnBatch").Text = lProduct.BatchNo.ToString();
					h.Click("buttonExistingReturnSearch_Click");
					Assert.True(h.Pump(() => Found(h) == lProduct.BatchNo.ToString()));
					// The row found shows its own cells, whatever was shown over the list before.
					DataGrid lFound = h.Get<DataGrid>("dbGridSearchReturn");
					// Every visible edit box over the grid must show the current cell's value.
					Assert.DoesNotContain(lFound.Controls.OfType<TextBox>(), t => t.Visible && t.Text != Convert.ToString(lFound[lFound.CurrentCell]));
					h.Get<TextBox>("textBoxReturnBatch").Text = "";
					// Type index 1 finds only the core return (type 8).
					h.Get<ComboBox>("comboBoxReturnSearchType").SelectedIndex = 1;
					h.Click("buttonExistingReturnSearch_Click");
					Assert.True(h.Pump(() => Found(h) == lCore.BatchNo.ToString()));

					h.Click("buttonSelectExistingReturnBatch_Click");
					Assert.True(h.Pump(() => h.Page == 3 && !h.Get<bool>("FLoadFullTree")));
					// The opened core return shows its RGA and type in the header.
					Assert.Equal("RGA : A1 (Core)", h.Get<Label>("labTvDateUser").Text);
					h.Settle();
				}
			});
		}

		[Fact]
		public void ASupplierCheckedOnTheSearchPageIsJudgedAsAReturnSupplier()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					OpenReturns(h);
					h.Click("buttonExistingReturn_Click");
					h.Settle();
					// Monroe (400) has no open order: still a valid supplier for a return.
					h.Get<TextBox>("textBoxSuppReturnBatchesSearch").Text = "400";
					// Button 1 checks the typed number as a supplier.
					h.ToolBar("toolBarSearchForSupp_ButtonClick", "toolbarSearchForSuppliersExistingBatch", 1);
					h.Settle();
					Assert.Empty(h.Messages);
					h.Get<TextBox>("textBoxSuppReturnBatchesSearch").Text = "999";
					h.ToolBar("toolBarSearchForSupp_ButtonClick", "toolbarSearchForSuppliersExistingBatch", 1);
					// An unknown number gives exactly one message.
					Assert.True(h.Pump(() => h.Messages.Count == 1));
					Assert.Equal("Invalid Supplier", h.Messages[0]);
					h.Settle();
				}
			});
		}

		[Fact]
		public void ScannedQuantitiesOfAProductReturnLeaveTheStockWhenFinished()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					OpenReturns(h);
					Batch lBatch = Create(h, "100", false, "R1", 0);
					h.Scan("028851234566");
					// The first scan makes the line and shows the product on the last-scan label;
					// the second raises it to 2.
					Assert.True(h.Pump(() => lBatch.Lines.Count == 1));
					Assert.Equal("BOS 0986494012 Brake pad set, front", h.Get<Label>("labLastRetScan").Text);
					h.Scan("028851234566");
					Assert.True(h.Pump(() => lBatch.Lines[0].NewQtyScan == 2));

					// Three more typed in the return's quantity box, Enter moves to the tree.
					TextBox lQty = h.Get<TextBox>("textBoxScanQtyReturn");
					lQty.Focus();
					lQty.Text = "3";
					// The key-up handler is called directly with Enter, after the typed 3.
					h.Call("edScanQty_KeyUp", lQty, new KeyEventArgs(Keys.Enter));
					// 2 scanned plus 3 typed gives 5 on the line and in the total box.
					Assert.True(h.Pump(() => lBatch.Lines[0].NewQtyScan == 5));
					Assert.Equal("5", h.Get<TextBox>("textBoxTotalReturnQty").Text);

					h.Click("buttonReturnFinish_Click");
					Assert.True(h.Pump(() => !lBatch.IsOpen && h.Page == 14));
					// Finishing closes the batch and takes the returned units out of stock: 12
					// less 5 leaves 7.
					Assert.Equal(7, h.Server.Data.Product(1001).QtyStock(1));
					// The closed batch is no longer listed.
					Assert.True(h.Pump(() => Rows(h) == 0));
					h.Settle();
				}
			});
		}

		[Fact]
		public void BatchInfoOpensFromTheReturnListAndTheSearch()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// An open type 9 return for supplier 300.
					Batch lBatch = Seed(h, 9, 300, "D9");
					string lHeader = null;
					h.OnDialog = f =>
					{
						// The dialog's header label is private, so it is read through reflection
						// before the dialog is closed with OK.
						lHeader = ((Label)f.GetType().GetField("labHeader", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text;
						f.DialogResult = DialogResult.OK;
					};
					OpenReturns(h);
					Assert.True(h.Pump(() => Rows(h) == 1));
					// Button 0 of the return list's toolbar opens the info dialog for the current
					// row.
					h.ToolBar("toolBarReturnMenu_ButtonClick", "toolBarReturnMenu", 0);
					Assert.True(h.Pump(() => lHeader != null));
					// A type 9 batch is headed "RT-D " and its number.
					Assert.Equal("RT-D " + lBatch.BatchNo, lHeader);

					lHeader = null;
					h.Click("buttonExistingReturn_Click");
					Assert.True(h.Pump(() => Rows(h) == 1));
					// The search page's toolbar opens the same dialog for the row found.
					h.ToolBar("toolBarSearchReturnBatches_ButtonClick", "toolBarSearchReturnBatches", 0);
					Assert.True(h.Pump(() => lHeader != null));
					Assert.Equal("RT-D " + lBatch.BatchNo, lHeader);
					h.Settle();
				}
			});
		}
	}
}
