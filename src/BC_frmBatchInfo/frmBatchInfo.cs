/*
 * Fills a read-only dialog from one typed batch table: the constructor builds the designer
 * controls, then ShowBatch reads each needed column of the first row through ColText and writes
 * the text into the value labels. ColText turns missing rows, missing columns and DBNull into
 * blank text, and it formats dates. The table is read once while the form is built and is not
 * kept, so later changes to it never show. The Ok button only closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BC_frmBatchInfo
{
    /// <summary>
    /// Shows the header of one batch: the first row of the UpcBatch table filled by the
    /// BATCH_INFO reply. The values are read by column name, and an empty cell or an empty table
    /// leaves the value blank.
    /// </summary>
    public class frmBatchInfo : System.Windows.Forms.Form
    {
        public frmBatchInfo(PelbeTor.dm.dmScan.UpcBatchDataTable pTable)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This must come after InitializeComponent, because the labels that ShowBatch writes
            // are created there.
            ShowBatch(pTable);
        }

        /// <summary>
        /// Writes the first row over the designer placeholders. The header shows BATCH_DISPLAY
        /// when the server sent one, else the batch number.
        /// </summary>
        private void ShowBatch(PelbeTor.dm.dmScan.UpcBatchDataTable pTable)
        {
            // vRow stays null for a null or empty table. ColText then returns "" for every column,
            // so every value label and the header are blanked.
            DataRow vRow = null;
            if ((pTable != null) && (pTable.Rows.Count > 0))
            {
                vRow = pTable.Rows[0];
            }

            // Only BATCH_DISPLAY is trimmed, so a value made of spaces counts as absent. For
            // example, BATCH_DISPLAY " " with BATCH_NO 12 gives the header "Batch #12".
            string vDisplay = ColText(vRow, "BATCH_DISPLAY").Trim();
            string vBatchNo = ColText(vRow, "BATCH_NO");
            if (vDisplay != String.Empty)
            {
                labHeader.Text = vDisplay;
            }
            else if (vBatchNo != String.Empty)
            {
                labHeader.Text = "Batch #" + vBatchNo;
            }
            else
            {
                // This replaces the designer placeholder "Batch #999", which would otherwise stay
                // on screen.
                labHeader.Text = String.Empty;
            }

            labBatchVal.Text = vBatchNo;
            labTypeVal.Text = ColText(vRow, "BATCH_TYPE");
            labStoreVal.Text = ColText(vRow, "STORE_NO");
            labStoreToVal.Text = ColText(vRow, "STORE_TO");
            labStatusVal.Text = ColText(vRow, "STATUS_NO");
            // IS_OPEN is 1 for an open batch and 0 for a closed one.
            string vOpen = ColText(vRow, "IS_OPEN");
            if (vOpen != String.Empty)
            {
                // Any text other than "0", such as "1" or "2", shows as Yes. A blank cell stays
                // blank rather than showing No.
                vOpen = (vOpen == "0") ? "No" : "Yes";
            }
            labOpenVal.Text = vOpen;
            labRefVal.Text = ColText(vRow, "PROFORMA_REF");
            labScannerVal.Text = ColText(vRow, "GUN_NO");
            labSupplierVal.Text = ColText(vRow, "SUP_NO");
            labQtyScanVal.Text = ColText(vRow, "QTY_SCAN");
            labProductsVal.Text = ColText(vRow, "NB_PROD");
            labValidVal.Text = ColText(vRow, "NB_VALID");
            labTrxRefVal.Text = ColText(vRow, "TRX_REF_NO");
            labLastScanVal.Text = ColText(vRow, "LAST_SCAN");
            labCleanDateVal.Text = ColText(vRow, "CLEAN_DATE");
            // The date and the user are joined by a space, and Trim removes that space when either
            // part is blank. When both are blank, the label is empty.
            labCreatedVal.Text = (ColText(vRow, "CREATEDON") + " " + ColText(vRow, "CREATEDBYUSER")).Trim();
            labModifiedVal.Text = (ColText(vRow, "MODIFIEDON") + " " + ColText(vRow, "MODIFIEDBYUSER")).Trim();
        }

        /// <summary>
        /// The text of one cell: "" for no row, a missing column or DBNull, dates as
        /// dd/MM/yyyy HH:mm (the order the server uses).
        /// </summary>
        private static string ColText(DataRow pRow, string pColumn)
        {
            // The Contains check must come before the indexer, because pRow[pColumn] throws for a
            // column the table lacks. The short-circuit order of || keeps that from happening.
            if ((pRow == null) || !pRow.Table.Columns.Contains(pColumn) || (pRow[pColumn] == DBNull.Value))
            {
                return String.Empty;
            }
            object vValue = pRow[pColumn];
            if (vValue is DateTime)
            {
                // In a .NET custom format, "/" is replaced by the current culture's date
                // separator, so the separator shown depends on the machine's culture.
                return ((DateTime)vValue).ToString("dd/MM/yyyy HH:mm");
            }
            // Numbers and other non-date values are also converted with the current culture.
            return Convert.ToString(vValue);
        }

        #region Form variables
        /// <summary>
        /// The labels ending in Val are written by ShowBatch; the other labels are fixed captions
        /// set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label labHeader;
        private System.Windows.Forms.Label labBatch;
        private System.Windows.Forms.Label labBatchVal;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.Label labTypeVal;
        private System.Windows.Forms.Label labStore;
        private System.Windows.Forms.Label labStoreVal;
        private System.Windows.Forms.Label labStoreTo;
        private System.Windows.Forms.Label labStoreToVal;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Label labStatusVal;
        private System.Windows.Forms.Label labOpen;
        private System.Windows.Forms.Label labOpenVal;
        private System.Windows.Forms.Label labRef;
        private System.Windows.Forms.Label labRefVal;
        private System.Windows.Forms.Label labScanner;
        private System.Windows.Forms.Label labScannerVal;
        private System.Windows.Forms.Label labSupplier;
        private System.Windows.Forms.Label labSupplierVal;
        private System.Windows.Forms.Label labQtyScan;
        private System.Windows.Forms.Label labQtyScanVal;
        private System.Windows.Forms.Label labProducts;
        private System.Windows.Forms.Label labProductsVal;
        private System.Windows.Forms.Label labValid;
        private System.Windows.Forms.Label labValidVal;
        private System.Windows.Forms.Label labTrxRef;
        private System.Windows.Forms.Label labTrxRefVal;
        private System.Windows.Forms.Label labLastScan;
        private System.Windows.Forms.Label labLastScanVal;
        private System.Windows.Forms.Label labCleanDate;
        private System.Windows.Forms.Label labCleanDateVal;
        private System.Windows.Forms.Label labCreated;
        private System.Windows.Forms.Label labCreatedVal;
        private System.Windows.Forms.Label labModified;
        private System.Windows.Forms.Label labModifiedVal;
        private System.Windows.Forms.Panel panBtns;
        private System.Windows.Forms.Button btnOk;
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panInfo = new System.Windows.Forms.Panel();
            this.labHeader = new System.Windows.Forms.Label();
            this.labBatch = new System.Windows.Forms.Label();
            this.labBatchVal = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.labTypeVal = new System.Windows.Forms.Label();
            this.labStore = new System.Windows.Forms.Label();
            this.labStoreVal = new System.Windows.Forms.Label();
            this.labStoreTo = new System.Windows.Forms.Label();
            this.labStoreToVal = new System.Windows.Forms.Label();
            this.labStatus = new System.Windows.Forms.Label();
            this.labStatusVal = new System.Windows.Forms.Label();
            this.labOpen = new System.Windows.Forms.Label();
            this.labOpenVal = new System.Windows.Forms.Label();
            this.labRef = new System.Windows.Forms.Label();
            this.labRefVal = new System.Windows.Forms.Label();
            this.labScanner = new System.Windows.Forms.Label();
            this.labScannerVal = new System.Windows.Forms.Label();
            this.labSupplier = new System.Windows.Forms.Label();
            this.labSupplierVal = new System.Windows.Forms.Label();
            this.labQtyScan = new System.Windows.Forms.Label();
            this.labQtyScanVal = new System.Windows.Forms.Label();
            this.labProducts = new System.Windows.Forms.Label();
            this.labProductsVal = new System.Windows.Forms.Label();
            this.labValid = new System.Windows.Forms.Label();
            this.labValidVal = new System.Windows.Forms.Label();
            this.labTrxRef = new System.Windows.Forms.Label();
            this.labTrxRefVal = new System.Windows.Forms.Label();
            this.labLastScan = new System.Windows.Forms.Label();
            this.labLastScanVal = new System.Windows.Forms.Label();
            this.labCleanDate = new System.Windows.Forms.Label();
            this.labCleanDateVal = new System.Windows.Forms.Label();
            this.labCreated = new System.Windows.Forms.Label();
            this.labCreatedVal = new System.Windows.Forms.Label();
            this.labModified = new System.Windows.Forms.Label();
            this.labModifiedVal = new System.Windows.Forms.Label();
            this.panBtns = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.panInfo.SuspendLayout();
            this.panBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panInfo.Controls.Add(this.labHeader);
            this.panInfo.Controls.Add(this.labBatch);
            this.panInfo.Controls.Add(this.labBatchVal);
            this.panInfo.Controls.Add(this.labType);
            this.panInfo.Controls.Add(this.labTypeVal);
            this.panInfo.Controls.Add(this.labStore);
            this.panInfo.Controls.Add(this.labStoreVal);
            this.panInfo.Controls.Add(this.labStoreTo);
            this.panInfo.Controls.Add(this.labStoreToVal);
            this.panInfo.Controls.Add(this.labStatus);
            this.panInfo.Controls.Add(this.labStatusVal);
            this.panInfo.Controls.Add(this.labOpen);
            this.panInfo.Controls.Add(this.labOpenVal);
            this.panInfo.Controls.Add(this.labRef);
            this.panInfo.Controls.Add(this.labRefVal);
            this.panInfo.Controls.Add(this.labScanner);
            this.panInfo.Controls.Add(this.labScannerVal);
            this.panInfo.Controls.Add(this.labSupplier);
            this.panInfo.Controls.Add(this.labSupplierVal);
            this.panInfo.Controls.Add(this.labQtyScan);
            this.panInfo.Controls.Add(this.labQtyScanVal);
            this.panInfo.Controls.Add(this.labProducts);
            this.panInfo.Controls.Add(this.labProductsVal);
            this.panInfo.Controls.Add(this.labValid);
            this.panInfo.Controls.Add(this.labValidVal);
            this.panInfo.Controls.Add(this.labTrxRef);
            this.panInfo.Controls.Add(this.labTrxRefVal);
            this.panInfo.Controls.Add(this.labLastScan);
            this.panInfo.Controls.Add(this.labLastScanVal);
            this.panInfo.Controls.Add(this.labCleanDate);
            this.panInfo.Controls.Add(this.labCleanDateVal);
            this.panInfo.Controls.Add(this.labCreated);
            this.panInfo.Controls.Add(this.labCreatedVal);
            this.panInfo.Controls.Add(this.labModified);
            this.panInfo.Controls.Add(this.labModifiedVal);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(238, 225);
            // 
            // labHeader
            // 
            this.labHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labHeader.Location = new System.Drawing.Point(4, 5);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(230, 18);
            this.labHeader.Text = "Batch #999";
            this.labHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labBatch
            // 
            this.labBatch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labBatch.Location = new System.Drawing.Point(4, 28);
            this.labBatch.Name = "labBatch";
            this.labBatch.Size = new System.Drawing.Size(62, 16);
            this.labBatch.Text = "Batch:";
            // 
            // labBatchVal
            // 
            this.labBatchVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labBatchVal.Location = new System.Drawing.Point(66, 28);
            this.labBatchVal.Name = "labBatchVal";
            this.labBatchVal.Size = new System.Drawing.Size(52, 16);
            this.labBatchVal.Text = "";
            // 
            // labType
            // 
            this.labType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labType.Location = new System.Drawing.Point(120, 28);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(58, 16);
            this.labType.Text = "Type:";
            // 
            // labTypeVal
            // 
            this.labTypeVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labTypeVal.Location = new System.Drawing.Point(178, 28);
            this.labTypeVal.Name = "labTypeVal";
            this.labTypeVal.Size = new System.Drawing.Size(56, 16);
            this.labTypeVal.Text = "";
            // 
            // labStore
            // 
            this.labStore.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labStore.Location = new System.Drawing.Point(4, 46);
            this.labStore.Name = "labStore";
            this.labStore.Size = new System.Drawing.Size(62, 16);
            this.labStore.Text = "Store:";
            // 
            // labStoreVal
            // 
            this.labStoreVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labStoreVal.Location = new System.Drawing.Point(66, 46);
            this.labStoreVal.Name = "labStoreVal";
            this.labStoreVal.Size = new System.Drawing.Size(52, 16);
            this.labStoreVal.Text = "";
            // 
            // labStoreTo
            // 
            this.labStoreTo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labStoreTo.Location = new System.Drawing.Point(120, 46);
            this.labStoreTo.Name = "labStoreTo";
            this.labStoreTo.Size = new System.Drawing.Size(58, 16);
            this.labStoreTo.Text = "Store To:";
            // 
            // labStoreToVal
            // 
            this.labStoreToVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labStoreToVal.Location = new System.Drawing.Point(178, 46);
            this.labStoreToVal.Name = "labStoreToVal";
            this.labStoreToVal.Size = new System.Drawing.Size(56, 16);
            this.labStoreToVal.Text = "";
            // 
            // labStatus
            // 
            this.labStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labStatus.Location = new System.Drawing.Point(4, 64);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(62, 16);
            this.labStatus.Text = "Status:";
            // 
            // labStatusVal
            // 
            this.labStatusVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labStatusVal.Location = new System.Drawing.Point(66, 64);
            this.labStatusVal.Name = "labStatusVal";
            this.labStatusVal.Size = new System.Drawing.Size(52, 16);
            this.labStatusVal.Text = "";
            // 
            // labOpen
            // 
            this.labOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labOpen.Location = new System.Drawing.Point(120, 64);
            this.labOpen.Name = "labOpen";
            this.labOpen.Size = new System.Drawing.Size(58, 16);
            this.labOpen.Text = "Open:";
            // 
            // labOpenVal
            // 
            this.labOpenVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labOpenVal.Location = new System.Drawing.Point(178, 64);
            this.labOpenVal.Name = "labOpenVal";
            this.labOpenVal.Size = new System.Drawing.Size(56, 16);
            this.labOpenVal.Text = "";
            // 
            // labRef
            // 
            this.labRef.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labRef.Location = new System.Drawing.Point(4, 82);
            this.labRef.Name = "labRef";
            this.labRef.Size = new System.Drawing.Size(62, 16);
            this.labRef.Text = "Ref:";
            // 
            // labRefVal
            // 
            this.labRefVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labRefVal.Location = new System.Drawing.Point(66, 82);
            this.labRefVal.Name = "labRefVal";
            this.labRefVal.Size = new System.Drawing.Size(168, 16);
            this.labRefVal.Text = "";
            // 
            // labScanner
            // 
            this.labScanner.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labScanner.Location = new System.Drawing.Point(4, 100);
            this.labScanner.Name = "labScanner";
            this.labScanner.Size = new System.Drawing.Size(62, 16);
            this.labScanner.Text = "Scanner:";
            // 
            // labScannerVal
            // 
            this.labScannerVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labScannerVal.Location = new System.Drawing.Point(66, 100);
            this.labScannerVal.Name = "labScannerVal";
            this.labScannerVal.Size = new System.Drawing.Size(52, 16);
            this.labScannerVal.Text = "";
            // 
            // labSupplier
            // 
            this.labSupplier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labSupplier.Location = new System.Drawing.Point(120, 100);
            this.labSupplier.Name = "labSupplier";
            this.labSupplier.Size = new System.Drawing.Size(58, 16);
            this.labSupplier.Text = "Supplier:";
            // 
            // labSupplierVal
            // 
            this.labSupplierVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labSupplierVal.Location = new System.Drawing.Point(178, 100);
            this.labSupplierVal.Name = "labSupplierVal";
            this.labSupplierVal.Size = new System.Drawing.Size(56, 16);
            this.labSupplierVal.Text = "";
            // 
            // labQtyScan
            // 
            this.labQtyScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labQtyScan.Location = new System.Drawing.Point(4, 118);
            this.labQtyScan.Name = "labQtyScan";
            this.labQtyScan.Size = new System.Drawing.Size(62, 16);
            this.labQtyScan.Text = "Qty Scan:";
            // 
            // labQtyScanVal
            // 
            this.labQtyScanVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labQtyScanVal.Location = new System.Drawing.Point(66, 118);
            this.labQtyScanVal.Name = "labQtyScanVal";
            this.labQtyScanVal.Size = new System.Drawing.Size(52, 16);
            this.labQtyScanVal.Text = "";
            // 
            // labProducts
            // 
            this.labProducts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labProducts.Location = new System.Drawing.Point(120, 118);
            this.labProducts.Name = "labProducts";
            this.labProducts.Size = new System.Drawing.Size(58, 16);
            this.labProducts.Text = "Products:";
            // 
            // labProductsVal
            // 
            this.labProductsVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labProductsVal.Location = new System.Drawing.Point(178, 118);
            this.labProductsVal.Name = "labProductsVal";
            this.labProductsVal.Size = new System.Drawing.Size(56, 16);
            this.labProductsVal.Text = "";
            // 
            // labValid
            // 
            this.labValid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labValid.Location = new System.Drawing.Point(4, 136);
            this.labValid.Name = "labValid";
            this.labValid.Size = new System.Drawing.Size(62, 16);
            this.labValid.Text = "Valid:";
            // 
            // labValidVal
            // 
            this.labValidVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labValidVal.Location = new System.Drawing.Point(66, 136);
            this.labValidVal.Name = "labValidVal";
            this.labValidVal.Size = new System.Drawing.Size(52, 16);
            this.labValidVal.Text = "";
            // 
            // labTrxRef
            // 
            this.labTrxRef.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labTrxRef.Location = new System.Drawing.Point(120, 136);
            this.labTrxRef.Name = "labTrxRef";
            this.labTrxRef.Size = new System.Drawing.Size(58, 16);
            this.labTrxRef.Text = "Trx Ref:";
            // 
            // labTrxRefVal
            // 
            this.labTrxRefVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labTrxRefVal.Location = new System.Drawing.Point(178, 136);
            this.labTrxRefVal.Name = "labTrxRefVal";
            this.labTrxRefVal.Size = new System.Drawing.Size(56, 16);
            this.labTrxRefVal.Text = "";
            // 
            // labLastScan
            // 
            this.labLastScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labLastScan.Location = new System.Drawing.Point(4, 154);
            this.labLastScan.Name = "labLastScan";
            this.labLastScan.Size = new System.Drawing.Size(62, 16);
            this.labLastScan.Text = "Last Scan:";
            // 
            // labLastScanVal
            // 
            this.labLastScanVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labLastScanVal.Location = new System.Drawing.Point(66, 154);
            this.labLastScanVal.Name = "labLastScanVal";
            this.labLastScanVal.Size = new System.Drawing.Size(168, 16);
            this.labLastScanVal.Text = "";
            // 
            // labCleanDate
            // 
            this.labCleanDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labCleanDate.Location = new System.Drawing.Point(4, 172);
            this.labCleanDate.Name = "labCleanDate";
            this.labCleanDate.Size = new System.Drawing.Size(62, 16);
            this.labCleanDate.Text = "Cleaned:";
            // 
            // labCleanDateVal
            // 
            this.labCleanDateVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labCleanDateVal.Location = new System.Drawing.Point(66, 172);
            this.labCleanDateVal.Name = "labCleanDateVal";
            this.labCleanDateVal.Size = new System.Drawing.Size(168, 16);
            this.labCleanDateVal.Text = "";
            // 
            // labCreated
            // 
            this.labCreated.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labCreated.Location = new System.Drawing.Point(4, 190);
            this.labCreated.Name = "labCreated";
            this.labCreated.Size = new System.Drawing.Size(62, 16);
            this.labCreated.Text = "Created:";
            // 
            // labCreatedVal
            // 
            this.labCreatedVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labCreatedVal.Location = new System.Drawing.Point(66, 190);
            this.labCreatedVal.Name = "labCreatedVal";
            this.labCreatedVal.Size = new System.Drawing.Size(168, 16);
            this.labCreatedVal.Text = "";
            // 
            // labModified
            // 
            this.labModified.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labModified.Location = new System.Drawing.Point(4, 208);
            this.labModified.Name = "labModified";
            this.labModified.Size = new System.Drawing.Size(62, 16);
            this.labModified.Text = "Modified:";
            // 
            // labModifiedVal
            // 
            this.labModifiedVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labModifiedVal.Location = new System.Drawing.Point(66, 208);
            this.labModifiedVal.Name = "labModifiedVal";
            this.labModifiedVal.Size = new System.Drawing.Size(168, 16);
            this.labModifiedVal.Text = "";
            // 
            // panBtns
            // 
            this.panBtns.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panBtns.Controls.Add(this.btnOk);
            this.panBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBtns.Location = new System.Drawing.Point(0, 225);
            this.panBtns.Name = "panBtns";
            this.panBtns.Size = new System.Drawing.Size(238, 33);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(83, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 22);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmBatchInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(238, 258);
            this.ControlBox = false;
            this.Controls.Add(this.panInfo);
            this.Controls.Add(this.panBtns);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Batch Information";
            this.TopMost = true;
            this.panInfo.ResumeLayout(false);
            this.panBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form has ControlBox set to false, so this button is what the dialog offers for
        /// closing it.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
