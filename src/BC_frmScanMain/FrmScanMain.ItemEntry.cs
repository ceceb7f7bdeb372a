/*
 * Handles the manual item-entry panels of the scanning form: saving or cancelling a product typed
 * in by hand, the tree toolbar actions (detail, close active, delete, edit) and adding a new item
 * by hand. Most handlers read the sequence number of the selected tree node, look up the matching
 * row in the shared detail table by batch and sequence number, change its columns, and send the
 * XML transaction lists built by BCXmlTrx through SendXmlTrx. They then pick the return or default
 * scan section from the batch type, turn scan mode back on and call RestartRead. Picking batches
 * differ in the not-found flow: they keep their lines in PickDetailTable and write to other
 * columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using BC_XmlTrx;
using BC_frmShowMessage;
using BC_treeViewUtils;

namespace BC_frmScanMain
{    
    public partial class FrmScanMain : System.Windows.Forms.Form
    {
        #region RetailDesign Form Controls

		#region btnOkNFoundprod_Click
		/// <summary>
		/// Saves the typed line, item, description and quantity into the selected row and tells the
		/// server. The send order is add-item (when needed), then manual fields, then quantity,
		/// then the node is redrawn from the row.
		/// </summary>
		private void btnOkNFoundprod_Click(object sender, System.EventArgs e)
		{
            // An empty quantity is rejected before any row or transaction is touched.
            if(edNotFndQty.Text.Trim().Equals(""))
			{
				ShowMessage("Qty","Mandatory Fields:",MessageTypeEnum.MsgError);
				return;
			}

			// The check compares text, so only the exact trimmed text "0" means discard. Any other
			// number continues below.
			if(edNotFndQty.Text.Trim().Equals("0"))
			{
				// DeletedCurSelectProd asks for confirmation first. If the user declines, the row
				// stays, but the panel still closes.
				DeletedCurSelectProd();
                if (FTypeNo == BatchType.btReturnProduct)
                {
                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                }
                else
                {
                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                }
                ToggleScanMode(true);
				RestartRead();
				
				return;
			}

            int BatchNo = this.FBatchNo;            
            int SeqNo = 0;

            // A node without a Tag leaves SeqNo at 0, so the lookup below uses the key (batch, 0).
            if (this.tViewParts.SelectedNode.Tag != null)
            {
                SeqNo = Convert.ToInt32(((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo);
            }

            System.Data.DataRow TempRow;

            // Both tables are searched with a two-value key, batch number then sequence number.
            // Picking lines live in PickDetailTable and all other batch types in BatchDetailTable.
            if (FTypeNo == BatchType.btPicking)
            {
                TempRow = FrmScanMain.PickDetailTable.Rows.Find(new object[] { BatchNo, SeqNo });
            }
            else
            {
                TempRow = FrmScanMain.BatchDetailTable.Rows.Find(new object[] { BatchNo, SeqNo });
            }


            if (TempRow != null)
            {
                List<string> localTrxList;

                // At least one typed field, or a UPC already on the row, is required. Picking
                // checks UPC, UPC2 and UPC_PKG_SCAN. Other types check UPC_SCAN and UPC_PKG_SCAN.
                bool allFieldsBlank = false;

                if (FTypeNo == BatchType.btPicking)
                {
                    allFieldsBlank = this.edNotFndLine.Text.Trim().Equals("") && this.edNotFndDescription.Text.Trim().Equals("") && this.edNotFndItem.Text.Trim().Equals("") &&
                    Convert.ToString(TempRow["UPC"]) == "" && Convert.ToString(TempRow["UPC2"]) == "" && Convert.ToString(TempRow["UPC_PKG_SCAN"]) == "";
                }
                else
                {
                    allFieldsBlank = this.edNotFndLine.Text.Trim().Equals("") && this.edNotFndDescription.Text.Trim().Equals("") && this.edNotFndItem.Text.Trim().Equals("") &&
                     Convert.ToString(TempRow["UPC_SCAN"]) == "" && Convert.ToString(TempRow["UPC_PKG_SCAN"]) == "";                    
                }

                if (allFieldsBlank)
                {
                    ShowMessage("You Need to Enter at least One Field.", "", MessageTypeEnum.MsgWarning);
                    return;
                }
                
                bool sendAddItem = false;
                // Picking always sends the add-item transaction and writes into the base columns.
                // Other types keep the typed values in the *_M manual columns and leave the base
                // columns as they are.
                if (FTypeNo == BatchType.btPicking)
                {
                    sendAddItem = true;

                    TempRow["LINE_CODE"] = this.edNotFndLine.Text.Trim();
                    TempRow["ITEM_CODE"] = this.edNotFndItem.Text.Trim();
                    TempRow["DESCR1"] = this.edNotFndDescription.Text.Trim();
                    TempRow["DESCR2"] = this.edNotFndDescription.Text.Trim();
                    TempRow["QTY"] = Utils.StrToInt32Def(this.edNotFndQty.Text.Trim(), 1);
                }
                else
                {
                    // This has to be read before NEW_QTY_SCAN is overwritten below. Add-item is
                    // sent only while the row has no scanned quantity yet, so later edits of the
                    // same line send just the manual-field and quantity transactions.
                    sendAddItem = TempRow["NEW_QTY_SCAN"] == null || Convert.ToInt32(TempRow["NEW_QTY_SCAN"]) == 0;
                    TempRow["LINE_CODE_M"] = this.edNotFndLine.Text.Trim();
                    TempRow["ITEM_CODE_M"] = this.edNotFndItem.Text.Trim();
                    TempRow["DESCRIPTION_M"] = this.edNotFndDescription.Text.Trim();
                    TempRow["QTY_SCAN"] = Utils.StrToInt32Def(this.edNotFndQty.Text.Trim(), 1);
                    TempRow["NEW_QTY_SCAN"] = Utils.StrToInt32Def(this.edNotFndQty.Text.Trim(), 1);
                }


                if (sendAddItem)
                {
                    localTrxList = BCXmlTrx.GetAddItemXml(TempRow, BatchNo, SeqNo, this.FGunNo, this.FStoreSelected, this.FLastUpc, this.FUserName, this.FLng, FrmScanMain.BatchDetailTable, this.edNotFndLine.Text.Trim(), this.edNotFndItem.Text.Trim(), this.edNotFndDescription.Text.Trim(), Utils.StrToInt32Def(this.edNotFndQty.Text.Trim(), 1), true);
                    SendXmlTrx(localTrxList);
                }

               
                // Picking builds no manual-field list, and null is handed to SendXmlTrx.
                if(FTypeNo == BatchType.btPicking)
                {
                    localTrxList = null;
                }
                else
                {
                    localTrxList = BCXmlTrx.GetSetTreeItemManXml(BatchNo, SeqNo, this.FGunNo, this.FUserName, this.FLng, this.edNotFndDescription.Text.Trim(), this.edNotFndLine.Text.Trim(), this.edNotFndItem.Text.Trim());
                }

                SendXmlTrx(localTrxList);


                // The quantity is parsed strictly here. An entry such as "abc" resets the box to
                // "1", so the box, the transaction and the total shown below all agree.
                int local_QTY_FOUND = 1;
                try
                {
                    local_QTY_FOUND = Convert.ToInt32(this.edNotFndQty.Text.Trim());
                }
                catch
                {
                    this.edNotFndQty.Text = "1";
                    local_QTY_FOUND = 1;
                }


                // The value passed is the full quantity, not an increment. The delete path passes
                // 0 and the new-item path passes the accumulated total in the same way.
                localTrxList = BCXmlTrx.GetSetTreeItemQtyXml(BatchNo, SeqNo, this.FGunNo, this.FUserName, this.FLng, local_QTY_FOUND);
                SendXmlTrx(localTrxList);



                // Redraws the node from the updated row so the tree shows the new codes and
                // quantity.
                TreeViewUtils.RefreshTreeViewItem(TempRow, true, this.tViewParts, FBatchNo, SeqNo, FrmScanMain.BatchDetailTable, Convert.ToString(TempRow["UPC_SCAN"]), FTypeNo);                

                // The per-scan box is cleared, and the total shows the quantity just entered.
                this.edScanQty.Text = "";
                this.edTotalQty.Text = edNotFndQty.Text;


                if (FTypeNo == BatchType.btReturnProduct)
                {
                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                }
                else
                {
                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                }

                ToggleScanMode(true);



                RestartRead();
            }
            else
            {
                // No row exists for the selected node. The tree is reloaded so it matches the
                // tables again, the panel closes, and nothing is sent.
                this.DownloadTreeView(this.tViewParts);

                if (FTypeNo == BatchType.btReturnProduct)
                {
                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                }
                else
                {
                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                }

                ToggleScanMode(true);

                RestartRead();
            }
		}
		#endregion

		#region btnCancelNFoundprod_Click
		/// <summary>
		/// Cancels a manual entry. The lookup always uses BatchDetailTable, whatever the batch
		/// type.
		/// </summary>
		private void btnCancelNFoundprod_Click(object sender, System.EventArgs e)
		{
            int BatchNo = this.FBatchNo;
            int SeqNo = 0;

            if (this.tViewParts.SelectedNode.Tag != null)
            {
                SeqNo = Convert.ToInt32(((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo);
            }

            System.Data.DataRow TempRow = FrmScanMain.BatchDetailTable.Rows.Find(new object[] { BatchNo, SeqNo });

            if (TempRow != null)
            {
                // Only a row that never received a scanned quantity is discarded. A row that
                // already has a quantity is kept unchanged.
                if (TempRow["NEW_QTY_SCAN"] == null || Convert.ToInt32(TempRow["NEW_QTY_SCAN"]) == 0)
                {
                    // The node goes first, then the row. DataRow.Delete removes a newly added row
                    // outright and marks any other row as deleted.
                    this.tViewParts.SelectedNode.Remove();
                    TempRow.Delete();

                    //Revert Last Seq No
                    BCXmlTrx.FNewSeqNo = BCXmlTrx.FNewSeqNo - 1;
                }
            }

            // Return batches also hide the return quantity label and clear the product id before
            // showing the return section.
            if (FTypeNo == BatchType.btReturnProduct)
            {
                labRetQty.Visible = false;
                lblProdID.Text = "";
                DisplayScanSection(DisplaySectionEnum.SecReturn);
            }
            else
            {
                DisplayScanSection(DisplaySectionEnum.SecDefault);
            }

            

            ToggleScanMode(true);

            RestartRead();
        }
		#endregion

		#region toolBarOptBut_ButtonClick
		/// <summary>
		/// Actions are chosen by the button's index in toolBarOptBut.Buttons, so reordering the
		/// buttons changes which action runs. The tree gets focus first.
		/// </summary>
		private void toolBarOptBut_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
            int localnodeSeqno = 0;

            tViewParts.Focus();

			switch(toolBarOptBut.Buttons.IndexOf(e.Button)) 
			{
				// Requests the server details of the selected item. Nothing is sent when the tree
				// is empty or the node has no Tag.
				case 0:  //Detail

                    if (tViewParts.Nodes.Count > 0)
                    {
                        if (tViewParts.SelectedNode != null)
                        {
                            if (tViewParts.SelectedNode.Tag != null)
                            {
                                localnodeSeqno = Convert.ToInt32(((TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo);

                                List<String> localTrxList = BCXmlTrx.GetTreeItemXml(FBatchNo, localnodeSeqno, FGunNo, FUserName, FLng);
                                SendXmlTrx(localTrxList);
                            }
                        }
                    }

					break;
                // Closing the active item needs no selection, only a non-empty tree.
                case 1:  //Close Active Item
                    if (tViewParts.Nodes.Count > 0)
                    {
                        List<String> localTrxList = BCXmlTrx.GetCloseActiveTreeItemXml(FBatchNo, FGunNo, FUserName, FLng);
                        SendXmlTrx(localTrxList);
                    }
                    break;
				// Deletion is delegated, confirmation included. Nodes without a Tag are ignored.
				case 2:  //Delete
							
					if( tViewParts.SelectedNode!=null) 
					{
						if(tViewParts.SelectedNode.Tag != null )
						{
							DeletedCurSelectProd();
						}
					}					
					
					break;

				// Only rows whose PROD_NO is 0 can be edited. Every other row, and a missing row,
				// gets the warning instead.
				case 3:	//Edit
             
					if( tViewParts.SelectedNode!=null) 
					{
						if(tViewParts.SelectedNode.Tag != null )
						{
							localnodeSeqno = Convert.ToInt32(((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo);
														
							System.Data.DataRow TempRow = FrmScanMain.BatchDetailTable.Rows.Find(new object[] { FBatchNo, localnodeSeqno});
                            				
							if(TempRow!= null && Convert.ToInt32(TempRow["PROD_NO"]) == 0)
							{
								SetStatusBarTxt("Manual Input");

								// Each box shows the manual value when present and falls back to
								// the base column. The description falls back to DESCRIPTION_AUTO.
								if(Convert.ToString(TempRow["LINE_CODE_M"]).Equals(""))
								{
									this.edNotFndLine.Text = Convert.ToString(TempRow["LINE_CODE"]);
								}
								else
								{
									this.edNotFndLine.Text = Convert.ToString(TempRow["LINE_CODE_M"]);
								}

								if(Convert.ToString(TempRow["ITEM_CODE_M"]).Equals(""))
								{
									this.edNotFndItem.Text = Convert.ToString(TempRow["ITEM_CODE"]);
								}
								else
								{
									this.edNotFndItem.Text = Convert.ToString(TempRow["ITEM_CODE_M"]);
								}


                                if (Convert.ToString(TempRow["DESCRIPTION_M"]).Equals(""))
                                {
                                    this.edNotFndDescription.Text = Convert.ToString(TempRow["DESCRIPTION_AUTO"]);
                                }
                                else
                                {
                                    this.edNotFndDescription.Text = Convert.ToString(TempRow["DESCRIPTION_M"]);
                                }
								
                                // A zero quantity is shown as 1. These are the same edNotFnd boxes
                                // that btnOkNFoundprod_Click reads, where "0" means discard.
                                if (Convert.ToInt32(TempRow["NEW_QTY_SCAN"]) == 0)
								{
									this.edNotFndQty.Text = "1";
								}
								else
								{
                                    this.edNotFndQty.Text = Convert.ToString(TempRow["NEW_QTY_SCAN"]);
								}

                                DisplayScanSection(DisplaySectionEnum.SecEdit);
							}
							else
							{
                                ShowMessage("You Can Only Modify External Products (Not In JMS)", "", MessageTypeEnum.MsgWarning);
							}
						}						
					}
					break;
			}
		}
		#endregion

        #region DeletedCurSelectProd
        /// <summary>
        /// Deletes the selected item after the user confirms. Returns true only when a matching
        /// table row was found and deleted. FInternTreeBuild stays set for the whole call and is
        /// cleared in finally, even if an exception is thrown.
        /// </summary>
        private bool DeletedCurSelectProd()
        {
            bool Restart = false;

            try
            {
                FInternTreeBuild = true;

                if (tViewParts.SelectedNode != null)
                {
                    if (tViewParts.SelectedNode.Tag != null)
                    {
                        int localnodeSeqno = Convert.ToInt32(((TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo);

                        System.Data.DataRow TempRow = FrmScanMain.BatchDetailTable.Rows.Find(new object[] { FBatchNo, localnodeSeqno });

                        string LabelProd = "";

                        if (TempRow != null)
                        {
                            // The label uses the base codes first. Two empty codes give " ", which
                            // trims to empty, so the manual codes are tried next and then "Unknown
                            // Code".
                            LabelProd = Convert.ToString(TempRow["LINE_CODE"]) + " " + Convert.ToString(TempRow["ITEM_CODE"]);
                            if (LabelProd.Trim().Equals(""))
                            {
                                LabelProd = Convert.ToString(TempRow["LINE_CODE_M"]) + " " + Convert.ToString(TempRow["ITEM_CODE_M"]);
                            }

                        }

                        if (LabelProd.Trim().Equals(""))
                        {
                            LabelProd = "Unknown Code";
                        }

                        if (ShowMessage("Do You Want to Delete Item " + LabelProd + " ?", "Confirmation", MessageTypeEnum.MsgQuestion) == mrResult.mrYes)
                        {
                            // The server is told the quantity is now 0 before the node and row are
                            // removed locally.
                            List<String> localTrxList = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, localnodeSeqno, this.FGunNo, this.FUserName, this.FLng, 0);
                            SendXmlTrx(localTrxList);

                            tViewParts.SelectedNode.Remove();

                            if (TempRow != null)
                            {
                                TempRow.Delete();

                                labLastRetScan.Text = "";

                                // After a delete, the last row of BatchDetailTable is shown as the
                                // last scan while the tree still has nodes.
                                if (tViewParts.Nodes.Count > 0)
                                {
                                    TempRow = FrmScanMain.BatchDetailTable.Rows[FrmScanMain.BatchDetailTable.Rows.Count - 1];
                                    labLastRetScan.Text = Convert.ToString(TempRow["LINE_CODE"]) + " " + Convert.ToString(TempRow["ITEM_CODE"]) + " " + Convert.ToString(TempRow["DESCRIPTION_AUTO"]);
                                }

                                Restart = true;
                            }

                            this.SetStatusBarTxt("Product " + LabelProd + " Has Been Deleted");

                            // The running quantity is recomputed from the last remaining row, or
                            // reset with null when the table is empty.
                            if (BatchDetailTable.Rows.Count > 0)
                            {
                                this.setInvQtyCumul(BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1]);
                            }
                            else
                            {
                                this.setInvQtyCumul(null);
                            }

                        }

                        // Runs whether or not the user confirmed.
                        RestartRead();

                    }
                }

                // Runs even when nothing was selected.
                ToggleScanMode(true);
            }
            finally
            {
                FInternTreeBuild = false;
            }

            return Restart;
        }
        #endregion

		#region btnNewOk_Click
		/// <summary>
		/// Adds an item typed into the new-item panel. If the UPC matches an existing row, the
		/// quantity is added to that row. Otherwise a scan or add-item transaction is sent and the
		/// typed values are kept on the form.
		/// </summary>
		private void btnNewOk_Click(object sender, System.EventArgs e)
		{
			if(edNewQty.Text.Trim().Equals(""))
			{
				ShowMessage("Qty","Mandatory Fields:",MessageTypeEnum.MsgError);
				return;
			}

			// "0" closes the panel without changing anything.
			if(edNewQty.Text.Trim().Equals("0"))
			{
                if (FTypeNo == BatchType.btReturnProduct)
                {
                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                }
                else
                {
                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                }

                ToggleScanMode(true);
				
				RestartRead();
				
				return;
			}

			// All four boxes blank is rejected. A UPC alone is enough.
			if(edNewLine.Text.Trim().Equals("") && edNewDescription.Text.Trim().Equals("") && edNewItem.Text.Trim().Equals("") && edNewUpc.Text.Trim().Equals(""))
            {
                ShowMessage("You Need to Enter at least One Field.", "", MessageTypeEnum.MsgWarning);
                return;
            }


            System.Data.DataRow TempRow = FindBatchDetRowByUpc(edNewUpc.Text.Trim(), BatchDetailTable);
            
            // An empty UPC never merges into an existing row, even when the lookup returns one.
            if (TempRow != null && !edNewUpc.Text.Trim().Equals(""))
            {
                int localQty = 0;
                try
                {
                    localQty = Convert.ToInt32(edNewQty.Text.Trim());
                }
                catch 
                {
                    localQty = 1;
                }


                // Package UPCs multiply the entered count. For example, 2 entered with UPC_PKG_QTY
                // 12 gives 24. QTY_SCAN becomes 24, and a NEW_QTY_SCAN of 10 becomes 34.
                if (Convert.ToInt32(TempRow["UPC_PKG_QTY"]) > 1)
                {                    
                    localQty = localQty * Convert.ToInt32(TempRow["UPC_PKG_QTY"]);
                }

                TempRow["QTY_SCAN"] = localQty;
                TempRow["NEW_QTY_SCAN"] = Convert.ToInt32(TempRow["NEW_QTY_SCAN"]) + localQty;


                // Only non-blank boxes overwrite the manual columns. Blank boxes keep the row's
                // earlier manual value.
                if (edNewDescription.Text.Trim() != "")
                {
                    TempRow["DESCRIPTION_M"] = edNewDescription.Text.Trim();
                }

                if (edNewLine.Text.Trim() != "")
                {
                    TempRow["LINE_CODE_M"] = edNewLine.Text.Trim();
                }

                if (edNewItem.Text.Trim() != "")
                {
                    TempRow["ITEM_CODE_M"] = edNewItem.Text.Trim();
                }


                TreeViewUtils.RefreshTreeViewItem(TempRow, true, this.tViewParts, FBatchNo, Convert.ToInt32(TempRow["SEQ_NO"]), FrmScanMain.BatchDetailTable, Convert.ToString(TempRow["UPC_SCAN"]), FTypeNo);
                
                // The server gets the row's manual values, so a blank field leaves its value there too.
                List<String> localTrxList = BCXmlTrx.GetSetTreeItemManXml(FBatchNo, Convert.ToInt32(TempRow["SEQ_NO"]), this.FGunNo, this.FUserName, this.FLng, Convert.ToString(TempRow["DESCRIPTION_M"]), Convert.ToString(TempRow["LINE_CODE_M"]), Convert.ToString(TempRow["ITEM_CODE_M"]));
                SendXmlTrx(localTrxList);


                // Sends the accumulated total, not the amount added by this entry.
                localTrxList = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, Convert.ToInt32(TempRow["SEQ_NO"]), this.FGunNo, this.FUserName, this.FLng, Convert.ToInt32(TempRow["NEW_QTY_SCAN"]));
                SendXmlTrx(localTrxList);
                

                // Both the normal and the return quantity boxes are updated, since either section
                // may be showing.
                edScanQty.Text = "";
                edTotalQty.Text = Convert.ToString(TempRow["NEW_QTY_SCAN"]);
                textBoxScanQtyReturn.Text = "";
                textBoxTotalReturnQty.Text = Convert.ToString(TempRow["NEW_QTY_SCAN"]);

                ToggleScanMode(true);

                RestartRead();
            }
            else
            {                
                // GetScanItemXml receives only the UPC and batch data. The typed line, item,
                // description and quantity are held in FManualLine, FManualItem, FManualDesc and
                // FManualQty.
                FLastUpc = edNewUpc.Text.Trim();
                FManualLine = edNewLine.Text.Trim();
                FManualItem = edNewItem.Text.Trim();
                FManualDesc = edNewDescription.Text.Trim();
                FManualQty = Utils.StrToInt32Def(edNewQty.Text.Trim(), 1);

                List<String> localTrxList;
                if (!edNewUpc.Text.Trim().Equals(""))
                {
                    // Only general, return and reception batches send a scan transaction. Any
                    // other batch type sends nothing here but still turns scan mode on and
                    // restarts reading.
                    if (FTypeNo == BatchType.btGeneral || FTypeNo == BatchType.btReturnProduct)
                    {
                        localTrxList = BCXmlTrx.GetScanItemXml(FBatchNo, edNewUpc.Text.Trim(), FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                        SendXmlTrx(localTrxList);
                    }
                    else if (FTypeNo == BatchType.btReception)
                    {
                        localTrxList = BCXmlTrx.GetScanItemRecXml(FBatchNo, edNewUpc.Text.Trim(), FGunNo, FUserName, FLng, FStoreSelected);
                        SendXmlTrx(localTrxList);
                    }

                    FManualQty = Utils.StrToInt32Def(edNewQty.Text.Trim(), 1);

                    ToggleScanMode(true);

                    RestartRead();
                }
                else
                {
                    // Without a UPC, the item is added directly, with no row and sequence number
                    // -1, and FLastUpc is cleared.
                    FLastUpc = "";
                    FManualLine = edNewLine.Text.Trim();
                    FManualItem = edNewItem.Text.Trim();
                    FManualDesc = edNewDescription.Text.Trim();
                    FManualQty = Utils.StrToInt32Def(edNewQty.Text.Trim(), 1);

                    localTrxList = BCXmlTrx.GetAddItemXml(null, FBatchNo, -1, FGunNo, FStoreSelected, FLastUpc, FUserName, FLng, FrmScanMain.BatchDetailTable, FManualLine, FManualItem, FManualDesc, FManualQty, true);
                    SendXmlTrx(localTrxList);
                }

                edScanQty.Text = "";
                // The total shows the entered quantity until the server's answer updates the row.
                edTotalQty.Text = edNewQty.Text;
            }            

            // Both paths end by showing the section for the batch type. The no-UPC path never
            // calls ToggleScanMode or RestartRead here.
            if (FTypeNo == BatchType.btReturnProduct)
            {
                DisplayScanSection(DisplaySectionEnum.SecReturn);
            }
            else
            {
                DisplayScanSection(DisplaySectionEnum.SecDefault);
            }
		}
		#endregion
        #endregion
    }
}
