/*
 * Turns XML replies from a server into changes on the scanner's local data: rows added to or
 * updated in typed data tables, a picking binding source moved and edited, or tree view branches
 * rebuilt. Every method reads from the root's "Result" element. Each returns a key number (batch,
 * pick, sequence or purchase number, a record count or an error code) and passes failures back as
 * a message. All but ReadPickingError catch any exception and report its message instead, so
 * whatever value had been read before the failure is still returned. The methods share no state;
 * each works only on the document and the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using BC_treeViewUtils;
using System.Windows.Forms;
using System.Data;
using PelbeTor;
using PelbeTor.dm;

namespace BC_XmlTrx
{
    public partial class BCXmlTrx
    {
        #region Batch Creation
        /// <summary>
        /// Reads BATCH_NO from Result and appends one active batch row whose type code depends on
        /// pType. The other values are two empty strings, two zeros and the log name. Any other
        /// pType leaves the type value null. Because vBatchNo is set before the row is added, a
        /// failing Rows.Add (for example a duplicate key) still returns the server's batch number,
        /// with pErrMsg set. Callers must therefore check the message as well as the number.
        /// </summary>
        public static int ReceiveCreateBatchAnyXml(XmlDocument pDocReceived,
            dmScan.UpcActiveBatchDataTable BatchTable, string pLogName, out string pErrMsg,BC_frmScanMain.BatchType pType)
        {
            string vErrMsg = "";
            int vBatchNo = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("BATCH_NO").InnerText);
                // The first slot is filled below from pType; the rest are passed to Rows.Add
                // unchanged.
                object[] vVal = new object[] { null, "", "", 0, 0, pLogName };
                if (pType== BC_frmScanMain.BatchType.btFreeCount)
                    vVal[0] = "FCNT";
                else if (pType== BC_frmScanMain.BatchType.btCycleCount)
                    vVal[0] = "CCNT";
                else if (pType== BC_frmScanMain.BatchType.btPartialCycleCount)
                    vVal[0] = "PCNT";
                // Values go into the table's columns in declared order: the batch number first,
                // then the six vVal slots.
                BatchTable.Rows.Add(vBatchNo, vVal[0], vVal[1], vVal[2], vVal[3], vVal[4], vVal[5]);
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            // pErrMsg is empty on success, so an empty string is the only success signal beyond
            // the returned number.
            pErrMsg = vErrMsg;
            return vBatchNo;
        }

        /// <summary>
        /// Same as ReceiveCreateBatchAnyXml, but the type code is fixed to "REC" and the fourth
        /// value comes from the reply's PROFORMA_REF. A missing PROFORMA_REF throws after vBatchNo
        /// is read, so the batch number comes back together with an error message.
        /// </summary>
        public static  int ReceiveCreateBatchRecXml(XmlDocument pDocReceived, dmScan.UpcActiveBatchDataTable BatchTable, string pLogName, out string pErrMsg)
        {
            int vBatchNo = 0;
            string vErrMsg = "";
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("BATCH_NO").InnerText);
                // PROFORMA_REF is read from Result itself, not from a Record child.
                object[] vVal = new object[] { "REC", "", vNodeResult.SelectSingleNode("PROFORMA_REF").InnerText, 0, 0, pLogName };
                BatchTable.Rows.Add(vBatchNo, vVal[0],vVal[1],vVal[2],vVal[3],vVal[4],vVal[5]);
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            return vBatchNo;
        }
        /// <summary>
        /// Links a pending pick row to the pick number the server created. It looks for a row in
        /// BatchTable whose BATCH_NO is still zero and whose type and reference match the reply,
        /// then writes PICK_NO into it. A PICK_NO of zero or less changes nothing and returns that
        /// value with a fixed message. Unlike the other batch methods, this one never adds a row.
        /// </summary>
        internal static int ReceiveCreateBatchPickXml(XmlDocument pDocReceived, dmScan.UpcActiveBatchDataTable BatchTable, out string pErrorMessage)
        {
            int vBatchNo = 0;
            pErrorMessage = "";
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                // The pick number is read into vBatchNo and returned as is, even if a later read
                // or the lookup fails.
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("PICK_NO").InnerText);
                if (vBatchNo >0)
                {

                    DataView vPendingView = new DataView(BatchTable);
                    Object[] vPk = new Object[3];
                    // Zero is the BATCH_NO value the lookup expects on a row not yet tied to a
                    // pick.
                    vPk[0] = 0;
                    String vBatchType = "";
                    // TYPE_NO 1, 2 and 3 map to "ORD", "RET" and "TRX". Any other number leaves
                    // the type empty, so only a row with an empty PICK_TYPE could match. For
                    // example, TYPE_NO 2 with REF_NO "123" searches for the key {0, "RET", "123"}.
                    switch (Convert.ToInt32(vNodeResult.SelectSingleNode("TYPE_NO").InnerText))
                    {
                        case 1: vBatchType = "ORD";  break;
                        case 2: vBatchType = "RET";  break;
                        case 3: vBatchType = "TRX";  break;
                    }
                    vPk[1] = vBatchType;
                    
                    vPk[2] = vNodeResult.SelectSingleNode("REF_NO").InnerText;

                    // DataView.Find needs Sort to be set before it is called, and it matches key
                    // values by position in the sort order. vPk must therefore stay in the order
                    // BATCH_NO, PICK_TYPE, PROFORMA_REF.
                    vPendingView.Sort = "BATCH_NO,PICK_TYPE,PROFORMA_REF";
                    // Find returns -1 when no row matches, and then nothing is changed. The pick
                    // number is still returned with an empty message.
                    int index = vPendingView.Find(vPk);
                    if (index > -1)
                    {
                        // The index is a position in the sorted view, so the row is taken from the
                        // view, not from the table's own row order.
                        vPendingView[index]["BATCH_NO"] = vBatchNo;
                        // AcceptChanges commits every pending change in the whole table, not only
                        // the edited row, so all rows end up marked Unchanged.
                        BatchTable.AcceptChanges();
                    }
                }
                else           
                    pErrorMessage = "Cannot create batch.  All products were processed";
                
            }
            catch (Exception err)
            {
                pErrorMessage = err.Message;
            }
            return vBatchNo;
        }

        /// <summary>
        /// Returns the server's ERROR_CODE for an added pick quantity. A code of zero or a negative
        /// code from the server leaves pErrorMessage empty.
        /// </summary>
        public static int ReceiveAddPickQty(XmlDocument pDocReceived,  out string pErrorMessage)
        {
            int vErrorCode = 0;
            pErrorMessage = "";
            try
            {
                 XmlNode vDocElem = pDocReceived.DocumentElement;
                 XmlNode vResult = vDocElem.SelectSingleNode("Result");
                 vErrorCode = Convert.ToInt32(vResult.SelectSingleNode("ERROR_CODE").InnerText);

                // The server's ERROR_CODE: zero is success, a positive value carries a message,
                // and -1 is set below for a local failure.
                if (vErrorCode > 0)
                {
                    // ERROR_MSG is read only for positive codes, so its absence matters only then.
                    // A missing ERROR_MSG turns the result into -1.
                    pErrorMessage = Convert.ToString(vResult.SelectSingleNode("ERROR_MSG").InnerText);
                }
            }
            catch (Exception err)
            {
                // A missing Result or ERROR_CODE, or a non-numeric code, also lands here, so -1
                // covers both parse and lookup failures.
                vErrorCode = -1;
                pErrorMessage = err.Message;
            }
            return vErrorCode;
        }
        
        /// <summary>
        /// Applies a scanned pick line from the reply to the picking list. A positive ERROR_CODE
        /// only yields the message. Otherwise the row with the reply's SEQ_NO is found in
        /// pSourcePicking, made current, and its picked, left and completed values are overwritten.
        /// pPosNo reports that row's position, or -1 when no row matched or an exception occurred.
        /// </summary>
        public static int ReceivePickScanItem(XmlDocument pDocReceived, BindingSource pSourcePicking, out int pPosNo, out string pErrorMessage)
        {
            int vResult = 0;
            pErrorMessage = "";
            // Set before the try block, so pPosNo is -1 on every path that does not reach a
            // successful Find.
            pPosNo = -1;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vRes = vDocElem.SelectSingleNode("Result");
                // Record is looked up before the error check but used only in the success branch,
                // so an error reply without a Record still returns its message.
                XmlNode vRec = vRes.SelectSingleNode("Record");
                vResult = Convert.ToInt32(vRes.SelectSingleNode("ERROR_CODE").InnerText);

                // Zero and negative server codes both take the update branch.
                if (vResult > 0)            
                    pErrorMessage = Convert.ToString(vRes.SelectSingleNode("ERROR_MSG").InnerText);
                else
                {
                    // BindingSource.Find searches the bound list by the named property and returns
                    // -1 when no item matches.
                    pPosNo = pSourcePicking.Find("SEQ_NO", Convert.ToInt32(vRec.SelectSingleNode("SEQ_NO").InnerText));
                    if (pPosNo >-1)
                    {
                        // Moving Position changes the current item, so controls bound to
                        // pSourcePicking move to this row as well.
                        pSourcePicking.Position = pPosNo;
                        DataRowView vRowPicking = (DataRowView)pSourcePicking.Current;
                        // BeginEdit and EndEdit make the three values land as one edit. A
                        // conversion failure between them skips EndEdit and goes to the catch,
                        // returning -1.
                        vRowPicking.BeginEdit();
                        vRowPicking["QTY_PICK"] = Convert.ToInt32(vRec.SelectSingleNode("QTY_PICK").InnerText);
                        vRowPicking["QTY_LEFT"] = Convert.ToInt32(vRec.SelectSingleNode("QTY_LEFT").InnerText);
                        vRowPicking["IS_COMPLETED"] = Convert.ToInt16(vRec.SelectSingleNode("IS_COMPLETED").InnerText);
                        vRowPicking.EndEdit();
                    }
                }

            }
            catch (Exception err)
            {
                vResult = -1;
                pErrorMessage = err.Message;
            }

            return vResult;
        }


        
        #endregion


        #region Add Item
        /// <summary>
        /// Checks the sequence number the server gave to an added item against treeItemsTable. Its
        /// sign tells the caller what was found. A SEQ_NO of zero or less sets a fixed message and
        /// returns that value. With an empty table the result is negated: SEQ_NO 7 returns -7. With
        /// a non-empty table, every path returns the positive number with an empty message. The
        /// method never adds a row.
        /// </summary>
        public static int ReceiveAddItemXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable treeItemsTable,int pBatchNo,int pStatusNo, out string pErrMsg)
        {
            int vSeqNo = 0;
            string vErrMsg = "";
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vSeqNo = Convert.ToInt32(vNodeResult.SelectSingleNode("SEQ_NO").InnerText);
                // Anything but a positive SEQ_NO is treated as a refused scan.
                if (vSeqNo > 0)
                {
                    object[] findTheseVals = new object[2];
                    findTheseVals[0] = pBatchNo;
                    findTheseVals[1] = vSeqNo;
                    // An empty table is the only case that returns a negative number.
                    if (treeItemsTable.Rows.Count > 0)
                    {
                        DataRow row = treeItemsTable.Rows[treeItemsTable.Rows.Count - 1];
                        // This quick check compares only SEQ_NO against the last row in the table,
                        // not the batch number.
                        if (row != null && Convert.ToInt32(row["SEQ_NO"]) == vSeqNo)
                        {
                            pErrMsg = vErrMsg;
                            return vSeqNo;
                        }
                        // Rows.Find with two values needs the table's primary key to be exactly
                        // these two columns, batch then sequence. Without such a key it throws,
                        // and the catch turns that into a message.
                        row = treeItemsTable.Rows.Find(findTheseVals);
                        if (row != null)
                        {
                            pErrMsg = vErrMsg;
                            return vSeqNo;
                        }
                    }
                    else
                    {
                        pErrMsg = vErrMsg;
                        // Negating the value marks the case where the table holds no rows at all.
                        return -vSeqNo;

                    }
                }
                else
                {
                    vErrMsg = "Unable to Scan, Validate Batch Status in JMS";
                }

            }
            catch (Exception err)
            {
                vErrMsg = err.Message;

            }
            pErrMsg = vErrMsg;
            return vSeqNo;
        }

        /// <summary>
        /// Reads one batch detail Record and hands it to UpdateOrInsertBatchDetailRow, which
        /// reports its own error through vErrMsg. The method returns the sequence number of the row
        /// that helper hands back, or the reply's SEQ_NO when it returns null. pUpc is filled even
        /// when batch or sequence is not positive.
        /// </summary>
        public static int ReceiveTreeItemXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable treeItemsTable, bool pRebuildTree, out string pErrMsg, out string pUpc)
        {
            string vErrMsg = "";
            int vBatchNo = 0;
            int vSeqNo = 0;
            int vStatusNo = 0;
            string vUpc = "";

            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                XmlNode vRecord = vNodeResult.SelectSingleNode("Record");
                vBatchNo = Convert.ToInt32(vRecord.SelectSingleNode("BATCH_NO").InnerText);
                vSeqNo = Convert.ToInt32(vRecord.SelectSingleNode("SEQ_NO").InnerText);
                vStatusNo = Convert.ToInt32(vRecord.SelectSingleNode("STATUS_NO").InnerText);
                // The package UPC wins when it is not empty. Otherwise UPC_SCAN is used, even if
                // it is empty too.
                if (Convert.ToString(vRecord.SelectSingleNode("UPC_PKG_SCAN").InnerText) !="")
                    vUpc = Convert.ToString(vRecord.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                else
                    vUpc = Convert.ToString(vRecord.SelectSingleNode("UPC_SCAN").InnerText);
                // Without a positive batch and sequence number, the table is not touched and the
                // reply's SEQ_NO is returned as read.
                if (vBatchNo > 0 && vSeqNo > 0)
                {
                    // A line already held takes the server's count: the update below would add a
                    // scan to it, as it does for a scanned item.
                    DataRow vHeldRow = pRebuildTree ? null : treeItemsTable.Rows.Find(new object[] { vBatchNo, vSeqNo });
                    // The held-row lookup runs before this call, so a row that the call itself
                    // inserts is never counted as held. When pRebuildTree is true, no row is
                    // treated as held.
                    DataRow vCurrentRow = UpdateOrInsertBatchDetailRow(vBatchNo, vSeqNo, vStatusNo, vRecord, treeItemsTable, pRebuildTree, out vErrMsg);
                    if (vHeldRow != null)
                        vHeldRow["NEW_QTY_SCAN"] = Convert.ToInt32(vRecord.SelectSingleNode("NEW_QTY_SCAN").InnerText);
                    // The returned row's SEQ_NO replaces the reply's number, so the caller gets
                    // the value stored in the table.
                    if (vCurrentRow != null)
                        vSeqNo = Convert.ToInt32(vCurrentRow["SEQ_NO"]);
                }
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            pUpc = vUpc;
            return vSeqNo;
        }

        /// <summary>
        /// Picking counterpart of ReceiveTreeItemXml. PICK_NO takes the place of BATCH_NO, and the
        /// row work is done by UpdateOrInsertBatchDetailRowPicking on pickItemsTable.
        /// </summary>
        public static int ReceivePickingBatchXml(XmlDocument pDocReceived, dmScan.UpcPickingDetailDataTable pickItemsTable, bool pRebuildGrid, out string pErrMsg, out string pUpc)
        {
            string vErrMsg = "";
            int vBatchNo = 0;
            int vSeqNo = 0;
            int vStatusNo = 0;
            string vUpc = "";

            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                XmlNode vRecord = vNodeResult.SelectSingleNode("Record");
                vBatchNo = Convert.ToInt32(vRecord.SelectSingleNode("PICK_NO").InnerText);
                vSeqNo = Convert.ToInt32(vRecord.SelectSingleNode("SEQ_NO").InnerText);
                vStatusNo = Convert.ToInt32(vRecord.SelectSingleNode("STATUS_NO").InnerText);
                // The UPC is picked in order: UPC_PKG_SCAN, then UPC, then UPC2. The first
                // non-empty one is used, and UPC2 is taken as is when the other two are empty.
                if (Convert.ToString(vRecord.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                    vUpc = Convert.ToString(vRecord.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                else if (Convert.ToString(vRecord.SelectSingleNode("UPC").InnerText) != "")
                    vUpc = Convert.ToString(vRecord.SelectSingleNode("UPC").InnerText);
                else
                    vUpc = Convert.ToString(vRecord.SelectSingleNode("UPC2").InnerText);
                if (vBatchNo > 0 && vSeqNo > 0)
                {
                    // This helper's out message replaces vErrMsg, so its error, if any, is what
                    // reaches pErrMsg.
                    DataRow vCurrentRow = UpdateOrInsertBatchDetailRowPicking(vBatchNo, vSeqNo, vStatusNo, vRecord, pickItemsTable, pRebuildGrid, out vErrMsg);
                    if (vCurrentRow != null)
                        vSeqNo = Convert.ToInt32(vCurrentRow["SEQ_NO"]);
                }
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            pUpc = vUpc;
            return vSeqNo;
        }

        /// <summary>
        /// Returns the ERROR_CODE from Result/Record and passes OTHER_USER_NAME out. This method
        /// has no catch. A missing element throws NullReferenceException and a non-numeric code
        /// throws FormatException, both straight to the caller.
        /// </summary>
        public static int ReadPickingError(XmlDocument pDocReceived, out string OtherUserName)
        {
            XmlNode vDocElem = pDocReceived.DocumentElement;
            XmlNode vResult = vDocElem.SelectSingleNode("Result");
            XmlNode vNodeError = vResult.SelectSingleNode("Record");
            OtherUserName = vNodeError.SelectSingleNode("OTHER_USER_NAME").InnerText;
            return Convert.ToInt32(vNodeError.SelectSingleNode("ERROR_CODE").InnerText);
        }

        /// <summary>
        /// Rebuilds the order detail list under one batch line in the tree. Top-level nodes are
        /// scanned for a NodeObj tag with the reply's batch and sequence numbers. The first child
        /// tagged "ORDER" under that node then has its children replaced with one node per Record.
        /// Processing stops at that point and returns SEQ_NO. If no node matches, nothing changes
        /// and SEQ_NO is still returned with an empty message.
        /// </summary>
        public static int ReceiveTreeOrderInfoXml(XmlDocument pDocReceived, TreeView ptView, out string pErrMsg)
        {
            int vBatchNo = 0;
            int vPo = 0;
            int vTo = 0;
            int vQty =0;
            int vSeqNo = 0;

            string vErrMsg = "";
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("BATCH_NO").InnerText);
                vSeqNo = Convert.ToInt32(vNodeResult.SelectSingleNode("SEQ_NO").InnerText);
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                if (vBatchNo > 0 && vSeqNo > 0)
                {
                    // A node whose Tag is not a NodeObj makes the cast or the property read throw.
                    // That ends the scan through the catch.
                    foreach (TreeNode vCurrentTreeNode in ptView.Nodes)
                    {
                        // Each node visited is made the selected node in turn, so TreeView
                        // selection events fire for every step of the search.
                        ptView.SelectedNode = vCurrentTreeNode;
                        TreeViewUtils.NodeObj vCurrentNode = (TreeViewUtils.NodeObj)vCurrentTreeNode.Tag;
                        if (vCurrentNode.BatchNo == vBatchNo && vCurrentNode.SeqNo == vSeqNo)
                        {
                            foreach (TreeNode vChildPendingTreeNode in vCurrentTreeNode.Nodes)
                            {
                                ptView.SelectedNode = vChildPendingTreeNode;
                                vCurrentNode = (TreeViewUtils.NodeObj)vChildPendingTreeNode.Tag;

                                // Only the first "ORDER" child is rebuilt, because the method
                                // returns right after it.
                                if (vCurrentNode.NodeType == "ORDER")
                                {
                                    vChildPendingTreeNode.Nodes.Clear();
                                    foreach (XmlNode xTRX in vNodeRecords)
                                    {
                                        vPo =  Convert.ToInt32(xTRX.SelectSingleNode("PURCH_NO").InnerText);
                                        vTo =  Convert.ToInt32(xTRX.SelectSingleNode("TRANSFERT_NO").InnerText);
                                        vQty = Convert.ToInt32(xTRX.SelectSingleNode("QTY_ORDER").InnerText);

                                        // A purchase number takes priority over a transfer number.
                                        // A record with both at zero adds no node.
                                        if (vPo > 0)
                                            TreeViewUtils.CreateOrderDetailNode(vChildPendingTreeNode, vPo, vQty);
                                        else if (vTo > 0)
                                                TreeViewUtils.CreateTransfertDetailNode(vChildPendingTreeNode, vTo, vQty);
                                    }
                                    // The rebuilt node is left selected. On the no-match path, the
                                    // last node visited stays selected.
                                    ptView.SelectedNode = vChildPendingTreeNode;
                                    pErrMsg = vErrMsg;
                                    return vSeqNo;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            return vSeqNo;
        }
        #endregion


        #region Physical Inventory

        #region Product Selection
        /// <summary>
        /// Replaces the supplier selection table with one row per Record: number, name and order
        /// count. The returned count includes the record being read when a failure stops the loop.
        /// For example, if the third NB_ORDERS is not numeric, two rows are added, 3 is returned
        /// and pErrMsg is set.
        /// </summary>
        public static int ReceiveGetSupXml(XmlDocument pDocReceived, dmScan.SupSelectDataTable pSupplierSelectTable, out string pErrMsg)
        {
            int vSupNo = 0;
            string vSupName = "";
            int vOrderCount = 0;
            string vErrMsg = "";
            int vCount = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                pSupplierSelectTable.Clear();
                foreach (XmlNode xSupplier in vNodeRecords)
                {
                    // The count is incremented before the record is parsed, which is why a failing
                    // record is included in it.
                    vCount++;
                    vSupNo = Convert.ToInt32(xSupplier.SelectSingleNode("SUP_NO").InnerText);
                    vSupName = xSupplier.SelectSingleNode("NAME").InnerText;
                    vOrderCount = Convert.ToInt32(xSupplier.SelectSingleNode("NB_ORDERS").InnerText);
                    pSupplierSelectTable.Rows.Add(vSupNo, vSupName, vOrderCount);

                }

            }
            catch (Exception err)
            {
                vErrMsg = err.Message;

            }
            pErrMsg = vErrMsg;
            return vCount;
        }

        /// <summary>
        /// Replaces the store list with one row per Record and counts records the same way
        /// ReceiveGetSupXml does.
        /// </summary>
        public static int ReceiveGetStoreListRespXml(XmlDocument pDocReceived, dmScan.StoreListDataTable pStoreSelectTable, out string pErrMsg)
        {
            int vStoreNo = 0;
            string vStoreName = "";
            int vStoreComp = 0;
            string vErrMsg = "";
            int vCount = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                pStoreSelectTable.Clear();
                foreach (XmlNode xStore in vNodeRecords)
                {
                    vCount++;
                    // Convert.ToInt16 throws OverflowException for numbers above 32767. STORE_NO
                    // and COMP_NO must therefore fit in a short, even though they are stored in
                    // int variables.
                    vStoreNo = Convert.ToInt16(xStore.SelectSingleNode("STORE_NO").InnerText);
                    vStoreName = xStore.SelectSingleNode("STORE_NAME").InnerText;
                    vStoreComp = Convert.ToInt16(xStore.SelectSingleNode("COMP_NO").InnerText);
                    pStoreSelectTable.Rows.Add(vStoreNo, vStoreName, vStoreComp);

                }

            }
            catch (Exception err)
            {
                vErrMsg = err.Message;

            }
            pErrMsg = vErrMsg;
            return vCount;
        }

        /// <summary>
        /// Fills the purchase selection table from Record elements. When pPurchNo is zero, every
        /// record is added; otherwise only the matching purchase is. The return value counts every
        /// record read, not the rows added. For example, five records with pPurchNo 42 matching one
        /// of them add one row and return 5.
        /// </summary>
        public static int ReceiveGetListPurchXml(XmlDocument pDocReceived, dmScan.OrderSelectDataTable pOrderSelectTable, out string pErrMsg, int pPurchNo, List<Int32> pCheckedNo)
        {
            string vErrMsg = "";
            int vRecTot = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                pOrderSelectTable.Clear();
                foreach (XmlNode xPurch in vNodeRecords)
                {
                    // Every field of a record is parsed before the filter is applied. A bad value
                    // in a record that would be filtered out still stops the whole loop.
                    vRecTot++;
                    int vPurchNo = Convert.ToInt32(xPurch.SelectSingleNode("PURCH_NO").InnerText);
                    int vSupNo = Convert.ToInt32(xPurch.SelectSingleNode("SUP_NO").InnerText);
                    int vQtyItems = Convert.ToInt32(xPurch.SelectSingleNode("QTY_ITEMS").InnerText);
                    double vTotalDol = Convert.ToDouble(xPurch.SelectSingleNode("TOTAL_DOL").InnerText);
                    DateTime vDateRec = FormatStrToDateTime(xPurch.SelectSingleNode("DATE_REC").InnerText);
                    // The non-short-circuit | evaluates both comparisons; the result is the same
                    // as with ||.
                    if (pPurchNo == 0 | vPurchNo == pPurchNo)
                    {
                        object[] vColumn = new object[6];
                        vColumn[0] = " ";
                        // The first column is "X" when the purchase number is in pCheckedNo, and a
                        // blank otherwise. The break stops at the first match, so duplicates in
                        // the list have no further effect.
                        foreach (int checkVal in pCheckedNo)
                        {
                            if (checkVal == vPurchNo)
                            {
                                vColumn[0] = "X";
                                break;
                            }
                        }
                        vColumn[1] = vSupNo;
                        vColumn[2] = vPurchNo;
                        vColumn[3] = vDateRec;
                        vColumn[4] = vQtyItems;
                        vColumn[5] = vTotalDol;

                        pOrderSelectTable.Rows.Add(vColumn);
                    }
                }
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            return vRecTot;
        }

        /// <summary>
        /// Reads one purchase from the Result element itself and appends it to pOrderSelectTable.
        /// The table is not cleared first. The mark column is always blank, and the purchase number
        /// is returned even when it is zero or less and no row is added.
        /// </summary>
        public static int ReceiveGetPurchXml(XmlDocument pDocReceived, dmScan.OrderSelectDataTable pOrderSelectTable, out string pErrMsg)
        {
            string vErrMsg = "";
            int vPurchNo = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vPurchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("PURCH_NO").InnerText);
                int vSupNo = Convert.ToInt32(vNodeResult.SelectSingleNode("SUP_NO").InnerText);
                int vQtyItems = Convert.ToInt32(vNodeResult.SelectSingleNode("QTY_ITEMS").InnerText);
                double vTotalDol = Convert.ToDouble(vNodeResult.SelectSingleNode("TOTAL_DOL").InnerText);
                DateTime vDateRec = FormatStrToDateTime(vNodeResult.SelectSingleNode("DATE_REC").InnerText);
                // All fields are parsed before this check, so a bad field fails even when the
                // purchase number is zero.
                if (vPurchNo > 0)
                {
                    object[] vColumn = new object[6];
                    vColumn[0] = " ";
                    vColumn[1] = vSupNo;
                    vColumn[2] = vPurchNo;
                    vColumn[3] = vDateRec;
                    vColumn[4] = vQtyItems;
                    vColumn[5] = vTotalDol;

                    pOrderSelectTable.Rows.Add(vColumn);

                }

            }
            catch (Exception err)
            {
                vErrMsg = err.Message;

            }
            pErrMsg = vErrMsg;
            return vPurchNo;
        }

        #endregion

        #region Loading Batch
        /// <summary>
        /// Rebuilds the transaction detail list for the currently selected tree line. Only that
        /// node, or the last top-level node when nothing is selected, is compared with the reply's
        /// batch and sequence numbers; no other line is searched. Its children are then walked
        /// until a "TRX" node is found, whose children are replaced from the Record elements.
        /// Processing returns at that point.
        /// </summary>
        public static int ReceiveTreePhysGetTrxXml(XmlDocument pDocReceived, TreeView ptView, out string pErrMsg)
        {
            int vBatchNo = 0;
            string vErrMsg = "";
            int vRefNo = 0;
            int vRefType = 0;
            int vQty =0;
int vSeqNo = 0; 
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("BATCH_NO").InnerText);
                vSeqNo = Convert.ToInt32(vNodeResult.SelectSingleNode("SEQ_NO").InnerText);
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                if (vBatchNo > 0 && vSeqNo > 0)
                {
                    // On an empty tree, Nodes[-1] throws ArgumentOutOfRangeException, which is
                    // caught and becomes pErrMsg.
                    if (ptView.SelectedNode == null)
                        ptView.SelectedNode = ptView.Nodes[ptView.Nodes.Count-1];
                    TreeNode vCurrentTreeNode = ptView.SelectedNode;
                    TreeViewUtils.NodeObj vCurrentNode = (TreeViewUtils.NodeObj)vCurrentTreeNode.Tag;
                    // On a mismatch nothing is rebuilt and SEQ_NO is still returned with an empty
                    // message.
                    if (vCurrentNode.BatchNo == vBatchNo && vCurrentNode.SeqNo == vSeqNo)
                    {
                        foreach (TreeNode vChildPendingTreeNode in vCurrentTreeNode.Nodes)
                        {
                            ptView.SelectedNode = vChildPendingTreeNode;
                            vCurrentNode = (TreeViewUtils.NodeObj)vChildPendingTreeNode.Tag;
                            // An "EMPTY" child moves the check to its parent, the batch line
                            // itself. If that line is tagged "TRX", its own children, including
                            // the EMPTY one, are cleared and rebuilt. The return that follows
                            // prevents the loop from continuing over the cleared collection.
                            if (vCurrentNode.NodeType == "EMPTY")
                            {
                                ptView.SelectedNode = vChildPendingTreeNode.Parent;
                                vCurrentNode = (TreeViewUtils.NodeObj)ptView.SelectedNode.Tag;
                            }
                            // The clear and the node creation below act on the selected node,
                            // which is either the child or its parent from the step above.
                            if (vCurrentNode.NodeType == "TRX")
                            {
                                ptView.SelectedNode.Nodes.Clear();
                                foreach (XmlNode xTRX in vNodeRecords)
                                {
                                    vRefNo = Convert.ToInt32(xTRX.SelectSingleNode("REF_NO").InnerText);
                                    vQty = Convert.ToInt32(xTRX.SelectSingleNode("Qty_Conflict").InnerText);
                                    vRefType = Convert.ToInt32(xTRX.SelectSingleNode("REF_TYPE").InnerText);
                                    // These seven REF_TYPE values produce an other-transaction
                                    // node even when REF_NO is zero. For example, type 5 with
                                    // REF_NO 0 still adds a node, carrying the batch and sequence
                                    // numbers.
                                    if ((vRefType.Equals(2)) || (vRefType.Equals(5))
                                        || (vRefType.Equals(6)) || (vRefType.Equals(7)) || (vRefType.Equals(8))
                                        || (vRefType.Equals(11)) || (vRefType.Equals(12)))// if not (INVOICE,PO,TRANSFERT) 
                                    {
                                        TreeViewUtils.CreateOtherTrxDetailNode(ptView.SelectedNode, vRefNo, vQty, vRefType, vBatchNo, vSeqNo);
                                    }
                                    else if (vRefNo > 0)
                                    {
                                        // The remaining types need a positive REF_NO. 20 makes an
                                        // invoice node, 10 an order node, and 4 or 9 a transfer
                                        // node. Any other type is skipped; for example, type 9
                                        // with REF_NO 0 adds nothing.
                                        if (vRefType.Equals(20))
                                            TreeViewUtils.CreateInvoiceDetailNode(ptView.SelectedNode, vRefNo, vQty);
                                        else if (vRefType.Equals(10))
                                            TreeViewUtils.CreateOrderDetailNode(ptView.SelectedNode, vRefNo, vQty);
                                        else if ((vRefType.Equals(4)) || (vRefType.Equals(9)))
                                            TreeViewUtils.CreateTransfertDetailNode(ptView.SelectedNode, vRefNo, vQty);

                                    }
        
                                }
                                pErrMsg = vErrMsg;
                                return vSeqNo;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                vErrMsg = exc.Message;
            }
            pErrMsg = vErrMsg;
            return vSeqNo;
        }
        #endregion

        #region Load Missing Products

        /// <summary>
        /// Same search and rebuild as ReceiveTreeOrderInfoXml, but it targets the first child
        /// tagged "BO" and builds invoice or transfer nodes from INVOICE_NO, TRANSFERT_NO and
        /// QTY_BO.
        /// </summary>
        public static int ReceiveTreeBoInfoXml(XmlDocument pDocReceived, TreeView ptView, out string pErrMsg)
        {
            int vBatchNo = 0;
            int vInvoiceNo = 0;
            int vTo = 0;
            int vQty = 0;
int vSeqNo= 0;
            string vErrMsg = "";
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                vBatchNo = Convert.ToInt32(vNodeResult.SelectSingleNode("BATCH_NO").InnerText);
                vSeqNo = Convert.ToInt32(vNodeResult.SelectSingleNode("SEQ_NO").InnerText);
                XmlNodeList vNodeRecords = vNodeResult.SelectNodes("Record");
                if (vBatchNo > 0 && vSeqNo > 0)
                {
                    foreach (TreeNode vCurrentTreeNode in ptView.Nodes)
                    {
                        ptView.SelectedNode = vCurrentTreeNode;
                        TreeViewUtils.NodeObj vCurrentNode = (TreeViewUtils.NodeObj)vCurrentTreeNode.Tag;
                        if (vCurrentNode.BatchNo == vBatchNo && vCurrentNode.SeqNo == vSeqNo)
                        {
                            foreach (TreeNode vChildPendingTreeNode in vCurrentTreeNode.Nodes)
                            {
                                ptView.SelectedNode = vChildPendingTreeNode;
                                vCurrentNode = (TreeViewUtils.NodeObj)vChildPendingTreeNode.Tag;

                                // The method returns after the first "BO" child, so any later BO
                                // children stay as they were.
                                if (vCurrentNode.NodeType == "BO")
                                {
                                    vChildPendingTreeNode.Nodes.Clear();
                                    foreach (XmlNode xTRX in vNodeRecords)
                                    {
                                        vInvoiceNo = Convert.ToInt32(xTRX.SelectSingleNode("INVOICE_NO").InnerText);
                                        vTo = Convert.ToInt32(xTRX.SelectSingleNode("TRANSFERT_NO").InnerText);
                                        vQty = Convert.ToInt32(xTRX.SelectSingleNode("QTY_BO").InnerText);

                                        // An invoice number takes priority over a transfer number.
                                        // A record with both at zero adds no node.
                                        if (vInvoiceNo > 0)
                                            TreeViewUtils.CreateInvoiceDetailNode(vChildPendingTreeNode, vInvoiceNo , vQty);
                                        else if (vTo > 0)
                                                TreeViewUtils.CreateTransfertDetailNode(vChildPendingTreeNode, vTo, vQty);
                                    }
                                    ptView.SelectedNode = vChildPendingTreeNode;
                                    pErrMsg = vErrMsg;
                                    return vSeqNo;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                vErrMsg = err.Message;
            }
            pErrMsg = vErrMsg;
            return vSeqNo;
        }
        #endregion


        /// <summary>
        /// Returns the close-batch status code. It is read from Result/ERROR_CODE when present, and
        /// otherwise from a root-level Error element. Only a positive code produces a message. For
        /// example, a reply of the form &lt;x&gt;&lt;Error&gt;3&lt;/Error&gt;&lt;/x&gt; returns 3
        /// with "Problem While Closing Batch, Error: 3". If neither element can be read, 0 is
        /// returned with the exception message, so 0 alone does not mean success.
        /// </summary>
        public static int ReceiveCloseBatchXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            string vErrMsg = "";
            int vResult = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                // Any failure on the Result path, whether a missing node or a bad number, falls
                // through to the Error element.
                try
                {
                    XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                    vResult = Convert.ToInt32(vNodeResult.SelectSingleNode("ERROR_CODE").InnerText);
                }
                catch
                {
                    vResult = Convert.ToInt32(vDocElem.SelectSingleNode("Error").InnerText);
                }
                // Negative codes leave the message empty, just like zero.
                if (vResult > 0)
                {
                    vErrMsg = "Problem While Closing Batch, Error: " + Convert.ToString(vResult);
                }
            }
            catch (Exception err)
            {
                vErrMsg = "Problem While Closing Batch - " + err.Message;
            }
            pErrMsg = vErrMsg;
            return vResult;
        }

        /// <summary>
        /// Same two-path status read as ReceiveCloseBatchXml, with its own message text for the
        /// load-missing-products reply.
        /// </summary>
        public static int ReceiveLoadMissingsProdsXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            string vErrMsg = "";
            int vResult = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                try
                {
                    XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");
                    vResult = Convert.ToInt32(vNodeResult.SelectSingleNode("ERROR_CODE").InnerText);
                }
                catch
                {
                    vResult = Convert.ToInt32(vDocElem.SelectSingleNode("Error").InnerText);
                }
                if (vResult > 0)
                {
                    vErrMsg = "Problem While Receiving Load Missing Prods, Error: " + Convert.ToString(vResult);
                }
            }
            catch (Exception err)
            {
                vErrMsg = "Problem While Receiving Load Missing Prods - " + err.Message;
            }
            pErrMsg = vErrMsg;
            return vResult;

        }

        /// <summary>
        /// Reads the two not-in counts from Result into the out parameters. They are assigned after
        /// the try block, so they keep whatever was read before a failure.
        /// </summary>
        public static void ReceiveCloseBatchInvXml(XmlDocument pDocReceived, out string pErrMsg, out int pNbItemNotIn, out int pNbItemNotInQty)
        {
            string vErrMsg = "";
            int vNbItemNotIn = 0;
            int vNbItemNotInQty = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;
                XmlNode vNodeResult = vDocElem.SelectSingleNode("Result");

                    // If this read fails, both counts stay zero. If only the second read fails,
                    // the first count is kept.
                    vNbItemNotIn = Convert.ToInt32(vNodeResult.SelectSingleNode("Nb_Item_Not_In").InnerText);
                    vNbItemNotInQty = Convert.ToInt32(vNodeResult.SelectSingleNode("Nb_Item_Not_In_Qty").InnerText);
         
            }
            catch (Exception err)
            {
                vErrMsg = "Problem While Closing Batch - " + err.Message;
            }
            pErrMsg = vErrMsg;
            pNbItemNotIn= vNbItemNotIn;
            pNbItemNotInQty= vNbItemNotInQty;
        }

        /// <summary>
        /// Sets STATUS_NO to 0 on the detail row matching the reply's batch and sequence numbers.
        /// It returns the batch number and passes the sequence number out. The table is left
        /// unchanged when no row matches.
        /// </summary>
        public static int ReceiveCloseActiveTreeItemXml(
            XmlDocument pDocReceived,
            out string pErrMsg,
            dmScan.UpcBatchDetailDataTable pTreeItemsTable, out int pSeqNo)
        {
            string vErrMsg = "";
            int vBatchNo = 0;
            int vSeqNo = 0;
            try
            {
                XmlNode vDocElem = pDocReceived.DocumentElement;

                // A missing or non-numeric BATCH_NO or SEQ_NO resets both to zero, so the lookup
                // below then uses the key (0, 0) instead of failing.
                try
                {
                    XmlNode vNode = vDocElem.SelectSingleNode("Result");
                    vBatchNo = Convert.ToInt32(vNode.SelectSingleNode("BATCH_NO").InnerText);
                    vSeqNo = Convert.ToInt32(vNode.SelectSingleNode("SEQ_NO").InnerText);
                }
                catch
                {
                    vBatchNo = 0;
                    vSeqNo = 0;
                }
                object[] findTheseVals = new object[2];
                findTheseVals[0] = vBatchNo;
                findTheseVals[1] = vSeqNo;

                // Rows.Find needs the table's two-column primary key, batch then sequence. Without
                // it, Find throws and the outer catch reports the error.
                DataRow row = pTreeItemsTable.Rows.Find(findTheseVals);
                if (row != null)
                    row["STATUS_NO"] = 0;

            }
            catch (Exception err)
            {
                vErrMsg = "Problem While Receving Close Active Tree Item - " + err.Message;
            }
            pErrMsg = vErrMsg;
            pSeqNo= vSeqNo;
            return vBatchNo;
        }
        #endregion
    }
}
