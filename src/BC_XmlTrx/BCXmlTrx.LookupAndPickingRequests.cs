/*
 * Builds XML transaction requests as lists of text lines, where each list entry holds one line of
 * the document in order, starting with a UTF-16 declaration. Every builder writes the same frame:
 * a Header with the fixed System value BC, a gun number, a Type code, in all but one builder a
 * StoredProc name, and the user name, followed by an Info block with the request fields. The
 * builders are static and keep no state, so they can be called in any order. Every string argument
 * passes through EscapeXmlText so markup characters cannot break the frame, while integers are
 * written as their decimal text.
 */
using System;
using System.Collections.Generic;
using Symbol.Barcode;
namespace BC_XmlTrx
{
    public partial class BCXmlTrx
    {
        /// <summary>
        /// Replaces the five characters XML reserves with entity references so a value can sit
        /// inside element text. The ampersand must be replaced first: if it ran last, the
        /// "&amp;lt;" produced for "&lt;" would become "&amp;amp;lt;", and the server would read
        /// back the literal text "&amp;lt;" instead of "&lt;". Quotes and apostrophes are also
        /// replaced; inside element text a parser turns those entities back into the same
        /// characters.
        /// </summary>
        private static string EscapeXmlText(string pValue)
        {
            // A null value stays null. When a builder concatenates it, C# string concatenation
            // treats null as empty, so the element is written with no content, for example
            // <UserName></UserName>, and no exception is raised.
            if (pValue == null)
                return null;
            // Example: the filter "A&B <x>" is sent as "A&amp;B &lt;x&gt;", and the server reads
            // back the original text after XML parsing.
            return pValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        #region " XML Query "
        /// <summary>
        /// Builds the supplier lookup request filtered by pStrFilter. The ret flag switches the
        /// Type between GET_SUP_RETURN and GET_SUP, but the StoredProc stays UPC_GET_SUP. Both
        /// variants therefore name the same procedure and differ only in the Type and the store
        /// number sent.
        /// </summary>
        public static List<string> GetSupXml(string pStrFilter
                                             , int pLng
                                             , string pUserName
                                             , string pScanNo
                                             , int pStoreNo
                                             , bool ret)
        {
            // Each call creates and returns a new list, so a caller may append or change lines
            // without affecting any other request built here.
            List<string> _stdXml = new List<string>();

            // The declaration states UTF-16. A parser that honors it expects the text to arrive in
            // that encoding, so whatever joins and sends these lines has to encode to match.
            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>" + (ret ? "GET_SUP_RETURN" : "GET_SUP") + "</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_SUP</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");

            _stdXml.Add("    <STR_FILTER>" + EscapeXmlText(pStrFilter) + "</STR_FILTER>");
            // Integers are written as decimal text, for example pLng = 2 gives <LNG>2</LNG>.
            // Digits and a minus sign carry no markup, which is why numeric fields skip
            // EscapeXmlText.
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            // In return mode the store number is forced to 0 and pStoreNo is ignored. For example,
            // ret = true with pStoreNo = 12 still writes <STORE_NO>0</STORE_NO>, while ret = false
            // writes <STORE_NO>12</STORE_NO>.
            if (ret)
                _stdXml.Add("    <STORE_NO>" + 0 + "</STORE_NO>");
            else
                _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            // Closing tags are added by hand in the reverse order of their openings. The result is
            // well formed only if every opening Add has a matching closing Add, so an element
            // added to the Info block needs both lines.
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a VALID_PURCH request that pairs a supplier number and a purchase number with the
        /// language and store. SUP_NO and PURCH_NO are appended by plain concatenation rather than
        /// Convert.ToString, which yields the same decimal text for an int.
        /// </summary>
        public static List<string> GetValidPurchXml(int pSupNo
                                                    , int pPurchNo
                                                    , int pLng
                                                    , string pUserName
                                                    , string pScanNo
                                                    , int pStoreNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>VALID_PURCH</Type>");
            _stdXml.Add("    <StoredProc>UPC_VALID_PURCH</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <SUP_NO>" + pSupNo + "</SUP_NO>");
            _stdXml.Add("    <PURCH_NO>" + pPurchNo + "</PURCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a VALID_SUP request for a single supplier number. It has the same frame and
        /// fields as GetValidPurchXml, minus PURCH_NO.
        /// </summary>
        public static List<string> GetValidSupXml(int pSupNo
                                                    , int pLng
                                                    , string pUserName
                                                    , string pScanNo
                                                    , int pStoreNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>VALID_SUP</Type>");
            _stdXml.Add("    <StoredProc>UPC_VALID_SUP</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <SUP_NO>" + Convert.ToString(pSupNo) + "</SUP_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds an ASSIGN_PURCH request that attaches several purchase numbers to one batch in a
        /// single transaction. pList must not be null, because its Count is read directly. An empty
        /// list produces an Info block holding only BATCH_NO and LNG, with no RECORD elements.
        /// </summary>
        public static List<string> GetAssignMultiPurchXml(int pBatchNo
                                                          , int pLng
                                                          , string pUserName
                                                          , string pScanNo
                                                          , List<string> pList)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>ASSIGN_PURCH</Type>");
            _stdXml.Add("    <StoredProc>UPC_ASSIGN_PURCH</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");

            // Writes one RECORD wrapper per list entry, in list order. For example, a list of
            // "101" and "102" yields two RECORD blocks, each holding one PURCH_NO. The entries are
            // strings and are escaped, unlike the integer fields above them.
            for (int i = 0; i <= pList.Count - 1; i++)
            {
                _stdXml.Add("    <RECORD>");
                _stdXml.Add("      <PURCH_NO>" + EscapeXmlText(pList[i]) + "</PURCH_NO>");
                _stdXml.Add("    </RECORD>");
            }

            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a GET_ASSIGNED_PURCH request keyed only by batch number and language, with no
        /// store number.
        /// </summary>
        public static List<string> GetAssignedPurchXml(int pBatchNo
                                                       , int pLng
                                                       , string pUserName
                                                       , string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>GET_ASSIGNED_PURCH</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_ASSIGNED_PURCH</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a GET_PURCH request for one purchase number, language and store. The purchase
        /// number is an int here, while GetAssignMultiPurchXml takes purchase numbers as text.
        /// </summary>
        public static List<string> GetPurchXml(int pPurchNo
                                                    , int pLng
                                                    , string pUserName
                                                    , string pScanNo
                                                    , int pStoreNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>GET_PURCH</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_PURCH</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <PURCH_NO>" + Convert.ToString(pPurchNo) + "</PURCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a VALID_LINE request. The line code is text and goes through EscapeXmlText, and
        /// unlike the purchase and supplier checks no store number is sent.
        /// </summary>
        public static List<string> GetValidLineXml(string pLineCode
                                                  , int pLng
                                                  , string pUserName
                                                  , string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>VALID_LINE</Type>");
            _stdXml.Add("    <StoredProc>UPC_VALID_LINE</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <LINE_CODE>" + EscapeXmlText(pLineCode) + "</LINE_CODE>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a GET_LINE request with a text filter. It has the same shape as the supplier
        /// lookup but has no store number and no return variant.
        /// </summary>
        public static List<string> GetLineXml(string pStrFilter
                                           , int pLng
                                           , string pUserName
                                           , string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>GET_LINE</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_LINE</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");

            _stdXml.Add("    <STR_FILTER>" + EscapeXmlText(pStrFilter) + "</STR_FILTER>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a GET_BATCH_LINES request keyed by batch number and language.
        /// </summary>
        public static List<string> GetBatchLinesXml(int pBatchNo
                                           , int pLng
                                           , string pUserName
                                           , string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>GET_BATCH_LINES</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_BATCH_LINES</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds an ADD_LINE request that adds line code pLine to batch pBatchNo. The code puts no
        /// range on pInitCounters, so whatever int the caller passes reaches INIT_COUNTERS
        /// unchanged; for example, 0 writes &lt;INIT_COUNTERS&gt;0&lt;/INIT_COUNTERS&gt;.
        /// </summary>
        public static List<string> GetAddLineXml(int pBatchNo
                                      , string pLine
                                      , int pLng
                                      , string pUserName
                                      , string pScanNo
                                      , int pInitCounters)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>ADD_LINE</Type>");
            _stdXml.Add("    <StoredProc>UPC_ADD_LINE</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <LINE_CODE>" + EscapeXmlText(pLine) + "</LINE_CODE>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <INIT_COUNTERS>" + Convert.ToString(pInitCounters) + "</INIT_COUNTERS>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }
        /// <summary>
        /// Builds a GET_PRODLIKE request with a text filter. Unlike the other filter lookups it
        /// also carries the batch number, written after LNG.
        /// </summary>
        public static List<string> GetProdLikeXml(string pStrFilter,
                                         int pLng,
                                         string pUserName,
                                         string pScanNo,
                                         int pBatchNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>GET_PRODLIKE</Type>");
            _stdXml.Add("    <StoredProc>UPC_GET_PRODLIKE</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <STR_FILTER>" + EscapeXmlText(pStrFilter) + "</STR_FILTER>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a LOG_GUN_INFO request that carries free-text comments and a severity number. It
        /// is the only builder here with no StoredProc element, and it takes the gun number as
        /// pGunNo, in first position, rather than as pScanNo. Its declaration also lacks the space
        /// before ?&gt;, which XML parsers accept either way.
        /// </summary>
        public static List<string> GetLogGunInfoXml(string pGunNo
                                              , string pUserName
                                              , string pComments
                                              , int pSeverity)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes""?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add("  <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pGunNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>LOG_GUN_INFO</Type>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add("  </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <Comments>" + EscapeXmlText(pComments) + "</Comments>");
            // The severity is concatenated directly, which writes the int's decimal text just as
            // Convert.ToString would.
            _stdXml.Add("    <Severity>" + pSeverity + "</Severity>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");
            return _stdXml;
        }
        #endregion

        #region " XML Executions "
        /// <summary>
        /// Builds an INIT_TREE_ITEM request that fully describes a scanned item: batch, store, line
        /// and item codes, product number, description, alternate key, scanned UPC and quantity.
        /// Every text field is escaped, so a description containing &amp; or &lt; keeps the
        /// document well formed.
        /// </summary>
        public static List<string> GetInitTreeItemXml(int pBatchNo,
                                                   int pStoreNo,
                                                   string pLine,
                                                   string pItem,
                                                   int pProdNo,
                                                   string pDescriptionAuto,
                                                   string pAltKey,
                                                   string pUpcScan,
                                                   int pQtyScan,
                                                   int pLng,
                                                   string pUserName,
                                                   string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>INIT_TREE_ITEM</Type>");
            _stdXml.Add("    <StoredProc>UPC_INIT_TREE_ITEM</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            // The elements follow a fixed order that differs from the parameter list: LNG and
            // STORE_NO come right after BATCH_NO, ahead of the item fields.
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("    <LINE_CODE>" + EscapeXmlText(pLine) + "</LINE_CODE>");
            _stdXml.Add("    <ITEM_CODE>" + EscapeXmlText(pItem) + "</ITEM_CODE>");
            _stdXml.Add("    <PROD_NO>" + Convert.ToString(pProdNo) + "</PROD_NO>");
            _stdXml.Add("    <DESCRIPTION_AUTO>" + EscapeXmlText(pDescriptionAuto) + "</DESCRIPTION_AUTO>");
            _stdXml.Add("    <ALT_KEY>" + EscapeXmlText(pAltKey) + "</ALT_KEY>");
            _stdXml.Add("    <UPC_SCAN>" + EscapeXmlText(pUpcScan) + "</UPC_SCAN>");
            _stdXml.Add("    <QTY_SCAN>" + Convert.ToString(pQtyScan) + "</QTY_SCAN>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }
        
        /// <summary>
        /// Builds an INC_TREE_ITEM request that carries only the batch, scanned UPC, quantity and a
        /// manual-entry value, plus language and store. pManualEntry is written as given, so 1
        /// produces &lt;ManualEntry&gt;1&lt;/ManualEntry&gt;.
        /// </summary>
        public static List<string> GetIncTreeItemXml(
            int pBatchNo,
            string pUpcScan,
            int pQtyScan,
            int pLng,
            string pUserName,
            string pScanNo,
            int pManualEntry,
            int pStoreNo
        )
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>INC_TREE_ITEM</Type>");
            _stdXml.Add("    <StoredProc>UPC_INC_TREE_ITEM</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("    <UPC_SCAN>" + EscapeXmlText(pUpcScan) + "</UPC_SCAN>");
            _stdXml.Add("    <QTY_SCAN>" + Convert.ToString(pQtyScan) + "</QTY_SCAN>");
            // This element name is mixed case, unlike the other Info fields. XML names are
            // case-sensitive, so spelling it MANUAL_ENTRY or manualentry would produce a different
            // element.
            _stdXml.Add("    <ManualEntry>" + Convert.ToString(pManualEntry) + "</ManualEntry>");
            _stdXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds the request for the highest sequence number of a batch or of a picking. Only
        /// BatchType.btPicking selects the pick variant; every other enum value falls into the
        /// batch variant.
        /// </summary>
        public static List<string> GetBatchMaxSeq(int pBatchNo, 
                                                 string pScanNo,
                                                 string pUserName,
                                                BC_frmScanMain.BatchType pTypeNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            // The header Type and the Info key switch together. With btPicking the request carries
            // GET_PICK_MAX_SEQ and PICK_NO; otherwise it carries GET_BATCH_MAX_SEQ and BATCH_NO.
            // For example, pBatchNo = 42 with btPicking writes <PICK_NO>42</PICK_NO>.
            if (pTypeNo != BC_frmScanMain.BatchType.btPicking)
            {
                _stdXml.Add("    <Type>GET_BATCH_MAX_SEQ</Type>");
                _stdXml.Add("    <StoredProc>UPC_GET_BATCH_MAX_SEQ</StoredProc>");
            }
            else
            {
                _stdXml.Add("    <Type>GET_PICK_MAX_SEQ</Type>");
                _stdXml.Add("    <StoredProc>UPC_GET_PICK_MAX_SEQ</StoredProc>");
            }
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            // This repeats the header's test so the key element matches the chosen Type. Changing
            // one branch without the other would pair a pick Type with a BATCH_NO key, or the
            // reverse.
            if (pTypeNo != BC_frmScanMain.BatchType.btPicking)
                _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            else
                _stdXml.Add("    <PICK_NO>" + Convert.ToString(pBatchNo) + "</PICK_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds an ADD_IVUPC request that registers a UPC for a product, with its unit of
        /// measure, quantity per unit, line and item codes, and description. pScanNo comes before
        /// pUserName here, the reverse of the query builders, so positional callers must follow
        /// this signature.
        /// </summary>
        public static List<string>GetAddIvUpc(int pProdNo
                                             ,string pUpc
                                             ,string pUm
                                             ,int pQty
                                             ,string pLine
                                             ,string pItem                                             
                                             ,string pDesc
                                             ,string pScanNo
                                             ,string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>ADD_IVUPC</Type>");
            _stdXml.Add("    <StoredProc>UPC_ADD_IVUPC</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <PROD_NO>" + Convert.ToString(pProdNo) + "</PROD_NO>");
            _stdXml.Add("    <UPC>" + EscapeXmlText(pUpc) + "</UPC>");
            // UPC_TYPE is always sent as the fixed text -1; no parameter controls it.
            _stdXml.Add("    <UPC_TYPE>" + "-1" + "</UPC_TYPE>");
            _stdXml.Add("    <UM>" + EscapeXmlText(pUm) + "</UM>");
            _stdXml.Add("    <QTY_UM>" + Convert.ToString(pQty) + "</QTY_UM>");
            _stdXml.Add("    <LINE_CODE>" + EscapeXmlText(pLine) + "</LINE_CODE>");
            _stdXml.Add("    <ITEM_CODE>" + EscapeXmlText(pItem) + "</ITEM_CODE>");
            _stdXml.Add("    <DESC_PROD>" + EscapeXmlText(pDesc) + "</DESC_PROD>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds an UPD_ITEMS_INFO request keyed only by batch number. Its Type and StoredProc
        /// names do not share a common stem, so each must be edited on its own.
        /// </summary>
        public static List<string> GetUpdateBatchItemsInfo(int pBatchNo
                                                           , string pScanNo
                                                           , string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>UPD_ITEMS_INFO</Type>");
            _stdXml.Add("    <StoredProc>UPC_UPDATE_BATCH_ITEMS_INFO</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a CREATE_BATCH_PICKING request from a reference number given as text and a type
        /// number given as an int. pRefNo is escaped. pTypeNo is written as its number, not as the
        /// BatchType enum that GetBatchMaxSeq takes.
        /// </summary>
        public static List<string> CreateBatchPicking(string pRefNo,
                                                          int pTypeNo,                    
                                                          string pUserName,
                                                          string pScanNo)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>CREATE_BATCH_PICKING</Type>");
            _stdXml.Add("    <StoredProc>UPC_CREATE_BATCH_PICKING</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add("  <Info>");
            _stdXml.Add("    <REF_NO>" + EscapeXmlText(pRefNo) + "</REF_NO>");
            _stdXml.Add("    <TYPE_NO>" + Convert.ToString(pTypeNo) + "</TYPE_NO>");
            _stdXml.Add("  </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }
        /// <summary>
        /// Builds an ADD_PICK_QTY request. All three values arrive as strings and are only escaped,
        /// never parsed, so the caller decides their format. For example, pNewQty "5" is written as
        /// &lt;QTY_PICK&gt;5&lt;/QTY_PICK&gt;, and a null value becomes an empty element.
        /// </summary>
        public static List<string> AddPickQtyXml(string pPickNo,
                                                 string pSeqNo,
                                                 string pNewQty,
                                                 string pScanNo,
                                                 string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>ADD_PICK_QTY</Type>");
            _stdXml.Add("    <StoredProc>UPC_ADD_PICK_QTY</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            // From here on the Info block uses one-space indentation instead of two. Whitespace
            // between elements does not change the parsed fields.
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + EscapeXmlText(pPickNo) + "</PICK_NO>");
            _stdXml.Add("    <SEQ_NO>" + EscapeXmlText(pSeqNo) + "</SEQ_NO>");
            _stdXml.Add("    <QTY_PICK>" + EscapeXmlText(pNewQty) + "</QTY_PICK>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a PICK_SCAN_ITEM request that pairs a pick number and a scanned UPC, both as
        /// text. In the parameter list pUPC comes last, after the gun and user values.
        /// </summary>
        public static List<string> PickScanItemXml(string pPickNo,
                                                 string pScanNo,
                                                 string pUserName,
                                                 string pUPC)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>PICK_SCAN_ITEM</Type>");
            _stdXml.Add("    <StoredProc>UPC_PICK_SCAN_ITEM</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + EscapeXmlText(pPickNo) + "</PICK_NO>");
            _stdXml.Add("    <UPC_SCAN>" + EscapeXmlText(pUPC) + "</UPC_SCAN>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds either a CREATE_INVOICE or a CREATE_SB request for a pick. pIsInvoice true
        /// selects the invoice pair and false selects CREATE_SB. pCreateBO is written as an int in
        /// the CreateBO element in both cases.
        /// </summary>
        public static List<string> CreateInvoiceStandby(bool pIsInvoice,
                                                 int pPickNo,
                                                 int pCreateBO,
                                                 string pScanNo,
                                                 string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            
            // Type and StoredProc are chosen from the same flag, so they always name the same
            // operation. For example, pIsInvoice = false with pPickNo = 7 writes CREATE_SB,
            // UPC_CREATE_SB and <PICK_NO>7</PICK_NO>; the Info block is the same in both branches.
            if (pIsInvoice)
            {
                _stdXml.Add("    <Type>CREATE_INVOICE</Type>");
                _stdXml.Add("    <StoredProc>UPC_CREATE_INVOICE</StoredProc>");
            }
            else
            {
                _stdXml.Add("    <Type>CREATE_SB</Type>");
                _stdXml.Add("    <StoredProc>UPC_CREATE_SB</StoredProc>");
            }
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
            _stdXml.Add("    <CreateBO>" + Convert.ToString(pCreateBO) + "</CreateBO>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds an AJUST_IVINV_STOCK request carrying a product number, store, new quantity and
        /// pick number. NEW_QTY is written as the int passed, with no check, so zero or negative
        /// values go out as given. The Type and StoredProc spellings must stay as they are, because
        /// they are sent as literal text.
        /// </summary>
        public static List<string> UpdateAjustInvStockXml(int pProdNo,
                                     string pScanNo,
                                     int pStoreNo,
                                     int pNewQty,
                                     int pPickNo,
                                     string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>AJUST_IVINV_STOCK</Type>");
            _stdXml.Add("    <StoredProc>UPC_AJUST_IVINV_STOCK</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PROD_NO>" + Convert.ToString(pProdNo) + "</PROD_NO>");
            _stdXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
            _stdXml.Add("    <NEW_QTY>" + Convert.ToString(pNewQty) + "</NEW_QTY>");
            _stdXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a SET_PROD_COMPLETED request for a pick line identified by pick number and
        /// sequence number. Unlike AddPickQtyXml, these values are ints here, so the same PICK_NO
        /// and SEQ_NO elements are written from converted integers rather than escaped text.
        /// </summary>
        public static List<string> SetProdCompletedXml(int pPickNo
                                                       , int pSeqNo
                                                       , string pScanNo
                                                       , string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>SET_PROD_COMPLETED</Type>");
            _stdXml.Add("    <StoredProc>UPC_SET_PROD_COMPLETED</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
            _stdXml.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a CREATE_BO request keyed only by pick number. This is a separate request from
        /// CreateInvoiceStandby, which only carries a CreateBO value alongside the invoice or CB
        /// request.
        /// </summary>
        public static List<string> CreateBO(int pPickNo
                                            , string pScanNo
                                            , string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>CREATE_BO</Type>");
            _stdXml.Add("    <StoredProc>UPC_CREATE_BO</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }

        /// <summary>
        /// Builds a PICK_SEND_RET_SB request. It has the same single-key Info block as CreateBO and
        /// differs only in its Type and StoredProc.
        /// </summary>
        public static List<string> PickSendRetSB(int pPickNo
                                                 , string pScanNo
                                                 , string pUserName)
        {
            List<string> _stdXml = new List<string>();

            _stdXml.Add(@"<?xml version=""1.0"" encoding=""UTF-16"" standalone=""yes"" ?>");
            _stdXml.Add("<Transaction>");
            _stdXml.Add(" <Header>");
            _stdXml.Add("    <System>BC</System>");
            _stdXml.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
            _stdXml.Add("    <Type>PICK_SEND_RET_SB</Type>");
            _stdXml.Add("    <StoredProc>UPC_PICK_SEND_RET_SB</StoredProc>");
            _stdXml.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
            _stdXml.Add(" </Header>");
            _stdXml.Add(" <Info>");
            _stdXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
            _stdXml.Add(" </Info>");
            _stdXml.Add("</Transaction>");

            return _stdXml;
        }
        #endregion
    }
}
