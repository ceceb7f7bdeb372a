/*
 * Turns the server's XML replies into out values and rows of typed DataTables for the scanning
 * screens. Each Receive method reads the root's Result element, picks named child elements and
 * converts their text with Convert. Errors are caught and handed back as a message in pErrMsg
 * instead of being thrown. The batch-detail readers share the class-level counter FNewSeqNo:
 * ReceiveTreeItemsXml raises it to the highest SEQ_NO it sees, and both it and ReceiveScanNodeXml
 * take the next number for lines whose SEQ_NO is 0. Loading the tree first therefore keeps local
 * numbers above the server's numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;

using PelbeTor;

namespace BC_XmlTrx
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using PelbeTor.dm;
    using BC_frmScanMain;
    using System.Data;
    using System.Data.SqlClient;

    /*<summary>
            Handles for XML tranx
         </summary>*/
    public partial class BCXmlTrx
    {
        public const int RETURN_PRODUCT = 7;
        public const int RETURN_CORE = 8;
        public const int RETURN_DEFECT = 9;

        /// <summary>
        /// Static slot for a multi-product selection table, set by InitBCXmlTrx; the ScanItem
        /// readers below fill the table passed to them as a parameter, not this field.
        /// </summary>
        public static PelbeTor.dm.dmScan.MultiProdSelDataTable MultiProdSelTable = null;

        /*<summary>
            Initialization
         </summary>*/
        public static void InitBCXmlTrx(PelbeTor.dm.dmScan.MultiProdSelDataTable pMultiProdSelTable)
        {
            // Stores the reference, so later changes to the caller's table show through this
            // field.
            MultiProdSelTable = pMultiProdSelTable;
        }

        /*<summary>
                Handling of the Login response
            </summary>*/
        public static int ReceiveLoginRespXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            // The server's LoginResult number is returned as is; a number that matches none of the
            // cases below comes back with an empty message.
            int userId = 0;
            string retMsg = string.Empty;

            try
            {
                // A missing Result or LoginResult element makes SelectSingleNode return null, and
                // the InnerText access then throws into the catch, which reports loginError.
                XmlNode nodeColl = pDocReceived.DocumentElement;
                string tmpUserId = "";

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                tmpUserId = returnNode.SelectSingleNode("LoginResult").InnerText;
                // Convert.ToInt32 throws on non-numeric text such as "abc", and that case also
                // ends in the catch.
                userId = Convert.ToInt32(tmpUserId);

                // Maps each known result code to the message shown to the user; loginOk leaves the
                // message empty.
                switch (userId)
                {
                    case (int)BC_AppLogin.LoginResult.loginOk: 
                        retMsg = ""; 
                        break;
                    case (int)BC_AppLogin.LoginResult.loginInvalidUser:
                        retMsg = "User Code is Invalid"; 
                        break;
                    case (int)BC_AppLogin.LoginResult.loginInvalidPassword:
                        retMsg = "Password is Invalid"; 
                        break;
                    case (int)BC_AppLogin.LoginResult.loginNoStoreAccess:
                        retMsg = "User doesn't have Bar Code Store Access"; 
                        break;
                    case (int)BC_AppLogin.LoginResult.loginNoBarCodeAccess:
                        retMsg = "User doesn't have Bar Code Access"; 
                        break;
                    case (int)BC_AppLogin.LoginResult.loginError:
                        retMsg = "Login Error; please contact Jalvabex Technologies"; 
                        break;
                }

            }
            catch (Exception er)
            {
                // Any parse failure is reported as loginError with the exception text, so no
                // exception leaves this method.
                retMsg = er.Message;
                userId = (int)BC_AppLogin.LoginResult.loginError;
            }

            // The message and code are assigned after the try, so the success path and the failure
            // path share one exit.
            pErrMsg = retMsg;
            return userId;
        }

        /*<summary>
            Handling of the User Access response
         </summary>*/
        public static void ReceiveUserAccessRespXml(XmlDocument pDocReceived,
                                                    out int pObjSec,
                                                    List<int> pObjSecVerified, 
                                                    out string pErrMsg)
        {
            // The caller's list is cleared before parsing starts, so after a failure it holds only
            // the entries added before the error.
            pObjSecVerified.Clear();
            
            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                // pErrMsg and pObjSec are assigned on every path, as out parameters require: here
                // on success and in the catch on failure.
                pErrMsg = "";
                // ACCESS_MOD must exist and be numeric; otherwise the catch sets pObjSec to 0 and
                // returns the exception text.
                pObjSec = Convert.ToInt32(returnNode.SelectSingleNode("ACCESS_MOD").InnerText);

                // Every direct child of Result named OBJ_SEC_VERIFIED adds one number, so repeated
                // elements give several entries; e.g. children holding 3 and 5 give the list [3,
                // 5]. A non-numeric entry ends the loop through the catch.
                foreach (XmlNode  xNode in returnNode.ChildNodes )
                {
                    // LocalName is compared, so a namespace prefix on the element does not stop
                    // the match.
                    if (xNode.LocalName == "OBJ_SEC_VERIFIED")
                    {
                        pObjSecVerified.Add(Convert.ToInt32(xNode.InnerText));
                    }
                }
            }
            catch (Exception er)
            {
                pErrMsg = er.Message;
                pObjSec = 0;
            }

        }

        /*<summary>
            Handling of the getScanInfo response
         </summary>*/
        public static int ReceiveGetScanInfoRespXml(XmlDocument pDocReceived, out string pDesc1, out string pDesc2, out string pJMSDBName, out string pExtDBName, out PickingListSorting pPickingListSorting, out string pErrMsg)
        {
            string retMsg = "";

            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;
                string store_no = "0";

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                // STORE_NO is kept as text and converted only after the options are read, so a
                // missing option element fails the whole call even when the store number is valid.
                store_no = returnNode.SelectSingleNode("STORE_NO").InnerText;
                pDesc1 = returnNode.SelectSingleNode("DESC_1").InnerText;
                pDesc2 = returnNode.SelectSingleNode("DESC_2").InnerText;

                XmlNode subReturnNode;
                // JMS_Database, External_Database and BC_PICKING_TYPE sit one level deeper, under
                // Result/Options.
                subReturnNode = returnNode.SelectSingleNode("Options");
                pJMSDBName = subReturnNode.SelectSingleNode("JMS_Database").InnerText;
                pExtDBName = subReturnNode.SelectSingleNode("External_Database").InnerText;

                Int32 tmpPickingListSorting = Convert.ToInt32(subReturnNode.SelectSingleNode("BC_PICKING_TYPE").InnerText);

                // 1 maps to ByLocalisation, 2 to ByProduct, and any other number, such as 0 or 3,
                // to NotSorted.
                switch (tmpPickingListSorting)
                {
                    case 1:
                        pPickingListSorting = PickingListSorting.ByLocalisation;
                        break;
                    case 2:
                        pPickingListSorting = PickingListSorting.ByProduct;
                        break;
                    default:
                        pPickingListSorting = PickingListSorting.NotSorted;
                        break;
                }

                // The store number is the return value; 0 or a negative number such as -1 comes
                // back with the store or scanner message, while a positive one comes back with an
                // empty message.
                int retCode = Convert.ToInt32(store_no);
                if (retCode <= 0)
                {
                    retMsg = "Invalid Store No. or Scanner ID is Not Defined";
                }

                pErrMsg = retMsg;
                return retCode;
            }
            catch (Exception er)
            {
                // On any failure every out parameter gets a default and 0 is returned, the same
                // return value as an undefined store, but with the exception text as the message.
                pDesc1 = "";
                pDesc2 = "";
                pExtDBName = "";
                pJMSDBName = "";
                pPickingListSorting = PickingListSorting.NotSorted;
                pErrMsg = er.Message;
                return 0;
            }
        }

        /*<summary>
            Handling of the active batches response
         </summary>*/
        public static bool ReceiveActiveBatchXml(XmlDocument pDocReceived,
                                                 dmScan.UpcActiveBatchDataTable BatchTable,
                                                 out string pErrMsg,
                                                 BC_UserModuleAccess.UserModuleAccess pUserModAcc,
                                                 BC_StoreAccess.StoreAccess pStoreAcc)
        {
            // Becomes true once at least one record is added; a reply whose records are all
            // filtered out returns false with an empty message.
            bool retCode = false;
            string retMsg = "";

            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                // Without a Result element the table is left unchanged and false is returned; with
                // one, the table is cleared before any record is read, so a failure partway leaves
                // only the rows added so far.
                if (returnNode != null)
                {
                    BatchTable.Rows.Clear();
                
                    XmlNodeList lstNodes;
                    lstNodes = returnNode.SelectNodes("Record");

                    foreach (XmlNode xNode in lstNodes) 
                    {
                        // Seven values in table column order: BATCH_NO, the type label, PICK_TYPE,
                        // PROFORMA_REF, NB_PROD, QTY_SCAN (or 0) and USER_NAME.
                        object[] aRecord = new object[7];

                        aRecord[0] = Convert.ToInt32(xNode.SelectSingleNode("BATCH_NO").InnerText);
                        string batchType = xNode.SelectSingleNode("BATCH_TYPE").InnerText;

                        // Inventory batches are kept only when the user's module access allows
                        // them: FCNT needs FreeInventory, and CCNT or PCNT need CyclicInventory.
                        // Batches that fail the check are skipped without any message.
                        if ((batchType == "FCNT" && (pUserModAcc.FreeInventory)) ||
                            ((batchType == "CCNT" || batchType == "PCNT") && (pUserModAcc.CyclicInventory)))
                        {
                            // The inventory codes are swapped for display labels, e.g. CCNT
                            // becomes Cycle, so later code sees the labels and not the codes.
                            if (batchType == "FCNT")
                            {
                                batchType = "Free";
                            }
                            if (batchType == "CCNT")
                            {
                                batchType = "Cycle";
                            }
                            if (batchType == "PCNT")
                            {
                                batchType = "Partial";
                            }
                            aRecord[1] = batchType;
                            aRecord[2] = "";
                            aRecord[3] = "";
                            aRecord[4] = Convert.ToInt32(xNode.SelectSingleNode("NB_PROD").InnerText);
                            // Inventory batches have no scanned quantity in this table and store 0
                            // there.
                            aRecord[5] = 0;
                            aRecord[6] = xNode.SelectSingleNode("USER_NAME").InnerText;

                            BatchTable.Rows.Add(aRecord);
                            retCode = true;
                        }
                        else if (batchType == "GEN" || batchType == "REC")
                        {
                            aRecord[1] = batchType;
                            aRecord[2] = "";
                            aRecord[3] = xNode.SelectSingleNode("PROFORMA_REF").InnerText;
                            aRecord[4] = Convert.ToInt32(xNode.SelectSingleNode("NB_PROD").InnerText);
                            aRecord[5] = 0;
                            aRecord[6] = xNode.SelectSingleNode("USER_NAME").InnerText;

                            BatchTable.Rows.Add(aRecord);
                            retCode = true;
                        }
                        else if (batchType == "PICK")
                        {
                            // PICK batches are filtered by store access for each pick type: CMD or
                            // ORD need PickupOrder, RET needs PickupReturn and TRX needs
                            // PickupTransfer; any other pick type is dropped.
                            string pickType = xNode.SelectSingleNode("PICK_TYPE").InnerText;

                            // && binds tighter than ||, so each pick-type test is paired only with
                            // its own access flag.
                            if ((pickType == "CMD" || pickType == "ORD") && (pStoreAcc.PickupOrder) ||
                                pickType == "RET" && (pStoreAcc.PickupReturn) ||
                                pickType == "TRX" && (pStoreAcc.PickupTransfer))
                            {
                                // For pick batches the type column stays empty and the pick type
                                // goes in the next column.
                                aRecord[1] = "";
                                aRecord[2] = pickType;
                                aRecord[3] = xNode.SelectSingleNode("PROFORMA_REF").InnerText;
                                aRecord[4] = Convert.ToInt32(xNode.SelectSingleNode("NB_PROD").InnerText);
                                // QTY_SCAN is stored as raw text here, unlike NB_PROD, which is
                                // converted to an integer first.
                                aRecord[5] = xNode.SelectSingleNode("QTY_SCAN").InnerText;
                                aRecord[6] = xNode.SelectSingleNode("USER_NAME").InnerText;

                                BatchTable.Rows.Add(aRecord);
                                retCode = true;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Any exception ends the loop; rows already added stay in the table and retCode
                // keeps its value.
                retMsg = er.Message;
            }

            pErrMsg = retMsg;
            return retCode;
        }

        /*<summary>
            Handling of the return batches response
         </summary>*/ 
        public static bool ReceiveReturnBatchXml(XmlDocument pDocReceived,
                                                 dmScan.ReturnBatchDataTable table,
                                                 out string pErrMsg,
                                                 BC_UserModuleAccess.UserModuleAccess pUserModAcc,
                                                 BC_StoreAccess.StoreAccess pStoreAcc)
        {
            bool retCode = false;
            string retMsg = "";

            try
            {
                XmlNode nodeCollection = pDocReceived.DocumentElement;

                XmlNode returnNode;
                returnNode = nodeCollection.SelectSingleNode("Result");

                // The table is cleared only when a Result element exists; otherwise it keeps its
                // old rows and false is returned.
                if (returnNode != null)
                {
                    table.Rows.Clear();

                    XmlNodeList records;
                    records = returnNode.SelectNodes("Record");

                    foreach (XmlNode record in records)
                    {
                        string usrName;
                        // The user name comes from USER_NAME when exactly one is present,
                        // otherwise from CREATEDBYUSER if present. Otherwise MODIFIEDBYUSER is
                        // used when it is present and not blank, and else the name is left blank.
                        if (record.SelectNodes("USER_NAME").Count == 1)
                            usrName = record.SelectSingleNode("USER_NAME").InnerText;
                        else if (record.SelectNodes("CREATEDBYUSER").Count == 1)
                            usrName = record.SelectSingleNode("CREATEDBYUSER").InnerText;
                        else if (record.SelectNodes("MODIFIEDBYUSER").Count == 1 && record.SelectSingleNode("MODIFIEDBYUSER").InnerText.Trim() != "")
                            usrName = record.SelectSingleNode("MODIFIEDBYUSER").InnerText;
                        else
                            usrName = "";

                        // Values go in table column order. SUP_NO, QTY_SCAN and BATCH_NO must be
                        // integers, and PROFORMA_REF, BATCH_TYPE and MODIFIEDON must be present,
                        // or the record throws and parsing stops. MODIFIEDON is passed on as text.
                        table.Rows.Add(Convert.ToInt32(record.SelectSingleNode("SUP_NO").InnerText),
                                       record.SelectSingleNode("PROFORMA_REF").InnerText,
                                       record.SelectSingleNode("BATCH_TYPE").InnerText,
                                       Convert.ToInt32(record.SelectSingleNode("QTY_SCAN").InnerText),
                                       Convert.ToInt32(record.SelectSingleNode("BATCH_NO").InnerText),
                                       usrName,
                                       record.SelectSingleNode("MODIFIEDON").InnerText
                                       );
                        // True once any record is added, so an empty Result returns false with an
                        // empty message.
                        retCode = true;
                    }
                }
            }
            catch (Exception er)
            {
                // Rows added before the failing record remain in the table.
                retMsg = er.Message;
            }

            pErrMsg = retMsg;
            return retCode;
        }

        /*<summary>
            Handling of the assigned purchases response
         </summary>*/
        public static bool ReceiveGetAssignedPurchXml(XmlDocument pDocReceived, dmScan.OrderSelectDataTable pOrdersTable, out string pErrMsg)
        {
            bool retCode = false;
            string retMsg = "";

            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                // Same pattern as the batch readers: no Result leaves the table as it was, and
                // otherwise the table is cleared before the records are read.
                if (returnNode != null)
                {
                    pOrdersTable.Rows.Clear();

                    XmlNodeList lstNodes;
                    lstNodes = returnNode.SelectNodes("Record");

                    foreach (XmlNode xNode in lstNodes)
                    {
                        object[] aRecord = new object[6];

                        // The first column gets a single space rather than a value from the XML.
                        aRecord[0] = " ";
                        aRecord[1] = Convert.ToInt32(xNode.SelectSingleNode("SUP_NO").InnerText);
                        aRecord[2] = Convert.ToInt32(xNode.SelectSingleNode("PURCH_NO").InnerText);
                        // DATE_REC goes through FormatStrToDateTime, while the numeric fields use
                        // Convert.
                        aRecord[3] = FormatStrToDateTime(xNode.SelectSingleNode("DATE_REC").InnerText);
                        aRecord[4] = Convert.ToInt32(xNode.SelectSingleNode("QTY_ITEMS").InnerText);
                        aRecord[5] = Convert.ToDouble(xNode.SelectSingleNode("TOTAL_DOL").InnerText);
                        pOrdersTable.Rows.Add(aRecord);

                        retCode = true;
                    }
                }
            }
            catch (Exception er)
            {
                // A failing record stops the loop; earlier orders stay in the table and retCode
                // keeps its value.
                retMsg = er.Message;
            }

            pErrMsg = retMsg;
            return retCode;
        }

        /*<summary>
                Handling of the scanAppend response for Tree
            </summary>*/
        public static bool ReceiveTreeItemsXml(XmlDocument pDocReceived,
                                               dmScan.UpcBatchDetailDataTable treeItemsTable,
                                               out string pErrMsg)
        {
            bool retCode = false;
            string retMsg = "";
 
            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                // There is no null check here: a missing Result throws at SelectNodes and is
                // reported through the catch, with the table unchanged. The table is also not
                // cleared, so rows are appended to any already present.
                returnNode = nodeColl.SelectSingleNode("Result");

                XmlNodeList lstNodes;
                lstNodes = returnNode.SelectNodes("Record");

                foreach (XmlNode xNode in lstNodes)
                {
                    // 47 values in batch-detail column order, the same layout that
                    // ReceiveScanNodeXml builds.
                    object[] aRecord = new object[47];

                    aRecord[0] = Convert.ToInt32(xNode.SelectSingleNode("BATCH_NO").InnerText);
                    aRecord[1] = Convert.ToInt32(xNode.SelectSingleNode("SEQ_NO").InnerText);
                    // The shared counter is raised to the largest SEQ_NO seen so far; e.g. records
                    // 4, 9, 0 in that order leave it at 9, and the 0 record is then numbered 10.
                    if (FNewSeqNo < Convert.ToInt32(xNode.SelectSingleNode("SEQ_NO").InnerText))
                    {
                        FNewSeqNo = Convert.ToInt32(xNode.SelectSingleNode("SEQ_NO").InnerText);
                    }
                    // STORE_NO, STATUS_NO and the three IS_VALID flags are Int16, so a value above
                    // 32767 throws OverflowException and stops the load.
                    aRecord[2] = Convert.ToInt16(xNode.SelectSingleNode("STORE_NO").InnerText);
                    aRecord[3] = Convert.ToInt16(xNode.SelectSingleNode("STATUS_NO").InnerText);
                    aRecord[4] = xNode.SelectSingleNode("LINE_CODE").InnerText;
                    aRecord[5] = xNode.SelectSingleNode("ITEM_CODE").InnerText;
                    aRecord[6] = Convert.ToInt32(xNode.SelectSingleNode("PROD_NO").InnerText);
                    aRecord[7] = xNode.SelectSingleNode("LINE_CODE_M").InnerText;
                    aRecord[8] = xNode.SelectSingleNode("ITEM_CODE_M").InnerText;
                    aRecord[9] = xNode.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                    aRecord[10] = xNode.SelectSingleNode("DESCRIPTION_M").InnerText;
                    aRecord[11] = xNode.SelectSingleNode("ALT_KEY").InnerText;
                    aRecord[12] = xNode.SelectSingleNode("UPC_SCAN").InnerText;
                    aRecord[13] = xNode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    aRecord[14] = xNode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                    aRecord[15] = Convert.ToInt32(xNode.SelectSingleNode("UPC_PKG_QTY").InnerText);
                    aRecord[16] = Convert.ToInt32(xNode.SelectSingleNode("GUN_NO").InnerText);
                    aRecord[17] = Convert.ToInt32(xNode.SelectSingleNode("QTY_SCAN").InnerText);
                    aRecord[18] = Convert.ToInt32(xNode.SelectSingleNode("QTY_SCAN_ORI").InnerText);
                    aRecord[19] = Convert.ToInt32(xNode.SelectSingleNode("NEW_BATCH_NO").InnerText);
                    aRecord[20] = Convert.ToInt32(xNode.SelectSingleNode("QTY_ASSIGN").InnerText);
                    aRecord[21] = Convert.ToInt32(xNode.SelectSingleNode("QTY_SENT").InnerText);
                    aRecord[22] = Convert.ToInt32(xNode.SelectSingleNode("QTY_ORDER").InnerText);
                    aRecord[23] = Convert.ToInt16(xNode.SelectSingleNode("IS_VALID").InnerText);
                    aRecord[24] = Convert.ToInt16(xNode.SelectSingleNode("IS_VALID_BATCH").InnerText);
                    aRecord[25] = Convert.ToInt16(xNode.SelectSingleNode("IS_VALID_PROD").InnerText);
                    aRecord[26] = Convert.ToInt32(xNode.SelectSingleNode("QTY_STOCK").InnerText);
                    aRecord[27] = Convert.ToInt32(xNode.SelectSingleNode("MIN_QTY").InnerText);
                    aRecord[28] = Convert.ToInt32(xNode.SelectSingleNode("MAX_QTY").InnerText);
                    aRecord[29] = Convert.ToInt32(xNode.SelectSingleNode("BO").InnerText);
                    aRecord[30] = Convert.ToInt32(xNode.SelectSingleNode("MTH_SOLD").InnerText);
                    aRecord[31] = Convert.ToInt32(xNode.SelectSingleNode("YTD_SOLD").InnerText);
                    aRecord[32] = xNode.SelectSingleNode("MESSAGE_SYS").InnerText;
                    aRecord[33] = xNode.SelectSingleNode("CREATEDBYUSER").InnerText;
                    aRecord[34] = FormatStrToDateTime(xNode.SelectSingleNode("CREATEDON").InnerText);
                    aRecord[35] = xNode.SelectSingleNode("MODIFIEDBYUSER").InnerText;
                    aRecord[36] = FormatStrToDateTime(xNode.SelectSingleNode("MODIFIEDON").InnerText);
                    // Column 37 repeats QTY_SCAN here; ReceiveScanNodeXml fills the same column
                    // from NEW_QTY_SCAN when that value is non-zero.
                    aRecord[37] = Convert.ToInt32(xNode.SelectSingleNode("QTY_SCAN").InnerText);
                    aRecord[38] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_SEQ").InnerText);
                    aRecord[39] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_SCAN_TOTAL").InnerText);
                    aRecord[40] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_TRX_NINJA").InnerText);
                    aRecord[41] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_STOCK_FIRST").InnerText);
                    aRecord[42] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_VAR").InnerText);
                    aRecord[43] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_VAR_TOTAL").InnerText);
                    aRecord[44] = Convert.ToDouble(xNode.SelectSingleNode("PHYS_VAR_TOTAL_DOL").InnerText);
                    aRecord[45] = Convert.ToInt32(xNode.SelectSingleNode("PHYS_STOCK_AFTER").InnerText);
                    aRecord[46] = Convert.ToDouble(xNode.SelectSingleNode("COST").InnerText);
                    // An error while numbering or adding this row is recorded in the message but
                    // does not stop the loop, and retCode is still set to true.
                    try
                    {
                        // A server SEQ_NO of 0 means the line has no sequence yet, and it takes the
                        // next local number, as in ReceiveScanNodeXml. The running maximum was
                        // already raised from the SEQ_NO of this and the earlier records above.
                        if (Convert.ToInt32(aRecord[1]) == 0)
                        {
                            FNewSeqNo = FNewSeqNo + 1;
                            aRecord[1] = FNewSeqNo;
                        }
                        treeItemsTable.Rows.Add(aRecord);
                    }
                    catch (Exception er)
                    {
                        retMsg = er.Message;
                    }
                    retCode = true;
                }
            }
            catch (Exception er)
            {
                // A failure reading any field stops the loop; rows added before it remain in the
                // table.
                retMsg = er.Message;
            }

            pErrMsg = retMsg;
            return retCode;
        }

        /*<summary>
            Handling of the scanAppend response for Tree
         </summary>*/
        public static bool ReceiveScanNodeXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable treeItemsTable,
                                              out int pSeqNo, out int pStatusNo, out string pErrMsg)
        {
            bool retCode = false;
            string retMsg = "";
            // Declared outside the try so the out values at the end can be read from it after a
            // failure; unread slots are null, and Convert.ToInt32 of null gives 0.
            object[] aRecord = new object[47];

            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                // The scan reply carries one line directly under Result, not wrapped in Record
                // elements.
                returnNode = nodeColl.SelectSingleNode("Result");

                aRecord[0] = Convert.ToInt32(returnNode.SelectSingleNode("BATCH_NO").InnerText);
                aRecord[1] = Convert.ToInt32(returnNode.SelectSingleNode("SEQ_NO").InnerText);
                aRecord[2] = Convert.ToInt16(returnNode.SelectSingleNode("STORE_NO").InnerText);
                aRecord[3] = Convert.ToInt16(returnNode.SelectSingleNode("STATUS_NO").InnerText);
                aRecord[4] = returnNode.SelectSingleNode("LINE_CODE").InnerText;
                aRecord[5] = returnNode.SelectSingleNode("ITEM_CODE").InnerText;
                aRecord[6] = Convert.ToInt32(returnNode.SelectSingleNode("PROD_NO").InnerText);
                aRecord[7] = returnNode.SelectSingleNode("LINE_CODE_M").InnerText;
                aRecord[8] = returnNode.SelectSingleNode("ITEM_CODE_M").InnerText;
                aRecord[9] = returnNode.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                aRecord[10] = returnNode.SelectSingleNode("DESCRIPTION_M").InnerText;
                aRecord[11] = returnNode.SelectSingleNode("ALT_KEY").InnerText;
                aRecord[12] = returnNode.SelectSingleNode("UPC_SCAN").InnerText;
                aRecord[13] = returnNode.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                aRecord[14] = returnNode.SelectSingleNode("UPC_PKG_UNIT").InnerText;
                aRecord[15] = Convert.ToInt32(returnNode.SelectSingleNode("UPC_PKG_QTY").InnerText);
                aRecord[16] = Convert.ToInt32(returnNode.SelectSingleNode("GUN_NO").InnerText);
                aRecord[17] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_SCAN").InnerText);
                aRecord[18] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_SCAN_ORI").InnerText);
                aRecord[19] = Convert.ToInt32(returnNode.SelectSingleNode("NEW_BATCH_NO").InnerText);
                aRecord[20] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_ASSIGN").InnerText);
                aRecord[21] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_SENT").InnerText);
                aRecord[22] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_ORDER").InnerText);
                aRecord[23] = Convert.ToInt16(returnNode.SelectSingleNode("IS_VALID").InnerText);
                aRecord[24] = Convert.ToInt16(returnNode.SelectSingleNode("IS_VALID_BATCH").InnerText);
                aRecord[25] = Convert.ToInt16(returnNode.SelectSingleNode("IS_VALID_PROD").InnerText);
                aRecord[26] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_STOCK").InnerText);
                aRecord[27] = Convert.ToInt32(returnNode.SelectSingleNode("MIN_QTY").InnerText);
                aRecord[28] = Convert.ToInt32(returnNode.SelectSingleNode("MAX_QTY").InnerText);
                aRecord[29] = Convert.ToInt32(returnNode.SelectSingleNode("BO").InnerText);
                aRecord[30] = Convert.ToInt32(returnNode.SelectSingleNode("MTH_SOLD").InnerText);
                aRecord[31] = Convert.ToInt32(returnNode.SelectSingleNode("YTD_SOLD").InnerText);
                aRecord[32] = returnNode.SelectSingleNode("MESSAGE_SYS").InnerText;
                aRecord[33] = returnNode.SelectSingleNode("CREATEDBYUSER").InnerText;
                aRecord[34] = FormatStrToDateTime(returnNode.SelectSingleNode("CREATEDON").InnerText);
                // The modifying-user column is set empty instead of being read from the reply.
                aRecord[35] = "";
                aRecord[36] = FormatStrToDateTime(returnNode.SelectSingleNode("MODIFIEDON").InnerText);
                // Column 37 takes NEW_QTY_SCAN when it is non-zero and QTY_SCAN otherwise; e.g.
                // QTY_SCAN 5 with NEW_QTY_SCAN 0 stores 5, and with NEW_QTY_SCAN 8 it stores 8.
                if (Convert.ToInt32(returnNode.SelectSingleNode("NEW_QTY_SCAN").InnerText) == 0)
                {
                    aRecord[37] = Convert.ToInt32(returnNode.SelectSingleNode("QTY_SCAN").InnerText);
                }
                else
                {
                    aRecord[37] = Convert.ToInt32(returnNode.SelectSingleNode("NEW_QTY_SCAN").InnerText);
                }
                aRecord[38] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_SEQ").InnerText);
                aRecord[39] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_SCAN_TOTAL").InnerText);
                aRecord[40] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_TRX_NINJA").InnerText);
                aRecord[41] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_STOCK_FIRST").InnerText);
                aRecord[42] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_VAR").InnerText);
                aRecord[43] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_VAR_TOTAL").InnerText);
                aRecord[44] = Convert.ToDouble(returnNode.SelectSingleNode("PHYS_VAR_TOTAL_DOL").InnerText);
                aRecord[45] = Convert.ToInt32(returnNode.SelectSingleNode("PHYS_STOCK_AFTER").InnerText);
                aRecord[46] = Convert.ToDouble(returnNode.SelectSingleNode("COST").InnerText);
                try
                {
                    // A SEQ_NO of 0 takes the next number from the shared counter; e.g. with the
                    // counter at 10 this row becomes 11 and the counter stays at 11. Unlike the
                    // tree loader, a non-zero SEQ_NO here does not raise the counter.
                    if (Convert.ToInt32(returnNode.SelectSingleNode("SEQ_NO").InnerText) == 0)
                    {
                        FNewSeqNo = FNewSeqNo + 1;
                        aRecord[1] = FNewSeqNo;
                    }
                    treeItemsTable.Rows.Add(aRecord);
                }
                catch (Exception er)
                {
                    retMsg = er.Message;
                }
                // True once every field has parsed, even if adding the row failed; in that case
                // the add error is in pErrMsg.
                retCode = true;
            }
            catch (Exception er)
            {
                retMsg = er.Message;
            }

            // pSeqNo returns the locally assigned number when one was given, so the caller
            // receives the number under which the row was stored.
            pSeqNo = Convert.ToInt32(aRecord[1]);
            pStatusNo = Convert.ToInt32(aRecord[3]);
            pErrMsg = retMsg;
            return retCode;
        }

        /*<summary>
            Handling of the ScanItem response
         </summary>*/
        public static string ReceiveScanItemXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable pTreeItemsTable,
                                                out int pRetbatchNo, out int pRetSeqNo, out int pStatusNo,
                                                out int pBackOrder, out int pQtyOrder, out int pPurchNo,
                                                dmScan.MultiProdSelDataTable pMultiProdSelTable,
                                                out string pErrMsg,
                                                string pType, out DataRow pRowInUpd)
        {
            // Passes an empty line, item and description and a quantity of 0, so a reply with
            // several records always fills the multi-product table instead of matching one record.
            return ReceiveScanItemXml(pDocReceived, pTreeItemsTable, out pRetbatchNo, out pRetSeqNo, out pStatusNo, out pBackOrder, out pQtyOrder, out pPurchNo, pMultiProdSelTable, out pErrMsg , "", "", "", 0, pType, out pRowInUpd);
        }

        /*<summary>
            Handling of the ScanItem response
         </summary>*/
        public static string ReceiveScanItemXml(XmlDocument pDocReceived, dmScan.UpcBatchDetailDataTable pTreeItemsTable, 
                                                out int pRetbatchNo, out int pRetSeqNo, out int pStatusNo,
                                                out int pBackOrder, out int pQtyOrder, out int pPurchNo,
                                                dmScan.MultiProdSelDataTable pMultiProdSelTable,
                                                out string pErrMsg, string pLine, string pItem, string pDesc, int pQty,
                                                string pType, out DataRow pRowInsUpd)
        {
            // Every out value starts at 0 or empty and is assigned at the end, so a failure
            // reports the values read before it and defaults for the rest.
            string retMsg = "";
            int retbatchNo = 0;
            int qtyOrder = 0;
            int purchNo = 0;
            int itemsCounts = 0;
            int retSeqNo = 0;
            int retStatusNo = 0;
            int backOrder = 0;
            string upc = "";
            bool multiPkgUpc = false;

            // Stays null unless a record is applied and UpdateOrInsertBatchDetailRow returns a
            // row.
            pRowInsUpd = null;

            try
            {
                XmlNode nodeColl = pDocReceived.DocumentElement;

                XmlNode returnNode;
                returnNode = nodeColl.SelectSingleNode("Result");

                XmlNodeList lstNodes;
                // A missing Result makes SelectNodes throw; the method then returns at once with
                // every out value at its default, an empty message and an empty UPC.
                try
                {
                    lstNodes = returnNode.SelectNodes("Record");
                }
                catch
                {
                    pRetbatchNo = retbatchNo;
                    pRetSeqNo = retSeqNo;
                    pStatusNo = retStatusNo;
                    pBackOrder = backOrder;
                    pQtyOrder = qtyOrder;
                    pPurchNo = purchNo;
                    pErrMsg = retMsg;
                    return upc;
                }

                // Records are counted first because the count decides the handling: one record is
                // applied directly, several need a choice, and none leaves every output at its
                // default.
                foreach (XmlNode xNode in lstNodes)
                {
                    itemsCounts = itemsCounts + 1;
                }

                if (itemsCounts == 1)
                {
                    try
                    {
                        XmlNode recordNode;
                        // SelectSingleNode returns the first Record, which here is the only one.
                        recordNode = returnNode.SelectSingleNode("Record");

                        retbatchNo = Convert.ToInt32(recordNode.SelectSingleNode("BATCH_NO").InnerText);
                        retSeqNo = Convert.ToInt32(recordNode.SelectSingleNode("SEQ_NO").InnerText);
                        retStatusNo = Convert.ToInt32(recordNode.SelectSingleNode("STATUS_NO").InnerText);
                        // The returned UPC is the package UPC when present, otherwise the unit
                        // UPC.
                        if (Convert.ToString(recordNode.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                        {
                            upc = Convert.ToString(recordNode.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                        }
                        else
                        {
                            upc = Convert.ToString(recordNode.SelectSingleNode("UPC_SCAN").InnerText);
                        }
                        backOrder = Convert.ToInt32(recordNode.SelectSingleNode("BO").InnerText);
                        qtyOrder = Convert.ToInt32(recordNode.SelectSingleNode("QTY_ORDER").InnerText);
                        purchNo = Convert.ToInt32(recordNode.SelectSingleNode("PURCH_NO").InnerText);

                        // The message from UpdateOrInsertBatchDetailRow replaces retMsg, so an
                        // empty message here means that call reported no error.
                        pRowInsUpd = UpdateOrInsertBatchDetailRow(retbatchNo, retSeqNo, retStatusNo,
                                                                  recordNode, pTreeItemsTable, false, out retMsg);
                    }
                    catch (Exception er)
                    {
                        retMsg = er.Message;
                    }
                }
                else if (itemsCounts > 1)
                {
                    // With a known line, item and positive quantity, the first record whose
                    // LINE_CODE and ITEM_CODE both match exactly is applied like a single record
                    // and the loop stops. If none match, nothing is updated and the outputs keep
                    // their defaults.
                    if (pLine != "" && pItem != "" && pQty > 0)
                    {
                        foreach (XmlNode xoNode in lstNodes)
                        {
                            try
                            {
                                if (Convert.ToString(xoNode.SelectSingleNode("LINE_CODE").InnerText) == pLine &&
                                    Convert.ToString(xoNode.SelectSingleNode("ITEM_CODE").InnerText) == pItem)
                                {
                                    retbatchNo = Convert.ToInt32(xoNode.SelectSingleNode("BATCH_NO").InnerText);
                                    retSeqNo = Convert.ToInt32(xoNode.SelectSingleNode("SEQ_NO").InnerText);
                                    retStatusNo = Convert.ToInt32(xoNode.SelectSingleNode("STATUS_NO").InnerText);
                                    if (Convert.ToString(xoNode.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "")
                                    {
                                        upc = Convert.ToString(xoNode.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                                    }
                                    else
                                    {
                                        upc = Convert.ToString(xoNode.SelectSingleNode("UPC_SCAN").InnerText);
                                    }
                                    backOrder = Convert.ToInt32(xoNode.SelectSingleNode("BO").InnerText);
                                    qtyOrder = Convert.ToInt32(xoNode.SelectSingleNode("QTY_ORDER").InnerText);
                                    purchNo = Convert.ToInt32(xoNode.SelectSingleNode("PURCH_NO").InnerText);

                                    pRowInsUpd = UpdateOrInsertBatchDetailRow(retbatchNo, retSeqNo, retStatusNo,
                                                                              xoNode, pTreeItemsTable, false, out retMsg);

                                    break;
                                }
                            }
                            catch (Exception er)
                            {
                                // An error in one record is recorded and the search moves on to
                                // the next record; a later match then overwrites retMsg through
                                // the update call.
                                retMsg = er.Message;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the user must choose: the table passed in is cleared and gets
                        // one row per record, and no batch-detail row is changed.
                        pMultiProdSelTable.Clear();
                     

                        foreach (XmlNode xoNode in lstNodes)
                        {
                            // These values are overwritten for each record, so after the loop they
                            // hold the last record's numbers; e.g. records A then B return B's
                            // batch, sequence, status and UPC.
                            retbatchNo = Convert.ToInt32(xoNode.SelectSingleNode("BATCH_NO").InnerText);
                            retSeqNo = Convert.ToInt32(xoNode.SelectSingleNode("SEQ_NO").InnerText);
                            retStatusNo = Convert.ToInt32(xoNode.SelectSingleNode("STATUS_NO").InnerText);

                            // This flag picks both the UPC and the quantity column: with a package
                            // UPC the row shows UPC_PKG_QTY, otherwise QTY_SCAN.
                            multiPkgUpc = (Convert.ToString(xoNode.SelectSingleNode("UPC_PKG_SCAN").InnerText) != "");
                            
                            if (multiPkgUpc)
                            {
                                upc = Convert.ToString(xoNode.SelectSingleNode("UPC_PKG_SCAN").InnerText);
                            }
                            else
                            {
                                upc = Convert.ToString(xoNode.SelectSingleNode("UPC_SCAN").InnerText);
                            }
                            backOrder = Convert.ToInt32(xoNode.SelectSingleNode("BO").InnerText);
                            qtyOrder = Convert.ToInt32(xoNode.SelectSingleNode("QTY_ORDER").InnerText);
                            purchNo = Convert.ToInt32(xoNode.SelectSingleNode("PURCH_NO").InnerText);

                            // Six text values in selection-table order: line code, item code,
                            // description, quantity, UPC and product number.
                            object[] newRow = new object[6];

                            newRow[0] = xoNode.SelectSingleNode("LINE_CODE").InnerText;
                            newRow[1] = xoNode.SelectSingleNode("ITEM_CODE").InnerText;
                            newRow[2] = xoNode.SelectSingleNode("DESCRIPTION_AUTO").InnerText;

                            if (multiPkgUpc)
                            {
                                newRow[3] = xoNode.SelectSingleNode("UPC_PKG_QTY").InnerText;
                            }
                            else
                            {
                                newRow[3] = xoNode.SelectSingleNode("QTY_SCAN").InnerText;
                            }
                            
                            newRow[4] = upc;
                            newRow[5] = xoNode.SelectSingleNode("PROD_NO").InnerText;

                            pMultiProdSelTable.Rows.Add(newRow);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Failures outside the per-record handlers, including any in the selection loop,
                // stop parsing and are reported here; the selection table keeps the rows already
                // added.
                retMsg = er.Message;
            }

            pBackOrder = backOrder;
            pQtyOrder = qtyOrder;
            pPurchNo = purchNo;
            pRetbatchNo = retbatchNo;
            pRetSeqNo = retSeqNo;
            pStatusNo = retStatusNo;
            pErrMsg = retMsg;

            // An empty string means no record was applied or listed, or the last one read carried
            // no UPC.
            return upc;
        }

    }
}
