/*
 * Handles the form's return-batch and stock/bin screens: picking or searching return batches,
 * finishing one, and browsing, filtering, assigning or transferring product bins. Each action
 * either switches pages through SetPageForm or builds an XML request with BCXmlTrx and hands it to
 * SendXmlTrx; none of these handlers reads a reply. The stock pages share BindingSourceStockCheck,
 * whose position selects the shown product, and UpcProdInvTable, whose PROD_NO count sets the
 * navigation bounds and counters. The bin-filter handlers record their choice in
 * FCurrentBinAction, which the back button later reads to pick the page to return to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Net.Sockets;
using System.Windows.Forms;

using Symbol.Audio;
using Symbol.StandardForms;


//Barcode communication assembly
using BC_Communication;

using BC_frmShowMessage;

namespace BC_frmScanMain
{
    /// <summary>
    /// Scan Main
    /// </summary>
    public partial class FrmScanMain : System.Windows.Forms.Form
    {
        #region VARIABLES
        /// <summary>
        /// Static, so the mode is shared by every instance of the form; the View toolbar handlers
        /// read it to word their empty-selection warning.
        /// </summary>
        public static ScanMode FScanMode = ScanMode.smNothing;                                             // current ScanMode
        // for crash report
        public static bool FIsConnecting = false;                                                          // connection trial or not, true or false
        /// <summary>
        /// Set by the three bin filter handlers to BinAssignToBin1, 2 or 3; btnBackStkCheck reads
        /// it to choose which page the detail view returns to, falling back to the stock check page
        /// for any value it does not test.
        /// </summary>
        public static BinActionsEnum FCurrentBinAction = BinActionsEnum.BinMain;                           // current bin Action type
        public static Communication BcCommSock = null;

        //utilisé pour déterminer si l'écran est en portrait ou en paysage
        private static bool bPortrait = true;
        #endregion



        private delegate void UpdateUIDelegate(string Message, string Caption);

        /// <summary>
        /// Opens the batch selected in dataGridReturns: its row gives the supplier (column 0), RGA
        /// (column 1), type code (column 2) and batch number (column 4), which are stored in the
        /// form's batch fields before the header is refreshed and the part tree is loaded and
        /// shown. Nothing happens when the grid's table is empty.
        /// </summary>
        private void buttonSelectReturnBatch_Click(object sender, EventArgs e)
        {
            DataGrid dg = dataGridReturns;
            int SelectedRow = dg.CurrentRowIndex;
            // The cast requires the grid to be bound directly to a return-batch table; the grid's
            // current row index is then used as a row index into that table.
            PelbeTor.dm.dmScan.ReturnBatchDataTable batches = (PelbeTor.dm.dmScan.ReturnBatchDataTable)dg.DataSource;

            if (batches.Count > 0)
            {
                object[] fields = batches.Rows[SelectedRow].ItemArray;

                FBatchNo = Convert.ToInt32(fields[4]);
                FTypeNo = BatchType.btReturnProduct;
                FSupNo = Convert.ToInt32(fields[0]);
                // Column 2 maps RT-P, RT-C and RT-D to Product, Core and Defect; any other code
                // leaves the description empty, while FTypeNo is set to the product type in every
                // case.
                if (Convert.ToString(fields[2]) == "RT-P")
                {
                    FTypeDesc = "Product";
                }
                else if (Convert.ToString(fields[2]) == "RT-C")
                {
                    FTypeDesc = "Core";
                }
                else if (Convert.ToString(fields[2]) == "RT-D")
                {
                    FTypeDesc = "Defect";
                }
                else
                {
                    FTypeDesc = "";

                }
                // The quantity label is hidden and the last-scan text cleared so nothing from a
                // previously opened batch shows on the new one.
                labRetQty.Visible = false;
                labLastRetScan.Text = "";
                FRGA = Convert.ToString(fields[1]);
                SetHeaderVariableInfo(FUserName);
                DownloadTreeView(tViewParts);
                SetPageForm(PAGE_TREE);
            }

        }

        private void dataGridReturns_CurrentCellChanged(object sender, EventArgs e)
        {
            // Any change of the current cell enables the select button; nothing in this code
            // disables it again.
            buttonSelectReturnBatch.Enabled = true;
            dataGridReturns.CurrentRowIndex.ToString();
        }

        private void buttonReturnStandby_Click(object sender, EventArgs e)
        {
            // Standby runs the same code as clicking the return panel, passing that panel as
            // sender and no event args; nothing is sent to the server here.
            panReturn_Click(panReturn, null);
        }

        private void buttonReturnFinish_Click(object sender, EventArgs e)
        {
            // Finishing sends one request built from the user, gun and the batch number stored
            // when the batch was opened; the local batch fields are not reset here.
            string xmlTrx = BC_XmlTrx.BCXmlTrx.FinishReturnBatch(FUserName, FGunNo, FBatchNo);
            SendXmlTrx(xmlTrx);
        }

        private void buttonExistingReturn_Click(object sender, EventArgs e)
        {
            SetPageForm(PAGE_RETURN_SEARCH);
        }

        private void buttonSearchReturnCancel_Click(object sender, EventArgs e)
        {
            SetPageForm(PAGE_RETURN_SELECT);
        }

        /// <summary>
        /// Builds a criteria dictionary from the search form and sends it as one search request.
        /// Each text box is trimmed in place first, so the screen shows the value that was sent,
        /// and empty boxes add no key.
        /// </summary>
        private void buttonExistingReturnSearch_Click(object sender, EventArgs e)
        {
            textBoxSuppReturnBatchesSearch.Text = textBoxSuppReturnBatchesSearch.Text.Trim();
            textBoxRGAReturnSearch.Text = textBoxRGAReturnSearch.Text.Trim();
            textBoxReturnBatch.Text = textBoxReturnBatch.Text.Trim();

            Dictionary<String, String> criteriasPairs = new Dictionary<string, string>();
            if (textBoxSuppReturnBatchesSearch.Text != "")
            {
                criteriasPairs.Add("SUP_NO", textBoxSuppReturnBatchesSearch.Text);
            }
            if (textBoxRGAReturnSearch.Text != "")
            {
                criteriasPairs.Add("PROFORMA_REF", textBoxRGAReturnSearch.Text);
            }
            if (textBoxReturnBatch.Text != "")
            {
                criteriasPairs.Add("BATCH_NO", textBoxReturnBatch.Text);
            }
            string xmlTrx;
            // Combo index 0, 1 or 2 adds a BATCH_TYPE code of 7, 8 or 9; with no selection (-1) or
            // any other index no type filter is added. Example: supplier 120 and index 1 give
            // SUP_NO=120 and BATCH_TYPE=8, plus LNG.
            int lSelectedIndex = comboBoxReturnSearchType.SelectedIndex;
            switch (lSelectedIndex)
            {
                case 0: //returns-products
                    criteriasPairs.Add("BATCH_TYPE", "7");
                    break;
                case 1: //return-core
                    criteriasPairs.Add("BATCH_TYPE", "8");
                    break;
                case 2: //returns-defect
                    criteriasPairs.Add("BATCH_TYPE", "9");
                    break;
            }
            // LNG is always added last, so even with every field empty the request carries the
            // language criterion.
            criteriasPairs.Add("LNG", FLng.ToString());
            xmlTrx = BC_XmlTrx.BCXmlTrx.SearchExistingBatches(FGunNo, FUserName, criteriasPairs);
            SendXmlTrx(xmlTrx);
        }

        /// <summary>
        /// Same steps as buttonSelectReturnBatch_Click, but reading the selection from the search
        /// results grid dbGridSearchReturn instead of the returns list.
        /// </summary>
        private void buttonSelectExistingReturnBatch_Click(object sender, EventArgs e)
        {
            DataGrid dg = dbGridSearchReturn;
            int SelectedRow = dg.CurrentRowIndex;
            PelbeTor.dm.dmScan.ReturnBatchDataTable batches = (PelbeTor.dm.dmScan.ReturnBatchDataTable)dg.DataSource;

            if (batches.Count > 0)
            {
                object[] fields = batches.Rows[SelectedRow].ItemArray;

                FBatchNo = Convert.ToInt32(fields[4]);
                FTypeNo = BatchType.btReturnProduct;
                FSupNo = Convert.ToInt32(fields[0]);
                if (Convert.ToString(fields[2]) == "RT-P")
                {
                    FTypeDesc = "Product";
                }
                else if (Convert.ToString(fields[2]) == "RT-C")
                {
                    FTypeDesc = "Core";
                }
                else if (Convert.ToString(fields[2]) == "RT-D")
                {
                    FTypeDesc = "Defect";
                }
                else
                {
                    FTypeDesc = "";

                }
                labRetQty.Visible = false;
                labLastRetScan.Text = "";
                FRGA = Convert.ToString(fields[1]);
                SetHeaderVariableInfo(FUserName);
                DownloadTreeView(tViewParts);
                SetPageForm(PAGE_TREE);
            }
        }

        /// <summary>
        /// View (button 0) requests the details of the selected batch; button 1 reruns the search
        /// with the values currently in the search form.
        /// </summary>
        private void toolBarSearchReturnBatches_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            DataGrid dg = dbGridSearchReturn;
            int SelectedRow = dg.CurrentRowIndex;
            PelbeTor.dm.dmScan.ReturnBatchDataTable batches = (PelbeTor.dm.dmScan.ReturnBatchDataTable)dg.DataSource;

            switch (toolBarSearchReturnBatches.Buttons.IndexOf(e.Button))
            {
                case 0: //View
                    if (batches.Count > 0)
                    {
                        object[] fields = batches.Rows[SelectedRow].ItemArray;

                        // A batch number that fails to convert becomes 0 and the request is still
                        // sent with it.
                        Int32 tBatchNoTemp = 0;
                        try
                        {
                            tBatchNoTemp = Convert.ToInt32(fields[4]);
                        }
                        catch
                        {
                            tBatchNoTemp = 0;
                        }
                        List<String> xmlPacket = BC_XmlTrx.BCXmlTrx.GetBatchInfoXml(tBatchNoTemp, FGunNo, FUserName, FLng);

                        SendXmlTrx(xmlPacket);
                    }
                    else
                    {
                        // With an empty table the warning wording follows the static scan mode:
                        // reception mode says no reception was selected, any other mode says no
                        // batch.
                        if (FScanMode == ScanMode.smReception)
                        {
                            ShowMessage("No Reception Selected", "",
                                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        }
                        else
                        {
                            ShowMessage("No Batch Selected", "",
                                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        }
                    }
                    break;
                case 1: //Retour 
                    // Passes panReturn as sender; buttonExistingReturnSearch_Click ignores its
                    // arguments and reads only the search controls.
                    buttonExistingReturnSearch_Click(panReturn, null);
                    break;
            }
        }

        /// <summary>
        /// Same View behaviour as the search toolbar but on dataGridReturns; button 1 goes through
        /// panReturn_Click instead of rerunning a search.
        /// </summary>
        private void toolBarReturnMenu_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            DataGrid dg = dataGridReturns;
            int SelectedRow = dg.CurrentRowIndex;
            PelbeTor.dm.dmScan.ReturnBatchDataTable batches = (PelbeTor.dm.dmScan.ReturnBatchDataTable)dg.DataSource;

            switch (toolBarReturnMenu.Buttons.IndexOf(e.Button))
            {
                case 0: //View
                    if (batches.Count > 0)
                    {
                        object[] fields = batches.Rows[SelectedRow].ItemArray;
                        Int32 tBatchNoTemp = 0;
                        try
                        {
                            tBatchNoTemp = Convert.ToInt32(fields[4]);
                        }
                        catch
                        {
                            tBatchNoTemp = 0;
                        }
                        List<String> xmlPacket = BC_XmlTrx.BCXmlTrx.GetBatchInfoXml(tBatchNoTemp, FGunNo, FUserName, FLng);

                        SendXmlTrx(xmlPacket);
                    }
                    else
                    {
                        if (FScanMode == ScanMode.smReception)
                        {
                            ShowMessage("No Reception Selected", "",
                                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        }
                        else
                        {
                            ShowMessage("No Batch Selected", "",
                                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        }
                    }
                    break;
                case 1: //Retour 
                    panReturn_Click(panReturn, null);
                    break;
            }
        }

        private void textBoxSupNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; a non-blank supplier number triggers the supplier search as
            // if its OK toolbar button had been pressed, and a blank one is ignored.
            if (e.KeyValue == 13)
            {
                if (!textBoxSupNo.Text.Trim().Equals(""))
                {
                    toolBarSearchForSupp_ButtonClick(toolBarSearchForSupp, new ToolBarButtonClickEventArgs(toolBarButtonSearchForSuppOk));
                }
            }
        }

        /// <summary>
        /// True only when the supplier name label, RGA box and type combo text are all non-empty;
        /// whitespace counts as content since nothing is trimmed.
        /// </summary>
        private bool IsReturnFieldsValid()
        {
            bool lIsReturnFieldsValid = false;

            lIsReturnFieldsValid = ((labelSupName.Text != "")
                && (textBoxRGA.Text != "")
                && (comboBoxType.Text != "")) ? true : false;

            return lIsReturnFieldsValid;
        }

        private void labelSupName_TextChanged(object sender, EventArgs e)
        {
            // In this code the create button is re-evaluated only when the supplier name label
            // changes.
            buttonCreateReturn.Enabled = IsReturnFieldsValid();
        }

        private void OnPowerNotify(object sender, System.EventArgs e)
        {
            // Invoke runs PowerMonReadFlag synchronously on the form's UI thread, as control
            // access requires when the notification is raised on another thread.
            Invoke(new EventHandler(PowerMonReadFlag));
        }

        public Boolean ForceNewConnexion()
        {
            // Passes true to connectToServer and returns its result unchanged; menuReconnect_Click
            // ignores that result.
            return connectToServer(true);
        }

        private void menuReconnect_Click(object sender, System.EventArgs e)
        {
            SetStatusBarTxt("Reset Connection");
            ForceNewConnexion();
        }

        /// <summary>
        /// Entering stock check sets the static mode read by other handlers and clears
        /// UpcProdInvTable so the page starts with no products from a previous scan.
        /// </summary>
        private void panStockCheck_Click(object sender, EventArgs e)
        {
            ConfigureMainMenu(ScanMode.smStockCheck, (Panel)sender);
            FScanMode = ScanMode.smStockCheck;
            UpcProdInvTable.Clear();
            SetHeaderVariableInfo(FUserName);
            SetPageForm(PAGE_STOCK_CHECK);
        }

        private void btnBackMain_Click(object sender, EventArgs e)
        {
            // Leaving to the menu also clears the product table, so stock data does not carry into
            // the next mode.
            UpcProdInvTable.Clear();
            SetPageForm(PAGE_MENU);
        }

        private void btnNextProd_Click(object sender, EventArgs e)
        {
            StockCheckNext();
        }

        private void btnBackProd_Click(object sender, EventArgs e)
        {
            StockCheckPrevious();
        }

        /// <summary>
        /// Moves the shared binding position back one row and reloads with store and product 0,
        /// which skips the Find step and shows whatever row is now current.
        /// </summary>
        private void StockCheckPrevious()
        {
            BindingSourceStockCheck.Position -= 1;
            LoadStockCheckItem(true, 0, 0);
            DisplayAndRenameStockCheckButtons();
        }

        private void StockCheckNext()
        {
            BindingSourceStockCheck.Position += 1;
            LoadStockCheckItem(true, 0, 0);
            DisplayAndRenameStockCheckButtons();
        }

        /// <summary>
        /// Fills the stock check fields from the current row of BindingSourceStockCheck. With a
        /// positive store and product number and pValidItem true it first moves to the row whose
        /// PROD_NO matches; pValidItem false, or no current row, clears all fields, shows Not found
        /// and returns false.
        /// </summary>
        private bool LoadStockCheckItem(bool pValidItem, Int32 pStoreNo, Int32 pProdNo)
        {
            if ((pStoreNo > 0) && (pProdNo > 0))
            {
                if (pValidItem)
                {
                    BindingSourceStockCheck.Position = BindingSourceStockCheck.Find("PROD_NO", pProdNo);
                }
            }
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            // Button states are refreshed before the fields, so they follow the position chosen
            // above even when the lookup fails.
            DisplayAndRenameStockCheckButtons();
            if (drv != null)
            {

                if (pValidItem)
                {
                    txtBxLine.Text = Convert.ToString(drv["LINE_CODE"]);
                    txtBxItem.Text = Convert.ToString(drv["ITEM_CODE"]);
                    txtBxDescription.Text = Convert.ToString(drv["DESCRIPTION_AUTO"]);
                    txtBxBin1.Text = Convert.ToString(drv["BIN1"]);
                    txtBxBin2.Text = Convert.ToString(drv["BIN2"]);
                    txtBxBin3.Text = Convert.ToString(drv["BIN3"]);
                    txtBxInStock.Text = Convert.ToString(drv["QTY_STOCK"]);
                    txtBxOrder.Text = Convert.ToString(drv["QTY_ORDER"]);
                    txtBxBO.Text = Convert.ToString(drv["BO"]);
                    return true;
                }
            }
            //pas de donnée
            txtBxLine.Text = "";
            txtBxItem.Text = "";
            txtBxDescription.Text = "Not found";
            txtBxBin1.Text = "";
            txtBxBin2.Text = "";
            txtBxBin3.Text = "";
            txtBxInStock.Text = "";
            txtBxOrder.Text = "";
            txtBxBO.Text = "";
            return false;
        }

        /// <summary>
        /// Same lookup as LoadStockCheckItem, but fills the bin transfer page: current bins from
        /// BIN1 to BIN3, the line and item codes the transfer toolbars send, and the total product
        /// count. The three new-bin boxes are emptied on every load so a value typed for one
        /// product is not left showing for another.
        /// </summary>
        private bool LoadBinTransferItem(bool pValidItem, Int32 pStoreNo, Int32 pProdNo)
        {
            if ((pStoreNo > 0) && (pProdNo > 0))
            {
                if (pValidItem)
                {
                    BindingSourceStockCheck.Position = BindingSourceStockCheck.Find("PROD_NO", pProdNo);
                }
            }
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            DisplayAndRenameStockCheckButtons();
            if (drv != null)
            {

                if (pValidItem)
                {
                    // Compute with Count(PROD_NO) and an empty filter counts the rows of
                    // UpcProdInvTable with a non-null PROD_NO; the result is converted to Int32
                    // for display.
                    Int32 cnt = Convert.ToInt32(UpcProdInvTable.Compute("Count(PROD_NO)", ""));
                    txtBoxBinCount.Text = Convert.ToString(cnt);
                    txtBoxTrxProdBin1.Text = Convert.ToString(drv["BIN1"]);
                    txtBoxTrxProdBin2.Text = Convert.ToString(drv["BIN2"]);
                    txtBoxTrxProdBin3.Text = Convert.ToString(drv["BIN3"]);

                    txtBoxTrxBin1.Text = "";
                    txtBoxTrxBin2.Text = "";
                    txtBoxTrxBin3.Text = "";

                    txtBoxTrxBinLine.Text = Convert.ToString(drv["LINE_CODE"]);
                    txtBoxTrxBinItem.Text = Convert.ToString(drv["ITEM_CODE"]);

                    return true;
                }
            }
            //pas de donnée
            txtBoxTrxBin.Text = "";
            txtBoxBinCount.Text = "0";
            txtBoxTrxProdBin1.Text = "";
            txtBoxTrxProdBin2.Text = "";
            txtBoxTrxProdBin3.Text = "";

            txtBoxTrxBin1.Text = "";
            txtBoxTrxBin2.Text = "";
            txtBoxTrxBin3.Text = "";

            txtBoxTrxBinLine.Text = "";
            txtBoxTrxBinItem.Text = "";
            return false;
        }

        /// <summary>
        /// Same lookup as the other load methods, but the assign page only shows the product count.
        /// </summary>
        private bool LoadBinAssignItem(bool pValidItem, Int32 pStoreNo, Int32 pProdNo)
        {
            if ((pStoreNo > 0) && (pProdNo > 0))
            {
                if (pValidItem)
                {
                    BindingSourceStockCheck.Position = BindingSourceStockCheck.Find("PROD_NO", pProdNo);
                }
            }
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            DisplayAndRenameStockCheckButtons();
            if (drv != null)
            {

                if (pValidItem)
                {
                    // On success, only the count box is updated. On failure only the count box
                    // is set, to "0".
                    Int32 cnt = Convert.ToInt32(UpcProdInvTable.Compute("Count(PROD_NO)", ""));
                    txtBoxAssignCount.Text = Convert.ToString(cnt);
                    return true;
                }
            }
            //pas de donnée
            txtBoxAssignCount.Text = "0";
            return false;
        }

        /// <summary>
        /// Enables Next while the position is below the last index and Back while it is above the
        /// first, using UpcProdInvTable's PROD_NO count as the row total. Example: count 3 and
        /// position 2 disables Next and enables Back; count 0 disables both. It also hides the
        /// option panel and the first four option toolbar buttons on every call.
        /// </summary>
        public void DisplayAndRenameStockCheckButtons()
        {
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            int index = BindingSourceStockCheck.Position;
            Int32 cnt = Convert.ToInt32(UpcProdInvTable.Compute("Count(PROD_NO)", ""));

            btnNextProd.Enabled = (index < (cnt - 1));
            btnBackProd.Enabled = (index > 0);
            panOptBut.Visible = false;

            toolBarOptBut.Buttons[0].Visible = false;
            toolBarOptBut.Buttons[1].Visible = false;
            toolBarOptBut.Buttons[2].Visible = false;
            toolBarOptBut.Buttons[3].Visible = false;
        }

        /// <summary>
        /// Chooses the page to go back to from FCurrentBinAction: the bin page after a bin 1, 2 or
        /// 3 filter, the transfer or assign page for those actions, otherwise stock check.
        /// </summary>
        private void btnBackStkCheck_Click(object sender, EventArgs e)
        {
            if (FCurrentBinAction == BinActionsEnum.BinAssignToBin1 ||
                FCurrentBinAction == BinActionsEnum.BinAssignToBin2 ||
                FCurrentBinAction == BinActionsEnum.BinAssignToBin3)
            {
                SetPageForm(PAGE_BIN);
            }
            else if (FCurrentBinAction == BinActionsEnum.BinLocTransfer)
            {
                SetPageForm(PAGE_BIN_TRANSFER);
            }
            else if (FCurrentBinAction == BinActionsEnum.BinAssign)
            {
                SetPageForm(PAGE_BIN_ASSIGN);
            }
            else
            {
                SetPageForm(PAGE_STOCK_CHECK);
            }
        }

        private void btnScanProdList_Click(object sender, System.EventArgs e)
        {
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        private void panAssignProduct_Click(object sender, System.EventArgs e)
        {
            SetPageForm(PAGE_BIN_ASSIGN);
        }

        private void panBinLoccationTransfer_Click(object sender, System.EventArgs e)
        {
            SetPageForm(PAGE_BIN_TRANSFER);
        }

        /// <summary>
        /// Keeps only the products whose BIN3 equals the scanned bin, removing the others from the
        /// binding source, then records the filter and opens the detail list. An empty scan shows a
        /// warning and restarts reading instead.
        /// </summary>
        private void PanBin3Sel_Click(object sender, EventArgs e)
        {
            if (txtBoxScanBin.Text.Length == 0)
            {
                ShowMessage("Please Scan a Bin First", "",
                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                RestartRead();
                return;
            }

            labelBin.Visible = true;
            labBinNo.Visible = true;
            labMainBin.Visible = true;

            labBinNo.Text = "3"; //1, 2 or 3
            labMainBin.Text = txtBoxScanBin.Text; ;

            // RemoveCurrent leaves the position on the row that moved up, so only a kept row
            // advances it; idx caps the passes at the starting row count so the loop ends once
            // that many rows were examined. Example: bins A, B, A with scan A keep row 0, remove
            // B, then keep the last A after three passes.
            BindingSourceStockCheck.MoveFirst();

            Boolean Eof = false;
            Int32 idx = 1;
            Int32 iCount = BindingSourceStockCheck.Count;
            do
            {
                DataRowView drv = BindingSourceStockCheck.Current as DataRowView;

                if (drv == null) break;
                // A blank BIN3 is removed just like a different bin; the comparison is exact, with
                // no trimming or case folding.
                if ((Convert.ToString(drv["BIN3"]) == "") ||
                    (Convert.ToString(drv["BIN3"]) != txtBoxScanBin.Text))
                {
                    BindingSourceStockCheck.RemoveCurrent();
                }
                else
                {
                    BindingSourceStockCheck.MoveNext();
                }
                idx++;
                Eof = ((BindingSourceStockCheck.Position == -1) || (BindingSourceStockCheck.Count == 0)
                    || (idx > iCount));
            } while (!Eof);
            // Set only after filtering, so the back button from the detail page returns to the bin
            // page.
            FCurrentBinAction = BinActionsEnum.BinAssignToBin3;
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        /// <summary>
        /// Same filter as PanBin3Sel_Click applied to BIN2, recording BinAssignToBin2.
        /// </summary>
        private void PanBin2Sel_Click(object sender, EventArgs e)
        {
            if (txtBoxScanBin.Text.Length == 0)
            {
                ShowMessage("Please Scan a Bin First", "",
                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                RestartRead();
                return;
            }

            labelBin.Visible = true;
            labBinNo.Visible = true;
            labMainBin.Visible = true;

            labBinNo.Text = "2"; //1, 2 or 3
            labMainBin.Text = txtBoxScanBin.Text; ;

            BindingSourceStockCheck.MoveFirst();

            Boolean Eof = false;
            Int32 idx = 1;
            Int32 iCount = BindingSourceStockCheck.Count;
            do
            {
                DataRowView drv = BindingSourceStockCheck.Current as DataRowView;

                if (drv == null) break;
                if ((Convert.ToString(drv["BIN2"]) == "") ||
                    (Convert.ToString(drv["BIN2"]) != txtBoxScanBin.Text))
                {
                    BindingSourceStockCheck.RemoveCurrent();
                }
                else
                {
                    BindingSourceStockCheck.MoveNext();
                }
                idx++;
                Eof = ((BindingSourceStockCheck.Position == -1) || (BindingSourceStockCheck.Count == 0)
                    || (idx > iCount));
            } while (!Eof);
            FCurrentBinAction = BinActionsEnum.BinAssignToBin2;
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        /// <summary>
        /// Same filter applied to BIN1, recording BinAssignToBin1.
        /// </summary>
        private void PanBin1Sel_Click(object sender, EventArgs e)
        {
            if (txtBoxScanBin.Text.Length == 0)
            {
                ShowMessage("Please Scan a Bin First", "",
                BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                RestartRead();
                return;
            }

            labelBin.Visible = true;
            labBinNo.Visible = true;
            labMainBin.Visible = true;

            labBinNo.Text = "1"; //1, 2 or 3
            labMainBin.Text = txtBoxScanBin.Text; ;

            BindingSourceStockCheck.MoveFirst();

            Boolean Eof = false;
            Int32 idx = 1;
            Int32 iCount = BindingSourceStockCheck.Count;
            do
            {
                DataRowView drv = BindingSourceStockCheck.Current as DataRowView;

                if (drv == null) break;
                if ((Convert.ToString(drv["BIN1"]) == "") ||
                    (Convert.ToString(drv["BIN1"]) != txtBoxScanBin.Text))
                {
                    BindingSourceStockCheck.RemoveCurrent();
                }
                else
                {
                    BindingSourceStockCheck.MoveNext();
                }
                idx++;
                Eof = ((BindingSourceStockCheck.Position == -1) || (BindingSourceStockCheck.Count == 0)
                    || (idx > iCount));
            } while (!Eof);
            FCurrentBinAction = BinActionsEnum.BinAssignToBin1;
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        /// <summary>
        /// Sends a clean request for the scanned bin and store, then clears the local product table
        /// and count straight away without waiting for a reply; an empty scanned bin is not checked
        /// here.
        /// </summary>
        private void picCleanBin_Click(object sender, EventArgs e)
        {
            List<String> xmlTrx = BC_XmlTrx.BCXmlTrx.GetBinCleanXml(txtBoxScanBin.Text,
            FStoreSelected, FGunNo, FUserName, FLng);
            SendXmlTrx(xmlTrx);
            UpcProdInvTable.Clear();
            txtBoxAssignCount.Text = "0";
        }

        /// <summary>
        /// Button 0 sends the typed new bin as bin slot 1 for the current line and item, refusing
        /// an empty box with a warning; button 1 sends an empty bin for slot 1 and clears both the
        /// shown current bin and the new-bin box.
        /// </summary>
        private void toolBarBinTrxAction1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (toolBarBinTrxAction1.Buttons.IndexOf(e.Button))
            {
                case 0:
                    if (txtBoxTrxBin1.Text.Length == 0)
                    {
                        ShowMessage("New Bin 1 Is Empty", "",
                        BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        RestartRead();
                        return;
                    }
                    List<String> xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(1, txtBoxTrxBin1.Text,
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    break;
                case 1:
                    // xmlTrx declared under case 0 is usable here because all cases of a switch
                    // share one scope; it is assigned before use.
                    xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(1, "",
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    txtBoxTrxProdBin1.Text = "";
                    txtBoxTrxBin1.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Slot 2 version of toolBarBinTrxAction1_ButtonClick, using txtBoxTrxBin2 and
        /// txtBoxTrxProdBin2.
        /// </summary>
        private void toolBarBinTrxAction2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (toolBarBinTrxAction2.Buttons.IndexOf(e.Button))
            {
                case 0:
                    if (txtBoxTrxBin2.Text.Length == 0)
                    {
                        ShowMessage("New Bin 2 Is Empty", "",
                        BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        RestartRead();
                        return;
                    }
                    List<String> xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(2, txtBoxTrxBin2.Text,
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    break;
                case 1:
                    xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(2, "",
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    txtBoxTrxProdBin2.Text = "";
                    txtBoxTrxBin2.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Slot 3 version, using txtBoxTrxBin3 and txtBoxTrxProdBin3.
        /// </summary>
        private void toolBarBinTrxAction3_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (toolBarBinTrxAction3.Buttons.IndexOf(e.Button))
            {
                case 0:
                    if (txtBoxTrxBin3.Text.Length == 0)
                    {
                        ShowMessage("New Bin 3 Is Empty", "",
                        BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        RestartRead();
                        return;
                    }
                    List<String> xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(3, txtBoxTrxBin3.Text,
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    break;
                case 1:
                    xmlTrx = BC_XmlTrx.BCXmlTrx.
                    GetBinAssignToNewBinXml(3, "",
                    FStoreSelected, txtBoxTrxBinLine.Text, txtBoxTrxBinItem.Text, FGunNo, FUserName, FLng);
                    SendXmlTrx(xmlTrx);
                    txtBoxTrxProdBin3.Text = "";
                    txtBoxTrxBin3.Text = "";
                    break;
            }
        }

        private void btnBinTrxProdList_Click(object sender, System.EventArgs e)
        {
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        private void btnProdListAssign_Click(object sender, EventArgs e)
        {
            SetPageForm(PAGE_STOCK_DETAIL);
        }

        /// <summary>
        /// Moves the shared position forward and reloads the transfer page; unlike StockCheckNext,
        /// button states are refreshed only inside LoadBinTransferItem.
        /// </summary>
        private void btnNextBinTransfer_Click(object sender, EventArgs e)
        {
            BindingSourceStockCheck.Position += 1;
            LoadBinTransferItem(true, 0, 0);
        }

        /// <summary>
        /// The assign page reuses the stock check navigation, which reloads the stock check fields
        /// rather than the assign count.
        /// </summary>
        private void btnNextBinAssign_Click(object sender, EventArgs e)
        {
            StockCheckNext();
        }

        private void btnPreviousBinAssign_Click(object sender, EventArgs e)
        {
            StockCheckPrevious();
        }

        private void btnPreviousBinTransfer_Click(object sender, EventArgs e)
        {
            BindingSourceStockCheck.Position -= 1;
            LoadBinTransferItem(true, 0, 0);
        }

        /// <summary>
        /// Upper-cases the new bin as it is typed; the caret position is saved first and restored
        /// after assigning Text so typing continues where it was.
        /// </summary>
        private void txtBoxTrxBin1_TextChanged(object sender, EventArgs e)
        {
            int lCursorPos = txtBoxTrxBin1.SelectionStart;
            txtBoxTrxBin1.Text = txtBoxTrxBin1.Text.ToUpper();
            txtBoxTrxBin1.SelectionStart = lCursorPos;
        }

        /// <summary>
        /// Same upper-casing for new bin 2.
        /// </summary>
        private void txtBoxTrxBin2_TextChanged(object sender, EventArgs e)
        {
            int lCursorPos = txtBoxTrxBin2.SelectionStart;
            txtBoxTrxBin2.Text = txtBoxTrxBin2.Text.ToUpper();
            txtBoxTrxBin2.SelectionStart = lCursorPos;
        }

        /// <summary>
        /// Same upper-casing for new bin 3.
        /// </summary>
        private void txtBoxTrxBin3_TextChanged(object sender, EventArgs e)
        {
            int lCursorPos = txtBoxTrxBin3.SelectionStart;
            txtBoxTrxBin3.Text = txtBoxTrxBin3.Text.ToUpper();
            txtBoxTrxBin3.SelectionStart = lCursorPos;
        }
    }
}
