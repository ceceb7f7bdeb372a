/*
 * Drives the form's picking, stock adjustment and return screens. Event handlers read the bound
 * tables and binding sources, switch pages with SetPageForm and send XML requests built by
 * BCXmlTrx through SendXmlTrx. The picking detail page walks BindingSourcePickingItems row by row.
 * Moves and changes there call DisplayAndRenamePickButtons, so the navigation and action buttons
 * match the current row, the batch type from GetPickingType and the rights in UserModAcc. The
 * stock adjustment page keeps its added and real-stock fields in step as focus leaves them, and
 * writes to the row only on Confirm. Return creation checks the supplier number and cleans the RGA
 * text before the create request is sent.
 */
namespace BC_frmScanMain
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using System.Text.RegularExpressions;
	using Symbol.Barcode;
	using Microsoft.WindowsCE.Forms;
	using Symbol.Audio;
	using System.Data;
	using Symbol.StandardForms;
	using BC_treeViewUtils;
	using BC_XmlTrx;
	using BC_frmShowMessage;
	using BC_PowerMonitoring;

	public partial class FrmScanMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the tree for one batch line, selects that line's node and primes the quantity
		/// fields. FInternTreeBuild is true for the whole rebuild and is lowered in the finally
		/// block even when a step throws.
		/// </summary>
		public  void FillAndDisplayTreeView(TreeView tv, int pBatchNo, int pSeqNo, string pLastUpc, BatchType pTypeNo, bool pDoSearch)
		{
			try
			{
				FInternTreeBuild = true;
				SetPageForm(PAGE_TREE);
				// BeginUpdate and EndUpdate bracket the refresh, so the tree is redrawn once
				// instead of once per node change.
				tv.BeginUpdate();
				bool lPartialBatch = TreeViewUtils.RefreshTreeViewItem(null, false, tv, pBatchNo, pSeqNo, BatchDetailTable, pLastUpc, pTypeNo);

				tv.EndUpdate();
				tv.Refresh();

				//Recuperation du Qty existant
				DataRow lRow = BatchDetailTable.Rows.Find(new object[] { pBatchNo, pSeqNo });
				// The row is looked up by the table's key of batch number and sequence number.
				// With no matching row the quantity stays 0 and no node is added or selected.
				int lQty = 0;

				if (lRow != null)
				{
					lQty = Convert.ToInt32(lRow["NEW_QTY_SCAN"]);
			
					if (!lPartialBatch) //Partial batch vas ajouter le noeud dans le refresh
					{
						TreeViewUtils.addNewPartNode(tv, lRow, FTypeNo);
					}

					// With LINE_CODE "AB" and ITEM_CODE "123" the status bar reads "Item AB 123
					// Been Refreshed".
					string lScanStr = Convert.ToString(lRow["LINE_CODE"]) + " " + Convert.ToString(lRow["ITEM_CODE"]);
					this.SetStatusBarTxt("Item " + lScanStr + " Been Refreshed");

					// Searches the top-level nodes from index 0 to the last for the row's SEQ_NO.
					// If no node matches, FocusLastItem is used instead.
					System.Windows.Forms.TreeNode lNode = TreeViewUtils.FindNodeSeqNo(tv, 0, tv.Nodes.Count - 1, Convert.ToInt32(lRow["SEQ_NO"]));
					if (lNode != null)
					{
						tv.SelectedNode = lNode;
					}
					else
						FocusLastItem();
				}

				// A stored scan quantity of 0, or a missing row, shows a total of 1. NEW_QTY_SCAN
				// 4 shows 4 and NEW_QTY_SCAN 0 shows 1.
				if (lQty == 0)
				{
					lQty = 1;
				}

				// Both the scan and the return field pairs are reset the same way: the entry box
				// is emptied and the total shows lQty.
				edScanQty.Text = "";
				edTotalQty.Text = Convert.ToString(lQty);
				textBoxScanQtyReturn.Text = "";
				textBoxTotalReturnQty.Text = Convert.ToString(lQty);
			}
			finally
			{
				FInternTreeBuild = false;
			}
		}

		public void DownloadTreeView(TreeView tv)
		{
			// Download TreeView elements
			tv.Nodes.Clear();
			// The tree and BatchDetailTable are both emptied before the request is sent, so no
			// node or row of the earlier batch is left behind.
			BatchDetailTable.Clear();
			SendXmlTrx(BCXmlTrx.GetBatchMaxSeq(FBatchNo, FGunNo, FUserName, FTypeNo));
		}

		public void DownloadPickingBatchDetails()
		{
			// Download TreeView elements
			PickDetailTable.Clear();
			// Only the picking table is cleared here, while the tree and BatchDetailTable stay as
			// they are. The request sent is the same batch-max-seq request that DownloadTreeView
			// sends.
			SendXmlTrx(BCXmlTrx.GetBatchMaxSeq(FBatchNo, FGunNo, FUserName, FTypeNo));
		}

		public void PickingCalculateTotals()
		{
			// An empty table clears the status bar instead of computing sums.
			if (PickDetailTable.Rows.Count > 0)
			{
				// With QTY_PICK 2, 0, 5 and QTY 4, 1, 5 over three rows, the status bar reads
				// "Total Picking: 7 / 10".
				SetStatusBarTxt(String.Format("Total Picking: {0} / {1}", Convert.ToInt32(PickDetailTable.Compute("Sum(QTY_PICK)", null)), Convert.ToInt32(PickDetailTable.Compute("Sum(QTY)", null))));
			}
			else
			{
				SetStatusBarTxt(String.Empty);
			}
		}

		private void edProduct_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (character 13) with non-blank text acts as a tap on the toolbar's search
			// button. Blank text is ignored.
			if ((e.KeyChar == 13) && (edProduct.Text.Trim() != ""))
			{
				tbProdFind_ButtonClick(null, new ToolBarButtonClickEventArgs(tbBtnProdSearch));
			}
		}

		private void edSearchLine_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same Enter-to-button pattern as edProduct_KeyPress, here for the line search OK
			// button.
			if ((e.KeyChar == 13) && (edSearchLine.Text.Trim() != ""))
			{
				tbLineSearch_ButtonClick(null, new ToolBarButtonClickEventArgs(tbBtnLineOk));
			}
		}


		private void edCycCntLine_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same Enter-to-button pattern, here for the inventory line code OK button.
			if ((e.KeyChar == 13) && (edCycCntLine.Text.Trim() != ""))
			{
				tBarInvLineCode_ButtonClick(null, new ToolBarButtonClickEventArgs(tbBtnInvOk));
			}
		}

		private void edNotFndQty_LostFocus(object sender, System.EventArgs e)
		{
			// The -99999 default makes text that is not a number fail the same negative check.
			// Focus is then kept on the box with its text selected.
			int lVal = Utils.StrToInt32Def(edNotFndQty.Text.Trim(), -99999);

			if (lVal < 0)
			{
				ShowMessage("Invalid Value", "", MessageTypeEnum.MsgWarning);
				edNotFndQty.Focus();
				edNotFndQty.SelectAll();
			}
		}

		private void edNewQty_LostFocus(object sender, System.EventArgs e)
		{
			// Same check as edNotFndQty_LostFocus: 0 passes, and only negative or unparsable text
			// is rejected.
			int lVal = Utils.StrToInt32Def(edNewQty.Text.Trim(), -99999);

			if (lVal < 0)
			{
				ShowMessage("Invalid Value", String.Empty, MessageTypeEnum.MsgWarning);
				edNewQty.Focus();
				edNewQty.SelectAll();
			}
		}

		private void WarnUser(int pType, int pRefNo)
		{
			string lMsg;
			// pType 1 is an order, 2 a return, and any other value is reported as a transfer. For
			// pType 2 and pRefNo 45 the message is "Return #45 is now available or is updated."
			if (pType == 1)
			{
				lMsg = String.Format("Order #{0} is now available.", pRefNo);
			}
			else
			{
				lMsg = "{0} #{1} is now available or is updated.";
				switch (pType)
				{
					case 2:
						lMsg = String.Format(lMsg, "Return", pRefNo);
						break;
					default:
						lMsg = String.Format(lMsg, "Transfert", pRefNo);
						break;
				}
			}

			// On the batch selection page the active batch list is also requested again. The login
			// and menu pages get no warning at all.
			switch (tabCtrlMain.SelectedIndex)
			{
				case PAGE_BATCH_SELECT:
					BcSound.PlayWarningSound();
					ShowMessage(lMsg + "  The grid will be refreshed.", "Warning", MessageTypeEnum.MsgWarning);
					SendXmlTrx(BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, this.FTypeNo, FStoreSelected));
					break;
				case PAGE_LOGIN:
				case PAGE_MENU:
					break;
				default:
					BcSound.PlayWarningSound();
					ShowMessage(lMsg, "Warning", MessageTypeEnum.MsgWarning);
					break;
			}
		}

		private void toolBarPickBut_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Buttons are told apart by their index in the toolbar. Only index 0 acts: it empties
			// the reference box, and the filter built from an empty box matches every reference.
			int buttonPos = this.toolBarPickBut.Buttons.IndexOf(e.Button);
			switch (buttonPos)
			{
				case (0):	//Cancel
					edBatchRefPick.Text = "";
					break;
			}
		}

		private void edBatchRefPick_TextChanged(object sender, System.EventArgs e)
		{
			// LIKE wildcards and brackets are wrapped in brackets so they match literally, and
			// single quotes are doubled for the filter's string literal. Typing A*1' gives the
			// pattern A[*]1''.
			System.Text.StringBuilder lPattern = new System.Text.StringBuilder();
			foreach (char c in edBatchRefPick.Text.Trim())
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					lPattern.Append('[').Append(c).Append(']');
				else if (c == '\'')
					lPattern.Append("''");
				else
					lPattern.Append(c);
			}
			// The pattern is wrapped in * on both sides, so it matches anywhere in PROFORMA_REF.
			// An empty box gives LIKE '**', which keeps every row.
			BindingSourceActiveBatches.Filter = String.Format("PROFORMA_REF LIKE '*{0}*'", lPattern.ToString());
			// Mono's grid redraws itself only when the number of rows changes: one row for another is drawn here.
			dbGridBatch.Invalidate();
		}

		private void edBatchRefPick_GotFocus(object sender, System.EventArgs e)
		{
			// Scan mode and reading are switched on only while the reference box is visible and
			// focused. The LostFocus handler below switches them off again under the same
			// visibility test.
			if (edBatchRefPick.Visible)
			{
				ToggleScanMode(true);
				RestartRead();
			}
		}

		private void edBatchRefPick_LostFocus(object sender, System.EventArgs e)
		{
			if (edBatchRefPick.Visible)
			{
				ToggleScanMode(false);
				StopRead();
			}
		}

		public void DisplayAndRenamePickButtons()
		{
			DataRowView lRow = BindingSourcePickingItems.Current as DataRowView;
			int progress = BindingSourcePickingItems.Position;

			//Disable the appropirate navigation buttons
			int pickType = GetPickingType();
			butPDPrevProd.Enabled = (progress > 0);
			// rows counts the non-null SEQ_NO values of the whole PickDetailTable, not of the
			// binding source's view. With 5 rows, Next is disabled at position 4 and Previous at
			// position 0.
			int rows = Convert.ToInt32(PickDetailTable.Compute("Count(SEQ_NO)", ""));
			butPDNextProd.Enabled = (progress < rows - 1);

			//Display the corresponding buttons
			if (lRow != null)
			{
				//with accepting bypass inventory stock return piece will be 0 but will not go in pieceFound
				butPDAdjStock.Visible = ((Convert.ToInt32(lRow["PROD_NO"]) > 0) && (Convert.ToInt32(lRow["QTY_PICK"]) < Convert.ToInt32(lRow["QTY"]))) && UserModAcc.PickingInventoryAdjustment;
				// A type of 0 from GetPickingType matches no case, so the BO and invoice buttons
				// keep the visibility and text they already had.
				switch (pickType)
				{
					case (int)BatchType.btCreatePickingList:
					{
						// BO shows only while some line of the table still has quantity left. The
						// other button reads Invoicing or Standby depending on the invoicing
						// right.
						butPDBO.Visible = (Convert.ToInt32(PickDetailTable.Compute("Sum(QTY_LEFT)", "")) > 0) && UserModAcc.PickingBOConfirmation;
						butPDBO.Text = "BO";
						butPDInvSB.Text = UserModAcc.PickingInvoice ? "Invoicing": "Standby";
						butPDInvSB.Visible = true ;					
						break;
					}
					case (int)BatchType.btReturnProduct:
					{
						// For a return exactly one of the two buttons shows: Hold without the
						// return right, or Return with it.
						butPDBO.Visible = !UserModAcc.PickingReturn;
						butPDBO.Text = "Hold";
						butPDInvSB.Visible = UserModAcc.PickingReturn;
						butPDInvSB.Text = "Return";
						break;
					}
					case (int)BatchType.btTransfert:
					{
						butPDBO.Visible = false;
						butPDBO.Text = "";
						butPDInvSB.Text = "Ship";
						butPDInvSB.Visible = true;					
						break;
					}
				}
			}
			else
			{
				// With no current row, all three action buttons are hidden.
				butPDAdjStock.Visible = false;
				butPDBO.Visible = false;
				butPDInvSB.Visible = false;
			}
		}

		private void toolBarPickDetOpt_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolBar lSender = (ToolBar)sender;

			int buttonPos = lSender.Buttons.IndexOf(e.Button);
			switch (buttonPos)
			{
				case (0):	//Options
				{
					// The menu opens at the fixed point (159, 22) relative to toolBarPDOpt,
					// whichever toolbar raised the click.
					contextMenuPicking.Show(toolBarPDOpt, new Point(159, 22));
					break;
				}
			}
		}

		private void grdGPDItems_DoubleClick(object sender, System.EventArgs e)
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;

			if (lCurrent != null)
			{
				// Rows whose IS_COMPLETED_X is "X" cannot be opened, and double-clicking them does
				// nothing.
				if (Convert.ToString(lCurrent["IS_COMPLETED_X"]) != "X")
				{
					LoadPickingItem();
					this.DisplayAndRenamePickButtons();
					SetPageForm(PAGE_PICK_DETAIL);
				}
			}
		}

		private void butGPDBack_Click(object sender, System.EventArgs e)
		{
			// Returns to the row whose SEQ_NO butPDListProds_Click saved. The position is looked
			// up by value, so a re-sort in the grid does not change which item the detail page
			// shows.
			BindingSourcePickingItems.Position = BindingSourcePickingItems.Find("SEQ_NO", CurrentDetailSeqNo);
			SetPageForm(PAGE_PICK_DETAIL);
		}

		private void radGPD_SetSorting(object sender, System.EventArgs e)
		{
			// The bin radio sorts by location and the product radio by product. With neither
			// checked, the list is left unsorted.
			if (radGPDBin.Checked)
			{
				FPickingListSorting = PickingListSorting.ByLocalisation;
			} //End if
			else if (radGPDProduct.Checked)
			{
				FPickingListSorting = PickingListSorting.ByProduct;
			} //End if
			else
			{
				FPickingListSorting = PickingListSorting.NotSorted;
			} //End if

			SortPickingList();
			// The same rows in another order: Mono's grid must be told to draw them again.
			grdGPDItems.Invalidate();
		} //End sub

		private void butPDListProds_Click(object sender, System.EventArgs e)
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;
			// The current SEQ_NO is saved so that butGPDBack_Click can come back to this same
			// item.
			CurrentDetailSeqNo = Convert.ToInt32(lCurrent["SEQ_NO"]);

			SetPageForm(PAGE_GRID_PICK_DETAIL);
		}

		private void butPDPrevProd_Click(object sender, System.EventArgs e)
		{
			PickingPrevious();
		}

		private void butPDNextProd_Click(object sender, System.EventArgs e)
		{
			PickingNext();
		}

		private void menuItCancelPicking_Click(object sender, System.EventArgs e)
		{
			string lWhat = "";

			// An unrecognised type leaves lWhat empty, and the question then has no word before
			// the pack slip. The cancel request is sent only on a Yes answer.
			switch (GetPickingType())
			{
				case ((int)BatchType.btCreatePickingList):
					lWhat = "Order";
					break;
				case ((int)BatchType.btReturnProduct):
					lWhat = "Return";
					break;
				case ((int)BatchType.btTransfert):
					lWhat = "Transfer";
					break;
			}
			string lMsg = String.Format("Do you want to cancel Picking List for {0} {1} ?", lWhat, FPackSlip);

			if (this.ShowMessage(lMsg, "Confirmation", MessageTypeEnum.MsgQuestion) == mrResult.mrYes)
			{
				SendXmlTrx(BCXmlTrx.GetCancelBatchPickingXml(FBatchNo, FGunNo, FUserName, FLng));
			}
		}

		private void menuItBackMainPicking_Click(object sender, System.EventArgs e)
		{
			// Leaving picking shows the tree page, turns scan mode off and asks again for the
			// active batch list.
			SetPageForm(PAGE_TREE);
			ToggleScanMode(false);
			SendXmlTrx(BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, this.FTypeNo, FStoreSelected));
		}

		private bool LoadPickingItem()
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;
			// Buttons are set up before the fields are filled. PickingPrevious, PickingNext and
			// grdGPDItems_DoubleClick set them up again after this returns.
			DisplayAndRenamePickButtons();

			if (lCurrent != null)
			{
				txtPDLine.Text = Convert.ToString(lCurrent["LINE_CODE"]);
				txtPDItem.Text = Convert.ToString(lCurrent["ITEM_CODE"]);
				// The description column name is DESCR followed by the text of FLng, so each
				// language reads its own column.
				txtPDDescr.Text = Convert.ToString(lCurrent["DESCR" + FLng.ToString()]);
				txtPDBin1.Text = Convert.ToString(lCurrent["BIN1"]);
				txtPDBin2.Text = Convert.ToString(lCurrent["BIN2"]);
				txtPDBin3.Text = Convert.ToString(lCurrent["BIN3"]);
				txtPDStock.Text = Convert.ToString(lCurrent["QTY1"]);
				txtPDOrder.Text = Convert.ToString(lCurrent["QTY"]);
				txtPDPick.Text = Convert.ToString(lCurrent["QTY_PICK"]);

				// IS_COMPLETED 1 locks both the checkbox and the quantity box, and any other value
				// leaves them editable. The method returns that completed state, or false when
				// there is no current row.
				bool lComplete = Convert.ToInt32(lCurrent["IS_COMPLETED"]) == 1;
				chkPDDone.Checked = lComplete;
				chkPDDone.Enabled = !lComplete;
				txtPDQty.Enabled = !lComplete;
				// Fix for bug 2635 - always set the focus to qty when refreshing the page...
				if (txtPDQty.Enabled){
					txtPDQty.Focus();
				} 
				return (chkPDDone.Checked);
			} //End if

			return false;
		} //End function

		/// <summary>
		/// Steps one row back and reloads the page. The Previous button is enabled only above
		/// position 0, which keeps the step inside the list.
		/// </summary>
		private void PickingPrevious()
		{
			// Select previous prod

			BindingSourcePickingItems.Position -= 1;
			LoadPickingItem();
			this.DisplayAndRenamePickButtons();
		}

		/// <summary>
		/// Steps one row forward and reloads the page. The Next button is enabled only below the
		/// last row, which keeps the step inside the list.
		/// </summary>
		private void PickingNext()
		{
			// Select next prod

			BindingSourcePickingItems.Position += 1;
			LoadPickingItem();
			this.DisplayAndRenamePickButtons();
		}

		private void butPDInvSB_Click(object sender, System.EventArgs e)
		{
			// Closes the batch from the button that reads Invoicing, Standby, Return or Ship,
			// depending on the batch type.
			CloseBatchPicking();
		}

		private void butPDAdjStock_Click(object sender, System.EventArgs e)
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;

			// Fill with actual info
			txtPASLine.Text = txtPDLine.Text;
			txtPASItem.Text = txtPDItem.Text;
			// Real stock starts equal to the picked quantity with 0 added, and the stored QTY1 is
			// shown beside them.
			txtPASInStock.Text = Convert.ToString(lCurrent["QTY1"]);
			txtPASActPick.Text = Convert.ToString(lCurrent["QTY_PICK"]);
			txtPASAddQty.Text = "0";
			txtPASRealStock.Text = txtPASActPick.Text;
			//Focus on add quantity
			txtPASAddQty.Focus();

			SetPageForm(PAGE_PICK_ADJ_STOCK);
		}

		private void butPASCancel_Click(object sender, System.EventArgs e)
		{
			// Reset values
			txtPASLine.Text = "";
			// Nothing has been written to the row yet, so cancelling only empties this page's
			// fields and returns to the detail page.
			txtPASItem.Text = "";
			txtPASInStock.Text = "";
			txtPASActPick.Text = "";
			txtPASAddQty.Text = "";
			txtPASRealStock.Text = "";

			SetPageForm(PAGE_PICK_DETAIL);
		}

		private void txtPASAddQty_KeyUp(object sender, KeyEventArgs e)
		{
			const int ENTER_KEY = 13;
			if (e.KeyValue == ENTER_KEY)
			{
				// Enter moves focus on to the real stock field, so the added quantity is left
				// behind and its LostFocus recalculation can run.
				txtPASRealStock.Focus();
			} //End if
		}

		private void txtPASAddQty_LostFocus(object sender, System.EventArgs e)
		{
			if (txtPASAddQty.Text.Length > 0)
			{
				// Real stock is the quantity already picked plus the added quantity. With 3 picked
				// and 2 added, it shows 5. Text that is not a number adds nothing.
				txtPASRealStock.Text = Convert.ToString(Convert.ToInt32(txtPASActPick.Text) + Utils.StrToInt32Def(txtPASAddQty.Text, 0));
			} //End if
		}

		private void txtPASRealStock_KeyUp(object sender, KeyEventArgs e)
		{
			const int ENTER_KEY = 13;
			if (e.KeyValue == ENTER_KEY)
			{
				// Enter moves focus on to the Cancel button and leaves the real stock field.
				butPASCancel.Focus();
			} //End if
		}

		private void txtPASRealStock_LostFocus(object sender, System.EventArgs e)
		{
			if (txtPASRealStock.Text.Length > 0)
			{
				// This is the reverse of the add-quantity handler, so the two fields stay
				// consistent. Real stock 5 with 3 picked gives an added quantity of 2, and
				// whichever field loses focus last wins. Text that is not a number is replaced by
				// the picked quantity, nothing added, so Confirm always finds a number.
				txtPASRealStock.Text = Convert.ToString(Utils.StrToInt32Def(txtPASRealStock.Text, Convert.ToInt32(txtPASActPick.Text)));
				txtPASAddQty.Text = Convert.ToString(Convert.ToInt32(txtPASRealStock.Text) - Convert.ToInt32(txtPASActPick.Text));
			} //End if
		}

		private void butPASConfirm_Click(object sender, System.EventArgs e)
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;

			lCurrent.BeginEdit();
			// The row's QTY1 takes the real stock, and the detail page's stock box is refreshed
			// from the row. The server then receives the same figure together with PROD_NO and
			// PICK_NO.
			lCurrent["QTY1"] = Convert.ToInt32(txtPASRealStock.Text);
			txtPDStock.Text = Convert.ToString(lCurrent["QTY1"]);
			lCurrent.EndEdit();

			// Update information on the server
			SendXmlTrx(BCXmlTrx.UpdateAjustInvStockXml(Convert.ToInt32(lCurrent["PROD_NO"]), FGunNo, FStoreSelected, Convert.ToInt32(txtPASRealStock.Text), Convert.ToInt32(lCurrent["PICK_NO"]), FUserName));
		}

		private void txtPASAddQty_GotFocus(object sender, System.EventArgs e)
		{
			// All text is selected on focus, so a typed value replaces the old one instead of
			// adding to it.
			txtPASAddQty.SelectAll();
		}

		private void txtPASRealStock_GotFocus(object sender, System.EventArgs e)
		{
			txtPASRealStock.SelectAll();
		}

		private void butPDBO_Click(object sender, System.EventArgs e)
		{
			// For a picking list this creates a back order. For a return, where the button reads
			// Hold, it sends the return to standby. A transfer hides the button, so no request is
			// sent.
			switch (GetPickingType())
			{
				case ((int)BatchType.btCreatePickingList):
					this.SendXmlTrx(BCXmlTrx.CreateBO(FBatchNo, this.FGunNo, this.FUserName));
					break;
				case ((int)BatchType.btReturnProduct):
					this.SendXmlTrx(BCXmlTrx.PickSendRetSB(FBatchNo, this.FGunNo, this.FUserName));
					break;
				default:
					break;
			}
		}

		private void chkPDDone_Click(object sender, System.EventArgs e)
		{
			DataRowView lCurrent = BindingSourcePickingItems.Current as DataRowView;
			if (chkPDDone.Checked)
			{	//Can only set to true
				// Only checking the box acts, and only when QTY_PICK is filled in and above 0.
				// Otherwise the box is unchecked again.
				if ((!Convert.ToString(lCurrent["QTY_PICK"]).Equals("")) && Convert.ToInt32(lCurrent["QTY_PICK"]) > 0)
				{
					UpdatePickQty();
					if (chkPDDone.Checked)
					{
						// The line is marked complete in the row (IS_COMPLETED 1) and on the
						// server, and the checkbox is disabled, so completion cannot be undone
						// from this page.
						chkPDDone.Enabled = false;

						lCurrent.BeginEdit();
						lCurrent["IS_COMPLETED"] = 1;
						lCurrent.EndEdit();
						SendXmlTrx(BCXmlTrx.SetProdCompletedXml(Convert.ToInt32(lCurrent["PICK_NO"]), Convert.ToInt32(lCurrent["SEQ_NO"]), FGunNo, FUserName));
					}
				}
				else
					chkPDDone.Checked = false;
			}
			DisplayAndRenamePickButtons();
		}

		private void txtPDQty_KeyUp(object sender, KeyEventArgs e)
		{
			const int ENTER_KEY = 13;

			if (e.KeyValue == ENTER_KEY)
			{
				UpdatePickQty();
			}
		}

		private void UpdatePickQty()
		{	
			// Blank text or a negative number does nothing. A value of 0 or more turns scan mode
			// on and restarts reading.
			if (txtPDQty.Text.Trim().Length > 0 && Convert.ToInt32(txtPDQty.Text) >= 0)
			{
				ToggleScanMode(true);
				RestartRead();
			}
		}

		private int GetPickingType()
		{

			// The type comes from the current active batch row, not from the picking item. ORD and
			// CMD both mean a picking list, and an unknown code or no row gives 0.
			DataRowView lCurrent = BindingSourceActiveBatches.Current as DataRowView;

			if (lCurrent != null)
			{
				string type = Convert.ToString(lCurrent["PICK_TYPE"]);
				if (type == "ORD" || type == "CMD")
					return (int)BatchType.btCreatePickingList;
				else if (type == "RET")
					return (int)BatchType.btReturnProduct;
				else if (type == "TRX")
					return (int)BatchType.btTransfert;
				else
					return 0;
			}
			else
				return 0;
		} //Function GetPickingType

		public void PowerMonReadFlag(object sender, System.EventArgs e)
		{
			// Waking reconnects and restarts reading, while light sleep only reconnects. Unknown
			// returns at once, and the other states do nothing.
			PowerMonitoring.PowerInfo info = PowerMon.GetNextPowerInfo();
			switch (info.Flags)
			{
				case PowerMonitoring.SystemPowerStates.Wake:
					{
						connectToServer(false);
						RestartRead();
						break;
					}
				case PowerMonitoring.SystemPowerStates.Off:
					{
						break;
					}
				case PowerMonitoring.SystemPowerStates.Suspend:
					{
						break;
					}
				case PowerMonitoring.SystemPowerStates.Critical:
					{
						break;
					}
				case PowerMonitoring.SystemPowerStates.Unknown:
					{
						return;
					}
				case PowerMonitoring.SystemPowerStates.LigthSleep:
					{
						connectToServer(false);
						break;
					}
				case PowerMonitoring.SystemPowerStates.Sleep:
					{
						break;
					}
			} //End Select
		}

		private void cmBoxDB_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Combo index plus one is the database No, so index 0 selects the row with No=1. With
			// no matching row, host and port stay unchanged.
			FLastSessionDb = cmBoxDB.SelectedIndex + 1;
			DataRow[] lRows = DbListTable.Select("No=" + Convert.ToString(FLastSessionDb));

			if (lRows.Length > 0)
			{
				DataRow lRow = lRows[0];
				// Host and port are set from the chosen row before the store list and scan info
				// requests are sent.
				FHost = Convert.ToString(lRow["IP"]);
				FPort = Convert.ToInt16(lRow["PORT"]);
				List<string> Xml = BCXmlTrx.GetStoreListXml(FGunNo, FUserName, FLng);
				SendXmlTrx(Xml);
				Xml = BCXmlTrx.GetScanInfoXml(FGunNo, FUserName);
				SendXmlTrx(Xml);
			}
		}

		private void panReturn_Click(object sender, System.EventArgs e)
		{
			ConfigureMainMenu(ScanMode.smReturn, (Panel)sender);
			FScanMode = ScanMode.smReturn;
			SetHeaderVariableInfo(FUserName);
			SetPageForm(PAGE_RETURN_SELECT);
			// The return batch list is always asked for with the return batch type, whatever
			// FTypeNo holds.
			List<String> xml = BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, BatchType.btReturnProduct, FStoreSelected);
			SendXmlTrx(xml);
		}

		private void buttonNewReturn_Click(object sender, System.EventArgs e)
		{
			SetPageForm(PAGE_CREATE_RETURN);
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			SetPageForm(PAGE_RETURN_SELECT);
		}

		private void panReturnMenu_Click(object sender, System.EventArgs e)
		{
			SetHeaderVariableInfo(FUserName);
			SetPageForm(PAGE_MENU);
		}

		private void toolBarSearchForSupp_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Two toolbars share this handler, and the toolbar's name decides which supplier box
			// and which button set are used.
			bool isCreateBatch = ((ToolBar)sender).Name == "toolBarSearchForSupp";
			//Fix Bug 2564 - Utilisation du bon textbox textBoxSuppReturnBatchesSearch pour le bouton toolbarSearchForSuppliersExistingBatch
			TextBox ltTextBox = isCreateBatch ? textBoxSupNo : textBoxSuppReturnBatchesSearch;
			ToolBar ltToolBar = isCreateBatch ? this.toolBarSearchForSupp : this.toolbarSearchForSuppliersExistingBatch;  
			ltTextBox.Text = ltTextBox.Text.Trim();
			int lSupNo = 0;
			// FIsReturn is set to true on every click, even when a check below stops the handler.
			FIsReturn = true;

			try
			{
				// Text that does not parse leaves lSupNo at 0, which the OK button rejects as an
				// invalid supplier.
				lSupNo = Convert.ToInt32(ltTextBox.Text);
			}
			catch { }

			// A blank box stops every button with the mandatory message, Cancel included.
			if (ltTextBox.Text.Trim() == "")
			{
				ShowMessage("Supplier is mandatory", String.Empty, MessageTypeEnum.MsgWarning);
				return;
			}

			List<String> xml = new List<string>();
			// The button index is read from the toolbar chosen above, not from the sender.
			switch (ltToolBar.Buttons.IndexOf(e.Button))
			{
				case 0: //List suppliers
					// Listing suppliers needs at least 2 characters in the toolbar's own box.
					if (ltTextBox.Text.Length >= 2)
					{
						edSearchSup.Text = ltTextBox.Text.Trim();
						xml = BCXmlTrx.GetSupXml(ltTextBox.Text, FLng, FUserName, FGunNo, FStoreSelected, true);
						this.SendXmlTrx(xml);
						textBoxSupNo.Focus();
						// Cancel is shown only when textBoxSupNo holds text.
						toolBarButtonSearchForSuppCancel.Visible = textBoxSupNo.Text == "" ? false : true;
					} //End if
					else
					{
						ShowMessage("Please enter at least 2 characters.", String.Empty, MessageTypeEnum.MsgWarning);
						textBoxSupNo.Focus();
					}
					break;
				case 1: //OK
					edRecOrders.Text = "";
					// Only a supplier number above 0 is sent for checking. OK is then hidden and
					// Cancel shown.
					if (lSupNo > 0)
					{
						xml = BCXmlTrx.GetValidSupXml(lSupNo, FLng, FUserName, FGunNo, FStoreSelected);
						this.SendXmlTrx(xml);
						toolBarButtonSearchForSupplier.Visible = true;
						toolBarButtonSearchForSuppOk.Visible = false;
						toolBarButtonSearchForSuppCancel.Visible = true;
					}
					else
					{
						ShowMessage("Invalid Supplier No.", String.Empty, MessageTypeEnum.MsgWarning);
					}
					break;
				case 2: //Cancel
					// Cancel empties both supplier boxes and the supplier name, then restores the
					// search-only buttons.
					textBoxSupNo.Text = "";
					labelSupName.Text = "";
					ltTextBox.Text = "";
					toolBarButtonSearchForSupplier.Visible = true;
					toolBarButtonSearchForSuppOk.Visible = false;
					toolBarButtonSearchForSuppCancel.Visible = false;
					break;
			}
		}

		private void ApplyRGAMask(object sender, EventArgs e)
		{
			TextBox lText = (TextBox)sender;
			// The text is uppercased, only runs of letters, digits, _, -, # and / are kept and
			// joined, and the result is cut to 20 characters. Typing "ab 12!c" becomes "AB12C". If
			// this handler runs again on the rewritten text, the text already matches, so nothing
			// more changes.
			int cursorPos = lText.SelectionStart;
			String inputString = lText.Text.ToUpper();

			// Use regex to filter incoming text
			MatchCollection matches = Regex.Matches(inputString, "[A-Z0-9_\\-#/]+");

			List<string> tokens = new List<string>();
			for (int i = 0; i < matches.Count; i++)
				tokens.Add(matches[i].Groups[0].Value);
			string filter = string.Join("", tokens.ToArray());

			// The cleaned text is cut to 20 characters.
			if (filter.Length > 20)
				filter = filter.Substring(0, 20);

			// If the input string doesn't match our regex, reset the text and cursor
			if (lText.Text != filter)
			{
				// Set the value of the text box to the sanitized backing string
				lText.Text = filter;

				// Place the cursor back where it was
				if (cursorPos > filter.Length) { cursorPos = filter.Length; }
				lText.Select(cursorPos, 0);
			}
			// Set the backing string to the sanitized value
			FRGA = lText.Text;
			// FRGA keeps the cleaned text, and the create button is re-checked after each edit.
			buttonCreateReturn.Enabled = IsReturnFieldsValid();		//Confirm Button
		}

		private void validateIfCanCreateReturn(object sender, EventArgs e)
		{
			buttonCreateReturn.Enabled = IsReturnFieldsValid();		//Confirm Button

			if (sender is TextBox)
			{
				// With the box blank, the supplier name is cleared and only the search button
				// stays visible.
				if (((TextBox)sender).Text.Trim() != "")
				{
					// An edited supplier number is no longer the checked one: its name goes until OK.
					labelSupName.Text = "";
					GenTextBoxToUpper(sender, e);
					toolBarButtonSearchForSuppCancel.Visible = true;
					toolBarButtonSearchForSupplier.Visible = true;
					toolBarButtonSearchForSuppOk.Visible = true;
				}
				else
				{
					labelSupName.Text = "";
					toolBarButtonSearchForSuppCancel.Visible = false;
					toolBarButtonSearchForSupplier.Visible = true;
					toolBarButtonSearchForSuppOk.Visible = false;
				}
			}

		}

		private void buttonCreateReturn_Click(object sender, EventArgs e)
		{
			// The type combo picks the bag status: 7 for product, 8 for core, 9 for defective. Any
			// other index sends -1 and leaves FTypeDesc unchanged.
			FTypeNo = BatchType.btReturnProduct;

			int bagStatus = -1;
			switch (comboBoxType.SelectedIndex)
			{
				case 0: //Product Return
					bagStatus = 7;
					FTypeDesc = "Product";
					break;
				case 1: //Core Return
					bagStatus = 8;
					FTypeDesc = "Core";
					break;
				case 2: //Defective Return
					bagStatus = 9;
					FTypeDesc = "Defect";
					break;
			}
			// FSupNo holds the parsed supplier number, while the request sends the raw supplier
			// box text and the RGA box text.
			FSupNo = Convert.ToInt32(textBoxSupNo.Text);
			string xml = BCXmlTrx.GetCreateBatchResponseXML(FGunNo, FUserName, textBoxRGA.Text, FStoreSelected, bagStatus, textBoxSupNo.Text);
			this.SendXmlTrx(xml);
		}

	}
}
