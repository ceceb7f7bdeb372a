/*
 * Builds the request messages that the BC handheld scanner side sends for batch work: each public
 * method returns one XML transaction as a list of text lines, in the order they must be joined.
 * Every message has the same shape. A UTF-16 declaration comes first, then a Transaction root with
 * a Header naming the System, the message Type, the GUN_NO scanner id, the StoredProc and the
 * UserName. An Info block after the Header holds that operation's parameters. String inputs go
 * through EscapeXmlText before they are placed between tags, while ints are written with
 * Convert.ToString. Some builders check their inputs first and return null or an empty list
 * instead of a message, so callers must check the result before sending it.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace BC_XmlTrx
{
  public partial class BCXmlTrx
  {
    /// <summary>
    /// Builds the GET_SCAN_ITEM request for a scanned UPC. pTypeNo is sent as its underlying
    /// integer in BC_MODE. For example, an enum member whose value is 2 is written as
    /// &lt;BC_MODE&gt;2&lt;/BC_MODE&gt;.
    /// </summary>
    public static List<string> GetScanItemXml(int pBatchNo, string pUpc, string pScanNo, string pUserName, int pLng,BC_frmScanMain.BatchType pTypeNo,int pStoreNo)
    {
      // Stays null unless a UPC is supplied. A null or empty pUpc therefore gives null, not an
      // empty list, and callers must check for null before joining or sending the lines.
      List<string> getAddItemList = null;

      if (pUpc != null && !pUpc.Equals(""))
      {
        getAddItemList = new List<string>();

        // The declaration names UTF-16, so whatever turns these lines into bytes must use that
        // encoding, or a parser that honours the declaration will misread the message.
        getAddItemList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        getAddItemList.Add("<Transaction>");
        getAddItemList.Add("<Header>");
        getAddItemList.Add("    <System>BC</System>");
        getAddItemList.Add("    <Type>GET_SCAN_ITEM</Type>");
        // The scanner id and user name are free text, so they are escaped. Numeric fields below
        // need no escaping because they are formatted from ints.
        getAddItemList.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        getAddItemList.Add("    <StoredProc>UPC_GET_SCAN_ITEM</StoredProc>");
        getAddItemList.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        getAddItemList.Add("</Header>");
        getAddItemList.Add("<Info>");
        getAddItemList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        getAddItemList.Add("    <UPC_SCAN>" + EscapeXmlText(pUpc) + "</UPC_SCAN>");
        getAddItemList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
        // Convert.ToInt32 on the enum gives its numeric value, not its name, so the receiver sees
        // a number in BC_MODE.
        getAddItemList.Add("    <BC_MODE>" + Convert.ToString(Convert.ToInt32(pTypeNo))  + "</BC_MODE>");
        getAddItemList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo)  + "</STORE_NO>");
        getAddItemList.Add("</Info>");
        getAddItemList.Add("</Transaction>");
      }

      return getAddItemList;
    }


    /// <summary>
    /// Builds the GET_SCAN_ITEM_REC variant of the scan lookup. It takes the same guard and fields
    /// as GetScanItemXml but has no BC_MODE, and it calls a different stored procedure.
    /// </summary>
    public static List<string> GetScanItemRecXml(int pBatchNo, string pUpc, string pScanNo, string pUserName, int pLng,int pStoreNo)
    {
      List<string> getAddItemList = null;

      // A null or empty UPC again gives a null result rather than an empty list.
      if (pUpc != null && !pUpc.Equals(""))
      {
        getAddItemList = new List<string>();

        getAddItemList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        getAddItemList.Add("<Transaction>");
        getAddItemList.Add("<Header>");
        getAddItemList.Add("    <System>BC</System>");
        getAddItemList.Add("    <Type>GET_SCAN_ITEM_REC</Type>");
        getAddItemList.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        getAddItemList.Add("    <StoredProc>UPC_GET_SCAN_ITEM_REC</StoredProc>");
        getAddItemList.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        getAddItemList.Add("</Header>");
        getAddItemList.Add("<Info>");
        getAddItemList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        getAddItemList.Add("    <UPC_SCAN>" + EscapeXmlText(pUpc) + "</UPC_SCAN>");
        getAddItemList.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
        getAddItemList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
        getAddItemList.Add("</Info>");
        getAddItemList.Add("</Transaction>");
      }

      return getAddItemList;
    }



    /// <summary>
    /// Shorter overload for adding an item from a looked-up row. It forwards to the full overload
    /// with empty manual line, item and description and a quantity of 1. With pNewProd true and
    /// pSeqNo &lt;= 0, the message therefore carries empty manual codes and QTY_SCAN 1.
    /// </summary>
    public static List<string> GetAddItemXml(DataRow pRow, int pBatchNo, int pSeqNo, string pScanNo, int pStoreNo, string pUpcScan, string pUserName, int pLng, PelbeTor.dm.dmScan.UpcBatchDetailDataTable treeItemsTable,bool pNewProd)
    {

      return BCXmlTrx.GetAddItemXml(pRow, pBatchNo, pSeqNo, pScanNo, pStoreNo, pUpcScan, pUserName, pLng, treeItemsTable, "", "", "", 1, pNewProd);
    }


    /// <summary>
    /// Builds the ADD_TREE_ITEM request in one of two shapes. When pSeqNo &gt; 0 or pNewProd is
    /// false, every Info field is copied from pRow. Otherwise, which is a new product with no
    /// sequence, the fields come from the manual parameters, with fixed blanks and zeros for the
    /// rest. Both shapes list the same tags in the same order, so the receiver sees one layout
    /// either way.
    /// </summary>
    public static List<string> GetAddItemXml(DataRow pRow, int pBatchNo, int pSeqNo, string pScanNo, int pStoreNo, string pUpcScan, string pUserName, int pLng, PelbeTor.dm.dmScan.UpcBatchDetailDataTable treeItemsTable, string pManualLine, string pManualItem, string pManualDesc, int pQty,bool pNewProd)
    {

      // Created before the branch, so a null pRow in the row path returns an empty list, not null.
      // Callers should test Count before sending.
      List<string> getAddItemList = new List<string>();
      // For example, pSeqNo 0 with pNewProd false still takes the row path, and pSeqNo 5 takes it
      // whatever pNewProd is. Only pSeqNo <= 0 together with pNewProd true reaches the manual
      // path.
      if (pSeqNo > 0 || !pNewProd)
      {
        if (pRow != null)
        {
          getAddItemList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
          getAddItemList.Add("<Transaction>");
          getAddItemList.Add("<Header>");
          getAddItemList.Add("    <System>BC</System>");
          getAddItemList.Add("    <Type>ADD_TREE_ITEM</Type>");
          getAddItemList.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
          getAddItemList.Add("    <StoredProc>UPC_ADD_TREE_ITEM</StoredProc>");
          getAddItemList.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
          getAddItemList.Add("</Header>");
          getAddItemList.Add("<Info>");
          getAddItemList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
          // In the row path the store comes from the row's STORE_NO column, and pStoreNo is not
          // consulted. Convert.ToString turns a DBNull column into an empty string, so missing
          // values become empty elements.
          getAddItemList.Add("    <STORE_NO>" + EscapeXmlText(Convert.ToString(pRow["STORE_NO"])) + "</STORE_NO>");
          // Line and item codes are trimmed before escaping, so padded values such as fixed-width
          // database text are sent without trailing spaces. Description and key columns are sent
          // untrimmed.
          getAddItemList.Add("    <LINE_CODE>" + EscapeXmlText(Convert.ToString(pRow["LINE_CODE"]).Trim()) + "</LINE_CODE>");
          getAddItemList.Add("    <ITEM_CODE>" + EscapeXmlText(Convert.ToString(pRow["ITEM_CODE"]).Trim()) + "</ITEM_CODE>");
          getAddItemList.Add("    <PROD_NO>" + EscapeXmlText(Convert.ToString(pRow["PROD_NO"])) + "</PROD_NO>");
          getAddItemList.Add("    <LINE_CODE_M>" + EscapeXmlText(Convert.ToString(pRow["LINE_CODE_M"]).Trim()) + "</LINE_CODE_M>");
          getAddItemList.Add("    <ITEM_CODE_M>" + EscapeXmlText(Convert.ToString(pRow["ITEM_CODE_M"]).Trim()) + "</ITEM_CODE_M>");
          getAddItemList.Add("    <DESCRIPTION_AUTO>" + EscapeXmlText(Convert.ToString(pRow["DESCRIPTION_AUTO"])) + "</DESCRIPTION_AUTO>");
          getAddItemList.Add("    <DESCRIPTION_M>" + EscapeXmlText(Convert.ToString(pRow["DESCRIPTION_M"])) + "</DESCRIPTION_M>");
          getAddItemList.Add("    <ALT_KEY>" + EscapeXmlText(Convert.ToString(pRow["ALT_KEY"])) + "</ALT_KEY>");
          getAddItemList.Add("    <UPC_SCAN>" + EscapeXmlText(Convert.ToString(pRow["UPC_SCAN"])) + "</UPC_SCAN>");
          getAddItemList.Add("    <UPC_PKG_SCAN>" + EscapeXmlText(Convert.ToString(pRow["UPC_PKG_SCAN"])) + "</UPC_PKG_SCAN>");
          getAddItemList.Add("    <UPC_PKG_UNIT>" + EscapeXmlText(Convert.ToString(pRow["UPC_PKG_UNIT"])) + "</UPC_PKG_UNIT>");
          getAddItemList.Add("    <UPC_PKG_QTY>" + EscapeXmlText(Convert.ToString(pRow["UPC_PKG_QTY"])) + "</UPC_PKG_QTY>");
          // Convert.ToInt32 throws InvalidCastException if QTY_SCAN is DBNull, so the row must
          // hold a number here.
          if(Convert.ToInt32(pRow["QTY_SCAN"]) >= 1)
          {
            getAddItemList.Add("    <QTY_SCAN>" + EscapeXmlText(Convert.ToString(pRow["QTY_SCAN"])) + "</QTY_SCAN>");
          }
          else{
            getAddItemList.Add("    <QTY_SCAN>1</QTY_SCAN>");
          }

          // UPC_SCAN appears a second time after QTY_SCAN, again taken from the row. The manual
          // branch keeps the same position but fills it with 0.
          getAddItemList.Add("    <UPC_SCAN>" + EscapeXmlText(Convert.ToString(pRow["UPC_SCAN"])) + "</UPC_SCAN>");

          getAddItemList.Add("</Info>");
          getAddItemList.Add("</Transaction>");
        }
      }
      else
      {
        // Manual path for a product not found by lookup. The line and item codes travel in the _M
        // fields, while LINE_CODE, ITEM_CODE and PROD_NO are sent blank or 0.
        getAddItemList.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        getAddItemList.Add("<Transaction>");
        getAddItemList.Add("<Header>");
        getAddItemList.Add("    <System>BC</System>");
        getAddItemList.Add("    <Type>ADD_TREE_ITEM</Type>");
        getAddItemList.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        getAddItemList.Add("    <StoredProc>UPC_ADD_TREE_ITEM</StoredProc>");
        getAddItemList.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        getAddItemList.Add("</Header>");
        getAddItemList.Add("<Info>");
        getAddItemList.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        // Here the store number comes from pStoreNo, because there is no row to read it from.
        getAddItemList.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
        getAddItemList.Add("    <LINE_CODE></LINE_CODE>");
        getAddItemList.Add("    <ITEM_CODE></ITEM_CODE>");
        getAddItemList.Add("    <PROD_NO>0</PROD_NO>");
        // Trim() is called on the manual strings and on pUpcScan, so none of them may be null on
        // this path. The short overload passes empty strings for the manual fields to satisfy
        // this.
        getAddItemList.Add("    <LINE_CODE_M>" + EscapeXmlText(pManualLine.Trim()) + "</LINE_CODE_M>");
        getAddItemList.Add("    <ITEM_CODE_M>" + EscapeXmlText(pManualItem.Trim()) + "</ITEM_CODE_M>");
        // The manual description is sent in DESCRIPTION_AUTO, while DESCRIPTION_M is left empty.
        getAddItemList.Add("    <DESCRIPTION_AUTO>" + EscapeXmlText(pManualDesc.Trim()) + "</DESCRIPTION_AUTO>");
        getAddItemList.Add("    <DESCRIPTION_M></DESCRIPTION_M>");
        getAddItemList.Add("    <ALT_KEY></ALT_KEY>");
        getAddItemList.Add("    <UPC_SCAN>" + EscapeXmlText(pUpcScan.Trim()) + "</UPC_SCAN>");
        getAddItemList.Add("    <UPC_PKG_SCAN></UPC_PKG_SCAN>");
        getAddItemList.Add("    <UPC_PKG_UNIT>0</UPC_PKG_UNIT>");
        getAddItemList.Add("    <UPC_PKG_QTY>0</UPC_PKG_QTY>");
        // pQty is sent as given and is not clamped to 1, unlike the row path.
        getAddItemList.Add("    <QTY_SCAN>"+ Convert.ToString(pQty)+"</QTY_SCAN>");
        getAddItemList.Add("    <UPC_SCAN>0</UPC_SCAN>");
        getAddItemList.Add("</Info>");
        getAddItemList.Add("</Transaction>");
      }
      return getAddItemList;
    }

    /// <summary>
    /// Builds SET_TREE_ITEM_QTY to change the scanned quantity of one line, identified by batch and
    /// sequence number.
    /// </summary>
    public static List<string> GetSetTreeItemQtyXml(int pBatchNo, int pSeqNo, string pScanNo, string pUserName, int pLng, int pNewQty)
    {
      List<string> retValue = new List<string>();

      // Both ids must be positive. Otherwise the result is an empty list, not null, so callers
      // should test Count before sending.
      if (pBatchNo > 0 && pSeqNo > 0)
      {

        retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        retValue.Add("<Transaction>");
        retValue.Add("<Header>");
        retValue.Add("    <System>BC</System>");
        retValue.Add("    <Type>SET_TREE_ITEM_QTY</Type>");
        retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        retValue.Add("    <StoredProc>UPC_SET_TREE_ITEM_QTY</StoredProc>");
        retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        retValue.Add("</Header>");
        retValue.Add("<Info>");
        retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
        retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
        retValue.Add("    <QTY_SCAN>" + Convert.ToString(pNewQty) + "</QTY_SCAN>");
        retValue.Add("</Info>");
        retValue.Add("</Transaction>");
      }

      return retValue;
    }



    /// <summary>
    /// Builds SET_TREE_ITEM_MAN to overwrite the manual line code, item code and description of an
    /// existing batch line. The values are escaped but not trimmed, unlike the manual add path.
    /// </summary>
    public static List<string> GetSetTreeItemManXml(int pBatchNo, int pSeqNo, string pScanNo, string pUserName, int pLng, string pNewDesc, string pNewLine, string pNewItem)
    {
      List<string> retValue = new List<string>();
      // The same positive batch and sequence guard applies: invalid ids give an empty list.
      if (pBatchNo > 0 && pSeqNo > 0)
      {
        retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        retValue.Add("<Transaction>");
        retValue.Add("<Header>");
        retValue.Add("    <System>BC</System>");
        retValue.Add("    <Type>SET_TREE_ITEM_MAN</Type>");
        retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        retValue.Add("    <StoredProc>UPC_SET_TREE_ITEM_MAN</StoredProc>");
        retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        retValue.Add("</Header>");
        retValue.Add("<Info>");
        retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
        retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
        retValue.Add("    <LINE_CODE_M>" + EscapeXmlText(pNewLine) + "</LINE_CODE_M>");
        retValue.Add("    <ITEM_CODE_M>" + EscapeXmlText(pNewItem) + "</ITEM_CODE_M>");
        retValue.Add("    <DESCRIPTION_M>" + EscapeXmlText(pNewDesc) + "</DESCRIPTION_M>");
        retValue.Add("</Info>");
        retValue.Add("</Transaction>");
      }

      return retValue;
    }

    /// <summary>
    /// Builds SET_TREE_ITEM_STATUS to set the status number of one batch line.
    /// </summary>
    public static List<string> GetSetTreeItemStatusXml(int pBatchNo, int pSeqNo, string pScanNo, string pUserName, int pLng, int pNewStatus)
    {
      List<string> retValue = new List<string>();
      // Only positive batch and sequence numbers produce a message. Any other input gives an empty
      // list.
      if (pBatchNo > 0 && pSeqNo > 0)
      {

        retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
        retValue.Add("<Transaction>");
        retValue.Add("<Header>");
        retValue.Add("    <System>BC</System>");
        retValue.Add("    <Type>SET_TREE_ITEM_STATUS</Type>");
        retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
        retValue.Add("    <StoredProc>UPC_SET_TREE_ITEM_STATUS</StoredProc>");
        retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
        retValue.Add("</Header>");
        retValue.Add("<Info>");
        retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
        retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
        retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
        retValue.Add("    <STATUS_NO>" + Convert.ToString(pNewStatus) + "</STATUS_NO>");
        retValue.Add("</Info>");
        retValue.Add("</Transaction>");
      }

      return retValue;
    }


    /// <summary>
    /// Builds the TREE_ITEM request that reads one batch line back. It has no guard, so zero or
    /// negative ids are sent as they are.
    /// </summary>
    public static List<string> GetTreeItemXml(int pBatchNo, int pSeqNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add("<Header>");
      retValue.Add("    <System>BC</System>");
      // In this and the following builders GUN_NO comes before Type in the Header. An element-name
      // lookup is unaffected by that order.
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>TREE_ITEM</Type>");
      retValue.Add("    <StoredProc>UPC_GET_TREE_ITEM</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add("  </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");


      return retValue;
    }

    /// <summary>
    /// Builds GET_PICKING_BATCH, keyed by a picking number in PICK_NO and a sequence number rather
    /// than a batch number.
    /// </summary>
    public static List<string> GetPickingBatchXml(int pPickNo, int pSeqNo, string pScanNo, string pUserName)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add("<Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>GET_PICKING_BATCH</Type>");
      retValue.Add("    <StoredProc>UPC_GET_PICKING_BATCH</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add("  </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <PICK_NO>" + Convert.ToString(pPickNo) + "</PICK_NO>");
      retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds CLOSE_BATCH for a whole batch. Only the batch number and language go in Info.
    /// </summary>
    public static List<string> GetCloseBatchXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>CLOSE_BATCH</Type>");
      retValue.Add("    <StoredProc>UPC_CLOSE_BATCH</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds CLOSE_BATCH_INV. It has the same fields as CLOSE_BATCH but a different type and
    /// stored procedure.
    /// </summary>
    public static List<string> GetCloseBatchInvXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>CLOSE_BATCH_INV</Type>");
      retValue.Add("    <StoredProc>UPC_CLOSE_BATCH_INV</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds CLOSE_ACTIVE_TREE_ITEM for a batch. No sequence number is sent, so the target line
    /// within the batch is not named by this message.
    /// </summary>
    public static List<string> GetCloseActiveTreeItemXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>CLOSE_ACTIVE_TREE_ITEM</Type>");
      retValue.Add("    <StoredProc>UPC_CLOSE_ACTIVE_TREE_ITEM</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds CANCEL_BATCH for a whole batch number.
    /// </summary>
    public static List<string> GetCancelBatchXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>CANCEL_BATCH</Type>");
      retValue.Add("    <StoredProc>UPC_CANCEL_BATCH</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds CANCEL_BATCH_PICKING. The value passed as pBatchNo is written into PICK_NO, so
    /// callers must pass the picking number in that parameter.
    /// </summary>
    public static List<string> GetCancelBatchPickingXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>CANCEL_BATCH_PICKING</Type>");
      retValue.Add("    <StoredProc>UPC_CANCEL_BATCH_PICKING</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <PICK_NO>" + Convert.ToString(pBatchNo) + "</PICK_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }


    /// <summary>
    /// Builds the BATCH_INFO request. Its stored procedure name, UPC_GET_BATCHINFO, does not follow
    /// the Type text the way the other messages do, so both strings must be kept as written.
    /// </summary>
    public static List<string> GetBatchInfoXml(int pBatchNo, string pScanNo, string pUserName, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>BATCH_INFO</Type>");
      retValue.Add("    <StoredProc>UPC_GET_BATCHINFO</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }


    /// <summary>
    /// Builds USER_ACCESS, asking about a set of security object numbers. The loop writes one
    /// OBJ_SEC element per list entry, in list order.
    /// </summary>
    public static List<string> GetUserAccessXml(string pScanNo, string pUserName, List<int> pObjSec, int pLng)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>USER_ACCESS</Type>");
      retValue.Add("    <StoredProc>UPC_USER_ACCESS</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      // An empty pObjSec gives an Info with only LNG, and a null list throws on enumeration. For
      // example, entries 10 and 20 give two elements, <OBJ_SEC>10</OBJ_SEC> then
      // <OBJ_SEC>20</OBJ_SEC>.
      foreach(int r in pObjSec)
      {
        retValue.Add("    <OBJ_SEC>" + Convert.ToString(r) + "</OBJ_SEC>");
      }
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }


    /// <summary>
    /// Builds GET_TREE_BO_INFO for one batch line. The parameter order here is batch, sequence,
    /// language, user, scanner, unlike most builders in this class, so positional callers must
    /// match it.
    /// </summary>
    public static List<string> GetTreeBoInfoXml(int pBatchNo, int pSeqNo, int pLng, string pUserName,string pScanNo)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>GET_TREE_BO_INFO</Type>");
      retValue.Add("    <StoredProc>UPC_GET_TREE_BO_INFO</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds UPDATE_BARCODE_IVPROD to link a scanned UPC to a line and item code. The code values
    /// are escaped but not trimmed, so callers pass them in the form the receiver expects.
    /// </summary>
    public static List<string> GetUpdateBarcodeIvProdXml(string pLine, string pItem, string pUpc,int pLng,  string pUserName, string pScanNo)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>UPDATE_BARCODE_IVPROD</Type>");
      retValue.Add("    <StoredProc>UPC_UPDATE_BARCODE_IVPROD</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <LINE_CODE>" + EscapeXmlText(pLine) + "</LINE_CODE>");
      retValue.Add("    <ITEM_CODE>" + EscapeXmlText(pItem) + "</ITEM_CODE>");
      retValue.Add("    <UPC_SCAN>" + EscapeXmlText(pUpc) + "</UPC_SCAN>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds PHYSGET_TRX for one line of a batch. It sends store, line code, item code and
    /// sequence number together, and its parameters also come in a different order from the Info
    /// elements.
    /// </summary>
    public static List<string> GetTreePhysTrxXml(int pBatchNo, string pLine,string pItem ,int pStore,int pSeqNo, int pLng, string pUserName, string pScanNo)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>PHYSGET_TRX</Type>");
      retValue.Add("    <StoredProc>UPC_PHYSGET_TRX</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <STORE_NO>" + Convert.ToString(pStore) + "</STORE_NO>");
      retValue.Add("    <LINE_CODE>" + EscapeXmlText(pLine) + "</LINE_CODE>");
      retValue.Add("    <ITEM_CODE>" + EscapeXmlText(pItem) + "</ITEM_CODE>");
      retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

    /// <summary>
    /// Builds GET_TREE_ORDER_INFO. It has the same inputs and parameter order as GetTreeBoInfoXml
    /// but a different type and stored procedure.
    /// </summary>
    public static List<string> GetTreeOrderInfoXml(int pBatchNo, int pSeqNo, int pLng, string pUserName,string pScanNo)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>GET_TREE_ORDER_INFO</Type>");
      retValue.Add("    <StoredProc>UPC_GET_TREE_ORDER_INFO</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <BATCH_NO>" + Convert.ToString(pBatchNo) + "</BATCH_NO>");
      retValue.Add("    <SEQ_NO>" + Convert.ToString(pSeqNo) + "</SEQ_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }


    /// <summary>
    /// Builds GET_LIST_PURCH, keyed by a supplier number and a store number rather than by a batch.
    /// </summary>
    public static List<string> GetListPurchXml(int pSupNo, int pLng, string pUserName, string pScanNo,int pStoreNo)
    {
      List<string> retValue = new List<string>();

      retValue.Add("<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>");
      retValue.Add("<Transaction>");
      retValue.Add(" <Header>");
      retValue.Add("    <System>BC</System>");
      retValue.Add("    <GUN_NO>" + EscapeXmlText(pScanNo) + "</GUN_NO>");
      retValue.Add("    <Type>GET_LIST_PURCH</Type>");
      retValue.Add("    <StoredProc>UPC_GET_LIST_PURCH</StoredProc>");
      retValue.Add("    <UserName>" + EscapeXmlText(pUserName) + "</UserName>");
      retValue.Add(" </Header>");
      retValue.Add("  <Info>");
      retValue.Add("    <SUP_NO>" + Convert.ToString(pSupNo) + "</SUP_NO>");
      retValue.Add("    <LNG>" + Convert.ToString(pLng) + "</LNG>");
      retValue.Add("    <STORE_NO>" + Convert.ToString(pStoreNo) + "</STORE_NO>");
      retValue.Add("  </Info>");
      retValue.Add("</Transaction>");

      return retValue;
    }

  }
}
