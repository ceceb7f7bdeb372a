/*
 * Turns the rows of a scan batch detail table into WinForms tree nodes and keeps them up to date.
 * Each row becomes a top-level part node with barcode, description and stock children, plus
 * back-order and order children or cost and transactions children, depending on the batch type.
 * Every node built from a row carries a NodeObj tag with the row's BATCH_NO, SEQ_NO and a type
 * string. The refresh methods read that string to choose which builder to re-run on an existing
 * child. Builders take an optional existing node, so the same code either creates a node or
 * rewrites one in place. Lookups by SEQ_NO are binary searches, so both the top-level nodes and
 * the table rows must be in ascending SEQ_NO order.
 */
using System;
using System.Windows.Forms;
using PelbeTor.dm;
using PelbeTor;
using BC_frmScanMain;
using System.Drawing;

namespace BC_treeViewUtils {
    public class TreeViewUtils  {
        /// <summary>
        /// Tag object placed on nodes. NodeType is the key the refresh code switches on: "MAIN" for
        /// part nodes, then "BC", "DESC", "IVINV", "COST", "BO", "ORDER" and "TRX" for the row's
        /// children, "EMPTY" for placeholders and "OTHER" for other-transaction details.
        /// </summary>
        public class NodeObj{
            public int BatchNo = 0;
            public int SeqNo = 0;
            public string NodeType = "MAIN";
        }

        /// <summary>
        /// Adds one part node with auto refresh on, so the new node is selected and the tree is
        /// repainted straight away.
        /// </summary>
        public static Boolean addNewPartNode(
                                              TreeView ptView,
                                              System.Data.DataRow pRow,
                                              BatchType pTypeNo
                                             ){
          return addNewPartNode(ptView,pRow, pTypeNo, true);
        }

        /// <summary>
        /// Appends one part node and its children for pRow at the end of the top-level list and
        /// always returns true. With pAutoRefresh false this is the bulk path used by
        /// RebuildTreeView and RefreshTreeViewItem: it paints nothing and leaves selection alone
        /// unless the row has a nonzero PHYS_TRX_NINJA. The caller must append rows in ascending
        /// SEQ_NO, because FindNodeSeqNo relies on that order.
        /// </summary>
        public static Boolean addNewPartNode(
                                                      TreeView ptView, 
                                                      System.Data.DataRow pRow,
                                                      BatchType pTypeNo,
                                                      Boolean pAutoRefresh
                                                     ) {
           	if (pAutoRefresh) {
				ptView.SuspendLayout();
				ptView.BeginUpdate();
			}
            else {
                // In bulk mode, only an add to an empty tree opens an update block. The matching
                // EndUpdate below runs only when the tree then holds exactly one node, so later
                // bulk adds leave update state to the caller.
                if (ptView.Nodes.Count == 0) {
                    ptView.BeginUpdate();
                }
            }
                // Barcode, description and stock children come first for every batch type. Batch
                // types not tested below get only these three.
                TreeNode ltSubNode = CreatePartNode(pRow, pTypeNo);

               ltSubNode.Nodes.Add(CreateBarcodeNode(pRow));
               ltSubNode.Nodes.Add(CreateDescNode(pRow));
               ltSubNode.Nodes.Add(CreateStockNode(pRow));

                    // General and reception batches show back order and order. The three count
                    // batch types show cost and, when present, transactions.
                    if (pTypeNo == BatchType.btGeneral || pTypeNo == BatchType.btReception) {
                        ltSubNode.Nodes.Add(CreateBoNode(pRow));

                        ltSubNode.Nodes.Add(CreateOrderNode(pRow));
                    } else {
                        if (pTypeNo == BatchType.btCycleCount || pTypeNo == BatchType.btFreeCount || pTypeNo == BatchType.btPartialCycleCount) {
                            ltSubNode.Nodes.Add(CreateCostNode(pRow));

                            // A count row whose PHYS_TRX_NINJA is zero gets no transactions child
                            // here.
                            if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) != 0) {
                                ltSubNode.Nodes.Add(CreateTrxNode(pRow));
                            }
                        }
                    }

              ptView.Nodes.Add(ltSubNode);

