/*
 * Parses XML replies from a server transaction service and builds XML requests for it, as static
 * members of the partial BCXmlTrx class. Each Receive* method takes a loaded XmlDocument and reads
 * children of a Result element under the root. It hands back a code, count or line code plus an
 * error message through an out parameter, and some also refill a typed dmScan table that the
 * caller passes in. Each Receive* method catches its own exceptions, so callers must check both
 * the returned value and the message. The request builders return either a list of text lines,
 * where caller strings pass through XmlText for escaping, or one string written with an XmlWriter
 * through WriteHeader and WriteXMLTags. Every request has a Transaction root whose Header holds
 * System, Type, GUN_NO, StoredProc and UserName.
 */
using System;
using System.Xml;
using PelbeTor.dm;

namespace BC_XmlTrx
{

    public partial class BCXmlTrx
    {
        /// <summary>
        /// Reads the add-line reply's code, first from Result/ERROR_CODE. If that path throws, it
        /// reads a top-level Error element instead; a missing node yields null and InnerText
        /// throws, and a non-numeric text makes Convert throw. A positive code sets a message with
        /// the number, so code 5 gives "Problem While Adding Line, Error: 5". Zero or a negative
        /// code leaves the message empty.
        /// </summary>
        public static int ReceiveAddLineXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            String msgErr = "";
            int errCode = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                try
                {
                    XmlNode xnResult = docElt.SelectSingleNode("Result");
                    errCode = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                }
                catch
                {
                    // If this fallback also fails, the outer catch sets the message but
                    // errCode stays 0, so callers must check pErrMsg and not only the
                    // return value to spot a failed read.
                    errCode = Convert.ToInt32(docElt.SelectSingleNode("Error").InnerText);
                }
                // Only a positive code counts as failure here, so a reply of -3 comes back as -3
                // with an empty message.
                if (errCode > 0)
                {
                    msgErr = "Problem While Adding Line, Error: " + Convert.ToString(errCode);
                }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Adding Line - " + pExc.Message;
            }
            pErrMsg = msgErr;
            return errCode;
        }

        /// <summary>
        /// Returns PURCH_COUNT from Result and passes SUP_NAME out through supName. Each field has
        /// its own try, so one missing field falls back alone: the count becomes -1 and the name
        /// "".
        /// </summary>
        public static int ReceiveValidSupXml(XmlDocument pDocReceived, out string supName, out string pErrMsg)
        {
            String msgErr = "";
            int purchCount = 0;
            supName = "";
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                // If Result is absent, xnResult is null and both inner tries throw, giving -1 and
                // "" with no message. The outer catch is reached only when the root cannot be
                // read, and then the count stays 0.
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                { purchCount = Convert.ToInt32(xnResult.SelectSingleNode("PURCH_COUNT").InnerText); }
                catch
                { purchCount = -1; }

                try
                { supName = xnResult.SelectSingleNode("SUP_NAME").InnerText; }
                catch
                { supName = ""; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Validation For Supplier No=" + pExc.Message;
            }
            pErrMsg = msgErr;
            return purchCount;
        }

        /// <summary>
        /// Reads LINE_CODE (trimmed), DESCRIPTION and NB_PRODUCT and appends them as a row to
        /// pInvLineTable. It skips the row when the code is empty or a row with the same code is
        /// already there. It returns the line code. Any failure while reading the fields or adding
        /// the row resets the code to "" without a message, so an empty return covers both a failed
        /// read and an empty code.
        /// </summary>
        public static string ReceiveValidLineXml(XmlDocument pDocReceived, out string pErrMsg, dmScan.InvLineDataTable pInvLineTable)
        {
            String msgErr = "";
            string lineCode = "";
            string desc = "";
            int nbProduct = 0;

            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                {
                    lineCode = xnResult.SelectSingleNode("LINE_CODE").InnerText.Trim();
                    desc = xnResult.SelectSingleNode("DESCRIPTION").InnerText;
                    nbProduct = Convert.ToInt32(xnResult.SelectSingleNode("NB_PRODUCT").InnerText);
                    bool lineFound = false;
                    if (pInvLineTable.Count > 0)
                    {
                        foreach (System.Data.DataRow drLine in pInvLineTable.Rows)
                        {
                            // Both sides are trimmed, so a stored " A1 " matches the reply code
                            // "A1" and no second row is added.
                            if (Convert.ToString(drLine["LINE_CODE"]).Trim() == lineCode)
                            {
                                lineFound = true;
                            }
                        }
                    }
                    if (!lineFound && !lineCode.Trim().Equals(""))
                    {
                        if (lineCode != "")
                        {
                            // Rows.Add maps the array by column position, so the order (code,
                            // description, count) must follow the InvLineDataTable columns. A type
                            // mismatch throws into the catch below, which returns "".
                            pInvLineTable.Rows.Add(new object[] { lineCode, desc, nbProduct });
                        }
                    }
                }
                catch
                { lineCode = ""; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Validation For Line Code=" + pExc.Message;
            }
            pErrMsg = msgErr;
            return lineCode;
        }

        /// <summary>
        /// Replaces the contents of pInvLineTable with one row per Result/Record (LINE_CODE,
        /// DESCRIPTION, NB_PRODUCT). The return value is the NB_PRODUCT of the last record read,
        /// not a total. With zero Record nodes the table ends empty and 0 is returned.
        /// </summary>
        public static int ReceiveGetLineXml(XmlDocument pDocReceived, out string pErrMsg, dmScan.InvLineDataTable pInvLineTable)
        {
            String msgErr = "";
            string lineCode = "";
            string desc = "";
            int nbProduct = 0;

            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                {
                    XmlNodeList objRecords;
                    objRecords = xnResult.SelectNodes("Record");
                    // Clear runs only after SelectNodes succeeded, so a reply without Result keeps
                    // the old rows. After the clear, a bad record ends the loop and the rows added
                    // before it stay in the table.
                    pInvLineTable.Clear();
                    foreach (XmlNode results in objRecords)
                    {
                        lineCode = results.SelectSingleNode("LINE_CODE").InnerText;
                        desc = results.SelectSingleNode("DESCRIPTION").InnerText;
                        nbProduct = Convert.ToInt32(results.SelectSingleNode("NB_PRODUCT").InnerText);
                        pInvLineTable.Rows.Add(new object[] { lineCode, desc, nbProduct });
                    }
                }
                catch
                { lineCode = ""; desc = ""; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Get Lines=" + pExc.Message;
            }
            pErrMsg = msgErr;
            return nbProduct;
        }

        /// <summary>
        /// Rebuilds pLineSelectTable with one LINE_CODE row per Record and returns how many records
        /// the loop reached. A reply without Result throws before Clear, which leaves the table
        /// untouched and returns 0.
        /// </summary>
        public static int ReceiveGetBatchLinesXml(XmlDocument pDocReceived, out string pErrMsg, dmScan.LineSelectedDataTable pLineSelectTable)
        {
            String msgErr = "";
            string lineCode = "";
            int nbLines = 0;

            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                {
                    XmlNodeList objRecords;
                    objRecords = xnResult.SelectNodes("Record");
                    pLineSelectTable.Clear();
                    foreach (XmlNode results in objRecords)
                    {
                        lineCode = results.SelectSingleNode("LINE_CODE").InnerText;
                        // The counter rises before Rows.Add. Three good records give 3 and three
                        // rows.
                        nbLines++;
                        pLineSelectTable.Rows.Add(new object[] { lineCode });
                    }
                }
                catch
                { lineCode = ""; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Get Batch Lines=" + pExc.Message;
            }
            pErrMsg = msgErr;
            return nbLines;
        }

        /// <summary>
        /// Reads SUP_NO and PURCH_NO separately, and each falls to -1 when it is missing or not
        /// numeric. It returns true only for a positive purchase number. PURCH_NO "0" gives false
        /// with pPurchNo 0, and a missing PURCH_NO gives false with -1. A root that cannot be read
        /// leaves both at 0 and sets the message.
        /// </summary>
        public static bool ReceiveValidPurchXml(XmlDocument pDocReceived, out string pErrMsg, out int pSupNo, out int pPurchNo)
        {
            String msgErr = "";
            int supNo = 0;
            int purchNo = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                { supNo = Convert.ToInt32(xnResult.SelectSingleNode("SUP_NO").InnerText); }
                catch
                { supNo = -1; }

                try
                { purchNo = Convert.ToInt32(xnResult.SelectSingleNode("PURCH_NO").InnerText); }
                catch
                { purchNo = -1; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Validation For Purchase No=" + pExc.Message;
            }
            pErrMsg = msgErr;
            pSupNo = supNo;
            pPurchNo = purchNo;
            return (purchNo > 0);
        }

        /// <summary>
        /// Returns Result/ERROR_CODE, or -1 with no message when it cannot be read. The message is
        /// set only when the root itself fails, and the return value then stays 0.
        /// </summary>
        public static int ReceiveAssignPurchXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            String msgErr = "";
            int errNo = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                { errNo = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText); }
                catch
                { errNo = -1; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Assigning Orders to Reception" + pExc.Message;
            }
            pErrMsg = msgErr;
            return errNo;
        }


        /// <summary>
        /// Reads a cancel-batch reply in the same two formats as ReceiveAddLineXml and returns the
        /// code.
        /// </summary>
        public static int ReceiveCancelBatchXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            String msgErr = "";
            int errCode = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                try
                {
                    // The Result/ERROR_CODE read and the fallback to a top-level Error element
                    // must stay in separate try blocks: a reply without Result throws here and is
                    // then read as the alternate error format. If both are missing, the outer
                    // catch keeps errCode at 0 and only the message reports the failure.
                    XmlNode xnResult = docElt.SelectSingleNode("Result");
                    errCode = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                }
                catch
                {
                    errCode = Convert.ToInt32(docElt.SelectSingleNode("Error").InnerText);
                }
                // A positive code such as 12 produces "Problem While Cancelling Batch, Error: 12",
                // and zero or a negative code leaves the message empty.
                if (errCode > 0)
                {
                    msgErr = "Problem While Cancelling Batch, Error: " + Convert.ToString(errCode);
                }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Cancelling Batch - " + pExc.Message;
            }
            pErrMsg = msgErr;
            return errCode;
        }

        /// <summary>
        /// Unlike the cancel-batch reader, this one has no fallback to a top-level Error element. A
        /// missing or non-numeric code sets a fixed message and returns 0, so callers must test the
        /// message here, not the return value.
        /// </summary>
        public static int ReceiveCancelBatchPickingXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            String msgErr = "";
            int errNo = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                try
                {
                    XmlNode xnResult = docElt.SelectSingleNode("Result");
                    errNo = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                    if (errNo > 0)
                    {
                        msgErr = "Problem While Cancelling Picking List, Error: " + Convert.ToString(errNo);
                    }
                }
                catch
                {
                    msgErr = "Problem While Cancelling Picking List, unable to read error code.";
                }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Cancelling Picking List - " + pExc.Message;
            }
            pErrMsg = msgErr;
            return errNo;
        }

        /// <summary>
        /// Makes two separate passes over the same reply and returns the error code, not the batch
        /// number. The first pass reads BATCH_NO and BATCH_DISPLAY and, for a positive batch
        /// number, replaces BatchInfoTable with one row built from Result. The second pass reads
        /// the error code from Result/ERROR_CODE, falling back to a top-level Error element.
        /// </summary>
        public static int ReceiveGetBatchInfoXml(XmlDocument pDocReceived, dmScan.UpcBatchDataTable BatchInfoTable, out string pErrMsg, out string pBatchDisplay)
        {
            String msgErr = "";
            string batchDisplay = "";
            int batchNo = 0;

            // Searching BatchInfo
            XmlNode batchEl;
            XmlNode docElt;
            try
            {
                docElt = pDocReceived.DocumentElement;
                batchEl = docElt.SelectSingleNode("Result");

                batchNo = Convert.ToInt32(batchEl.SelectSingleNode("BATCH_NO").InnerText);
                // BATCH_DISPLAY is required. If the node is missing, InnerText on null throws, and
                // the catch below skips the table fill even though BATCH_NO was read.
                if (Convert.ToString(batchEl.SelectSingleNode("BATCH_DISPLAY").InnerText) != "")
                {
                    batchDisplay = Convert.ToString(batchEl.SelectSingleNode("BATCH_DISPLAY").InnerText);
                }
                else
                {
                    batchDisplay = "";
                }
                // A zero or negative BATCH_NO leaves the table as it was, without clearing it.
                if (batchNo > 0)
                {
                    // The table is cleared before the row values below are read. A missing or
                    // malformed field then throws after the clear and leaves the table empty.
                    BatchInfoTable.Clear();
                    // The array order must match the BatchInfoTable columns. IS_OPEN is converted
                    // with ToInt16, and LAST_SCAN, CLEAN_DATE, CREATEDON and MODIFIEDON go through
                    // FormatStrToDateTime.
                    BatchInfoTable.Rows.Add(new object[] { 
                    batchNo,
                    Convert.ToInt32(batchEl.SelectSingleNode("BATCH_TYPE").InnerText), 
                    Convert.ToInt32(batchEl.SelectSingleNode("STORE_NO").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("STATUS_NO").InnerText),
                    Convert.ToString(batchEl.SelectSingleNode("PROFORMA_REF").InnerText),
                    Convert.ToInt16(batchEl.SelectSingleNode("IS_OPEN").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("GUN_NO").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("SUP_NO").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("QTY_SCAN").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("NB_PROD").InnerText),
                    FormatStrToDateTime(batchEl.SelectSingleNode("LAST_SCAN").InnerText),
                    FormatStrToDateTime(batchEl.SelectSingleNode("CLEAN_DATE").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("STORE_TO").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("NB_VALID").InnerText),
                    Convert.ToInt32(batchEl.SelectSingleNode("TRX_REF_NO").InnerText),
                    Convert.ToString(batchEl.SelectSingleNode("CREATEDBYUSER").InnerText),
                    FormatStrToDateTime(batchEl.SelectSingleNode("CREATEDON").InnerText),
                    Convert.ToString(batchEl.SelectSingleNode("MODIFIEDBYUSER").InnerText),
                    FormatStrToDateTime(batchEl.SelectSingleNode("MODIFIEDON").InnerText),
                    batchDisplay});
                }
            }
            catch (Exception pExc)
            {
                // This text survives only if the error-code pass below neither finds a positive
                // code nor throws. Otherwise that pass replaces it.
                msgErr = pExc.Message;
            }

            // The second pass starts again from the document root, so it runs even when the first
            // pass failed.
            int errCode = 0;
            try
            {
                XmlNode docEleVar = pDocReceived.DocumentElement;
                try
                {
                    XmlNode xnResult = docEleVar.SelectSingleNode("Result");
                    errCode = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                }
                catch
                {
                    errCode = Convert.ToInt32(docEleVar.SelectSingleNode("Error").InnerText);
                }
                if (errCode > 0)
                {
                    msgErr = "Problem While Receiving Batch Info, Error: " + Convert.ToString(errCode);
                }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Receiving Batch Info " + pExc.Message;
            }
            pErrMsg = msgErr;
            pBatchDisplay = batchDisplay;
            return errCode;
        }


        /// <summary>
        /// Takes both the code and the text from the reply, as Result/ERROR_CODE and
        /// Result/ERROR_MSG. If either is missing or the code is not numeric, the exception text
        /// and -1 are returned, even if ERROR_CODE had already been read.
        /// </summary>
        public static int ReceiveCreateInvoiceSB(XmlDocument pDocReceived, out string pErrMsg)
        {
            int retCode = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                retCode = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                // The out parameter is assigned here and in the catch, which meets C#'s rule that
                // an out parameter must be assigned on every path that returns.
                pErrMsg = Convert.ToString(xnResult.SelectSingleNode("ERROR_MSG").InnerText);
            }
            catch (Exception exc)
            {
                pErrMsg = exc.Message;
                retCode = -1;
            }
            return retCode;
        }

        /// <summary>
        /// Has three outcomes: the reply's code and message from Result, or -1 with an empty
        /// message when ERROR_CODE or ERROR_MSG is missing or bad, or -2 with a message when the
        /// root cannot be read. A missing Result lands in the -1 case, because the null xnResult
        /// throws inside the inner try.
        /// </summary>
        public static int ReceiveAjustIvInvStockXml(XmlDocument pDocReceived, out string pErrMsg)
        {
            string msgErr = "";
            int errCode = 0;
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                try
                {
                    errCode = Convert.ToInt32(xnResult.SelectSingleNode("ERROR_CODE").InnerText);
                    msgErr = Convert.ToString(xnResult.SelectSingleNode("ERROR_MSG").InnerText);
                }
                catch
                { errCode = -1; }
            }
            catch (Exception pExc)
            {
                msgErr = "Problem While Adjusting Inventory: " + pExc.Message;
                errCode = -2;
            }
            pErrMsg = msgErr;
            return errCode;
        }


        /// <summary>
        /// Returns Result/ACCESS as an integer. A missing Result or ACCESS node, or a non-numeric
        /// value, gives -1 with a message.
        /// </summary>
        public static int ReceiveStoreAccessXml(XmlDocument pDocReceived, out string sErrorMessage)
        {
            int retCode = 0;
            sErrorMessage = "";
            try
            {
                XmlNode docElt = pDocReceived.DocumentElement;
                XmlNode xnResult = docElt.SelectSingleNode("Result");
                retCode = Convert.ToInt32(xnResult.SelectSingleNode("ACCESS").InnerText);
            }
            catch (Exception exc)
            {
                sErrorMessage = "Problem while reading store access: " + exc.Message;
                retCode = -1;
            }
            return retCode;
        }


        /// <summary>
        /// Escapes the five XML special characters for requests built by joining strings, and null
        /// becomes "". The ampersand must be replaced first, or the ampersands written by the later
        /// replacements would be escaped again and "&lt;" would end as "&amp;amp;lt;". For example,
        /// "a&amp;b&lt;c" becomes "a&amp;amp;b&amp;lt;c".
        /// </summary>
        private static string XmlText(string pValue)
        {
            if (pValue == null)
            {
                return "";
            }
            return pValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                .Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// Builds the login request as separate text lines. The user name goes in the Header and
        /// the password and store number in Info, with both strings escaped.
        /// </summary>
        public static System.Collections.Generic.List<string> GetLoginXml(string pLogName, string pPassword,
        int pStoreNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add(" <Header>");
            mStrList.Add("   <System>BC</System>");
            mStrList.Add("   <Type>LOGIN</Type>");
            mStrList.Add("   <GUN_NO>1</GUN_NO>");  //'Not needed for login
            mStrList.Add("   <StoredProc>UPC_GET_USERINFO</StoredProc>");
            mStrList.Add("   <UserName>" + XmlText(pLogName) + "</UserName>");
            mStrList.Add(" </Header>");
            mStrList.Add(" <Info>");
            mStrList.Add("   <Password>" + XmlText(pPassword) + "</Password>");
            // Integers are written with Convert.ToString, so they need no escaping.
            mStrList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add(" </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Builds a request that has only a Header and no Info block, with the scanner number in
        /// GUN_NO.
        /// </summary>
        public static System.Collections.Generic.List<string> GetScanInfoXml(string pScanNo, string pUserName)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("  <Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>SCAN_INFO</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <StoredProc>UPC_GET_SCANNERINFO</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Writes the language number twice, once in the Header and once in Info.
        /// </summary>
        public static System.Collections.Generic.List<string> GetStoreListXml(string pScanNo, string pUserName, int pLng)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("  <Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>STORE_LIST</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("    <StoredProc>UPC_GET_STORE_LIST</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Chooses Type by comparing the enum with btReturnProduct. Members below it ask for
        /// ACTIVE_BATCHES, and that member and any after it ask for ACTIVE_BATCHES_RETURN. The
        /// comparison uses the underlying numbers, so reordering BatchType changes which request
        /// each type sends. The stored procedure is the same in both cases.
        /// </summary>
        public static System.Collections.Generic.List<string> GetActiveBatchXml(string pScanNo, string pUserName, int pLng, BC_frmScanMain.BatchType pTypeNo, int pStoreNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            if (pTypeNo < BC_frmScanMain.BatchType.btReturnProduct)
            {
                mStrList.Add("    <Type>ACTIVE_BATCHES</Type>");
            }
            else
            {
                mStrList.Add("    <Type>ACTIVE_BATCHES_RETURN</Type>");
            }
            mStrList.Add("    <StoredProc>UPC_GET_ACTIVES_BATCH</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("    <USER_NAME>" + XmlText(pUserName) + "</USER_NAME>");
            // TYPE_NO carries the enum's numeric value, converted the same way as BATCH_TYPE in
            // GetCreateBatchInvXml.
            mStrList.Add("    <TYPE_NO>" + Convert.ToString(Convert.ToInt32(pTypeNo)) + "</TYPE_NO>");
            mStrList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }

        // Method for writing an arbitrary number of XML tags of form <key>value</key>
        public static void WriteXMLTags(System.Xml.XmlWriter xw, System.Collections.Generic.Dictionary<string, string> dict)
        {
            // Writes one element per entry in the order the dictionary enumerates. WriteString
            // escapes the value text, while WriteStartElement throws if a key is not a valid XML
            // name.
            foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in dict)
            {
                xw.WriteStartElement(kvp.Key);
                xw.WriteString(kvp.Value);
                xw.WriteEndElement();
            }
        }

        // Writes the header informaiton: system, type, gun_no, stored_proc, username
        public static void WriteHeader(System.Xml.XmlWriter xw, string system, string type, string gun_no, string stored_proc, string username)
        {
            xw.WriteStartElement("Header");
            // The child order follows this initializer, which puts UserName before StoredProc, the
            // reverse of the order in the requests built from lines.
            WriteXMLTags(xw, new System.Collections.Generic.Dictionary<string, string>() { 
                { "System", system },
                { "Type", type },
                { "GUN_NO", gun_no },
                { "UserName", username },
                { "StoredProc", stored_proc }
            });
            xw.WriteEndElement();
        }

        /// <summary>
        /// Writes a Transaction document with a Header, then a Result containing one Record. It
        /// then refills the return-batch table that BC_frmScanMain.FrmScanMain exposes, and returns
        /// the document as a string.
        /// </summary>
        public static string GetReturnBatchesXml(string pScanNo, string pUserName, int pLng, int pStoreNo)
        {
            var stringBuilder = new System.Text.StringBuilder();
            // An XmlWriter over a StringBuilder buffers its output, so Close below must run before
            // ToString or the string may come out incomplete.
            var xw = System.Xml.XmlWriter.Create(stringBuilder);
            // When the target is a StringBuilder, the declaration this writes names utf-16 as the
            // encoding.
            xw.WriteStartDocument();
            xw.WriteStartElement("Transaction");

            // Write the header
            WriteHeader(xw, "LANDAVEL", "ACTIVE_RETURN_BATCHES-RESP", "1", "UPC_GET_ACTIVES_RETURN_BATCHES", "DEV");

            // Write the results
            xw.WriteStartElement("Result");

            // Write each one
            xw.WriteStartElement("Record");
            WriteXMLTags(xw, new System.Collections.Generic.Dictionary<string, string>() {
                { "Supplier", "007"},
                { "RGA", "RGA"},
                { "Type", "C" },
                { "Qty", "1" },
                { "ModifiedDate", "11:10" },
                { "User", "DEV" },
                { "Batch", "123" }
            });
            // Each WriteEndElement closes the most recently opened element, so the three calls
            // close Record, Result and Transaction in that order.
            xw.WriteEndElement();

            // End the results
            xw.WriteEndElement();

            // End the XML
            xw.WriteEndElement();
            xw.WriteEndDocument();
            xw.Close();

            // Fill the return table
            var dt = BC_frmScanMain.FrmScanMain.ReturnBatchDataTable;
            // The table is shared through FrmScanMain, so clearing it first keeps earlier rows
            // from staying next to the new ones.
            dt.Clear();
            dt.Rows.Add(7, "RGA", "C", 1, 123, "DEV", "11:00");
            dt.Rows.Add(8, "RGA", "C", 1, 122, "DEV", "10:00");

            // Return the XML
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the missing-products request for a batch and store, with the caller's pSelection
        /// sent as the Option element.
        /// </summary>
        public static System.Collections.Generic.List<string> GetLoadMissingProds(int pBatchNo, int pSelection, int pStoreNo,
        string pGunNo, string pUserName, int pLng)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <GUN_NO>" + XmlText(pGunNo) + "</GUN_NO>");
            mStrList.Add("    <Type>LOAD_MISSING_PRODS</Type>");
            mStrList.Add("    <StoredProc>UPC_LOAD_MISSING_PRODS</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            mStrList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            mStrList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add("    <Option>" + Convert.ToString(pSelection) + "</Option>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Builds the tree-items request for one batch number and language.
        /// </summary>
        public static System.Collections.Generic.List<string> GetTreeItemsXml(int pBatchNo, String pScanNo, String pUserName, int pLng)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <Type>TREE_ITEMS</Type>");
            mStrList.Add("    <StoredProc>UPC_GET_TREE_ITEMS</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            mStrList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Builds the scan-node request. The scanned UPC text is escaped because it comes straight
        /// from input, while the batch number and language are plain integers.
        /// </summary>
        public static System.Collections.Generic.List<string> GetScanNodeXml(int pBatchNo, String pUpcScan, String pScanNo, String pUserName, int pLng)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>SCAN_NODE</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <StoredProc>UPC_GET_SCAN_NODE</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            mStrList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            mStrList.Add("    <UPC_SCAN>" + XmlText(pUpcScan) + "</UPC_SCAN>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
        /// <summary>
        /// Builds the request that creates a batch of the given type for a store. The body carries
        /// BATCH_TYPE and STORE_NO.
        /// </summary>
        public static System.Collections.Generic.List<string> GetCreateBatchInvXml(string pScanNo, string pUserName,
        int pLng, BC_frmScanMain.BatchType pTypeNo, int pStoreNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>CREATE_BATCH_ANY</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <StoredProc>UPC_CREATE_BATCH_ANY</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("  <Info>");
            // Convert.ToInt32 goes through IConvertible on the boxed enum, so the enum's numeric
            // value is sent, not its name.
            mStrList.Add("    <BATCH_TYPE>" + Convert.ToString(Convert.ToInt32(pTypeNo)) + "</BATCH_TYPE>");
            mStrList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add("  </Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }

        /// <summary>
        /// Builds the same CREATE_BATCH_ANY request as one string through XmlWriter. Here
        /// WriteString escapes the values instead of XmlText. The batch type is a plain int, and
        /// Info carries a proforma reference and supplier next to the store.
        /// </summary>
        public static string GetCreateBatchResponseXML(string gun_no, string pUserName, string RGA, int pStoreNo, int type, string supplier)
        {
            var stringBuilder = new System.Text.StringBuilder();
            var xw = System.Xml.XmlWriter.Create(stringBuilder);
            xw.WriteStartDocument();
            xw.WriteStartElement("Transaction");

            WriteHeader(xw, "BC", "CREATE_BATCH_ANY", gun_no, "UPC_CREATE_BATCH_ANY", pUserName);

            // Write the info
            xw.WriteStartElement("Info");

            // The Info children come out in the order of this initializer: STORE_NO, PROFORMA_REF,
            // BATCH_TYPE, SUP_NO.
            WriteXMLTags(xw, new System.Collections.Generic.Dictionary<string, string>() 
            { {"STORE_NO", pStoreNo.ToString()},
            { "PROFORMA_REF", RGA },
            {"BATCH_TYPE", type.ToString()},
            {"SUP_NO", supplier}});

            xw.WriteEndElement();

            // End the XML
            xw.WriteEndElement();
            xw.WriteEndDocument();
            // Close flushes the buffered writer into the StringBuilder before the text is read
            // below.
            xw.Close();

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the request that creates a general batch for a store and language through
        /// UPC_CREATE_BATCH_GENERAL.
        /// </summary>
        public static System.Collections.Generic.List<string> GetCreateBatchGenXml(string pScanNo, string pUserName,
        int pLng, int pStoreNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("<Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>CREATE_BATCH</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <StoredProc>UPC_CREATE_BATCH_GENERAL</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("</Header>");
            mStrList.Add("<Info>");
            mStrList.Add("   <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add("   <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("</Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }

        /// <summary>
        /// Builds the request that creates a reception batch tied to a supplier number and a
        /// proforma reference. The reference is escaped because it is free text.
        /// </summary>
        public static System.Collections.Generic.List<string> GetCreateBatchReceptXml(string pScanNo, string pUserName,
        int pLng, int pSupNo, string pProformaRef, int pStoreNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("  <Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>CREATE_BATCH_REC</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("<StoredProc>UPC_CREATE_BATCH_REC</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("<Info>");
            mStrList.Add("    <SUP_NO>" + Convert.ToString(pSupNo) + "</SUP_NO>");
            mStrList.Add("    <PROFORMA_REF>" + XmlText(pProformaRef) + "</PROFORMA_REF>");
            mStrList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            mStrList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            mStrList.Add("</Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }

        /// <summary>
        /// Builds the request that creates a picking batch. The type and reference numbers are
        /// plain ints, and unlike GetCreateBatchInvXml the type is not the BatchType enum.
        /// </summary>
        public static System.Collections.Generic.List<string> GetCreateBatchPickingXml(string pScanNo, string pUserName,
        int pTypeNo, int pRefNo)
        {
            System.Collections.Generic.List<string> mStrList = new System.Collections.Generic.List<string>();
            mStrList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
            mStrList.Add("<Transaction>");
            mStrList.Add("  <Header>");
            mStrList.Add("    <System>BC</System>");
            mStrList.Add("    <Type>CREATE_BATCH_PICKING</Type>");
            mStrList.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
            mStrList.Add("    <StoredProc>UPC_CREATE_BATCH_PICKING</StoredProc>");
            mStrList.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
            mStrList.Add("  </Header>");
            mStrList.Add("<Info>");
            mStrList.Add("    <TYPE_NO>" + Convert.ToString(pTypeNo) + "</TYPE_NO>");
            mStrList.Add("    <REF_NO>" + Convert.ToString(pRefNo) + "</REF_NO>");
            mStrList.Add("</Info>");
            mStrList.Add("</Transaction>");
            return mStrList;
        }
    }
}
