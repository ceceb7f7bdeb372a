/*
 * Drives page navigation on the scanner's main tab control, along with the inventory, cycle-count
 * and product-search screens reached through it. SetPageForm is the hub: every handler here picks
 * a page constant, and SetPageForm stops or restarts barcode reading, rebuilds the window title,
 * resets the page's fields and selects its tab. For a cycle count, the line codes are gathered in
 * InvLineParamTable through the parameter and line-search pages; the batch-creation request then
 * goes out via SendXmlTrx, and those codes are copied into LineSelectTable. FTypeNo,
 * FCurrentBinAction and BatchDetailTable are shared state, read and written across these handlers,
 * so the order in which handlers set them and then navigate matters.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using PelbeTor.dm;
using BC_treeViewUtils;
using BC_XmlTrx;
using BC_frmShowMessage;
using Symbol.Barcode;
namespace BC_frmScanMain
{
  public partial class FrmScanMain : Form
  {
    /// <summary>
    /// Works in two passes. The first switch selects the tab at once, after stopping the reader,
    /// for pages whose second-pass branch does not decide it. The excluded pages are tree, stock
    /// check, bin, transfer, assign and both pick pages, and they select their own tab later, after
    /// their checks.
    /// </summary>
    private void SetPageForm(int pPageSelect)
    {
      // Captured before the first switch can change the tab, so the stock-detail and
      // cycle-parameter branches can still tell which page was left.
      int lPrevPage = tabCtrlMain.SelectedIndex;
      switch (pPageSelect)
      {
        case PAGE_TREE:        // Scan Page
        case PAGE_STOCK_CHECK: // StockCheck  
        case PAGE_BIN:         // Inventory
          break;
        default:
          if (pPageSelect != PAGE_BIN_TRANSFER && pPageSelect != PAGE_BIN_ASSIGN &&
            pPageSelect != PAGE_PICK_DETAIL && pPageSelect != PAGE_GRID_PICK_DETAIL)
          {
            StopRead();

            tabCtrlMain.SelectedIndex = pPageSelect;
          }
          break;
      }
      // The title is rebuilt from its base on every call, so the suffixes appended below never
      // pile up; store 0 gives the title with no store part.
      this.Text = (FStoreSelected == 0) ? "JScan" : 
                                        "JScan - Store " + FStoreSelected;
      switch (pPageSelect)
      {
        case PAGE_MENU:   // Menu Page:   
          DisplayScanSection(DisplaySectionEnum.SecDefault);
          break;
        case PAGE_BATCH_SELECT: // Main Page:
          // Leaving a batch resets the sequence counter and empties both the detail table and the
          // tree, but only when there are rows to clear.
          if (BatchDetailTable.Rows.Count > 0)
          {
            BCXmlTrx.FNewSeqNo = 0;
            BatchDetailTable.Clear();
            tViewParts.BeginUpdate();
            tViewParts.Nodes.Clear();
            tViewParts.EndUpdate();
            tViewParts.ResumeLayout();
            tViewParts.Refresh();
          }
          SetStatusBarTxt(String.Empty);
          break;
        case PAGE_TREE:   // Scan Page
          // PAGE_TREE skips the first pass, so SelectedIndex still holds the previous page here.
          // The suffix and focus are applied only when arriving from another page. Calling this
          // again while already on the tree leaves the title without a suffix.
          if (tabCtrlMain.SelectedIndex != PAGE_TREE)
          {
            switch (FTypeNo)
            {
              case BatchType.btPartialCycleCount:
                Text += " - Cycle Count (Partial)";
                break;
              case BatchType.btCycleCount:
                Text += " - Cycle Count (Full)";
                break;
              case BatchType.btPicking:
                break;
              case BatchType.btReturnProduct:
                break;
            }
            tabCtrlMain.SelectedIndex = PAGE_TREE;
            RestartRead();
            // Reception and general batches put focus on the quantity box; return batches use the
            // return quantity box instead.
            if ((FTypeNo == BatchType.btReception) || (FTypeNo == BatchType.btGeneral))
            {
              edScanQty.Focus();
              edScanQty.SelectAll();
            }
            else if (FTypeNo == BatchType.btReturnProduct)
            {
              textBoxScanQtyReturn.Focus();
              textBoxScanQtyReturn.SelectAll();
            }
          }
          break;
        case PAGE_STOCK_CHECK: // create new Stock Check
          Text += " - Stock Check ";
          // The product fields are kept when coming back from stock detail, or while a transfer or
          // any of the four assign actions is current. This way the product last shown survives
          // the round trip.
          if (tabCtrlMain.SelectedIndex != PAGE_STOCK_DETAIL && (FCurrentBinAction != BinActionsEnum.BinAssign && FCurrentBinAction != BinActionsEnum.BinAssignToBin1 &&
            FCurrentBinAction != BinActionsEnum.BinAssignToBin2 && FCurrentBinAction != BinActionsEnum.BinAssignToBin3) && FCurrentBinAction != BinActionsEnum.BinLocTransfer)
          {
            txtBxLine.Text = "";
            txtBxItem.Text = "";
            txtBxDescription.Text = "";
            txtBxBin1.Text = "";
            txtBxBin2.Text = "";
            txtBxBin3.Text = "";
            txtBxInStock.Text = "";
            txtBxOrder.Text = "";
            txtBxBO.Text = "";
          }
          tabCtrlMain.SelectedIndex = PAGE_STOCK_CHECK;
          ToggleScanMode(true);
          RestartRead();
          break;
        case PAGE_BIN:    // create new Inventory    
          Text += " - Inventory ";
          // Unlike the other bin pages, the inventory menu stops reading and resets the bin action
          // to BinMain, which ends any transfer or assign in progress.
          UpcProdInvTable.Clear();
          tabCtrlMain.SelectedIndex = PAGE_BIN;
          FCurrentBinAction = BinActionsEnum.BinMain;

          StopRead();
          break;
        case PAGE_BIN_TRANSFER: // Bin to Bin Transfer
          Text += " - Bin Location Transfer ";
          // Fields are reset only when a transfer is not already under way, so re-entering the
          // page, for example from stock detail, keeps what was entered.
          if (FCurrentBinAction != BinActionsEnum.BinLocTransfer)
          {
            this.txtBoxTrxBin.Text = "";
            this.txtBoxBinCount.Text = "0";
            this.txtBoxTrxProdBin1.Text = "";
            this.txtBoxTrxProdBin2.Text = "";
            this.txtBoxTrxProdBin3.Text = "";
            this.txtBoxTrxBin1.Text = "";
            this.txtBoxTrxBin2.Text = "";
            this.txtBoxTrxBin3.Text = "";
            this.txtBoxTrxBinLine.Text = "";
            this.txtBoxTrxBinItem.Text = "";
          }
          tabCtrlMain.SelectedIndex = PAGE_BIN_TRANSFER;
          FCurrentBinAction = BinActionsEnum.BinLocTransfer;
          ToggleScanMode(true);
          RestartRead();
          break;
        case PAGE_BIN_ASSIGN:
          Text += " - Assign Products ";
          tabCtrlMain.SelectedIndex = PAGE_BIN_ASSIGN;
          // Any of the four assign actions counts as an assignment already under way; the scan
          // fields are cleared only when starting fresh, and the action is then normalised to
          // BinAssign.
          if (FCurrentBinAction != BinActionsEnum.BinAssign && FCurrentBinAction != BinActionsEnum.BinAssignToBin1 &&
            FCurrentBinAction != BinActionsEnum.BinAssignToBin2 && FCurrentBinAction != BinActionsEnum.BinAssignToBin3)
          {
            this.txtBoxScanBin.Text = "";
            this.txtBoxAssignCount.Text = "";
          }
          FCurrentBinAction = BinActionsEnum.BinAssign;
          ToggleScanMode(true);
          RestartRead();
          break;
        case PAGE_STOCK_DETAIL:
          // The title suffix and main bin label are set only when the page left is transfer,
          // assign or stock check; otherwise only the read restarts.
          if (lPrevPage == PAGE_BIN_TRANSFER)
          {
            Text += " - Stock Check Detail";
            tabCtrlMain.SelectedIndex = PAGE_STOCK_DETAIL;

            // The label shows BIN1 of the stock-check binding source's current row; with no
            // current row it is blanked.
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            if (drv != null)
            {
              this.labMainBin.Text = Convert.ToString(drv["BIN1"]);
            }
            else
            {
              this.labMainBin.Text = "";
            }
          }
          else if (lPrevPage == PAGE_BIN_ASSIGN)
          {
            Text += " - Stock Check Detail";
            tabCtrlMain.SelectedIndex = PAGE_STOCK_DETAIL;

            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            if (drv != null)
            {
              this.labMainBin.Text = Convert.ToString(drv["BIN1"]);
            }
            else
            {
              this.labMainBin.Text = "";
            }
          }
          else if (lPrevPage == PAGE_STOCK_CHECK)
          {
            Text += " - Stock Check Detail";
            DataRowView drv = BindingSourceStockCheck.Current as DataRowView;
            if (drv != null)
            {
              this.labMainBin.Text = Convert.ToString(drv["BIN1"]);
            }
            else
            {
              this.labMainBin.Text = "";
            }

            tabCtrlMain.SelectedIndex = PAGE_STOCK_DETAIL;
          }
          RestartRead();
          break;
        case PAGE_CREA_RECEPT: // Reception Orders Page
          edRecOrders.Focus();
          break;
        case PAGE_SELECT_SUP: // Search for Supplier
          edSearchSup.Focus();
          break;
        case PAGE_PHYS_INV: // Inventory
          // Each panel is only ever enabled here, according to the user's module access, and never
          // disabled; a flag that is false leaves the panel in whatever state it had.
          if (this.UserModAcc.FreeInventory)
          {
            panFreeCount.Enabled = true;
            panFreeCount.BackColor = System.Drawing.Color.White;
          }
          if (this.UserModAcc.CyclicInventory)
          {
            panFullCycleCnt.Enabled = true;
            panFullCycleCnt.BackColor = System.Drawing.Color.White;
            panPartialCycleCnt.Enabled = true;
            panPartialCycleCnt.BackColor = System.Drawing.Color.White;
          }
          break;
        case PAGE_PHYS_INV_PARAM: // Inventory Parameters
          // Any type other than partial is labelled as a full count, which includes a free count.
          if (FTypeNo == BatchType.btPartialCycleCount)
          {
            labCycleHeader.Text = "Cycle Count (Partial)-Parameters";
          }
          else
          {
            labCycleHeader.Text = "Cycle Count (Full)-Parameters";
          }
          // Returning from the line search keeps the lines already collected; arriving from
          // anywhere else starts the parameter list empty.
          if (lPrevPage != PAGE_SEARCH_LINE)
            InvLineParamTable.Rows.Clear();
          btnCreateCycCount.Enabled = false;
          edCycCntLine.Text = "";
          edCycCntLine.Focus();
          break;
        case PAGE_SEARCH_LINE: // Inventory Line search
          // The search starts with no results, so selection is disabled until results come back.
          InvLineTable.Rows.Clear();
          edSearchLine.Text = "";
          tbBtnLineClear.Visible = false;
          btnSelectLine.Enabled = false;
          edSearchLine.Focus();
          break;
        case PAGE_SEARCH_PROD: // search a product
          edProduct.Text = "";
          edProduct.Focus();
          break;
        case PAGE_PICK_DETAIL: // Picking
          tabCtrlMain.SelectedIndex = PAGE_PICK_DETAIL;
          this.panOptBut.Visible = false;
          InitPickScreenOnBatchType();
          ToggleScanMode(true);
          RestartRead();
          break;
        case PAGE_GRID_PICK_DETAIL: // Grid Picking
          tabCtrlMain.SelectedIndex = PAGE_GRID_PICK_DETAIL;
          this.panOptBut.Visible = false;
          // The radio buttons mirror FPickingListSorting; a value matching neither leaves both
          // unchecked.
          radGPDProduct.Checked = (FPickingListSorting == PickingListSorting.ByProduct);
          radGPDBin.Checked = (FPickingListSorting == PickingListSorting.ByLocalisation);
          ToggleScanMode(true);
          RestartRead();
          break;
        case PAGE_RETURN_SELECT: // Return Select
          tabCtrlMain.SelectedIndex = PAGE_RETURN_SELECT;
          this.panOptBut.Visible = false;
          textBoxSupNo.Text = "";
          textBoxRGA.Text = "";
          labelSupName.Text = "";
          this.labLastRetScan.Text = "";
          textBoxTotalReturnQty.Text = "";
          textBoxScanQtyReturn.Text = "";
          // Resets the return form, selects the first type, then requests the user's active return
          // batch for this store from the server.
          comboBoxType.SelectedIndex = 0;
          List<string> xmlMsgPR = BCXmlTrx.GetActiveBatchXml(FGunNo, FUserName, FLng, BatchType.btReturnProduct, FStoreSelected);
          SendXmlTrx(xmlMsgPR);
          break;
        case PAGE_RETURN_SEARCH: // Return with Supplier Search          
          tabCtrlMain.SelectedIndex = PAGE_RETURN_SEARCH;
          textBoxSuppReturnBatchesSearch.Text = "";
          textBoxRGAReturnSearch.Text = "";
          textBoxReturnBatch.Text = "";
          comboBoxReturnSearchType.SelectedIndex = -1;
          // Runs the existing-return search right away, with the tab page as sender and null
          // arguments, so the list is filled on arrival.
          buttonExistingReturnSearch_Click(tabPageSearchReturn, null);
          break;
        case PAGE_CREATE_RETURN: // Return Create 
          tabCtrlMain.SelectedIndex = PAGE_CREATE_RETURN;
          toolBarButtonSearchForSupplier.Visible = true;
          toolBarButtonSearchForSuppOk.Visible = false;
          toolBarButtonSearchForSuppCancel.Visible = false;
          textBoxSupNo.Text = "";
          labelSupName.Text = "";
          break;
        case PAGE_LOGIN:
        case PAGE_SELECT_ORDER:
        case PAGE_PICK_ADJ_STOCK:
          break;
      }
    }

    /// <summary>
    /// Sets the pick header labels from GetPickingType. The grid-pick labels copy the detail
    /// labels, so both views always match. A picking type other than order, return or transfer
    /// leaves the previous label text and colour unchanged.
    /// </summary>
    private void InitPickScreenOnBatchType()
    {
      int pickingType = GetPickingType();
      this.labPDRefNo.Text = FPackSlip;
      this.labGPDRefNo.Text = this.labPDRefNo.Text;
      switch (pickingType)
      {
        case (int)BatchType.btCreatePickingList:           // Order
          this.labPDOrder.Text = "Order";
          this.labPDOrder.ForeColor = System.Drawing.Color.Black;
          this.labPDOrd.Text = "Ord";
          break;
        case (int)BatchType.btReturnProduct:           // Return
          this.labPDOrder.Text = "Return";
          this.labPDOrder.ForeColor = System.Drawing.Color.Red;
          this.labPDOrd.Text = "Ret";
          break;
        case (int)BatchType.btTransfert:           // Transfer
          this.labPDOrder.Text = "Transfer";
          this.labPDOrder.ForeColor = System.Drawing.Color.Green;
          this.labPDOrd.Text = "Trx";
          break;
      }
      this.labGPDOrder.Text = this.labPDOrder.Text;
      this.labGPDOrder.ForeColor = this.labPDOrder.ForeColor;
      DisplayAndRenamePickButtons();
      this.txtPDQty.Text = "";
    }

    private void edRecSup_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyValue 13 is Enter; non-blank text fires the toolbar's OK handler as if the button had
        // been tapped.
        if (e.KeyValue == 13 && !edRecSup.Text.Trim().Equals(""))
          toolBarRecSup_ButtonClick(toolBarRecSup, new ToolBarButtonClickEventArgs(tBtnOkSup));
    }

    private void edRecOrders_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyValue == 13 && !edRecOrders.Text.Trim().Equals(""))
          toolBarRecOrders_ButtonClick(toolBarRecOrders, new ToolBarButtonClickEventArgs(tBtnOkOrders));
    }

    private void panInvBackMenu_Click(object sender, EventArgs e)
    {
        SetPageForm(PAGE_BATCH_SELECT);
    }

    private void panFullCycleCnt_Click(object sender, EventArgs e)
    {
        // FTypeNo must be set before navigating, because the parameter page picks its header from
        // it.
        FTypeNo = BatchType.btCycleCount;      // full cycle count
        SetPageForm(PAGE_PHYS_INV_PARAM);
    }

    private void panPartialCycleCnt_Click(object sender, EventArgs e)
    {
        FTypeNo = BatchType.btPartialCycleCount;      // partial cycle count
        SetPageForm(PAGE_PHYS_INV_PARAM);
    }

    private void panFreeCount_Click(object sender, EventArgs e)
    {
        // free count
        FTypeNo = BatchType.btFreeCount;
        // A free count needs no line parameters, so the batch is requested straight away instead
        // of going through the parameter page.
        List<string> xmlMsg = BCXmlTrx.GetCreateBatchInvXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
        SendXmlTrx(xmlMsg);
    }

    private void tBarInvLineCode_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
    {
        // The button's position in the toolbar decides the action: 0 opens the line search, 1
        // validates the typed line, 2 removes it from the list.
        int lIndex = tBarInvLineCode.Buttons.IndexOf(e.Button);
        switch (lIndex)
        {
            case 0:
                SetPageForm(PAGE_SEARCH_LINE);
            edCycCntLine.Text = "";
                break;
            case 1:
            if (!edCycCntLine.Text.Trim().Equals(""))
                {
                    List<string> xmlMsg = BCXmlTrx.GetValidLineXml(edCycCntLine.Text.Trim(), FLng, FUserName, FGunNo);
                    SendXmlTrx(xmlMsg);
                  // Create is enabled as soon as the validation request is sent, without waiting
                  // for its reply.
                  btnCreateCycCount.Enabled = true;
                }
                break;
          case 2:
            // Removes the first row whose trimmed code matches the typed line; the break ends the
            // loop right after Delete, so enumeration does not continue over the changed
            // collection.
            foreach (DataRow drow in InvLineParamTable.Rows)
            {
              if (Convert.ToString(drow["LINE_CODE"]).Trim() == edCycCntLine.Text.Trim())
              {
                drow.Delete();
                if(InvLineParamTable.Rows.Count == 0)
                  btnCreateCycCount.Enabled = false;
                break;
              }
            }
            edCycCntLine.Text = "";
            break;
        }
    }
    private void edCycCntLine_TextChanged(object sender, EventArgs e)
    {
      GenTextBoxToUpper(sender, e);
      // OK appears only when there is text, and search is always shown; together with the check
      // below, clear ends up visible exactly when the box is not blank.
      if (!edCycCntLine.Text.Trim().Equals(""))
      {
        this.tbBtnInvSearch.Visible = true;
        this.tbBtnInvOk.Visible = true;
        this.tbBtnInvClear.Visible = false;
      }
      else
      {
        this.tbBtnInvSearch.Visible = true;
        this.tbBtnInvOk.Visible = false;
        this.tbBtnInvClear.Visible = false;
      }
      if (!edCycCntLine.Text.Trim().Equals(""))
        this.tbBtnInvClear.Visible = true;            
    }
    private void edSearchLine_TextChanged(object sender, EventArgs e)
    {
      GenTextBoxToUpper(sender, e);
      // The clear button is only shown here, never hidden; it is hidden by the toolbar handler and
      // by the page reset.
      if (!edSearchLine.Text.Trim().Equals(""))
        this.tbBtnLineClear.Visible = true;
    }
    private void tbLineSearch_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
    {
      int lIndex = tbLineSearch.Buttons.IndexOf(e.Button);
      switch (lIndex)
      {
        // A blank search sends nothing; a successful send empties the box and hides clear for the
        // next query.
        case 0:
          // search for a line
          if (!edSearchLine.Text.Trim().Equals(""))
          {
            List<string> xmlMsg = BCXmlTrx.GetLineXml(edSearchLine.Text.Trim(), FLng, FUserName, FGunNo);
            SendXmlTrx(xmlMsg);
            edSearchLine.Text = "";
            tbBtnLineClear.Visible = false;
          }
          break;
        case 1:
          // clear search
          edSearchLine.Text = "";
          tbBtnLineClear.Visible = false;
          break;
      }
    }

    private void btnCancelLine_Click(object sender, EventArgs e)
    {
      SetPageForm(PAGE_PHYS_INV_PARAM);
    }

    /// <summary>
    /// Navigating first keeps the collected lines, because the previous page is the line search.
    /// The grid's current row is then appended unless its trimmed code is already listed. If the
    /// list holds "ABC" and the row is "ABC ", nothing is added, but Create is still enabled.
    /// </summary>
    private void btnSelectLine_Click(object sender, EventArgs e)
    {
      if (InvLineTable.Rows.Count > 0)
      {
        SetPageForm(PAGE_PHYS_INV_PARAM);
        string line = Convert.ToString(InvLineTable[dbGridLines.CurrentRowIndex]["LINE_CODE"]).Trim();

        bool exist = false;
        if (InvLineParamTable.Rows.Count > 0)
        {
          foreach (DataRow drow in InvLineParamTable.Rows)
          {
            if (Convert.ToString(drow["LINE_CODE"]).Trim() == line)
            {
              exist = true;
            }
          }
        }

        if (!exist)
        {
          object[] newRow = { 
                              line,
                              Convert.ToString(InvLineTable[dbGridLines.CurrentRowIndex]["DESCRIPTION"]),
                              Convert.ToInt32(InvLineTable[dbGridLines.CurrentRowIndex]["NB_PRODUCT"])
                            };
          InvLineParamTable.Rows.Add(newRow);
        }
        this.btnCreateCycCount.Enabled = true;
      }
      else
        this.btnCreateCycCount.Enabled = false;
    }
    /// <summary>
    /// Binds the matches to the product grid with a custom style. QTY and PROD_NO stay in the data
    /// for btnAddProd but are not shown. The first three shown columns get widths 32, 90 and 100,
    /// and any further ones keep the default width. The manual-entry fields are reset, with
    /// quantity back to 1.
    /// </summary>
    public void LoadProdGrid(dmScan.MultiProdSelDataTable pMultiProdSelTable, string pUpc, string pLine, string pItem)
    {
      BindingSource bindSource = new BindingSource();
      bindSource.DataSource = pMultiProdSelTable;
      dbGridProductSearch.DataSource = bindSource;
      DataGridTableStyle tableStyle = new DataGridTableStyle();

      DataGridTextBoxColumn dbCol;
      int Cnt = 1;
      foreach (DataColumn column in pMultiProdSelTable.Columns)
      {
        if ((column.ColumnName != "QTY") && (column.ColumnName != "PROD_NO"))
        {
          dbCol = new DataGridTextBoxColumn();
          dbCol.MappingName = column.ColumnName;
          dbCol.HeaderText = column.Caption;
          switch (Cnt)
          {
            case 1:
              dbCol.Width = 32;
              break;
            case 2:
              dbCol.Width = 90;
              break;
            case 3:
              dbCol.Width = 100;
              break;
          }
          Cnt++;
          tableStyle.GridColumnStyles.Add(dbCol);
        }
      }
      // The style only applies when its MappingName equals the bound table's name.
      tableStyle.MappingName = pMultiProdSelTable.TableName;
      dbGridProductSearch.TableStyles.Clear();
      dbGridProductSearch.TableStyles.Add(tableStyle);
      FManualLine = "";
      FManualItem = "";
      FManualDesc = "";
      FManualQty = 1;
    }

    private void btnAddProd_Click(object sender, EventArgs e)
    {
      if (MultiProdSearchTable.Rows.Count > 0)
      {
        this.SetStatusBarTxt("Product Found in JMS");
        // The last scanned UPC wins; the selected row's UPC is used only when none was scanned.
        string upc = FLastUpc;
        if(upc.Equals(""))
        {
          upc = Convert.ToString(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["UPC"]).Trim();
        }
        List<string> xmlMessage = BCXmlTrx.GetInitTreeItemXml(FBatchNo, FStoreSelected, Convert.ToString(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["LINE_CODE"]),
                                              Convert.ToString(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["ITEM_CODE"]),
                                              Convert.ToInt32(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["PROD_NO"]),
                                              Convert.ToString(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["DESCRIPTION"]),
                                                 "", upc,
                                              Convert.ToInt32(MultiProdSearchTable[dbGridProductSearch.CurrentRowIndex]["QTY"]),
                                                 FLng, FUserName, FGunNo);
        // The message is built from the selected row before the table is cleared, so clearing
        // before sending loses nothing.
        MultiProdSearchTable.Rows.Clear();
        SendXmlTrx(xmlMessage);
      }
      else
        ShowMessage("You Need to Select at least One Item.", "", MessageTypeEnum.MsgWarning);
    }

    private void dbGridProductSel_DoubleClick(object sender, EventArgs e)
    {
      SetPageForm(PAGE_TREE);
    }

    private void btnCancelProd_Click(object sender, EventArgs e)
    {
      // Cancelling returns to the tree and drops the matches. It also sets the last batch row's
      // STATUS_NO to 0 and recomputes the cumulative quantity, passing null when the batch is
      // empty.
      ToggleScanMode(true);
      SetPageForm(PAGE_TREE);
      MultiProdSearchTable.Rows.Clear();
      if (BatchDetailTable.Rows.Count > 0)
      {        
        DataRow lastRow = BatchDetailTable.Rows[BatchDetailTable.Rows.Count - 1];
        lastRow["STATUS_NO"] = 0;
        setInvQtyCumul(lastRow);
      }
      else
        setInvQtyCumul(null);
    }

    private void panInvMenu_Click(object sender, EventArgs e)
    {
        SetPageForm(PAGE_PHYS_INV);
    }

    private void btnCreateCycCount_Click(object sender, EventArgs e)
    {
      if (InvLineParamTable.Rows.Count > 0)
      {
        bool allRdy = true;
        // A line still typed in the box asks for confirmation. Yes sends it for validation and
        // defers creation, so the user must press Create again. No discards the text and creates
        // with the lines already listed.
        if (!edCycCntLine.Text.Trim().Equals(""))
        {
          if (ShowMessage("Do You Want to Add Line " + edCycCntLine.Text.Trim() + " ?",
            "Confirmation", MessageTypeEnum.MsgQuestion) == mrResult.mrYes)
          {
            List<string> xmlMsgVal = BCXmlTrx.GetValidLineXml(edCycCntLine.Text.Trim(), FLng, FUserName, FGunNo);
            SendXmlTrx(xmlMsgVal);
            allRdy = false;
          }
          else
          {
            allRdy = true;
            edCycCntLine.Text = "";
          }
        }
        if (allRdy && InvLineParamTable.Rows.Count > 0)
        {
          // The create request goes out first, and LineSelectTable is then rebuilt from scratch
          // with just the line codes of the parameter rows.
          List<string> xmlMsg = BCXmlTrx.GetCreateBatchInvXml(FGunNo, FUserName, FLng, FTypeNo, FStoreSelected);
          SendXmlTrx(xmlMsg);
          LineSelectTable.Clear();
          string lineParam = "";
          foreach (DataRow drow in InvLineParamTable.Rows)
          {
            lineParam = Convert.ToString(drow["LINE_CODE"]);
            object[] newRow = { 
                                lineParam
                              };
            LineSelectTable.Rows.Add(newRow);
          }
        }
      }
      else
        ShowMessage("You Need to Select at Least One Line.", "", MessageTypeEnum.MsgWarning);
    }

    private void tbProdFind_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
    {
      int lIndex = tbProdFind.Buttons.IndexOf(e.Button);
      if (lIndex == 0)
      {
        // search for "Like" products
        if (edProduct.Text.Trim().Length < 2)
        {
          ShowMessage("You Need to Enter at Least 2 Characters.", "", MessageTypeEnum.MsgWarning);
          edProduct.Focus();
        }
        else
        {
          List<string> xmlMsg = BCXmlTrx.GetProdLikeXml(edProduct.Text.Trim(), FLng, FUserName, FGunNo, FBatchNo);
          SendXmlTrx(xmlMsg);
        }
      }
    }

    private void edInvQtyScan_KeyPress(object sender, KeyPressEventArgs e)
    {
      // KeyPressNumeric filters the key first; Enter with a non-blank value hands off to
      // FocusLastItem.
      KeyPressNumeric(sender, e);
      if (e.KeyChar == '\r' && !edInvQtyScan.Text.Trim().Equals(""))
        FocusLastItem();
    }

    /// <summary>
    /// Validates a typed quantity for the selected tree item. It does nothing while
    /// FInternTreeBuild is set. The detail row is found by the node tag's batch and sequence
    /// numbers as primary key, and any failure there, such as no selected node, leaves the row
    /// null.
    /// </summary>
    private void edInvQtyScan_LostFocus(object sender, EventArgs e)
    {
      TextBox lEdCntb = edInvQtyScan;
      bool lRefused = false;
      if (!FInternTreeBuild)
      {
        DataRow drow = null;
        try
        {
          object[] primKeys = { ((TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).BatchNo,
                                ((TreeViewUtils.NodeObj)tViewParts.SelectedNode.Tag).SeqNo
                              };
          drow = BatchDetailTable.Rows.Find(primKeys);
        }
        catch
        {
          drow = null;
        }
        // -99999 marks text that is not a number, so typing -99999 itself is also rejected as
        // invalid.
        int lValScan = Utils.StrToInt32Def(lEdCntb.Text.Trim(), -99999);
        int lValMin, lValMax, lQtyNonScan;      
        if (lValScan == -99999)
        {
          //Validate input value  
          ShowMessage("Invalid Value", "", MessageTypeEnum.MsgWarning);
          lRefused = true;
          // With no line selected there is no last quantity to give back, so the box is emptied.
          if (drow == null)
            lEdCntb.Text = "";
          else if (Convert.ToInt32(drow["PHYS_SEQ"]).Equals(1))
            lEdCntb.Text = Convert.ToString(drow["PHYS_SCAN_TOTAL"]);
          else
            lEdCntb.Text = Convert.ToString(drow["QTY_SCAN"]);
          lEdCntb.Focus();
          lEdCntb.SelectAll();
          RestartRead();
        }
        else if (drow != null && !edInvQtyScan.Text.Trim().Equals("") && (Convert.ToInt32(drow["QTY_SCAN"]) != lValScan) 
          && (lValScan > -99999))
        {
          lValMin = 0;
          lValMax = 0;
          // On the first pass the floor is 0. On later passes the floor is minus the absolute
          // PHYS_VAR, which allows negative corrections.
          if (Convert.ToInt32(drow["PHYS_SEQ"]).Equals(1))
          {
            lValMax = Convert.ToInt32(drow["PHYS_SCAN_TOTAL"]);
            lValMin = 0;
          }
          else
          {
            lValMax = Convert.ToInt32(drow["PHYS_VAR"]);
            lValMin = -Math.Abs(lValMax);
          }    
          lQtyNonScan = lValMax - Convert.ToInt32(drow["QTY_SCAN"]);
          if (lQtyNonScan <= 0)
            lQtyNonScan = 1;
          
          // The accepted range is lValMin to a fixed 9999, not lValMax. With PHYS_SEQ 1 that is
          // 0..9999; otherwise PHYS_VAR 5 or -5 both give -5..9999.
          if (lValScan >= lValMin && lValScan <= 9999)
          {
            string lastUpc = "";
            // The item's own scanned UPC is preferred, with the package UPC as the fallback.
            if (Convert.ToString(drow["UPC_SCAN"]) != "")
            {
              lastUpc = Convert.ToString(drow["UPC_SCAN"]);
            }
            else
            {
              lastUpc = Convert.ToString(drow["UPC_PKG_SCAN"]);
            }
            List<string> xmlMessage = BCXmlTrx.GetIncTreeItemXml(FBatchNo, lastUpc, lValScan,
              FLng, FUserName, FGunNo, 1, FStoreSelected);
            SendXmlTrx(xmlMessage);
          }
          else
          {   
            //Validate input value
            ShowMessage("Invalid Value", "", MessageTypeEnum.MsgWarning);
            lRefused = true;
            if (Convert.ToInt32(drow["PHYS_SEQ"]).Equals(1))
              edInvQtyScan.Text = Convert.ToString(drow["PHYS_SCAN_TOTAL"]);
            else
              edInvQtyScan.Text = Convert.ToString(drow["QTY_SCAN"]);
            lEdCntb.Focus();
            lEdCntb.SelectAll();
            RestartRead();
          }
        }
      }
      // The box is emptied when it loses focus, unless a refused value was replaced in it by the
      // last quantity; scanning is re-enabled on every exit path.
      if (!lRefused)
        lEdCntb.Text = "";
      ToggleScanMode(true);
    }

    /// <summary>
    /// Sets STATUS_NO to 0 on every row but the last. With 3 rows the loop covers indices 0 and 1;
    /// with 0 or 1 rows the bound is below 0 and nothing changes.
    /// </summary>
    private void CloseProdsExceptLast()
    {
      for (int Cnt = 0; Cnt <= BatchDetailTable.Count - 2; Cnt++)
      {
        BatchDetailTable.Rows[Cnt]["STATUS_NO"] = 0;
      }
    }
  }
}
