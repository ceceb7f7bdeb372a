/*
 * Copies item records from server XML replies into the scanner's typed DataTables, for batch
 * (inventory) detail lines and for picking detail lines. The update-or-insert methods first choose
 * a row: by sequence key, or by barcode through FindBatchDetRowByUpc. If no row matches the
 * barcode, they create a blank one with InsertNewBatchDetailRow or InsertNewPickingDetailRow, then
 * copy the node's fields into it. In a rebuild they skip the lookup and append a full row built
 * from the node. Outside rebuilds, new sequence numbers come from the shared FNewSeqNo counter,
 * which every insert helper advances. The Receive methods read single values from a reply's Result
 * element and report failures through an out message instead of throwing.
 */
using System;
using System.Data;
using System.Xml;
using Symbol.Barcode;
using dm = PelbeTor.dm;

namespace BC_XmlTrx
{
    public partial class BCXmlTrx
    {
        /// <summary>
        /// Update or insert item detail line from Xml response from server
        /// </summary>
        public static DataRow UpdateOrInsertBatchDetailRow(int pBatchNo, int pSeqNo, int pStatusNo, XmlNode pXnode, dm.dmScan.UpcBatchDetailDataTable treeItemsTable, bool pRebuildTree, out string pErrMsg)
        {
            // When not rebuilding, the method looks up an existing line, by barcode when pSeqNo is
            // 0 and by primary key otherwise. If the barcode is not found, InsertNewBatchDetailRow
            // creates a blank row, and the method then overwrites that row's fields from the node.
            // When pRebuildTree is true, or a nonzero pSeqNo matches no row, it builds a whole
            // 47-value row from the node and appends it. Any exception ends processing: its
            // message goes to pErrMsg, and the row reached so far is returned, possibly partly
            // updated, or null.
            string stErr = "";
            // Values are placed by position, so index i must match the i-th column of the batch
            // detail table; 0 and 1 are the batch and sequence numbers.
            object[] resItem = new object[47];
            // Holds the two-part primary key (batch number, sequence number) used with Rows.Find;
            // the second part is filled only when pSeqNo is nonzero.
            object[] keyValue = new object[2];
            keyValue[0] = pBatchNo;
            DataRow dr = null;

            try
            {
                if (!pRebuildTree)
                {
                    string upcToFind = "";
                    // A package barcode, when the node has one, is used as the lookup key ahead of
                    // the unit barcode; FindBatchDetRowByUpc checks both columns. If both elements
                    // are empty the search finds nothing and a new line is inserted.
                    if (Convert.ToString(pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                    { upcToFind = Convert.ToString(pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText); }
                    else
                    { upcToFind = Convert.ToString(pXnode.SelectSingleNode("UPC_SCAN").InnerText); }

                    // Sequence number 0 means the server line is matched by barcode rather than by
                    // key; a line created here gets the next value of the shared counter.
                    if (pSeqNo == 0)
                    {
                        dr = FindBatchDetRowByUpc(upcToFind, treeItemsTable);
                        if (dr == null)
                        { dr = InsertNewBatchDetailRow(pBatchNo, pStatusNo, Convert.ToInt16(pXnode.SelectSingleNode("STORE_NO").InnerText), upcToFind, pXnode.SelectSingleNode("LINE_CODE").InnerText, pXnode.SelectSingleNode("ITEM_CODE").InnerText, pXnode.SelectSingleNode("DESCRIPTION_AUTO").InnerText, treeItemsTable, out stErr, false); }
                    }
                    else
                    {
                        // A nonzero pSeqNo is looked up by primary key only; if no such row
                        // exists, dr stays null and the append branch below adds a fresh row
                        // numbered from the counter, not with pSeqNo.
                        keyValue[1] = pSeqNo;
                        dr = treeItemsTable.Rows.Find(keyValue);
                    }
                    // Reached only when the pSeqNo 0 path above still left no row; it repeats the
                    // barcode search and calls the overload that takes pSeqNo, which for 0 and a
                    // non-negative counter just increments the counter.
                    if (dr == null && pSeqNo==0)
                    {
                        dr = FindBatchDetRowByUpc(upcToFind, treeItemsTable);
                        if (dr == null)
                        { dr = InsertNewBatchDetailRow(pBatchNo, pSeqNo, pStatusNo, Convert.ToInt16(pXnode.SelectSingleNode("STORE_NO").InnerText), upcToFind, pXnode.SelectSingleNode("LINE_CODE").InnerText, pXnode.SelectSingleNode("ITEM_CODE").InnerText, pXnode.SelectSingleNode("DESCRIPTION_AUTO").InnerText, treeItemsTable, out stErr, false); }
                    }
                }
                //Now insert or update row
                if ((dr!=null)&&(!pRebuildTree))
                {
                    // Every column is refreshed from the server copy, but STATUS_NO takes
                    // pStatusNo and MODIFIEDBYUSER is cleared. A missing element makes
                    // SelectSingleNode return null and InnerText throw, and a non-numeric value
                    // makes Convert throw; either sends control to the outer catch with the row
                    // only partly updated.
                    dr["STATUS_NO"]=pStatusNo;
                    dr["LINE_CODE"]=pXnode.SelectSingleNode("LINE_CODE").InnerText;
                    dr["ITEM_CODE"]=pXnode.SelectSingleNode("ITEM_CODE").InnerText;
                    dr["PROD_NO"]=Convert.ToInt32(pXnode.SelectSingleNode("PROD_NO").InnerText);
                    dr["LINE_CODE_M"] = pXnode.SelectSingleNode("LINE_CODE_M").InnerText;
                    dr["ITEM_CODE_M"] = pXnode.SelectSingleNode("ITEM_CODE_M").InnerText;
                    dr["DESCRIPTION_AUTO"] = pXnode.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                    dr["DESCRIPTION_M"] = pXnode.SelectSingleNode("DESCRIPTION_M").InnerText;
                    dr["ALT_KEY"] = pXnode.SelectSingleNode("ALT_KEY").InnerText;
                    dr["UPC_SCAN"] = pXnode.SelectSingleNode("UPC_SCAN").InnerText;
                    dr["UPC_PKG_SCAN"] = pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    dr["UPC_PKG_UNIT"] = pXnode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                    dr["UPC_PKG_QTY"] = Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText);
                    dr["GUN_NO"] = Convert.ToInt32(pXnode.SelectSingleNode("GUN_NO").InnerText);
                    dr["QTY_SCAN"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN").InnerText);
                    dr["QTY_SCAN_ORI"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN_ORI").InnerText);
                    dr["NEW_BATCH_NO"] = Convert.ToInt32(pXnode.SelectSingleNode("NEW_BATCH_NO").InnerText);
                    dr["QTY_ASSIGN"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_ASSIGN").InnerText);
                    dr["QTY_SENT"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SENT").InnerText);
                    dr["QTY_ORDER"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_ORDER").InnerText);
                    dr["IS_VALID"] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID").InnerText);
                    dr["IS_VALID_BATCH"] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID_BATCH").InnerText);
                    dr["IS_VALID_PROD"] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID_PROD").InnerText);
                    dr["QTY_STOCK"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_STOCK").InnerText);
                    dr["MIN_QTY"] = Convert.ToInt32(pXnode.SelectSingleNode("MIN_QTY").InnerText);
                    dr["MAX_QTY"] = Convert.ToInt32(pXnode.SelectSingleNode("MAX_QTY").InnerText);
                    dr["BO"] = Convert.ToInt32(pXnode.SelectSingleNode("BO").InnerText);
                    dr["MTH_SOLD"] = Convert.ToInt32(pXnode.SelectSingleNode("MTH_SOLD").InnerText);
                    dr["YTD_SOLD"] = Convert.ToInt32(pXnode.SelectSingleNode("YTD_SOLD").InnerText);
                    dr["MESSAGE_SYS"] = pXnode.SelectSingleNode("MESSAGE_SYS").InnerText;
                    dr["CREATEDBYUSER"] = pXnode.SelectSingleNode("CREATEDBYUSER").InnerText;
                    dr["CREATEDON"] = FormatStrToDateTime(pXnode.SelectSingleNode("CREATEDON").InnerText);
                    dr["MODIFIEDBYUSER"] = "";
                    dr["MODIFIEDON"] = FormatStrToDateTime(pXnode.SelectSingleNode("MODIFIEDON").InnerText);
                    //Now updating Physical Inventory fields
                    try
                    {
                        // The physical-inventory elements sit in their own try: if any is absent
                        // or fails to parse, all nine fields, including any already copied, are
                        // reset to defaults and the rest of the update continues. A PHYS_SEQ of 0
                        // or less is stored as 1, e.g. 0 or -3 become 1.
                        if (Convert.ToInt32(pXnode.SelectSingleNode("PHYS_SEQ").InnerText) > 0)
                        { dr["PHYS_SEQ"]=Convert.ToInt32(pXnode.SelectSingleNode("PHYS_SEQ").InnerText); }
                        else
                        { dr["PHYS_SEQ"] = 1; }
                        dr["PHYS_SCAN_TOTAL"]=Convert.ToInt32(pXnode.SelectSingleNode("PHYS_SCAN_TOTAL").InnerText);
                        dr["PHYS_TRX_NINJA"] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_TRX_NINJA").InnerText);
                        dr["PHYS_STOCK_FIRST"] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_STOCK_FIRST").InnerText);
                        dr["PHYS_VAR"] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_VAR").InnerText);
                        dr["PHYS_VAR_TOTAL"] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_VAR_TOTAL").InnerText);
                        dr["PHYS_VAR_TOTAL_DOL"] = Convert.ToDouble(pXnode.SelectSingleNode("PHYS_VAR_TOTAL_DOL").InnerText);
                        dr["PHYS_STOCK_AFTER"] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_STOCK_AFTER").InnerText);
                        dr["COST"] = Convert.ToDouble(pXnode.SelectSingleNode("COST").InnerText);
                    }
                    catch
                    {
                        dr["PHYS_SEQ"] = 1;
                        dr["PHYS_SCAN_TOTAL"]=0;
                        dr["PHYS_TRX_NINJA"]=0;
                        dr["PHYS_STOCK_FIRST"]=0;
                        dr["PHYS_VAR"]=0;
                        dr["PHYS_VAR_TOTAL"]=0;
                        dr["PHYS_VAR_TOTAL_DOL"]=0;
                        dr["PHYS_STOCK_AFTER"]=0;
                        dr["COST"]=0;
                    }
                    //try to increase quantity to previous.It can be zero
                    try
                    {
                        // The local NEW_QTY_SCAN is kept as a running total. A server value of 0
                        // resets it to 0. Any other server value is not copied; it counts as one
                        // more scan, adding UPC_PKG_QTY when that exceeds 1, else 1. Example:
                        // local 3 with UPC_PKG_QTY 12 becomes 15, and with UPC_PKG_QTY 1 becomes
                        // 4.
                        if (Convert.ToInt32(pXnode.SelectSingleNode("NEW_QTY_SCAN").InnerText) == 0)
                        {
                            dr["NEW_QTY_SCAN"] = Convert.ToInt32(pXnode.SelectSingleNode("NEW_QTY_SCAN").InnerText);
                        }
                        else
                        {
                            //check if it is a package
                            if (Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText) > 1)
                            { dr["NEW_QTY_SCAN"] = Convert.ToInt32(dr["NEW_QTY_SCAN"]) + Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText); }
                            else
                            { dr["NEW_QTY_SCAN"] = Convert.ToInt32(dr["NEW_QTY_SCAN"]) + 1; }
                        }
                    }
                    catch
                    {
                        // Reached when an element is missing or unparsable, or when the row's
                        // current NEW_QTY_SCAN is DBNull, on which Convert.ToInt32 throws
                        // InvalidCastException; the total then falls back to the server's
                        // QTY_SCAN.
                        dr["NEW_QTY_SCAN"]=Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN").InnerText);
                    }
                }
                else
                {
                    // Append path: a rebuild stores pSeqNo as given, while a normal call takes the
                    // next shared counter value, e.g. counter 7 gives sequence 8 and leaves the
                    // counter at 8.
                    resItem[0] = pBatchNo;
                    if (!pRebuildTree) { resItem[1] = FNewSeqNo = FNewSeqNo + 1; }
                    else { resItem[1] = pSeqNo; }
                    resItem[2] = Convert.ToInt16(pXnode.SelectSingleNode("STORE_NO").InnerText);
                    // Unlike the update path, which stores pStatusNo, the appended row takes
                    // STATUS_NO from the node.
                    resItem[3] = Convert.ToInt16(pXnode.SelectSingleNode("STATUS_NO").InnerText);
                    resItem[4] = pXnode.SelectSingleNode("LINE_CODE").InnerText;
                    resItem[5] = pXnode.SelectSingleNode("ITEM_CODE").InnerText;
                    resItem[6] = Convert.ToInt32(pXnode.SelectSingleNode("PROD_NO").InnerText);
                    resItem[7] = pXnode.SelectSingleNode("LINE_CODE_M").InnerText;
                    resItem[8] = pXnode.SelectSingleNode("ITEM_CODE_M").InnerText;
                    resItem[9] = pXnode.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                    resItem[10] = pXnode.SelectSingleNode("DESCRIPTION_M").InnerText;
                    resItem[11] = pXnode.SelectSingleNode("ALT_KEY").InnerText;
                    resItem[12] = pXnode.SelectSingleNode("UPC_SCAN").InnerText;
                    resItem[13] = pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    resItem[14] = pXnode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                    resItem[15] = Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText);
                    resItem[16] = Convert.ToInt32(pXnode.SelectSingleNode("GUN_NO").InnerText);
                    resItem[17] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN").InnerText);
                    resItem[18] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN_ORI").InnerText);
                    resItem[19] = Convert.ToInt32(pXnode.SelectSingleNode("NEW_BATCH_NO").InnerText);
                    resItem[20] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_ASSIGN").InnerText);
                    resItem[21] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SENT").InnerText);
                    resItem[22] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_ORDER").InnerText);
                    resItem[23] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID").InnerText);
                    resItem[24] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID_BATCH").InnerText);
                    resItem[25] = Convert.ToInt16(pXnode.SelectSingleNode("IS_VALID_PROD").InnerText);
                    resItem[26] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_STOCK").InnerText);
                    resItem[27] = Convert.ToInt32(pXnode.SelectSingleNode("MIN_QTY").InnerText);
                    resItem[28] = Convert.ToInt32(pXnode.SelectSingleNode("MAX_QTY").InnerText);
                    resItem[29] = Convert.ToInt32(pXnode.SelectSingleNode("BO").InnerText);
                    resItem[30] = Convert.ToInt32(pXnode.SelectSingleNode("MTH_SOLD").InnerText);
                    resItem[31] = Convert.ToInt32(pXnode.SelectSingleNode("YTD_SOLD").InnerText);
                    resItem[32] = pXnode.SelectSingleNode("MESSAGE_SYS").InnerText;
                    resItem[33] = pXnode.SelectSingleNode("CREATEDBYUSER").InnerText;
                    resItem[34] = FormatStrToDateTime(pXnode.SelectSingleNode("CREATEDON").InnerText);
                    // MODIFIEDBYUSER starts empty, as on the update path.
                    resItem[35] = "";
                    resItem[36] = FormatStrToDateTime(pXnode.SelectSingleNode("MODIFIEDON").InnerText);
                    //try to increase quantity to previous.It can be zero
                    try
                    {
                        // A server NEW_QTY_SCAN of 0 is replaced by QTY_SCAN, so a new row starts
                        // from the scanned quantity; a nonzero value is copied as is, with nothing
                        // added as on the update path.
                        if (Convert.ToInt32(pXnode.SelectSingleNode("NEW_QTY_SCAN").InnerText) == 0)
                        { resItem[37] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN").InnerText); }
                        else
                        { resItem[37] = Convert.ToInt32(pXnode.SelectSingleNode("NEW_QTY_SCAN").InnerText); }
                    }
                    catch
                    {
                        resItem[37] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_SCAN").InnerText);
                    }
                    //Now updating Physical Inventory fields
                    try
                    {
                        // If any physical-inventory element is missing or bad, all nine slots
                        // become 0, PHYS_SEQ included; the update path sets PHYS_SEQ to 1 in that
                        // case, and values of 0 or less are not raised to 1 here.
                        resItem[38] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_SEQ").InnerText);
                        resItem[39] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_SCAN_TOTAL").InnerText);
                        resItem[40] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_TRX_NINJA").InnerText);
                        resItem[41] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_STOCK_FIRST").InnerText);
                        resItem[42] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_VAR").InnerText);
                        resItem[43] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_VAR_TOTAL").InnerText);
                        resItem[44] = Convert.ToDouble(pXnode.SelectSingleNode("PHYS_VAR_TOTAL_DOL").InnerText);
                        resItem[45] = Convert.ToInt32(pXnode.SelectSingleNode("PHYS_STOCK_AFTER").InnerText);
                        resItem[46] = Convert.ToDouble(pXnode.SelectSingleNode("COST").InnerText);
                    }
                    catch
                    {
                        resItem[38] = 0;
                        resItem[39]=0;
                        resItem[40]=0;
                        resItem[41]=0;
                        resItem[42]=0;
                        resItem[43]=0;
                        resItem[44]=0;
                        resItem[45]=0;
                        resItem[46]=0;
                    }
                    // Rows.Add with an object array fills columns in order and throws on a
                    // duplicate primary key or a value a column cannot take; that exception
                    // reaches the outer catch with dr still null.
                    dr = treeItemsTable.Rows.Add(resItem);
                }
            }
            catch (Exception e)
            { stErr = e.Message; }
            // pErrMsg carries the caught exception's text, otherwise whatever an insert helper
            // reported; an empty string means no error was seen.
            pErrMsg = stErr;
            return dr;
        }

        public static DataRow UpdateOrInsertBatchDetailRowPicking(int pPickNo, int pSeqNo, int pStatusNo, XmlNode pXnode, dm.dmScan.UpcPickingDetailDataTable pickItemsTable, bool pRebuildGrid, out string pErrMsg)
        {
            // Same flow as the batch version, for picking lines keyed by pick number and sequence
            // number, with a 23-column row. The update branch below does not test pRebuildGrid,
            // but a rebuild skips the lookup, so dr is null and a row is appended.
            string stErr = "";
            // Positions follow the picking table's column order: 0 pick number, 1 sequence, 2 the
            // completed marker, 3 IS_COMPLETED, then the remaining fields.
            object[] resItem = new object[23];
            object[] keyValue = new object[2];
            keyValue[0] = pPickNo;
            DataRow dr = null;

            try
            {
                if (!pRebuildGrid)
                {
                    string upcToFind = "";
                    // A package barcode takes precedence; otherwise the unit code comes from the
                    // UPC element, where the batch version reads UPC_SCAN.
                    if (Convert.ToString(pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                    { upcToFind = Convert.ToString(pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText); }
                    else
                    { upcToFind = Convert.ToString(pXnode.SelectSingleNode("UPC").InnerText); }

                    //Find UPC
                    if (pSeqNo == 0)
                    {
                        // A new line takes its line code, item code, product number and both
                        // descriptions from the node; the remaining fields are filled by the
                        // update branch below.
                        dr = FindBatchDetRowByUpc(upcToFind, pickItemsTable);
                        if (dr == null)
                        { dr = InsertNewPickingDetailRow(pPickNo, pStatusNo, upcToFind, Convert.ToInt32(pXnode.SelectSingleNode("PROD_NO").InnerText), pXnode.SelectSingleNode("LINE_CODE").InnerText, pXnode.SelectSingleNode("ITEM_CODE").InnerText, pXnode.SelectSingleNode("DESCR1").InnerText, pXnode.SelectSingleNode("DESCR2").InnerText, pickItemsTable, out stErr); }
                    }
                    else
                    {
                        keyValue[1] = pSeqNo;
                        dr = pickItemsTable.Rows.Find(keyValue);
                    }
                    // Second attempt with the same lookup, reached only when pSeqNo is 0 and no
                    // row was found or created above.
                    if (dr == null && pSeqNo == 0)
                    {
                        dr = FindBatchDetRowByUpc(upcToFind, pickItemsTable);
                        if (dr == null)
                        {
                            dr = InsertNewPickingDetailRow(pPickNo, pSeqNo, pStatusNo, upcToFind, Convert.ToInt32(pXnode.SelectSingleNode("PROD_NO").InnerText), pXnode.SelectSingleNode("LINE_CODE").InnerText, pXnode.SelectSingleNode("ITEM_CODE").InnerText, pXnode.SelectSingleNode("DESCR1").InnerText, pXnode.SelectSingleNode("DESCR2").InnerText, pickItemsTable, out stErr); }
                    }
                }
                //Now insert or update row
                if (dr != null)
                {
                    // Only the picking-progress fields are refreshed: type, codes, quantities,
                    // bins and package data. LINE_CODE, ITEM_CODE, PROD_NO, STATUS_NO and the
                    // descriptions keep the values the row already had.
                    dr["LINE_TYPE"] = pXnode.SelectSingleNode("LINE_TYPE").InnerText;
                    dr["UPC"] = pXnode.SelectSingleNode("UPC").InnerText;
                    dr["UPC2"] = pXnode.SelectSingleNode("UPC2").InnerText;
                    dr["QTY1"]=Convert.ToInt32(pXnode.SelectSingleNode("QTY1").InnerText);
                    dr["IS_COMPLETED"] = Convert.ToInt16(pXnode.SelectSingleNode("IS_COMPLETED").InnerText);
                    // Derived from the value just stored, so the marker column is "X" exactly when
                    // IS_COMPLETED is 1 and empty for any other value, e.g. 0 or 2.
                    dr["IS_COMPLETED_X"] = Convert.ToInt16(dr["IS_COMPLETED"]) == 1 ? "X" : "";
                    dr["BIN1"] = pXnode.SelectSingleNode("BIN1").InnerText;
                    dr["BIN2"] = pXnode.SelectSingleNode("BIN2").InnerText;
                    dr["BIN3"] = pXnode.SelectSingleNode("BIN3").InnerText;
                    dr["QTY"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY").InnerText);
                    dr["QTY_PICK"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_PICK").InnerText);
                    dr["QTY_LEFT"] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_LEFT").InnerText);
                    dr["UPC_PKG_SCAN"] = pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    dr["UPC_PKG_UNIT"] = pXnode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                    dr["UPC_PKG_QTY"] = Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText);
                }
                else
                {
                    resItem[0] = pPickNo;
                    // As in the batch version, a normal call takes the next counter value and a
                    // rebuild keeps pSeqNo.
                    if (!pRebuildGrid) { resItem[1] = FNewSeqNo = FNewSeqNo + 1; }
                    else { resItem[1] = pSeqNo; }
                    // The marker is computed from the node before IS_COMPLETED itself is stored,
                    // with the same rule as the update branch: 1 gives "X".
                    if (Convert.ToInt16(pXnode.SelectSingleNode("IS_COMPLETED").InnerText) == 1) { resItem[2] = "X"; } else { resItem[2] = ""; }
                    resItem[3] = Convert.ToInt16(pXnode.SelectSingleNode("IS_COMPLETED").InnerText);
                    
                    resItem[4] = pXnode.SelectSingleNode("LINE_CODE").InnerText;
                    resItem[5] = pXnode.SelectSingleNode("ITEM_CODE").InnerText;
                    resItem[6] = pXnode.SelectSingleNode("LINE_TYPE").InnerText;
                    resItem[7] = Convert.ToInt32(pXnode.SelectSingleNode("STATUS_NO").InnerText);
                    resItem[8] = Convert.ToInt32(pXnode.SelectSingleNode("PROD_NO").InnerText);
                    resItem[9] = pXnode.SelectSingleNode("UPC").InnerText;
                    resItem[10] = pXnode.SelectSingleNode("UPC2").InnerText;
                    resItem[11] = pXnode.SelectSingleNode("DESCR1").InnerText;
                    resItem[12] = pXnode.SelectSingleNode("DESCR2").InnerText;
                    resItem[13] = Convert.ToInt32(pXnode.SelectSingleNode("QTY1").InnerText);
                    resItem[14] = pXnode.SelectSingleNode("BIN1").InnerText;
                    resItem[15] = pXnode.SelectSingleNode("BIN2").InnerText;
                    resItem[16] = pXnode.SelectSingleNode("BIN3").InnerText;
                    resItem[17] = Convert.ToInt32(pXnode.SelectSingleNode("QTY").InnerText);
                    resItem[18] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_PICK").InnerText);
                    resItem[19] = Convert.ToInt32(pXnode.SelectSingleNode("QTY_LEFT").InnerText);
                    resItem[20] = pXnode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    resItem[21] = pXnode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                    resItem[22] = Convert.ToInt32(pXnode.SelectSingleNode("UPC_PKG_QTY").InnerText);

                    // A duplicate key or bad value throws into the outer catch, leaving dr null
                    // and the message in pErrMsg.
                    dr = pickItemsTable.Rows.Add(resItem);
                }
            }
            catch (Exception e)
            { stErr = e.Message; }
            pErrMsg = stErr;
            return dr;
        }

        /// <summary>
        /// received send warning response Xml from client
        /// </summary>
        public static int ReceiveSendWarningRespXml(XmlDocument pDocReceived, string pXmlFieldName, out int pRefNo, out string pErrorMsg)
        {
            // Returns 0 on success and 1 on any failure, such as a missing Result element or
            // field, or a non-numeric value; pRefNo stays 0 whenever it fails.
            int res = 0; pRefNo = 0; pErrorMsg = "";
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                // The caller names the field to read, so one method serves any reply whose Result
                // element holds the wanted integer reference.
                pRefNo = Convert.ToInt32(xnResult.SelectSingleNode(pXmlFieldName).InnerText);
            }
            catch (Exception e) { res = 1; pErrorMsg = e.Message; }
            return res;
        }

        public static DataRow FindBatchDetRowByUpc(string pUPC, dm.dmScan.UpcBatchDetailDataTable treeItemsTable)
        {
            // Blank or whitespace-only codes never match and return null, which the update methods
            // treat as not found. A non-blank code is compared untrimmed and case-sensitively.
            if (!pUPC.Trim().Equals(""))
            {
                // Linear scan in table order: the first row whose unit or package barcode equals
                // pUPC is returned, so if two rows share a code the later one is never found.
                foreach (DataRow dr in treeItemsTable.Rows)
                {
                    if ((Convert.ToString(dr["UPC_SCAN"]) == pUPC)||(Convert.ToString(dr["UPC_PKG_SCAN"]) == pUPC))
                    { return dr; }
                }
            }
            return null;
        }

        public static DataRow FindBatchDetRowByUpc(string pUPC, dm.dmScan.UpcPickingDetailDataTable pickItemsTable)
        {
            // Same blank-code rule and first-match scan as the batch overload.
            if (!pUPC.Trim().Equals(""))
            {
                foreach (DataRow dr in pickItemsTable.Rows)
                {
                    // Picking lines keep their unit code in UPC, and also match on the second code,
                    // UPC2.
                    if ((Convert.ToString(dr["UPC"]) == pUPC) || (Convert.ToString(dr["UPC_PKG_SCAN"]) == pUPC)||(Convert.ToString(dr["UPC2"]) == pUPC))
                    { return dr; }
                }
            }
            return null;
        }

        /// <summary>
        /// Inserts a batch detail (inventory) line in batch detail table
        /// </summary>
        public static DataRow InsertNewBatchDetailRow(int pBatchNo, int pStatusNo, int pStoreNo, string pUpc, string pLine, string pItem, string pDesc, dm.dmScan.UpcBatchDetailDataTable treeItemsTable, out string pErrMsg, bool pManual)
        {
            // -1 means no requested sequence number, so the overload below always just increments
            // the shared counter.
            return InsertNewBatchDetailRow(pBatchNo, -1, pStatusNo, pStoreNo, pUpc, pLine, pItem, pDesc, treeItemsTable, out pErrMsg, pManual);
        }

        /// <summary>
        /// Inserts a batch detail (inventory) line in batch detail table
        /// </summary>
        public static DataRow InsertNewBatchDetailRow(int pBatchNo, int pSeqNo, int pStatusNo, int pStoreNo, string pUpc, string pLine, string pItem, string pDesc, dm.dmScan.UpcBatchDetailDataTable treeItemsTable, out string pErrMsg, bool pManual)
        {
            // Builds the 38 leading columns of a batch detail row; Rows.Add gives any further
            // columns their default values.
            object[] resItem = new object[38];
            string stErr = "";
            // The shared counter only moves forward: a requested number above it is used as is,
            // anything else gets counter+1. Example: with the counter at 5, pSeqNo 9 gives 9,
            // while pSeqNo 3 or -1 gives 6.
            if ((pSeqNo > FNewSeqNo)&&(pSeqNo!=-1))
            { FNewSeqNo = pSeqNo; }
            else
            { FNewSeqNo++; }
            try
            {
                resItem[0] = pBatchNo;
                resItem[1] = FNewSeqNo;
                resItem[2] = pStoreNo;
                resItem[3] = pStatusNo;
                // A manual entry puts line, item and description in slots 4, 5 and 9 (LINE_CODE,
                // ITEM_CODE, DESCRIPTION_AUTO in the layout of UpdateOrInsertBatchDetailRow) and
                // leaves 7, 8 and 10 empty. Otherwise they go to 7, 8 and 10 (the _M columns) and
                // 4, 5 and 9 stay empty. PROD_NO starts at 0 either way.
                if (pManual)
                {
                    resItem[4] = pLine;
                    resItem[5] = pItem;
                    resItem[6] = 0;
                    resItem[7] = "";
                    resItem[8] = "";
                    resItem[9] = pDesc;
                    resItem[10] = "";
                }
                else
                {
                    resItem[4] = "";
                    resItem[5] = "";
                    resItem[6] = 0;
                    resItem[7] = pLine;
                    resItem[8] = pItem;
                    resItem[9] = "";
                    resItem[10] = pDesc;
                }
                resItem[11] = "";
                // The barcode is stored as UPC_SCAN with UPC_PKG_SCAN empty, so a later
                // FindBatchDetRowByUpc with the same code matches this row.
                resItem[12] = pUpc;
                resItem[13] = "";
                resItem[14] = "";
                resItem[15] = 0;
                resItem[16] = 0;    //Gun number unknown
                resItem[17] = 0;
                resItem[18] = 0;
                resItem[19] = 0;
                resItem[20] = 0;
                resItem[21] = 0;
                resItem[22] = 0;
                resItem[23] = 0;
                resItem[24] = 0;
                resItem[25] = 0;
                resItem[26] = 0;
                resItem[27] = 0;
                resItem[28] = 0;
                resItem[29] = 0;
                resItem[30] = 0;
                resItem[31] = 0;
                resItem[32] = "";
                resItem[33] = "";
                // Created and modified dates get today's date with no time part; slot 37,
                // NEW_QTY_SCAN, starts at 0.
                resItem[34] = DateTime.Today;
                resItem[35] = "";
                resItem[36] = DateTime.Today;
                resItem[37] = 0;
            }
            catch (Exception e)
            { stErr = e.Message; }
            DataRow dr = null;
            // If the retry also fails, its exception is not caught here and passes to the caller;
            // from UpdateOrInsertBatchDetailRow it lands in that method's catch.
            try
            { dr = treeItemsTable.Rows.Add(resItem); }
            catch //in case same previous number for a given batch, scan 'quicker' way than sending data
            {
                // The counter is bumped once before the retry and stays bumped, so the next insert
                // continues above the number used here.
                FNewSeqNo++;
                resItem[1] = FNewSeqNo;
                dr = treeItemsTable.Rows.Add(resItem);
            }
            pErrMsg = stErr;
            return dr;
        }

        public static DataRow InsertNewPickingDetailRow(int pPickNo, int pStatusNo, string pUpc, int pProdNo, string pLine, string pItem, string pDescr1, string pDescr2, dm.dmScan.UpcPickingDetailDataTable pickItemsTable, out string pErrMsg)
        {
            // Same -1 convention as the batch overload: the counter is simply incremented.
            return InsertNewPickingDetailRow(pPickNo, -1, pStatusNo, pUpc, pProdNo, pLine, pItem, pDescr1, pDescr2, pickItemsTable, out pErrMsg);
        }

        public static DataRow InsertNewPickingDetailRow(int pPickNo, int pSeqNo, int pStatusNo, string pUpc, int pProdNo, string pLine, string pItem, string pDescr1, string pDescr2, dm.dmScan.UpcPickingDetailDataTable pickItemsTable, out string pErrMsg)
        {
            object[] resItem = new object[23];
            string stErr = "";
            // Same forward-only counter rule as the batch insert. Picking and batch inserts share
            // this one counter, so a batch insert also advances the number a later picking insert
            // gets.
            if ((pSeqNo > FNewSeqNo)&&(pSeqNo!=-1))
            { FNewSeqNo = pSeqNo; }
            else
            { FNewSeqNo++; }
            try
            {
                resItem[0] = pPickNo;
                resItem[1] = FNewSeqNo;
                // The row starts as not completed, with an empty marker and IS_COMPLETED 0, status
                // 0, and zero or empty quantities, bins and package fields. Only the pick number,
                // sequence, codes, product number and descriptions come from the arguments.
                resItem[2] = "";
                resItem[3] = 0;
                
                resItem[4] = pLine;
                resItem[5] = pItem;
                resItem[6] = "";
                resItem[7] = 0;
                resItem[8] = pProdNo;
                resItem[9] = pUpc;
                resItem[10] = "";
                resItem[11] = pDescr1;
                resItem[12] = pDescr2;
                resItem[13] = 0;//QTY1
                resItem[14] = "";
                resItem[15] = "";
                resItem[16] = "";
                resItem[17] = 0;
                resItem[18] = 0;
                resItem[19] = 0;
                resItem[20] = "";
                resItem[21] = "";
                resItem[22] = 0;
            }
            catch (Exception e)
            { stErr = e.Message; }
            DataRow dr = null;
            // Same single-retry scheme as the batch insert: the counter moves up once, and a
            // second failure propagates to the caller.
            try
            { dr=pickItemsTable.Rows.Add(resItem); }
            catch //in case same previous number for a given batch, scan 'quicker' way than sending data
            {
                FNewSeqNo++;
                resItem[1] = FNewSeqNo;
                dr = pickItemsTable.Rows.Add(resItem);
            }
            pErrMsg = stErr;
            return dr;
        }

        public static bool ReceiveCreateBatchXml(XmlDocument pDocReceived, dm.dmScan.UpcActiveBatchDataTable BatchTable, string pLogName, out string pErrMsg)
        {
            // Returns true only after the row is added; on failure nothing is added and the
            // message goes to pErrMsg.
            bool res = false; string stErr = "";
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                object[] resItem =new object[7];
                // The new active-batch row holds the server's BATCH_NO, the fixed code "GEN",
                // empty text in slots 2 and 3, zeros in 4 and 5, and pLogName last.
                resItem[0] = Convert.ToInt32(xnResult.SelectSingleNode("BATCH_NO").InnerText);
                resItem[1] = "GEN";
                resItem[2] = "";
                resItem[3] = "";
                resItem[4] = 0;
                resItem[5] = 0;
                resItem[6] = pLogName;
                BatchTable.Rows.Add(resItem);
                res = true;
            }
            catch (Exception e) { stErr = e.Message; }
            pErrMsg = stErr;
            return res;
        }

        public static int ReceiveGetBatchMaxSeq(XmlDocument pDocReceived, out string pErrMsg)
        {
            // Returns the server's SEQ_NO from the Result element, or -1 with a message when the
            // element is missing or not an integer.
            int res = -1; string stErr = "";
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                res = Convert.ToInt32(xnResult.SelectSingleNode("SEQ_NO").InnerText);
            }
            catch (Exception e) { stErr = e.Message; }
            pErrMsg = stErr;
            return res;
        }

    }
}
