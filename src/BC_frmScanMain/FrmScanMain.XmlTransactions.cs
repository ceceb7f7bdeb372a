/*
 * Handles each XML reply from the host by cleaning the text, parsing it into an XmlDocument,
 * reading Header/Type and switching on that string. Each case hands the document to a
 * BC_XmlTrx.BCXmlTrx receive method, then updates form fields, data tables and controls, and often
 * sends a follow-up request through SendXmlTrx. Some replies chain: GET_BATCH_MAX_SEQ-RESP or
 * GET_PICK_MAX_SEQ-RESP starts a full load that TREE_ITEM-RESP or GET_PICKING_BATCH-RESP carries
 * on one sequence at a time, driven by FLoadFullTree, FLoadFullTreeSeq and FLoadFullTreeMaxSeq.
 * Error text from the receive methods travels in lMessage, which the finally block shows and logs
 * to the host. An exception is shown, logged with GetLogGunInfoXml, and reading is restarted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Threading;
using System.IO;
using System.Xml;
using System.Windows.Forms;

using Symbol.Barcode;
using Symbol.Audio;

namespace BC_frmScanMain
{
    public partial class FrmScanMain : System.Windows.Forms.Form
    {
        // *** Traitement des messages en reception ***
        private void AnalyseXmlTransaction(string pXmlReceived)
        {
            // *** Analyse le message recu ***
            // pXmlReceived => Message XML receptionne

            string lMessage = "";
            // LMsgType is declared outside the try so the finally block can test it for the
            // SCAN_INFO-RESP close rule. It stays empty when no type can be read, and an empty
            // type matches no case, so such a message only reaches the lMessage check.
            string LMsgType = "";
            try
            {
                // Cleaning-up the received message
                pXmlReceived = pXmlReceived.Replace("\0?xml", "<?xml");
                // The first replacement puts back a '<' where the declaration starts with a NUL
                // character. The second drops a line break in front of the declaration, since
                // XmlDocument.Load throws an XmlException when anything comes before an XML
                // declaration.
                pXmlReceived = pXmlReceived.Replace("\r\n<?xml", "<?xml");
                // An empty or blank message is dropped without any error. So is a message lacking
                // either the opening or the closing Transaction tag, such as one that arrived only
                // in part. Outside a full tree load the waiting message is hidden as soon as a
                // complete transaction arrives; during a load it stays up until the last sequence
                // is handled.
                if (!pXmlReceived.Trim().Equals(""))
                    if (pXmlReceived.Contains("</Transaction>") && pXmlReceived.Contains("<Transaction>"))
                    {
                        // Hide waiting message if needed
                        if (!FLoadFullTree) HideWaitingMessage();

                        // With XmlResolver set to null, Load does not fetch external resources
                        // that the document names, such as a DTD.
                        XmlDocument LxdMyDocument = new XmlDocument();
                        LxdMyDocument.XmlResolver = null;
                        // The string is turned into UTF-16 bytes and wrapped in a MemoryStream.
                        // Position is set to 0 so Load reads the stream from its first byte.
                        byte[] LBuffer = System.Text.Encoding.Unicode.GetBytes(pXmlReceived);
                        MemoryStream LMs = new MemoryStream(LBuffer);
                        LMs.Flush();
                        LMs.Position = 0;
                        LxdMyDocument.Load(LMs);
                        // The root element is expected to be Transaction. Header is looked up as
                        // its direct child, so a Header nested deeper is not found.
                        XmlNode LNode = LxdMyDocument.DocumentElement;
                        // Lecture du header
                        XmlNode LHeader = LNode.SelectSingleNode("Header");
                        try
                        {
                            // A missing Header or Type node makes this line dereference null. The
                            // catch below turns that into an empty type, so the message is ignored
                            // rather than reported.
                            LMsgType = LHeader.SelectSingleNode("Type").InnerText;
                        }
                        catch
                        {
                            LMsgType = "";
                        }
                        // All cases share one scope for locals. A variable declared in one case is
                        // used by later cases (LStoreNo, LLoginResult, LSeq,
                        // LBatchListIsUpdated, LBatchNo), so moving or renaming it breaks those
                        // cases. A name declared at case level cannot be reused by a nested block
                        // anywhere in the switch, which is why some names carry suffixes and some
                        // cases are wrapped in braces.
                        switch (LMsgType)
                        {
                            // Both reply types are parsed by the same receive method into
                            // UpcProdInvTable. It returns whether the product was found, with the
                            // store and product numbers through out parameters. The type and the
                            // selected tab then decide which loader runs.
                            case "STOCK_CHECK-RESP":
                            case "BIN_LOAD_STATUS-RESP":
                                Boolean LFound = false;
                                int LStoreNo = 0;
                                int LProdNo = 0;
                                // LFound, LStoreNo and LProdNo are only filled here. The loaders
                                // below get them unchanged.
                                LFound = BC_XmlTrx.BCXmlTrx.ReceiveStockCheckRespXml(LxdMyDocument, UpcProdInvTable, out lMessage, out LStoreNo, out LProdNo);

                                // Request using stock_check dans Items Location (case of BIN_LOAD_STATUS-RESP)
                                if (LMsgType == "STOCK_CHECK-RESP" && tabCtrlMain.SelectedIndex == PAGE_BIN_TRANSFER)
                                {
                                    // With the bin transfer tab selected, both reply types go to
                                    // LoadBinTransferItem. A STOCK_CHECK-RESP on any other tab
                                    // goes to LoadStockCheckItem. A BIN_LOAD_STATUS-RESP that
                                    // arrives while neither the transfer tab nor the assign tab is
                                    // selected calls no loader at all.
                                    LoadBinTransferItem(LFound, LStoreNo, LProdNo);
                                }
                                else if (LMsgType == "BIN_LOAD_STATUS-RESP" && tabCtrlMain.SelectedIndex == PAGE_BIN_TRANSFER)
                                {
                                    LoadBinTransferItem(LFound, LStoreNo, LProdNo);
                                }
                                else if (LMsgType == "BIN_LOAD_STATUS-RESP" && tabCtrlMain.SelectedIndex == PAGE_BIN_ASSIGN)
                                {
                                    // BIN_LOAD_STATUS-RESP reaches the assign loader only when the
                                    // bin assign tab is selected.
                                    LoadBinAssignItem(LFound, LStoreNo, LProdNo);
                                }
                                // Request using stock check
                                else if (LMsgType == "STOCK_CHECK-RESP")
                                {
                                    // Every STOCK_CHECK-RESP that is not on the bin transfer tab
                                    // ends up here.
                                    LoadStockCheckItem(LFound, LStoreNo, LProdNo);
                                }

                                // With a bin assignment pending, every row of the stock check
                                // source not yet in the scanned bin's slot is taken as a product
                                // just loaded (a shared barcode loads several). The scanned bin is
                                // sent to the host for slot 1, 2 or 3 and written into the row at
                                // once, without waiting for a reply.
                                if (FCurrentBinAction == BinActionsEnum.BinAssignToBin1)
                                {
                                    // MoveLast makes the last loaded product the current row. On
                                    // an empty source nothing is sent.
                                    this.BindingSourceStockCheck.MoveLast();
                                    // Enumerating the BindingSource yields DataRowView items in
                                    // the order of its current view. Convert.ToString turns a
                                    // DBNull bin into an empty string, so an empty BIN1 counts as
                                    // different from any non-empty scanned bin. For example, BIN1
                                    // empty and scanned "A12" means the row is sent; BIN1 "A12"
                                    // and scanned "A12" means it is skipped.
                                    foreach (DataRowView oDataRowView in this.BindingSourceStockCheck)
                                    if (Convert.ToString(oDataRowView["BIN1"]) != txtBoxScanBin.Text)
                                    {
                                        // Save in database
                                        List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetAddprodInBin(1, Convert.ToInt32(oDataRowView["PROD_NO"]), FStoreSelected, txtBoxScanBin.Text, FUserName, FGunNo, FLng);
                                        // One add-product-in-bin message is sent for each row that
                                        // differs, carrying slot number 1, the row's PROD_NO, the
                                        // store, the scanned bin, the user, the gun number and
                                        // FLng. PROD_NO goes through Convert.ToInt32, so a DBNull
                                        // there throws, and the outer catch reports it.
                                        SendXmlTrx(xmlMsg);
                                        // Add Bin in current row
                                        oDataRowView["BIN1"] = txtBoxScanBin.Text;
                                    }
                                }
                                else if (FCurrentBinAction == BinActionsEnum.BinAssignToBin2)
                                {
                                    this.BindingSourceStockCheck.MoveLast();
                                    // Same loop as for slot 1, but it compares and writes the BIN2
                                    // column and sends slot number 2.
                                    foreach (DataRowView oDataRowView in this.BindingSourceStockCheck)
                                    if (Convert.ToString(oDataRowView["BIN2"]) != txtBoxScanBin.Text)
                                    {
                                        // Save in database
                                        List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetAddprodInBin(2, Convert.ToInt32(oDataRowView["PROD_NO"]), FStoreSelected, txtBoxScanBin.Text, FUserName, FGunNo, FLng);
                                        // Slot number 2 is passed so the host stores the bin in
                                        // the product's second bin.
                                        SendXmlTrx(xmlMsg);
                                        // Add Bin in current row
                                        oDataRowView["BIN2"] = txtBoxScanBin.Text;
                                    }
                                }
                                else if (FCurrentBinAction == BinActionsEnum.BinAssignToBin3)
                                {
                                    this.BindingSourceStockCheck.MoveLast();
                                    // Same loop as for slot 1, but it compares and writes the BIN3
                                    // column and sends slot number 3.
                                    foreach (DataRowView oDataRowView in this.BindingSourceStockCheck)
                                    if (Convert.ToString(oDataRowView["BIN3"]) != txtBoxScanBin.Text)
                                    {
                                        // Save in database
                                        List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetAddprodInBin(3, Convert.ToInt32(oDataRowView["PROD_NO"]), FStoreSelected, txtBoxScanBin.Text, FUserName, FGunNo, FLng);
                                        // Slot number 3 is passed so the host stores the bin in
                                        // the product's third bin.
                                        SendXmlTrx(xmlMsg);
                                        // Add Bin in current row
                                        oDataRowView["BIN3"] = txtBoxScanBin.Text;
                                    }
                                }
                                // These three calls run for both reply types whatever tab or bin
                                // action is active. They rename the stock check buttons, switch
                                // scan mode back on and then restart the reader.
                                DisplayAndRenameStockCheckButtons();
                                ToggleScanMode(true);
                                RestartRead();
                                break;
                            // The form is re-enabled and the waiting message hidden here, after
                            // scan mode and the reader have been switched back on.
                            case "LOG_GUN_INFO-RESP":
                                SetStatusBarTxt("Gun Info Response");
                                ToggleScanMode(true);
                                RestartRead();
                                this.Enabled = true;
                                HideWaitingMessage();
                                break;
                            // The connection acknowledgement only changes the status bar text. It
                            // sends no request.
                            case "ACK-CONNECT":
                                SetStatusBarTxt("Connected to Server");
                                break;
                            case "SEND_INV_ORD_WARNING-RESP":
                                // The warning is acted on only when the store has order pickup
                                // access. Otherwise the reply is dropped and lMessage stays empty.
                                if (StoreAcc.PickupOrder)
                                {
                                    // LStoreNo is the variable declared in the stock check case; here it carries the
                                    // invoice number. The out argument assigns it before WarnUser reads it.
                                    int LMessageType = BC_XmlTrx.BCXmlTrx.ReceiveSendWarningRespXml(LxdMyDocument, "INVOICE_NO", out LStoreNo, out lMessage);
                                    if (LMessageType == 0)
                                    {
                                        // A zero result means a warning should be shown. WarnUser
                                        // gets kind 1 for invoices, 2 for returns and 3 for
                                        // transfers across these three cases.
                                        WarnUser(1, LStoreNo);
                                    }
                                }
                                break;
                            case "SEND_RETURN_WARNING-RESP":
                                // Acted on only when the store has return pickup access. The
                                // number is read from the PURCH_NO element.
                                if (StoreAcc.PickupReturn)
                                {
                                    int LMessageType = BC_XmlTrx.BCXmlTrx.ReceiveSendWarningRespXml(LxdMyDocument, "PURCH_NO", out LStoreNo, out lMessage);
                                    if (LMessageType == 0)
                                    {
                                        WarnUser(2, LStoreNo);
                                    }
                                }
                                break;
                            case "SEND_XFER_WARNING-RESP":
                                // Acted on only when the store has transfer pickup access. The
                                // number is read from the TRANSFERT_NO element.
                                if (StoreAcc.PickupTransfer)
                                {
                                    int LMessageType = BC_XmlTrx.BCXmlTrx.ReceiveSendWarningRespXml(LxdMyDocument, "TRANSFERT_NO", out LStoreNo, out lMessage);
                                    if (LMessageType == 0)
                                    {
                                        WarnUser(3, LStoreNo);
                                    }
                                }
                                break;
                            case "LOGIN-RESP":
                                Int32 LLoginResult = BC_XmlTrx.BCXmlTrx.ReceiveLoginRespXml(LxdMyDocument, out lMessage);
                                // A zero result means the login was accepted. Any other value is
                                // shown as the denial code in the else branch.
                                if (LLoginResult == 0)
                                {
                                    // OK login
                                    SetPageForm(PAGE_MENU); // Valid the User Name and Password Page
                                    // The options panel and its four toolbar buttons are hidden in
                                    // the same way as when a batch list arrives.
                                    panOptBut.Visible = false;
                                    this.toolBarOptBut.Buttons[0].Visible = false; // Download data from the host
                                    this.toolBarOptBut.Buttons[1].Visible = false; // Upload data to the host
                                    this.toolBarOptBut.Buttons[2].Visible = false; // Transfer Data
                                    this.toolBarOptBut.Buttons[3].Visible = false; // Transmit Data

                                    SetStatusBarTxt("Login Accepted");
                                    // FUserName must be set from the login box before
                                    // GetUserAccessXml is built below, since that request carries
                                    // it.
                                    FUserName = edLogName.Text.Trim();
                                    // Get User modules access
                                    List<Int32> LModules = new List<Int32>();
                                    // These module numbers are the ones whose access the host is
                                    // asked about. The USER_ACCESS-RESP case tests 12005, 12090
                                    // and 12100 in the reply, so changing a number here means
                                    // changing it there too.
                                    LModules.Add(12005); // STORE modules
                                    LModules.Add(12069); // reception
                                    LModules.Add(12070); // INVENTORY modules
                                    LModules.Add(12071); // GENERAL modules
                                    LModules.Add(12073); // PICKING modules
                                    LModules.Add(12090); // RETURN modules
                                    LModules.Add(12100); // BIN LOCATION modules

                                    List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetUserAccessXml(FGunNo, FUserName, LModules, FLng);
                                    SendXmlTrx(xmlMsg2);
                                    // The login button stays disabled after success. Only the
                                    // failure branch below turns it back on.
                                    btnLogin.Enabled = false;
                                    LabStoreNo.Text = "Store: " + Convert.ToString(FStoreSelected);

                                    // Save Definition file
                                    SaveIniFile();
                                }
                                else
                                {
                                    // Problem, show message
                                    ShowMessage(lMessage, "Connection denied, code: " + LLoginResult.ToString(), BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                                    // lMessage is cleared once it has been shown, so the finally
                                    // block does not show it again as an error and log it to the
                                    // host.
                                    lMessage = "";
                                    btnLogin.Enabled = true;
                                }
                                break;
                            case "USER_ACCESS-RESP":
                                List<Int32> LAccess = new List<int>();
                                string LAccessError = "";
                                // LLoginResult is reused here as the out value for module options.
                                // LAccess is filled with the module numbers the user may use.
                                BC_XmlTrx.BCXmlTrx.ReceiveUserAccessRespXml(LxdMyDocument, out LLoginResult, LAccess, out LAccessError);
                                if (LAccess.Contains(12005)) // need to set modules options (Reception, Inventory, Picking, Return)
                                {
                                    // Module options are applied only when the store module number
                                    // 12005 is among the granted modules.
                                    UserModAcc.SetModulesAccess(LLoginResult);
                                }

                                // SetAccess runs after SetModulesAccess, so the UserModAcc flags
                                // read just below reflect both calls.
                                UserModAcc.SetAccess(LAccess);

                                // Each panel needs both store access (StoreAcc, set when
                                // STORE_ACCESS-RESP arrives) and user module access. For example,
                                // ReceptionOrder true and ReceptionTransfer false with
                                // UserModAcc.Reception false leaves reception disabled. The single
                                // & here gives the same result as && for these booleans.
                                panReception.Enabled = (StoreAcc.ReceptionOrder || StoreAcc.ReceptionTransfer) & UserModAcc.Reception;
                                panInventory.Enabled = StoreAcc.Inventory & (UserModAcc.FreeInventory || UserModAcc.CyclicInventory);
                                panGeneral.Enabled = UserModAcc.General;
                                panCeuillette.Enabled = (StoreAcc.PickupOrder | StoreAcc.PickupReturn | StoreAcc.PickupTransfer) && UserModAcc.Picking;
                                panReturn.Enabled = LAccess.Contains(12090); // RETURN
                                panStockCheck.Enabled = true; // just allow Stock Check request right now
                                panBinLocations.Enabled = LAccess.Contains(12100); // BIN LOCATION

                                // Each enabled panel gets a white background and shows its icon.
                                // Nothing here changes the look of a disabled panel. panInventory
                                // also takes the focus when it is enabled.
                                if (panReception.Enabled)
                                {
                                    panReception.BackColor = Color.White;
                                    pictureBoxRecep.Visible = true;
                                }
                                if (panInventory.Enabled)
                                {
                                    panInventory.BackColor = Color.White; panInventory.Focus();
                                    pictureBoxInv.Visible = true;
                                }
                                if (panGeneral.Enabled)
                                {
                                    panGeneral.BackColor = Color.White;
                                    pictureBoxGen.Visible = true;
                                }
                                if (panCeuillette.Enabled)
                                {
                                    panCeuillette.BackColor = Color.White;
                                    pictureBoxPick.Visible = true;
                                }
                                if (panReturn.Enabled)
                                {
                                    panReturn.BackColor = Color.White;
                                    pictureBoxReturn.Visible = true;
                                }
                                if (panStockCheck.Enabled)
                                {
                                    panStockCheck.BackColor = Color.White;
                                    pictureBoxStockCheck.Visible = true;
                                }
                                if (panBinLocations.Enabled)
                                {
                                    panBinLocations.BackColor = Color.White;
                                    pictureBoxBin2.Visible = true;
                                }
                                break;
                            case "SCAN_INFO-RESP":
                                // Get User access (module, store)
                                string LDesc1 = "";
                                string LDesc2 = "";
                                string LDBPath = "";
                                string LExtDBName = "";
                                // The return value becomes the user's store number. The picking
                                // list sort order is written straight into FPickingListSorting
                                // through an out parameter.
                                FUserStoreNo = BC_XmlTrx.BCXmlTrx.ReceiveGetScanInfoRespXml(LxdMyDocument, out LDesc1, out LDesc2, out LDBPath, out LExtDBName, out FPickingListSorting, out lMessage);
                                // The version label is the user name, " - v", the version, a line
                                // break, and then the last part of the database path.
                                string AssemblyPath = FUserName + " - v" + JScanVersion + "\n";
                                // Splitting on backslash and keeping the last element shows only
                                // the final folder. For example "a\b\c" gives "c", and a path with
                                // no backslash is shown whole.
                                string[] pathParts = LDBPath.Split('\\'); // keep only relative path don't show local directory but folder
                                AssemblyPath = AssemblyPath + pathParts[pathParts.Length - 1];
                                labVersion.Text = AssemblyPath;
                                // Scan mode is switched off after the scan info arrives.
                                ToggleScanMode(false);
                                break;
                            case "STORE_LIST-RESP":
                                // StoreListTable is refilled by the receive method. The combo box
                                // is then rebuilt from it.
                                BC_XmlTrx.BCXmlTrx.ReceiveGetStoreListRespXml(LxdMyDocument, StoreListTable, out lMessage);
                                cmBoxStore.Items.Clear();
                                foreach (DataRow oDataRow in StoreListTable.Rows)
                                {
                                    // Each item reads as the store number, two spaces, a dash, a
                                    // space and the store name, in table order.
                                    string sMessage = Convert.ToString(oDataRow["STORE_NO"]) + "  - " + Convert.ToString(oDataRow["STORE_NAME"]);
                                    cmBoxStore.Items.Add(sMessage);
                                    // The store of the last session is preselected. If several
                                    // rows match, the last matching row wins.
                                    if (FLastSessionStore == Convert.ToInt16(oDataRow["STORE_NO"]))
                                    { cmBoxStore.SelectedIndex = cmBoxStore.Items.Count - 1; }
                                }
                                // When no row matched the last session store, the first item is
                                // selected.
                                if (cmBoxStore.SelectedIndex < 0) { cmBoxStore.SelectedIndex = 0; }
                                // The connected label and the login button are set only after the
                                // store list has arrived.
                                lblJMSDBName.Text = "Connected"; btnLogin.Enabled = true;
                                break;
                            case "CLOSE_BATCH-RESP":
                                Int32 LCloseBatch = BC_XmlTrx.BCXmlTrx.ReceiveCloseBatchXml(LxdMyDocument, out lMessage);
                                // A zero result means the batch was closed. General and reception
                                // batches also reset the scan section to its default before the
                                // page changes.
                                if (LCloseBatch == 0)
                                {
                                    // go back to header
                                    if (FTypeNo == BatchType.btGeneral || FTypeNo == BatchType.btReception)
                                        DisplayScanSection(DisplaySectionEnum.SecDefault);
                                    SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                    // Send Active Batch list
                                    List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                                    SendXmlTrx(xmlMsg);
                                }
                                break;
                            case "LOAD_MISSING_PRODS-RESP":
                                // There is no result check here: the page goes back to the header
                                // and the active batch list is requested whatever the reply held.
                                BC_XmlTrx.BCXmlTrx.ReceiveLoadMissingsProdsXml(LxdMyDocument, out lMessage);
                                // go back to header
                                if (FTypeNo == BatchType.btGeneral || FTypeNo == BatchType.btReception)
                                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                                SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                // Send Active Batch list
                                List<string> xmlMsgMissing = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                                SendXmlTrx(xmlMsgMissing);
                                break;
                            case "CLOSE_BATCH_INV-RESP":
                                Int32 LMissingInvCount = 0;
                                Int32 LFcTotScanQty = 0;

                                // Stop universal thread, will be resumed elsewhere
                                StopRead();

                                // Hide Scan Section Qty
                                labTotalScanned.Visible = false;
                                // The quantity controls of the scan section are hidden before the
                                // reply is read. They stay hidden on both branches below.
                                edInvQtyScan.Visible = false;
                                edInvQtyScan.Visible = false;
                                btnConfCumul.Visible = false;
                                btnDeleteProd.Visible = false;
                                btnModifItem.Visible = false;
                                btnRefresh.Visible = false;
                                labInvQtyScan.Visible = false;


                                // The reply gives the number of missing inventory products and a
                                // total scanned quantity through out parameters.
                                BC_XmlTrx.BCXmlTrx.ReceiveCloseBatchInvXml(LxdMyDocument, out lMessage, out LMissingInvCount, out LFcTotScanQty);
                                // The dialog appears when either count is positive. For example 0
                                // missing with a total of 5 still shows it, while 0 and 0 goes
                                // straight back to the header.
                                if ((LMissingInvCount > 0) || (LFcTotScanQty > 0))
                                {
                                    // Show message ask if you want to continue or cancel missing prods
                                    BC_frmCloseInventory.frmCloseInventory oForm = new BC_frmCloseInventory.frmCloseInventory(LMissingInvCount, LFcTotScanQty);

                                    // The dialog is centred on the primary screen's working area.
                                    // For example, a working area 240 wide and a form 200 wide
                                    // give x = 20.
                                    try
                                    {
                                        // Set the position of the form
                                        oForm.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - oForm.Size.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - oForm.Size.Height) / 2);
                                        // ShowDialog blocks until the user closes the form.
                                        // FSelection is read afterwards but before Dispose in the
                                        // finally block, which is why the send sits inside the
                                        // try.
                                        oForm.ShowDialog();
                                        // Send the message
                                        List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetLoadMissingProds(FBatchNo, oForm.FSelection, FStoreSelected, FGunNo, FUserName, FLng);
                                        SendXmlTrx(xmlMsg2);
                                    }
                                    finally
                                    {
                                        // The dialog is disposed even if showing it or sending the
                                        // choice throws.
                                        oForm.Dispose();
                                    }
                                }
                                else
                                {
                                    // go back to header
                                    SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                    // Send Active Batch list
                                    List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                                    // With nothing missing, the page goes straight back to the
                                    // header and the active batch list is requested.
                                    SendXmlTrx(xmlMsg);
                                }
                                break;
                            case "ADD_LINE-RESP":
                                // A zero status moves to the inventory scan section and the tree
                                // page. One add_line request is sent per line code after a batch
                                // is created, so this reply can arrive several times in a row.
                                Int32 LStatus = BC_XmlTrx.BCXmlTrx.ReceiveAddLineXml(LxdMyDocument, out lMessage);
                                if (LStatus == 0)
                                {
                                    DisplayScanSection(DisplaySectionEnum.SecInv);
                                    SetPageForm(PAGE_TREE); // Inventory Page
                                }
                                break;
                            case "SET_TREE_ITEM_QTY-RESP":
                                HideWaitingMessage();
                                // FInternTreeBuild is set while the focus moves and cleared in the
                                // finally block. FManualQty is reset there as well, so neither is
                                // left set if a Focus call throws.
                                try
                                {
                                    FInternTreeBuild = true;
                                    // Only reception and return scan modes move the focus. Any
                                    // other mode leaves it where it was.
                                    if (FScanMode == ScanMode.smReception)
                                    {
                                        edScanQty.Focus();
                                        edScanQty.SelectAll();
                                    }
                                    else if (FScanMode == ScanMode.smReturn)
                                    {
                                        textBoxScanQtyReturn.Focus();
                                        textBoxScanQtyReturn.SelectAll();
                                    }
                                }
                                finally
                                {
                                    FInternTreeBuild = false;
                                    FManualQty = 0;
                                }
                                break;
                            case "CLOSE_ACTIVE_TREE_ITEM-RESP":
                                Int32 LSeq = 0;
                                // The method returns the closed batch number and gives the
                                // sequence through LSeq. Those two values choose between the
                                // branches below.
                                Int32 LClosedBatchNo = BC_XmlTrx.BCXmlTrx.ReceiveCloseActiveTreeItemXml(LxdMyDocument, out lMessage, BatchDetailTable, out LSeq);
                                // With a valid batch and sequence, only that item's header node
                                // is refreshed. Otherwise the last detail row gets status 0. Tab 3
                                // is the inventory page, and only there are the running totals
                                // shown.
                                if (LClosedBatchNo > 0 && LSeq > 0)
                                {
                                    // Refresh one item from Batch Detail in treeview, update nodes data
                                    DataRow LBatchDetailRow = BC_treeViewUtils.TreeViewUtils.RefreshCurTreeViewHeader(tViewParts, BatchDetailTable, FTypeNo, LClosedBatchNo, LSeq);
                                    // Display for inventory
                                    if (tabCtrlMain.SelectedIndex == PAGE_TREE)
                                        setInvQtyCumul(LBatchDetailRow);
                                }
                                else if (BatchDetailTable.Count > 0)
                                {
                                    // The last row by position in BatchDetailTable is the one that
                                    // gets status 0. Writing STATUS_NO changes the table row
                                    // directly.
                                    DataRow row = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
                                    row["STATUS_NO"] = 0;
                                    // Display for inventory
                                    if (tabCtrlMain.SelectedIndex == PAGE_TREE)
                                        setInvQtyCumul(row);
                                }
                                else
                                    setInvQtyCumul(null);
                                break;
                            case "CANCEL_BATCH-RESP":
                                Int32 LCancelBatch = BC_XmlTrx.BCXmlTrx.ReceiveCancelBatchXml(LxdMyDocument, out lMessage);
                                // A zero result means the batch was cancelled. The scan section
                                // and page then depend on the batch type.
                                if (LCancelBatch == 0)
                                {
                                    // go back to header
                                    if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                                    {
                                        // The three count types go back to the inventory scan
                                        // section and the batch select page.
                                        DisplayScanSection(DisplaySectionEnum.SecInv);
                                        SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                    }
                                    else if (FTypeNo == BatchType.btReturnProduct)
                                    {
                                        // Return batches go to the return scan section and the
                                        // return select page, not the header page.
                                        DisplayScanSection(DisplaySectionEnum.SecReturn);
                                        SetPageForm(PAGE_RETURN_SELECT); // Return Select Page
                                    }
                                    else
                                    {
                                        DisplayScanSection(DisplaySectionEnum.SecDefault);
                                        SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                    }
                                    // Send Active Batch list
                                    List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                                    SendXmlTrx(xmlMsg);
                                }
                                break;
                            case "CANCEL_BATCH_PICKING-RESP":
                                Int32 LCancelBatchPicking = BC_XmlTrx.BCXmlTrx.ReceiveCancelBatchPickingXml(LxdMyDocument, out lMessage);
                                // A zero result moves to the header page and requests the active
                                // batch list for the current type.
                                if (LCancelBatchPicking == 0)
                                {
                                    // Send Active Batch list
                                    SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                    List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                                    SendXmlTrx(xmlMsg2);
                                }
                                break;
                            case "TREE_ITEM-RESP":
                                String LUpc = "";
                                // During a full load each reply is stored and the next sequence is
                                // requested until the maximum is passed. For example, with a
                                // maximum of 3: replies for 1, 2 and 3 are stored and raise the
                                // counter to 4. The reply to the request for 4 fails the test and
                                // ends the load, so one request is sent past the maximum and its
                                // reply is not stored. With a maximum of 0 the first reply ends
                                // the load at once.
                                if (FLoadFullTree == true)
                                {
                                    if (FLoadFullTreeSeq <= FLoadFullTreeMaxSeq && FLoadFullTreeMaxSeq > 0)
                                    {
                                        // The true argument is passed during a full load, and
                                        // false is passed for the single-item path further down.
                                        BC_XmlTrx.BCXmlTrx.ReceiveTreeItemXml(LxdMyDocument, BatchDetailTable, true, out lMessage, out LUpc);
                                        // The progress label shows the current sequence over the
                                        // maximum, with trailing dots while the load is still
                                        // going.
                                        frmWait.SetLabelProgress(String.Format("{0} / {1}...", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                        FLoadFullTreeSeq++;
                                        // The next sequence is requested only after the counter
                                        // has been raised. The reply to that request comes back
                                        // into this case.
                                        List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, FLoadFullTreeSeq, FGunNo, FUserName, FLng);
                                        SendXmlTrx(xmlMsg);
                                        // Do not restart reader nor activate GUI until all messages have been loaded
                                    }
                                    else
                                    {
                                        // The scan section is chosen by batch type: count types
                                        // get the inventory section, return batches the return
                                        // section, and all others the default section.
                                        if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                                            DisplayScanSection(DisplaySectionEnum.SecInv);
                                        else if (FTypeNo == BatchType.btReturnProduct)
                                            DisplayScanSection(DisplaySectionEnum.SecReturn);
                                        else
                                            DisplayScanSection(DisplaySectionEnum.SecDefault);
                                        frmWait.SetLabelProgress(String.Format("{0} / {1}", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                        // Ready to rebuild tree view
                                        BC_treeViewUtils.TreeViewUtils.RebuildTreeView(tViewParts, BatchDetailTable, FTypeNo);

                                        // Load is finished
                                        FLoadFullTree = false;
                                        // FNewSeqNo is set to the maximum so the
                                        // ADD_TREE_ITEM-RESP case can tell whether a sequence lies
                                        // below the loaded range. The counters are then zeroed so
                                        // the next load starts clean.
                                        BC_XmlTrx.BCXmlTrx.FNewSeqNo = FLoadFullTreeMaxSeq;
                                        FLoadFullTreeMaxSeq = 0;
                                        FLoadFullTreeSeq = 0;
                                        // Reset Gui
                                        tViewParts.Visible = true;
                                        // The tree is shown, scan mode enabled, the form enabled
                                        // and the waiting message hidden, and only then is the
                                        // reader restarted.
                                        ToggleScanMode(true);
                                        this.Enabled = true;
                                        HideWaitingMessage();
                                        // Restart Reading Thread
                                        RestartRead();
                                        // move focus on last item, just for feeling
                                        FocusLastItem();
                                        SetStatusBarTxt("List Has Been Refreshed");
                                    }
                                }
                                // Case Inventory to be managed here
                                else
                                {
                                    // Outside a full load, a single item is merged only while the
                                    // tree tab is selected. On any other tab the reply is read
                                    // from nowhere and dropped.
                                    try
                                    {
                                        FInternTreeBuild = true;
                                        if (tabCtrlMain.SelectedIndex == PAGE_TREE)
                                        {
                                            // The returned sequence is passed to
                                            // FillAndDisplayTreeView together with the FLastUpc
                                            // field.
                                            LSeq = BC_XmlTrx.BCXmlTrx.ReceiveTreeItemXml(LxdMyDocument, BatchDetailTable, false, out lMessage, out LUpc);
                                            FillAndDisplayTreeView(tViewParts, FBatchNo, LSeq, FLastUpc, FTypeNo, false);
                                            // Display totals for inventory
                                            if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                                            {
                                                // Pour trouver le dernier row qui a ete scanne rapidement il faudrai appeler le XML GET_LAST_SCAN_ITEM
                                                if (BatchDetailTable.Count > 0)
                                                {
                                                    // The last row by position is taken as the one whose
                                                    // running totals are shown. An empty table clears
                                                    // the totals through setInvQtyCumul(null).
                                                    DataRow LLastDataRow = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
                                                    setInvQtyCumul(LLastDataRow); // Sets the following items : FCurInvQty | FCurNewInvQty | [Display]
                                                }
                                                else
                                                    setInvQtyCumul(null);
                                            }
                                            // Restart reader
                                            HideWaitingMessage(); // Because coming from WaitMessage
                                            // The waiting message is hidden and the reader
                                            // restarted only on the tree tab, where the item was
                                            // actually merged.
                                            RestartRead();
                                        }
                                        // else OutOfContext, skip message
                                    }
                                    finally
                                    {
                                        // FInternTreeBuild is cleared in the finally block so an
                                        // exception while merging does not leave it set.
                                        FInternTreeBuild = false;
                                    }
                                }
                                break;
                            case "GET_PICKING_BATCH-RESP":
                                string LPickMessageResp = "";
                                // ReadPickingError returns 0 when the list may be read and 1 when
                                // another user holds it. In that case LPickMessageResp holds that
                                // user's name. Any other value is ignored.
                                Int32 LGetPickRowResp = BC_XmlTrx.BCXmlTrx.ReadPickingError(LxdMyDocument, out LPickMessageResp);
                                // If invalid LANDAVEL user, read error
                                switch (LGetPickRowResp)
                                {
                                    // Outside a full load, a 0 result does nothing. The loop below
                                    // works like the tree item load but fills PickDetailTable.
                                    case 0:
                                        // Valid user so read result
                                        // Message may be large so refresh windows with a Thread Universal
                                        if (FLoadFullTree == true)
                                        {
                                            if (FLoadFullTreeSeq <= FLoadFullTreeMaxSeq && FLoadFullTreeMaxSeq > 0)
                                            {
                                                // LPickMessageResp is reused as the second out value
                                                // of this call.
                                                BC_XmlTrx.BCXmlTrx.ReceivePickingBatchXml(LxdMyDocument, PickDetailTable, true, out lMessage, out LPickMessageResp);
                                                // The progress label is refreshed only on multiples
                                                // of 25. For example sequence 50 updates it, while
                                                // 51 does not.
                                                if (FLoadFullTreeSeq % 25 == 0) frmWait.SetLabelProgress(String.Format("{0} / {1}...", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                                FLoadFullTreeSeq++;
                                                // The next picking sequence is requested. Unlike the
                                                // tree item request, it takes no language argument.
                                                List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetPickingBatchXml(FBatchNo, FLoadFullTreeSeq, FGunNo, FUserName);
                                                SendXmlTrx(xmlMsg);
                                            }
                                            else
                                            {
                                                if (FTypeNo == BatchType.btReturnProduct)
                                                    DisplayScanSection(DisplaySectionEnum.SecReturn);
                                                else
                                                    DisplayScanSection(DisplaySectionEnum.SecDefault);
                                                frmWait.SetLabelProgress(String.Format("{0} / {1}", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                                // Load is finished
                                                FLoadFullTree = false;
                                                // As with the tree load, FNewSeqNo takes the maximum
                                                // and the counters are zeroed.
                                                BC_XmlTrx.BCXmlTrx.FNewSeqNo = FLoadFullTreeMaxSeq;
                                                FLoadFullTreeMaxSeq = 0;
                                                FLoadFullTreeSeq = 0;
                                                // The list is sorted and the binding position is set
                                                // to the first row before the detail page is shown
                                                // and the item loaded.
                                                SortPickingList();
                                                this.BindingSourcePickingItems.Position = 0;
                                                // Show Picking Page
                                                SetPageForm(PAGE_PICK_DETAIL);
                                                // LoadPickingItem, PickingCalculateTotals and
                                                // CheckProductDone run in that order once the whole
                                                // list is in.
                                                LoadPickingItem();
                                                PickingCalculateTotals();
                                                CheckProductDone();
                                                // Reset Gui
                                                this.Enabled = true;
                                                txtPDQty.Focus();
                                                HideWaitingMessage();
                                            }
                                        }
                                        break;
                                    case 1:
                                        // user is in other session for the same picking list
                                        ShowMessage("User " + LPickMessageResp + " is already using this picking list.", "Error");
                                        this.Enabled = true;
                                        HideWaitingMessage();
                                        SetPageForm(PAGE_BATCH_SELECT); // Header Page
                                        this.edBatchRefPick.Focus();
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "ACTIVE_BATCHES-RESP":
                            case "ACTIVE_BATCHES_RETURN-RESP":
                            case "BATCHS_RETURN-RESP":
                                // LReturn is true for any type containing "RETURN". For example
                                // "BATCHS_RETURN-RESP" gives true, and "ACTIVE_BATCHES-RESP" gives
                                // false.
                                Boolean LReturn = LMsgType.Contains("RETURN");
                                DataGrid LDataGrid = null;
                                // The grid is chosen by the exact reply type. Each of the three
                                // types maps to its own grid.
                                switch (LMsgType)
                                {
                                    case "ACTIVE_BATCHES-RESP":
                                        LDataGrid = dbGridBatch;
                                        break;
                                    case "ACTIVE_BATCHES_RETURN-RESP":
                                        LDataGrid = dataGridReturns;
                                        break;
                                    case "BATCHS_RETURN-RESP":
                                        LDataGrid = dbGridSearchReturn;
                                        break;
                                    default:
                                        break;
                                }
                                // The picking filter is cleared before the list is filled again, not after.
                                if (FTypeNo == BatchType.btPicking)
                                    this.edBatchRefPick.Text = string.Empty;
                                // Return replies fill ReturnBatchDataTable and the others fill
                                // ActiveBatchTable. Both receive methods also get the user and
                                // store access objects.
                                Boolean LBatchListIsUpdated = !LReturn ?
                                    BC_XmlTrx.BCXmlTrx.ReceiveActiveBatchXml(LxdMyDocument, ActiveBatchTable, out lMessage, UserModAcc, StoreAcc)
                                    : BC_XmlTrx.BCXmlTrx.ReceiveReturnBatchXml(LxdMyDocument, ReturnBatchDataTable, out lMessage, UserModAcc, StoreAcc);
                                // && binds tighter than ||, so this reads (not return and
                                // ActiveBatchTable has rows) or (return and ReturnBatchDataTable
                                // has rows). When the matching table has rows, its first row is
                                // selected and the grid gets the focus.
                                if (!LReturn && (ActiveBatchTable.Count >= 1) || (LReturn) && (ReturnBatchDataTable.Count >= 1))
                                {
                                    LDataGrid.Select(0);
                                    LDataGrid.Focus();
                                }
                                // The select button uses the same test. "not less than 1" is the
                                // same as at least one row.
                                btnSelectBatch.Enabled = !LReturn && (ActiveBatchTable.Count >= 1) || (LReturn) && (!(ReturnBatchDataTable.Count < 1));
                                // Only non-return lists switch to the batch select page. Return
                                // lists stay on the page that is already shown.
                                if (!LReturn)
                                    SetPageForm(PAGE_BATCH_SELECT); // Select Batch Page
                                // Set focus back to after send message
                                if (FTypeNo == BatchType.btPicking)
                                    this.edBatchRefPick.Focus();
                                else
                                    ToggleScanMode(false);
                                // The options panel and its four toolbar buttons are hidden, as
                                // after a login.
                                panOptBut.Visible = false;
                                this.toolBarOptBut.Buttons[0].Visible = false; // Download data from the host
                                this.toolBarOptBut.Buttons[1].Visible = false; // Upload data to the host
                                this.toolBarOptBut.Buttons[2].Visible = false; // Transfer Data
                                this.toolBarOptBut.Buttons[3].Visible = false; // Transmit Data
                                break;
                            case "SCAN_NODE-RESP":
                                // Compare equivalent on LTreeNodes...
                                // If exists then not found, message
                                LSeq = 0;
                                Int32 LStatusNo = 0;
                                // LSeq and LStatusNo come back through out parameters. The return
                                // value says whether BatchDetailTable was updated.
                                LBatchListIsUpdated = BC_XmlTrx.BCXmlTrx.ReceiveScanNodeXml(LxdMyDocument, BatchDetailTable, out LSeq, out LStatusNo, out lMessage);
                                // A tree node is added only when the table was updated and the
                                // sequence is positive. It is added with no data row, using the
                                // status from the reply.
                                if (LBatchListIsUpdated && LSeq > 0)
                                {
                                    BC_treeViewUtils.TreeViewUtils.AddTreeViewItem(null, false, tViewParts, FBatchNo, LSeq, LStatusNo, BatchDetailTable, FTypeNo);
                                }
                                break;
                            case "CREATE_BATCH_ANY-RESP":
                                // The receive method is given ActiveBatchTable and the current
                                // batch type. A positive return is the new batch number.
                                Int32 LBatchNo = BC_XmlTrx.BCXmlTrx.ReceiveCreateBatchAnyXml(LxdMyDocument, ActiveBatchTable, FUserName, out lMessage, FTypeNo);
                                if (LBatchNo > 0)
                                {
                                    // FBatchNo must be set before the add_line requests below,
                                    // since they are built from it.
                                    FBatchNo = LBatchNo;
                                    SetStatusBarTxt("New Inventory Created");

                                    // Add pipelined Line Code
                                    if (InvLineParamTable.Rows.Count >= 1)
                                    {
                                        if (LBatchNo > 0)
                                        {
                                            // One add_line request is sent for each row with a
                                            // non-empty LINE_CODE, in table order. These are the
                                            // lines added through VALID_LINE-RESP.
                                            foreach (DataRow oDataRow in InvLineParamTable.Rows)
                                            {
                                                if (!Convert.ToString(oDataRow["LINE_CODE"]).Equals(""))
                                                {
                                                    // User ready to send add_line
                                                    List<string> xmlMsg = BC_XmlTrx.BCXmlTrx.GetAddLineXml(FBatchNo, Convert.ToString(oDataRow["LINE_CODE"]), FLng, FUserName, FGunNo, 1);
                                                    SendXmlTrx(xmlMsg);
                                                }
                                            }
                                        }
                                        // InvLineParamTable is cleared after the requests go out,
                                        // so the same lines are not sent for the next batch.
                                        InvLineParamTable.Clear();
                                    }

                                    // Goto Scan section only if inventory, if not inventory need to refresh download list
                                    if (FTypeNo == BatchType.btReturnProduct)
                                    {
                                        // A return batch loads its header data, downloads its tree
                                        // and moves straight to the tree page.
                                        SetHeaderVariableInfo(FUserName);
                                        DownloadTreeView(tViewParts);
                                        SetPageForm(PAGE_TREE); // Inventory Page
                                    }
                                    else if (ActiveBatchTable.Rows.Count >= 1)
                                    {
                                        // For other types the last row of ActiveBatchTable is
                                        // selected in the grid, and btnSelectBatch_Click is called
                                        // directly with null event arguments, as if the button had
                                        // been pressed.
                                        dbGridBatch.Select(ActiveBatchTable.Rows.Count - 1);
                                        this.dbGridBatch.CurrentRowIndex = ActiveBatchTable.Rows.Count - 1;
                                        btnSelectBatch_Click(btnSelectBatch, null);
                                    }
                                }
                                break;
                            case "CREATE_BATCH-RESP":
                                // No result is checked here. The last row is selected when there
                                // is one, and btnSelectBatch_Click runs in every case, even with
                                // an empty table.
                                BC_XmlTrx.BCXmlTrx.ReceiveCreateBatchXml(LxdMyDocument, ActiveBatchTable, FUserName, out lMessage);
                                if (ActiveBatchTable.Rows.Count >= 1)
                                {
                                    dbGridBatch.Select(ActiveBatchTable.Rows.Count - 1);
                                    this.dbGridBatch.CurrentRowIndex = ActiveBatchTable.Rows.Count - 1;
                                }
                                if (FScanMode == ScanMode.smReception)
                                    SetStatusBarTxt("New Reception Created");
                                else
                                    SetStatusBarTxt("New Batch Created");
                                btnSelectBatch_Click(btnSelectBatch, null);
                                break;
                            case "CREATE_BATCH_REC-RESP":
                                // LBatchNo is reused from the CREATE_BATCH_ANY-RESP case.
                                LBatchNo = BC_XmlTrx.BCXmlTrx.ReceiveCreateBatchRecXml(LxdMyDocument, ActiveBatchTable, FUserName, out lMessage);
                                if (ActiveBatchTable.Rows.Count >= 1)
                                {
                                    if (LBatchNo > 0)
                                    {
                                        // code ajout option dual batch pour reception
                                        FBatchNo = LBatchNo;
                                        // Every PURCH_NO above zero in OrderSelectTable is sent as
                                        // text in one assign request. For example rows 1001, 0 and
                                        // 1002 give "1001" and "1002".
                                        List<string> LPurchNoList = new List<string>();
                                        foreach (DataRow oDttblRow in OrderSelectTable.Rows)
                                        {
                                            if (Convert.ToInt32(oDttblRow["PURCH_NO"]) > 0)
                                            {
                                                LPurchNoList.Add(Convert.ToString(oDttblRow["PURCH_NO"]));
                                            }
                                        }
                                        List<string> xmlMsgST = BC_XmlTrx.BCXmlTrx.GetAssignMultiPurchXml(FBatchNo, FLng, FUserName, FGunNo, LPurchNoList);
                                        SendXmlTrx(xmlMsgST);
                                    }

                                    dbGridBatch.Select(ActiveBatchTable.Rows.Count - 1);
                                    this.dbGridBatch.CurrentRowIndex = ActiveBatchTable.Rows.Count - 1;
                                }

                                // Init Reception Create Screen
                                initCreateReceptPop();

                                SetStatusBarTxt("New Reception Created");
                                btnSelectBatch_Click(btnSelectBatch, null);
                                break;
                            case "CREATE_BATCH_PICKING-RESP":
                                // Message may be large so refresh windows with a Thread
                                FBatchNo = BC_XmlTrx.BCXmlTrx.ReceiveCreateBatchPickXml(LxdMyDocument, ActiveBatchTable, out lMessage);
                                if (FBatchNo <= 0)
                                    break;
                                // Details are downloaded only for a positive batch number.
                                DownloadPickingBatchDetails();
                                break;
                            case "GET_TREE_ORDER_INFO-RESP":
                                // The tree view itself is passed to the receive method, which
                                // updates it directly.
                                BC_XmlTrx.BCXmlTrx.ReceiveTreeOrderInfoXml(LxdMyDocument, tViewParts, out lMessage);
                                break;
                            case "GET_TREE_BO_INFO-RESP":
                                BC_XmlTrx.BCXmlTrx.ReceiveTreeBoInfoXml(LxdMyDocument, tViewParts, out lMessage);
                                break;
                            case "PHYSGET_TRX-RESP":
                                try
                                {
                                    // FInternTreeBuild is set while the receive method changes the
                                    // tree view, and cleared in the finally block.
                                    FInternTreeBuild = true;
                                    BC_XmlTrx.BCXmlTrx.ReceiveTreePhysGetTrxXml(LxdMyDocument, tViewParts, out lMessage);
                                }
                                finally
                                {
                                    FInternTreeBuild = false;
                                }
                                break;
                            case "ASSIGN_PURCH-RESP":
                                // Only lMessage comes out of this reply. The finally block shows
                                // it if it is not empty.
                                BC_XmlTrx.BCXmlTrx.ReceiveAssignPurchXml(LxdMyDocument, out lMessage);
                                break;
                            case "GET_ASSIGNED_PURCH-RESP":
                                {
                                    // The reader is stopped before the orders dialog opens. It is
                                    // restarted in the finally block, so it resumes even if the
                                    // dialog throws.
                                    StopRead();
                                    BC_XmlTrx.BCXmlTrx.ReceiveGetAssignedPurchXml(LxdMyDocument, ShowOrdersTable, out lMessage);
                                    BC_frmShowOrders.frmShowOrders oForm = new BC_frmShowOrders.frmShowOrders(ShowOrdersTable, FBatchNo, FPackSlip);
                                    // Set the position of the form
                                    oForm.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - oForm.Size.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - oForm.Size.Height) / 2);
                                    try
                                    {
                                        oForm.ShowDialog();
                                    }
                                    finally
                                    {
                                        oForm.Dispose();
                                        RestartRead();
                                    }
                                    break;
                                }
                            case "BATCH_INFO-RESP":
                                string LBatchInfoError = "";
                                string LBatchDisplay = "";
                                // The batch info is loaded into UpcBatchTable, and that table is
                                // handed to the dialog.
                                BC_XmlTrx.BCXmlTrx.ReceiveGetBatchInfoXml(LxdMyDocument, UpcBatchTable, out LBatchInfoError, out LBatchDisplay);
                                BC_frmBatchInfo.frmBatchInfo oForm2 = new BC_frmBatchInfo.frmBatchInfo(UpcBatchTable);
                                // Set the position of the form
                                oForm2.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - oForm2.Size.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - oForm2.Size.Height) / 2);
                                try
                                {
                                    // StopRead sits inside the try so the RestartRead in the
                                    // finally block always pairs with it.
                                    StopRead();
                                    oForm2.ShowDialog();
                                }
                                finally
                                {
                                    oForm2.Dispose();
                                    RestartRead();
                                }
                                break;
                            case "ADD_TREE_ITEM-RESP":
                                // A positive result is the sequence of a newly added item, and
                                // zero ends the case.
                                LSeq = BC_XmlTrx.BCXmlTrx.ReceiveAddItemXml(LxdMyDocument, BatchDetailTable, FBatchNo, 0, out lMessage);
                                if (LSeq < 0) // The module was sending the link order and it returned a <0 value meaning the product was already there
                                {
                                    // A negative result is turned positive and that item is
                                    // requested. The positive value then also passes the test
                                    // below, so the rest of the case runs for it. For example -7
                                    // requests item 7 and then refreshes item 7.
                                    LSeq = Math.Abs(LSeq);
                                    List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, LSeq, FGunNo, FUserName, FLng);
                                    SendXmlTrx(xmlMsg2);
                                }
                                if (LSeq <= 0)  // Normal operation are handled here
                                    break;
                                else
                                {
                                    // Adding a manual item
                                    if (FManualItem.Trim() != "" || FManualLine.Trim() != "" || FManualDesc.Trim() != "")
                                    {
                                        // ajout des ManualItem
                                        List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetSetTreeItemManXml(FBatchNo, LSeq, FGunNo, FUserName, FLng, FManualDesc, FManualLine, FManualItem);
                                        // Three requests go out in order: manual details, then the
                                        // quantity from FManualQty, then a request for the item
                                        // itself. FManualQty is not cleared here; it is reset when
                                        // SET_TREE_ITEM_QTY-RESP is handled.
                                        SendXmlTrx(xmlMsg2);

                                        // ajout quantite
                                        xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetSetTreeItemQtyXml(FBatchNo, LSeq, FGunNo, FUserName, FLng, FManualQty);
                                        SendXmlTrx(xmlMsg2);

                                        // demande item ajoute
                                        xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, LSeq, FGunNo, FUserName, FLng);
                                        SendXmlTrx(xmlMsg2);

                                        // The manual fields and FLastUpc are cleared so the next
                                        // scan is not treated as manual.
                                        FManualItem = "";
                                        FManualLine = "";
                                        FManualDesc = "";
                                        FLastUpc = "";
                                    }
                                    // If no manual item, verify if message contains a full row or not
                                    else
                                    {
                                        // Find row in dataset, if exists then need more data...
                                        object[] objFields = new object[2];
                                        objFields[0] = FBatchNo;
                                        objFields[1] = LSeq;
                                        // Rows.Find looks up the row by batch number and sequence.
                                        // This needs BatchDetailTable to have a primary key of
                                        // those two columns, in that order.
                                        DataRow BatchDetailRow = BatchDetailTable.Rows.Find(objFields); // Primary key
                                        if (BatchDetailRow == null) // Not found and not manual item is according to the protocol someone has
                                        {                           // been scanning behind your back
                                            // With no row for this sequence, the last scanned UPC
                                            // is looked up instead.
                                            DataRow NewRow = FindBatchDetRowByUpc(FLastUpc, BatchDetailTable);
                                            if (NewRow != null)
                                            {
                                                // FNewSeqNo takes this sequence, so the test further
                                                // down compares later replies against it.
                                                BC_XmlTrx.BCXmlTrx.FNewSeqNo = LSeq;
                                                // Attention !!! seems strange but, what it doesn't reflect alltogether is that, for reception this value may be already fed in the Qty zone
                                                // but the transaction occurred server side hasn't occured yet ... I suggest a descent of the row_counter in the module FMODI2 asap
                                                Int32 LNewQty = 0;
                                                // A package quantity above 1 is used as the scanned
                                                // quantity, and otherwise FManualQty is used. For
                                                // example a package of 12 gives 12; a package of 1
                                                // with FManualQty 5 gives 5; a package of 1 with
                                                // FManualQty 0 gives 0, which the next step raises
                                                // to 1.
                                                if (Convert.ToInt32(NewRow["UPC_PKG_QTY"]) > 1)
                                                {
                                                    LNewQty = Convert.ToInt32(NewRow["UPC_PKG_QTY"]);
                                                }
                                                else
                                                {
                                                    LNewQty = FManualQty;
                                                }
                                                if (LNewQty <= 0)
                                                { LNewQty = 1; } // May happen from time to time, but normally never, LNewQty = 1 (but may be normal under some circumstances such as a too aggressive edScanQty.text = "0" in createBatch_Release for exemple)
                                                // QTY_SCAN and NEW_QTY_SCAN are both set to the same
                                                // value.
                                                NewRow["QTY_SCAN"] = LNewQty;
                                                NewRow["NEW_QTY_SCAN"] = LNewQty;
                                            }
                                            else
                                            { DownloadTreeView(tViewParts); }   // more serious success likelihood of bad news.
                                        }
                                        else
                                        {
                                            // Request line if it happens to be the last one
                                            // BC_XmlTrx.BCXmlTrx.FNewSeqNo is set in Receive
                                            if (LSeq < BC_XmlTrx.BCXmlTrx.FNewSeqNo)
                                            {
                                                List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, LSeq, FGunNo, FUserName, FLng);
                                                SendXmlTrx(xmlMsg2);
                                            }
                                        }

                                        // BeginUpdate and EndUpdate wrap the refresh so the tree
                                        // view redraws once. When the row was not found,
                                        // BatchDetailRow is null here.
                                        tViewParts.BeginUpdate();
                                        Boolean LResult1 = BC_treeViewUtils.TreeViewUtils.RefreshTreeViewItem(BatchDetailRow, true, tViewParts, FBatchNo, LSeq, BatchDetailTable, FLastUpc, FTypeNo);
                                        tViewParts.EndUpdate();
                                        // When the refresh finds no node to update, a new node is
                                        // added for the row with status 0.
                                        if (!LResult1)
                                        {
                                            BC_treeViewUtils.TreeViewUtils.AddTreeViewItem(BatchDetailRow, true, tViewParts, FBatchNo, LSeq, 0, BatchDetailTable, FTypeNo);
                                        }
                                    }
                                    // The focus goes to the last tree item, then to the quantity
                                    // box of the current scan mode.
                                    FocusLastItem();
                                    if (FScanMode == ScanMode.smReception)
                                    {
                                        edScanQty.Focus();
                                        edScanQty.SelectAll();
                                    }
                                    else if (FScanMode == ScanMode.smReturn)
                                    {
                                        textBoxScanQtyReturn.Focus();
                                        textBoxScanQtyReturn.SelectAll();
                                    }
                                }
                                break;
                            case "GET_LIST_PURCH-RESP":
                                List<Int32> LPurchListComp = new List<int>();
                                // On the order selection page, the orders already chosen in
                                // OrderSelectTable are passed as the comparison list, and the
                                // result fills MultiOrderSelectTable with order number 0.
                                if (tabCtrlMain.SelectedIndex == PAGE_SELECT_ORDER)
                                {
                                    foreach (DataRow oDataRow in OrderSelectTable.Rows)
                                    {
                                        LPurchListComp.Add(Convert.ToInt32(oDataRow["PURCH_NO"]));
                                    }
                                    BC_XmlTrx.BCXmlTrx.ReceiveGetListPurchXml(LxdMyDocument, MultiOrderSelectTable, out lMessage, 0, LPurchListComp);
                                }
                                else
                                {
                                    Int32 LPurchOrder = 0;
                                    try
                                    {
                                        // A blank or non-numeric order box makes Convert.ToInt32
                                        // throw a FormatException, which the catch turns into 0.
                                        // For example "abc" gives 0.
                                        LPurchOrder = Convert.ToInt32(edRecOrders.Text.Trim());
                                    }
                                    catch
                                    {
                                        LPurchOrder = 0;
                                    }
                                    // Away from the order selection page, OrderSelectTable is
                                    // filled, and the comparison list passed is empty.
                                    BC_XmlTrx.BCXmlTrx.ReceiveGetListPurchXml(LxdMyDocument, OrderSelectTable, out lMessage, LPurchOrder, LPurchListComp);
                                }
                                break;
                            case "GET_PURCH-RESP":
                                BC_XmlTrx.BCXmlTrx.ReceiveGetPurchXml(LxdMyDocument, OrderSelectTable, out lMessage);
                                // The order box is cleared once the order has been loaded.
                                edRecOrders.Text = "";
                                break;
                            case "GET_SUP-RESP":
                            case "GET_SUP_RETURN-RESP":
                                BC_XmlTrx.BCXmlTrx.ReceiveGetSupXml(LxdMyDocument, SupplierSelectTable, out lMessage);
                                // The tab the search came from is kept in the button's Tag, unless
                                // the supplier page is already selected. So a second search keeps
                                // the first page to return to.
                                if (tabCtrlMain.SelectedIndex != PAGE_SELECT_SUP) btnSelectSup.Tag = tabCtrlMain.SelectedIndex;
                                // The select button is enabled only when at least one supplier
                                // came back.
                                btnSelectSup.Enabled = SupplierSelectTable.Rows.Count > 0;
                                SetPageForm(PAGE_SELECT_SUP); // Select Supplier Page
                                break;
                            case "VALID_PURCH-RESP":
                                Int32 LSupNoOut = 0;
                                Int32 LPurchNoOut = 0;
                                try
                                {
                                    // The number parsed from the supplier box is replaced by the
                                    // out value of the next call.
                                    LSupNoOut = Convert.ToInt32(edRecSup.Text.Trim());
                                }
                                catch
                                {
                                    LSupNoOut = 0;
                                }
                                // On success the supplier box is filled from the reply only when
                                // it is blank. The order in the reply is then
                                // requested.
                                if (BC_XmlTrx.BCXmlTrx.ReceiveValidPurchXml(LxdMyDocument, out lMessage, out LSupNoOut, out LPurchNoOut))
                                {
                                    if (edRecSup.Text.Trim().Equals(""))
                                        edRecSup.Text = Convert.ToString(LSupNoOut);
                                    // On success the three order toolbar buttons are hidden, and
                                    // the order named in the reply is requested for the selected
                                    // store.
                                    tBtnOkOrders.Visible = false;
                                    tBtnOkSup.Visible = false;
                                    tBtnClearOrders.Visible = false;
                                    List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetPurchXml(LPurchNoOut, FLng, FUserName, FGunNo, FStoreSelected);
                                    SendXmlTrx(xmlMsg2);
                                }
                                else
                                {
                                    // On failure the OK and clear buttons are shown again so the
                                    // user can retry.
                                    tBtnOkOrders.Visible = true;
                                    tBtnClearOrders.Visible = true;
                                    ShowMessage("Invalid Supplier or No Orders for this Supplier",
                                        "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                                }
                                break;
                            case "VALID_SUP-RESP":
                                Int32 LSupNoOut2 = 0;
                                try
                                {
                                    LSupNoOut2 = Convert.ToInt32(edRecSup.Text.Trim());
                                }
                                catch
                                {
                                    LSupNoOut2 = 0;
                                }
                                // On the create return and return search pages, a non-empty supplier
                                // name means valid. On the reception page, a positive return value
                                // means valid.
                                if (tabCtrlMain.SelectedIndex == PAGE_CREATE_RETURN || tabCtrlMain.SelectedIndex == PAGE_RETURN_SEARCH) // Return selection
                                {
                                    String LSupName = "";
                                    // Here the return value is not used; only the supplier name
                                    // returned is tested.
                                    BC_XmlTrx.BCXmlTrx.ReceiveValidSupXml(LxdMyDocument, out LSupName, out lMessage);

                                    if (LSupName.Equals(""))
                                    {
                                        // An invalid supplier clears the number and the name,
                                        // leaves only the search button showing, and puts the
                                        // focus back in the number box with its text selected.
                                        this.textBoxSupNo.Text = "";
                                        this.labelSupName.Text = "";
                                        this.toolBarButtonSearchForSupplier.Visible = true;
                                        this.toolBarButtonSearchForSuppOk.Visible = false;
                                        this.toolBarButtonSearchForSuppCancel.Visible = false;

                                        ShowMessage("Invalid Supplier", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                                        textBoxSupNo.Focus();
                                        textBoxSupNo.SelectAll();
                                    }
                                    else
                                    {
                                        // A valid supplier shows its name, shows the search and
                                        // cancel buttons, and moves the focus to the RGA box.
                                        this.labelSupName.Text = LSupName;
                                        this.toolBarButtonSearchForSupplier.Visible = true;
                                        this.toolBarButtonSearchForSuppOk.Visible = false;
                                        this.toolBarButtonSearchForSuppCancel.Visible = true;
                                        this.textBoxRGA.Focus();
                                        this.textBoxRGA.SelectAll();
                                    }
                                }
                                else // Reception Orders page
                                {
                                    // The out variable declared inline lives in this else block,
                                    // so it does not clash with the LSupName of the other branch.
                                    if (BC_XmlTrx.BCXmlTrx.ReceiveValidSupXml(LxdMyDocument, out string LSupName, out lMessage) > 0)
                                    {
                                        tBtnOkSup.Visible = false;
                                        tBtnClearSup.Visible = true;
                                        // Valid, go to orders page
                                        edRecOrders.Focus();
                                    }
                                    else
                                    {
                                        tBtnOkSup.Visible = true;
                                        tBtnClearSup.Visible = true;
                                        ShowMessage("Invalid Supplier or No Orders for this Supplier",
                                            "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                                    }
                                }
                                break;
                            case "VALID_LINE-RESP":
                                // InvLineParamTable is passed in here. Its LINE_CODE rows are what
                                // CREATE_BATCH_ANY-RESP sends as add_line requests. A blank
                                // description means the line code is invalid.
                                String lLineDescToValidate = BC_XmlTrx.BCXmlTrx.ReceiveValidLineXml(LxdMyDocument, out lMessage, InvLineParamTable);
                                if (lLineDescToValidate.Trim().Equals(""))
                                {
                                    // After an invalid line, search, OK and clear stay visible so
                                    // the code can be corrected.
                                    tbBtnInvSearch.Visible = true;
                                    tbBtnInvOk.Visible = true;
                                    tbBtnInvClear.Visible = true;
                                    // Line not valid, show message
                                    ShowMessage("Invalid Line Code!", "", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    edCycCntLine.Focus();
                                }
                                else
                                {
                                    // After a valid line, the box is emptied and focused so the
                                    // next line code can be entered.
                                    tbBtnInvSearch.Visible = true;
                                    tbBtnInvOk.Visible = false;
                                    tbBtnInvClear.Visible = false;
                                    edCycCntLine.Text = "";
                                    edCycCntLine.Focus();
                                }
                                break;
                            case "GET_LINE-RESP":
                                // The returned count is tested for zero or less, while the select
                                // button follows the number of rows in InvLineTable.
                                Int32 LRow = BC_XmlTrx.BCXmlTrx.ReceiveGetLineXml(LxdMyDocument, out lMessage, InvLineTable);
                                if (LRow <= 0)
                                    ShowMessage(lMessage, "No Lines Found", BC_frmShowMessage.MessageTypeEnum.MsgInformation);
                                if (InvLineTable.Rows.Count > 0)
                                {
                                    btnSelectLine.Enabled = true;
                                }
                                else
                                {
                                    btnSelectLine.Enabled = false;
                                }
                                break;
                            case "GET_PRODLIKE-RESP":
                                // The search page is shown before the results are read into
                                // MultiProdSearchTable.
                                SetPageForm(PAGE_SEARCH_PROD); // Search Products
                                BC_XmlTrx.BCXmlTrx.ReceiveGetProdLikeXml(LxdMyDocument, MultiProdSearchTable, out lMessage, LineSelectTable);
                                // Eleven or more rows show the "more than 10" notice. For example
                                // 11 rows show it, and 10 rows clear it.
                                if (MultiProdSearchTable.Count >= 11)
                                {
                                    this.labProdSearchMsg.Text = "More than 10 products found";
                                }
                                else
                                {
                                    this.labProdSearchMsg.Text = "";
                                }
                                // The product options panel and product box are shown, and the
                                // product label is reset to its text and a fixed size.
                                panProdOpt.Visible = true;
                                edProduct.Visible = true;
                                labProd.Text = "Product";
                                labProd.Size = new Size(56, 18);
                                // With no rows the UPC label is cleared and a "no products"
                                // message is shown.
                                if (MultiProdSearchTable.Rows.Count == 0)
                                {
                                    labUpc.Text = "";
                                    ShowMessage(lMessage, "No Products Found", BC_frmShowMessage.MessageTypeEnum.MsgInformation);
                                }
                                break;
                            case "GET_BATCH_LINES-RESP":
                                // Just display bubble message...
                                BC_XmlTrx.BCXmlTrx.ReceiveGetBatchLinesXml(LxdMyDocument, out lMessage, LineSelectTable);
                                break;
                            case "INIT_TREE_ITEM-RESP":
                                // Message response about adding or removing item from the tree
                                lMessage = execInitTreeItemResp(LxdMyDocument);
                                break;
                            case "INC_TREE_ITEM-RESP":
                                // Message response about adding or removing item from the tree
                                lMessage = execIncTreeItemResp(LxdMyDocument);
                                break;
                            case "GET_SCAN_ITEM-RESP":
                            case "GET_SCAN_ITEM_REC-RESP":
                                // Message response about adding or removing item from the tree
                                lMessage = execGetScanItemResp(LxdMyDocument, LMsgType);
                                break;
                            case "GET_BATCH_MAX_SEQ-RESP":
                            case "GET_PICK_MAX_SEQ-RESP":
                                // LResult is read only for the picking reply. For the batch reply
                                // it stays 0 and lMessage is emptied, so the batch reply never
                                // leaves by the early break.
                                Int32 LResult = 0;
                                if (LMsgType == "GET_PICK_MAX_SEQ-RESP")
                                {
                                    LResult = BC_XmlTrx.BCXmlTrx.ReceiveGetPickMaxSeqXml(LxdMyDocument, out lMessage);
                                }
                                else
                                { lMessage = ""; }

                                // A non-zero result leaves the case before the screen is blocked,
                                // so no load starts.
                                if (LResult != 0) // if batch has been supressed remotely, nothing should be there and nothing be displayed
                                {

                                    break;
                                }

                                // Scan mode and the reader are stopped and the form disabled. The
                                // waiting message stays up until the last sequence of the load is
                                // handled.
                                ToggleScanMode(false);
                                // Block the whole screen until the list has been refreshed
                                StopRead();
                                this.Enabled = false;
                                ShowWaitingMessage();
                                // Hide list than refresh before showing it again
                                frmWait.Height = 105;
                                // The tree is hidden during the load and shown again once the tree
                                // view has been rebuilt.
                                tViewParts.Visible = false;
                                // Record the last max number
                                FLoadFullTree = true;
                                // Both reply types read the maximum with ReceiveGetBatchMaxSeq.
                                // Its lMessage is what the finally block sees.
                                FLoadFullTreeMaxSeq = BC_XmlTrx.BCXmlTrx.ReceiveGetBatchMaxSeq(LxdMyDocument, out lMessage);
                                if (FLoadFullTreeMaxSeq > 0)
                                {
                                    // With a maximum above zero the load starts at sequence 1.
                                    FLoadFullTreeSeq = 1; // Start from beginning
                                    frmWait.SetLabelProgress(String.Format("{0} / {1}", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                }
                                else
                                {
                                    // Maybe empty batch, let request result then display it
                                    frmWait.SetLabelProgress("");
                                }
                                if (LMsgType == "GET_BATCH_MAX_SEQ-RESP")
                                {
                                    // The first request goes out as a tree item or a picking
                                    // request, depending on the reply type. The loop then carries
                                    // on in the matching reply case.
                                    SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, FLoadFullTreeSeq, FGunNo, FUserName, FLng));
                                }
                                else
                                {
                                    SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetPickingBatchXml(FBatchNo, FLoadFullTreeSeq, FGunNo, FUserName));
                                }
                                break;
                            case "ADD_PICK_QTY-RESP":
                                Int32 LQtyResp = BC_XmlTrx.BCXmlTrx.ReceiveAddPickQty(LxdMyDocument, out lMessage);
                                // A zero result reloads the current picking row. Checking the
                                // product, scan mode and the reader restart happen either way.
                                if (LQtyResp == 0)
                                {
                                    // Reload the current row
                                    LoadPickingItem();
                                }
                                CheckProductDone();
                                ToggleScanMode(true);
                                RestartRead();
                                break;
                            case "PICK_SCAN_ITEM-RESP":
                                // LRowSet comes back as an out variable and is tested against -1
                                // before the buttons are renamed.
                                Int32 LScanResp = BC_XmlTrx.BCXmlTrx.ReceivePickScanItem(LxdMyDocument, BindingSourcePickingItems, out Int32 LRowSet, out lMessage);
                                if (LScanResp == 0)
                                {
                                    // Utilise BindingSource pour changer le Position pour rafraichir l'BindingSource de mauniere securitaire
                                    if (LRowSet > -1)
                                    {
                                        DisplayAndRenamePickButtons();
                                    }
                                    LoadPickingItem();
                                    CheckProductDone();
                                }
                                else
                                {
                                    // An error is shown under the picking title and lMessage is
                                    // cleared, so the finally block does not show it again.
                                    ShowMessage(lMessage, "Picking List Error", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    lMessage = "";
                                }
                                // Totals are recalculated, scan mode switched on and the reader
                                // restarted whether or not the scan succeeded.
                                PickingCalculateTotals();
                                ToggleScanMode(true);
                                RestartRead();
                                break;
                            case "CREATE_INVOICE-RESP":
                            case "CREATE_SB-RESP":
                                // A non-zero result is an error shown under the invoicing title.
                                // Zero refreshes the active picking batch list, always for the
                                // picking batch type, not FTypeNo.
                                if (BC_XmlTrx.BCXmlTrx.ReceiveCreateInvoiceSB(LxdMyDocument, out lMessage) != 0)
                                {
                                    ShowMessage(lMessage, "Invoicing / Standby", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    lMessage = "";
                                }
                                else
                                {
                                    // Refresh the Batch List
                                    SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, BatchType.btPicking, FStoreSelected));
                                }
                                break;

                            case "AJUST_IVINV_STOCK-RESP":
                                // A non-zero result is shown as an adjustment error. Zero moves to
                                // the picking detail page.
                                if (BC_XmlTrx.BCXmlTrx.ReceiveAjustIvInvStockXml(LxdMyDocument, out lMessage) != 0)
                                {
                                    ShowMessage(lMessage, "Inventory Adjustments", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    lMessage = "";
                                }
                                else
                                {
                                    SetPageForm(PAGE_PICK_DETAIL);
                                }
                                break;
                            case "SET_PROD_COMPLETED-RESP":
                                // The same receive method as for stock adjustment reads this
                                // reply. On error the done check box is unchecked and made
                                // editable again.
                                if (BC_XmlTrx.BCXmlTrx.ReceiveAjustIvInvStockXml(LxdMyDocument, out lMessage) != 0)
                                {
                                    ShowMessage(lMessage, "Product picking completion", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    lMessage = "";
                                    chkPDDone.Checked = false;
                                    chkPDDone.Enabled = true;
                                }
                                else
                                {
                                    CheckProductDone();
                                }
                                // The picking buttons are renamed after both outcomes.
                                DisplayAndRenamePickButtons();
                                break;
                            case "CREATE_BO-RESP":
                            case "PICK_SEND_TRX-RESP":
                            case "PICK_SEND_RET-RESP":
                            case "PICK_SEND_RET_SB-RESP":
                                // Refresh the Batch List
                                SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, BatchType.btPicking, FStoreSelected));
                                break;
                            case "STORE_ACCESS-RESP":
                                Int32 LAccessValue = BC_XmlTrx.BCXmlTrx.ReceiveStoreAccessXml(LxdMyDocument, out lMessage);
                                // A negative value is treated as 0. For example -1 becomes 0,
                                // which leads to the not-allowed branch and closes the form.
                                if (LAccessValue < 0) // avoid getting some error messages for nothing
                                {
                                    LAccessValue = 0;
                                }
                                // A positive value sends the login request with the trimmed name
                                // and password for the selected store, so LOGIN-RESP follows only
                                // after store access is granted. StoreAcc takes the value after
                                // the request is sent.
                                if (LAccessValue > 0)
                                {
                                    // OK Store Access
                                    List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetLoginXml(edLogName.Text.Trim(), edPassword.Text.Trim(), FStoreSelected);
                                    SendXmlTrx(xmlMsg2);
                                    StoreAcc.SetAccess(LAccessValue);
                                }
                                else
                                {
                                    // The message is shown before Close is called on the form.
                                    ShowMessage("The store is not allowed to use barcode reader.  The application will quit.", "Store not allowed", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                    this.Close(); // warning message without options. Quit.
                                }
                                break;
                            case "ACTIVE_RETURN_BATCHES-RESP":
                                // Message may be large so refresh windows with a Thread
                                string LUpc2 = "";
                                // This case follows the same full-load and single-item paths as
                                // TREE_ITEM-RESP. Here the progress label is updated every 25
                                // sequences, and the reader is restarted before the form is
                                // re-enabled.
                                if (FLoadFullTree == true)
                                {
                                    if (FLoadFullTreeSeq <= FLoadFullTreeMaxSeq && FLoadFullTreeMaxSeq > 0)
                                    {
                                        BC_XmlTrx.BCXmlTrx.ReceiveTreeItemXml(LxdMyDocument, BatchDetailTable, true, out lMessage, out LUpc2);
                                        if (FLoadFullTreeSeq % 25 == 0) frmWait.SetLabelProgress(String.Format("{0} / {1}...", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                        FLoadFullTreeSeq++;
                                        // The next sequence is requested with the same tree item
                                        // request used by the tree load.
                                        List<string> xmlMsg2 = BC_XmlTrx.BCXmlTrx.GetTreeItemXml(FBatchNo, FLoadFullTreeSeq, FGunNo, FUserName, FLng);
                                        SendXmlTrx(xmlMsg2);
                                    }
                                    else
                                    {
                                        if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                                            DisplayScanSection(DisplaySectionEnum.SecInv);
                                        else if (FTypeNo == BatchType.btReturnProduct)
                                            DisplayScanSection(DisplaySectionEnum.SecReturn);
                                        else
                                            DisplayScanSection(DisplaySectionEnum.SecDefault);
                                        frmWait.SetLabelProgress(String.Format("{0} / {1}", FLoadFullTreeSeq, FLoadFullTreeMaxSeq));
                                        // Ready to rebuild tree view
                                        BC_treeViewUtils.TreeViewUtils.RebuildTreeView(tViewParts, BatchDetailTable, FTypeNo);

                                        // Load is finished
                                        FLoadFullTree = false;
                                        // FNewSeqNo takes the maximum and the counters are zeroed,
                                        // as at the end of the tree load.
                                        BC_XmlTrx.BCXmlTrx.FNewSeqNo = FLoadFullTreeMaxSeq;
                                        FLoadFullTreeMaxSeq = 0;
                                        FLoadFullTreeSeq = 0;
                                        // Reset Gui
                                        tViewParts.Visible = true;
                                        ToggleScanMode(true);
                                        RestartRead();
                                        this.Enabled = true;
                                        HideWaitingMessage();
                                        // move focus on last item, just for feeling
                                        FocusLastItem();
                                        SetStatusBarTxt("List Has Been Refreshed");
                                    }
                                }
                                // Case Inventory to be managed here
                                else
                                {
                                    try
                                    {
                                        FInternTreeBuild = true;
                                        // Outside a full load, an item is merged only on the tree
                                        // tab. On any other tab the reply is dropped.
                                        if (tabCtrlMain.SelectedIndex == PAGE_TREE)
                                        {
                                            LSeq = BC_XmlTrx.BCXmlTrx.ReceiveTreeItemXml(LxdMyDocument, BatchDetailTable, false, out lMessage, out LUpc2);
                                            FillAndDisplayTreeView(tViewParts, FBatchNo, LSeq, FLastUpc, FTypeNo, false);
                                            // Display totals for inventory
                                            if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                                            {
                                                if (BatchDetailTable.Count > 0)
                                                {
                                                    // The last row by position drives the running
                                                    // totals. An empty table clears them.
                                                    DataRow LLastDataRow = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
                                                    setInvQtyCumul(LLastDataRow); // Sets the following items : FCurInvQty | FCurNewInvQty | [Display]
                                                }
                                                else
                                                    setInvQtyCumul(null);
                                            }
                                            // Restart reader
                                            HideWaitingMessage(); // Because coming from WaitMessage
                                            RestartRead();
                                        }
                                        // else OutOfContext, skip message
                                    }
                                    finally
                                    {
                                        // FInternTreeBuild is cleared in the finally block even if
                                        // merging throws.
                                        FInternTreeBuild = false;
                                    }
                                }
                                break;
                            case "SET_STATUS_RETURN-RESP":
                                // The return panel's click handler is called directly with null
                                // event arguments to reopen the return flow.
                                panReturn_Click(panReturn, null);
                                break;
                            case "BIN_TO_NEW_BIN-RESP":
                                {
                                    // Bin 1 to 3 chooses which product bin box (and bin of the
                                    // current list row) receives the new bin and which scanned bin
                                    // box is cleared. Any other value changes nothing. The reader
                                    // is restarted here only on the error path.
                                    Int32 LBinNo = 1;
                                    string LOldBin = "";
                                    string LNewBin = "";
                                    // LBinNo's starting value of 1 is replaced by the out value.
                                    // An error is recognised by a non-empty lMessage, not by a
                                    // return value.
                                    BC_XmlTrx.BCXmlTrx.ReceiveBinToNewBinResp(LxdMyDocument, out LBinNo, out LOldBin, out LNewBin, out lMessage);
                                    if (lMessage != "")
                                    {
                                        ShowMessage(lMessage, "Error In Bin Localisation Transfer", BC_frmShowMessage.MessageTypeEnum.MsgError);
                                        lMessage = "";
                                        // lMessage is cleared after being shown so the finally
                                        // block does not repeat it.
                                        RestartRead();
                                    }
                                    else
                                    {
                                        if (LBinNo == 1)
                                        {
                                            // The new bin is written both to the text box and to
                                            // the current stock check row, keeping the two in
                                            // step.
                                            txtBoxTrxProdBin1.Text = LNewBin;
                                            ((DataRowView)BindingSourceStockCheck.Current)["BIN1"] = LNewBin;
                                            txtBoxTrxBin1.Text = "";
                                        }
                                        else if (LBinNo == 2)
                                        {
                                            // Slot 2 updates the second product bin box, the BIN2
                                            // column of the current row, and clears the second
                                            // scanned bin box.
                                            txtBoxTrxProdBin2.Text = LNewBin;
                                            ((DataRowView)BindingSourceStockCheck.Current)["BIN2"] = LNewBin;
                                            txtBoxTrxBin2.Text = "";
                                        }
                                        else if (LBinNo == 3)
                                        {
                                            // Slot 3 updates the third product bin box, the BIN3
                                            // column of the current row, and clears the third
                                            // scanned bin box.
                                            txtBoxTrxProdBin3.Text = LNewBin;
                                            ((DataRowView)BindingSourceStockCheck.Current)["BIN3"] = LNewBin;
                                            txtBoxTrxBin3.Text = "";
                                        }
                                    }
                                    break;
                                }
                        }
                    }
            }
            catch (System.Exception ex)
            {
                // A parse failure from Load gets a fixed text telling the user to restart. Other
                // exceptions show their own message.
                string sBufMessage = "";

                if (ex is XmlException)
                    sBufMessage = "Malformed message from the server.  Close JScan and start again.";
                else
                    sBufMessage = ex.Message;
                ShowMessage(sBufMessage, "Problem Receiving Data from Server", BC_frmShowMessage.MessageTypeEnum.MsgError);

                // The host is sent the exception's own message with level 3, even when the user
                // saw the fixed text.
                SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetLogGunInfoXml(FGunNo, FUserName, ex.Message, 3));
                //Restart to receive someother message...
                ToggleScanMode(true);
                // Scan mode and the reader are restarted so later messages can still be received.
                // Any lMessage already set is still shown by the finally block.
                RestartRead();
            }
            finally
            {
                // Any error text a case left in lMessage is shown and logged to the host with
                // level 3. Cases that show their own message clear lMessage first to avoid a
                // second display.
                if (lMessage != "")
                {
                    ShowMessage(lMessage, "Error", BC_frmShowMessage.MessageTypeEnum.MsgError);
                    SendXmlTrx(BC_XmlTrx.BCXmlTrx.GetLogGunInfoXml(FGunNo, FUserName, lMessage, 3));
                    // When the scan info reply carries an error while the login button is
                    // disabled, the form is closed after the message.
                    if (LMsgType == "SCAN_INFO-RESP" && !btnLogin.Enabled)
                    {
                        this.Close();
                    }
                }
            }
        }
        // *** FIN FUNC AnalyseXmlTransaction ***
    }
}
