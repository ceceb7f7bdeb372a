/*
 * Parses XML replies from a server into the scan data set's typed tables and into out parameters
 * for the caller. Each reply has a Result element that holds either Record children or, for the
 * initial tree item reply and the pick reply, its fields directly. As a rule, a reply with one
 * record updates or inserts a batch detail row through UpdateOrInsertBatchDetailRow, and a reply
 * with several records fills the product selection table so that a product can be chosen. Every
 * method catches its own exceptions and returns the message through an out string, so parse
 * failures reach the caller as values, not as exceptions.
 */
using System;
using System.Data;
using System.Xml;
using PelbeTor.dm;

namespace BC_XmlTrx
{
    /// <summary>
    /// OS transmit class
    /// </summary>
    public partial class BCXmlTrx
    {
        /// <summary>
        /// Reads the reply to an incremented tree item scan and updates the batch detail table
        /// or fills the product selection table.
        /// </summary>
        public static Boolean ReceiveIncTreeItemXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable pTreeItemsTable,
                                                    out int pRetbatchNo, out int pRetSeqNo, out int pStatusNo, dmScan.MultiProdSelDataTable pMultiProdSelTable,
                                                    out string pErrMsg, out int pScanQty, out string pLine, out string pItem, out int pProdNo, out string pDescr, out string pAltKey, out string pUpc)
        {
            //declaration
            String lstrErr = "";
            // These locals are copied to the out parameters at the end, so any value the parse
            // never reaches is returned as 0 or an empty string.
            int liBatchNo = 0;
            int liSeqNo = 0;
            int liStatusNo = 0;
            int iRecordCount = 0;
            int liProdNo = 0;
            string lstrDescr = "";
            string lstrAltKey = "";
            string lstrUpc = "";
            // Set to true in one place only: a single-record reply with a positive PROD_NO and a
            // non-blank LINE_CODE. A multi-record reply returns false even when it has filled the
            // selection table.
            Boolean l_SucceedFlg = false;
            Boolean l_bPackage = false;

            // Out parameters must be assigned on every path. A scan quantity of 1 is the default
            // that is returned when no record supplies one.
            pScanQty = 1;
            pLine = "";
            pItem = "";

            try //Main Try
            {
                //Load Reply XML
                XmlNode lDocElem = pDocReceived.DocumentElement;
                // If the reply has no Result element, lResult is null and SelectNodes below
                // throws, so the inner catch ends the method with false and that message.
                XmlNode lResult = lDocElem.SelectSingleNode("Result");

                // parse xml data to row's value.
                XmlNodeList lRecordList;
                try
                {
                    lRecordList = lResult.SelectNodes("Record");
                }
                catch (Exception err)
                {
                    //return http request was not successful.
                    pRetbatchNo = liBatchNo;
                    // Every out parameter is set here because this path returns early and skips
                    // the assignments at the end of the method.
                    pRetSeqNo = liSeqNo;
                    pStatusNo = liStatusNo;
                    pErrMsg = err.Message;
                    pScanQty = 1;
                    pLine = "";
                    pItem = "";
                    pProdNo = 0;
                    pDescr = "";
                    pAltKey = "";
                    pUpc = "";
                    return l_SucceedFlg;
                }
                // A first pass over all records decides the multi-record branch. blnIsSameLCandIC
                // stays true only if every record has the first record's trimmed line and item
                // codes. blnHasStatus9 turns true if any record has STATUS_NO 9.
                Boolean blnIsSameLCandIC = true;
                Boolean blnHasStatus9 = false;
                // An empty strMIC marks that no reference codes have been taken yet. For example,
                // records A/"" then B/X give: after record 1 the reference is A/"", which equals
                // itself; record 2 resets the reference to B/X, which also matches, so the flag
                // stays true.
                string strMLC = "";
                string strMIC = "";
                foreach (XmlNode node in lRecordList)
                {
                    if (strMIC == "")
                    {
                        strMLC = Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText).Trim();
                        strMIC = Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText).Trim();
                    }
                    iRecordCount++;
                    // A STATUS_NO that is missing or not numeric throws here and goes to the outer
                    // catch. All outs then keep their defaults and the method returns false.
                    if (Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText) == 9)
                        blnHasStatus9 = true;
                    if (strMLC != Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText).Trim() ||
                        strMIC != Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText).Trim())
                        blnIsSameLCandIC = false;
                }
                // Zero records skips both branches and returns false with an empty error message.
                if (iRecordCount == 1)
                {
                    //Get the result data from xml, and update the new record to DB.
                    try
                    {
                        // SelectSingleNode returns the first Record, which is the one that was
                        // counted.
                        XmlNode node = lResult.SelectSingleNode("Record");
                        if (node != null)
                        {
                            try
                            {
                                // A missing LINE_CODE is treated as blank, which sends the record
                                // to the special item branch below.
                                pLine = Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText).Trim();
                            }
                            catch
                            {
                                pLine = "";
                            }
                            liProdNo = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);
                            lstrDescr = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                            lstrAltKey = node.SelectSingleNode("ALT_KEY").InnerText;
                            // SEQ_NO is read before the branch because the special item branch
                            // needs it for the row key. It is also returned when PROD_NO is not
                            // positive.
                            liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);//9999 is error, else successful

                            // With PROD_NO zero or less, no table is touched. Description,
                            // alternate key and sequence are still returned, and the result is
                            // false.
                            if(liProdNo > 0)
                            {
                                if (pLine != "")
                                {
                                    pItem = Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText);
                                    liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);//9999 is error, else successful
                                    liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                                    
                                    // A non-blank package code marks a package scan. The UPC and
                                    // the scan quantity then both come from the package fields;
                                    // otherwise they come from the unit fields.
                                    l_bPackage = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "";
                                    if (l_bPackage)
                                    {
                                        lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                                    }
                                    else
                                    {
                                        lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                                    }

                                    if (l_bPackage)
                                    {
                                        pScanQty = Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                                    }
                                    else
                                    {
                                        pScanQty = Convert.ToInt32(node.SelectSingleNode("QTY_SCAN").InnerText);
                                    }

                                    //Result
                                    l_SucceedFlg = true;

                                    //Update data to UpcBatchDetailDataTable, pTreeItemsTable
                                    UpdateOrInsertBatchDetailRow(liBatchNo, liSeqNo, liStatusNo, node, pTreeItemsTable, false, out lstrErr);
                                }
                                else // Special item
                                {
                                    // The special item path only adjusts the quantity on an
                                    // existing row found by batch and sequence number. Rows.Find
                                    // with a key array needs the table's primary key to be those
                                    // two columns in that order; any exception lands in the catch
                                    // below.
                                    liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                                    object[] objKey = new object[2];
                                    objKey[0] = liBatchNo;
                                    objKey[1] = liSeqNo;
                                    DataRow row = pTreeItemsTable.Rows.Find(objKey);
                                    // If there is no matching row, nothing changes and no error is
                                    // reported.
                                    if (row != null)
                                    {
                                        try
                                        {
                                            // Reply NEW_QTY_SCAN 0 resets the row to 0. A package
                                            // quantity above 1 is added to the row. Any other case
                                            // adds 1. For example, a row at 5 with UPC_PKG_QTY 12
                                            // becomes 17; with UPC_PKG_QTY 1 or 0 it becomes 6.
                                            if (Convert.ToInt32(node.SelectSingleNode("NEW_QTY_SCAN").InnerText) == 0)
                                            {
                                                row["NEW_QTY_SCAN"] = Convert.ToInt32(node.SelectSingleNode("NEW_QTY_SCAN").InnerText);
                                            }
                                            else if (Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText) > 1)
                                            {
                                                row["NEW_QTY_SCAN"] = Convert.ToInt32(row["NEW_QTY_SCAN"]) + Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                                            }
                                            else
                                            {
                                                row["NEW_QTY_SCAN"] = Convert.ToInt32(row["NEW_QTY_SCAN"]) + 1;
                                            }
                                        }
                                        catch
                                        {
                                            // Any failure above, such as a missing element,
                                            // non-numeric text or a null row value, sets the row
                                            // to the reply's QTY_SCAN instead. If that throws too,
                                            // the outer catch of this branch records the message.
                                            row["NEW_QTY_SCAN"] = Convert.ToInt32(node.SelectSingleNode("QTY_SCAN").InnerText);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Outs assigned before the exception keep their values. Only the error
                        // text is added.
                        lstrErr = ex.Message;
                    }
                }
                else if (iRecordCount > 1)
                {
                    // When all records share line and item codes, or any record has status 9, the
                    // candidates are appended to the selection table without clearing it.
                    // Otherwise, every record with a non-zero PROD_NO is appended, with no
                    // duplicate check.
                    if (blnIsSameLCandIC || blnHasStatus9)
                    {
                        //Add the row into table: MultiProdSelTable
                        foreach (XmlNode node in lRecordList)
                        {
                            // Rows.Add maps the array by position, so these six values must stay
                            // in the table's column order: line, item, description, quantity, UPC,
                            // product number.
                            object[] objNewRow = new object[6];
                            objNewRow[0] = node.SelectSingleNode("LINE_CODE").InnerText;
                            objNewRow[1] = node.SelectSingleNode("ITEM_CODE").InnerText;
                            objNewRow[2] = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                            l_bPackage = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "";
                            if (l_bPackage)
                            {
                                pScanQty = Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                                objNewRow[3] = pScanQty;
                            }
                            else
                            {
                                // A unit scan counts as 1 in the selection row. pScanQty may still
                                // be replaced by QTY_SCAN further down when the line code is not
                                // blank.
                                pScanQty = 1;
                                objNewRow[3] = pScanQty;
                            }
                            // This column takes the record's own code: the package code when one was
                            // scanned, else the unit code.
                            objNewRow[4] = l_bPackage ? node.SelectSingleNode("UPC_PKG_SCAN").InnerText : node.SelectSingleNode("UPC_SCAN").InnerText;
                            objNewRow[5] = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);

                            Boolean l_blnIsItemAlready = false;
                            // A candidate is skipped when a row with the same trimmed line and
                            // item codes is already present. The incoming codes are trimmed too.
                            foreach (DataRow row in pMultiProdSelTable.Rows)
                            {
                                // Stored rows keep untrimmed codes (see above), so both sides are
                                // trimmed before they are compared.
                                if (Convert.ToString(row["LINE_CODE"]).Trim().Equals(node.SelectSingleNode("LINE_CODE").InnerText.Trim()) &&
                                    Convert.ToString(row["ITEM_CODE"]).Trim().Equals(node.SelectSingleNode("ITEM_CODE").InnerText.Trim()))
                                {
                                    l_blnIsItemAlready = true;
                                    break;
                                }
                            }
                            if (!l_blnIsItemAlready)
                                pMultiProdSelTable.Rows.Add(objNewRow);

                            // These outs are overwritten for each record, including records
                            // skipped as duplicates. After the loop they describe the last record.
                            liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                            liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);
                            liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);

                            liProdNo = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);
                          
                            // When the last record's line code is blank, pItem and the UPC keep
                            // the previous record's values, while pScanQty holds the value set for
                            // this record above.
                            try
                            {
                                pLine = Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText).Trim();
                            }
                            catch
                            {
                                pLine = "";
                            }
                            lstrDescr = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                            lstrAltKey = node.SelectSingleNode("ALT_KEY").InnerText;
                            if (pLine != "")
                            {
                                // Unlike pLine, the item code is returned untrimmed on this path.
                                pItem = Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText);

                                l_bPackage = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "";
                                if (l_bPackage)
                                {
                                    lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                                }
                                else
                                {
                                    lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                                }

                                if (l_bPackage)
                                {
                                    pScanQty = Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                                }
                                else
                                {
                                    pScanQty = Convert.ToInt32(node.SelectSingleNode("QTY_SCAN").InnerText);
                                }
                            }
                        }
                    }
                    else
                    { 
                        //below process when get order item more than one record
                        foreach (XmlNode node in lRecordList)
                        {

                            // Records with PROD_NO 0 are skipped entirely. The outs therefore
                            // describe the last record with a non-zero product number.
                            if (Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText) != 0)
                            {
                                liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                                liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);
                                liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);
                                lstrDescr = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                                lstrAltKey = node.SelectSingleNode("ALT_KEY").InnerText;
                                liProdNo = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);
                                
                                l_bPackage = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "";
                                if (Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                                {
                                    lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                                }
                                else
                                {
                                    lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                                }
                                // Both line and item codes are trimmed on this path.
                                pLine = Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText).Trim();
                                pItem = Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText).Trim();

                                object[] objNewRow = new object[6];
                                objNewRow[0] = node.SelectSingleNode("LINE_CODE").InnerText;
                                objNewRow[1] = node.SelectSingleNode("ITEM_CODE").InnerText;
                                objNewRow[2] = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                                if (l_bPackage)
                                {
                                    pScanQty = Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                                    objNewRow[3] = pScanQty;
                                }
                                else
                                {
                                    pScanQty =  Convert.ToInt32(node.SelectSingleNode("QTY_SCAN").InnerText);
                                    objNewRow[3] = pScanQty;
                                }
                                // The UPC column gets the same package-or-unit code that is
                                // returned in pUpc.
                                objNewRow[4] = lstrUpc;
                                objNewRow[5] = liProdNo;

                                // Rows are appended without clearing the table or checking for
                                // duplicates, so rows from earlier calls remain.
                                pMultiProdSelTable.Rows.Add(objNewRow);
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                // A failure partway through a loop keeps the rows already added to the selection
                // table and the outs set so far.
                lstrErr = ex.Message;//error when loading xml string
            }
            
            pRetbatchNo = liBatchNo;
            pRetSeqNo = liSeqNo;
            pStatusNo = liStatusNo;
            pErrMsg = lstrErr;

            pProdNo = liProdNo;
            pDescr = lstrDescr;
            pAltKey = lstrAltKey;
            pUpc = lstrUpc;
            // A quantity of zero or less is raised to 1. For example, a package record with
            // UPC_PKG_QTY 0 returns 1.
            if (pScanQty <= 0) { pScanQty = 1; }
            return l_SucceedFlg;
        }

        /// <summary>
        /// Reads the reply to an initial tree item request and updates the batch detail table.
        /// </summary>
        public static Boolean ReceiveInitTreeItemXml(XmlDocument pDocReceived, out int pRetSeqNo, out string pErrMsg, dmScan.UpcBatchDetailDataTable pTreeItemsTable)
        {
            //declaration
            String lstrErr = "";
            // The same pattern holds here: values the parse never reaches are returned as 0.
            int liBatchNo = 0;
            int liSeqNo = 0;
            int liStatusNo = 0;
            Boolean l_SucceedFlg = false;
            try //Main Try
            {
                //Load Reply XML
                XmlNode lDocElem = pDocReceived.DocumentElement;
                // This reply has no Record children. BATCH_NO, SEQ_NO and STATUS_NO sit directly
                // under Result, and Result itself is passed on as the record node.
                XmlNode lResult = lDocElem.SelectSingleNode("Result");
                
                //Get the result data from xml, and update the new record to DB.
                liBatchNo = Convert.ToInt32(lResult.SelectSingleNode("BATCH_NO").InnerText);
                // A missing or non-numeric field throws before the table update, so no row is
                // touched and false is returned.
                liSeqNo = Convert.ToInt32(lResult.SelectSingleNode("SEQ_NO").InnerText);
                liStatusNo = Convert.ToInt32(lResult.SelectSingleNode("STATUS_NO").InnerText);
                

                //Update data to UpcBatchDetailDataTable, pTreeItemsTable
                UpdateOrInsertBatchDetailRow(liBatchNo, liSeqNo, liStatusNo, lResult, pTreeItemsTable, false, out lstrErr);

                // Success is set after the update call whether or not that call reported a
                // message. Only a thrown exception gives false.
                l_SucceedFlg = true;

            }
            catch (Exception e)
            {
                // pRetSeqNo can still be non-zero on failure if SEQ_NO was parsed before the
                // exception.
                lstrErr = e.Message;//error when loading xml string
                l_SucceedFlg = false;
            }

            pRetSeqNo = liSeqNo;
            pErrMsg = lstrErr;

            return l_SucceedFlg;
        }

        /// <summary>
        /// Reads the error code and message of the reply to a max pick sequence request.
        /// </summary>
        public static int ReceiveGetPickMaxSeqXml(XmlDocument pDocReceived, out string pErrorMessage)
        {
            //Clear showing message
            pErrorMessage = "";
            // The return value is the reply's ERROR_CODE. Any parse failure returns 1 with the
            // exception text, so a reply code of 1 and a parse failure are told apart only by the
            // message.
            int liResult = 0;
            try //Main Try
            {
                //Load Reply XML
                XmlNode lDocElem = pDocReceived.DocumentElement;
                XmlNode lResult = lDocElem.SelectSingleNode("Result");

                liResult = Convert.ToInt32(lResult.SelectSingleNode("ERROR_CODE").InnerText);
                // If ERROR_CODE parses but ERROR_MSG is missing, the catch replaces the parsed
                // code with 1.
                pErrorMessage = Convert.ToString(lResult.SelectSingleNode("ERROR_MSG").InnerText);
            }
            catch (Exception e)
            {
                // The early return yields the same value as the return at the end; the message is
                // already set.
                liResult = 1;
                pErrorMessage = e.Message;
                return liResult;
            }


            return liResult;
        }
        /// <summary>
        /// Fills the product selection table from the reply to a product search and returns the record count.
        /// </summary>
        public static int ReceiveGetProdLikeXml(XmlDocument pDocReceived, dmScan.MultiProdSelDataTable pMultiProdSelTable, out string pErrMsg, dmScan.LineSelectedDataTable pLineSelectTable)
        {
            //declaration
            String lstrErr = "";
            // This count of records processed is the return value. It is 0 when Result is missing
            // or has no records.
            int iRecordCount = 0;
            try //Main Try
            {
                //Load Reply XML
                XmlNode lDocElem = pDocReceived.DocumentElement;
                XmlNode lResult = lDocElem.SelectSingleNode("Result");

                // parse xml data to row's value.
                XmlNodeList lRecordList;
                try
                {
                    // If Result is missing, the reply yields 0 records with the error text, and
                    // the selection table is left as it was.
                    lRecordList = lResult.SelectNodes("Record");
                }
                catch (Exception err)
                {
                    //return http request was not successful.
                    pErrMsg = err.Message;
                    return iRecordCount;
                }

                // The table is cleared only after the record list has been obtained. A reply with
                // zero records therefore still empties it.
                pMultiProdSelTable.Clear();
                // Rows.Add builds a new row from the array's current values, so refilling the same
                // array for the next record leaves earlier rows unchanged.
                Object[] objNewRow = new object[6];
                foreach (XmlNode node in lRecordList)
                {
                    objNewRow[0] = node.SelectSingleNode("LINE_CODE").InnerText;
                    objNewRow[1] = node.SelectSingleNode("ITEM_CODE").InnerText;
                    // This reply uses the element names DESCRIPTION, QTY and UPC, not the names
                    // used by the scan replies in the other methods.
                    objNewRow[2] = node.SelectSingleNode("DESCRIPTION").InnerText; 
                    objNewRow[3] = Convert.ToInt32(node.SelectSingleNode("QTY").InnerText); 
                    objNewRow[4] = node.SelectSingleNode("UPC").InnerText;
                    objNewRow[5] = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);
                                      
                    // A failure partway through stops the loop. Rows added before it stay in the
                    // table, and the error text comes back with the count reached.
                    iRecordCount++;
                    pMultiProdSelTable.Rows.Add(objNewRow);

                }
                
            }
            catch (Exception e)
            {
                lstrErr = e.Message;//error when loading xml string
            }

            pErrMsg = lstrErr;
            return iRecordCount;
        }
        /// <summary>
        /// Reads the reply to a scanned item and returns its UPC.
        /// </summary>
        public static String ReceiveScanItemRecXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable pTreeItemsTable,
                                                    out int pRetbatchNo, out int pRetSeqNo, out int pStatusNo, out int pBackOrder, dmScan.MultiProdSelDataTable pMultiProdSelTable,
                                                    out string pErrMsg)
        {
            // Empty line and item codes and a quantity of 0 make the full overload's targeted
            // match condition false. A multi-record reply therefore always clears and refills the
            // selection table.
            return (ReceiveScanItemRecXml(pDocReceived, pTreeItemsTable, out pRetbatchNo, out pRetSeqNo, out pStatusNo, out pBackOrder, pMultiProdSelTable,
                                                    out pErrMsg, "", "", "", 0));
        }

        /// <summary>
        /// Reads the reply to a scanned item, updates the batch detail table or fills the
        /// product selection table, and returns the UPC.
        /// </summary>
        public static String ReceiveScanItemRecXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable pTreeItemsTable,
                                                    out int pRetbatchNo, out int pRetSeqNo, out int pStatusNo, out int pBackOrder, dmScan.MultiProdSelDataTable pMultiProdSelTable,
                                                    out string pErrMsg, string pLine, string pItem, string pDesc, int pQty)
        {
            //declaration
            String lstrErr = "";
            // These locals become the out parameters at the end. The UPC string is the return
            // value, which is empty when no record is read.
            int liBatchNo = 0;
            int liSeqNo = 0;
            int liStatusNo = 0;
            int iRecordCount = 0;
            int liBackOrder = 0;
            string lstrUpc = "";
            Boolean blnPack = false;
            try //Main Try
            {
                //Load Reply XML
                XmlNode lDocElem = pDocReceived.DocumentElement;
                XmlNode lResult = lDocElem.SelectSingleNode("Result");

                // parse xml data to row's value.
                XmlNodeList lRecordList;
                try
                {
                    lRecordList = lResult.SelectNodes("Record");
                }
                catch (Exception err)
                {
                    //return http request was not successful.
                    pRetbatchNo = liBatchNo;
                    pRetSeqNo = liSeqNo;
                    pStatusNo = liStatusNo;
                    pBackOrder = liBackOrder;
                    pErrMsg = err.Message;
                    
                    // A missing Result returns an empty UPC with all numeric outs at 0.
                    return lstrUpc;
                }
                // This loop only counts records. The branch below depends on whether there is one
                // record or more.
                foreach (XmlNode node in lRecordList)
                {
                    iRecordCount++;
                }
                // A single record is applied to the batch detail table without the PROD_NO or line
                // code checks used in ReceiveIncTreeItemXml.
                if (iRecordCount == 1)
                {
                    //Get the result data from xml, and update the new record to DB.
                    try
                    {
                        XmlNode node = lResult.SelectSingleNode("Record");
                        liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                        liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);
                        liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);

                        if (Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                        {
                            lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                        }
                        else
                        {
                            lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                        }
                        
                        // BO is read before the table update. If it is missing or not numeric, the
                        // update is skipped, but the batch, sequence, status and UPC already read
                        // are still returned.
                        liBackOrder = Convert.ToInt32(node.SelectSingleNode("BO").InnerText);

                        //Update data to UpcBatchDetailDataTable, pTreeItemsTable
                        UpdateOrInsertBatchDetailRow(liBatchNo, liSeqNo, liStatusNo, node, pTreeItemsTable, false, out lstrErr);
                    }
                    catch (Exception ex)
                    {
                        lstrErr = ex.Message;
                    }
                }
                else if (iRecordCount > 1)
                {
                    // The caller's line code, item code and a positive quantity together select
                    // one record to apply, instead of asking for a choice.
                    if ((pLine != "") && (pItem != "") && (pQty > 0))
                    {
                        //Get the result data from xml, and update the new record to DB. 
                        //according to OrderLine, And LineLine can update the correct record.
                        foreach (XmlNode node in lRecordList)
                        {
                            try
                            {
                                // Codes are compared exactly and untrimmed. The first matching
                                // record updates the table and ends the loop. If nothing matches,
                                // outs stay at 0 or empty and no error is reported.
                                if ((Convert.ToString(node.SelectSingleNode("LINE_CODE").InnerText) == pLine) &&
                                    (Convert.ToString(node.SelectSingleNode("ITEM_CODE").InnerText) == pItem))
                                {
                                    liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                                    liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);
                                    liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);
                                    if (Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                                    {
                                        lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                                    }
                                    else
                                    {
                                        lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                                    }
                                    liBackOrder = Convert.ToInt32(node.SelectSingleNode("BO").InnerText);

                                    //Update data to UpcBatchDetailDataTable, pTreeItemsTable
                                    UpdateOrInsertBatchDetailRow(liBatchNo, liSeqNo, liStatusNo, node, pTreeItemsTable, false, out lstrErr);

                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Each record has its own try, so a bad record is noted and the
                                // search goes on to the next one. A later match does not clear
                                // this message.
                                lstrErr = ex.Message;
                            }
                        }
                    }
                    
                    else
                    {
                        //Clear all row in MultiProdSelTable
                        pMultiProdSelTable.Clear();
                        // The table is cleared and every record is appended, with no product
                        // number filter and no duplicate check.
                        foreach (XmlNode node in lRecordList)
                        {
                            
                            // These outs are overwritten for each record, so the caller gets the
                            // last record's batch, sequence, status, back order and UPC.
                            liBatchNo = Convert.ToInt32(node.SelectSingleNode("BATCH_NO").InnerText);
                            liSeqNo = Convert.ToInt32(node.SelectSingleNode("SEQ_NO").InnerText);
                            liStatusNo = Convert.ToInt32(node.SelectSingleNode("STATUS_NO").InnerText);

                            blnPack = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "";

                            if (blnPack)
                            {
                                lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                            }
                            else
                            {
                                lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_SCAN").InnerText);
                            }

                            if (blnPack)
                            {
                                lstrUpc = Convert.ToString(node.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                            }

                            //Add the row into table: pMultiProdSelTable
                            liBackOrder = Convert.ToInt32(node.SelectSingleNode("BO").InnerText);

                            Object[] objNewRow = new object[6];
                            objNewRow[0] = node.SelectSingleNode("LINE_CODE").InnerText;
                            objNewRow[1] = node.SelectSingleNode("ITEM_CODE").InnerText;
                            objNewRow[2] = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                             if (blnPack)
                            {
                                // The quantity column is given the element's raw text here, not a
                                // parsed integer as in the other methods.
                                objNewRow[3] = node.SelectSingleNode("UPC_PKG_QTY").InnerText;
                            }
                            else
                            {
                                objNewRow[3] = node.SelectSingleNode("QTY_SCAN").InnerText; 
                            }
                             
                            objNewRow[4] = lstrUpc;
                            // PROD_NO is parsed here. A non-numeric value stops the loop and
                            // leaves the rows already added in the table.
                            objNewRow[5] = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);

                            pMultiProdSelTable.Rows.Add(objNewRow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure while reading the root or a record's fields lands here. Outs keep
                // whatever was assigned before it.
                lstrErr = e.Message;//error when loading xml string
            }

            pBackOrder = liBackOrder;
            pRetbatchNo = liBatchNo;
            pRetSeqNo = liSeqNo;
            pStatusNo = liStatusNo;
            pErrMsg = lstrErr;
                        
            // The UPC returned belongs to the record that was applied: the single record, the
            // matched record, or the last record listed.
            return lstrUpc;
        }

    }
}
