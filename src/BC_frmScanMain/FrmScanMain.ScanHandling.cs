/*
 * Turns each barcode read into a server request chosen by the current scan mode and batch type,
 * and also holds the picking quantity logic, shipping reference decoding, tree selection rules,
 * login, batch selection and config file reading and writing. HandleData stops the reader first,
 * then either sends an XML transaction through SendXmlTrx or, for rejected input or local field
 * fills, arms the reader again with ToggleScanMode(true) and RestartRead. Picking scans go to
 * UpdatePicking, which moves BindingSourcePickingItems to the scanned row before sending.
 * FInternTreeBuild is shared with tViewParts_AfterSelect, so selection events raised while a scan
 * is handled skip the close-item warning. LoadIniFile fills the gun, user, host, port, sound and
 * database settings from FConfigFile, and SaveIniFile writes the user, store and database
 * selection back to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Linq;

using System.Net;
using System.Net.Sockets;
using Symbol.Barcode;
using Symbol.Audio;
using System.Xml;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using BC_XmlTrx;
using BC_frmShowMessage;
using PelbeTor.dm;
using BC_treeViewUtils;

namespace BC_frmScanMain
{
    public partial class FrmScanMain : Form
    {
        /// <summary>
        /// Routes one decoded barcode. Bin mode and stock check mode come first; otherwise FTypeNo
        /// picks the request builder. The finally block clears FInternTreeBuild even when a branch
        /// throws.
        /// </summary>
        private void HandleData(Symbol.Barcode.ReaderData TheReaderData)
        {
            try
            {
                // While this is true, tViewParts_AfterSelect does not block selecting another
                // node. Any selection raised by the Focus call below or by request handling
                // therefore passes without the warning.
                FInternTreeBuild = true;
                if (tViewParts.Nodes.Count > 0)
                {
                    this.tViewParts.Focus();
                }
                String strData = TheReaderData.Source + ": '" + TheReaderData.Text + "'";
                // Kept so addNewInventoryProd can show the last code read on the product search
                // page.
                FLastUpc = TheReaderData.Text;
                // Reading stops before any branch runs. Only branches that call RestartRead arm
                // the reader again; the others leave it stopped.
                ToggleScanMode(false);
                StopRead();
                if (FScanMode == ScanMode.smBin)
                {
                    // In bin mode, Code 39 reads are taken as bin labels. Any other symbology is
                    // taken as a product code.
                    if (TheReaderData.Type == DecoderTypes.CODE39)
                    {
                        // During a location transfer with a source bin already set, the code goes
                        // into whichever of the three target boxes has focus. No request is sent
                        // and the reader is armed again.
                        if (FCurrentBinAction == BinActionsEnum.BinLocTransfer && txtBoxTrxBin.Text != "" && txtBoxTrxBin1.Focused)
                        {
                            txtBoxTrxBin1.Text = TheReaderData.Text;
                            ToggleScanMode(true);
                            RestartRead();
                        }
                        else if (FCurrentBinAction == BinActionsEnum.BinLocTransfer && txtBoxTrxBin.Text != "" && txtBoxTrxBin2.Focused)
                        {
                            txtBoxTrxBin2.Text = TheReaderData.Text;
                            ToggleScanMode(true);
                            RestartRead();
                        }
                        else if (FCurrentBinAction == BinActionsEnum.BinLocTransfer && txtBoxTrxBin.Text != "" && txtBoxTrxBin3.Focused)
                        {
                            txtBoxTrxBin3.Text = TheReaderData.Text;
                            ToggleScanMode(true);
                            RestartRead();
                        }
                        else
                        {
                            // Otherwise the code is a new bin. Old inventory rows are dropped, its
                            // load status is requested, and the code is written into both bin
                            // boxes.
                            UpcProdInvTable.Clear();
                            List<string> reqStrings = BCXmlTrx.GetBinLoadStatus(TheReaderData.Text, FStoreSelected, FUserName, FGunNo, FLng);
                            SendXmlTrx(reqStrings);
                            this.txtBoxTrxBin.Text = TheReaderData.Text;
                            this.txtBoxScanBin.Text = TheReaderData.Text;
                        }
                    }
                    else if (FCurrentBinAction == BinActionsEnum.BinAssign && this.txtBoxScanBin.Text == "")
                    {
                        // A product read in assign mode is refused until a bin is scanned. Once a
                        // bin is set, it is still refused, because assignment goes through the Bin
                        // 1, 2 or 3 choice.
                        ShowMessage("Please Scan a Bin First", "", MessageTypeEnum.MsgWarning);
                        ToggleScanMode(true);
                        RestartRead();
                    }
                    else if (FCurrentBinAction == BinActionsEnum.BinAssign)
                    {
                        ShowMessage("Select Bin 1, 2 or 3 to Assign", "", MessageTypeEnum.MsgWarning);
                        ToggleScanMode(true);
                        RestartRead();
                    }
                    else if (FCurrentBinAction == BinActionsEnum.BinLocTransfer && this.txtBoxTrxBin.Text == "")
                    {
                        ShowMessage("Please Scan a Bin First", "", MessageTypeEnum.MsgWarning);
                        ToggleScanMode(true);
                        RestartRead();
                    }
                    else
                    {
                        // A product read in any other bin action, including a transfer with a
                        // source bin set but no target box focused, becomes a stock check.
                        List<string> reqStrings = BCXmlTrx.GetStockCheck(TheReaderData.Text, FStoreSelected, FUserName, FGunNo, FLng);
                        SendXmlTrx(reqStrings);
                    }
                }
                else if (FScanMode == ScanMode.smStockCheck)
                {
                    List<string> reqStrings = BCXmlTrx.GetStockCheck(TheReaderData.Text, FStoreSelected, FUserName, FGunNo, FLng);
                    SendXmlTrx(reqStrings);
                }
                else if ((FTypeNo == BatchType.btGeneral) || (FTypeNo == BatchType.btReturnProduct))
                {
                    // General and return batches share one builder; FTypeNo is passed so the
                    // request carries the batch type.
                    List<string> reqStrings = BCXmlTrx.GetScanItemXml(FBatchNo, TheReaderData.Text, FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
                    SendXmlTrx(reqStrings);
                }
                else if (FTypeNo == BatchType.btReception)
                {
                    List<string> reqStrings = BCXmlTrx.GetScanItemRecXml(FBatchNo, TheReaderData.Text, FGunNo, FUserName, FLng, FStoreSelected);
                    SendXmlTrx(reqStrings);
                }
                else if (FTypeNo == BatchType.btFreeCount)
                {
                    // Free, cycle and partial cycle counts send the same request with the same
                    // fixed arguments.
                    List<string> reqStrings = BCXmlTrx.GetIncTreeItemXml(FBatchNo, TheReaderData.Text, 1, FLng, FUserName, FGunNo, 0, FStoreSelected);
                    SendXmlTrx(reqStrings);
                }
                else if (FTypeNo == BatchType.btCycleCount)
                {
                    List<string> reqStrings = BCXmlTrx.GetIncTreeItemXml(FBatchNo, TheReaderData.Text, 1, FLng, FUserName, FGunNo, 0, FStoreSelected);
                    SendXmlTrx(reqStrings);
                }
                else if (FTypeNo == BatchType.btPartialCycleCount)
                {
                    List<string> reqStrings = BCXmlTrx.GetIncTreeItemXml(FBatchNo, TheReaderData.Text, 1, FLng, FUserName, FGunNo, 0, FStoreSelected);
                    SendXmlTrx(reqStrings);
                }
                else if (FTypeNo == BatchType.btPicking)
                {
                    // Picking scans are handled only on the batch selection page (batch reference box
                    // focused) and the two picking pages. On other pages the reader stays stopped.
                    switch (tabCtrlMain.SelectedIndex)
                    {
                        case PAGE_BATCH_SELECT:
                            if (edBatchRefPick.Focused)
                            {
                                // ExtractShipping returns "" for a code that fails its checks, so
                                // a bad read empties the reference box.
                                edBatchRefPick.Text = ExtractShipping(TheReaderData.Text);
                                ToggleScanMode(true);
                                RestartRead();
                            }
                            break;
                        case PAGE_PICK_DETAIL:
                        case PAGE_GRID_PICK_DETAIL:
                            ToggleScanMode(false);
                            StopRead();
                            // The page index goes along because UpdatePicking reads the typed
                            // quantity only on the detail page.
                            UpdatePicking(TheReaderData.Text, tabCtrlMain.SelectedIndex);
                            break;
                    }
                }
            }
            finally
            {
                FInternTreeBuild = false;
            }
        }

        /// <summary>
        /// With no current row in BindingSourcePickingItems the method does nothing and the reader
        /// stays stopped. Otherwise the code is looked up in three columns, and the row found
        /// either sends a single scan or records a typed quantity.
        /// </summary>
        void UpdatePicking(string pUPC, int pageIdx)
        {
            int qty = 1;
            DataRowView current = this.BindingSourcePickingItems.Current as DataRowView;
            if (current != null)
            {
                // An empty code falls back to the current row's UPC, then UPC2, then UPC_PKG_SCAN.
                // For example, a row with UPC "" and UPC2 "0123" is looked up as "0123".
                string upc = pUPC == string.Empty ? Convert.ToString(current["UPC"]) : pUPC;
                upc = upc == string.Empty ? Convert.ToString(current["UPC2"]) : upc;
                upc = upc == string.Empty ? Convert.ToString(current["UPC_PKG_SCAN"]) : upc;
                // The row that carries the code becomes the current row, so the quantities below
                // go to the line scanned, as the reply to a plain scan does.
                int lPos = this.BindingSourcePickingItems.Find("UPC", upc);
                // The columns are searched in the order UPC, UPC2, UPC_PKG_SCAN. The first column
                // with a match decides the row, and within a column Find returns the first
                // matching row.
                if (lPos < 0)
                {
                    lPos = this.BindingSourcePickingItems.Find("UPC2", upc);
                } 
                if (lPos < 0)
                {
                    lPos = this.BindingSourcePickingItems.Find("UPC_PKG_SCAN", upc);
                }
                bool found = lPos > -1;
                if (found)
                {
                    this.BindingSourcePickingItems.Position = lPos;
                    // Current is read again after Position moves, since the row found can differ
                    // from the row used for the fallback code.
                    current = (DataRowView)this.BindingSourcePickingItems.Current;
                    // Need to support following situation:
                    // QtyLeft = 5, QtyScanned = 2, user types 3 and scans UPC
                    if (tabCtrlMain.SelectedIndex == PAGE_PICK_DETAIL && txtPDQty.Text.Length > 0)
                        qty = Convert.ToInt32(current["QTY_PICK"]) + Convert.ToInt32(txtPDQty.Text);


                    // Any typed text, even "1", takes the else branch and sends the new picked
                    // total instead of a scan.
                    if (qty == 1 && txtPDQty.Text.Length == 0) // UPC scanned by itself, no user input => just add 1 nothing else to verify 
                    {

                        // Only the status text shows the count of 1 here. The row itself is not
                        // edited locally in this branch.
                        this.SetStatusBarTxt(String.Format("{0} {1} - qty {2}", current["LINE_CODE"], current["ITEM_CODE"], 1));
                        // A plain scan sends the pick number and code, not a quantity.
                        SendXmlTrx(BCXmlTrx.PickScanItemXml(Convert.ToString(current["PICK_NO"]), 
                                                            Convert.ToString(FGunNo), 
                                                            FUserName, upc));        
                    }
                    else
                    {
                        // An over-quantity entry sends nothing. Focus returns to the quantity box,
                        // that box is still cleared below, and the reader is armed again.
                        if (qty > Convert.ToInt32(current["QTY"])) // User cannot enter more then we ordered
                        {
                            // An over-quantity entry unticks the done box and plays the conflict
                            // sound, and the row stays unchanged.
                            chkPDDone.Checked = false;
                            txtPDQty.Focus();
                            BcSound.PlayConflictSound();
                            ToggleScanMode(true);
                            RestartRead();
                        }
                        else
                        {
                            current.BeginEdit();
                            // The typed amount is added to what was already picked. With QTY 5, 2
                            // picked and 3 typed, QTY_PICK is 5, QTY_LEFT is 0 and IS_COMPLETED is
                            // set.
                            current["QTY_PICK"] = qty;
                            current["QTY_LEFT"] = Convert.ToInt32(current["QTY"]) - qty;
                            // IS_COMPLETED is set only on an exact match with QTY. A smaller total
                            // leaves the flag as it was.
                            if (Convert.ToInt32(current["QTY"]) == qty)
                            {
                                current["IS_COMPLETED"] = 1;
                            }
                            // EndEdit commits the three column changes together before the status
                            // text reads them back.
                            current.EndEdit();

                            this.SetStatusBarTxt(String.Format("{0} {1} - qty {2}", current["LINE_CODE"], current["ITEM_CODE"], qty));

                            // QTY_PICK is sent as the new picked total for the line, identified by
                            // PICK_NO and SEQ_NO.
                            SendXmlTrx(BCXmlTrx.AddPickQtyXml(Convert.ToString(current["PICK_NO"]), 
                                                                Convert.ToString(current["SEQ_NO"]), 
                                                                Convert.ToString(current["QTY_PICK"]), 
                                                                Convert.ToString(FGunNo), 
                                                                FUserName));
                        }


                        // Runs for both the refused and the accepted typed entry, so the pick
                        // buttons reflect the current rows.
                        this.DisplayAndRenamePickButtons();
                    }

                    // The typed quantity is cleared after every matched scan, so the next scan is
                    // a plain one unless the user types again.
                    if (txtPDQty.Text.Length > 0)
                    {
                        txtPDQty.Text = String.Empty;
                    }
                }
                else
                {
                    // A matched scan that sends leaves reading stopped until the reply.
                    BcSound.PlayNotFoundInOrderSound();
                    // An unmatched code plays the not-in-order sound and arms the reader again
                    // without sending anything.
                    ToggleScanMode(true);
                    RestartRead();
                }
            }
        }

        /// <summary>
        /// Reads a shipping reference barcode laid out as a two-digit type prefix, a numeric body
        /// and one check digit. It returns "" when the prefix is not one of the two accepted
        /// values, the check digit fails, the body is not an Int32, or the code is shorter than 3
        /// characters.
        /// </summary>
        private string ExtractShipping(string pUPC)
        {
            if (pUPC.Length < 3)
                return "";
            string barType = pUPC.Substring(0, 2);
            int barTypeInt = 0;
            // The body is everything between the two-character prefix and the final check digit.
            // For "20001230" this gives "00123".
            string retVal = pUPC.Substring(2, pUPC.Length - 3);
            try
            {
                barTypeInt = Int32.Parse(barType);
            }
            catch
            {
                barTypeInt = -1;
            }
            // Only prefixes 20 and 21 are checked further. A non-numeric prefix becomes -1 and
            // falls through to "".
            if (barTypeInt == 20 || barTypeInt == 21)
            {
                try
                {
                    if (CalcCheckSum(pUPC))
                    {
                        // Going through Int32 drops leading zeros, so "00123" is returned as
                        // "123". A body too long for Int32 throws and becomes "" in the catch.
                        retVal = string.Format("{0}", Int32.Parse(retVal));
                    }
                    else
                    {
                        retVal = "";
                    }
                }
                catch
                {
                   retVal = "";
                }
                return retVal;
            }
            return "";
        }

        /// <summary>
        /// Weights every character except the last by 3, 1, 3, 1 and so on, starting from the
        /// first, and compares (10 - sum % 10) % 10 with the last digit. For "20001230" the
        /// weighted sum of "2000123" is 6+0+0+0+3+2+9 = 20, which gives 0 and matches. A non-digit
        /// character throws FormatException, which ExtractShipping catches.
        /// </summary>
        private bool CalcCheckSum(string pUPC)
        {
            string checkTxt = pUPC.Substring(0, pUPC.Length - 1);
            int checkSumVal = Int32.Parse(pUPC.Substring(pUPC.Length - 1, 1));
            int checkSum = 0;
            for (int i = 0; i < checkTxt.Length; i++)
            {
                string s = checkTxt.Substring(i, 1); 
                if (i%2==0)
                {
                    checkSum = checkSum + Int32.Parse(s) * 3;
                }
                else
                {
                    checkSum = checkSum + Int32.Parse(s);
                }
            }
            checkSum = checkSum % 10;
            checkSum = 10 - checkSum;
            // This second modulo turns a result of 10, when the sum is a multiple of 10, into 0.
            checkSum = checkSum % 10;
            return checkSum == checkSumVal;
        }


        private void FrmScanMain_Activated(object sender, EventArgs e)
        {
        }

        private void FrmScanMain_Deactivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing while bInitialScale is set. On an orientation change it records the new
        /// orientation in bPortrait and sets bInitialScale before Scale. When the orientation is
        /// unchanged it sets bSkipMaxLen and calls Scale instead.
        /// </summary>
        private void FrmScanMain_Resize(object sender, EventArgs e)
        {
            if (this.bInitialScale)
                return;
            //PelbeTor.g.ScreenSize.width & heigth can not be relied upon because they are initialized before a device is rotated.
            Rectangle ScreenBound = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Orientation is judged from the live screen bounds at each resize: wider than tall
            // means landscape.
            if (ScreenBound.Width > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) //we are in landscape mode
            {
                if (bPortrait)
                {
                    bPortrait = false;
                    this.bInitialScale = true;
                    Scale(this);
                }
                else
                {
                    this.bSkipMaxLen = true;
                    Scale(this); //for rescale to current device resolution
                }
            }

            else //we are in portrait mode
            {
                if (!bPortrait)
                {
                    bPortrait = true;
                    this.bInitialScale = true;
                    Scale(this);
                }
                else
                {
                    this.bSkipMaxLen = true;
                    Scale(this);
                }
            }
        }


        /// <summary>
        /// Returns the trimmed inner text of the first node matching xPath. When no node matches,
        /// or anything throws, the catch returns "".
        /// </summary>
        private string GetNodeValue(ref XmlDocument xmlDoc, string xPath, string pTag)
        {
            string retVal = String.Empty;
            try
            {
                XmlNode dataNode = xmlDoc.SelectSingleNode(xPath);
                if (dataNode != null)
                {
                    retVal = dataNode.InnerText.Trim();
                }
                else
                {
                    retVal = dataNode.Attributes[pTag].InnerText.Trim();
                }
            }
            catch
            {
                retVal = "";
            }
            return retVal;
        }

        /// <summary>
        /// STATUS_NO of -1 marks an item still open. Only the last row is checked, and an empty
        /// table gives false.
        /// </summary>
        private bool IsLastItemOpen(dmScan.UpcBatchDetailDataTable treeItemsTable)
        {

            bool isLastItemOpen = false;
            if (treeItemsTable.Rows.Count > 0)
            {

                DataRow lastTreeItemRow = treeItemsTable.Rows[treeItemsTable.Rows.Count - 1];
                if (Convert.ToInt32(lastTreeItemRow["STATUS_NO"]) == -1)
                {
                    isLastItemOpen = true;
                }

            }

            return isLastItemOpen;

        }

        /// <summary>
        /// Sets STATUS_NO to 0 on the second-to-last row if it is open (-1). With fewer than two
        /// rows nothing changes. Only the local table is touched.
        /// </summary>
        private void ClosePreviousRowItem(dmScan.UpcBatchDetailDataTable treeItemsTable)
        {
            if (treeItemsTable.Rows.Count >= 2)
            {
                DataRow prevRow = treeItemsTable.Rows[treeItemsTable.Rows.Count - 2];
                if (Convert.ToInt32(prevRow["STATUS_NO"]) == -1)
                {
                    prevRow["STATUS_NO"] = 0;
                }
            }
        }
        /// <summary>
        /// Finds the data row behind the selected node by batch and sequence number. For counts it
        /// may refuse the new selection; for other types it sets the quantity boxes and buttons.
        /// </summary>
        private void tViewParts_AfterSelect(object sender, TreeViewEventArgs e)
        {


            TreeViewUtils.NodeObj nodeObj = this.tViewParts.SelectedNode.Tag as TreeViewUtils.NodeObj;
            if (nodeObj != null)
            {
                // Rows.Find takes these values in the order of the table's primary key columns, so
                // the key must be batch number then sequence number.
                object[] afindValues = { nodeObj.BatchNo, nodeObj.SeqNo };
                DataRow row;
                if (FTypeNo == BatchType.btPicking)
                {
                    // Picking batches keep their lines in PickDetailTable, all other types in
                    // BatchDetailTable.
                    row = PickDetailTable.Rows.Find(afindValues);
                }
                else
                {
                    row = BatchDetailTable.Rows.Find(afindValues);
                }

                if (row != null)
                {
                    if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                    {
                        // The new selection is refused only when the chosen row is closed and the
                        // tree shows every table row, the chosen node is not the last node, no
                        // scan is being handled, and the last item is still open.
                        if (Convert.ToInt32(row["STATUS_NO"]) != -1
                            && this.tViewParts.Nodes.Count == BatchDetailTable.Rows.Count
                            && this.tViewParts.Nodes[this.tViewParts.Nodes.Count - 1] != this.tViewParts.SelectedNode
                            && !FInternTreeBuild
                            && IsLastItemOpen(BatchDetailTable))
                        {
                            ShowMessage("You Need to Close Current Item Before Selecting a New One", "", MessageTypeEnum.MsgWarning);
                            FocusLastItem();
                            // After the warning, the open last row replaces the chosen one, so its
                            // cumulative quantity is shown before reading restarts.
                            row = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
                            setInvQtyCumul(row);
                            RestartRead();
                            return;
                        }
                        // Selecting an open (-1) row leaves the cumulative quantity display as it
                        // was.
                        if (Convert.ToInt32(row["STATUS_NO"]) != -1) setInvQtyCumul(row);
                    }
                    else
                    {
                        // For non-count batches, the scan boxes are reset and the total shows
                        // NEW_QTY_SCAN. All item buttons and quantity fields are then hidden and
                        // shown again only for MAIN nodes.
                        edScanQty.Text = "";
                        edTotalQty.Text = Convert.ToString(row["NEW_QTY_SCAN"]);
                        textBoxScanQtyReturn.Text = "";
                        textBoxTotalReturnQty.Text = Convert.ToString(row["NEW_QTY_SCAN"]);
                        btnRefresh.Visible = false;
                        btnDeleteProd.Visible = false;
                        btnModifItem.Visible = false;
                        
                        edScanQty.Visible = false;
                        edTotalQty.Visible = false;
                        labScanQty.Visible = false;
                        labTotalQty.Visible = false;
                        
                        if (nodeObj.NodeType == "MAIN")
                        {
                            btnRefresh.Visible = true;
                            btnDeleteProd.Visible = true;

                            // The modify button appears only for rows whose PROD_NO is 0 or less.
                            if (row != null && Convert.ToInt32(row["PROD_NO"]) <= 0)
                            {
                                btnModifItem.Visible = true;
                            }
                            else
                            {
                                btnModifItem.Visible = false;
                            }

                            edScanQty.Visible = true;
                            edTotalQty.Visible = true;
                            labScanQty.Visible = true;
                            labTotalQty.Visible = true;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Both fields must be non-blank after trimming. The store number is parsed from the first
        /// three characters of the selected store entry, for example "012 North" gives 12.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.edLogName.Text.Trim().Equals("") || this.edPassword.Text.Trim().Equals(""))
            {
                ShowMessage("User ID and Password are mandatory", "", MessageTypeEnum.MsgWarning);
                return;
            }

            try
            {
                // A missing entry or a non-numeric prefix throws. The error is shown and the
                // user's own store number is used instead.
                this.FStoreSelected = Int32.Parse(Convert.ToString(this.cmBoxStore.SelectedItem).Substring(0, 3));
            }
            catch (Exception err)
            {
                ShowMessage("Invalid Store List in LandavelScan.xml: " + err.Message, "", MessageTypeEnum.MsgError);
                this.FStoreSelected = this.FUserStoreNo;
            }

            // A parsed 0 or negative number also falls back to the user's store.
            if (FStoreSelected <= 0)
                FStoreSelected = FUserStoreNo;
            
            this.SendXmlTrx(BCXmlTrx.StoreAccess(this.FStoreSelected, this.FGunNo, this.FUserName));

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Returns SEQ_NO of the first row whose UPC_SCAN or UPC_PKG_SCAN equals the code exactly,
        /// or 0 for a blank code or no match. Only the blank test trims; the comparison uses the
        /// code as given.
        /// </summary>
        private int FindBatchDetSeqByUpc(string pUPC, dmScan.UpcBatchDetailDataTable treeItemsTable)
        {
            int prodNoFound = 0;
            if (!pUPC.Trim().Equals(""))
            {
                foreach (DataRow row in treeItemsTable.Rows)
                {
                    if (Convert.ToString(row["UPC_SCAN"]) == pUPC
                        || Convert.ToString(row["UPC_PKG_SCAN"]) == pUPC)
                    {
                        prodNoFound = Convert.ToInt32(row["SEQ_NO"]);
                        break;
                    }
                }
            }
            return prodNoFound;
        }

        /// <summary>
        /// Same match as FindBatchDetSeqByUpc, but returns the row itself, or null. A blank code is
        /// not special-cased here.
        /// </summary>
        private DataRow FindBatchDetRowByUpc(string pUPC, dmScan.UpcBatchDetailDataTable treeItemsTable)
        {
            foreach (DataRow row in treeItemsTable.Rows)
            {
                if (Convert.ToString(row["UPC_SCAN"]) == pUPC
                    || Convert.ToString(row["UPC_PKG_SCAN"]) == pUPC)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first row matching line code, item code and status together, or null.
        /// </summary>
        private DataRow FindBatchDetRowByLineItemCodeStatus(string pLine, string pItem, dmScan.UpcBatchDetailDataTable treeItemsTable, int pStatus)
        {
            foreach (DataRow row in treeItemsTable.Rows)
            {
                if ((Convert.ToString(row["LINE_CODE"]) == pLine) && (Convert.ToString(row["ITEM_CODE"]) == pItem) && (Convert.ToInt32(row["STATUS_NO"]) == pStatus))
                {
                    return row;
                }
            }
            return null;
        }


        /// <summary>
        /// Opens the batch in the selected row. A row without a positive BATCH_NO is used to create
        /// a picking batch instead.
        /// </summary>
        private void btnSelectBatch_Click(object sender, EventArgs e)
        {
            DataRowView Row = this.BindingSourceActiveBatches.Current as DataRowView;
            if (Row != null)
            {
                int batchNo = 0;
                try
                {
                    // A null or non-numeric BATCH_NO becomes 0 and takes the create-batch path.
                    batchNo = Convert.ToInt32(Row["BATCH_NO"]);
                }
                catch
                {
                    batchNo = 0;
                }
                if (batchNo > 0)
                {
                    FBatchNo = batchNo;
                    string sbatType = Convert.ToString(Row["BATCH_TYPE"]).Trim();
                    // Both the short codes and the spelled names are accepted. An empty type means
                    // picking. Any other text leaves FTypeNo as it was before.
                    if (sbatType == "FCNT" || sbatType == "Free")
                    {
                        FTypeNo = BatchType.btFreeCount;
                    }
                    else if (sbatType == "CCNT" || sbatType == "Cycle")
                    {
                        FTypeNo = BatchType.btCycleCount;
                    }
                    else if (sbatType == "PCNT" || sbatType == "Partial")
                    {
                        FTypeNo = BatchType.btPartialCycleCount;
                    }
                    else if (sbatType.Length == 0)
                    {
                        FTypeNo = BatchType.btPicking;
                    }
                    // Only cycle and partial counts request the batch's line list. Every other
                    // type clears LineSelectTable, so no stale lines remain.
                    if (FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                    {
                        List<string> reqStrings = BCXmlTrx.GetBatchLinesXml(this.FBatchNo, this.FLng, this.FUserName, this.FGunNo);
                        this.SendXmlTrx(reqStrings);
                    }
                    else
                    {
                        LineSelectTable.Clear();
                    }
                    try
                    {
                        // A row without a usable PROFORMA_REF leaves the packing slip empty.
                        FPackSlip = Convert.ToString(Row["PROFORMA_REF"]);
                    }
                    catch
                    {
                        FPackSlip = "";
                    }

                    if (FTypeNo == BatchType.btPicking)
                    {
                        DownloadPickingBatchDetails();
                    }
                    else
                    {
                        // For non-picking batches, the cumulative display is cleared and the tree
                        // reloaded before the tree page is shown.
                        setInvQtyCumul(null);
                        DownloadTreeView(this.tViewParts);
                        SetHeaderVariableInfo(Convert.ToString(Row["USER_NAME"]));
                        SetPageForm(PAGE_TREE);
                    }
                }
                else
                {
                    // Create picking batch
                    if (FTypeNo == BatchType.btPicking )
                    {
                        // FTypeNo is not set on this path, so creation happens only when the
                        // previous selection already left it as picking.
                        FPackSlip = Convert.ToString(Row["PROFORMA_REF"]);
                        PickingCreateBatch(FPackSlip);
                    }
                }
            }
            else
            {
                ShowMessage("You need to select an item.", "Batch Selection", MessageTypeEnum.MsgWarning);
            }
        }
        private void PickingCreateBatch(string pProformaRef)
        {
            // Nothing is sent unless GetPickingType returns a positive type.
            int batchType = GetPickingType();
            if (batchType > 0)
            {
                SendXmlTrx(BCXmlTrx.CreateBatchPicking(pProformaRef, batchType, this.FUserName, this.FGunNo));
            }
        }
        /// <summary>
        /// Each setting is read in its own try, so a missing element falls back to its default
        /// without affecting the others: gun "1", user "", host "", port 4242. A missing file or
        /// invalid XML throws out of Load.
        /// </summary>
        private void LoadIniFile()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.FConfigFile);

            XmlNode root = xmlDoc.DocumentElement;


            try
            {
                FGunNo = root.SelectSingleNode("GUN_NO").InnerText;
            }
            catch
            {
                FGunNo = "1";
            }

            try
            {
                FUserName = root.SelectSingleNode("USER_NAME").InnerText;
            }
            catch
            {
                FUserName = "";
            }

            try
            {
                FHost = root.SelectSingleNode("HOST").InnerText;
            }
            catch
            {
                FHost = "";
            }

            try
            {
                FPort = Utils.StrToInt32Def(root.SelectSingleNode("PORT").InnerText, 4242);
            }
            catch
            {
                FPort = 4242;
            }
            this.labScanNumber.Text = "[" + FGunNo + "]";
            this.edLogName.Text = FUserName;


            try
            {
                // Only a PLAY_SOUND of exactly "0" after trimming turns sound off. A missing
                // element leaves it on.
                if (root.SelectSingleNode("PLAY_SOUND").InnerText.Trim() == "0")
                {
                    FPlaySound = false;
                }
                else
                {
                    FPlaySound = true;
                }

            }
            catch
            {
                FPlaySound = true;

            }

            String strHostName = Dns.GetHostName();
            // Shows the first address the local host name resolves to.
            String strIPAddress = Dns.GetHostEntry(strHostName).AddressList[0].ToString();

            this.labIpAddress.Text = "IP:" + strIPAddress;


            int lastStoreUsed = 0;
            try
            {
                // Store and database indexes are parsed as Int16. A missing or non-numeric value
                // leaves the last session value unchanged.
                lastStoreUsed = System.Convert.ToInt16(root.SelectSingleNode("LAST_STORE_SEL").InnerText);
                FLastSessionStore = lastStoreUsed;
            }
            catch
            {
                lastStoreUsed = 0;
            }

            if (lastStoreUsed > 0) FLastSessionStore = lastStoreUsed;

            //Get DB data from Ini File
            object[] DbDataVal = new object[4];
            // Each HOST_DB element is expected to have NAME, NO, IP and PORT children. The combo
            // item and the table row are added in the same order.
            XmlNodeList dbList = root.SelectNodes("HOST_DB");
            int dbIndex = 0;

            try
            {
                dbIndex = System.Convert.ToInt16(root.SelectSingleNode("LAST_DB_SEL").InnerText);
                FLastSessionDb = dbIndex;
            }
            catch
            {
                dbIndex = 0;
            }

            if (dbIndex > 0) FLastSessionDb = dbIndex;

            // DbDataVal is reused for every entry. Rows.Add creates a new row from the array's
            // values, so earlier rows are not changed.
            int currNo = 1;
            this.cmBoxDB.Items.Clear();
            try
            {
                foreach (XmlNode node in dbList)
                {
                    this.cmBoxDB.Items.Add(System.Convert.ToString(node.SelectSingleNode("NAME").InnerText));
                    currNo = System.Convert.ToInt32(node.SelectSingleNode("NO").InnerText);
                    DbDataVal[0] = currNo;
                    DbDataVal[1] = System.Convert.ToString(node.SelectSingleNode("NAME").InnerText);
                    DbDataVal[2] = System.Convert.ToString(node.SelectSingleNode("IP").InnerText);
                    DbDataVal[3] = System.Convert.ToInt16(node.SelectSingleNode("PORT").InnerText);
                    DbListTable.Rows.Add(DbDataVal);
                }
            }
            catch
            {
                this.cmBoxDB.Items.Clear();
                // The rows of the entries read before the bad one go too, so the table keeps
                // matching the combo.
                DbListTable.Rows.Clear();
                this.cmBoxDB.Items.Add("Default Database");
                DbDataVal[0] = 1;
                DbDataVal[1] = "Default Database";
                DbDataVal[2] = FHost;
                DbDataVal[3] = FPort;
                DbListTable.Rows.Add(DbDataVal);
            }


            // A config with no HOST_DB elements gets the same single default entry built from HOST
            // and PORT.
            if (this.cmBoxDB.Items.Count == 0)
            {
                this.cmBoxDB.Items.Add("Default Database");
                DbDataVal[0] = 1;
                DbDataVal[1] = "Default Database";
                DbDataVal[2] = FHost;
                DbDataVal[3] = FPort;
                DbListTable.Rows.Add(DbDataVal);
            }
            // LAST_DB_SEL is 1-based, so a stored 2 selects the second database in the list. A
            // number past the end of the list (an entry removed, or the default list taken) selects
            // the first one.
            this.cmBoxDB.SelectedIndex = FLastSessionDb <= this.cmBoxDB.Items.Count ? FLastSessionDb - 1 : 0;
        }

        /// <summary>
        /// Writes the user, last store and last database back into FConfigFile. An element that is
        /// missing makes the assignment throw, and the catch appends it instead. The result is
        /// always true; load and save errors propagate.
        /// </summary>
        private bool SaveIniFile()
        {

            bool saveIsOK = true;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.FConfigFile);

            XmlNode root = xmlDoc.DocumentElement;

            try
            {
                root.SelectSingleNode("USER_NAME").InnerText = this.FUserName;
            }
            catch
            {
                XmlElement newEl = xmlDoc.CreateElement("USER_NAME");
                newEl.InnerText = this.FUserName;
                root.AppendChild(newEl);
            }

            try
            {
                root.SelectSingleNode("LAST_STORE_SEL").InnerText = Convert.ToString(FStoreSelected);
            }
            catch
            {
                XmlElement newEl = xmlDoc.CreateElement("LAST_STORE_SEL");
                newEl.InnerText = Convert.ToString(FStoreSelected);
                root.AppendChild(newEl);

            }

            try
            {
                root.SelectSingleNode("LAST_DB_SEL").InnerText = Convert.ToString(FLastSessionDb);
            }
            catch
            {
                XmlElement newEl = xmlDoc.CreateElement("LAST_DB_SEL");
                newEl.InnerText = Convert.ToString(FLastSessionDb);
                root.AppendChild(newEl);

            }

            xmlDoc.Save(this.FConfigFile);
            return saveIsOK;

        }

        /// <summary>
        /// Leaves the new-item section for the return section on return batches, or the default
        /// section otherwise, and arms the reader again.
        /// </summary>
        private void btnNewCancel_Click(object sender, EventArgs e)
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

        }

        /// <summary>
        /// Hides the item controls, clears earlier search results and opens the product search
        /// page. A non-blank argument shows FLastUpc, not the argument itself, on the UPC label.
        /// </summary>
        private void addNewInventoryProd(string pUpc)
        {
            this.labTotalScanned.Visible = false;
            this.edInvQtyScan.Visible = false;
            this.edInvQtyScan.Visible = false;
            this.btnConfCumul.Visible = false;
            this.btnDeleteProd.Visible = false;
            this.btnModifItem.Visible = false;
            this.btnRefresh.Visible = false;
            this.labInvQtyScan.Visible = false;
            this.labProdSearchMsg.Text = "";
            MultiProdSearchTable.Rows.Clear();
            this.labUpc.Text = "";
            this.SetPageForm(PAGE_SEARCH_PROD);
            this.panProdOpt.Visible = true;
            this.edProduct.Visible = true;
            this.labProd.Text = "Product";
            this.labProd.Size = new Size(56, 15);
            if (pUpc.Trim().Equals(""))
            {
                this.labUpc.Text = "";
            }
            else
            {
                this.labUpc.Text = "UPC " + FLastUpc;
            }

            BcSound.PlayMultiProdWarningSound();
            this.edProduct.Focus();

        }

        /// <summary>
        /// Buttons are handled by position: 0 is manual input, 1 is refresh, 2 opens the batch
        /// menu, and 3 closes the batch.
        /// </summary>
        private void toolBarTreeVOpt_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            this.tViewParts.Focus();
            switch (this.toolBarTreeVOpt.Buttons.IndexOf(e.Button))
            {
                case 0:
                    if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                    {
                        // For counts, manual input first closes the active tree item on the
                        // server, then opens the product search with no code.
                        List<string> reqStrings = BCXmlTrx.GetCloseActiveTreeItemXml(this.FBatchNo, this.FGunNo, this.FUserName, this.FLng);
                        this.SendXmlTrx(reqStrings);
                        FLastUpc = "";
                        addNewInventoryProd("");
                    }
                    else if (FTypeNo == BatchType.btGeneral || FTypeNo == BatchType.btReception || FTypeNo == BatchType.btReturnProduct)
                    {
                        DisplayScanSection(DisplaySectionEnum.SecNew);
                    }

                    // The status text is set whatever the batch type, even for types that take
                    // neither branch above.
                    this.SetStatusBarTxt("Manual Input");
                    break;
                case 1:
                    if (FTypeNo == BatchType.btFreeCount || FTypeNo == BatchType.btCycleCount || FTypeNo == BatchType.btPartialCycleCount)
                    {
                        // For counts, refreshing is refused while the last item is open. An empty
                        // table does nothing.
                        if (BatchDetailTable.Rows.Count > 0)
                        {
                            DataRow lastTreeItemRow = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
                            if (Convert.ToInt32(lastTreeItemRow["STATUS_NO"]) != -1)
                            {
                                DownloadTreeView(this.tViewParts);
                            }
                            else
                            {
                                ShowMessage("You Need to Confirm Current Item, Before Refreshing List", "", MessageTypeEnum.MsgWarning);
                                RestartRead();
                            }
                        }
                    }
                    else
                        DownloadTreeView(this.tViewParts);
                    break;
                case 2:
                    // The menu opens at a fixed offset inside the toolbar.
                    contextMenuBatch.Show(toolBarTreeVOpt, new Point(159, 22));
                    break;
                case 3:
                    BtnCloseBatchClick();
                    break;
            }
        }


    }

}
