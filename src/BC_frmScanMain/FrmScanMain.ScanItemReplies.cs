/*
 * Handles the server's replies to scans for reception, return and inventory batches. Each handler
 * parses the XmlDocument through BCXmlTrx and updates rows of BatchDetailTable and nodes in
 * tViewParts. It then sends follow-up XML messages through SendXmlTrx and resets the scan fields
 * and sections on screen. The manual fields (FManualLine, FManualItem, FManualDesc, FManualQty)
 * carry a user's product choice or typed quantity into the reply handling. For reception and
 * return replies they are cleared when the handler finishes. The product selection tables are
 * filled by the parse and read right after it. Scanning is switched off around dialogs and manual
 * entry, and ToggleScanMode(true) followed by RestartRead turns it back on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Xml;



using Symbol.StandardForms;
using BC_XmlTrx;
using BC_treeViewUtils;

using BC_frmSelectProd;

namespace BC_frmScanMain
{
    public partial class FrmScanMain : Form
    {
        /// <summary>
        /// Handles a scan reply for reception and return batches. Several matching products open a
        /// selection dialog. A single match updates the batch detail row, the tree and the server.
        /// Returns the error text from the most recent parse of the reply.
        /// </summary>
        private string execGetScanItemResp(XmlDocument DocReceived, string pType)
        {
            // The parse fills these out values, and they decide which branch runs below. A batchNo
            // and seqNo both above zero select the branch that updates an existing row in the
            // batch.
            int batchNo = 0;
            int seqNo = 0;
            int status = 0;
            int backOrder = 0;
            int qtyOrder = 0;
            int purchNo = 0;

            // This flag stays 1 except in the reception re-scan branch. The finally block clears
            // the manual fields only while it is 1.
            int clearManualFields = 1;
            // This is the default count for one scan. Manual quantities and package quantities
            // replace it in the branches below.
            int VQtyScan = 1;

            int VTotalQty = 0;

            string errMsg = "";

            // This is the detail row the parse hands back, and it may be null. Many later steps
            // test it before reading columns, and some branches replace it with a row found by
            // sequence.
            DataRow DRCopy = null;
            string _upcscanReceived = "";
            try
            {
                // This is the first parse, without manual values. MultiProdSelTable is passed in,
                // and its row count afterwards picks between the selection path and the
                // single-match branches.
                _upcscanReceived = BCXmlTrx.ReceiveScanItemXml(DocReceived, BatchDetailTable, out batchNo, out seqNo, out status,
                                                            out backOrder, out qtyOrder, out purchNo,
                                                            MultiProdSelTable, out errMsg, pType, out DRCopy);
                // More than one row means the scanned UPC matches several products and the user
                // must pick one. Zero or one row goes to the single-match branches in the else
                // part.
                if (MultiProdSelTable.Count > 1)
                {
                    // The not-found sound plays only for these two reply types in reception
                    // batches. The multi-product warning sound plays in every case, just before
                    // the dialog opens.
                    if ((pType == "GET_SCAN_ITEM-RESP") || (pType == "GET_SCAN_ITEM_REC-RESP"))
                        if (FTypeNo == BatchType.btReception)
                            BcSound.PlayNotFoundInOrderSound();

                    // These defaults stay in place if the dialog sets nothing else: product number
                    // 0 and a new product.
                    int prodNo = 0;
                    bool newProd = true;

                    using (frmSelectProd FrmSelectProd = new frmSelectProd())
                    {
                        try
                        {
                            // The dialog is centred in the primary screen's working area. For
                            // example, a working area 240 wide and a dialog 200 wide give x = (240
                            // - 200) / 2 = 20.
                            FrmSelectProd.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - FrmSelectProd.Size.Width) / 2,
                                               (Screen.PrimaryScreen.WorkingArea.Height - FrmSelectProd.Size.Height) / 2);

                            // Scanning is switched off and the reader stopped before the modal
                            // dialog, so no other scan is handled while it is open. The finally
                            // turns both back on even if the dialog throws.
                            ToggleScanMode(false);

                            // LoadGrid must read MultiProdSelTable here, because the outer finally
                            // clears that table when the method ends.
                            FrmSelectProd.LoadGrid(MultiProdSelTable, _upcscanReceived, FManualLine, FManualItem);

                            BcSound.PlayMultiProdWarningSound();

                            StopRead();
                            FrmSelectProd.ShowDialog();

                            // The dialog's results become the form's manual fields. The steps
                            // below read them, and the outer finally clears them afterwards.
                            FManualLine = FrmSelectProd.FLineCode;
                            FManualItem = FrmSelectProd.FItemCode;
                            FManualDesc = FrmSelectProd.FDescription;
                            FManualQty = FrmSelectProd.FQty;

                            prodNo = FrmSelectProd.FProdNo;

                            newProd = FrmSelectProd.FNewProd;
                        }
                        finally
                        {
                            ToggleScanMode(true);
                            RestartRead();
                        }
                    }

                    // With FManualQty at 0, no row is changed and no message is sent. Only the
                    // display sections at the end of the method run.
                    if (FManualQty > 0)
                    {
                        // When the parse gave a row, that row is updated in place with the chosen
                        // product. Without a row, the reply is parsed again using the manual
                        // choice.
                        if (DRCopy != null)
                        {
                            // The running total grows by the number of units, not by the number of
                            // packages. For example, 2 packages of 6 add 12 to NEW_QTY_SCAN, while
                            // QTY_SCAN holds 2.
                            int qtyToRefresh = FManualQty;
                            if (Convert.ToInt32(DRCopy["UPC_PKG_QTY"]) > 1)
                            {
                                qtyToRefresh = FManualQty * Convert.ToInt32(DRCopy["UPC_PKG_QTY"]);
                            }

                            // The chosen product is written into the row first, because the tree
                            // add and the add-item message that follow both read this row.
                            DRCopy["PROD_NO"] = prodNo;
                            DRCopy["LINE_CODE"] = FManualLine;
                            DRCopy["ITEM_CODE"] = FManualItem;
                            DRCopy["DESCRIPTION_AUTO"] = FManualDesc;
                            DRCopy["QTY_SCAN"] = FManualQty;

                            TreeViewUtils.AddTreeViewItem(DRCopy, true, tViewParts, batchNo, seqNo, status, BatchDetailTable, FTypeNo);

                            // This overload carries the manual line, item, description and
                            // quantity plus the newProd flag from the dialog.
                            List<string> TrxList_tmp = BCXmlTrx.GetAddItemXml(DRCopy, batchNo, seqNo, FGunNo,
                                                    FStoreSelected, FLastUpc, FUserName, FLng, BatchDetailTable, FManualLine, FManualItem, FManualDesc, FManualQty, newProd);
                            SendXmlTrx(TrxList_tmp);

                            // The total must be raised before the tree refresh and the quantity
                            // message, since both read the new NEW_QTY_SCAN.
                            DRCopy["NEW_QTY_SCAN"] = Convert.ToInt32(DRCopy["NEW_QTY_SCAN"]) + qtyToRefresh;

                            TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                               BatchDetailTable, Convert.ToString(DRCopy["UPC_SCAN"]), FTypeNo);

                            // The manual line, item and description are sent to the server only
                            // when the dialog reports a new product.
                            if (newProd)
                            {
                                TrxList_tmp.Clear();
                                TrxList_tmp = BCXmlTrx.GetSetTreeItemManXml(FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                                      FGunNo, FUserName, FLng, FManualDesc, FManualLine, FManualItem);
                                SendXmlTrx(TrxList_tmp);
                            }

                            // This sends the row's cumulative NEW_QTY_SCAN, not the count of this
                            // scan.
                            TrxList_tmp = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                                 FGunNo, FUserName, FLng, Convert.ToInt32(DRCopy["NEW_QTY_SCAN"]));
                            SendXmlTrx(TrxList_tmp);

                            // Both the reception and the return quantity fields get the same
                            // values, whichever section is shown.
                            edScanQty.Text = "";
                            edTotalQty.Text = Convert.ToString(DRCopy["NEW_QTY_SCAN"]);
                            textBoxScanQtyReturn.Text = "";
                            textBoxTotalReturnQty.Text = Convert.ToString(DRCopy["NEW_QTY_SCAN"]);
                        }
                        else
                        {
                            // The second parse includes the manual choice. It overwrites batchNo,
                            // seqNo, status, errMsg and DRCopy from the first parse.
                            _upcscanReceived = BCXmlTrx.ReceiveScanItemXml(DocReceived, BatchDetailTable, out batchNo, out seqNo, out status,
                                                        out backOrder, out qtyOrder, out purchNo, MultiProdSelTable, out errMsg, FManualLine, FManualItem, FManualDesc, FManualQty, pType, out DRCopy);
                            // An empty UPC falls back to FLastUpc, so the lookup below still has a
                            // key.
                            if (_upcscanReceived == "")
                                _upcscanReceived = FLastUpc;
                            // From here on, seqNo comes from the local table by UPC rather than
                            // from the reply. A value above zero means a local row already holds
                            // this UPC.
                            seqNo = FindBatchDetSeqByUpc(_upcscanReceived, BatchDetailTable);

                            if (seqNo > 0)
                            {
                                VQtyScan = FManualQty;
                                // The last argument is true only when a row exists and its PROD_NO
                                // is not 0.
                                List<string> TrxList_tmp = BCXmlTrx.GetAddItemXml(DRCopy, FBatchNo, seqNo, FGunNo, FStoreSelected, _upcscanReceived, FUserName, FLng, BatchDetailTable,
                                                          !(DRCopy == null || Convert.ToInt32(DRCopy["PROD_NO"]) == 0));
                                SendXmlTrx(TrxList_tmp);

                                SetStatusBarTxt("Product Found in JMS");

                                // A package quantity above 1 replaces the manual quantity. For
                                // example, manual 3 with package 12 gives 12, and manual 3 with
                                // package 1 stays 3.
                                if ((DRCopy != null) && Convert.ToInt32(DRCopy["UPC_PKG_QTY"]) > 1)
                                    VQtyScan = Convert.ToInt32(DRCopy["UPC_PKG_QTY"]);

                                if (VQtyScan == 0)
                                    VQtyScan = 1;


                                if (DRCopy != null)
                                {
                                    // Both columns get the same value, so the row total restarts
                                    // at this scan's count. This matches the quantity sent in the
                                    // next message.
                                    DRCopy["QTY_SCAN"] = VQtyScan;
                                    DRCopy["NEW_QTY_SCAN"] = VQtyScan;
                                }

                                //Envoi du scan o le serveur -> On le MAJ
                                TrxList_tmp = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, seqNo, FGunNo, FUserName, FLng, VQtyScan);
                                SendXmlTrx(TrxList_tmp);

                                // The refresh is keyed by FLastUpc, while the lookup above used
                                // _upcscanReceived.
                                TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, FBatchNo, seqNo, BatchDetailTable, FLastUpc, FTypeNo);

                                edScanQty.Text = "";
                                edTotalQty.Text = Convert.ToString(VQtyScan);
                                textBoxScanQtyReturn.Text = "";
                                textBoxTotalReturnQty.Text = Convert.ToString(VQtyScan);
                                FocusLastItem();
                            }
                            else  // Nouvelle ligne
                            {
                                // No local row holds the UPC, so a new one is built from FLastUpc
                                // and the manual line, item and description.
                                string insertErrMsg = "";

                                DRCopy = BCXmlTrx.InsertNewBatchDetailRow(FBatchNo, seqNo, status, FStoreSelected,
                                                                    FLastUpc, FManualLine, FManualItem, FManualDesc, BatchDetailTable, out insertErrMsg, false);

                                DRCopy["QTY_SCAN"] = FManualQty;
                                DRCopy["NEW_QTY_SCAN"] = FManualQty;

                                // The node is added right after the insert. The refresh below
                                // falls back to AddTreeViewItem when it reports that no node was
                                // refreshed.
                                TreeViewUtils.addNewPartNode(tViewParts, DRCopy, FTypeNo);

                                // Three messages go out in this order: the add, the manual
                                // identity, then the quantity.
                                List<string> TrxList_tmp = BCXmlTrx.GetAddItemXml(DRCopy, FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                        FGunNo, FStoreSelected, FLastUpc, FUserName, FLng, BatchDetailTable,
                                                        !(Convert.ToInt32(DRCopy["PROD_NO"]) == 0));
                                SendXmlTrx(TrxList_tmp);

                                TrxList_tmp = BCXmlTrx.GetSetTreeItemManXml(FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                               FGunNo, FUserName, FLng, FManualDesc, FManualLine, FManualItem);
                                SendXmlTrx(TrxList_tmp);

                                TrxList_tmp = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]),
                                                                     FGunNo, FUserName, FLng, FManualQty);
                                SendXmlTrx(TrxList_tmp);

                                bool nodeRefreshed = TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]), BatchDetailTable,
                                                                    FLastUpc, FTypeNo);
                                if (!nodeRefreshed)
                                {
                                    TreeViewUtils.AddTreeViewItem(DRCopy, true, tViewParts, batchNo, seqNo, status,
                                                                BatchDetailTable, FTypeNo);
                                }
                            }
                        }

                        // After a handled choice, return batches reopen the return section and
                        // every other type reopens the default section.
                        if (FTypeNo == BatchType.btReturnProduct)
                        {
                            DisplayScanSection(DisplaySectionEnum.SecReturn);
                        }
                        else
                        {
                            DisplayScanSection(DisplaySectionEnum.SecDefault);
                        }
                    }
                }
                else
                {
                    // The single-match branches are tested in order on batchNo, seqNo, status and
                    // the reply type. A reply with batchNo 0 matches none of them, so only the
                    // back-order check and the display steps run.
                    if ((batchNo > 0) && (seqNo > 0))
                    {
                        // A quantity typed before the scan counts for this scan. Without one, the
                        // count is 1.
                        if (FManualQty > 0)
                        {
                            VQtyScan = FManualQty;
                            VTotalQty = FManualQty;
                        }
                        else
                        {
                            VQtyScan = 1;
                            VTotalQty = 1;
                        }

                        // VQtyScan is this scan's count and VTotalQty is the row total sent
                        // to the server. Only values above 1 override. With package 12 and row
                        // total 5, the scan counts 12 and the total is raised to 12 below. With
                        // row total 30, the total stays 30.
                        if (DRCopy != null)
                        {
                            if (Convert.ToInt32(DRCopy["UPC_PKG_QTY"]) > 1)
                            {
                                VQtyScan = Convert.ToInt32(DRCopy["UPC_PKG_QTY"]);
                            }

                            if (Convert.ToInt32(DRCopy["NEW_QTY_SCAN"]) > 1)
                            {
                                VTotalQty = Convert.ToInt32(DRCopy["NEW_QTY_SCAN"]);
                            }
                        }

                        // MAJ Envoi scan
                        if (VQtyScan == 0)
                            VQtyScan = 1;

                        if (VTotalQty < VQtyScan)
                            VTotalQty = VQtyScan;

                        if (DRCopy != null)
                        {
                            DRCopy["QTY_SCAN"] = VQtyScan;
                            DRCopy["NEW_QTY_SCAN"] = VTotalQty;
                        }

                        // The server receives the row total VTotalQty, not this scan's count.
                        List<string> TrxList_tmp = BCXmlTrx.GetSetTreeItemQtyXml(batchNo, seqNo, FGunNo, FUserName, FLng, VTotalQty);
                        SendXmlTrx(TrxList_tmp);

                        // The refresh runs after both columns are written, so it reads the new
                        // counts.
                        TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, batchNo, seqNo, BatchDetailTable, _upcscanReceived, FTypeNo);

                        // A reply with no purchase order plays the not-found-in-order sound,
                        // whatever the batch type.
                        if (purchNo == 0)
                        {
                            BcSound.PlayNotFoundInOrderSound();
                        }

                        edScanQty.Text = "";
                        edTotalQty.Text = Convert.ToString(VTotalQty);
                        textBoxScanQtyReturn.Text = "";
                        textBoxTotalReturnQty.Text = Convert.ToString(VTotalQty);

                        // In reception mode the focus goes to the quantity box in the display step
                        // below, so the last tree item is not focused here.
                        if (FScanMode != ScanMode.smReception)
                        {
                            FocusLastItem();
                        }

                        SetStatusBarTxt("Product Found in Reception");

                        // Scanning is switched back on once this branch has finished the scan.
                        ToggleScanMode(true);
                        RestartRead();
                    }
                    else if ((batchNo > 0) && (seqNo == 0) && (status == 0))
                    {
                        // This sound is skipped when the reply has a purchase order, and for
                        // batches whose description is Defect or Core.
                        if ((pType == "GET_SCAN_ITEM-RESP") || (pType == "GET_SCAN_ITEM_REC-RESP"))
                            if ((FTypeNo == BatchType.btReception) && (purchNo == 0) && (FTypeDesc != "Defect") && (FTypeDesc != "Core"))
                                BcSound.PlayNotFoundInOrderSound();

                        // A package quantity above 1 wins. Otherwise the row's own QTY_SCAN is
                        // used.
                        if (DRCopy != null)
                        {
                            if (Convert.ToInt32(DRCopy["UPC_PKG_QTY"]) > 1)
                            {
                                VQtyScan = Convert.ToInt32(DRCopy["UPC_PKG_QTY"]);
                            }
                            else
                            {
                                VQtyScan = Convert.ToInt32(DRCopy["QTY_SCAN"]);
                            }
                            seqNo = Convert.ToInt32(DRCopy["SEQ_NO"]);
                        }
                        else
                        {
                            seqNo = 0;
                        }

                        // Here a manual quantity replaces the count only when it is above 1,
                        // unlike the above-0 test elsewhere. For example, manual 1 with package 6
                        // keeps 6, and manual 4 gives 4.
                        if (FManualQty > 1)
                        {
                            VQtyScan = FManualQty;
                        }
                        else if (VQtyScan == 0)
                        {
                            VQtyScan = 1;
                        }

                        if (DRCopy != null)
                        {
                            DRCopy["QTY_SCAN"] = VQtyScan;
                            DRCopy["NEW_QTY_SCAN"] = VQtyScan;
                        }

                        // The manual strings are passed empty. The last flag is true only when
                        // seqNo is not 0, which means a row was found.
                        List<string> TrxList_tmp = BCXmlTrx.GetAddItemXml(DRCopy, batchNo, seqNo, FGunNo, FStoreSelected, _upcscanReceived, FUserName, FLng, BatchDetailTable, "", "", "",
                                                 VQtyScan, !(seqNo == 0));
                        SendXmlTrx(TrxList_tmp);

                        SetStatusBarTxt("Product Found in JMS");

                        edScanQty.Text = "";
                        edTotalQty.Text = Convert.ToString(VQtyScan);
                        textBoxScanQtyReturn.Text = "";
                        textBoxTotalReturnQty.Text = Convert.ToString(VQtyScan);

                        ToggleScanMode(true);
                        RestartRead();
                    }
                    else if ((batchNo > 0) && (seqNo == 0) && (status != 0) && (pType != "GET_SCAN_ITEM_REC-RESP"))
                    {
                        // The sequence is looked up locally by UPC, and the row is re-fetched by
                        // batch and sequence when DRCopy does not match it.
                        seqNo = FindBatchDetSeqByUpc(_upcscanReceived, BatchDetailTable);

                        // The scanned UPC was not the last one, so DRCopy is not the row pointing to this UPC anymore.
                        if ((DRCopy == null) || (DRCopy != null && Convert.ToInt32(DRCopy["SEQ_NO"]) != seqNo))
                            DRCopy = BatchDetailTable.Rows.Find(new object[] { batchNo, seqNo });

                        if (DRCopy != null)
                        {
                            // Manual values go into the _M columns and the auto columns are left
                            // as they are. The product labels below fall back to _M when the auto
                            // line or item is empty.
                            DRCopy["LINE_CODE_M"] = FManualLine;
                            DRCopy["ITEM_CODE_M"] = FManualItem;
                            DRCopy["DESCRIPTION_M"] = FManualDesc;

                            DRCopy["QTY_SCAN"] = FManualQty;
                            DRCopy["NEW_QTY_SCAN"] = FManualQty;
                        }

                        TreeViewUtils.AddTreeViewItem(DRCopy, true, tViewParts, FBatchNo, seqNo, status,
                                                       BatchDetailTable, FTypeNo);

                        // All three manual strings empty means no manual identity has been entered
                        // yet, so the edit section opens for it.
                        if ((FManualLine == "") && (FManualItem == "") && (FManualDesc == ""))
                        {
                            //Not found in Reception(Manually)
                            BcSound.PlayScanErrorSound();
                            DisplayScanSection(DisplaySectionEnum.SecEdit);
                            SetStatusBarTxt("Product Not Found, Manual Entry");

                            // Unlike the other branches, this one leaves scanning off with the
                            // reader stopped, waiting for the manual entry.
                            ToggleScanMode(false);
                            StopRead();
                        }
                        else
                        {
                            // The same not-found sound rule applies here as in the status-0
                            // branch.
                            if ((pType == "GET_SCAN_ITEM-RESP") || (pType == "GET_SCAN_ITEM_REC-RESP"))
                                if ((FTypeNo == BatchType.btReception) && (purchNo == 0) && (FTypeDesc != "Defect") && (FTypeDesc != "Core"))
                                    BcSound.PlayNotFoundInOrderSound();

                            // When no row is found, nothing is sent, but scanning still restarts
                            // below.
                            if (DRCopy != null)
                            {
                                //The Prod. was found in JMS. So, we here add it as a new item in Reception/in Returned Item
                                List<string> TrxList_tmp = BCXmlTrx.GetAddItemXml(DRCopy, FBatchNo, seqNo, FGunNo, FStoreSelected, _upcscanReceived, FUserName, FLng, BatchDetailTable,
                                                      !(Convert.ToInt32(DRCopy["PROD_NO"]) == 0));
                                SendXmlTrx(TrxList_tmp);

                                edScanQty.Text = "";
                                edTotalQty.Text = Convert.ToString(FManualQty);
                                textBoxScanQtyReturn.Text = "";
                                textBoxTotalReturnQty.Text = Convert.ToString(FManualQty);

                                // The manual identity and the quantity follow the add message, in
                                // the same order as on the new-row path.
                                TrxList_tmp = BCXmlTrx.GetSetTreeItemManXml(FBatchNo, seqNo, FGunNo, FUserName, FLng, FManualDesc, FManualLine, FManualItem);
                                SendXmlTrx(TrxList_tmp);

                                TrxList_tmp = BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, seqNo, FGunNo, FUserName, FLng, FManualQty);
                                SendXmlTrx(TrxList_tmp);

                                TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, FBatchNo, seqNo, BatchDetailTable,
                                                                   Convert.ToString(DRCopy["UPC_SCAN"]), FTypeNo);

                                if (FTypeNo == BatchType.btReturnProduct)
                                {
                                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                                }
                                else
                                {
                                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                                }
                            }
                            ToggleScanMode(true);
                            RestartRead();
                        }
                    }
                    else if ((batchNo > 0) && (seqNo == 0) && (status != 0) && (pType == "GET_SCAN_ITEM_REC-RESP"))
                    {
                        // Only this branch sets clearManualFields to 0. The finally then keeps the
                        // manual line, item, description and quantity for the reply to the scan
                        // request sent below, instead of clearing them.
                        clearManualFields = 0;
                        // This request is built from FLastUpc, the batch type and the selected
                        // store, not from the UPC in this reply.
                        List<string> TrxList_tmp = BCXmlTrx.GetScanItemXml(FBatchNo, FLastUpc, FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                        SendXmlTrx(TrxList_tmp);
                    }

                    // The back-order check runs after every single-match branch, including the
                    // re-scan request. It needs a purchase order and skips Defect and Core
                    // batches.
                    if ((backOrder > 0) && (purchNo != 0) && (FTypeDesc != "Defect") && (FTypeDesc != "Core"))
                    {
                        BcSound.PlayProdInBoSound();
                        SetStatusBarTxt("Product Is BO");
                    }
                }

                // Section Reception displaying product
                if (FScanMode == ScanMode.smReception)
                {
                    if (DRCopy != null)
                    {
                        lblProdIDLabel.Visible = true;
                        // The product label uses the manual columns when either the auto line or
                        // the auto item is empty. For example, an empty LINE_CODE with LINE_CODE_M
                        // "AB" shows "AB", the manual item and the manual description.
                        if (Convert.ToString(DRCopy["LINE_CODE"]) == "" || Convert.ToString(DRCopy["ITEM_CODE"]) == "")
                        {
                            lblProdID.Text = Convert.ToString(DRCopy["LINE_CODE_M"]) + " " + Convert.ToString(DRCopy["ITEM_CODE_M"]) + " " + Convert.ToString(DRCopy["DESCRIPTION_M"]);
                        }
                        else
                        {
                            lblProdID.Text = Convert.ToString(DRCopy["LINE_CODE"]) + " " + Convert.ToString(DRCopy["ITEM_CODE"]) + " " + Convert.ToString(DRCopy["DESCRIPTION_AUTO"]);
                        }
                    }
                    else
                    {
                        lblProdIDLabel.Visible = false;
                        lblProdID.Text = "";
                    }

                    // The whole node range, from 0 to Count - 1, is searched for the row's SEQ_NO
                    // to select its node.
                    if (DRCopy != null)
                        tViewParts.SelectedNode = TreeViewUtils.FindNodeSeqNo(tViewParts, 0, tViewParts.Nodes.Count - 1, Convert.ToInt32(DRCopy["SEQ_NO"]));

                    // Passe le focus sur la case 'Qty recu'
                    if (FScanMode == ScanMode.smReception)
                    {
                        // The received-quantity box gets the focus with its text selected, so the
                        // next typed value replaces it.
                        edScanQty.Focus();
                        edScanQty.SelectAll();
                    }
                    else if (FScanMode == ScanMode.smReturn)
                    {
                        textBoxScanQtyReturn.Focus();
                        textBoxScanQtyReturn.SelectAll();
                    }
                }

                // Section Retour
                if ((FScanMode == ScanMode.smReturn) && (DRCopy != null))
                {
                    if (Convert.ToString(DRCopy["LINE_CODE"]) == "" || Convert.ToString(DRCopy["ITEM_CODE"]) == "")
                    {
                        labLastRetScan.Text = Convert.ToString(DRCopy["LINE_CODE_M"]) + " " + Convert.ToString(DRCopy["ITEM_CODE_M"]) + " " + Convert.ToString(DRCopy["DESCRIPTION_M"]);
                    }
                    else
                    {
                        labLastRetScan.Text = Convert.ToString(DRCopy["LINE_CODE"]) + " " + Convert.ToString(DRCopy["ITEM_CODE"]) + " " + Convert.ToString(DRCopy["DESCRIPTION_AUTO"]);
                    }

                    // The text is joined with two spaces, so it trims to empty only when all three
                    // columns are empty. Only then is the quantity label hidden.
                    if (labLastRetScan.Text.Trim() == "")
                    {
                        labRetQty.Visible = false;
                    }
                    else
                    {
                        labRetQty.Visible = true;
                    }
                }
            }
            finally
            {
                // Clearing the manual values keeps a later reply from reusing this scan's choice
                // or quantity.
                if (clearManualFields == 1)
                {
                    FManualLine = "";
                    FManualItem = "";
                    FManualDesc = "";
                    FManualQty = 0;
                }

                // The table is emptied on every exit, so the next reply's row count starts from
                // zero.
                MultiProdSelTable.Clear();
            }

            return errMsg;
        }

        /// <summary>
        /// Handles the reply that initialises an inventory tree item. With a sequence above zero,
        /// it either requests a row missing from the local table or refreshes the row's node. It
        /// also registers the UPC on the first physical scan, flags conflicts and shows the last
        /// scan. It returns the parse's error text.
        /// </summary>
        private string execInitTreeItemResp(XmlDocument DocReceived)
        {
            int batchSeq = 0;
            string errMsg = "";

            BCXmlTrx.ReceiveInitTreeItemXml(DocReceived, out batchSeq, out errMsg, BatchDetailTable);

            // A sequence of 0 or less skips straight to the page, scanning and return steps at the
            // end.
            if (batchSeq > 0)
            {
                // The key is FBatchNo followed by the sequence, the two values Rows.Find expects
                // for a two-column key.
                object[] fieldVal = new object[2];
                fieldVal[0] = FBatchNo;
                fieldVal[1] = batchSeq;
                DataRow DR = BatchDetailTable.Rows.Find(fieldVal);

                // When the row is not held locally, the server is asked for it, and no display
                // update happens on this reply.
                if (DR == null)
                {
                    List<string> TrxList_tmp = BCXmlTrx.GetTreeItemXml(FBatchNo, batchSeq, FGunNo, FUserName, FLng);
                    SendXmlTrx(TrxList_tmp);
                }
                else
                {
                    bool nodeRefreshed = TreeViewUtils.RefreshTreeViewItem(DR, true, tViewParts, FBatchNo, batchSeq, BatchDetailTable, FLastUpc, FTypeNo);
                    if (!nodeRefreshed)
                    {
                        TreeViewUtils.addNewPartNode(tViewParts, DR, FTypeNo);
                    }

                    DR["STATUS_NO"] = -1;

                    // Only the first physical scan of a row, with PHYS_SEQ 1, registers a barcode.
                    // A package quantity above 0 sends the package UPC, its unit and its quantity.
                    // Otherwise the product's barcode is updated with UPC_SCAN.
                    if (Convert.ToInt32(DR["PHYS_SEQ"]) == 1)
                    {
                        // Ajout UPC, lors du premier scan physique.
                        if (Convert.ToInt32(DR["UPC_PKG_QTY"]) > 0)
                        {
                            List<string> TrxList_tmp = BCXmlTrx.GetAddIvUpc(Convert.ToInt32(DR["PROD_NO"]),
                                                                            Convert.ToString(DR["UPC_PKG_SCAN"]),
                                                                            Convert.ToString(DR["UPC_PKG_UNIT"]),
                                                                            Convert.ToInt32(DR["UPC_PKG_QTY"]),
                                                                            Convert.ToString(DR["LINE_CODE"]),
                                                                            Convert.ToString(DR["ITEM_CODE"]),
                                                                            Convert.ToString(DR["DESCRIPTION_AUTO"]),
                                                                            FGunNo,
                                                                            FUserName);

                            SendXmlTrx(TrxList_tmp, false);
                        }
                        else
                        {
                            List<string> TrxList_tmp = BCXmlTrx.GetUpdateBarcodeIvProdXml(Convert.ToString(DR["LINE_CODE"]),
                                                                                          Convert.ToString(DR["ITEM_CODE"]),
                                                                                          Convert.ToString(DR["UPC_SCAN"]),
                                                                                          FLng,
                                                                                          FUserName,
                                                                                          FGunNo);

                            SendXmlTrx(TrxList_tmp, false);
                        }
                    }

                    // A nonzero PHYS_TRX_NINJA plays the conflict sound and requests the physical
                    // transactions for that line and item in the selected store.
                    if (Convert.ToInt32(DR["PHYS_TRX_NINJA"]) != 0)
                    {
                        BcSound.PlayConflictSound();
                        List<string> TrxList_tmp = BCXmlTrx.GetTreePhysTrxXml(FBatchNo, Convert.ToString(DR["LINE_CODE"]), Convert.ToString(DR["ITEM_CODE"]),
                                                                FStoreSelected, batchSeq, FLng, FUserName, FGunNo);
                        SendXmlTrx(TrxList_tmp);
                    }

                    // The previous row is closed before the last item is focused and the
                    // cumulative quantity is shown for this row.
                    ClosePreviousRowItem(BatchDetailTable);
                    FocusLastItem();
                    setInvQtyCumul(DR);
                    lavInvLastScan.Visible = true;
                    // Affichage du dernier scan section Inventaire
                    if (Convert.ToString(DR["LINE_CODE"]) == "" || Convert.ToString(DR["ITEM_CODE"]) == "")
                    {
                        lavInvLastScanItem.Text = Convert.ToString(DR["LINE_CODE_M"]) + " " + Convert.ToString(DR["ITEM_CODE_M"]) + " " + Convert.ToString(DR["DESCRIPTION_M"]);
                    }
                    else
                    {
                        lavInvLastScanItem.Text = Convert.ToString(DR["LINE_CODE"]) + " " + Convert.ToString(DR["ITEM_CODE"]) + " " + Convert.ToString(DR["DESCRIPTION_AUTO"]);
                    }
                }
            }

            // Inventaire - Force l'affichage de la page
            SetPageForm(PAGE_TREE);
            // These steps run for every reply, including those with no sequence or a missing row,
            // so scanning is turned back on each time unless an exception occurs.
            ToggleScanMode(true);
            RestartRead();
            return errMsg;
        }

        /// <summary>
        /// Handles the reply to an inventory increment. Depending on the reply, it opens product
        /// selection, asks for the tree item, adds a new inventory product, asks to create the tree
        /// item, or refreshes the newest detail row. Returns the reply's error text.
        /// </summary>
        private string execIncTreeItemResp(XmlDocument DocReceived)
        {
            int batchNo = 0;
            int batchSeq = 0;
            int status = 0;

            string errMsg = "";
            string lineCode = "";
            string description = "";
            string altKey = "";
            string itemCode = "";
            string upc = "";
            int scanQty = 1;
            int prodNo = 0;

            // The table is cleared before the parse, so the count test below reflects only this
            // reply.
            MultiProdSearchTable.Clear();

            DataRow DRCopy = null;
            BCXmlTrx.ReceiveIncTreeItemXml(DocReceived, BatchDetailTable, out batchNo, out batchSeq, out status,
                                              MultiProdSearchTable, out errMsg, out scanQty,
                                              out lineCode, out itemCode, out prodNo, out description, out altKey, out upc);

            // Branches are tested in this order: several matches first, then product -1, product
            // 0, then a sequence of 0 or less. For example, product 0 with two search rows opens
            // the selection page and does not add a new product.
            if (MultiProdSearchTable.Count > 1)
            {
                // The inventory quantity and action controls are hidden while a product is chosen.
                // No message is sent and scanning is not restarted on this path.
                labTotalScanned.Visible = false;
                edInvQtyScan.Visible = false;
                edInvQtyScan.Visible = false;
                btnConfCumul.Visible = false;
                btnDeleteProd.Visible = false;
                btnModifItem.Visible = false;
                btnRefresh.Visible = false;
                labInvQtyScan.Visible = false;
                labProdSearchMsg.Text = "";

                SetPageForm(PAGE_SEARCH_PROD);
                // The UPC label is built from the first search row.
                labUpc.Text = "UPC " + Convert.ToString(MultiProdSearchTable.Rows[0]["UPC"]);

                panProdOpt.Visible = false;
                edProduct.Visible = false;
                labProd.Text = "Choose a Product";
                labProd.Size = new System.Drawing.Size(150, 18);
            }
            else if (prodNo == -1)
            {
                // Product -1 means the product is known but its tree item must be requested again
                // for the reply's sequence.
                List<string> TrxList_tmp = BCXmlTrx.GetTreeItemXml(FBatchNo, batchSeq, FGunNo, FUserName, FLng);
                SendXmlTrx(TrxList_tmp);
            }
            else if (prodNo == 0)
            {
                // Product 0 adds a new inventory product for FLastUpc, not for the UPC parsed from
                // the reply.
                addNewInventoryProd(FLastUpc);
            }
            else if (batchSeq <= 0)
            {
                // Without a sequence, the server is asked to initialise the tree item using the
                // product fields and the scan quantity from the reply.
                List<string> TrxList_tmp = BCXmlTrx.GetInitTreeItemXml(FBatchNo, FStoreSelected, lineCode, itemCode, prodNo, description, altKey, upc,
                                        scanQty, FLng, FUserName, FGunNo);
                SendXmlTrx(TrxList_tmp);
            }
            else
            {
                // The row just incremented is the one of the sequence in the reply, which is not
                // always the newest (a quantity typed for an earlier line).
                DRCopy = BatchDetailTable.Rows.Find(new object[] { FBatchNo, batchSeq });
                if (DRCopy != null)
                {
                    // When no node was refreshed, the row is added to the tree with its own
                    // sequence and STATUS_NO.
                    bool nodeRefreshed = TreeViewUtils.RefreshTreeViewItem(DRCopy, true, tViewParts, FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]), BatchDetailTable,
                                                                Convert.ToString(DRCopy["UPC_SCAN"]), FTypeNo);
                    if (!nodeRefreshed)
                    {
                        TreeViewUtils.AddTreeViewItem(DRCopy, true, tViewParts, FBatchNo, Convert.ToInt32(DRCopy["SEQ_NO"]), Convert.ToInt32(DRCopy["STATUS_NO"]),
                                                       BatchDetailTable, FTypeNo);
                    }

                    ClosePreviousRowItem(BatchDetailTable);

                    // The status bar joins the item code and the physical scan number. For
                    // example, item "A1" on PHYS_SEQ 3 shows "A1 - Scan #3".
                    SetStatusBarTxt(Convert.ToString(DRCopy["ITEM_CODE"]) + " - Scan #" + Convert.ToString(DRCopy["PHYS_SEQ"]));

                    try
                    {
                        // The conflict check runs whichever page is shown.
                        if (Convert.ToInt32(DRCopy["PHYS_TRX_NINJA"]) != 0)
                        {
                            BcSound.PlayConflictSound();
                            List<string> TrxList_tmp = BCXmlTrx.GetTreePhysTrxXml(FBatchNo, Convert.ToString(DRCopy["LINE_CODE"]), Convert.ToString(DRCopy["ITEM_CODE"]),
                                                                    FStoreSelected, Convert.ToInt32(DRCopy["SEQ_NO"]), FLng, FUserName, FGunNo);
                            SendXmlTrx(TrxList_tmp);
                        }

                        // PAGE_TREE is the page forced for inventory replies.
                        // Outside it, only the refresh, status text and conflict check happen.
                        if (tabCtrlMain.SelectedIndex == PAGE_TREE)
                        {
                            FocusLastItem();
                            //section de droite
                            setInvQtyCumul(DRCopy);
                            ToggleScanMode(true);
                            RestartRead();
                            // FInternTreeBuild is true only around DisplayScanSection. The finally
                            // resets it even if an earlier step throws.
                            FInternTreeBuild = true;
                            DisplayScanSection(DisplaySectionEnum.SecInv);
                        }

                        // The search table is emptied here only when the steps before it finish
                        // without an exception.
                        MultiProdSearchTable.Rows.Clear();
                    }
                    finally
                    {
                        FInternTreeBuild = false;
                    }
                }
            }

            return errMsg;
        }

    }
}
