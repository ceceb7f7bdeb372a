/*
 * Drives the scanner form's batch-selection menu and the reception-creation workflow.
 * ConfigureMainMenu switches the form between reception, orders/reception, inventory, picking,
 * general and return modes by setting FScanMode, FTypeNo, labels and batch-grid column widths, and
 * later handlers branch on FScanMode. A reception needs a supplier (typed number or a name
 * search), one or more orders picked in a multi-select grid and copied into OrderSelectTable, and
 * a packing slip. Each server request is built by a BCXmlTrx method from the shared FLng,
 * FUserName, FGunNo and usually FStoreSelected fields and handed to SendXmlTrx. Tree nodes load
 * their details lazily when expanded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Symbol.Audio;
using Symbol.Barcode;
using Microsoft.WindowsCE.Forms;
using PelbeTor.dm;
using BC_frmWaitingProcess;
using BC_frmShowMessage;
using BC_treeViewUtils;
using BC_XmlTrx;

namespace BC_frmScanMain
{
    /// <summary>
    /// Summary description for FrmScanMain.
    /// </summary>
    public partial class FrmScanMain : Form
    {
        /// <summary>
        /// Applies a scan mode to the batch-selection screen: stores it in FScanMode, picks the
        /// matching BatchType for FTypeNo, shows or hides the picking-only panels and sets labels
        /// and batch grid columns. Later handlers such as panNewBatch_Click and
        /// SetHeaderVariableInfo branch on the FScanMode stored here.
        /// </summary>
        public void ConfigureMainMenu(ScanMode pNewMode, Panel panelMenu)
        {
            try
            {
                // The menu panel stays disabled while the screen is rebuilt; the finally block
                // re-enables it even if a step throws.
                panelMenu.Enabled = false;
                this.SetStatusBarTxt("");
                FScanMode = pNewMode;

                // Picking has no "new batch" entry; it shows the pick-reference panel instead, so
                // the two panel pairs are exact opposites.
                panNewBatch.Visible = (FScanMode != ScanMode.smPicking);
                panBatchSep3.Visible = (FScanMode != ScanMode.smPicking);

                panPickRef.Visible = (FScanMode == ScanMode.smPicking);
                panBatchSep5.Visible = (FScanMode == ScanMode.smPicking);

                // Picking gets a 5-pixel taller grid (90 instead of 85), using the space of the
                // hidden new-batch panel.
                if (FScanMode == ScanMode.smPicking)
                    panBatchRecepGrid.Size = new Size(230, 90);
                else
                    panBatchRecepGrid.Size = new Size(230, 85);

                tbBtnBatchInfo.Visible = (FScanMode != ScanMode.smPicking);

                // The pick reference is cleared on every mode change, not only when entering
                // picking.
                edBatchRefPick.Text = "";

                //Configure Screen according to the scaner mode
                switch (FScanMode)
                {
                    // In each case a width of 0 hides a grid column, so the seven columns of
                    // TableStyles[0] are reused with different visible sets and header texts per
                    // mode. Reception shows columns 0, 3 ("Pk"), 4 ("Nb Items") and 6.
                    case ScanMode.smReception:
                        this.FTypeNo = BatchType.btReception;
                        labSelectCateg.Text = "Reception";
                        labNewBatch.Text = "New Reception";
                        labExistBatch.Text = "Existing Reception";
                        dbGridBatch.TableStyles[0].GridColumnStyles[0].Width = 38;
                        dbGridBatch.TableStyles[0].GridColumnStyles[1].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[2].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].Width = 48;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].HeaderText = "Pk";
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].Width = 56;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].HeaderText = "Nb Items";
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[6].Width = 50;
                        break;

                    // Orders/Reception uses the same batch type and columns as plain reception;
                    // only the labels differ and column 6 is 48 wide instead of 50.
                    case ScanMode.smRecPurch:
                        this.FTypeNo = BatchType.btReception;
                        labSelectCateg.Text = "Orders/Reception";
                        labNewBatch.Text = "New Orders/Reception";
                        labExistBatch.Text = "Existing Orders/Reception";
                        dbGridBatch.TableStyles[0].GridColumnStyles[0].Width = 38;
                        dbGridBatch.TableStyles[0].GridColumnStyles[1].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[2].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].Width = 48;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].HeaderText = "Pk";
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].Width = 56;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].HeaderText = "Nb Items";
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[6].Width = 48;
                        break;

                    // Inventory shows column 1 and relabels column 4 as "Qty", and is the only
                    // mode that also switches the scan section to the inventory section.
                    case ScanMode.smInventory:
                        this.FTypeNo = BatchType.btFreeCount;
                        labSelectCateg.Text = "Inventory";
                        labNewBatch.Text = "New Physical Inventory";
                        labExistBatch.Text = "Existing Inventory";
                        dbGridBatch.TableStyles[0].GridColumnStyles[0].Width = 38;
                        dbGridBatch.TableStyles[0].GridColumnStyles[1].Width = 48;
                        dbGridBatch.TableStyles[0].GridColumnStyles[2].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].Width = 48;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].HeaderText = "Qty";
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[6].Width = 50;
                        this.DisplayScanSection(DisplaySectionEnum.SecInv);
                        break;

                    // Picking shows six narrow columns (all but column 1) totalling 186 pixels,
                    // with "Ref", "Qty" and "QPck" headers. labNewBatch is not set because its
                    // panel is hidden above.
                    case ScanMode.smPicking:
                        this.FTypeNo = BatchType.btPicking;
                        labSelectCateg.Text = "Picking";
                        labExistBatch.Text = "Existing Picking";
                        dbGridBatch.TableStyles[0].GridColumnStyles[0].Width = 20;
                        dbGridBatch.TableStyles[0].GridColumnStyles[1].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[2].Width = 30;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].Width = 45;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].HeaderText = "Ref";
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].Width = 27;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].HeaderText = "Qty";
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].Width = 33;
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].HeaderText = "QPck";
                        dbGridBatch.TableStyles[0].GridColumnStyles[6].Width = 31;
                        break;

                    case ScanMode.smGeneral:
                        this.FTypeNo = BatchType.btGeneral;
                        labSelectCateg.Text = "General Batch";
                        labNewBatch.Text = "New Batch";
                        labExistBatch.Text = "Existing Batch";
                        dbGridBatch.TableStyles[0].GridColumnStyles[0].Width = 38;
                        dbGridBatch.TableStyles[0].GridColumnStyles[1].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[2].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].Width = 48;
                        dbGridBatch.TableStyles[0].GridColumnStyles[3].HeaderText = "Pk";
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].Width = 56;
                        dbGridBatch.TableStyles[0].GridColumnStyles[4].HeaderText = "Nb Items";
                        dbGridBatch.TableStyles[0].GridColumnStyles[5].Width = 0;
                        dbGridBatch.TableStyles[0].GridColumnStyles[6].Width = 50;
                        break;

                    // Return mode only sets the batch type; labels and grid columns keep whatever
                    // the previously applied mode left.
                    case ScanMode.smReturn:
                        this.FTypeNo = BatchType.btReturnProduct;
                        break;
                }
            }
            finally
            {
                panelMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the waiting popup unless the full tree is loading, a send is in progress, or a
        /// popup is already open. The frmWait null check keeps repeated calls from stacking popups.
        /// </summary>
        public void ShowWaitingMessage()
        {
            if ((!FLoadFullTree) && (!FSendingProcess) && (frmWait == null))
            {
                frmWait = new frmWaitingProcess();
                frmWait.Height = 84;
                frmWait.Show();
            }
        }

        /// <summary>
        /// Closes and disposes the popup and resets frmWait to null so the next ShowWaitingMessage
        /// can create a new one. With no popup open it only repaints the form.
        /// </summary>
        public void HideWaitingMessage()
        {
            if (frmWait != null)
            {
                frmWait.Close();
                frmWait.Dispose();
                frmWait = null;
            }
            else
                this.Refresh();
        }
        #region Events
        /// <summary>
        /// Starts a new batch for the current mode after resetting the scan quantity fields to
        /// empty and the totals to "1". General batches are requested from the server at once;
        /// reception and inventory first open their entry pages. Orders/Reception and any mode
        /// without a case do nothing beyond the reset.
        /// </summary>
        private void panNewBatch_Click(object sender, EventArgs e)
        {
            edScanQty.Text = "";
            edTotalQty.Text = "1";
            textBoxScanQtyReturn.Text = "";
            textBoxTotalReturnQty.Text = "1";

            switch (FScanMode)
            {
                case ScanMode.smGeneral:
                    List<string> lstXml = BCXmlTrx.GetCreateBatchGenXml(FGunNo, FUserName, FLng, FStoreSelected);
                    SendXmlTrx(lstXml);
                    break;

                case ScanMode.smReception:
                    this.SetPageForm(PAGE_CREA_RECEPT);
                    edRecSup.Focus();
                    break;

                case ScanMode.smInventory:
                    this.SetPageForm(PAGE_PHYS_INV);
                    break;

                case ScanMode.smRecPurch:
                    break;
            }
        }

        /// <summary>
        /// Fills a tree node's children on demand. A node whose first child has blank text still
        /// holds only a placeholder, so a request for its details is sent, chosen by the NodeType
        /// of the node's NodeObj tag. Nodes without a tag are ignored.
        /// </summary>
        private void tViewParts_BeforeExpand(Object sender, TreeViewCancelEventArgs e)
        {

            if (e.Node.Tag != null)
            {
                // The node is selected first because every following check and request reads
                // SelectedNode rather than e.Node.
                this.tViewParts.SelectedNode = e.Node;

                // "BO" nodes request their details by batch number and the node's SeqNo.
                if ((((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).NodeType == "BO") && (tViewParts.SelectedNode.Nodes[0].Text.Trim() == ""))
                {
                    List<string> lstXml = BCXmlTrx.GetTreeBoInfoXml(FBatchNo,
                                                               ((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo,
                                                               FLng, FUserName, FGunNo);
                    SendXmlTrx(lstXml);
                }

                // "ORDER" nodes use the same batch and SeqNo pair with the order-info request.
                if ((((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).NodeType == "ORDER") && (tViewParts.SelectedNode.Nodes[0].Text.Trim() == ""))
                {
                    List<string> lstXml = BCXmlTrx.GetTreeOrderInfoXml(FBatchNo,
                                                                  ((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo,
                                                                  FLng, FUserName, FGunNo);
                    SendXmlTrx(lstXml);
                }

                // "TRX" nodes need the line and item codes, which come from the matching
                // BatchDetailTable row rather than from the node tag.
                if ((((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).NodeType == "TRX") && (tViewParts.SelectedNode.Nodes[0].Text.Trim() == ""))
                {
                    object[] mArrPK = new object[2];
                    DataRow myRow;

                    // The key array holds two values in the order BatchNo, SeqNo and must match
                    // BatchDetailTable's primary-key columns for Rows.Find to locate the row.
                    mArrPK[0] = ((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).BatchNo;
                    mArrPK[1] = ((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo;

                    // Rows.Find throws when the table has no primary key or the key count differs;
                    // that case is treated like a missing row, so no request is sent.
                    try { myRow = BatchDetailTable.Rows.Find(mArrPK); }
                    catch { myRow = null; }

                    if (myRow != null)
                    {
                        List<string> lstXml = BCXmlTrx.GetTreePhysTrxXml(FBatchNo,
                                                                Convert.ToString(myRow["LINE_CODE"]),
                                                                Convert.ToString(myRow["ITEM_CODE"]),
                                                                FStoreSelected,
                                                                ((TreeViewUtils.NodeObj)this.tViewParts.SelectedNode.Tag).SeqNo,
                                                                FLng, FUserName, FGunNo);
                        SendXmlTrx(lstXml);
                    }
                }
            }
        }

        /// <summary>
        /// Confirms a new reception after three checks, in this order: packing slip present,
        /// supplier a positive integer, at least one order in OrderSelectTable. The first failing
        /// check shows its own warning and nothing is sent. For example, "12A" in edRecSup fails
        /// Convert.ToInt32, becomes 0 and gives "Supplier No. is Mandatory."
        /// </summary>
        private void btnReceptConfirm_Click(object sender, EventArgs e)
        {
            if (edPackSlip.Text.Trim() != "")
            {
                int mSupNo = 0;

                try { mSupNo = Convert.ToInt32(edRecSup.Text.Trim()); }
                catch { mSupNo = 0; }

                if (mSupNo > 0)
                {
                    if (OrderSelectTable.Rows.Count > 0)
                    {
                        // The trimmed packing slip is kept in FPackSlip before the create request
                        // is sent.
                        try { FPackSlip = edPackSlip.Text.Trim(); }
                        catch { FPackSlip = ""; }

                        List<string> lstXml = BCXmlTrx.GetCreateBatchReceptXml(FGunNo, FUserName, FLng, mSupNo, edPackSlip.Text.Trim(), FStoreSelected);
                        this.SendXmlTrx(lstXml);
                    }
                    else
                        this.ShowMessage("You Need to Select at least One Order.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                }
                else
                    this.ShowMessage("Supplier No. is Mandatory.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
            }
            else
                this.ShowMessage("Packing Slip No. is Mandatory.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
        }

        /// <summary>
        /// Goes back to the batch-selection page and clears every reception entry field and
        /// selection table, so a later reception starts empty.
        /// </summary>
        private void btnReceptMenu_Click(object sender, EventArgs e)
        {
            this.SetPageForm(PAGE_BATCH_SELECT);
            this.initCreateReceptPop();
        }

        /// <summary>
        /// Clearing edRecSup raises edRecSup_TextChanged, which also hides the supplier OK and
        /// clear buttons.
        /// </summary>
        private void initCreateReceptPop()
        {
            this.edRecSup.Text = "";
            this.edRecOrders.Text = "";
            this.edPackSlip.Text = "";
            this.edSearchSup.Text = "";
            OrderSelectTable.Clear();
            SupplierSelectTable.Clear();

            OrderSelectTable.Clear();
        }

        /// <summary>
        /// Handles the supplier toolbar by button position (0 search/list, 1 validate and load
        /// orders, 2 clear), so reordering the buttons changes what each one does. FIsReturn is
        /// reset so searches started here use the reception rules in toolBarSupSearch_ButtonClick.
        /// </summary>
        private void toolBarRecSup_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            int mSupNo = 0;
            FIsReturn = false;

            try { mSupNo = Convert.ToInt32(edRecSup.Text.Trim()); }
            catch { mSupNo = 0; }

            switch (this.toolBarRecSup.Buttons.IndexOf(e.Button))
            {
                case 0: // Select a Supplier
                    // Text that is not a positive number is taken as a search term, copied into
                    // edSearchSup and searched. A valid number or an empty box instead sends the
                    // search with empty text. Example: "ACME" gives mSupNo 0 and searches "ACME";
                    // "125" takes the else branch.
                    if ((mSupNo <= 0) & (edRecSup.Text.Trim() != ""))
                    {
                        this.edSearchSup.Text = edRecSup.Text.Trim();
                        List<string> lstXml = BCXmlTrx.GetSupXml(edRecSup.Text.Trim(), FLng, FUserName, FGunNo,
                                                             this.FStoreSelected, false);
                        SendXmlTrx(lstXml);
                    }
                    else
                    {
                        this.edSearchSup.Text = "";
                        List<string> lstXml = BCXmlTrx.GetSupXml(edSearchSup.Text.Trim(), FLng, FUserName, FGunNo,
                                                             this.FStoreSelected, false);
                        SendXmlTrx(lstXml);
                    }
                    edSearchSup.Focus();
                    // The search cancel button is shown only while a search term is present.
                    tBtnSupCancel.Visible = (edSearchSup.Text.Trim() != "");
                    break;

                // Asks the server to validate the typed supplier; the order number box is emptied
                // first, and the OK buttons for supplier and orders are hidden once the request is
                // sent.
                case 1: // Select an Order
                    edRecOrders.Text = "";
                    if (mSupNo > 0)
                    {
                        List<string> lstXml = BCXmlTrx.GetValidSupXml(mSupNo, FLng, FUserName, FGunNo, FStoreSelected);
                        SendXmlTrx(lstXml);
                        tBtnOkSup.Visible = false;
                        tBtnOkOrders.Visible = false;
                    }
                    else
                        this.ShowMessage("Invalid Supplier No.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                    break;

                // Clears the supplier, the order number and any orders already chosen, since those
                // orders belong to the cleared supplier.
                case 2:
                    edRecSup.Text = "";
                    edRecOrders.Text = "";
                    OrderSelectTable.Clear();
                    break;
            }
        }

        /// <summary>
        /// Takes the highlighted supplier and returns to the page stored in the select button's
        /// Tag. The same supplier number goes to the reception field and to both return fields, and
        /// its name to labelSupName. Setting edRecSup raises edRecSup_TextChanged, which clears the
        /// order number.
        /// </summary>
        private void btnSelectSup_Click(object sender, EventArgs e)
        {
            this.SetPageForm(Convert.ToInt32(this.btnSelectSup.Tag));
            if (SupplierSelectTable.Count > 0)
            {
                string mSupNo = "";
                string mSupName = "";

                // The grid's CurrentRowIndex is used directly as an index into
                // SupplierSelectTable, so the grid must show the rows in the same order.
                mSupNo = Convert.ToString(SupplierSelectTable[this.dbGridSupSel.CurrentRowIndex]["SUP_NO"]);
                mSupName = Convert.ToString(SupplierSelectTable[this.dbGridSupSel.CurrentRowIndex]["NAME"]);

                this.edRecSup.Text = mSupNo;
                this.edSearchSup.Text = "";
                this.textBoxSupNo.Text = mSupNo;
                this.textBoxSuppReturnBatchesSearch.Text = mSupNo;
                this.labelSupName.Text = mSupName;
            }

            else
            {
                this.edSearchSup.Text = "";
            }
        }

        /// <summary>
        /// Leaves the supplier list without choosing, returning to the same page as a selection
        /// would.
        /// </summary>
        private void btnCancelSup_Click(object sender, EventArgs e)
        {
            this.edSearchSup.Text = "";
            this.SetPageForm(Convert.ToInt32(this.btnSelectSup.Tag));
        }

        /// <summary>
        /// OK searches suppliers by the entered text with the current FIsReturn flag; Clear empties
        /// the term and hides the cancel button.
        /// </summary>
        private void toolBarSupSearch_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (this.toolBarSupSearch.Buttons.IndexOf(e.Button))
            {
                case 0: // OK
                    // Return searches need at least two characters typed; reception searches
                    // (FIsReturn false) accept any text, even empty.
                    if (FIsReturn && edSearchSup.Text.Length < 2)
                    {
                        this.ShowMessage("Please enter at least 2 characters.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                        edSearchSup.Focus();
                        return;
                    }
                    List<string> lstXml = BCXmlTrx.GetSupXml(edSearchSup.Text.Trim(), FLng, FUserName, FGunNo, this.FStoreSelected, FIsReturn);
                    SendXmlTrx(lstXml);
                    break;

                case 1: // Clear
                    this.edSearchSup.Text = "";
                    tBtnSupCancel.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Double-clicking a supplier row acts like pressing the select button.
        /// </summary>
        private void dbGridSupSel_DoubleClick(object sender, EventArgs e)
        {
            this.btnSelectSup_Click(this.btnSelectSup, e);
        }

        /// <summary>
        /// Handles the order toolbar by button position (0 list orders, 1 validate a typed order
        /// number, 2 clear). A supplier box that is empty or not numeric gives mSupNo 0.
        /// </summary>
        private void toolBarRecOrders_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            int mSupNo = 0;

            try { mSupNo = Convert.ToInt32(edRecSup.Text.Trim()); }
            catch { mSupNo = 0; }

            switch (this.toolBarRecOrders.Buttons.IndexOf(e.Button))
            {
                case 0: //OK
                    // Opens the order-selection page and requests the purchase list for mSupNo,
                    // which is sent even when it is 0.
                    this.SetPageForm(PAGE_SELECT_ORDER);

                    List<string> lstXml = BCXmlTrx.GetListPurchXml(mSupNo, FLng, FUserName, FGunNo, FStoreSelected);
                    SendXmlTrx(lstXml);

                    // Without a known supplier, column 1 is shown (60) and column 3 hidden, and
                    // the label shows "????". With a supplier, column 1 is hidden and column 3
                    // shown (62), since the supplier is already given in the label.
                    if (mSupNo <= 0)
                    {
                        labOrderSupSel.Text = "Supplier # ????";
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[1].Width = 60;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[2].Width = 65;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[3].Width = 0;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[4].Width = 50;
                    }
                    else
                    {
                        labOrderSupSel.Text = "Supplier " + Convert.ToString(mSupNo);
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[1].Width = 0;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[2].Width = 65;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[3].Width = 62;
                        dbGridMultiOrderSelect.TableStyles[0].GridColumnStyles[4].Width = 55;
                    }
                    break;

                // A non-numeric order number is sent as 0; both OK buttons are hidden after the
                // validation request.
                case 1:
                    List<string> lstValidXml;
                    int mPurchaseNo = 0;
                    try { mPurchaseNo = Convert.ToInt32(this.edRecOrders.Text.Trim()); }
                    catch { mPurchaseNo = 0; }


                    lstValidXml = BCXmlTrx.GetValidPurchXml(mSupNo, mPurchaseNo, FLng, FUserName, FGunNo, FStoreSelected);
                    SendXmlTrx(lstValidXml);
                    tBtnOkOrders.Visible = false;
                    tBtnOkSup.Visible = false;

                    break;

                case 2:
                    this.edRecOrders.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Copies the orders marked "X" in the multi-select grid into OrderSelectTable and returns
        /// to the reception page. Nothing happens when the grid has no rows.
        /// </summary>
        private void btnOrderSelect_Click(object sender, EventArgs e)
        {
            if (MultiOrderSelectTable.Count >= 1)
            {
                int mRecSup = 0;

                try { mRecSup = Convert.ToInt32(this.edRecSup.Text.Trim()); }
                catch { mRecSup = 0; }

                int mSupNo = 0;
                int mJmp = 0;
                // First pass counts the marked rows and, only when no supplier was typed, requires
                // one supplier for all of them. Example: marked rows with SUP_NO 5, 5, 7 and an
                // empty supplier box give the warning at the third row and return before anything
                // is copied. With 5 typed, the same rows are accepted.
                for (int i = 0; i <= (MultiOrderSelectTable.Count - 1); i++)
                {
                    if ((string)MultiOrderSelectTable[i]["SELECTED"] == "X")
                    {
                        mJmp++;

                        // mSupNo takes the SUP_NO of the first marked row (or the first non-zero
                        // one), and later marked rows are compared against it.
                        if (mSupNo == 0)
                            mSupNo = Convert.ToInt32(MultiOrderSelectTable[i]["SUP_NO"]);

                        if ((mRecSup == 0) && (mSupNo > 0) && (mSupNo != Convert.ToInt32(MultiOrderSelectTable[i]["SUP_NO"])))
                        {
                            this.ShowMessage("All Selected Orders Need to Have the Same Supplier.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
                            mJmp = 0;
                            return;
                        }
                    }
                }

                if (mJmp > 0)
                {
                    try
                    {
                        // Second pass replaces the earlier order selection. ImportRow adds each
                        // marked row to OrderSelectTable, and mSupNo ends as the SUP_NO of the
                        // last marked row.
                        OrderSelectTable.Clear();
                        mSupNo = 0;
                        for (int i = 0; i <= (MultiOrderSelectTable.Count - 1); i++)
                        {
                            if ((string)MultiOrderSelectTable[i]["SELECTED"] == "X")
                            {
                                OrderSelectTable.ImportRow(MultiOrderSelectTable.Rows[i]);
                                mSupNo = Convert.ToInt32(MultiOrderSelectTable[i]["SUP_NO"]);
                            }
                        }

                        // With no supplier typed, the supplier is filled in from the orders. The
                        // assignment raises edRecSup_TextChanged, which clears OrderSelectTable
                        // only while tabCtrlMain.SelectedIndex equals PAGE_CREA_RECEPT; the switch
                        // back to that page comes afterwards, in the finally block.
                        if ((mRecSup == 0) && (mSupNo > 0))
                        {
                            this.edRecSup.Text = Convert.ToString(mSupNo);
                            this.tBtnOkSup.Visible = false;
                        }
                    }
                    finally
                    {
                        // Whether the import succeeds or throws, the page returns to reception
                        // creation and the multi-select rows are discarded.
                        this.SetPageForm(PAGE_CREA_RECEPT);
                        MultiOrderSelectTable.Clear();
                    }
                }
                else
                    this.ShowMessage("You Need to Select at least One Item.", "", BC_frmShowMessage.MessageTypeEnum.MsgWarning);
            }
        }

        /// <summary>
        /// Discards the multi-select list and returns to reception creation without changing
        /// OrderSelectTable.
        /// </summary>
        private void btnOrderCancel_Click(object sender, EventArgs e)
        {
            this.edSearchSup.Text = "";
            this.SetPageForm(PAGE_CREA_RECEPT);
            MultiOrderSelectTable.Clear();
        }

        /// <summary>
        /// Toggles the current row's SELECTED marker; btnOrderSelect_Click treats only rows whose
        /// value equals "X" as chosen.
        /// </summary>
        private void dbGridMultiOrderSelect_DoubleClick(object sender, EventArgs e)
        {
            if (((String)MultiOrderSelectTable[this.dbGridMultiOrderSelect.CurrentRowIndex]["SELECTED"]) == "X")
                MultiOrderSelectTable[this.dbGridMultiOrderSelect.CurrentRowIndex]["SELECTED"] = ' ';
            else
                MultiOrderSelectTable[this.dbGridMultiOrderSelect.CurrentRowIndex]["SELECTED"] = 'X';
        }

        /// <summary>
        /// Any non-empty supplier text is upper-cased and makes the order number and, on the
        /// reception page, previously chosen orders stale, so both are cleared. The OK and clear
        /// buttons are shown only while text is present.
        /// </summary>
        private void edRecSup_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() != "")
            {
                GenTextBoxToUpper(sender, e);
                this.edRecOrders.Text = "";

                if (OrderSelectTable.Count > 0 && tabCtrlMain.SelectedIndex == PAGE_CREA_RECEPT)
                    OrderSelectTable.Clear();

                tBtnOkSup.Visible = true;
                tBtnClearSup.Visible = true;
            }
            else
            {
                this.edRecOrders.Text = "";
                tBtnOkSup.Visible = false;
                tBtnClearSup.Visible = false;
            }
        }

        /// <summary>
        /// The order OK and clear buttons are shown only while an order number is typed.
        /// </summary>
        private void edRecOrders_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() != "")
            {
                this.tBtnOkOrders.Visible = true;
                this.tBtnClearOrders.Visible = true;
            }
            else
            {
                this.tBtnOkOrders.Visible = false;
                this.tBtnClearOrders.Visible = false;
            }
        }

        /// <summary>
        /// Upper-cases the search text and shows the cancel button only while the trimmed text is
        /// non-empty.
        /// </summary>
        private void edSearchSup_TextChanged(object sender, EventArgs e)
        {
            GenTextBoxToUpper(sender, e);

            if (edSearchSup.Text.Trim() == "")
            {
                this.tBtnSupCancel.Visible = false;
            }
            else
            {
                this.tBtnSupCancel.Visible = true;
            }
        }

        /// <summary>
        /// Every button on this toolbar clears the packing slip.
        /// </summary>
        private void toolBarClearPackSlip_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            edPackSlip.Text = "";
        }

        /// <summary>
        /// KeyPressNumeric filters the keystroke first; Enter (character 13) with a quantity
        /// present then moves focus to the parts tree.
        /// </summary>
        private void edScanQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressNumeric(sender, e);

            if ((e.KeyChar == 13) && (edScanQty.Text.Trim() != ""))
            {
                tViewParts.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Single place where the status bar text is set; ConfigureMainMenu uses it to blank the
        /// status bar.
        /// </summary>
        private void SetStatusBarTxt(String pNewText)
        {
            statusBar.Text = pNewText;
        }

        /// <summary>
        /// Writes the tree-page header for the current mode: batch or reception number with store,
        /// plus a user line. Inventory adds the current date and time as dd/MM/yyyy HH:mm. Return
        /// shows the supplier, RGA and type description and hides the close button. Every other
        /// mode, picking and Orders/Reception included, takes the default branch.
        /// </summary>
        private void SetHeaderVariableInfo(String pUser)
        {
            switch (FScanMode)
            {
                case ScanMode.smReception:
                    this.btnCloseRec.Visible = true;
                    this.menuItCancelBatch.Enabled = true;
                    labTvBatchStore.Text = "Reception " + Convert.ToString(FBatchNo) + " - Store " + this.FStoreSelected;
                    this.menuItCancelBatch.Text = "Cancel Reception";
                    labTvDateUser.Text = "User : " + pUser;
                    break;

                case ScanMode.smInventory:
                    labTvBatchStore.Text = "Batch " + Convert.ToString(FBatchNo) + " - Store " + this.FStoreSelected;
                    this.btnCloseRec.Visible = true;
                    this.menuItCancelBatch.Enabled = true;
                    this.menuItCancelBatch.Text = "Cancel Inventory";
                    labTvDateUser.Text = String.Format("{0:dd/MM/yyyy HH:mm}", DateTime.Now) + " User: " + pUser;
                    break;

                case ScanMode.smReturn:
                    this.labTvBatchStore.Text = "Return " + Convert.ToString(this.FBatchNo) + " (Sup: " + this.FSupNo + ")";
                    this.btnCloseRec.Visible = false;
                    this.menuItCancelBatch.Enabled = false;
                    this.menuItCancelBatch.Text = "Cancel Batch";
                    this.labTvDateUser.Text = "RGA : " + this.FRGA + " (" + this.FTypeDesc + ")";
                    break;

                default:
                    this.labTvBatchStore.Text = "Batch " + Convert.ToString(FBatchNo) + " - Store " + FStoreSelected;
                    this.btnCloseRec.Visible = true;
                    this.menuItCancelBatch.Enabled = true;
                    this.menuItCancelBatch.Text = "Cancel Batch";
                    labTvDateUser.Text = "User : " + pUser;
                    break;
            }

            // These run after the switch and decide the final state of both menu items: inventory
            // ends with both disabled, every other mode, return included, with both enabled.
            menuShowOrders.Enabled = (FScanMode != ScanMode.smInventory);
            menuItCancelBatch.Enabled = (FScanMode != ScanMode.smInventory);
        }

        /// <summary>
        /// Requests the purchase orders assigned to the current batch.
        /// </summary>
        private void menuShowOrders_Click(object sender, EventArgs e)
        {

            List<string> xmlOut = BCXmlTrx.GetAssignedPurchXml(FBatchNo, FLng, FUserName, FGunNo);
            SendXmlTrx(xmlOut);
        }

        /// <summary>
        /// Moves to the end of the parts tree when the batch has detail rows: selects the last
        /// top-level node if it is not already selected, focuses the tree and sends a message
        /// synchronously to its window handle before repainting. With no detail rows, nothing
        /// changes.
        /// </summary>
        private void FocusLastItem()
        {
            if (BatchDetailTable.Rows.Count > 0)
            {
                if (tViewParts.Nodes.Count >= 1)
                    if (tViewParts.SelectedNode != tViewParts.Nodes[tViewParts.Nodes.Count - 1])
                        tViewParts.SelectedNode = tViewParts.Nodes[tViewParts.Nodes.Count - 1];

                tViewParts.Focus();
                Microsoft.WindowsCE.Forms.Message msg = Microsoft.WindowsCE.Forms.Message.Create(tViewParts.Handle, 0x115, (IntPtr)7, IntPtr.Zero);
                MessageWindow.SendMessage(ref msg);
                tViewParts.Refresh();
            }
        }
    }
}
