/*
 * Builds request transactions as XML text and reads two kinds of reply back into caller-owned
 * values. Most builders return the request as a list of lines with a fixed layout. That layout is
 * an XML declaration and a Transaction root, then a Header with System BC, the pScanNo value as
 * GUN_NO, a Type, a StoredProc and the user name, then an Info block with the request's own
 * fields. FinishReturnBatch and SearchExistingBatches build the same shape with an XmlWriter over
 * a StringWriter, handing the Header and Info tags to WriteHeader and WriteXMLTags, and return one
 * string. ReceiveStockCheckRespXml merges stock-check reply records into a typed data table the
 * caller passes in. ReceiveBinToNewBinResp turns a bin move reply into a status code plus out
 * values.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System;

using PelbeTor;


namespace BC_XmlTrx
{
  public partial class BCXmlTrx
  {

    public static int FNewSeqNo = 0;  

    #region Pick
    /// <summary>
    /// Builds the PICK_SEND_RET request for one pick number; it differs from PickSendTrx only in
    /// its Type and StoredProc values, so a change to the shared layout must be made in both.
    /// </summary>
    public static List<string> PickSendRet(int pPickNo, string pScanNo, string pUserName)

    {
      List<string> vXml = new List<string>();
      // The declaration names UTF-16 but is only text in the list, so it matches the bytes only if
      // whoever joins and sends these lines encodes them that way.
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>"); 
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>PICK_SEND_RET</Type>");
      vXml.Add("    <StoredProc>UPC_PICK_SEND_RET</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add(" <Info>");
      // Numbers are written as Convert.ToString output, so pick 1234 becomes
      // <PICK_NO>1234</PICK_NO>, and they skip XmlText, which only the string fields go through.
      vXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo)  + "</PICK_NO>");
      vXml.Add(" </Info>");
      vXml.Add("</Transaction>");

      return vXml;
    }

    public static List<string> PickSendTrx(int pPickNo, string pScanNo, string pUserName)

    {
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>PICK_SEND_TRX</Type>");
      vXml.Add("    <StoredProc>UPC_PICK_SEND_TRX</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add(" <Info>");
      vXml.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
      vXml.Add(" </Info>");
      vXml.Add("</Transaction>");
      return vXml;
    }
    #endregion

    #region Store
    /// <summary>
    /// Same layout as the pick requests, with STORE_ACCESS as the type and one STORE_NO field in
    /// Info.
    /// </summary>
    public static List<string> StoreAccess(int pStoreNo, string pScanNo, string pUserName)

    {
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>STORE_ACCESS</Type>");
      vXml.Add("    <StoredProc>UPC_STORE_ACCESS</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add(" <Info>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add(" </Info>");
      vXml.Add("</Transaction>");
      return vXml;
    }
    #endregion

    #region ProductConversions

    //Convert date from dd/MM/yyyy or dd/MM/yyyy HH:mm:ss format
    //to a DateTime
    public static DateTime FormatStrToDateTime(string pDateTime)
    {
      // Never throws: any parse failure, including a null input whose Length access throws, lands
      // in the catch and yields the current time.
      try
      {
        // An empty string is not treated as an error but replaced by the current local time, so
        // callers cannot tell a missing date from a real one.
        if (pDateTime != "")
        {
          // Length alone picks the format: exactly 10 characters is read as day/month/year, and
          // anything else must match the full dd/MM/yyyy HH:mm:ss form (19 characters) or it falls
          // back to the current time.
          if (pDateTime.Length == 10)
          {
            // InvariantCulture keeps the slash and digit handling fixed, whatever culture the
            // device runs with.
            return DateTime.ParseExact(pDateTime, "dd/MM/yyyy", CultureInfo.InvariantCulture);
          }
          else
          {
            return DateTime.ParseExact(pDateTime, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
          }
        }
        else
        {
          return DateTime.Now;
        }
      }
      catch
      {
        return DateTime.Now;
      }
    }

    // Replaces special xml chars in each line of the list.
    private void ReplaceSpecialChars(List<string> pXml)
    {
      // Each line gets at most one substitution, and vEncode keeps its value from earlier lines
      // but is only used when pos is above zero.
      string vEncode = " ";
      for (int i = 0; i <= pXml.Count - 1; i++)
      {
        // Only positions above 0 count, so a character at index 0 is never replaced; for "a&b" pos
        // is 1 and the line becomes "a&amp;b".
        int pos = pXml[i].IndexOf("&");
        if (pos > 0)
        {
          vEncode = "&amp;";
        }
        else
        {
          // The '<' search starts at index 1 and runs only when no '&' was found after index 0.
          pos = pXml[i].IndexOf("<", 1);
          if (pos > 0)
          {
            vEncode = "&lt;";
          }
        }
        if (pos > 0)
        {
          // Cutting at pos and resuming at pos + 1 drops exactly the one matched character in
          // favour of the entity text.
          pXml[i] = pXml[i].Substring(0, pos) + vEncode + pXml[i].Substring(pos + 1);
        }
      }
    }
    #endregion

    #region Returns
    /// <summary>
    /// Builds the SET_STATUS_RETURN request naming one return batch by number, written with an
    /// XmlWriter rather than as a list of lines.
    /// </summary>
    public static string FinishReturnBatch(string username, string gun_no, int batch_no)
    {
      StringWriter vSw = new StringWriter();

      // The writer fills the StringWriter, whose text is read only after the writer is closed.
      XmlWriter vXw = XmlWriter.Create(vSw);
      vXw.WriteStartDocument();
      vXw.WriteStartElement("Transaction");
      WriteHeader(vXw, "BC", "SET_STATUS_RETURN", gun_no, "UPC_SET_ITEM_STATUS_RETURN", username);
      vXw.WriteStartElement("Info");

      // Info carries a single BATCH_NO tag; batch 42 is formatted as "42".
      WriteXMLTags(vXw, new Dictionary<string, string>()
              {
                {"BATCH_NO", string.Format("{0}", batch_no)}
              }
             );

      // The two end calls close Info and then Transaction, in reverse order of opening.
      vXw.WriteEndElement();
      vXw.WriteEndElement();
      vXw.WriteEndDocument();
      // Close flushes the writer; reading vSw before it could return partial or empty text.
      vXw.Close();
      return vSw.ToString();
    }
    #endregion

    #region Batch
    /// <summary>
    /// Builds the BATCHS_RETURN request, and every search criterion comes from the caller's args
    /// dictionary rather than fixed parameters.
    /// </summary>
    public static string SearchExistingBatches(string gun_no, string username, Dictionary<string, string> args)
    {
      StringWriter vSw = new StringWriter();

      XmlWriter vXw = XmlWriter.Create(vSw);
      vXw.WriteStartDocument();
      vXw.WriteStartElement("Transaction");
      WriteHeader(vXw, "BC", "BATCHS_RETURN", gun_no, "UPC_GET_BATCHS_RETURN", username);
      vXw.WriteStartElement("Info");

      // The args pairs are handed to WriteXMLTags to form the Info body, so the set of tags
      // depends entirely on the caller.
      WriteXMLTags(vXw, args);

      vXw.WriteEndElement();
      vXw.WriteEndElement();
      vXw.Close();
      return vSw.ToString();
    }


    #endregion
    #region StockCheck

    /// <summary>
    /// Stock check request for one UPC in one store, with pLng sent as LNG between UPC and
    /// STORE_NO.
    /// </summary>
    public static List<string> GetStockCheck(string pUpc, int pStoreNo, string pUserName, string pScanNo, int pLng)

    {
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>STOCK_CHECK</Type>");
      vXml.Add("    <StoredProc>UPC_STOCK_CHECK</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add("  <Info>");
      vXml.Add("    <UPC>" + XmlText(pUpc) + "</UPC>");
      vXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add("  </Info>");
      vXml.Add("</Transaction>");
      return vXml;
    }

    /// <summary>
    /// Reads a stock-check reply and appends its Record rows to pUpcProdInvTable, returning the
    /// first record's STORE_NO and PROD_NO through the out parameters. It returns true when that
    /// first product was already in the table or when at least one record was processed. A reply
    /// with no records returns false with an empty message and both numbers 0. Any exception ends
    /// processing with its message in pErrMsg.
    /// </summary>
    public static bool ReceiveStockCheckRespXml(XmlDocument pDocReceived, PelbeTor.dm.dmScan.UpcProdInvDataTable pUpcProdInvTable, out string pErrMsg, out int pStoreNo, out int pProdNo)

    {
      bool vProductFound = false;
      string vErrMsg = "";
      int vStoreNo = 0;
      int vProdNo = 0;

      try
      {
        XmlNode receipt = pDocReceived.DocumentElement;
        // A reply without a Result element makes result null here, which throws and is reported
        // through pErrMsg with false returned.
        XmlNode result = receipt.SelectSingleNode("Result");
        // All Record children of Result are collected here for the loading loop further down.
        XmlNodeList nodes = result.SelectNodes("Record");

        //Process the first element, catch the key data
        bool found = false;
        // Only the first record decides whether the reply is already loaded; the later records are
        // not checked at this point.
        XmlNode FirstRecord = result.SelectSingleNode("Record");
        if (FirstRecord != null)
        {
          // get key Store_No & Prod_Nos
          vStoreNo = Convert.ToInt16(FirstRecord.SelectSingleNode("STORE_NO").InnerText);
          vProdNo = Convert.ToInt32(FirstRecord.SelectSingleNode("PROD_NO").InnerText);
        }
        // Search the UPC grid for (STORE_NO & PROD_NO) key combination
        if ((vStoreNo > 0) && (vProdNo > 0))
        {
          // The key array is STORE_NO then PROD_NO, matching the table's two-column primary key
          // order that Rows.Find relies on.
          object[] keyvalues = new object[2];
          keyvalues[0] = vStoreNo;
          keyvalues[1] = vProdNo;
          // Rows.Find throws when the table has no primary key, and that ends up as an error
          // message through the catch.
          DataRow vUpcRow = pUpcProdInvTable.Rows.Find(keyvalues);
          found = (vUpcRow != null);
        }

        // If the first record's product is already loaded, no rows are added, even when the
        // reply carries more records.
        if (found)
        {
          // Returning true here with no rows added tells the caller the product is already present
          // in the table.
          vProductFound = true;
        }
        else
        {
          // Process this upc grid with all available records
          foreach (XmlNode node in nodes)
          {
            //Add each new record found
            object[] values = new object[19];
                    // Each slot index must equal the column ordinal in the table, because Rows.Add
                    // with an object array fills columns by position; slots 0 and 1 hold STORE_NO
                    // and PROD_NO as in the key lookups.
                    values[0] = Convert.ToInt16(node.SelectSingleNode("STORE_NO").InnerText);
                    values[1] = Convert.ToInt32(node.SelectSingleNode("PROD_NO").InnerText);
                    values[2] = node.SelectSingleNode("LINE_CODE").InnerText;
                    values[3] = node.SelectSingleNode("ITEM_CODE").InnerText;
                    values[4] = node.SelectSingleNode("CREATEDBYUSER").InnerText;
                    // CREATEDON goes through FormatStrToDateTime, so an empty or badly formatted
                    // date becomes the current time instead of raising an error.
                    values[5] = FormatStrToDateTime(node.SelectSingleNode("CREATEDON").InnerText);
                    // Numeric fields use Convert, so empty or non-numeric text throws
                    // FormatException and stops the loop through the catch.
                    values[6] = Convert.ToInt32(node.SelectSingleNode("QTY_STOCK").InnerText);
                    values[7] = Convert.ToInt32(node.SelectSingleNode("QTY_ORDER").InnerText);
                    values[8] = Convert.ToInt32(node.SelectSingleNode("BO").InnerText);
                    values[9] = node.SelectSingleNode("ALT_KEY").InnerText;
                    values[10] = node.SelectSingleNode("DESCRIPTION_AUTO").InnerText;
                    values[11] = node.SelectSingleNode("UPC_SCAN").InnerText;
                    values[12] = Convert.ToInt32(node.SelectSingleNode("UPC_PKG_QTY").InnerText);
                    values[13] = node.SelectSingleNode("UPC_PKG_SCAN").InnerText;
                    values[14] = Convert.ToInt16(node.SelectSingleNode("STATUS_NO").InnerText);
                    values[15] = node.SelectSingleNode("BIN1").InnerText;
                    values[16] = node.SelectSingleNode("BIN2").InnerText;
                    values[17] = node.SelectSingleNode("BIN3").InnerText;
                    values[18] = node.SelectSingleNode("UM").InnerText;
            // The flag is set before Rows.Add, so if the add throws, true is still returned
            // together with an error message.
            vProductFound = true;   //Success
            // A record missing any of these child elements throws on InnerText, and the rows
            // already added by earlier iterations stay in the table. A product already loaded
            // (a barcode shared by several products) is not added again.
            if (pUpcProdInvTable.Rows.Find(new object[] { values[0], values[1] }) == null)
              pUpcProdInvTable.Rows.Add(values);

          }
        }

      }
      catch (Exception ex)
      {
        // Only the message is kept; the booleans and numbers keep whatever values they had reached
        // when the exception occurred.
        vErrMsg = ex.Message;
      }
      // The out parameters are set after the try/catch, so every path assigns them, including the
      // failing ones.
      pErrMsg = vErrMsg;
      pStoreNo = vStoreNo;
      pProdNo = vProdNo;
      return vProductFound;
    }

    #endregion

    #region Bin

    //--------------------------------------------
    public static List<string> GetBinAssignToNewBinXml(int pBinNo, string pScannedBin, int pStoreNo, string pLineCode, string pItemCode, 
                                                 string pScanNo, string pUserName, int pLng)

    {
      // Request to move a product (line code and item code) from bin pBinNo to the scanned bin;
      // its reply is the shape ReceiveBinToNewBinResp reads.
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>BIN_TO_NEW_BIN</Type>");
      vXml.Add("    <StoredProc>UPC_BIN_TO_NEW_BIN</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add("  <Info>");
      vXml.Add("    <BIN_NO>" + Convert.ToString(pBinNo) + "</BIN_NO>");
      vXml.Add("    <BIN>" + XmlText(pScannedBin) + "</BIN>");
      vXml.Add("    <LINE_CODE>" + XmlText(pLineCode) + "</LINE_CODE>");
      vXml.Add("    <ITEM_CODE>" + XmlText(pItemCode) + "</ITEM_CODE>");
      vXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add("  </Info>");
      vXml.Add("</Transaction>");

      return vXml;
    }

    //--------------------------------------------
    public static List<string> GetBinCleanXml(string pScannedBin, int pStoreNo, string pScanNo, string pUserName, int pLng)

    {
      // BIN_CLEAN request naming only the scanned bin, the store and the language number.
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>BIN_CLEAN</Type>");
      vXml.Add("    <StoredProc>UPC_BIN_CLEAN</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add("  <Info>");
      vXml.Add("    <BIN>" + XmlText(pScannedBin) + "</BIN>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      vXml.Add("  </Info>");
      vXml.Add("</Transaction>");
      return vXml;
    }

    //--------------------------------------------
    public static List<string> GetBinLoadStatus(string pUpc, int pStoreNo, string pUserName, string pScanNo, int pLng)

    {
      // Same Info fields as GetStockCheck (UPC, LNG, STORE_NO), but asks for BIN_LOAD_STATUS
      // through its own stored procedure.
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>BIN_LOAD_STATUS</Type>");
      vXml.Add("    <StoredProc>UPC_BIN_LOAD_STATUS</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add("  <Info>");
      vXml.Add("    <UPC>" + XmlText(pUpc) + "</UPC>");
      vXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add("  </Info>");
      vXml.Add("</Transaction>");
      return vXml;

    }


    //--------------------
    public static List<string> GetAddprodInBin(int pBinNo, int pProdNo, int pStoreNo, string pBinUpc, string pUserName, string pScanNo, int pLng)

    {
      // Adds product pProdNo to a bin identified both by its scanned code (BIN) and its number
      // (BIN_NO).
      List<string> vXml = new List<string>();
      vXml.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      vXml.Add("<Transaction>");
      vXml.Add(" <Header>");
      vXml.Add("    <System>BC</System>");
      vXml.Add("    <GUN_NO>" + XmlText(pScanNo) + "</GUN_NO>");
      vXml.Add("    <Type>BIN_ADD_PROD_IN_BIN_X</Type>");
      vXml.Add("    <StoredProc>UPC_BIN_ADD_PROD_IN_BIN_X</StoredProc>");
      vXml.Add("    <UserName>" + XmlText(pUserName) + "</UserName>");
      vXml.Add(" </Header>");
      vXml.Add("  <Info>");
      vXml.Add("    <BIN>" + XmlText(pBinUpc) + "</BIN>");
      vXml.Add("    <BIN_NO>" + Convert.ToString(pBinNo) + "</BIN_NO>");
      vXml.Add("    <PROD_NO>" + Convert.ToString(pProdNo) + "</PROD_NO>");
      vXml.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      vXml.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      vXml.Add("  </Info>");
      vXml.Add("</Transaction>");
      return vXml;
    }

    //------------------
    public static int ReceiveBinToNewBinResp(XmlDocument pDocReceived, out int pBinNo, out string pOldBin, out string pNewBin, out string pErrorMessage)

    {
      // Status 1 and bin number 1 are the values returned only if the try block fails before they
      // are overwritten, which happens when Result or STATUS_NO is absent.
      int vStatusNo = 1;

      pBinNo = 1;
      pOldBin = "";
      pNewBin = "";
      pErrorMessage = "";
      try
      {
        XmlNode receipt = pDocReceived.DocumentElement;
        XmlNode result = receipt.SelectSingleNode("Result");

        // A missing STATUS_NO, BIN_NO, OLD_BIN or NEW_BIN element throws on InnerText and sends
        // control to the catch.
        vStatusNo = Convert.ToInt32(result.SelectSingleNode("STATUS_NO").InnerText);
        pBinNo = Convert.ToInt32(result.SelectSingleNode("BIN_NO").InnerText);
        pOldBin = result.SelectSingleNode("OLD_BIN").InnerText;
        pNewBin = result.SelectSingleNode("NEW_BIN").InnerText;

        // Only -2 and -1 get a message; any other status leaves pErrorMessage empty and is
        // returned unchanged for the caller to interpret.
        switch (vStatusNo)
        {
          case -2:
            pErrorMessage = "The Product Is Invalid";
            break;
          case -1:
            pErrorMessage = "The Bin Localisation Is Not Defined In Landavel";
            break;
          default:
            break;
        }
      }
      catch (Exception ex)
      {
        // Failures also return -1, the same code as the server's undefined-bin status, so only the
        // message text tells them apart.
        vStatusNo = -1;
        pErrorMessage = "Problem Contacting Server";
        pErrorMessage = ex.Message;
      }
      // The returned value is the server's STATUS_NO on success or -1 after an exception.
      return vStatusNo;
    }
    #endregion

  }

}