              if (pAutoRefresh) {

                  ptView.EndUpdate();
                  ptView.ResumeLayout();
                  if (ptView.Nodes.Count >= 1) {
                      ptView.SelectedNode = ptView.Nodes[ptView.Nodes.Count - 1];
                  }
                  ptView.Refresh();
                  // Focus is not taken while the scan form is in reception or inventory mode.
                  if (FrmScanMain.FScanMode != ScanMode.smReception && FrmScanMain.FScanMode != ScanMode.smInventory) {
                      ptView.Focus();
                  }
              }
              else {
                // In bulk mode a row with a nonzero PHYS_TRX_NINJA becomes the selected node and
                // is expanded. RebuildTreeView collapses everything afterwards but keeps the
                // selection.
                if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) != 0)
                {
                    ptView.SelectedNode = ptView.Nodes[ptView.Nodes.Count - 1];
                    ptView.SelectedNode.Expand();
                }
                if (ptView.Nodes.Count == 1){
                    ptView.EndUpdate();
                 }
              }
            return true;
        }

        /// <summary>
        /// Fills the top-level part node, either a new one or pNode rewritten in place, as "[count]
        /// marker LINE ITEM". For count batches the count is PHYS_SCAN_TOTAL. For other batches it
        /// is NEW_QTY_SCAN, raised to at least 1. The image shows whether codes are missing or
        /// whether PROD_NO is zero.
        /// </summary>
        public static TreeNode CreatePartNode(System.Data.DataRow pRow, TreeNode pNode,  BatchType pTypeNo) {
            String ltPrint="";
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else
            {
                ltSubNode = pNode;
            }

            int ltCount = 1;
            // Example for a count batch: PHYS_SCAN_TOTAL 4, PHYS_TRX_NINJA 2, LINE_CODE "AB",
            // ITEM_CODE "123" gives "[4] (*+2*)AB 123". There is no space between the marker and
            // the line code.
            if (pTypeNo == BatchType.btCycleCount || pTypeNo == BatchType.btFreeCount || pTypeNo == BatchType.btPartialCycleCount) {
                ltCount = Convert.ToInt32(pRow["PHYS_SCAN_TOTAL"]);
                try {
                    if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) > 0) {
                        ltPrint = "(*+" + Convert.ToString(pRow["PHYS_TRX_NINJA"]) + "*)";
                    }
                    else {
                        // A negative value keeps its own sign, so -3 gives "(*-3*)". A zero value
                        // with PHYS_SEQ above 1 gives "(*)".
                        if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) < 0) {
                            ltPrint = "(*" + Convert.ToString(pRow["PHYS_TRX_NINJA"]) + "*)";
                        }
                        else {
                            if (Convert.ToInt32(pRow["PHYS_SEQ"]) > 1) {
                                ltPrint = "(*)";
                            }
                            else {
                                ltPrint = "";
                            }
                        }
                    }
                }
                catch {
                    ltPrint = "";
                }
            }
            else {
                ltCount = Convert.ToInt32(pRow["NEW_QTY_SCAN"]);
                if (ltCount <= 0) {
                    ltCount = Convert.ToInt32(pRow["NEW_QTY_SCAN"]);
                }
                // A zero or negative scanned quantity still shows as "[1]".
                if (ltCount <= 0) {
                    ltCount = 1;
                }
            }

            // Image 21 is used when the item code is empty in both its plain and _M columns, or
            // the line code is empty in both. Only when all four are empty does the text become
            // "Unknown Code". Otherwise the _M columns are shown.
            if ((Convert.ToString(pRow["ITEM_CODE"]) == "" &&
                    Convert.ToString(pRow["ITEM_CODE_M"]) == "") ||
                    (Convert.ToString(pRow["LINE_CODE"]) == "" &&
                    Convert.ToString(pRow["LINE_CODE_M"]) == "")) {
                        ltSubNode.ImageIndex = 21;
                        if (Convert.ToString(pRow["ITEM_CODE"]) == "" &&
                        Convert.ToString(pRow["ITEM_CODE_M"]) == "" &&
                        Convert.ToString(pRow["LINE_CODE"]) == "" &&
                        Convert.ToString(pRow["LINE_CODE_M"]) == "")
                        {
                            ltSubNode.Text = "[" + Convert.ToString(ltCount) +"] Unknown Code";
                        }
                        else
                        {
                            ltSubNode.Text = "[" + Convert.ToString(ltCount) + "] " + ltPrint +
                                Convert.ToString(pRow["LINE_CODE_M"]) + " " +
                                Convert.ToString(pRow["ITEM_CODE_M"]);
                        }
                    }
                    else {
                        // When the codes are present, image 20 marks a row whose PROD_NO is zero
                        // and image 8 marks a row with a product number.
                        if (Convert.ToInt32(pRow["PROD_NO"]) == 0) {
                            ltSubNode.ImageIndex = 20;
                        }
                        else {
                            ltSubNode.ImageIndex = 8;
                        }
                        if (Convert.ToString(pRow["ITEM_CODE"]) != "") {
                            ltSubNode.Text = "[" + Convert.ToString(ltCount) + "] " + ltPrint + Convert.ToString(pRow["LINE_CODE"]) + " " +
                                            Convert.ToString(pRow["ITEM_CODE"]);
                        }
                        else {
                            // When ITEM_CODE is empty the _M columns are shown, and this branch
                            // adds no marker.
                            ltSubNode.Text = "[" + Convert.ToString(ltCount) + "] " +
                                Convert.ToString(pRow["LINE_CODE_M"]) + " " +
                                Convert.ToString(pRow["ITEM_CODE_M"]);
                        }
                    }
                    // The tag is always replaced with a fresh MAIN NodeObj, so a reused node takes
                    // the batch and sequence numbers of the row passed in.
                    ltSubNode.SelectedImageIndex = 0;
                    ltSubNode.Checked = false;
                    ltSubNode.ForeColor = Color.Blue;
                    NodeObj ltNodeObj = new NodeObj();
                    ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
                    ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
                    ltNodeObj.NodeType = "MAIN";
                    ltSubNode.Tag = ltNodeObj;
                    return ltSubNode;
             }

        public static TreeNode CreatePartNode(System.Data.DataRow pRow,  BatchType pTypeNo) {
            return CreatePartNode(pRow, null, pTypeNo);
        }

        /// <summary>
        /// Fills the barcode child. UPC_SCAN is used when it is not empty, otherwise UPC_PKG_SCAN.
        /// The node is tagged "BC".
        /// </summary>
        public static TreeNode CreateBarcodeNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }
            ltSubNode.ImageIndex = 17;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            if (Convert.ToString(pRow["UPC_SCAN"]) != "") {
                ltSubNode.Text = Convert.ToString(pRow["UPC_SCAN"]);
            }
            else {
                ltSubNode.Text = Convert.ToString(pRow["UPC_PKG_SCAN"]);
            }
            // Catches whitespace-only values as well. For example, a UPC_SCAN of " " passes the
            // empty test above, so the package code is never tried and the text becomes "N/A".
            if (ltSubNode.Text.Trim().Equals("")) {
                ltSubNode.Text = "N/A";
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "BC";
            ltSubNode.Tag = ltNodeObj;

                
            return ltSubNode;
        }

        /// <summary>
        /// Creates a new barcode child for pRow.
        /// </summary>
        public static TreeNode CreateBarcodeNode(System.Data.DataRow pRow) {
            return CreateBarcodeNode(pRow, null);
        }
        /// <summary>
        /// Fills the description child, preferring DESCRIPTION_AUTO over DESCRIPTION_M. With both
        /// empty the text is just "Desc=", with no N/A fallback.
        /// </summary>
        public static TreeNode CreateDescNode(System.Data.DataRow pRow, TreeNode pNode)
        {
            TreeNode ltSubNode;
            if (pNode == null)
            {
                ltSubNode = new TreeNode();
            }
            else
            {
                ltSubNode = pNode;
            }

            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            if (Convert.ToString(pRow["DESCRIPTION_AUTO"]) != "")
            {
                ltSubNode.Text = "Desc=" + Convert.ToString(pRow["DESCRIPTION_AUTO"]);
            }
            else
            {
                ltSubNode.Text = "Desc=" + Convert.ToString(pRow["DESCRIPTION_M"]);
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "DESC";
            ltSubNode.Tag = ltNodeObj;

            return ltSubNode;
        }

        /// <summary>
        /// Creates a new description child for pRow.
        /// </summary>
        public static TreeNode CreateDescNode(System.Data.DataRow pRow) {
            return CreateDescNode(pRow, null);
        }

        /// <summary>
        /// Fills the stock child, tagged "IVINV". QTY_STOCK is shown only for rows with a nonzero
        /// PROD_NO.
        /// </summary>
        public static TreeNode CreateStockNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }

            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            if (Convert.ToInt32(pRow["PROD_NO"]) != 0) {
                ltSubNode.Text = "Stock=" + Convert.ToString(pRow["QTY_STOCK"]);
            }
            else {
                ltSubNode.Text = "Stock=N/A";
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "IVINV";
            ltSubNode.Tag = ltNodeObj;

            return ltSubNode;
        }

        /// <summary>
        /// Creates a new stock child for pRow.
        /// </summary>
        public static TreeNode CreateStockNode(System.Data.DataRow pRow) {
            return CreateStockNode(pRow, null);
        }

        /// <summary>
        /// Fills the transactions child, tagged "TRX", with the PHYS_TRX_NINJA count.
        /// </summary>
        public static TreeNode CreateTrxNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }
            // Clearing first means that a refresh through RefreshTreeViewItem drops any children
            // already under this node before the placeholder is re-added.
            ltSubNode.Nodes.Clear();
            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;

            ltSubNode.ForeColor = Color.Navy;

            if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) != 0) {
                ltSubNode.Text = "Transactions (" + Convert.ToString(pRow["PHYS_TRX_NINJA"]) + ")";
            }
            else {
                ltSubNode.Text = "No Transactions";
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "TRX";
            ltSubNode.Tag = ltNodeObj;

            // A nonzero count gives the node a single blank "EMPTY" child, so the tree draws it as
            // expandable.
            if (Convert.ToInt32(pRow["PHYS_TRX_NINJA"]) != 0 && ltSubNode.Nodes.Count == 0) {
                CreateEmptyNode(ltSubNode, Convert.ToInt32(pRow["BATCH_NO"]), Convert.ToInt32(pRow["SEQ_NO"]), "EMPTY");
            }

            return ltSubNode;
        }
        /// <summary>
        /// Creates a new transactions child for pRow.
        /// </summary>
        public static TreeNode CreateTrxNode(System.Data.DataRow pRow) {
            return CreateTrxNode(pRow, null);
        }

        /// <summary>
        /// Fills the cost child, tagged "COST", from the "Cost" column.
        /// </summary>
        public static TreeNode CreateCostNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }

            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            // If reading the column throws, for example because the table has no "Cost" column,
            // the text falls back to "Cost=0.00". A null value converts to an empty string and
            // gives "Cost=".
            try {
                ltSubNode.Text = "Cost=" + Convert.ToString(pRow["Cost"]);
            }
            catch {
                ltSubNode.Text = "Cost=0.00";
            }


            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "COST";
            ltSubNode.Tag = ltNodeObj;

            return ltSubNode;
        }

        /// <summary>
        /// Creates a new cost child for pRow.
        /// </summary>
        public static TreeNode CreateCostNode(System.Data.DataRow pRow) {
            return CreateCostNode(pRow, null);
        }

        /// <summary>
        /// Fills the back-order child, tagged "BO". Existing children are cleared first, as in
        /// CreateTrxNode.
        /// </summary>
        public static TreeNode CreateBoNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }
            ltSubNode.Nodes.Clear();
            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            // The BO value is shown only when PROD_NO is nonzero. The placeholder below depends on
            // BO alone, so a row with no product can still get one.
            if (Convert.ToInt32(pRow["PROD_NO"]) != 0) {
                ltSubNode.Text = "BO=[" + Convert.ToString(pRow["BO"]) + "]";
            }
            else {
                ltSubNode.Text = "BO=N/A";
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "BO";
            ltSubNode.Tag = ltNodeObj;

            if (Convert.ToInt32(pRow["BO"]) != 0 && ltSubNode.Nodes.Count == 0) {
                CreateEmptyNode(ltSubNode, Convert.ToInt32(pRow["BATCH_NO"]), Convert.ToInt32(pRow["SEQ_NO"]), "EMPTY");
            }

            return ltSubNode;
        }

        /// <summary>
        /// Creates a new back-order child for pRow.
        /// </summary>
        public static TreeNode CreateBoNode(System.Data.DataRow pRow) {
            return CreateBoNode(pRow, null);
        }

        /// <summary>
        /// Fills the order child, tagged "ORDER", with QTY_ORDER when PROD_NO is nonzero.
        /// </summary>
        public static TreeNode CreateOrderNode(System.Data.DataRow pRow, TreeNode pNode) {
            TreeNode ltSubNode;
            if (pNode == null) {
                ltSubNode = new TreeNode();
            }
            else {
                ltSubNode = pNode;
            }

            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;

            if (Convert.ToInt32(pRow["PROD_NO"]) != 0) {
                ltSubNode.Text = "Order=[" + Convert.ToString(pRow["QTY_ORDER"]) + "]";
            }
            else {
                ltSubNode.Text = "Order=N/A";
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = Convert.ToInt32(pRow["BATCH_NO"]);
            ltNodeObj.SeqNo = Convert.ToInt32(pRow["SEQ_NO"]);
            ltNodeObj.NodeType = "ORDER";
            ltSubNode.Tag = ltNodeObj;

            // Unlike the transactions and back-order builders, existing children are not cleared.
            // A reused node that already has children keeps them and gets no extra placeholder.
            if (Convert.ToInt32(pRow["QTY_ORDER"]) != 0 && ltSubNode.Nodes.Count == 0) {
                CreateEmptyNode(ltSubNode, Convert.ToInt32(pRow["BATCH_NO"]), Convert.ToInt32(pRow["SEQ_NO"]), "EMPTY");
            }

            return ltSubNode;
        }

        /// <summary>
        /// Creates a new order child for pRow.
        /// </summary>
        public static TreeNode CreateOrderNode(System.Data.DataRow pRow) {
            return CreateOrderNode(pRow, null);
        }

        /// <summary>
        /// Builds a blank child with text " " and the given tag type, attaches it to pParentNode
        /// itself and returns it. The callers in this class ignore the return value.
        /// </summary>
        public static TreeNode CreateEmptyNode(TreeNode pParentNode, int pBatchNo, int pSeqNo, string pType) {
            TreeNode ltSubNode = new TreeNode();
            ltSubNode.ImageIndex = 18;
            ltSubNode.SelectedImageIndex = 0;
            ltSubNode.Checked = false;
            ltSubNode.ForeColor = Color.Navy;
            ltSubNode.Text = " ";

            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = pBatchNo;
            ltNodeObj.SeqNo = pSeqNo;
            ltNodeObj.NodeType = pType;
            ltSubNode.Tag = ltNodeObj;
            pParentNode.Nodes.Add(ltSubNode);
            return ltSubNode;
        }

        /// <summary>
        /// Adds a purchase detail line under pParentNode with a null Tag. Numbers of one digit get
        /// a padding space inside the bracket: 7 with quantity 3 gives "7=[ 3]", while 12 gives
        /// "12=[3]".
        /// </summary>
        public static TreeNode CreateOrderDetailNode(TreeNode pParentNode, int pPurchNo, int pQty) {
            TreeNode ltNode = new TreeNode();
            ltNode.ImageIndex = 27;
            ltNode.SelectedImageIndex = 0;
            ltNode.Checked = false;
            ltNode.ForeColor = Color.Navy;
            ltNode.Text = Convert.ToString(pPurchNo);
            if (pPurchNo > 9) {
                ltNode.Text = ltNode.Text + "=[" + Convert.ToString(pQty) + "]";
            }
            else {
                ltNode.Text = ltNode.Text + "=[ " + Convert.ToString(pQty) + "]";
            }

            ltNode.Tag = null;
            pParentNode.Nodes.Add(ltNode);
            return ltNode;

        }

        /// <summary>
        /// Same layout as the purchase detail line, with image 28 and a transfer number, and a null
        /// Tag.
        /// </summary>
        public static TreeNode CreateTransfertDetailNode(TreeNode pParentNode, int pTrxNo, int pQty) {
            TreeNode ltNode = new TreeNode();
            ltNode.ImageIndex = 28;
            ltNode.SelectedImageIndex = 0;
            ltNode.Checked = false;
            ltNode.ForeColor = Color.Navy;
            ltNode.Text = Convert.ToString(pTrxNo);
            if (pTrxNo > 9) {
                ltNode.Text = ltNode.Text + "=[" + Convert.ToString(pQty) + "]";
            }
            else {
                ltNode.Text = ltNode.Text + "=[ " + Convert.ToString(pQty) + "]";
            }

            ltNode.Tag = null;
            pParentNode.Nodes.Add(ltNode);

            return ltNode;

        }
        /// <summary>
        /// Labels the line by pRefType: 2 gives "Div.", 5 gives "Phys." and 6, 7, 8, 11 and 12 give
        /// "Other ". Any other value leaves the text empty. Unlike the other detail lines, this one
        /// gets an "OTHER" NodeObj tag.
        /// </summary>
        public static TreeNode CreateOtherTrxDetailNode(TreeNode pParentNode, int pTrxNo, int pQty, int pRefType, int pBatchNo, int pSeqNo) {
            TreeNode ltNode = new TreeNode();
            ltNode.ImageIndex = 30;
            ltNode.SelectedImageIndex = 0;
            ltNode.Checked = false;
            ltNode.ForeColor = Color.Navy;
            switch (pRefType) {
                case 2: ltNode.Text="Div.=[" + Convert.ToString(pQty) + "]"; 
                        break;
                case 5: ltNode.Text="Phys.=[" + Convert.ToString(pQty)  + "]";
                        break;
                case 6: ltNode.Text = "Other =[" + Convert.ToString(pQty) + "]";
                        break;
                case 7: ltNode.Text = "Other =[" + Convert.ToString(pQty) + "]";
                    break;
                case 8: ltNode.Text = "Other =[" + Convert.ToString(pQty) + "]";
                    break;
                case 11: ltNode.Text = "Other =[" + Convert.ToString(pQty) + "]";
                    break;
                case 12: ltNode.Text = "Other =[" + Convert.ToString(pQty) + "]";
                    break;
            }
            NodeObj ltNodeObj = new NodeObj();
            ltNodeObj.BatchNo = pBatchNo;
            ltNodeObj.SeqNo = pSeqNo;
            ltNodeObj.NodeType = "OTHER";
            ltNode.Tag = ltNodeObj;
            pParentNode.Nodes.Add(ltNode);

            return ltNode;

        }

        /// <summary>
        /// Same layout as the purchase detail line, with image 29 and an invoice number, and a null
        /// Tag.
        /// </summary>
        public static TreeNode CreateInvoiceDetailNode(TreeNode pParentNode, int pInvoiceNo, int pQty) {
            TreeNode ltNode = new TreeNode();
            ltNode.ImageIndex = 29;
            ltNode.SelectedImageIndex = 0;
            ltNode.Checked = false;
            ltNode.ForeColor = Color.Navy;
            ltNode.Text = Convert.ToString(pInvoiceNo);
            if (pInvoiceNo > 9) {
                ltNode.Text = ltNode.Text + "=[" + Convert.ToString(pQty) + "]";
            }
            else {
                ltNode.Text = ltNode.Text + "=[ " + Convert.ToString(pQty) + "]";
            }

            ltNode.Tag = null;
            pParentNode.Nodes.Add(ltNode);
            return ltNode;

        }

        /// <summary>
        /// Clears the tree and re-adds every table row in table order through the bulk path, then
        /// collapses all nodes. The tree order therefore matches the table order that both binary
        /// searches depend on.
        /// </summary>
        public static void RebuildTreeView(TreeView ptView, dmScan.UpcBatchDetailDataTable treeItemsTable, BatchType pTypeNo ) {
			ptView.BeginUpdate();
            ptView.Nodes.Clear();
            foreach (System.Data.DataRow row in treeItemsTable.Rows) {
                addNewPartNode(ptView, row, pTypeNo, false);
            }
            ptView.CollapseAll();

            ptView.EndUpdate();
            ptView.ResumeLayout();
            ptView.Refresh();
            ptView.Focus();
        }

        /// <summary>
        /// Recursive binary search over the top-level nodes between pMin and pMax inclusive, using
        /// the SEQ_NO in each node's NodeObj tag. Returns null once the range is empty, which
        /// includes an empty tree called with pMax -1. Example with sequences 10, 20, 30, 40, 50
        /// looking for 40: index 2 holds 30, so the search moves to 3..4, and index 3 matches.
        /// </summary>
        public static TreeNode FindNodeSeqNo(TreeView pView, int pMin, int pMax, int pSeqNo) {
            if (pMax < pMin) {
                return null;
            }
            int index = ((pMax - pMin) / 2) + pMin;
            NodeObj ltNodeObj = (NodeObj)pView.Nodes[index].Tag;
            if (ltNodeObj.SeqNo > pSeqNo) {
                return FindNodeSeqNo(pView, pMin, index - 1, pSeqNo);
            }
            else {
                if (ltNodeObj.SeqNo < pSeqNo) {
                    return FindNodeSeqNo(pView, index + 1, pMax, pSeqNo);
                }
                else {
                    return pView.Nodes[index];
                }
            }
        }

        /// <summary>
        /// Same binary search over table rows, comparing only SEQ_NO. BATCH_NO is ignored, so rows
        /// must be sorted by SEQ_NO with no repeats for a match to be the intended row.
        /// </summary>
        public static System.Data.DataRow FindRowSeqNo(dmScan.UpcBatchDetailDataTable pTable,int pMin, int pMax, int pSeqNo) {
            if (pMax < pMin) {
                return null;
            }
            int index = ((pMax - pMin) / 2) + pMin;
            System.Data.DataRow tRow = pTable.Rows[index];
            int currSeqNo = Convert.ToInt32(tRow["SEQ_NO"]);
            if (currSeqNo > pSeqNo) {
                return FindRowSeqNo(pTable, pMin, index - 1, pSeqNo);
            }
            else {
                if (currSeqNo < pSeqNo) {
                    return FindRowSeqNo(pTable, index + 1, pMax, pSeqNo);
                }
                else {
                    return pTable.Rows[index];
                }
            }

        }

        /// <summary>
        /// Adds one part node with auto refresh and returns the row's QTY_SCAN, or 0 when no row is
        /// found. A pSeqNo of 0 is replaced by BCXmlTrx.FNewSeqNo before searching.
        /// </summary>
        public static int AddTreeViewItem(System.Data.DataRow pRow, 
                                               Boolean pAlreadySearched, 
                                               TreeView ptView,
                                               int pBatchNo,
                                               int pSeqNo,
                                               int pStatusNo,
                                               dmScan.UpcBatchDetailDataTable treeItemsTable,
                                               BatchType pTypeNo) {
            int ltSeqNo=pSeqNo;
            if (ltSeqNo == 0 ){
                ltSeqNo = BC_XmlTrx.BCXmlTrx.FNewSeqNo;
            }

            System.Data.DataRow ltObj;

            // The table is searched only when no row is given and pAlreadySearched is false. A
            // null row with pAlreadySearched true adds nothing and returns 0.
            if (pRow == null && !pAlreadySearched)
            {
                ltObj = FindRowSeqNo(treeItemsTable,0, treeItemsTable.Rows.Count - 1,ltSeqNo);
            }
            else
            {
                ltObj = pRow;
            }
            int ltQty = 0;

            if (ltObj != null) {
                addNewPartNode(ptView, ltObj, pTypeNo);
                ltQty = Convert.ToInt32( ltObj["QTY_SCAN"]);
            }

            return ltQty;
        }

        /// <summary>
        /// Brings one item's nodes in line with its row and returns true when both a row and a part
        /// node are found. If the part node is missing it is appended through the bulk path and
        /// searched for again. That second search finds it only if its SEQ_NO keeps the top-level
        /// order ascending.
        /// </summary>
        public static Boolean RefreshTreeViewItem(System.Data.DataRow pRow,
                                                 Boolean pAlreadySearched,
                                                  TreeView ptView,
                                                  int pBatchNo,
                                                  int pSeqNo,
                                                  dmScan.UpcBatchDetailDataTable treeItemsTable,
                                                  string pUPC,
                                                  BatchType pTypeNo) {
            System.Data.DataRow ltObj;

            if (pRow == null && !pAlreadySearched)
            {
                ltObj = FindRowSeqNo(treeItemsTable, 0, treeItemsTable.Rows.Count - 1, pSeqNo); 
            }
            else
            {
                ltObj = pRow;
            }

            Boolean RetVal = false;

            if (ltObj != null) {
                TreeNode ltNode = FindNodeSeqNo(ptView, 0, ptView.Nodes.Count - 1, pSeqNo);
                if (ltNode == null) {
                    addNewPartNode(ptView, ltObj, pTypeNo, false);
                    ltNode = FindNodeSeqNo(ptView, 0, ptView.Nodes.Count - 1, pSeqNo);
                }
                else {
                    // An existing part node is rewritten in place rather than replaced, so the
                    // node object and its children are kept.
                    ltNode = CreatePartNode(ltObj, ltNode, pTypeNo);
                }
                if (ltNode != null) {
                    Boolean ltHasTrx = false;
                    // Each direct child is rewritten by the builder that matches its tag type.
                    // Back-order and transactions children lose any loaded children and get their
                    // placeholder again.
                    foreach (TreeNode subNode in ltNode.Nodes) {
                        NodeObj ltNodeObj = (NodeObj)subNode.Tag;

                        if (ltNodeObj.NodeType == "BC") {
                            CreateBarcodeNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "DESC") {
                            CreateDescNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "IVINV") {
                            CreateStockNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "COST") {
                            CreateCostNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "BO") {
                            CreateBoNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "ORDER") {
                            CreateOrderNode(ltObj, subNode);
                        }

                        if (ltNodeObj.NodeType == "TRX") {
                            CreateTrxNode(ltObj, subNode);
                            ltHasTrx = true;
                        }
                    }

                    // A count item made with no transactions gets its transactions entry once it
                    // has some, as addNewPartNode gives it to a new item.
                    if (!ltHasTrx && Convert.ToInt32(ltObj["PHYS_TRX_NINJA"]) != 0 &&
                        (pTypeNo == BatchType.btCycleCount || pTypeNo == BatchType.btFreeCount || pTypeNo == BatchType.btPartialCycleCount)) {
                        ltNode.Nodes.Add(CreateTrxNode(ltObj));
                    }

                    RetVal = true;
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Collapses the selected node and rewrites its header from pRow when it is a part node. A
        /// selected node must exist whenever pRow is not null. Children are not refreshed.
        /// </summary>
        public static void RefreshSpecificTreeHeader(TreeView ptView, System.Data.DataRow pRow, BatchType pTypeNo) {
            if (pRow != null) {
                ptView.SelectedNode.Collapse();
                NodeObj ltNodeObj = (NodeObj)ptView.SelectedNode.Tag;
                if (ltNodeObj.NodeType == "MAIN") {
                    CreatePartNode(pRow, ptView.SelectedNode, pTypeNo);
                }
            }
        }

        /// <summary>
        /// Looks up the row by the table's primary key, passing BATCH_NO then SEQ_NO, so the key
        /// columns must be defined in that order. Returns the row, or null when it is not found.
        /// The selected node's header is rewritten only when it is a part node, and it is not
        /// collapsed.
        /// </summary>
        public static System.Data.DataRow RefreshCurTreeViewHeader(TreeView ptView, dmScan.UpcBatchDetailDataTable treeItemsTable, BatchType pTypeNo, int pBatchNo, int pSeqNo) {
           
            object[] primaryKeyValues = { pBatchNo, pSeqNo };
            System.Data.DataRow ltObj = treeItemsTable.Rows.Find(primaryKeyValues);

            if (ltObj != null) {
                NodeObj ltNodeObj = (NodeObj)(ptView.SelectedNode.Tag);
                if (ltNodeObj.NodeType == "MAIN") {
                    CreatePartNode(ltObj, ptView.SelectedNode, pTypeNo);
                }
            }
            return ltObj;
        }
    }
}
