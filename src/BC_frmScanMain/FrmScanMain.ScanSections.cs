/*
 * Switches the scan form between its sections (default batch view, edit of an existing line, entry
 * of a new line, inventory count and returns), and shows the cumulative count of an inventory
 * line. DisplayScanSection shows or hides toolbar buttons and panels, sizes the tree view panel
 * from the tab control's top edge, and selects the tab page whose index is the cast enum value.
 * The edit and inventory sections look up the selected tree node's row in BatchDetailTable by
 * batch and sequence number. The inventory section passes that row to setInvQtyCumul, which sets
 * the count controls for count-type batches. GenTextBoxToUpper is a shared text box handler that
 * upper-cases the typed text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BC_frmScanMain;
using BC_treeViewUtils;

namespace BC_frmScanMain
{
    public partial class FrmScanMain
    {
        /// <summary>
        /// Each case sets its own set of controls, so one that a case does not touch keeps the
        /// state left by the section shown before it.
        /// </summary>
        private void DisplayScanSection(DisplaySectionEnum pSection)
        {
            // Composite key in the order BatchNo, SeqNo; Rows.Find needs BatchDetailTable's
            // primary key to be two columns in this same order.
            Object[] PrimaryKey = new Object[2];
            DataRow fRow;

            switch (pSection)
            {
                case DisplaySectionEnum.SecDefault:

                    // In the default section Delete, Prev and Save are shown while Next is always
                    // hidden.
                    toolBarOptBut.Buttons[(int)OptButModes.btnDelete].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnNext].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnPrev].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = true;
                    panOptBut.Visible = true;
                    panBatchOptbtn.Visible = true;

                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = true;
                    tViewParts.Enabled = true;
                    // The panel height is measured from the tab control's top: reception mode
                    // gives 60 pixels more, other modes 100.
                    if (FScanMode == ScanMode.smReception)
                        panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 60);
                    else
                        panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 100);
                    // Selecting the tab by casting the enum only works while the tab pages are in
                    // the same order as DisplaySectionEnum.
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecDefault;

                    lblProdIDLabel.Visible = false;
                    labRetQty.Visible = false;
                    lblProdID.Text = "";

                    break;
                case DisplaySectionEnum.SecEdit:
                    // The edit section hides every movement, batch and tree button and disables
                    // the tree, so the user can only work in the edit fields.
                    ToggleScanMode(false);
                    tViewParts.Enabled = false;
                    panOptBut.Visible = false; //movement bottom buttons
                    toolBarOptBut.Buttons[(int)OptButModes.btnDelete].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnNext].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnPrev].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = false;
                    panBatchOptbtn.Visible = false;   //batches buttons

                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = false;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = false;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = false;
                    // Shrinking the panel to 5 pixels above the tab control's top leaves the edit
                    // tab page as the main visible area.
                    panTreeView.Size = new Size(232, tabCtrlTView.Location.Y - 5);
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecEdit;

                    fRow = null;
                    // When the tree has nodes, a node must be selected and its Tag must be a
                    // NodeObj, or the cast and key lookup fail.
                    if (tViewParts.Nodes.Count > 0)
                    {
                        PrimaryKey[0] = ((TreeViewUtils.NodeObj)(tViewParts.SelectedNode.Tag)).BatchNo;
                        PrimaryKey[1] = ((TreeViewUtils.NodeObj)(tViewParts.SelectedNode.Tag)).SeqNo;
                        fRow = BatchDetailTable.Rows.Find(PrimaryKey);

                    }

                    // fRow stays null when the tree is empty or no row matches the key, and then
                    // the fields are cleared.
                    if (fRow != null)
                    {
                        // A manually entered value (the _M column) wins over the scanned or
                        // automatic one; Convert.ToString gives "" for DBNull, so a null override
                        // also falls back. For example, LINE_CODE_M "" and LINE_CODE "A12" shows
                        // A12.
                        if (Convert.ToString(fRow["LINE_CODE_M"]).Equals(""))
                            edNotFndLine.Text = Convert.ToString(fRow["LINE_CODE"]);
                        else
                            edNotFndLine.Text = Convert.ToString(fRow["LINE_CODE_M"]);

                        if (Convert.ToString(fRow["ITEM_CODE_M"]).Equals(""))
                            edNotFndItem.Text = Convert.ToString(fRow["ITEM_CODE"]);
                        else
                            edNotFndItem.Text = Convert.ToString(fRow["ITEM_CODE_M"]);

                        if (Convert.ToString(fRow["DESCRIPTION_M"]).Equals(""))
                            edNotFndDescription.Text = Convert.ToString(fRow["DESCRIPTION_AUTO"]);
                        else
                            edNotFndDescription.Text = Convert.ToString(fRow["DESCRIPTION_M"]);

                        // A NEW_QTY_SCAN of 0 is shown as the default quantity 1.
                        if (Convert.ToInt32(fRow["NEW_QTY_SCAN"]) == 0)
                            edNotFndQty.Text = "1";
                        else
                            edNotFndQty.Text = Convert.ToString(fRow["NEW_QTY_SCAN"]);

                    }
                    else
                    {
                        // With no row the fields are blanked and the quantity still defaults to 1,
                        // the same as a new entry.
                        edNotFndLine.Text = "";
                        edNotFndItem.Text = "";
                        edNotFndDescription.Text = "";
                        edNotFndQty.Text = "1";
                    }

                    if (tViewParts.Nodes.Count > 0)
                    {
                        tViewParts.CollapseAll();
                    }

                    // StopRead runs before focus moves to the first field, so input goes to the
                    // edit fields.
                    StopRead();
                    edNotFndLine.Focus();

                    break;
                case DisplaySectionEnum.SecNew:
                    // The new-entry section hides the same buttons as the edit section but starts
                    // from empty fields and does not read any row.
                    tViewParts.Enabled = false;
                    panOptBut.Visible = false; //movement bottom buttons
                    toolBarOptBut.Buttons[(int)OptButModes.btnDelete].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnNext].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnPrev].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = false;
                    panBatchOptbtn.Visible = false;   //batches buttons
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = false;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = false;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = false;

                    ToggleScanMode(false);
                    edNewLine.Text = "";
                    edNewItem.Text = "";
                    edNewDescription.Text = "";
                    // The quantity starts at 1 so a single item can be saved without typing a
                    // count.
                    edNewQty.Text = "1";
                    edNewUpc.Text = "";

                    panTreeView.Size = new Size(232, tabCtrlTView.Location.Y - 5);
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecNew;

                    if (tViewParts.Nodes.Count > 0)
                    {
                        tViewParts.CollapseAll();
                    }

                    StopRead();
                    edNewLine.Focus();
                    break;
                // Only Save is hidden here; the Delete, Next and Prev buttons keep whatever
                // visibility the previous section gave them.
                case DisplaySectionEnum.SecInv:
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = false;
                    panOptBut.Visible = true;
                    panBatchOptbtn.Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = true;

                    if (tViewParts.Nodes.Count > 0)
                    {
                        // The tree gets focus before its selected node is read, and the same
                        // NodeObj key lookup as in the edit section finds the row.
                        tViewParts.Focus();
                        PrimaryKey[0] = ((TreeViewUtils.NodeObj)(tViewParts.SelectedNode.Tag)).BatchNo;
                        PrimaryKey[1] = ((TreeViewUtils.NodeObj)(tViewParts.SelectedNode.Tag)).SeqNo;
                        fRow = BatchDetailTable.Rows.Find(PrimaryKey);
                        if (fRow != null)
                        {
                            // setInvQtyCumul runs only when a row is found; otherwise the count
                            // controls keep their previous state.
                            setInvQtyCumul(fRow);
                        }
                    }

                    tViewParts.Enabled = true;
                    
                    // Inventory mode gives a panel 60 pixels below the tab top, other modes 75.
                    if (FScanMode == ScanMode.smInventory)
                        panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 60);
                    else
                        panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 75);
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecInv;

                    // The last-scan display is hidden and cleared on every entry to the inventory
                    // section.
                    lavInvLastScan.Visible = false;
                    lavInvLastScanItem.Text = "";

                    break;
                case DisplaySectionEnum.SecReturn:
                    // The returns section shows the same buttons as the default one, with a
                    // shorter panel of 25 pixels below the tab top.
                    tViewParts.Enabled = true;
                    panOptBut.Visible = true; //movement bottom buttons
                    toolBarOptBut.Buttons[(int)OptButModes.btnDelete].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnNext].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnPrev].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = true;
                    panBatchOptbtn.Visible = true;   //batches buttons

                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = true;

                    panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 25);
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecReturn;
                    break;
                // Any other value shows the default buttons with a 75-pixel panel and selects the
                // default tab page.
                default:
                    tViewParts.Enabled = true;
                    panOptBut.Visible = true; //movement bottom buttons
                    toolBarOptBut.Buttons[(int)OptButModes.btnDelete].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnNext].Visible = false;
                    toolBarOptBut.Buttons[(int)OptButModes.btnPrev].Visible = true;
                    toolBarOptBut.Buttons[(int)OptButModes.btnSave].Visible = true;
                    panBatchOptbtn.Visible = true;   //batches buttons

                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnNew].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnDel].Visible = true;
                    toolBarTreeVOpt.Buttons[(int)TreeVOptModes.btnEdit].Visible = true;

                    panTreeView.Size = new Size(232, tabCtrlTView.Location.Y + 75);
                    tabCtrlTView.SelectedIndex = (int)DisplaySectionEnum.SecDefault;
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless the batch is a free, cycle or partial cycle count, so for other
        /// batch types the count controls stay as they were.
        /// </summary>
        private void setInvQtyCumul(DataRow pCurRow)
        {
            if ((FTypeNo == BatchType.btFreeCount) || (FTypeNo == BatchType.btCycleCount) || (FTypeNo == BatchType.btPartialCycleCount))
            {
                // An empty detail table or a null row hides every count control and returns early.
                if (((BatchDetailTable.Rows).Count <= 0) || (pCurRow == null))
                {
                    labTotalScanned.Visible = false;
                    edInvQtyScan.Visible = false;
                    edInvQtyScan.Visible = false;
                    btnConfCumul.Visible = false;
                    btnDeleteProd.Visible = false;
                    btnModifItem.Visible = false;
                    btnRefresh.Visible = false;
                    labInvQtyScan.Visible = false;

                    return;
                }

                labInvQtyScan.Visible = true;
                btnRefresh.Visible = true;
                btnModifItem.Visible = false;

                // STATUS_NO -1 is the only status that shows the confirm-cumulative and
                // delete-product buttons.
                if (Convert.ToInt32(pCurRow["STATUS_NO"]) == -1)
                {
                    btnConfCumul.Visible = true;
                    btnDeleteProd.Visible = true;
                }
                else
                {
                    btnConfCumul.Visible = false;
                    btnDeleteProd.Visible = false;
                }

                int vQtyScan = Convert.ToInt32(pCurRow["QTY_SCAN"]);
                int vTotalScanned = Convert.ToInt32(pCurRow["PHYS_SCAN_TOTAL"]);
                // A negative PHYS_SCAN_TOTAL falls back to QTY_SCAN; for example, QTY_SCAN 3 and
                // PHYS_SCAN_TOTAL -1 display "= 3".
                if (vTotalScanned < 0) vTotalScanned = vQtyScan;
                int vTotalVariat = Convert.ToInt32(pCurRow["PHYS_SCAN_TOTAL"]) - Convert.ToInt32(pCurRow["PHYS_VAR"]);
                if (vTotalVariat < 0) vTotalVariat = 0;

                labTotalScanned.Text = "= " + Convert.ToString(vTotalScanned);
                // Status -1 on the first pass (PHYS_SEQ 1) gives an editable quantity box;
                // focusing and selecting its text lets the next typed or scanned value replace it.
                if ((Convert.ToInt32(pCurRow["STATUS_NO"]) == -1) && (Convert.ToInt32(pCurRow["PHYS_SEQ"]) == 1))
                {
                    labTotalScanned.Visible = false;
                    edInvQtyScan.Visible = true;
                    labInvQtyScan.Visible = true;

                    labInvQtyScan.Text = "Qty Scan";
                    edInvQtyScan.Text = Convert.ToString(vQtyScan);
                    edInvQtyScan.Focus();
                    edInvQtyScan.SelectAll();
                }
                else
                {
                    // Status 0 or 9 shows the total as read-only text, with no edit box.
                    if ((Convert.ToInt32(pCurRow["STATUS_NO"]) == 0) || (Convert.ToInt32(pCurRow["STATUS_NO"]) == 9))
                    {
                        labTotalScanned.Visible = false;
                        edInvQtyScan.Visible = false;
                        labInvQtyScan.Visible = true;
                        labInvQtyScan.Text = "Scanned:  " + Convert.ToString(vTotalScanned);
                    }
                    else
                    {
                        // A later pass (PHYS_SEQ above 1) shows the earlier PHYS_VAR followed by
                        // the edit box and the "= total" label. For example, PHYS_VAR 5, QTY_SCAN
                        // 2 and total 7 show "Scanned:  5 +", a box holding 2 and "= 7".
                        if (Convert.ToInt32(pCurRow["PHYS_SEQ"]) > 1)
                        {
                            labTotalScanned.Visible = true;
                            edInvQtyScan.Visible = true;
                            labInvQtyScan.Visible = true;
                            labInvQtyScan.Text = "Scanned:  " + Convert.ToInt32(pCurRow["PHYS_VAR"]) + " +";
                            edInvQtyScan.Text = Convert.ToString(vQtyScan);
                            edInvQtyScan.Focus();
                            edInvQtyScan.SelectAll();
                        }
                        else
                        {
                            // Any other status on the first pass shows the total as read-only
                            // text.
                            labTotalScanned.Visible = false;
                            edInvQtyScan.Visible = false;
                            labInvQtyScan.Visible = true;
                            labInvQtyScan.Text = "Scanned:  " + Convert.ToString(vTotalScanned);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only hook this to TextBox events: the "as" cast gives null for any other sender. The
        /// caret moves to the end because assigning Text puts it back at the start, which would
        /// insert the next typed character before the existing text.
        /// </summary>
        private void GenTextBoxToUpper(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.TextBox).Text =
            (sender as System.Windows.Forms.TextBox).Text.ToUpper();
            (sender as System.Windows.Forms.TextBox).SelectionStart =
            (sender as System.Windows.Forms.TextBox).Text.Length;

        }//GenTextBoxToUpper
    }
}
