/*
 * Drives the handheld scanning form's exchange with the server. User actions such as menu panels,
 * batch close or cancel, quantity entry and picking close build lists of XML transactions through
 * BCXmlTrx and pass them to SendXmlTrx. SendXmlTrx makes sure a socket is open through
 * connectToServer, sends, then calls Receive. Replies arrive through the Communication object's
 * Notify event in Comm_Notify, which stores the event and payload in the shared fields
 * notifyCommEvent and notifyCommData and hands them to the UI thread with Invoke.
 * ProcessCommNotifications passes received text to AnalyseXmlTransaction. The picking helpers keep
 * the picking binding source sorted and positioned on the same SEQ_NO row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Microsoft.WindowsCE.Forms;
using PelbeTor.dm;
using BC_Communication;
using System.Linq;
using System.Threading;
using PelbeTor;


namespace BC_frmScanMain
{
    public partial class FrmScanMain : Form
    {
        #region Private Method

        /// <summary>
        /// Re-sorts the picking list by FPickingListSorting while keeping the cursor on the same
        /// detail item. The current SEQ_NO is captured before Sort changes and looked up again with
        /// Find afterwards, because re-sorting reorders the rows and the old Position would then
        /// point at a different item. With no current row, CurrentDetailSeqNo stays 0 and Find
        /// looks up SEQ_NO 0.
        /// </summary>
        private void SortPickingList()
        {
            string lstSorting = "";
            switch (FPickingListSorting)
            {
                case PickingListSorting.ByLocalisation:
                    // Sorting by location orders first by the three bin columns and only then by
                    // product line and item code, so items stored in the same bin follow each
                    // other.
                    lstSorting = "BIN1, BIN2, BIN3, LINE_CODE, ITEM_CODE";
                    break;
                case PickingListSorting.ByProduct:
                    lstSorting = "LINE_CODE, ITEM_CODE";
                    break;
                // An empty sort string clears the sort, so rows come back in the underlying table
                // order.
                default:
                    lstSorting = "";
                    break;
            }
            CurrentDetailSeqNo = 0;
            if (BindingSourcePickingItems.Current != null)
            {
                CurrentDetailSeqNo = Convert.ToInt32((BindingSourcePickingItems.Current as DataRowView)["SEQ_NO"]);
            }
            BindingSourcePickingItems.Sort = lstSorting;
            BindingSourcePickingItems.Position = BindingSourcePickingItems.Find("SEQ_NO", CurrentDetailSeqNo);
        }

        /// <summary>
        /// Mirrors the current picking row's IS_COMPLETED flag (1 means done) into the screen: the
        /// checkbox is checked and locked and the quantity box is disabled. It also writes "X" or
        /// "" into IS_COMPLETED_X. While the current row is completed it calls PickingNext and
        /// re-reads the flag of the row that is then current. It stops at the first incomplete row
        /// or when Position reaches the last index. The pick buttons are refreshed even when there
        /// is no current row.
        /// </summary>
        private void CheckProductDone()
        {
            DataRowView PickingRow = BindingSourcePickingItems.Current as DataRowView;
            if (PickingRow != null)
            {
                Boolean PickingIsCompleted = (Convert.ToInt16(PickingRow["IS_COMPLETED"]) == 1);
                this.chkPDDone.Checked = PickingIsCompleted;
                this.chkPDDone.Enabled = !PickingIsCompleted;
                this.txtPDQty.Enabled = !PickingIsCompleted;
                PickingRow.BeginEdit();
                PickingRow["IS_COMPLETED_X"] = PickingIsCompleted ? "X" : "";
                PickingRow.EndEdit();
                // Counts SEQ_NO values over the whole table and subtracts one to get the last
                // zero-based position. For example, 5 rows give 4. An empty table gives -1, so the
                // loop below never runs.
                Int32 LAST_ROW_IDX = Convert.ToInt32(PickDetailTable.Compute("Count(SEQ_NO)", "")) - 1;
                while (PickingIsCompleted && BindingSourcePickingItems.Position < LAST_ROW_IDX)
                {
                    PickingNext();
                    PickingIsCompleted = (Convert.ToInt16((BindingSourcePickingItems.Current as DataRowView)["IS_COMPLETED"]) == 1);
                }
            }
            DisplayAndRenamePickButtons();
        }

        /// <summary>
        /// Closes the picking batch according to GetPickingType(). A type other than an order, a return or a transfer
        /// sends nothing, but still clears the detail table and goes to page 2, because lRet stays
        /// true.
        /// </summary>
        private void CloseBatchPicking()
        {
            // lRet alone decides whether the detail table is cleared and the batch selection page
            // shown at the end. Only the two "No" answers set it to false. The cancel path of the
            // back-order dialog leaves it true.
            Boolean lRet = true;
            // Holds -1 to abandon the close, 0 to send the invoice standby without a back order,
            // or 1 to send it followed by a back order.
            Int32 lDoCreateInvoice;
            switch (GetPickingType())
            {
                case (int)BatchType.btCreatePickingList:     // Vente directement avec BO
                    {
                        // The sum of QTY_PICK over all rows is zero when nothing was picked. In
                        // that case the user is offered to cancel the whole batch instead of
                        // invoicing it. Answering No keeps the picking open.
                        if (Convert.ToInt32(PickDetailTable.Compute("SUM(QTY_PICK)", "")) == 0) // No product selected
                        {
                            if (ShowMessage("No product was picked.  Do you want to cancel picking?",
                                            "Closing Picking",
                                            BC_frmShowMessage.MessageTypeEnum.MsgQuestion) ==
                                BC_frmShowMessage.mrResult.mrYes)
                            {
                                SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetCancelBatchPickingXml(FBatchNo, FGunNo, FUserName, FLng));
                            }
                            else
                            {
                                lRet = false;
                            }
                        }
                        else
                        {
                            // This is a partial pick, where total picked is below total ordered,
                            // for example 7 picked out of 10. The dialog is used only in that case
                            // and only when PickingBOConfirmation is set. Every other path sends
                            // the invoice with 0.
                            if (Convert.ToInt32(PickDetailTable.Compute("SUM(QTY_PICK)", "")) < Convert.ToInt32(PickDetailTable.Compute("SUM(QTY)", "")))
                            {
                                if (UserModAcc.PickingBOConfirmation)
                                {
                                    // The same dialog is shown twice. The first pass shows the
                                    // partial-picking description, and any answer other than Yes
                                    // gives -1. After a Yes, the second pass hides that
                                    // description, and Yes then gives 1 while any other answer
                                    // gives 0.
                                    BC_frmShowPickItemsBO.frmShowPickingBO frm = new BC_frmShowPickItemsBO.frmShowPickingBO(PickDetailTable);
                                    frm.ShowPartialPickingDescription = true;
                                    // X = cancel close, Y_Create BO, N Create Invoice
                                    lDoCreateInvoice = frm.ShowDialog() == DialogResult.Yes ? 1 : -1;
                                    if (lDoCreateInvoice == 1)
                                    {
                                        frm.ShowPartialPickingDescription = false;
                                        lDoCreateInvoice = frm.ShowDialog() == DialogResult.Yes ? 1 : 0;
                                    }
                                    frm.Dispose();
                                }
                                else
                                {
                                    lDoCreateInvoice = 0;
                                }
                            }
                            else
                            {
                                lDoCreateInvoice = 0;
                            }
                            // On -1 the form returns to the picking main screen, and the break
                            // skips sending any transaction. Because lRet is still true, the
                            // detail table is cleared and the page changed afterwards.
                            if (lDoCreateInvoice == -1)
                            {
                                menuItBackMainPicking_Click(this.menuItBackMainPicking, null);
                                break;
                            }
                            // The invoice standby is sent first and carries lDoCreateInvoice
                            // itself, so the server receives 0 or 1. The back-order transaction
                            // follows only for 1.
                            SendXmlTrx(BC_XmlTrx.BCXmlTrx.CreateInvoiceStandby(UserModAcc.PickingInvoice, FBatchNo, lDoCreateInvoice, FGunNo, FUserName));
                            if (lDoCreateInvoice == 1)
                            {
                                SendXmlTrx(BC_XmlTrx.BCXmlTrx.CreateBO(FBatchNo, FGunNo, FUserName));
                            }
                        }
                        break;
                    }
                case (int)BatchType.btReturnProduct:     // Retour vers la réception
                    {
                        SendXmlTrx(BC_XmlTrx.BCXmlTrx.PickSendRet(FBatchNo, FGunNo, FUserName));
                        break;
                    }
                case (int)BatchType.btTransfert:     // Retour vers l’inventaire
                    {
                        bool lProdNotFullyPicked = false;
                        // A single row whose QTY differs from QTY_PICK marks the batch as not
                        // fully picked. The loop scans every row without stopping early, and both
                        // values are compared as Int16.
                        foreach (DataRow r in PickDetailTable.Rows)
                        {
                            if (Convert.ToInt16(r["QTY"]) != Convert.ToInt16(r["QTY_PICK"]))
                            {
                                lProdNotFullyPicked = true;
                            }
                        }
                        // The condition short-circuits: when every row is fully picked no question
                        // is asked and the transfer transaction is sent directly. When a row is
                        // short, the user must accept that its remainder is cancelled.
                        if (!lProdNotFullyPicked ||
                            ShowMessage("Non shipped quantities will be canceled, do you want to continue ?", "Confirmation",
                                        BC_frmShowMessage.MessageTypeEnum.MsgQuestion) ==
                            BC_frmShowMessage.mrResult.mrYes)
                        {
                            SendXmlTrx(BC_XmlTrx.BCXmlTrx.PickSendTrx(FBatchNo, FGunNo, FUserName));
                        }
                        else
                        {
                            lRet = false;
                        }
                        break;
                    }
            }
            if (lRet)
            {
                PickDetailTable.Clear();
                SetPageForm(PAGE_BATCH_SELECT);
            }
        }

        #endregion

        #region COMUNICATION

        /// <summary>
        /// On the first call it creates the Communication object and subscribes Comm_Notify, so the
        /// handler is attached once per object. It then closes and reopens the socket when any of
        /// these holds: there is no device socket, the socket is not connected, the socket's stored
        /// host or port differs from FHost or FPort, or pForceReconnect is set. It returns true
        /// whenever no exception escaped, including when Open returned false, which only shows a
        /// message. sStatus records the step reached so that an error message names it.
        /// </summary>
        public Boolean connectToServer(Boolean pForceReconnect)
        {
            String sStatus = "";
            Boolean result = false;

            try
            {
                if (BcCommSock == null)
                {
                    sStatus = "Null Socket";
                    BcCommSock = new Communication(FHost, FPort);
                    Thread.Sleep(100);
                    BcCommSock.Notify += new Communication.NotifyEventHandler(Comm_Notify);
                }
                if (BcCommSock.devSocket == null ||
                    !BcCommSock.devSocket.MainSocket.Connected ||
                    BcCommSock.devSocket.FServerIp != FHost ||
                    BcCommSock.devSocket.FSocketPort != FPort ||
                    pForceReconnect)
                {
                    try
                    {
                        // FIsConnecting is true only during the close-and-reopen sequence. The
                        // finally resets it even when Close or Open throws.
                        FIsConnecting = true;
                        sStatus = "Connect to Socket";
                        // Closing before opening drops any existing connection, so the new one
                        // uses the current FHost and FPort.
                        BcCommSock.Close();
                        Thread.Sleep(300);
                        if (!BcCommSock.Open(FHost, FPort))
                        {
                            ShowMessage(FHost + ", Port: " + FPort, "Problem Connecting to Server: ");
                        }
                        Thread.Sleep(300);
                    }
                    finally
                    {
                        FIsConnecting = false;
                    }
                }
                result = true;
            }
            catch (Exception e)
            {
                // After an exception, result stays false and the connection is closed.
                ShowMessage(e.Message, "Problem Connecting to Server, Status: " + sStatus + ", Msg: ", BC_frmShowMessage.MessageTypeEnum.MsgError);
                BcCommSock.Close();
            }
            return result;
        }

        /// <summary>
        /// These overloads join the transaction strings with "\n\r" between them into a single
        /// message. For example, ["A","B"] becomes "A\n\rB", and a one-element list is sent
        /// unchanged. A null list becomes a null string, which the final overload treats as nothing
        /// to send and answers with false.
        /// </summary>
        public Boolean SendXmlTrx(List<String> pLstXmlTrx)
        {
            return SendXmlTrx(pLstXmlTrx == null ? null : String.Join("\n\r", pLstXmlTrx.ToArray()), true);
        }

        public Boolean SendXmlTrx(List<String> pLstXmlTrx, bool wait)
        {
            return SendXmlTrx(pLstXmlTrx == null ? null : String.Join("\n\r", pLstXmlTrx.ToArray()), wait);
        }

        /// <summary>
        /// Without an explicit choice, the waiting message is shown.
        /// </summary>
        public Boolean SendXmlTrx(String pLstXmlTrx)
        {
            return SendXmlTrx(pLstXmlTrx, true);
        }

        /// <summary>
        /// Sends one message, then calls Receive on the device socket, and returns true once both
        /// calls come back without an exception. It returns false for a null message, when
        /// connectToServer returns false, or after a send or receive failure. A failure hides the
        /// waiting message, reports the error and closes the connection. FSendingProcess is true
        /// for the whole attempt and is reset by the outer finally on every path, including the
        /// early return true.
        /// </summary>
        public Boolean SendXmlTrx(String xmlTrx, Boolean pDisplayWaitingMsg)
        {
            if (xmlTrx != null)
            {
                try
                {
                    if (connectToServer(false))
                    {
                        try
                        {
                            if (pDisplayWaitingMsg)
                            {
                                ShowWaitingMessage();
                            }
                            FSendingProcess = true;
                            BcCommSock.devSocket.Send(xmlTrx);
                            BcCommSock.devSocket.Receive();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            if (pDisplayWaitingMsg)
                            {
                                HideWaitingMessage();
                            }

                            ShowMessage(ex.Message, "Problem Sending Data to Server:" + ex.Message, BC_frmShowMessage.MessageTypeEnum.MsgError);
                            if (BcCommSock.devSocket != null)
                            {
                                BcCommSock.Close();
                            }
                        }
                    }
                }
                finally
                {
                    FSendingProcess = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Invoke runs ProcessCommNotifications on the form's UI thread and blocks until it
        /// finishes. The event and payload stored in the shared fields are therefore consumed
        /// before this handler returns. Any exception, including one raised from
        /// ProcessCommNotifications, is reported here as a scanning problem.
        /// </summary>
        public void Comm_Notify(BC_DeviceSocket.NotifyEvents nEvent, object data)
        {
            try
            {
                lock (new object())
                {
                    notifyCommEvent = nEvent;
                    notifyCommData = data;
                    Invoke(new EventHandler(ProcessCommNotifications));
                }
            }
            catch (Exception e)
            {
                ShowMessage(e.Message, "Scanning Problems", BC_frmShowMessage.MessageTypeEnum.MsgError);
            }
        }

        /// <summary>
        /// Consumes the event and payload stored by Comm_Notify. Only DataReceived does real work:
        /// its payload text goes to AnalyseXmlTransaction. Every error kind hides the waiting
        /// message. Every branch clears notifyCommData. The DataReceived branch clears it in a
        /// finally, so the payload is dropped even when the analysis throws.
        /// </summary>
        private void ProcessCommNotifications(object sender, EventArgs e)
        {
            try
            {
                switch (notifyCommEvent)
                {
                    case BC_DeviceSocket.NotifyEvents.Connected:
                        notifyCommData = null;
                        break;
                    case BC_DeviceSocket.NotifyEvents.DataReceived:
                        try
                        {
                            if (notifyCommData != null)
                            {
                                String result = notifyCommData.ToString();
                                AnalyseXmlTransaction(result);
                            }
                        }
                        finally
                        {
                            notifyCommData = null;
                        }

                        break;
                    case BC_DeviceSocket.NotifyEvents.DataSent:
                        notifyCommData = null;
                        break;
                    case BC_DeviceSocket.NotifyEvents.Disconnected:
                        notifyCommData = null;
                        break;
                    case BC_DeviceSocket.NotifyEvents.ConnectError:
                    case BC_DeviceSocket.NotifyEvents.SendError:
                    case BC_DeviceSocket.NotifyEvents.ReceiveError:
                    case BC_DeviceSocket.NotifyEvents.DisconnectError:
                    case BC_DeviceSocket.NotifyEvents.OtherError:
                        HideWaitingMessage();
                        notifyCommData = null;
                        break;
                    default:
                        notifyCommData = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message, "Problem Receiving Data from Server", BC_frmShowMessage.MessageTypeEnum.MsgError);
            }
        }

        #endregion

        /// <summary>
        /// Goes back from a batch to the batch tree. In return mode it only shows the return
        /// selection page. For free, cycle and partial cycle counts, an item still open according
        /// to IsLastItemOpen requires the user to confirm that its updates will be lost. Declining
        /// sets lRet to false and leaves the screen unchanged. When leaving, those counts first
        /// send the batch items update and switch to the inventory section. Then every path that
        /// leaves shows the tree page, turns scanning off and requests the active batch list.
        /// </summary>
        private void menuItBatchSelect_Click(object sender, EventArgs e)
        {
            if (FScanMode == ScanMode.smReturn)
            {
                SetPageForm(PAGE_RETURN_SELECT);
                return;
            }

            List<string> lstXml;
            bool lRet = true;

            if (FTypeNo == BatchType.btFreeCount ||
                FTypeNo == BatchType.btCycleCount ||
                FTypeNo == BatchType.btPartialCycleCount)
            {
                string message = "Scanned product still in process; updates will be lost if you exit this screen. Do you want to exit without saving?";

                lRet = !IsLastItemOpen(BatchDetailTable);
                if (!lRet)
                {
                    lRet = (ShowMessage(message, "Confirmation", BC_frmShowMessage.MessageTypeEnum.MsgQuestion) ==
                            BC_frmShowMessage.mrResult.mrYes);
                }
                if (lRet)
                {
                    lstXml = BC_XmlTrx.BCXmlTrx.GetUpdateBatchItemsInfo(FBatchNo, FGunNo, FUserName);
                    SendXmlTrx(lstXml);
                    DisplayScanSection(DisplaySectionEnum.SecInv);
                }
            }
            else if (FTypeNo == BatchType.btReturnProduct)
            {
                DisplayScanSection(DisplaySectionEnum.SecReturn);
            }
            else
            {
                DisplayScanSection(DisplaySectionEnum.SecDefault);
            }

            if (lRet)
            {
                SetPageForm(PAGE_TREE);
                ToggleScanMode(false);
                lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                SendXmlTrx(lstXml);
            }
        }

        #region buttons

        /// <summary>
        /// Asks for confirmation with a title that matches the scan mode. In inventory mode it
        /// hides the quantity entry controls. If the batch has detail rows, it focuses the last
        /// item and sends the close-active-item transaction before the close-inventory one, then
        /// returns. Picking mode hands over to CloseBatchPicking, and the other modes send the
        /// generic close transaction. Answering No re-enables scanning and restarts reading.
        /// </summary>
        private void BtnCloseBatchClick()
        {
            List<string> lstXml;

            string title = "Do You Really Want to Close this Batch?";
            if (FScanMode == ScanMode.smReception)
            {
                title = "Do You Really Want to Close this Reception?";
            }
            else if (FScanMode == ScanMode.smInventory)
            {
                title = "Do You Really Want to Close this Inventory?";
            }
            else if (FScanMode == ScanMode.smPicking)
            {
                title = "Do You Really Want to Close this Picking List?";
            }

            if (ShowMessage(title, "Confirmation", BC_frmShowMessage.MessageTypeEnum.MsgQuestion) == BC_frmShowMessage.mrResult.mrYes)
            {
                if (FScanMode == ScanMode.smInventory)
                {
                    this.labTotalScanned.Visible = false;
                    this.edInvQtyScan.Visible = false;
                    this.edInvQtyScan.Visible = false;
                    this.btnConfCumul.Visible = false;
                    this.btnDeleteProd.Visible = false;
                    this.btnModifItem.Visible = false;
                    this.btnRefresh.Visible = false;
                    this.labInvQtyScan.Visible = false;

                    if (BatchDetailTable.Rows.Count > 0)
                    {
                        FocusLastItem();
                        lstXml = BC_XmlTrx.BCXmlTrx.GetCloseActiveTreeItemXml(FBatchNo, FGunNo, FUserName, FLng);
                        SendXmlTrx(lstXml);
                    }
                    lstXml = BC_XmlTrx.BCXmlTrx.GetCloseBatchInvXml(FBatchNo, FGunNo, FUserName, FLng);
                    SendXmlTrx(lstXml);
                    return;
                }
                if (FScanMode == ScanMode.smPicking)
                {
                    CloseBatchPicking();
                }
                else
                {
                    lstXml = BC_XmlTrx.BCXmlTrx.GetCloseBatchXml(FBatchNo, FGunNo, FUserName, FLng);
                    SendXmlTrx(lstXml);
                }
            }
            else
            {
                ToggleScanMode(true);
                RestartRead();
            }
        }

        /// <summary>
        /// Cancelling sends the cancel transaction only after a Yes. Answering No resumes scanning
        /// exactly as the close handler does.
        /// </summary>
        private void menuItCancelBatch_Click(object sender, EventArgs e)
        {
            List<string> lstXml;

            string title = "Do You Really Want to Cancel this Batch?";
            if (FScanMode == ScanMode.smReception)
            {
                title = "Do You Really Want to Cancel this Reception?";
            }

            if (ShowMessage(title, "Confirmation", BC_frmShowMessage.MessageTypeEnum.MsgQuestion) == BC_frmShowMessage.mrResult.mrYes)
            {
                lstXml = BC_XmlTrx.BCXmlTrx.GetCancelBatchXml(FBatchNo, FGunNo, FUserName, FLng);
                SendXmlTrx(lstXml);
            }
            else
            {
                ToggleScanMode(true);
                RestartRead();
            }
        }

        /// <summary>
        /// Only shows an information message, then re-enables scanning and restarts reading.
        /// </summary>
        private void menuItScanHistory_Click(object sender, EventArgs e)
        {
            ShowMessage("Pop-Up History Log", "Available soon", BC_frmShowMessage.MessageTypeEnum.MsgInformation);
            ToggleScanMode(true);
            RestartRead();
        }

        #endregion

        private void edScanQty_TextChanged(object sender, EventArgs e)
        {
        }

        /* Numbers */
        private void KeyPressNumeric(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key. Digits, backspace and the minus sign pass.
            // The minus sign is accepted at any position, since the existing text is not checked.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '-')
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void KeyPressNumericPositive(object sender, KeyPressEventArgs e)
        {
            // Same filter without the minus sign, so only non-negative digits and backspace get
            // through.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// Applies a typed quantity to the detail row of the selected tree node. Return batches use
        /// the return-specific quantity and total boxes. The row is found by the node's BatchNo and
        /// SeqNo. Any failure, such as no selected node, leaves row null, and then the box is
        /// simply cleared. Blank text also only clears the box.
        /// </summary>
        private void edScanQty_LostFocus(object sender, EventArgs e)
        {
            TextBox lQtyBox = FTypeNo == BatchType.btReturnProduct ? this.textBoxScanQtyReturn : this.edScanQty;
            TextBox lTotalBox = FTypeNo == BatchType.btReturnProduct ? this.textBoxTotalReturnQty : this.edTotalQty;

            DataRow row = null;
            try
            {
                row = BatchDetailTable.Rows.Find(new object[]{((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).BatchNo,
                                                               ((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo});
            }
            catch
            {
                row = null;
            }

            if (row != null)
            {
                if (lQtyBox.Text.Trim() != "")
                {
                    Int32 lQty = Utils.StrToInt32Def(lQtyBox.Text.Trim(), 0);
                    Int32 lNewScanQty = -1;
                    Int32 lPrevQty = Convert.ToInt32(row["NEW_QTY_SCAN"]);

                    // When UPC_PKG_QTY is above 1, the entry counts packages. With NEW_QTY_SCAN
                    // 10, an entry of 2 and a package size of 6, the total becomes 10 + 12 = 22.
                    // With a package size of 1, the same entry gives 12. A negative entry lowers
                    // the total.
                    if (Convert.ToInt32(row["UPC_PKG_QTY"]) > 1)
                    {
                        lNewScanQty = Convert.ToInt32(row["NEW_QTY_SCAN"]) + (lQty * Convert.ToInt32(row["UPC_PKG_QTY"]));
                    }
                    else
                    {
                        lNewScanQty = Convert.ToInt32(row["NEW_QTY_SCAN"]) + lQty;
                    }

                    // A negative resulting total is rejected with a warning and nothing is sent. A
                    // total of exactly 0 is accepted and handled as a delete request, which sends
                    // the 0 itself once it is confirmed.
                    if (lNewScanQty >= 0)
                    {
                        // lDisplayQty starts as the previous QTY_SCAN text and is replaced on each
                        // path. The total box is updated only when the final value is not "0".
                        string lDisplayQty = Convert.ToString(row["QTY_SCAN"]);
                        // QTY_SCAN keeps the raw last entry, not multiplied by the package size,
                        // while NEW_QTY_SCAN keeps the running total that is sent.
                        row["QTY_SCAN"] = lQty;
                        row["NEW_QTY_SCAN"] = lNewScanQty;
                        List<String> lLsTrx = BC_XmlTrx.BCXmlTrx.GetSetTreeItemQtyXml(((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).BatchNo,
                                                                                       ((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo,
                                                                                        FGunNo, FUserName, 1, Convert.ToInt32(row["NEW_QTY_SCAN"]));
                        if (lNewScanQty != 0)
                            SendXmlTrx(lLsTrx);

                        if (lNewScanQty.Equals(0))
                        {
                            // SI DELETE DEMANDÉ
                            if (DeletedCurSelectProd())
                            {
                                lDisplayQty = "0";
                            }
                            // SI AUCUN DELETE POSSIBLE
                            else
                            {
                                lLsTrx = BC_XmlTrx.BCXmlTrx.GetSetTreeItemStatusXml(((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).BatchNo,
                                                                                    ((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo,
                                                                                     FGunNo, FUserName, 1, 0);
                                SendXmlTrx(lLsTrx);
                                row["NEW_QTY_SCAN"] = lPrevQty;
                            }
                        }
                        else
                        {
                            // For a nonzero total, the tree node is redrawn from the updated row,
                            // and the new total becomes the text to display.
                            BC_treeViewUtils.TreeViewUtils.RefreshTreeViewItem(row, true, tViewParts, ((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).BatchNo,
                                                                               ((BC_treeViewUtils.TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo, BatchDetailTable,
                                                                               Convert.ToString(row["UPC_SCAN"]), FTypeNo);
                            lDisplayQty = Convert.ToString(row["NEW_QTY_SCAN"]);
                        }
                        // A "0" is never written. After a successful delete, the total box
                        // therefore keeps its earlier text.
                        if (lDisplayQty != "0")
                        {
                            lTotalBox.Text = lDisplayQty;
                        }
                    }
                    else
                    {
                        // The box is focused and selected for correction, but its text is still
                        // emptied when the method finishes.
                        ShowMessage("Invalid Value", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        lQtyBox.Focus();
                        lQtyBox.SelectAll();
                        RestartRead();
                    }

                    // Scanning is re-enabled after both accepted and rejected entries.
                    ToggleScanMode(true);
                }
            }
            lQtyBox.Text = "";
        }

        private void ToggleScanMode(Boolean pEnabledScan)
        {
            FScanEnabled = pEnabledScan;
        }

        private void dbGridBatch_DoubleClick(object sender, EventArgs e)
        {
            btnSelectBatch_Click(btnSelectBatch, e);
        }

        /// <summary>
        /// The clicked button is identified by its index in the toolbar's Buttons collection. Index
        /// 0 asks for the info of the current active batch. If the current row cannot be read,
        /// batch number 0 is sent. With no active batches, a warning worded for the mode is shown
        /// instead. Index 1 requests the active batch list again.
        /// </summary>
        private void toolBarBatchOpt_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (this.toolBarBatchOpt.Buttons.IndexOf(e.Button))
            {
                case 0:		// info batch
                    if (ActiveBatchTable.Count > 0)
                    {
                        Int32 lBatchNo;
                        try
                        {
                            DataRowView row = BindingSourceActiveBatches.Current as DataRowView;
                            lBatchNo = Convert.ToInt32(row["BATCH_NO"]);
                        }
                        catch
                        {
                            lBatchNo = 0;
                        }
                        List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetBatchInfoXml(lBatchNo, FGunNo, FUserName, FLng);
                        SendXmlTrx(lstXml);
                    }
                    else if (FScanMode == ScanMode.smReception)
                    {
                        ShowMessage("No Reception Selected", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                    }
                    else
                    {
                        ShowMessage("No Batch Selected", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                    }
                    break;
                case 1:		// transfer batch
                    SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected));
                    break;
            }
        }

        /* LOG IN*/
        private void edPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (edLogName.Text.Trim() != "" && edPassword.Text.Trim() != "")
                {
                    if (edPassword.Focused || edLogName.Focused)
                    {
                        btnLogin_Click(this.btnLogin, null);
                    }
                }
            }
        }

        /// <summary>
        /// Key value 13 is Enter, which moves focus to the last item.
        /// </summary>
        private void edScanQty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                FocusLastItem();
            }
        }

        #region menu buttons

        /// <summary>
        /// The click can come from the panel itself or from a PictureBox inside it. In the second
        /// case the picture's parent is taken as the panel. The handler then configures general
        /// mode, refreshes the header, shows batch selection and requests the active batches.
        /// </summary>
        private void panGeneral_Click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                ConfigureMainMenu(ScanMode.smGeneral, (Panel)sender);
            }
            else
            {
                ConfigureMainMenu(ScanMode.smGeneral, (Panel)((PictureBox)sender).Parent);
            }

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BATCH_SELECT);
            List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
            SendXmlTrx(lstXml);
        }

        /// <summary>
        /// Same sequence as the general panel, in reception mode.
        /// </summary>
        private void panReception_Click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                ConfigureMainMenu(ScanMode.smReception, (Panel)sender);
            }
            else
            {
                ConfigureMainMenu(ScanMode.smReception, (Panel)((PictureBox)sender).Parent);
            }

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BATCH_SELECT);
            List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
            SendXmlTrx(lstXml);
        }

        /// <summary>
        /// Same sequence, in picking mode.
        /// </summary>
        private void panCeuillette_Click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                ConfigureMainMenu(ScanMode.smPicking, (Panel)sender);
            }
            else
            {
                ConfigureMainMenu(ScanMode.smPicking, (Panel)((PictureBox)sender).Parent);
            }

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BATCH_SELECT);
            List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
            SendXmlTrx(lstXml);
        }

        /// <summary>
        /// Bin mode opens the bin page and sends no request to the server.
        /// </summary>
        private void panBinLocations_Click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                ConfigureMainMenu(ScanMode.smBin, (Panel)sender);
            }
            else
            {
                ConfigureMainMenu(ScanMode.smBin, (Panel)((PictureBox)sender).Parent);
            }

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BIN);
        }

        /// <summary>
        /// The sender is cast straight to Panel, so this handler expects the panel itself to be
        /// clicked.
        /// </summary>
        private void panComRecept_Click(object sender, EventArgs e)
        {
            ConfigureMainMenu(ScanMode.smRecPurch, (Panel)sender);

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BATCH_SELECT);
            List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
            SendXmlTrx(lstXml);
        }

        /// <summary>
        /// Inventory mode uses the same direct Panel cast and then requests the active batches.
        /// </summary>
        private void panInventory_Click(object sender, EventArgs e)
        {
            ConfigureMainMenu(ScanMode.smInventory, (Panel)sender);

            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_BATCH_SELECT);
            List<string> lstXml = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
            SendXmlTrx(lstXml);
        }

        /// <summary>
        /// Returns to the main menu without contacting the server.
        /// </summary>
        private void panMenu_Click(object sender, EventArgs e)
        {
            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_MENU);
        }

        #endregion

        #region TREEVIEW

        private void PicMenu_Paint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Turns off power notifications when the form closes.
        /// </summary>
        private void FrmScanMain_Closed(object sender, EventArgs e)
        {
            PowerMon.DisableNotifications();
        }

        #endregion
    }
}
