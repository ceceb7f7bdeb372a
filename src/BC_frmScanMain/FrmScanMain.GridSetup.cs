/*
 * Builds the main scanning form. It creates the typed data tables that each screen works on and
 * binds each table to its DataGrid. Each grid gets a hand-built table style that fixes column
 * widths and leaves some columns out. Some grids have their windows made early so they can follow
 * a list position before their pages are shown. Once the grids are ready, the constructor reads
 * the settings file next to the executable, configures sound, gives the XML transaction helper its
 * product table and sends a first scan-info request. Dispose releases the sound object, guarded by
 * the disposed flag.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using BC_XmlTrx;
using BC_Utilities;
using BC_Sound;
using BC_UserModuleAccess;

namespace BC_frmScanMain
{
    public partial class FrmScanMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// A second call skips the body, so base.Dispose runs at most once; the disposed flag is
        /// still set on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // BcSound is released only on the disposing path, where other managed objects may
                // still be used; when disposing is false only the base class is called.
                if (disposing)
                    if (BcSound != null) BcSound.Dispose();
                base.Dispose(disposing);
            }
            disposed = true;
        }

        public int FLastSessionStore = 1;
        public int FLastSessionDb = 1;
        public string FRGA = "";
        public string FPackSlip = "";
        public string FLastUpc = "";
        public string FManualLine = "";
        public string FManualItem = "";
        public string FManualDesc = "";
        /// <summary>
        /// Both access objects are created with the form and are public, so other code can reach
        /// them through the form instance.
        /// </summary>
        public BC_StoreAccess.StoreAccess StoreAcc = new BC_StoreAccess.StoreAccess();
        public BC_UserModuleAccess.UserModuleAccess UserModAcc = new BC_UserModuleAccess.UserModuleAccess();
 
        string FGunNo = "";
        string FUserName = "";
        string FHost = "";
        BatchType FTypeNo = BatchType.btGeneral;
        string FTypeDesc = "";
        /// <summary>
        /// FLng picks the description column of the picking grid: 1 keeps DESCR1 and hides DESCR2,
        /// 2 shows DESCR2 at width 70; see the picking setup below.
        /// </summary>
        int FLng = 1;
        /// <summary>
        /// The value is handed to BcSound.ConfigSound only after LoadIniFile has run in the
        /// constructor.
        /// </summary>
        bool FPlaySound = true;

        BcUtilities Utils = new BcUtilities();
        BcSound BcSound = new BcSound();

        /// <summary>
        /// These BindingSources are fields; the ones for order select, lines, suppliers and product
        /// search are locals made in the constructor and reached only through their grids.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSourceActiveBatches = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource BindingSourcePickingItems = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource BindingSourceReturns = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource BindingSourceStockCheck = new System.Windows.Forms.BindingSource();
        
        private int CurrentDetailSeqNo = -1;

        private bool bInitialScale = true;
        private int resWidthReference = 240;
        private int resHeightReference = 294;

        public FrmScanMain()
        {
            InitializeComponent();
            // The replies are handed to the UI thread with Invoke, which needs the window handle;
            // the first request goes out below, before the form is shown.
            CreateHandle();

            // Power notifications are wired to OnPowerNotify and switched on before any page is
            // set up, so a power event can arrive during the rest of construction.
            PowerMon = new BC_PowerMonitoring.PowerMonitoring();
            PowerMon.PowerNotify += new System.EventHandler(OnPowerNotify);
            PowerMon.EnableNotifications();

            // updateUIHandler is pointed at ShowMessage before the first request below goes out.
            updateUIHandler = new UpdateUIDelegate(ShowMessage);
            // The tab control moves up 18 pixels, from Y 20 to Y 2 for example; X is kept.
            tabCtrlMain.Location = new Point(tabCtrlMain.Location.X, tabCtrlMain.Location.Y - 18);
            // The form opens on the login page with focus in the password box.
            SetPageForm(PAGE_LOGIN);
            edPassword.Focus();

            // Each screen gets its own table instance. OrderSelectDataTable backs three separate
            // tables and InvLineDataTable two, so grids on different pages never share rows or a
            // position.
            MultiProdSelTable = new PelbeTor.dm.dmScan.MultiProdSelDataTable();
            MultiProdSearchTable = new PelbeTor.dm.dmScan.MultiProdSelDataTable();
            UpcBatchTable = new PelbeTor.dm.dmScan.UpcBatchDataTable();
            ActiveBatchTable = new PelbeTor.dm.dmScan.UpcActiveBatchDataTable();
            OrderSelectTable = new PelbeTor.dm.dmScan.OrderSelectDataTable();
            MultiOrderSelectTable = new PelbeTor.dm.dmScan.OrderSelectDataTable();
            SupplierSelectTable = new PelbeTor.dm.dmScan.SupSelectDataTable();
            ShowOrdersTable = new PelbeTor.dm.dmScan.OrderSelectDataTable();
            BatchDetailTable = new PelbeTor.dm.dmScan.UpcBatchDetailDataTable();
            PickDetailTable = new PelbeTor.dm.dmScan.UpcPickingDetailDataTable();
            ReturnBatchDataTable = new PelbeTor.dm.dmScan.ReturnBatchDataTable();
            InvLineTable = new PelbeTor.dm.dmScan.InvLineDataTable();
            InvLineParamTable = new PelbeTor.dm.dmScan.InvLineDataTable();
            LineSelectTable = new PelbeTor.dm.dmScan.LineSelectedDataTable();
            StoreListTable = new PelbeTor.dm.dmScan.StoreListDataTable();
            DbListTable = new PelbeTor.dm.dmScan.DbListDataTable();
            UpcProdInvTable = new PelbeTor.dm.dmScan.UpcProdInvDataTable();

            // Active batches reach their grid through a BindingSource, while the two returns grids
            // bind straight to ReturnBatchDataTable.
            BindingSourceActiveBatches.DataSource = ActiveBatchTable;
            dbGridBatch.DataSource = BindingSourceActiveBatches;
            dataGridReturns.DataSource = ReturnBatchDataTable;
            dbGridSearchReturn.DataSource = ReturnBatchDataTable;
            // Both follow the table's one position, and a DataGrid without its window refuses a position
            // change: the search grid's window is made now, before its page is first shown.
            dbGridSearchReturn.Handle.ToString();
            // This style gets one column style per table column, in table order, with none left
            // out.
            DataGridTableStyle DataTableGridStyle = new DataGridTableStyle ();
            DataGridTextBoxColumn GridCol; 
            int ColWidth = this.dbGridBatch.Width / 4;
            // ColIndex numbers the columns from 1, and the switch sets widths only for the first
            // seven: column 1 gets 19*2 = 38 pixels, columns 2 and 3 get 30, and any eighth or
            // later column keeps the default width of a new column style.
            int ColIndex = 1;
            foreach (System.Data.DataColumn column in ActiveBatchTable.Columns)
            {
                GridCol = new DataGridTextBoxColumn();
                GridCol.MappingName = column.ColumnName;
                GridCol.HeaderText = column.Caption;
                switch (ColIndex)
                {
                    case 1:
                        GridCol.Width = 19 * 2;
                        break;
                    case 2:
                        GridCol.Width = 30;
                        break;
                    case 3:
                        GridCol.Width = 30;
                        break;
                    case 4:
                        GridCol.Width = 24 * 2;
                        break;
                    case 5:
                        GridCol.Width = 28 * 2;
                        break;
                    case 6:
                        GridCol.Width = 25 * 2;
                        break;
                    case 7:
                        GridCol.Width = 25 * 2;
                        break;
                }
                ColIndex ++;
                
                DataTableGridStyle.GridColumnStyles.Add(GridCol);
            }
            // A grid uses a table style only when the style's MappingName matches the name of the
            // bound list, so every style here is named after its table.
            DataTableGridStyle.MappingName = ActiveBatchTable.TableName;
    
            dbGridBatch.TableStyles.Clear();
            // dbGridSearchReturn gets this style only for a moment: the returns loop below clears
            // its styles and gives it the returns style. Only dbGridBatch keeps this one. A style
            // belongs to one grid at a time, so dbGridBatch takes it after that loop, once the style
            // is let go of dbGridSearchReturn.
            dbGridSearchReturn.TableStyles.Add(DataTableGridStyle);
                    
            // Each returns grid gets a style object of its own, built the same way, because a style
            // belongs to one grid at a time. Each grid's styles are cleared first so the returns
            // style is the only one mapped to this table name.
            foreach (System.Windows.Forms.DataGrid obj in new System.Windows.Forms.DataGrid[] { dataGridReturns, dbGridSearchReturn })
            {
                    DataGridTableStyle DataTableGridStyleRet = new DataGridTableStyle ();
                    DataGridTextBoxColumn GridRetCol;
                    foreach (System.Data.DataColumn column in ReturnBatchDataTable.Columns)
                    {
                            GridRetCol = new DataGridTextBoxColumn();
                            GridRetCol.MappingName = column.ColumnName;
                            GridRetCol.HeaderText = column.Caption;
                            // Only MODIFIED_DATE gets a fixed width of 80; the other returns
                            // columns keep the default width.
                            if (column.ColumnName == "MODIFIED_DATE") GridRetCol.Width = 80;
                            DataTableGridStyleRet.GridColumnStyles.Add(GridRetCol);
                    }
                    DataTableGridStyleRet.MappingName = ReturnBatchDataTable.TableName;
                    obj.TableStyles.Clear();
                    obj.TableStyles.Add(DataTableGridStyleRet);
            }
            DataTableGridStyle.DataGrid = null;
            dbGridBatch.TableStyles.Add(DataTableGridStyle);
            // The local BindingSource lives on through dbGridOrderSelect.DataSource, which is the
            // only reference kept to it.
            BindingSource bsOrderSelect = new System.Windows.Forms.BindingSource();
            bsOrderSelect.DataSource = OrderSelectTable;
            dbGridOrderSelect.DataSource = bsOrderSelect;
            DataGridTableStyle DataTableGridStyleOrderSelect = new DataGridTableStyle ();
            DataGridTextBoxColumn GridOrderSelectCol; 
            ColWidth = this.dbGridOrderSelect.Width / 4;
            ColIndex = 1;
            // ColIndex advances only for columns that get a style, so the widths 50, 60, 50 and 38
            // go to the first four shown columns, whatever their place in the table.
            foreach (System.Data.DataColumn column in OrderSelectTable.Columns)
            {
                    // SELECTED and TOTAL_DOL get no column style, and a grid with a custom table
                    // style shows only styled columns, so these two stay off screen while
                    // remaining in the table.
                    if (column.ColumnName != "SELECTED" & column.ColumnName != "TOTAL_DOL")
                    {
                            GridOrderSelectCol = new DataGridTextBoxColumn();
                            GridOrderSelectCol.MappingName = column.ColumnName;
                            GridOrderSelectCol.HeaderText = column.Caption;
                            switch (ColIndex)
                            {
                                case 1:
                                    GridOrderSelectCol.Width = 25 * 2;
                                    break;
                                case 2:
                                    GridOrderSelectCol.Width = 30 * 2;
                                    break;
                                case 3:
                                    GridOrderSelectCol.Width = 25 * 2;
                                    break;
                                case 4:
                                    GridOrderSelectCol.Width = 19 * 2;
                                    break;
                            }
                            ColIndex++;
                            
                            DataTableGridStyleOrderSelect.GridColumnStyles.Add(GridOrderSelectCol);
                    }
            }
            DataTableGridStyleOrderSelect.MappingName = OrderSelectTable.TableName;

            dbGridOrderSelect.TableStyles.Clear();
            dbGridOrderSelect.TableStyles.Add(DataTableGridStyleOrderSelect);

            BindingSource bsMultiOrderSelect = new System.Windows.Forms.BindingSource();
            bsMultiOrderSelect.DataSource = MultiOrderSelectTable;
            dbGridMultiOrderSelect.DataSource = bsMultiOrderSelect;
            DataGridTableStyle DataTableGridStyleMultiOrderSelect = new DataGridTableStyle ();
            DataGridTextBoxColumn GridMultiOrderSelectCol; 
            ColWidth = this.dbGridMultiOrderSelect.Width / 4;
            ColIndex = 1;
            foreach (System.Data.DataColumn column in MultiOrderSelectTable.Columns)
            {
                    // Only TOTAL_DOL is left out here, so SELECTED is shown. The first five shown
                    // columns get 11, 45, 45, 50 and 40 pixels.
                    if (column.ColumnName != "TOTAL_DOL")
                    {
                            GridMultiOrderSelectCol = new DataGridTextBoxColumn();
                            GridMultiOrderSelectCol.MappingName = column.ColumnName;
                            GridMultiOrderSelectCol.HeaderText = column.Caption;
                            switch (ColIndex)
                            {
                                case 1:
                                    GridMultiOrderSelectCol.Width = 11;
                                    break;
                                case 2:
                                    GridMultiOrderSelectCol.Width = 45;
                                    break;
                                case 3:
                                    GridMultiOrderSelectCol.Width = 45;
                                    break;
                                case 4:
                                    GridMultiOrderSelectCol.Width = 50;
                                    break;
                                case 5:
                                    GridMultiOrderSelectCol.Width = 40;
                                    break;
                            }
                            ColIndex++;
                            
                            DataTableGridStyleMultiOrderSelect.GridColumnStyles.Add(GridMultiOrderSelectCol);
                    }
            }
            DataTableGridStyleMultiOrderSelect.MappingName = MultiOrderSelectTable.TableName;
            dbGridMultiOrderSelect.TableStyles.Clear();
            dbGridMultiOrderSelect.TableStyles.Add(DataTableGridStyleMultiOrderSelect);

            // dbGridLines and dbGridCycCount are set up alike from two separate InvLine tables:
            // TOTAL_DOL is dropped and the first three shown columns are 35, 85 and 60 wide.
            BindingSource bsInvLine = new System.Windows.Forms.BindingSource();
            bsInvLine.DataSource = InvLineTable;
            dbGridLines.DataSource = bsInvLine;
            DataGridTableStyle DataTableGridStyleInvLine = new DataGridTableStyle ();
            DataGridTextBoxColumn GridInvLineCol; 
            ColWidth = this.dbGridLines.Width / 4;
            ColIndex = 1;
            foreach (System.Data.DataColumn column in InvLineTable.Columns)
            {
                    if (column.ColumnName != "TOTAL_DOL")
                    {
                            GridInvLineCol = new DataGridTextBoxColumn();
                            GridInvLineCol.MappingName = column.ColumnName;
                            GridInvLineCol.HeaderText = column.Caption;
                            switch (ColIndex)
                            {
                                case 1:
                                    GridInvLineCol.Width = 35;
                                    break;
                                case 2:
                                    GridInvLineCol.Width = 85;
                                    break;
                                case 3:
                                    GridInvLineCol.Width = 60;
                                    break;
                            }
                            ColIndex++;
                            
                            DataTableGridStyleInvLine.GridColumnStyles.Add(GridInvLineCol);
                    }
            }
            DataTableGridStyleInvLine.MappingName = InvLineTable.TableName;

            dbGridLines.TableStyles.Clear();
            dbGridLines.TableStyles.Add(DataTableGridStyleInvLine);
            
            BindingSource bsInvLine2 = new System.Windows.Forms.BindingSource();
            bsInvLine2.DataSource = InvLineParamTable;
            dbGridCycCount.DataSource = bsInvLine2;
            DataGridTableStyle DataTableGridStyleInvLine2 = new DataGridTableStyle ();
            DataGridTextBoxColumn GridInvLineCol2; 
            ColWidth = this.dbGridCycCount.Width / 4;
            ColIndex = 1;
            foreach (System.Data.DataColumn column in InvLineParamTable.Columns)
            {
                    if (column.ColumnName != "TOTAL_DOL")
                    {
                            GridInvLineCol2 = new DataGridTextBoxColumn();
                            GridInvLineCol2.MappingName = column.ColumnName;
                            GridInvLineCol2.HeaderText = column.Caption;
                            switch (ColIndex)
                            {
                                case 1:
                                    GridInvLineCol2.Width = 35;
                                    break;
                                case 2:
                                    GridInvLineCol2.Width = 85;
                                    break;
                                case 3:
                                    GridInvLineCol2.Width = 60;
                                    break;
                            }
                            ColIndex++;
                            
                            DataTableGridStyleInvLine2.GridColumnStyles.Add(GridInvLineCol2);
                    }
            }
            DataTableGridStyleInvLine2.MappingName = InvLineParamTable.TableName;

            dbGridCycCount.TableStyles.Clear();
            dbGridCycCount.TableStyles.Add(DataTableGridStyleInvLine2);
            
            BindingSource bsVendorSelect = new System.Windows.Forms.BindingSource();
            bsVendorSelect.DataSource = SupplierSelectTable;
            dbGridSupSel.DataSource = bsVendorSelect;
            DataGridTableStyle DataTableGridStyleVendorSelect = new DataGridTableStyle ();
            DataGridTextBoxColumn GridVendorSelectCol; 
            foreach (System.Data.DataColumn column in SupplierSelectTable.Columns)
            {
                    // Only SUP_NO and NAME get column styles, so every other supplier column stays
                    // off screen.
                    if (column.ColumnName == "SUP_NO" | column.ColumnName == "NAME")
                    {
                            GridVendorSelectCol = new DataGridTextBoxColumn();
                            GridVendorSelectCol.MappingName = column.ColumnName;
                            GridVendorSelectCol.HeaderText = column.Caption;
                            // Width grows with the column's MaxLength: 10 gives 10*3+10 = 40
                            // pixels and 30 gives 100. A column with no length limit keeps
                            // MaxLength at -1 and gets a flat 62.
                            if (column.MaxLength > 0)
                                GridVendorSelectCol.Width = column.MaxLength*3 + 10;
                            else
                                GridVendorSelectCol.Width = 62;
                            DataTableGridStyleVendorSelect.GridColumnStyles.Add(GridVendorSelectCol);
                    }
            }
            DataTableGridStyleVendorSelect.MappingName = SupplierSelectTable.TableName;
            dbGridSupSel.TableStyles.Clear();
            dbGridSupSel.TableStyles.Add(DataTableGridStyleVendorSelect);

            BindingSource bsMultiProdSearch = new System.Windows.Forms.BindingSource();
            bsMultiProdSearch.DataSource = MultiProdSearchTable;
            dbGridProductSearch.DataSource = bsMultiProdSearch;
            DataGridTableStyle DataTableGridStyleMultiProdSearch = new DataGridTableStyle ();
            DataGridTextBoxColumn GridMultiProdSearchCol; 
            ColIndex = 1;
            foreach (System.Data.DataColumn column in MultiProdSearchTable.Columns)
            {
                    // QTY is left out. The fourth and fifth shown columns get width 0, so they
                    // stay in the style but take no room on screen.
                    if (column.ColumnName != "QTY")
                    {
                            GridMultiProdSearchCol = new DataGridTextBoxColumn();
                            GridMultiProdSearchCol.MappingName = column.ColumnName;
                            GridMultiProdSearchCol.HeaderText = column.Caption;
                            switch (ColIndex)
                            {
                                case 1:
                                    GridMultiProdSearchCol.Width = 28;
                                    break;
                                case 2:
                                    GridMultiProdSearchCol.Width = 86;
                                    break;
                                case 3:
                                    GridMultiProdSearchCol.Width = 93;
                                    break;
                                case 4:
                                    GridMultiProdSearchCol.Width = 0;
                                    break;
                                case 5:
                                    GridMultiProdSearchCol.Width = 0;
                                    break;
                            }
                            ColIndex++;
                            
                            DataTableGridStyleMultiProdSearch.GridColumnStyles.Add(GridMultiProdSearchCol);
                    }
            }
            DataTableGridStyleMultiProdSearch.MappingName = MultiProdSearchTable.TableName;
            dbGridProductSearch.TableStyles.Clear();
            dbGridProductSearch.TableStyles.Add(DataTableGridStyleMultiProdSearch);

            // BindingSourceReturns gets ReturnBatchDataTable here, but in this method no grid is
            // given it.
            BindingSourcePickingItems.DataSource = PickDetailTable;
            BindingSourceReturns.DataSource = ReturnBatchDataTable;
            BindingSourceStockCheck.DataSource = UpcProdInvTable;
            // Hidden mapping keeps these columns out of the table's XML output and marks them as
            // not browsable for data binding. The rows still hold their values for code that reads
            // the table.
            PickDetailTable.Columns["PICK_NO"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["SEQ_NO"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["LINE_TYPE"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["STATUS_NO"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["PROD_NO"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["UPC"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["UPC2"].ColumnMapping = System.Data.MappingType.Hidden;
            // Exactly one description column is hidden: DESCR2 when FLng is 1 and DESCR1 for any
            // other value. The width rule below tests DESCR2 against FLng == 2, so the two rules
            // agree for the values 1 and 2.
            if (FLng == 1)
                PickDetailTable.Columns["DESCR2"].ColumnMapping = System.Data.MappingType.Hidden;
            else
                PickDetailTable.Columns["DESCR1"].ColumnMapping = System.Data.MappingType.Hidden;

            PickDetailTable.Columns["QTY1"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["BIN1"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["BIN2"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["BIN3"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["QTY_LEFT"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["UPC_PKG_SCAN"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["UPC_PKG_UNIT"].ColumnMapping = System.Data.MappingType.Hidden;
            PickDetailTable.Columns["UPC_PKG_QTY"].ColumnMapping = System.Data.MappingType.Hidden;
            grdGPDItems.DataSource = BindingSourcePickingItems;
            // The grid follows the list's position from the first scan on, before its page is ever
            // shown, and Mono's DataGrid without its window refuses that: the window is made now.
            grdGPDItems.Handle.ToString();
            dataGridStockDet.DataSource = BindingSourceStockCheck;
            // Mono's DataGrid refuses a position change before its window exists, and the list page
            // is shown only later.
            IntPtr lStockDetHandle = dataGridStockDet.Handle;
            // Separate style objects are made for the picking and stock grids, because a style
            // belongs to one grid at a time.
            DataGridTableStyle DataTableGridStylePickItems = new DataGridTableStyle();
            DataGridTableStyle DataTableGridStyleStockItems = new DataGridTableStyle();

            ColIndex = 1;
            foreach (System.Data.DataColumn column in PickDetailTable.Columns)
            {
                // GridCol is reused from the active-batch loop; each pass makes a new column style
                // object for it.
                GridCol = new DataGridTextBoxColumn();
                GridCol.MappingName = column.ColumnName;
                GridCol.HeaderText = column.Caption;
                
                // Named columns get fixed widths (IS_COMPLETED_X 10, LINE_CODE 25, ITEM_CODE 50,
                // QTY and QTY_PICK 25). The description column for the current FLng gets 70, and
                // every other column, hidden ones included, gets -1.
                if (column.ColumnName == "IS_COMPLETED_X")
                    GridCol.Width = 10;
                else if (column.ColumnName == "LINE_CODE")
                    GridCol.Width = 25;
                else if (column.ColumnName == "ITEM_CODE")
                    GridCol.Width = 50;
                else if (column.ColumnName == "DESCR1")
                {
                    // With FLng at 1 the trace is: DESCR1 is kept and given 70 here, while DESCR2
                    // was hidden above and falls to -1 in its own branch.
                    if (FLng == 1)
                        GridCol.Width = 70;
                    else
                        GridCol.Width = -1;
                }
                else if (column.ColumnName == "DESCR2")
                {
                    if (FLng == 2)
                        GridCol.Width = 70;
                    else
                        GridCol.Width = -1;
                }
                else if (column.ColumnName == "QTY")
                    GridCol.Width = 25;
                else if (column.ColumnName == "QTY_PICK")
                    GridCol.Width = 25;
                else 
                    GridCol.Width = -1;

                DataTableGridStylePickItems.GridColumnStyles.Add(GridCol);
            }
            DataTableGridStylePickItems.MappingName = PickDetailTable.TableName;
            grdGPDItems.TableStyles.Clear();
            grdGPDItems.TableStyles.Add(DataTableGridStylePickItems);
            
            ColIndex = 1;
            foreach (System.Data.DataColumn column in UpcProdInvTable.Columns)
            {
                GridCol = new DataGridTextBoxColumn();
                GridCol.MappingName = column.ColumnName;
                GridCol.HeaderText = column.Caption;
                
                // The stock grid gives LINE_CODE 28 and ITEM_CODE and the three bin columns 68
                // each; every other column gets -1.
                if (column.ColumnName == "LINE_CODE")
                    GridCol.Width = 28;
                else if (column.ColumnName == "ITEM_CODE")
                    GridCol.Width = 68;
                else if (column.ColumnName == "BIN1")
                    GridCol.Width = 68;
                else if (column.ColumnName == "BIN2")
                    GridCol.Width = 68;
                else if (column.ColumnName == "BIN3")
                    GridCol.Width = 68;
                else 
                    GridCol.Width = -1;

                DataTableGridStyleStockItems.GridColumnStyles.Add(GridCol);
            }
            DataTableGridStyleStockItems.MappingName = UpcProdInvTable.TableName;
            dataGridStockDet.TableStyles.Clear();
            dataGridStockDet.TableStyles.Add(DataTableGridStyleStockItems);
            // Every grid bound above, both returns grids included, goes through SetUpDeviceGrid
            // once its table style is in place.
            foreach (DataGrid lGrid in new DataGrid[] { dbGridBatch, dataGridReturns, dbGridSearchReturn, dbGridOrderSelect, dbGridMultiOrderSelect, dbGridLines, dbGridCycCount, dbGridSupSel, dbGridProductSearch, grdGPDItems, dataGridStockDet })
                SetUpDeviceGrid(lGrid);

            // CodeBase is a file: URI on the desktop; its local path gives the folder of the running
            // executable. The settings file is looked for, and saved, next to it.
            FConfigFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath),"LandavelScan.xml");

            // Sound setup and the first request come after this call, so they use whatever
            // FPlaySound, FGunNo and FUserName hold once it returns.
            LoadIniFile();

            // Sound is configured once here from the flag. Later changes to FPlaySound do not
            // reach BcSound unless ConfigSound is called again.
            BcSound.ConfigSound(FPlaySound);

            // The XML helper is given MultiProdSelTable before any request is built.
            BCXmlTrx.InitBCXmlTrx(MultiProdSelTable);

            // The first request asks for scan information for the current gun number and user
            // name, and SendXmlTrx sends the whole list.
            List<string> queryList = BCXmlTrx.GetScanInfoXml(FGunNo, FUserName);
            SendXmlTrx(queryList);

            // The option panel and the first four buttons of its toolbar start hidden.
            this.panOptBut.Visible = false;
            this.toolBarOptBut.Buttons[0].Visible = false;
            this.toolBarOptBut.Buttons[1].Visible = false;
            this.toolBarOptBut.Buttons[2].Visible = false;
            this.toolBarOptBut.Buttons[3].Visible = false;

            // Scan mode is switched off last, after the grids are set up and the first request has
            // been sent.
            ToggleScanMode(false);
        }
    }
}
