namespace BC_frmScanMain
{
    public partial class FrmScanMain
    {
        /// <summary>
        /// Positions of the buttons of toolBarOptBut (0 Detail, 1 Confirm, 2 Delete, 3 Edit; the
        /// order toolBarOptBut_ButtonClick switches on). DisplayScanSection uses these names.
        /// Next is hidden in every section, Save is hidden in the count section.
        /// </summary>
        public enum OptButModes
        {
            // btnRefresh "Detail": reloads the selected item; shown with the item buttons.
            btnPrev = 0,
            // btnConfCumul "Confirm": closes the active count item. Only setInvQtyCumul shows it,
            // so it is the button every section hides.
            btnNext = 1,
            // btnDeleteProd "Delete".
            btnDelete = 2,
            // btnModifItem "Edit": saves an external item's details; the count section hides it,
            // as setInvQtyCumul does.
            btnSave = 3
        }

        /// <summary>
        /// Positions of the buttons of toolBarTreeVOpt (0 Add, 1 Refresh, 2 Menu, 3 Close; the
        /// order toolBarTreeVOpt_ButtonClick switches on). DisplayScanSection uses these names.
        /// </summary>
        public enum TreeVOptModes
        {
            // btnAdd "Add": new manual item.
            btnNew = 0,
            // No edit button exists; btnRefreshTree "Refresh" reloads the list and is hidden with
            // the others while an item is edited.
            btnEdit = 1,
            // No delete button exists; btnPick "Menu" opens contextMenuBatch, which holds Cancel
            // Batch. Close (3) is left out: SetHeaderVariableInfo hides it for returns and the
            // return section must not show it again.
            btnDel = 2
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label labCapInventory = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNotFndLine = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNotFndItem = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNotFndDescription = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNotFndQty = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNewUpc = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNewQty = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNewItem = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNewDescription = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetQtyScan = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetTotal = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapSearchSup = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapInvMenu = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapSearchLine = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapNewReturn = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapExistingReturn = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapReturnMenu = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapSupNo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRGA = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetType = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetCancel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetSup = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetRGA = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetBatch = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapRetSearchType = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapAssignProduct = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapBinTransfer = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxBin = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxCount = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxItem = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxCurrent = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxNew = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxBin1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxBin2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapTrxBin3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnBinTrxMenu = new System.Windows.Forms.Button();
            System.Windows.Forms.Label labCapAssignBin = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapCleanBin = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapAssignCount = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapAssignTo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapBin1Sel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapBin2Sel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labCapBin3Sel = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnBinAssignMenu = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabPageLogin = new System.Windows.Forms.TabPage();
            this.labVersion = new System.Windows.Forms.Label();
            this.labScanNbTxt = new System.Windows.Forms.Label();
            this.labScanNumber = new System.Windows.Forms.Label();
            this.labIpAddress = new System.Windows.Forms.Label();
            this.labBD = new System.Windows.Forms.Label();
            this.cmBoxDB = new System.Windows.Forms.ComboBox();
            this.lblJMSDBName = new System.Windows.Forms.Label();
            this.labStoreLogin = new System.Windows.Forms.Label();
            this.cmBoxStore = new System.Windows.Forms.ComboBox();
            this.labUser = new System.Windows.Forms.Label();
            this.edLogName = new System.Windows.Forms.TextBox();
            this.labPasswordTxt = new System.Windows.Forms.Label();
            this.edPassword = new System.Windows.Forms.TextBox();
            this.LabStoreNo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.tabPageMenu = new System.Windows.Forms.TabPage();
            this.panGeneral = new System.Windows.Forms.Panel();
            this.pictureBoxGen = new System.Windows.Forms.PictureBox();
            this.labGeneral = new System.Windows.Forms.Label();
            this.panReception = new System.Windows.Forms.Panel();
            this.pictureBoxRecep = new System.Windows.Forms.PictureBox();
            this.labReception = new System.Windows.Forms.Label();
            this.panInventory = new System.Windows.Forms.Panel();
            this.pictureBoxInv = new System.Windows.Forms.PictureBox();
            this.panCeuillette = new System.Windows.Forms.Panel();
            this.pictureBoxPick = new System.Windows.Forms.PictureBox();
            this.labPicking = new System.Windows.Forms.Label();
            this.panReturn = new System.Windows.Forms.Panel();
            this.pictureBoxReturn = new System.Windows.Forms.PictureBox();
            this.labReturn = new System.Windows.Forms.Label();
            this.panStockCheck = new System.Windows.Forms.Panel();
            this.pictureBoxStockCheck = new System.Windows.Forms.PictureBox();
            this.labStockCheck = new System.Windows.Forms.Label();
            this.panBinLocations = new System.Windows.Forms.Panel();
            this.pictureBoxBin2 = new System.Windows.Forms.PictureBox();
            this.labBin = new System.Windows.Forms.Label();
            this.tabPageBatch = new System.Windows.Forms.TabPage();
            this.labSelectCateg = new System.Windows.Forms.Label();
            this.panNewBatch = new System.Windows.Forms.Panel();
            this.labNewBatch = new System.Windows.Forms.Label();
            this.panPickRef = new System.Windows.Forms.Panel();
            this.labBatchRefPick = new System.Windows.Forms.Label();
            this.edBatchRefPick = new System.Windows.Forms.TextBox();
            this.panPickBut = new System.Windows.Forms.Panel();
            this.toolBarPickBut = new System.Windows.Forms.ToolBar();
            this.btnPickClear = new System.Windows.Forms.ToolBarButton();
            this.panBatchSep3 = new System.Windows.Forms.Panel();
            this.panBatchSep5 = new System.Windows.Forms.Panel();
            this.labExistBatch = new System.Windows.Forms.Label();
            this.panBatchRecepGrid = new System.Windows.Forms.Panel();
            this.dbGridBatch = new System.Windows.Forms.DataGrid();
            this.panToolBx = new System.Windows.Forms.Panel();
            this.toolBarBatchOpt = new System.Windows.Forms.ToolBar();
            this.tbBtnBatchInfo = new System.Windows.Forms.ToolBarButton();
            this.tbBtnBatchRefresh = new System.Windows.Forms.ToolBarButton();
            this.btnSelectBatch = new System.Windows.Forms.Button();
            this.panMenu = new System.Windows.Forms.Panel();
            this.PicMenu = new System.Windows.Forms.PictureBox();
            this.labPrevmenu = new System.Windows.Forms.Label();
            this.tabPageTreeV = new System.Windows.Forms.TabPage();
            this.panTreeView = new System.Windows.Forms.Panel();
            this.tViewParts = new System.Windows.Forms.TreeView();
            this.panTreeHead = new System.Windows.Forms.Panel();
            this.labTvBatchStore = new System.Windows.Forms.Label();
            this.labTvDateUser = new System.Windows.Forms.Label();
            this.tabCtrlTView = new System.Windows.Forms.TabControl();
            this.panOptBut = new System.Windows.Forms.Panel();
            this.toolBarOptBut = new System.Windows.Forms.ToolBar();
            this.btnRefresh = new System.Windows.Forms.ToolBarButton();
            this.btnConfCumul = new System.Windows.Forms.ToolBarButton();
            this.btnDeleteProd = new System.Windows.Forms.ToolBarButton();
            this.btnModifItem = new System.Windows.Forms.ToolBarButton();
            this.panBatchOptbtn = new System.Windows.Forms.Panel();
            this.toolBarTreeVOpt = new System.Windows.Forms.ToolBar();
            this.btnAdd = new System.Windows.Forms.ToolBarButton();
            this.btnRefreshTree = new System.Windows.Forms.ToolBarButton();
            this.btnPick = new System.Windows.Forms.ToolBarButton();
            this.btnCloseRec = new System.Windows.Forms.ToolBarButton();
            this.tPageScanFound = new System.Windows.Forms.TabPage();
            this.tPageScanNotFound = new System.Windows.Forms.TabPage();
            this.tPageScanNew = new System.Windows.Forms.TabPage();
            this.tabPageInv = new System.Windows.Forms.TabPage();
            this.tabPageReturnDet = new System.Windows.Forms.TabPage();
            this.lblProdIDLabel = new System.Windows.Forms.Label();
            this.lblProdID = new System.Windows.Forms.Label();
            this.labScanQty = new System.Windows.Forms.Label();
            this.edScanQty = new System.Windows.Forms.TextBox();
            this.labTotalQty = new System.Windows.Forms.Label();
            this.edTotalQty = new System.Windows.Forms.TextBox();
            this.edNotFndLine = new System.Windows.Forms.TextBox();
            this.edNotFndItem = new System.Windows.Forms.TextBox();
            this.edNotFndDescription = new System.Windows.Forms.TextBox();
            this.edNotFndQty = new System.Windows.Forms.TextBox();
            this.btnCancelNFoundprod = new System.Windows.Forms.Button();
            this.btnOkNFoundprod = new System.Windows.Forms.Button();
            this.edNewUpc = new System.Windows.Forms.TextBox();
            this.labNewLine = new System.Windows.Forms.Label();
            this.edNewLine = new System.Windows.Forms.TextBox();
            this.edNewQty = new System.Windows.Forms.TextBox();
            this.edNewItem = new System.Windows.Forms.TextBox();
            this.edNewDescription = new System.Windows.Forms.TextBox();
            this.btndNewCancel = new System.Windows.Forms.Button();
            this.btnNewOk = new System.Windows.Forms.Button();
            this.lavInvLastScan = new System.Windows.Forms.Label();
            this.lavInvLastScanItem = new System.Windows.Forms.Label();
            this.labInvQtyScan = new System.Windows.Forms.Label();
            this.edInvQtyScan = new System.Windows.Forms.TextBox();
            this.labTotalScanned = new System.Windows.Forms.Label();
            this.labRetQty = new System.Windows.Forms.Label();
            this.labLastRetScan = new System.Windows.Forms.Label();
            this.textBoxScanQtyReturn = new System.Windows.Forms.TextBox();
            this.textBoxTotalReturnQty = new System.Windows.Forms.TextBox();
            this.buttonReturnStandby = new System.Windows.Forms.Button();
            this.buttonReturnFinish = new System.Windows.Forms.Button();
            this.tabPageRecept = new System.Windows.Forms.TabPage();
            this.labRecSup = new System.Windows.Forms.Label();
            this.edRecSup = new System.Windows.Forms.TextBox();
            this.pantoolBarRecSup = new System.Windows.Forms.Panel();
            this.toolBarRecSup = new System.Windows.Forms.ToolBar();
            this.tBtnSearchSup = new System.Windows.Forms.ToolBarButton();
            this.tBtnOkSup = new System.Windows.Forms.ToolBarButton();
            this.tBtnClearSup = new System.Windows.Forms.ToolBarButton();
            this.labRecOrders = new System.Windows.Forms.Label();
            this.edRecOrders = new System.Windows.Forms.TextBox();
            this.pantoolBarRecOrders = new System.Windows.Forms.Panel();
            this.toolBarRecOrders = new System.Windows.Forms.ToolBar();
            this.tBtnSearchOrders = new System.Windows.Forms.ToolBarButton();
            this.tBtnOkOrders = new System.Windows.Forms.ToolBarButton();
            this.tBtnClearOrders = new System.Windows.Forms.ToolBarButton();
            this.dbGridOrderSelect = new System.Windows.Forms.DataGrid();
            this.labPackSlp = new System.Windows.Forms.Label();
            this.edPackSlip = new System.Windows.Forms.TextBox();
            this.panClearPackSlp = new System.Windows.Forms.Panel();
            this.toolBarClearPackSlip = new System.Windows.Forms.ToolBar();
            this.toolBarbtnClearPkSlp = new System.Windows.Forms.ToolBarButton();
            this.btnReceptMenu = new System.Windows.Forms.Button();
            this.btnReceptConfirm = new System.Windows.Forms.Button();
            this.tabPageSelectSup = new System.Windows.Forms.TabPage();
            this.edSearchSup = new System.Windows.Forms.TextBox();
            this.pantoolBarOpt = new System.Windows.Forms.Panel();
            this.toolBarSupSearch = new System.Windows.Forms.ToolBar();
            this.tBtnSupOk = new System.Windows.Forms.ToolBarButton();
            this.tBtnSupCancel = new System.Windows.Forms.ToolBarButton();
            this.dbGridSupSel = new System.Windows.Forms.DataGrid();
            this.btnCancelSup = new System.Windows.Forms.Button();
            this.btnSelectSup = new System.Windows.Forms.Button();
            this.tabPageOrder = new System.Windows.Forms.TabPage();
            this.labOrderSupSel = new System.Windows.Forms.Label();
            this.dbGridMultiOrderSelect = new System.Windows.Forms.DataGrid();
            this.btnOrderCancel = new System.Windows.Forms.Button();
            this.btnOrderSelect = new System.Windows.Forms.Button();
            this.tabPagePhysInv = new System.Windows.Forms.TabPage();
            this.labPhysCountHead = new System.Windows.Forms.Label();
            this.panFreeCount = new System.Windows.Forms.Panel();
            this.labFreeCount = new System.Windows.Forms.Label();
            this.panFullCycleCnt = new System.Windows.Forms.Panel();
            this.labFullCycleCount = new System.Windows.Forms.Label();
            this.panPartialCycleCnt = new System.Windows.Forms.Panel();
            this.labPartialCount = new System.Windows.Forms.Label();
            this.panInvBackMenu = new System.Windows.Forms.Panel();
            this.labMenu = new System.Windows.Forms.Label();
            this.tabPageInvParams = new System.Windows.Forms.TabPage();
            this.labCycleHeader = new System.Windows.Forms.Label();
            this.labInvLineCode = new System.Windows.Forms.Label();
            this.edCycCntLine = new System.Windows.Forms.TextBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.tBarInvLineCode = new System.Windows.Forms.ToolBar();
            this.tbBtnInvSearch = new System.Windows.Forms.ToolBarButton();
            this.tbBtnInvOk = new System.Windows.Forms.ToolBarButton();
            this.tbBtnInvClear = new System.Windows.Forms.ToolBarButton();
            this.dbGridCycCount = new System.Windows.Forms.DataGrid();
            this.panInvMenu = new System.Windows.Forms.Panel();
            this.btnCreateCycCount = new System.Windows.Forms.Button();
            this.tabPageSearchLine = new System.Windows.Forms.TabPage();
            this.edSearchLine = new System.Windows.Forms.TextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.tbLineSearch = new System.Windows.Forms.ToolBar();
            this.tbBtnLineOk = new System.Windows.Forms.ToolBarButton();
            this.tbBtnLineClear = new System.Windows.Forms.ToolBarButton();
            this.dbGridLines = new System.Windows.Forms.DataGrid();
            this.btnCancelLine = new System.Windows.Forms.Button();
            this.btnSelectLine = new System.Windows.Forms.Button();
            this.tabPageProduct = new System.Windows.Forms.TabPage();
            this.labUpc = new System.Windows.Forms.Label();
            this.labProd = new System.Windows.Forms.Label();
            this.edProduct = new System.Windows.Forms.TextBox();
            this.panProdOpt = new System.Windows.Forms.Panel();
            this.tbProdFind = new System.Windows.Forms.ToolBar();
            this.tbBtnProdSearch = new System.Windows.Forms.ToolBarButton();
            this.dbGridProductSearch = new System.Windows.Forms.DataGrid();
            this.labProdSearchMsg = new System.Windows.Forms.Label();
            this.btnCancelProd = new System.Windows.Forms.Button();
            this.btnAddProd = new System.Windows.Forms.Button();
            this.tabPickDet = new System.Windows.Forms.TabPage();
            this.labPDOrder = new System.Windows.Forms.Label();
            this.labPDRefNo = new System.Windows.Forms.Label();
            this.panPDOptbtn = new System.Windows.Forms.Panel();
            this.toolBarPDOpt = new System.Windows.Forms.ToolBar();
            this.btnPDMenu = new System.Windows.Forms.ToolBarButton();
            this.labPDProduct = new System.Windows.Forms.Label();
            this.txtPDLine = new System.Windows.Forms.TextBox();
            this.txtPDItem = new System.Windows.Forms.TextBox();
            this.txtPDDescr = new System.Windows.Forms.TextBox();
            this.labPDBin1 = new System.Windows.Forms.Label();
            this.txtPDBin1 = new System.Windows.Forms.TextBox();
            this.labPDBin2 = new System.Windows.Forms.Label();
            this.txtPDBin2 = new System.Windows.Forms.TextBox();
            this.labPDBin3 = new System.Windows.Forms.Label();
            this.txtPDBin3 = new System.Windows.Forms.TextBox();
            this.labPDStock = new System.Windows.Forms.Label();
            this.txtPDStock = new System.Windows.Forms.TextBox();
            this.labPDOrd = new System.Windows.Forms.Label();
            this.txtPDOrder = new System.Windows.Forms.TextBox();
            this.labPDPick = new System.Windows.Forms.Label();
            this.txtPDPick = new System.Windows.Forms.TextBox();
            this.labPDQty = new System.Windows.Forms.Label();
            this.txtPDQty = new System.Windows.Forms.TextBox();
            this.chkPDDone = new System.Windows.Forms.CheckBox();
            this.butPDPrevProd = new System.Windows.Forms.Button();
            this.butPDListProds = new System.Windows.Forms.Button();
            this.butPDNextProd = new System.Windows.Forms.Button();
            this.butPDAdjStock = new System.Windows.Forms.Button();
            this.butPDBO = new System.Windows.Forms.Button();
            this.butPDInvSB = new System.Windows.Forms.Button();
            this.tabGrdPickDet = new System.Windows.Forms.TabPage();
            this.labGPDOrder = new System.Windows.Forms.Label();
            this.labGPDRefNo = new System.Windows.Forms.Label();
            this.radGPDProduct = new System.Windows.Forms.RadioButton();
            this.radGPDBin = new System.Windows.Forms.RadioButton();
            this.grdGPDItems = new System.Windows.Forms.DataGrid();
            this.butGPDBack = new System.Windows.Forms.Button();
            this.tabPickAdjStock = new System.Windows.Forms.TabPage();
            this.labPASHdr = new System.Windows.Forms.Label();
            this.labPASProd = new System.Windows.Forms.Label();
            this.txtPASLine = new System.Windows.Forms.TextBox();
            this.txtPASItem = new System.Windows.Forms.TextBox();
            this.labPASInStock = new System.Windows.Forms.Label();
            this.txtPASInStock = new System.Windows.Forms.TextBox();
            this.labPASPick = new System.Windows.Forms.Label();
            this.txtPASActPick = new System.Windows.Forms.TextBox();
            this.labPASAdd = new System.Windows.Forms.Label();
            this.txtPASAddQty = new System.Windows.Forms.TextBox();
            this.labPASRealStock = new System.Windows.Forms.Label();
            this.txtPASRealStock = new System.Windows.Forms.TextBox();
            this.butPASCancel = new System.Windows.Forms.Button();
            this.butPASConfirm = new System.Windows.Forms.Button();
            this.tabPageReturn = new System.Windows.Forms.TabPage();
            this.buttonNewReturn = new System.Windows.Forms.Panel();
            this.buttonExistingReturn = new System.Windows.Forms.Panel();
            this.dataGridReturns = new System.Windows.Forms.DataGrid();
            this.panelReturnContainerForToolbar = new System.Windows.Forms.Panel();
            this.toolBarReturnMenu = new System.Windows.Forms.ToolBar();
            this.toolBarButtonInfo = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonRefresh = new System.Windows.Forms.ToolBarButton();
            this.buttonSelectReturnBatch = new System.Windows.Forms.Button();
            this.panReturnMenu = new System.Windows.Forms.Panel();
            this.tabPageCreateReturn = new System.Windows.Forms.TabPage();
            this.textBoxSupNo = new System.Windows.Forms.TextBox();
            this.panelContainerNewReturn = new System.Windows.Forms.Panel();
            this.toolBarSearchForSupp = new System.Windows.Forms.ToolBar();
            this.toolBarButtonSearchForSupplier = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSearchForSuppOk = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSearchForSuppCancel = new System.Windows.Forms.ToolBarButton();
            this.labelSupName = new System.Windows.Forms.Label();
            this.textBoxRGA = new System.Windows.Forms.TextBox();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Panel();
            this.buttonCreateReturn = new System.Windows.Forms.Button();
            this.tabPageSearchReturn = new System.Windows.Forms.TabPage();
            this.textBoxSuppReturnBatchesSearch = new System.Windows.Forms.TextBox();
            this.panelSupplierReturnBatchesContainer = new System.Windows.Forms.Panel();
            this.toolbarSearchForSuppliersExistingBatch = new System.Windows.Forms.ToolBar();
            this.toolBarButtonReturnSearchSupplier = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonReturnSearchSupplerOk = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonReturnSearchSupplerDelete = new System.Windows.Forms.ToolBarButton();
            this.textBoxRGAReturnSearch = new System.Windows.Forms.TextBox();
            this.textBoxReturnBatch = new System.Windows.Forms.TextBox();
            this.comboBoxReturnSearchType = new System.Windows.Forms.ComboBox();
            this.buttonExistingReturnSearch = new System.Windows.Forms.Button();
            this.dbGridSearchReturn = new System.Windows.Forms.DataGrid();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.toolBarSearchReturnBatches = new System.Windows.Forms.ToolBar();
            this.toolBarSearchReturnBatchesInfo = new System.Windows.Forms.ToolBarButton();
            this.toolBarSearchReturnBatchesRefresh = new System.Windows.Forms.ToolBarButton();
            this.buttonSelectExistingReturnBatch = new System.Windows.Forms.Button();
            this.buttonSearchReturnCancel = new System.Windows.Forms.Panel();
            this.labExistCancel = new System.Windows.Forms.Label();
            this.tabPageStockCheck = new System.Windows.Forms.TabPage();
            this.labStockTop = new System.Windows.Forms.Label();
            this.labScan = new System.Windows.Forms.Label();
            this.labScanProduct = new System.Windows.Forms.Label();
            this.txtBxLine = new System.Windows.Forms.TextBox();
            this.txtBxItem = new System.Windows.Forms.TextBox();
            this.txtBxDescription = new System.Windows.Forms.TextBox();
            this.labScanBin1 = new System.Windows.Forms.Label();
            this.txtBxBin1 = new System.Windows.Forms.TextBox();
            this.labScanInStock = new System.Windows.Forms.Label();
            this.txtBxInStock = new System.Windows.Forms.TextBox();
            this.labScanBin2 = new System.Windows.Forms.Label();
            this.txtBxBin2 = new System.Windows.Forms.TextBox();
            this.labScanOrder = new System.Windows.Forms.Label();
            this.txtBxOrder = new System.Windows.Forms.TextBox();
            this.labScanBin3 = new System.Windows.Forms.Label();
            this.txtBxBin3 = new System.Windows.Forms.TextBox();
            this.labScanBO = new System.Windows.Forms.Label();
            this.txtBxBO = new System.Windows.Forms.TextBox();
            this.btnBackProd = new System.Windows.Forms.Button();
            this.btnScanProdList = new System.Windows.Forms.Button();
            this.btnNextProd = new System.Windows.Forms.Button();
            this.panel74 = new System.Windows.Forms.Panel();
            this.pictureBoxBack = new System.Windows.Forms.PictureBox();
            this.LabGoMenu = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelBin = new System.Windows.Forms.Label();
            this.labBinNo = new System.Windows.Forms.Label();
            this.labMainBin = new System.Windows.Forms.Label();
            this.dataGridStockDet = new System.Windows.Forms.DataGrid();
            this.btnBackStkCheck = new System.Windows.Forms.Button();
            this.tabPageBinOptions = new System.Windows.Forms.TabPage();
            this.labBinInventory = new System.Windows.Forms.Label();
            this.panAssignProduct = new System.Windows.Forms.Panel();
            this.panBinLoccationTransfer = new System.Windows.Forms.Panel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.labBinBackMenu = new System.Windows.Forms.Label();
            this.tabPageBinTransfer = new System.Windows.Forms.TabPage();
            this.txtBoxTrxBin = new System.Windows.Forms.TextBox();
            this.txtBoxBinCount = new System.Windows.Forms.TextBox();
            this.txtBoxTrxBinLine = new System.Windows.Forms.TextBox();
            this.txtBoxTrxBinItem = new System.Windows.Forms.TextBox();
            this.txtBoxTrxProdBin1 = new System.Windows.Forms.TextBox();
            this.txtBoxTrxBin1 = new System.Windows.Forms.TextBox();
            this.panBinTrxAction1 = new System.Windows.Forms.Panel();
            this.toolBarBinTrxAction1 = new System.Windows.Forms.ToolBar();
            this.toolBarButton37 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton38 = new System.Windows.Forms.ToolBarButton();
            this.txtBoxTrxProdBin2 = new System.Windows.Forms.TextBox();
            this.txtBoxTrxBin2 = new System.Windows.Forms.TextBox();
            this.panBinTrxAction2 = new System.Windows.Forms.Panel();
            this.toolBarBinTrxAction2 = new System.Windows.Forms.ToolBar();
            this.toolBarButton40 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton41 = new System.Windows.Forms.ToolBarButton();
            this.txtBoxTrxProdBin3 = new System.Windows.Forms.TextBox();
            this.txtBoxTrxBin3 = new System.Windows.Forms.TextBox();
            this.panBinTrxAction3 = new System.Windows.Forms.Panel();
            this.toolBarBinTrxAction3 = new System.Windows.Forms.ToolBar();
            this.toolBarButton36 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton39 = new System.Windows.Forms.ToolBarButton();
            this.btnPreviousBinTransfer = new System.Windows.Forms.Button();
            this.btnBinTrxProdList = new System.Windows.Forms.Button();
            this.btnNextBinTransfer = new System.Windows.Forms.Button();
            this.tabPageBinAssign = new System.Windows.Forms.TabPage();
            this.txtBoxScanBin = new System.Windows.Forms.TextBox();
            this.picCleanBin = new System.Windows.Forms.PictureBox();
            this.txtBoxAssignCount = new System.Windows.Forms.TextBox();
            this.PanBin1Sel = new System.Windows.Forms.Panel();
            this.PanBin2Sel = new System.Windows.Forms.Panel();
            this.PanBin3Sel = new System.Windows.Forms.Panel();
            this.btnPreviousBinAssign = new System.Windows.Forms.Button();
            this.btnProdListAssign = new System.Windows.Forms.Button();
            this.btnNextBinAssign = new System.Windows.Forms.Button();
            this.contextMenuBatch = new System.Windows.Forms.ContextMenu();
            this.menuEmpty1 = new System.Windows.Forms.MenuItem();
            this.menuItBatchSelect = new System.Windows.Forms.MenuItem();
            this.menuEmpty2 = new System.Windows.Forms.MenuItem();
            this.menuShowOrders = new System.Windows.Forms.MenuItem();
            this.menuEmpty3 = new System.Windows.Forms.MenuItem();
            this.menuItScanHistory = new System.Windows.Forms.MenuItem();
            this.menuEmpty4 = new System.Windows.Forms.MenuItem();
            this.menuItCancelBatch = new System.Windows.Forms.MenuItem();
            this.menuEmpty5 = new System.Windows.Forms.MenuItem();
            this.menuReconnect = new System.Windows.Forms.MenuItem();
            this.contextMenuPicking = new System.Windows.Forms.ContextMenu();
            this.menuPickBlank1 = new System.Windows.Forms.MenuItem();
            this.menuItBackMainPicking = new System.Windows.Forms.MenuItem();
            this.menuPickBlank2 = new System.Windows.Forms.MenuItem();
            this.menuItCancelPicking = new System.Windows.Forms.MenuItem();
            this.menuPickBlank3 = new System.Windows.Forms.MenuItem();
            this.menuPickReconnect = new System.Windows.Forms.MenuItem();
            this.tabCtrlMain.SuspendLayout();
            this.tabPageLogin.SuspendLayout();
            this.tabPageMenu.SuspendLayout();
            this.panGeneral.SuspendLayout();
            this.panReception.SuspendLayout();
            this.panInventory.SuspendLayout();
            this.panCeuillette.SuspendLayout();
            this.panReturn.SuspendLayout();
            this.panStockCheck.SuspendLayout();
            this.panBinLocations.SuspendLayout();
            this.tabPageBatch.SuspendLayout();
            this.panNewBatch.SuspendLayout();
            this.panPickRef.SuspendLayout();
            this.panPickBut.SuspendLayout();
            this.panBatchRecepGrid.SuspendLayout();
            this.panToolBx.SuspendLayout();
            this.panMenu.SuspendLayout();
            this.tabPageTreeV.SuspendLayout();
            this.panTreeView.SuspendLayout();
            this.panTreeHead.SuspendLayout();
            this.tabCtrlTView.SuspendLayout();
            this.panOptBut.SuspendLayout();
            this.panBatchOptbtn.SuspendLayout();
            this.tPageScanFound.SuspendLayout();
            this.tPageScanNotFound.SuspendLayout();
            this.tPageScanNew.SuspendLayout();
            this.tabPageInv.SuspendLayout();
            this.tabPageReturnDet.SuspendLayout();
            this.tabPageRecept.SuspendLayout();
            this.pantoolBarRecSup.SuspendLayout();
            this.pantoolBarRecOrders.SuspendLayout();
            this.panClearPackSlp.SuspendLayout();
            this.tabPageSelectSup.SuspendLayout();
            this.pantoolBarOpt.SuspendLayout();
            this.tabPageOrder.SuspendLayout();
            this.tabPagePhysInv.SuspendLayout();
            this.panFreeCount.SuspendLayout();
            this.panFullCycleCnt.SuspendLayout();
            this.panPartialCycleCnt.SuspendLayout();
            this.panInvBackMenu.SuspendLayout();
            this.tabPageInvParams.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panInvMenu.SuspendLayout();
            this.tabPageSearchLine.SuspendLayout();
            this.panel37.SuspendLayout();
            this.tabPageProduct.SuspendLayout();
            this.panProdOpt.SuspendLayout();
            this.tabPickDet.SuspendLayout();
            this.panPDOptbtn.SuspendLayout();
            this.tabGrdPickDet.SuspendLayout();
            this.tabPickAdjStock.SuspendLayout();
            this.tabPageReturn.SuspendLayout();
            this.buttonNewReturn.SuspendLayout();
            this.buttonExistingReturn.SuspendLayout();
            this.panelReturnContainerForToolbar.SuspendLayout();
            this.panReturnMenu.SuspendLayout();
            this.tabPageCreateReturn.SuspendLayout();
            this.panelContainerNewReturn.SuspendLayout();
            this.buttonCancel.SuspendLayout();
            this.tabPageSearchReturn.SuspendLayout();
            this.panelSupplierReturnBatchesContainer.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.buttonSearchReturnCancel.SuspendLayout();
            this.tabPageStockCheck.SuspendLayout();
            this.panel74.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageBinOptions.SuspendLayout();
            this.panAssignProduct.SuspendLayout();
            this.panBinLoccationTransfer.SuspendLayout();
            this.panel84.SuspendLayout();
            this.tabPageBinTransfer.SuspendLayout();
            this.panBinTrxAction1.SuspendLayout();
            this.panBinTrxAction2.SuspendLayout();
            this.panBinTrxAction3.SuspendLayout();
            this.tabPageBinAssign.SuspendLayout();
            this.PanBin1Sel.SuspendLayout();
            this.PanBin2Sel.SuspendLayout();
            this.PanBin3Sel.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 272);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(240, 22);
            this.statusBar.Text = "";
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabPageLogin);
            this.tabCtrlMain.Controls.Add(this.tabPageMenu);
            this.tabCtrlMain.Controls.Add(this.tabPageBatch);
            this.tabCtrlMain.Controls.Add(this.tabPageTreeV);
            this.tabCtrlMain.Controls.Add(this.tabPageRecept);
            this.tabCtrlMain.Controls.Add(this.tabPageSelectSup);
            this.tabCtrlMain.Controls.Add(this.tabPageOrder);
            this.tabCtrlMain.Controls.Add(this.tabPagePhysInv);
            this.tabCtrlMain.Controls.Add(this.tabPageInvParams);
            this.tabCtrlMain.Controls.Add(this.tabPageSearchLine);
            this.tabCtrlMain.Controls.Add(this.tabPageProduct);
            this.tabCtrlMain.Controls.Add(this.tabPickDet);
            this.tabCtrlMain.Controls.Add(this.tabGrdPickDet);
            this.tabCtrlMain.Controls.Add(this.tabPickAdjStock);
            this.tabCtrlMain.Controls.Add(this.tabPageReturn);
            this.tabCtrlMain.Controls.Add(this.tabPageCreateReturn);
            this.tabCtrlMain.Controls.Add(this.tabPageSearchReturn);
            this.tabCtrlMain.Controls.Add(this.tabPageStockCheck);
            this.tabCtrlMain.Controls.Add(this.tabPage1);
            this.tabCtrlMain.Controls.Add(this.tabPageBinOptions);
            this.tabCtrlMain.Controls.Add(this.tabPageBinTransfer);
            this.tabCtrlMain.Controls.Add(this.tabPageBinAssign);
            // The constructor moves it up 18 pixels (over the tab strip); it then ends at the status bar.
            this.tabCtrlMain.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(240, 290);
            this.tabCtrlMain.TabIndex = 1;
            // 
            // tabPageLogin
            // 
            this.tabPageLogin.Controls.Add(this.labVersion);
            this.tabPageLogin.Controls.Add(this.labScanNbTxt);
            this.tabPageLogin.Controls.Add(this.labScanNumber);
            this.tabPageLogin.Controls.Add(this.labIpAddress);
            this.tabPageLogin.Controls.Add(this.labBD);
            this.tabPageLogin.Controls.Add(this.cmBoxDB);
            this.tabPageLogin.Controls.Add(this.lblJMSDBName);
            this.tabPageLogin.Controls.Add(this.labStoreLogin);
            this.tabPageLogin.Controls.Add(this.cmBoxStore);
            this.tabPageLogin.Controls.Add(this.labUser);
            this.tabPageLogin.Controls.Add(this.edLogName);
            this.tabPageLogin.Controls.Add(this.labPasswordTxt);
            this.tabPageLogin.Controls.Add(this.edPassword);
            this.tabPageLogin.Controls.Add(this.LabStoreNo);
            this.tabPageLogin.Controls.Add(this.btnCancel);
            this.tabPageLogin.Controls.Add(this.btnLogin);
            this.tabPageLogin.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogin.Name = "tabPageLogin";
            this.tabPageLogin.Size = new System.Drawing.Size(232, 264);
            this.tabPageLogin.Text = "Login";
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(4, 4);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(224, 30);
            this.labVersion.Text = "";
            // 
            // labScanNbTxt
            // 
            this.labScanNbTxt.Location = new System.Drawing.Point(4, 38);
            this.labScanNbTxt.Name = "labScanNbTxt";
            this.labScanNbTxt.Size = new System.Drawing.Size(70, 16);
            this.labScanNbTxt.Text = "Scanner #";
            // 
            // labScanNumber
            // 
            this.labScanNumber.Location = new System.Drawing.Point(78, 38);
            this.labScanNumber.Name = "labScanNumber";
            this.labScanNumber.Size = new System.Drawing.Size(40, 16);
            this.labScanNumber.Text = "[1]";
            // 
            // labIpAddress
            // 
            this.labIpAddress.Location = new System.Drawing.Point(122, 38);
            this.labIpAddress.Name = "labIpAddress";
            this.labIpAddress.Size = new System.Drawing.Size(106, 16);
            this.labIpAddress.Text = "IP:";
            // 
            // labBD
            // 
            this.labBD.Location = new System.Drawing.Point(4, 64);
            this.labBD.Name = "labBD";
            this.labBD.Size = new System.Drawing.Size(70, 16);
            this.labBD.Text = "Database";
            // 
            // cmBoxDB
            // 
            this.cmBoxDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBoxDB.Location = new System.Drawing.Point(78, 62);
            this.cmBoxDB.Name = "cmBoxDB";
            this.cmBoxDB.Size = new System.Drawing.Size(150, 21);
            this.cmBoxDB.TabIndex = 1;
            this.cmBoxDB.SelectedValueChanged += new System.EventHandler(this.cmBoxDB_SelectedValueChanged);
            // 
            // lblJMSDBName
            // 
            this.lblJMSDBName.Location = new System.Drawing.Point(78, 86);
            this.lblJMSDBName.Name = "lblJMSDBName";
            this.lblJMSDBName.Size = new System.Drawing.Size(150, 16);
            this.lblJMSDBName.Text = "Not Connected";
            // 
            // labStoreLogin
            // 
            this.labStoreLogin.Location = new System.Drawing.Point(4, 110);
            this.labStoreLogin.Name = "labStoreLogin";
            this.labStoreLogin.Size = new System.Drawing.Size(70, 16);
            this.labStoreLogin.Text = "Store";
            // 
            // cmBoxStore
            // 
            this.cmBoxStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBoxStore.Location = new System.Drawing.Point(78, 108);
            this.cmBoxStore.Name = "cmBoxStore";
            this.cmBoxStore.Size = new System.Drawing.Size(150, 21);
            this.cmBoxStore.TabIndex = 2;
            // 
            // labUser
            // 
            this.labUser.Location = new System.Drawing.Point(4, 142);
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(70, 16);
            this.labUser.Text = "User";
            // 
            // edLogName
            // 
            this.edLogName.Location = new System.Drawing.Point(78, 140);
            this.edLogName.Name = "edLogName";
            this.edLogName.Size = new System.Drawing.Size(150, 20);
            this.edLogName.TabIndex = 3;
            this.edLogName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPassword_KeyPress);
            // 
            // labPasswordTxt
            // 
            this.labPasswordTxt.Location = new System.Drawing.Point(4, 166);
            this.labPasswordTxt.Name = "labPasswordTxt";
            this.labPasswordTxt.Size = new System.Drawing.Size(70, 16);
            this.labPasswordTxt.Text = "Password";
            // 
            // edPassword
            // 
            this.edPassword.Location = new System.Drawing.Point(78, 164);
            this.edPassword.Name = "edPassword";
            this.edPassword.PasswordChar = '*';
            this.edPassword.Size = new System.Drawing.Size(150, 20);
            this.edPassword.TabIndex = 4;
            this.edPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPassword_KeyPress);
            // 
            // LabStoreNo
            // 
            this.LabStoreNo.Location = new System.Drawing.Point(4, 192);
            this.LabStoreNo.Name = "LabStoreNo";
            this.LabStoreNo.Size = new System.Drawing.Size(224, 16);
            this.LabStoreNo.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(4, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 22);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(156, 236);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(72, 22);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // tabPageMenu
            // 
            this.tabPageMenu.Controls.Add(this.panGeneral);
            this.tabPageMenu.Controls.Add(this.panReception);
            this.tabPageMenu.Controls.Add(this.panInventory);
            this.tabPageMenu.Controls.Add(this.panCeuillette);
            this.tabPageMenu.Controls.Add(this.panReturn);
            this.tabPageMenu.Controls.Add(this.panStockCheck);
            this.tabPageMenu.Controls.Add(this.panBinLocations);
            this.tabPageMenu.Location = new System.Drawing.Point(4, 22);
            this.tabPageMenu.Name = "tabPageMenu";
            this.tabPageMenu.Size = new System.Drawing.Size(232, 264);
            this.tabPageMenu.Text = "Menu";
            // 
            // panGeneral
            // 
            this.panGeneral.Controls.Add(this.pictureBoxGen);
            this.panGeneral.Controls.Add(this.labGeneral);
            this.panGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGeneral.Enabled = false;
            this.panGeneral.Location = new System.Drawing.Point(4, 4);
            this.panGeneral.Name = "panGeneral";
            this.panGeneral.Size = new System.Drawing.Size(224, 32);
            this.panGeneral.Click += new System.EventHandler(this.panGeneral_Click);
            // 
            // pictureBoxGen
            // 
            this.pictureBoxGen.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxGen.Name = "pictureBoxGen";
            this.pictureBoxGen.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxGen.Visible = false;
            this.pictureBoxGen.Click += new System.EventHandler(this.panGeneral_Click);
            // 
            // labGeneral
            // 
            this.labGeneral.Location = new System.Drawing.Point(34, 7);
            this.labGeneral.Name = "labGeneral";
            this.labGeneral.Size = new System.Drawing.Size(184, 16);
            this.labGeneral.Text = "General";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labGeneral.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panGeneral_Click(this.panGeneral, e); });
            // 
            // panReception
            // 
            this.panReception.Controls.Add(this.pictureBoxRecep);
            this.panReception.Controls.Add(this.labReception);
            this.panReception.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReception.Enabled = false;
            this.panReception.Location = new System.Drawing.Point(4, 40);
            this.panReception.Name = "panReception";
            this.panReception.Size = new System.Drawing.Size(224, 32);
            this.panReception.Click += new System.EventHandler(this.panReception_Click);
            // 
            // pictureBoxRecep
            // 
            this.pictureBoxRecep.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxRecep.Name = "pictureBoxRecep";
            this.pictureBoxRecep.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxRecep.Visible = false;
            this.pictureBoxRecep.Click += new System.EventHandler(this.panReception_Click);
            // 
            // labReception
            // 
            this.labReception.Location = new System.Drawing.Point(34, 7);
            this.labReception.Name = "labReception";
            this.labReception.Size = new System.Drawing.Size(184, 16);
            this.labReception.Text = "Receiving";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labReception.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panReception_Click(this.panReception, e); });
            // 
            // panInventory
            // 
            this.panInventory.Controls.Add(this.pictureBoxInv);
            this.panInventory.Controls.Add(labCapInventory);
            this.panInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInventory.Enabled = false;
            this.panInventory.Location = new System.Drawing.Point(4, 76);
            this.panInventory.Name = "panInventory";
            this.panInventory.Size = new System.Drawing.Size(224, 32);
            this.panInventory.Click += new System.EventHandler(this.panInventory_Click);
            // 
            // pictureBoxInv
            // 
            this.pictureBoxInv.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxInv.Name = "pictureBoxInv";
            this.pictureBoxInv.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxInv.Visible = false;
            // Passed on with the panel as sender, which the panel's handler casts.
            this.pictureBoxInv.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panInventory_Click(this.panInventory, e); });
            // 
            // labCapInventory
            // 
            labCapInventory.Location = new System.Drawing.Point(34, 7);
            labCapInventory.Name = "labCapInventory";
            labCapInventory.Size = new System.Drawing.Size(184, 16);
            labCapInventory.Text = "Inventory";
            // Passed on with the panel as sender, which the panel's handler casts.
            labCapInventory.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panInventory_Click(this.panInventory, e); });
            // 
            // panCeuillette
            // 
            this.panCeuillette.Controls.Add(this.pictureBoxPick);
            this.panCeuillette.Controls.Add(this.labPicking);
            this.panCeuillette.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCeuillette.Enabled = false;
            this.panCeuillette.Location = new System.Drawing.Point(4, 112);
            this.panCeuillette.Name = "panCeuillette";
            this.panCeuillette.Size = new System.Drawing.Size(224, 32);
            this.panCeuillette.Click += new System.EventHandler(this.panCeuillette_Click);
            // 
            // pictureBoxPick
            // 
            this.pictureBoxPick.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxPick.Name = "pictureBoxPick";
            this.pictureBoxPick.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPick.Visible = false;
            this.pictureBoxPick.Click += new System.EventHandler(this.panCeuillette_Click);
            // 
            // labPicking
            // 
            this.labPicking.Location = new System.Drawing.Point(34, 7);
            this.labPicking.Name = "labPicking";
            this.labPicking.Size = new System.Drawing.Size(184, 16);
            this.labPicking.Text = "Picking";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labPicking.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panCeuillette_Click(this.panCeuillette, e); });
            // 
            // panReturn
            // 
            this.panReturn.Controls.Add(this.pictureBoxReturn);
            this.panReturn.Controls.Add(this.labReturn);
            this.panReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReturn.Enabled = false;
            this.panReturn.Location = new System.Drawing.Point(4, 148);
            this.panReturn.Name = "panReturn";
            this.panReturn.Size = new System.Drawing.Size(224, 32);
            this.panReturn.Click += new System.EventHandler(this.panReturn_Click);
            // 
            // pictureBoxReturn
            // 
            this.pictureBoxReturn.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxReturn.Name = "pictureBoxReturn";
            this.pictureBoxReturn.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxReturn.Visible = false;
            // Passed on with the panel as sender, which the panel's handler casts.
            this.pictureBoxReturn.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panReturn_Click(this.panReturn, e); });
            // 
            // labReturn
            // 
            this.labReturn.Location = new System.Drawing.Point(34, 7);
            this.labReturn.Name = "labReturn";
            this.labReturn.Size = new System.Drawing.Size(184, 16);
            this.labReturn.Text = "Returns";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labReturn.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panReturn_Click(this.panReturn, e); });
            // 
            // panStockCheck
            // 
            this.panStockCheck.Controls.Add(this.pictureBoxStockCheck);
            this.panStockCheck.Controls.Add(this.labStockCheck);
            this.panStockCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStockCheck.Enabled = false;
            this.panStockCheck.Location = new System.Drawing.Point(4, 184);
            this.panStockCheck.Name = "panStockCheck";
            this.panStockCheck.Size = new System.Drawing.Size(224, 32);
            this.panStockCheck.Click += new System.EventHandler(this.panStockCheck_Click);
            // 
            // pictureBoxStockCheck
            // 
            this.pictureBoxStockCheck.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxStockCheck.Name = "pictureBoxStockCheck";
            this.pictureBoxStockCheck.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxStockCheck.Visible = false;
            // Passed on with the panel as sender, which the panel's handler casts.
            this.pictureBoxStockCheck.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panStockCheck_Click(this.panStockCheck, e); });
            // 
            // labStockCheck
            // 
            this.labStockCheck.Location = new System.Drawing.Point(34, 7);
            this.labStockCheck.Name = "labStockCheck";
            this.labStockCheck.Size = new System.Drawing.Size(184, 16);
            this.labStockCheck.Text = "Stock Check";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labStockCheck.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panStockCheck_Click(this.panStockCheck, e); });
            // 
            // panBinLocations
            // 
            this.panBinLocations.Controls.Add(this.pictureBoxBin2);
            this.panBinLocations.Controls.Add(this.labBin);
            this.panBinLocations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBinLocations.Enabled = false;
            this.panBinLocations.Location = new System.Drawing.Point(4, 220);
            this.panBinLocations.Name = "panBinLocations";
            this.panBinLocations.Size = new System.Drawing.Size(224, 32);
            this.panBinLocations.Click += new System.EventHandler(this.panBinLocations_Click);
            // 
            // pictureBoxBin2
            // 
            this.pictureBoxBin2.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxBin2.Name = "pictureBoxBin2";
            this.pictureBoxBin2.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxBin2.Visible = false;
            this.pictureBoxBin2.Click += new System.EventHandler(this.panBinLocations_Click);
            // 
            // labBin
            // 
            this.labBin.Location = new System.Drawing.Point(34, 7);
            this.labBin.Name = "labBin";
            this.labBin.Size = new System.Drawing.Size(184, 16);
            this.labBin.Text = "Bin Locations";
            // Passed on with the panel as sender, which the panel's handler casts.
            this.labBin.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.panBinLocations_Click(this.panBinLocations, e); });
            // 
            // tabPageBatch
            // 
            this.tabPageBatch.Controls.Add(this.labSelectCateg);
            this.tabPageBatch.Controls.Add(this.panNewBatch);
            this.tabPageBatch.Controls.Add(this.panPickRef);
            this.tabPageBatch.Controls.Add(this.panBatchSep3);
            this.tabPageBatch.Controls.Add(this.panBatchSep5);
            this.tabPageBatch.Controls.Add(this.labExistBatch);
            this.tabPageBatch.Controls.Add(this.panBatchRecepGrid);
            this.tabPageBatch.Controls.Add(this.panToolBx);
            this.tabPageBatch.Controls.Add(this.btnSelectBatch);
            this.tabPageBatch.Controls.Add(this.panMenu);
            this.tabPageBatch.Location = new System.Drawing.Point(4, 22);
            this.tabPageBatch.Name = "tabPageBatch";
            this.tabPageBatch.Size = new System.Drawing.Size(232, 264);
            this.tabPageBatch.Text = "Batches";
            // 
            // labSelectCateg
            // 
            this.labSelectCateg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labSelectCateg.Location = new System.Drawing.Point(4, 2);
            this.labSelectCateg.Name = "labSelectCateg";
            this.labSelectCateg.Size = new System.Drawing.Size(224, 18);
            this.labSelectCateg.Text = "Batches";
            // 
            // panNewBatch
            // 
            this.panNewBatch.Controls.Add(this.labNewBatch);
            this.panNewBatch.BackColor = System.Drawing.Color.White;
            this.panNewBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panNewBatch.Location = new System.Drawing.Point(1, 24);
            this.panNewBatch.Name = "panNewBatch";
            this.panNewBatch.Size = new System.Drawing.Size(230, 30);
            this.panNewBatch.Click += new System.EventHandler(this.panNewBatch_Click);
            // 
            // labNewBatch
            // 
            this.labNewBatch.Location = new System.Drawing.Point(34, 6);
            this.labNewBatch.Name = "labNewBatch";
            this.labNewBatch.Size = new System.Drawing.Size(190, 16);
            this.labNewBatch.Text = "New Batch";
            this.labNewBatch.Click += new System.EventHandler(this.panNewBatch_Click);
            // 
            // panPickRef
            // 
            this.panPickRef.Controls.Add(this.labBatchRefPick);
            this.panPickRef.Controls.Add(this.edBatchRefPick);
            this.panPickRef.Controls.Add(this.panPickBut);
            this.panPickRef.Location = new System.Drawing.Point(1, 24);
            this.panPickRef.Name = "panPickRef";
            this.panPickRef.Size = new System.Drawing.Size(230, 30);
            this.panPickRef.Visible = false;
            // 
            // labBatchRefPick
            // 
            this.labBatchRefPick.Location = new System.Drawing.Point(2, 7);
            this.labBatchRefPick.Name = "labBatchRefPick";
            this.labBatchRefPick.Size = new System.Drawing.Size(40, 16);
            this.labBatchRefPick.Text = "Ref.";
            // 
            // edBatchRefPick
            // 
            this.edBatchRefPick.Location = new System.Drawing.Point(44, 5);
            this.edBatchRefPick.Name = "edBatchRefPick";
            this.edBatchRefPick.Size = new System.Drawing.Size(120, 20);
            this.edBatchRefPick.TabIndex = 1;
            this.edBatchRefPick.TextChanged += new System.EventHandler(this.edBatchRefPick_TextChanged);
            this.edBatchRefPick.GotFocus += new System.EventHandler(this.edBatchRefPick_GotFocus);
            this.edBatchRefPick.LostFocus += new System.EventHandler(this.edBatchRefPick_LostFocus);
            // 
            // panPickBut
            // 
            this.panPickBut.Controls.Add(this.toolBarPickBut);
            this.panPickBut.Location = new System.Drawing.Point(166, 2);
            this.panPickBut.Name = "panPickBut";
            this.panPickBut.Size = new System.Drawing.Size(62, 26);
            // 
            // toolBarPickBut
            // 
            this.toolBarPickBut.Buttons.Add(this.btnPickClear);
            this.toolBarPickBut.Divider = false;
            this.toolBarPickBut.DropDownArrows = false;
            this.toolBarPickBut.Name = "toolBarPickBut";
            this.toolBarPickBut.Size = new System.Drawing.Size(62, 26);
            this.toolBarPickBut.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarPickBut.Wrappable = false;
            this.toolBarPickBut.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarPickBut_ButtonClick);
            // 
            // btnPickClear
            // 
            this.btnPickClear.Name = "btnPickClear";
            this.btnPickClear.Text = "Clear";
            // 
            // panBatchSep3
            // 
            this.panBatchSep3.BackColor = System.Drawing.SystemColors.ControlText;
            this.panBatchSep3.Location = new System.Drawing.Point(1, 57);
            this.panBatchSep3.Name = "panBatchSep3";
            this.panBatchSep3.Size = new System.Drawing.Size(230, 2);
            // 
            // panBatchSep5
            // 
            this.panBatchSep5.BackColor = System.Drawing.SystemColors.ControlText;
            this.panBatchSep5.Location = new System.Drawing.Point(1, 57);
            this.panBatchSep5.Name = "panBatchSep5";
            this.panBatchSep5.Size = new System.Drawing.Size(230, 2);
            this.panBatchSep5.Visible = false;
            // 
            // labExistBatch
            // 
            this.labExistBatch.Location = new System.Drawing.Point(4, 62);
            this.labExistBatch.Name = "labExistBatch";
            this.labExistBatch.Size = new System.Drawing.Size(224, 16);
            this.labExistBatch.Text = "Existing Batch";
            // 
            // panBatchRecepGrid
            // 
            this.panBatchRecepGrid.Controls.Add(this.dbGridBatch);
            this.panBatchRecepGrid.Location = new System.Drawing.Point(1, 80);
            this.panBatchRecepGrid.Name = "panBatchRecepGrid";
            this.panBatchRecepGrid.Size = new System.Drawing.Size(230, 85);
            // 
            // dbGridBatch
            // 
            this.dbGridBatch.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridBatch.CaptionVisible = false;
            this.dbGridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridBatch.Location = new System.Drawing.Point(0, 0);
            this.dbGridBatch.Name = "dbGridBatch";
            this.dbGridBatch.ReadOnly = true;
            this.dbGridBatch.RowHeaderWidth = 15;
            this.dbGridBatch.Size = new System.Drawing.Size(230, 85);
            this.dbGridBatch.TabIndex = 1;
            this.dbGridBatch.DoubleClick += new System.EventHandler(this.dbGridBatch_DoubleClick);
            // 
            // panToolBx
            // 
            this.panToolBx.Controls.Add(this.toolBarBatchOpt);
            this.panToolBx.Location = new System.Drawing.Point(1, 170);
            this.panToolBx.Name = "panToolBx";
            this.panToolBx.Size = new System.Drawing.Size(120, 26);
            // 
            // toolBarBatchOpt
            // 
            this.toolBarBatchOpt.Buttons.Add(this.tbBtnBatchInfo);
            this.toolBarBatchOpt.Buttons.Add(this.tbBtnBatchRefresh);
            this.toolBarBatchOpt.Divider = false;
            this.toolBarBatchOpt.DropDownArrows = false;
            this.toolBarBatchOpt.Name = "toolBarBatchOpt";
            this.toolBarBatchOpt.Size = new System.Drawing.Size(120, 26);
            this.toolBarBatchOpt.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarBatchOpt.Wrappable = false;
            this.toolBarBatchOpt.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarBatchOpt_ButtonClick);
            // 
            // tbBtnBatchInfo
            // 
            this.tbBtnBatchInfo.Name = "tbBtnBatchInfo";
            this.tbBtnBatchInfo.Text = "Info";
            // 
            // tbBtnBatchRefresh
            // 
            this.tbBtnBatchRefresh.Name = "tbBtnBatchRefresh";
            this.tbBtnBatchRefresh.Text = "Refresh";
            // 
            // btnSelectBatch
            // 
            this.btnSelectBatch.Location = new System.Drawing.Point(158, 172);
            this.btnSelectBatch.Name = "btnSelectBatch";
            this.btnSelectBatch.Size = new System.Drawing.Size(72, 22);
            this.btnSelectBatch.TabIndex = 1;
            this.btnSelectBatch.Text = "Select";
            this.btnSelectBatch.Click += new System.EventHandler(this.btnSelectBatch_Click);
            // 
            // panMenu
            // 
            this.panMenu.Controls.Add(this.PicMenu);
            this.panMenu.Controls.Add(this.labPrevmenu);
            this.panMenu.BackColor = System.Drawing.Color.White;
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Location = new System.Drawing.Point(1, 234);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(230, 28);
            this.panMenu.Click += new System.EventHandler(this.panMenu_Click);
            // 
            // PicMenu
            // 
            this.PicMenu.Location = new System.Drawing.Point(4, 1);
            this.PicMenu.Name = "PicMenu";
            this.PicMenu.Size = new System.Drawing.Size(24, 24);
            this.PicMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.PicMenu_Paint);
            this.PicMenu.Click += new System.EventHandler(this.panMenu_Click);
            // 
            // labPrevmenu
            // 
            this.labPrevmenu.Location = new System.Drawing.Point(34, 5);
            this.labPrevmenu.Name = "labPrevmenu";
            this.labPrevmenu.Size = new System.Drawing.Size(190, 16);
            this.labPrevmenu.Text = "Main Menu";
            this.labPrevmenu.Click += new System.EventHandler(this.panMenu_Click);
            // 
            // tabPageTreeV
            // 
            this.tabPageTreeV.Controls.Add(this.panTreeView);
            this.tabPageTreeV.Controls.Add(this.tabCtrlTView);
            this.tabPageTreeV.Controls.Add(this.panOptBut);
            this.tabPageTreeV.Controls.Add(this.panBatchOptbtn);
            this.tabPageTreeV.Location = new System.Drawing.Point(4, 22);
            this.tabPageTreeV.Name = "tabPageTreeV";
            this.tabPageTreeV.Size = new System.Drawing.Size(232, 264);
            this.tabPageTreeV.Text = "Scan";
            // 
            // panTreeView
            // 
            this.panTreeView.Controls.Add(this.tViewParts);
            this.panTreeView.Controls.Add(this.panTreeHead);
            // Overlaps the top of tabCtrlTView; DisplayScanSection sizes it from tabCtrlTView.Location.Y.
            this.panTreeView.Location = new System.Drawing.Point(0, 0);
            this.panTreeView.Name = "panTreeView";
            this.panTreeView.Size = new System.Drawing.Size(232, 127);
            // 
            // tViewParts
            // 
            this.tViewParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tViewParts.HideSelection = false;
            this.tViewParts.Location = new System.Drawing.Point(0, 32);
            this.tViewParts.Name = "tViewParts";
            this.tViewParts.Size = new System.Drawing.Size(232, 95);
            this.tViewParts.TabIndex = 1;
            this.tViewParts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tViewParts_AfterSelect);
            this.tViewParts.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tViewParts_BeforeExpand);
            // 
            // panTreeHead
            // 
            this.panTreeHead.Controls.Add(this.labTvBatchStore);
            this.panTreeHead.Controls.Add(this.labTvDateUser);
            this.panTreeHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTreeHead.Location = new System.Drawing.Point(0, 0);
            this.panTreeHead.Name = "panTreeHead";
            this.panTreeHead.Size = new System.Drawing.Size(232, 32);
            // 
            // labTvBatchStore
            // 
            this.labTvBatchStore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labTvBatchStore.Location = new System.Drawing.Point(2, 0);
            this.labTvBatchStore.Name = "labTvBatchStore";
            this.labTvBatchStore.Size = new System.Drawing.Size(228, 16);
            this.labTvBatchStore.Text = "";
            // 
            // labTvDateUser
            // 
            this.labTvDateUser.Location = new System.Drawing.Point(2, 16);
            this.labTvDateUser.Name = "labTvDateUser";
            this.labTvDateUser.Size = new System.Drawing.Size(228, 16);
            this.labTvDateUser.Text = "";
            // 
            // tabCtrlTView
            // 
            this.tabCtrlTView.Controls.Add(this.tPageScanFound);
            this.tabCtrlTView.Controls.Add(this.tPageScanNotFound);
            this.tabCtrlTView.Controls.Add(this.tPageScanNew);
            this.tabCtrlTView.Controls.Add(this.tabPageInv);
            this.tabCtrlTView.Controls.Add(this.tabPageReturnDet);
            this.tabCtrlTView.Location = new System.Drawing.Point(0, 52);
            this.tabCtrlTView.Name = "tabCtrlTView";
            this.tabCtrlTView.SelectedIndex = 0;
            this.tabCtrlTView.Size = new System.Drawing.Size(232, 160);
            this.tabCtrlTView.TabIndex = 1;
            // 
            // panOptBut
            // 
            this.panOptBut.Controls.Add(this.toolBarOptBut);
            this.panOptBut.Location = new System.Drawing.Point(0, 212);
            this.panOptBut.Name = "panOptBut";
            this.panOptBut.Size = new System.Drawing.Size(232, 26);
            this.panOptBut.Visible = false;
            // 
            // toolBarOptBut
            // 
            this.toolBarOptBut.Buttons.Add(this.btnRefresh);
            this.toolBarOptBut.Buttons.Add(this.btnConfCumul);
            this.toolBarOptBut.Buttons.Add(this.btnDeleteProd);
            this.toolBarOptBut.Buttons.Add(this.btnModifItem);
            this.toolBarOptBut.Divider = false;
            this.toolBarOptBut.DropDownArrows = false;
            this.toolBarOptBut.Name = "toolBarOptBut";
            this.toolBarOptBut.Size = new System.Drawing.Size(232, 26);
            this.toolBarOptBut.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarOptBut.Wrappable = false;
            this.toolBarOptBut.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarOptBut_ButtonClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Detail";
            // 
            // btnConfCumul
            // 
            this.btnConfCumul.Name = "btnConfCumul";
            this.btnConfCumul.Text = "Confirm";
            // 
            // btnDeleteProd
            // 
            this.btnDeleteProd.Name = "btnDeleteProd";
            this.btnDeleteProd.Text = "Delete";
            // 
            // btnModifItem
            // 
            this.btnModifItem.Name = "btnModifItem";
            this.btnModifItem.Text = "Edit";
            // 
            // panBatchOptbtn
            // 
            this.panBatchOptbtn.Controls.Add(this.toolBarTreeVOpt);
            this.panBatchOptbtn.Location = new System.Drawing.Point(0, 238);
            this.panBatchOptbtn.Name = "panBatchOptbtn";
            this.panBatchOptbtn.Size = new System.Drawing.Size(232, 26);
            // 
            // toolBarTreeVOpt
            // 
            this.toolBarTreeVOpt.Buttons.Add(this.btnAdd);
            this.toolBarTreeVOpt.Buttons.Add(this.btnRefreshTree);
            this.toolBarTreeVOpt.Buttons.Add(this.btnPick);
            this.toolBarTreeVOpt.Buttons.Add(this.btnCloseRec);
            this.toolBarTreeVOpt.Divider = false;
            this.toolBarTreeVOpt.DropDownArrows = false;
            this.toolBarTreeVOpt.Name = "toolBarTreeVOpt";
            this.toolBarTreeVOpt.Size = new System.Drawing.Size(232, 26);
            this.toolBarTreeVOpt.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarTreeVOpt.Wrappable = false;
            this.toolBarTreeVOpt.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarTreeVOpt_ButtonClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            // 
            // btnRefreshTree
            // 
            this.btnRefreshTree.Name = "btnRefreshTree";
            this.btnRefreshTree.Text = "Refresh";
            // 
            // btnPick
            // 
            this.btnPick.Name = "btnPick";
            this.btnPick.Text = "Menu";
            // 
            // btnCloseRec
            // 
            this.btnCloseRec.Name = "btnCloseRec";
            this.btnCloseRec.Text = "Close";
            // 
            // tPageScanFound
            // 
            this.tPageScanFound.Controls.Add(this.lblProdIDLabel);
            this.tPageScanFound.Controls.Add(this.lblProdID);
            this.tPageScanFound.Controls.Add(this.labScanQty);
            this.tPageScanFound.Controls.Add(this.edScanQty);
            this.tPageScanFound.Controls.Add(this.labTotalQty);
            this.tPageScanFound.Controls.Add(this.edTotalQty);
            this.tPageScanFound.Location = new System.Drawing.Point(4, 22);
            this.tPageScanFound.Name = "tPageScanFound";
            this.tPageScanFound.Size = new System.Drawing.Size(224, 134);
            this.tPageScanFound.Text = "Scan";
            // 
            // tPageScanNotFound
            // 
            this.tPageScanNotFound.Controls.Add(labCapNotFndLine);
            this.tPageScanNotFound.Controls.Add(this.edNotFndLine);
            this.tPageScanNotFound.Controls.Add(labCapNotFndItem);
            this.tPageScanNotFound.Controls.Add(this.edNotFndItem);
            this.tPageScanNotFound.Controls.Add(labCapNotFndDescription);
            this.tPageScanNotFound.Controls.Add(this.edNotFndDescription);
            this.tPageScanNotFound.Controls.Add(labCapNotFndQty);
            this.tPageScanNotFound.Controls.Add(this.edNotFndQty);
            this.tPageScanNotFound.Controls.Add(this.btnCancelNFoundprod);
            this.tPageScanNotFound.Controls.Add(this.btnOkNFoundprod);
            this.tPageScanNotFound.Location = new System.Drawing.Point(4, 22);
            this.tPageScanNotFound.Name = "tPageScanNotFound";
            this.tPageScanNotFound.Size = new System.Drawing.Size(224, 134);
            this.tPageScanNotFound.Text = "Edit";
            // 
            // tPageScanNew
            // 
            this.tPageScanNew.Controls.Add(labCapNewUpc);
            this.tPageScanNew.Controls.Add(this.edNewUpc);
            this.tPageScanNew.Controls.Add(this.labNewLine);
            this.tPageScanNew.Controls.Add(this.edNewLine);
            this.tPageScanNew.Controls.Add(labCapNewQty);
            this.tPageScanNew.Controls.Add(this.edNewQty);
            this.tPageScanNew.Controls.Add(labCapNewItem);
            this.tPageScanNew.Controls.Add(this.edNewItem);
            this.tPageScanNew.Controls.Add(labCapNewDescription);
            this.tPageScanNew.Controls.Add(this.edNewDescription);
            this.tPageScanNew.Controls.Add(this.btndNewCancel);
            this.tPageScanNew.Controls.Add(this.btnNewOk);
            this.tPageScanNew.Location = new System.Drawing.Point(4, 22);
            this.tPageScanNew.Name = "tPageScanNew";
            this.tPageScanNew.Size = new System.Drawing.Size(224, 134);
            this.tPageScanNew.Text = "New";
            // 
            // tabPageInv
            // 
            this.tabPageInv.Controls.Add(this.lavInvLastScan);
            this.tabPageInv.Controls.Add(this.lavInvLastScanItem);
            this.tabPageInv.Controls.Add(this.labInvQtyScan);
            this.tabPageInv.Controls.Add(this.edInvQtyScan);
            this.tabPageInv.Controls.Add(this.labTotalScanned);
            this.tabPageInv.Location = new System.Drawing.Point(4, 22);
            this.tabPageInv.Name = "tabPageInv";
            this.tabPageInv.Size = new System.Drawing.Size(224, 134);
            this.tabPageInv.Text = "Count";
            // 
            // tabPageReturnDet
            // 
            this.tabPageReturnDet.Controls.Add(this.labRetQty);
            this.tabPageReturnDet.Controls.Add(this.labLastRetScan);
            this.tabPageReturnDet.Controls.Add(labCapRetQtyScan);
            this.tabPageReturnDet.Controls.Add(this.textBoxScanQtyReturn);
            this.tabPageReturnDet.Controls.Add(labCapRetTotal);
            this.tabPageReturnDet.Controls.Add(this.textBoxTotalReturnQty);
            this.tabPageReturnDet.Controls.Add(this.buttonReturnStandby);
            this.tabPageReturnDet.Controls.Add(this.buttonReturnFinish);
            this.tabPageReturnDet.Location = new System.Drawing.Point(4, 22);
            this.tabPageReturnDet.Name = "tabPageReturnDet";
            this.tabPageReturnDet.Size = new System.Drawing.Size(224, 134);
            this.tabPageReturnDet.Text = "Return";
            // 
            // lblProdIDLabel
            // 
            this.lblProdIDLabel.Location = new System.Drawing.Point(2, 40);
            this.lblProdIDLabel.Name = "lblProdIDLabel";
            this.lblProdIDLabel.Size = new System.Drawing.Size(60, 16);
            this.lblProdIDLabel.Text = "Product:";
            this.lblProdIDLabel.Visible = false;
            // 
            // lblProdID
            // 
            this.lblProdID.Location = new System.Drawing.Point(64, 40);
            this.lblProdID.Name = "lblProdID";
            this.lblProdID.Size = new System.Drawing.Size(158, 32);
            this.lblProdID.Text = "";
            // 
            // labScanQty
            // 
            this.labScanQty.Location = new System.Drawing.Point(2, 84);
            this.labScanQty.Name = "labScanQty";
            this.labScanQty.Size = new System.Drawing.Size(80, 16);
            this.labScanQty.Text = "Qty Scan";
            // 
            // edScanQty
            // 
            this.edScanQty.Location = new System.Drawing.Point(86, 82);
            this.edScanQty.Name = "edScanQty";
            this.edScanQty.Size = new System.Drawing.Size(50, 20);
            this.edScanQty.TabIndex = 1;
            this.edScanQty.TextChanged += new System.EventHandler(this.edScanQty_TextChanged);
            this.edScanQty.LostFocus += new System.EventHandler(this.edScanQty_LostFocus);
            this.edScanQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edScanQty_KeyPress);
            this.edScanQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edScanQty_KeyUp);
            // 
            // labTotalQty
            // 
            this.labTotalQty.Location = new System.Drawing.Point(2, 108);
            this.labTotalQty.Name = "labTotalQty";
            this.labTotalQty.Size = new System.Drawing.Size(80, 16);
            this.labTotalQty.Text = "Total";
            // 
            // edTotalQty
            // 
            this.edTotalQty.Location = new System.Drawing.Point(86, 106);
            this.edTotalQty.Name = "edTotalQty";
            this.edTotalQty.ReadOnly = true;
            this.edTotalQty.Size = new System.Drawing.Size(50, 20);
            this.edTotalQty.TabIndex = 2;
            // 
            // labCapNotFndLine
            // 
            labCapNotFndLine.Location = new System.Drawing.Point(2, 6);
            labCapNotFndLine.Name = "labCapNotFndLine";
            labCapNotFndLine.Size = new System.Drawing.Size(70, 16);
            labCapNotFndLine.Text = "Line";
            // 
            // edNotFndLine
            // 
            this.edNotFndLine.Location = new System.Drawing.Point(76, 4);
            this.edNotFndLine.MaxLength = 3;
            this.edNotFndLine.Name = "edNotFndLine";
            this.edNotFndLine.Size = new System.Drawing.Size(50, 20);
            this.edNotFndLine.TabIndex = 1;
            this.edNotFndLine.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapNotFndItem
            // 
            labCapNotFndItem.Location = new System.Drawing.Point(2, 30);
            labCapNotFndItem.Name = "labCapNotFndItem";
            labCapNotFndItem.Size = new System.Drawing.Size(70, 16);
            labCapNotFndItem.Text = "Item";
            // 
            // edNotFndItem
            // 
            this.edNotFndItem.Location = new System.Drawing.Point(76, 28);
            this.edNotFndItem.MaxLength = 30;
            this.edNotFndItem.Name = "edNotFndItem";
            this.edNotFndItem.Size = new System.Drawing.Size(146, 20);
            this.edNotFndItem.TabIndex = 2;
            this.edNotFndItem.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapNotFndDescription
            // 
            labCapNotFndDescription.Location = new System.Drawing.Point(2, 54);
            labCapNotFndDescription.Name = "labCapNotFndDescription";
            labCapNotFndDescription.Size = new System.Drawing.Size(70, 16);
            labCapNotFndDescription.Text = "Description";
            // 
            // edNotFndDescription
            // 
            this.edNotFndDescription.Location = new System.Drawing.Point(76, 52);
            this.edNotFndDescription.MaxLength = 40;
            this.edNotFndDescription.Name = "edNotFndDescription";
            this.edNotFndDescription.Size = new System.Drawing.Size(146, 20);
            this.edNotFndDescription.TabIndex = 3;
            this.edNotFndDescription.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapNotFndQty
            // 
            labCapNotFndQty.Location = new System.Drawing.Point(2, 78);
            labCapNotFndQty.Name = "labCapNotFndQty";
            labCapNotFndQty.Size = new System.Drawing.Size(70, 16);
            labCapNotFndQty.Text = "Qty";
            // 
            // edNotFndQty
            // 
            this.edNotFndQty.Location = new System.Drawing.Point(76, 76);
            this.edNotFndQty.Name = "edNotFndQty";
            this.edNotFndQty.Size = new System.Drawing.Size(50, 20);
            this.edNotFndQty.TabIndex = 4;
            this.edNotFndQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericPositive);
            this.edNotFndQty.LostFocus += new System.EventHandler(this.edNotFndQty_LostFocus);
            // 
            // btnCancelNFoundprod
            // 
            this.btnCancelNFoundprod.Location = new System.Drawing.Point(2, 106);
            this.btnCancelNFoundprod.Name = "btnCancelNFoundprod";
            this.btnCancelNFoundprod.Size = new System.Drawing.Size(72, 22);
            this.btnCancelNFoundprod.TabIndex = 5;
            this.btnCancelNFoundprod.Text = "Cancel";
            this.btnCancelNFoundprod.Click += new System.EventHandler(this.btnCancelNFoundprod_Click);
            // 
            // btnOkNFoundprod
            // 
            this.btnOkNFoundprod.Location = new System.Drawing.Point(150, 106);
            this.btnOkNFoundprod.Name = "btnOkNFoundprod";
            this.btnOkNFoundprod.Size = new System.Drawing.Size(72, 22);
            this.btnOkNFoundprod.TabIndex = 6;
            this.btnOkNFoundprod.Text = "OK";
            this.btnOkNFoundprod.Click += new System.EventHandler(this.btnOkNFoundprod_Click);
            // 
            // labCapNewUpc
            // 
            labCapNewUpc.Location = new System.Drawing.Point(2, 6);
            labCapNewUpc.Name = "labCapNewUpc";
            labCapNewUpc.Size = new System.Drawing.Size(70, 16);
            labCapNewUpc.Text = "UPC";
            // 
            // edNewUpc
            // 
            this.edNewUpc.Location = new System.Drawing.Point(76, 4);
            this.edNewUpc.Name = "edNewUpc";
            this.edNewUpc.Size = new System.Drawing.Size(146, 20);
            this.edNewUpc.TabIndex = 1;
            // 
            // labNewLine
            // 
            this.labNewLine.Location = new System.Drawing.Point(2, 30);
            this.labNewLine.Name = "labNewLine";
            this.labNewLine.Size = new System.Drawing.Size(70, 16);
            this.labNewLine.Text = "Line";
            // 
            // edNewLine
            // 
            this.edNewLine.Location = new System.Drawing.Point(76, 28);
            this.edNewLine.MaxLength = 3;
            this.edNewLine.Name = "edNewLine";
            this.edNewLine.Size = new System.Drawing.Size(50, 20);
            this.edNewLine.TabIndex = 2;
            this.edNewLine.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapNewQty
            // 
            labCapNewQty.Location = new System.Drawing.Point(134, 30);
            labCapNewQty.Name = "labCapNewQty";
            labCapNewQty.Size = new System.Drawing.Size(34, 16);
            labCapNewQty.Text = "Qty";
            // 
            // edNewQty
            // 
            this.edNewQty.Location = new System.Drawing.Point(172, 28);
            this.edNewQty.Name = "edNewQty";
            this.edNewQty.Size = new System.Drawing.Size(50, 20);
            this.edNewQty.TabIndex = 3;
            this.edNewQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericPositive);
            this.edNewQty.LostFocus += new System.EventHandler(this.edNewQty_LostFocus);
            // 
            // labCapNewItem
            // 
            labCapNewItem.Location = new System.Drawing.Point(2, 54);
            labCapNewItem.Name = "labCapNewItem";
            labCapNewItem.Size = new System.Drawing.Size(70, 16);
            labCapNewItem.Text = "Item";
            // 
            // edNewItem
            // 
            this.edNewItem.Location = new System.Drawing.Point(76, 52);
            this.edNewItem.MaxLength = 30;
            this.edNewItem.Name = "edNewItem";
            this.edNewItem.Size = new System.Drawing.Size(146, 20);
            this.edNewItem.TabIndex = 4;
            this.edNewItem.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapNewDescription
            // 
            labCapNewDescription.Location = new System.Drawing.Point(2, 78);
            labCapNewDescription.Name = "labCapNewDescription";
            labCapNewDescription.Size = new System.Drawing.Size(70, 16);
            labCapNewDescription.Text = "Description";
            // 
            // edNewDescription
            // 
            this.edNewDescription.Location = new System.Drawing.Point(76, 76);
            this.edNewDescription.MaxLength = 40;
            this.edNewDescription.Name = "edNewDescription";
            this.edNewDescription.Size = new System.Drawing.Size(146, 20);
            this.edNewDescription.TabIndex = 5;
            this.edNewDescription.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // btndNewCancel
            // 
            this.btndNewCancel.Location = new System.Drawing.Point(2, 106);
            this.btndNewCancel.Name = "btndNewCancel";
            this.btndNewCancel.Size = new System.Drawing.Size(72, 22);
            this.btndNewCancel.TabIndex = 6;
            this.btndNewCancel.Text = "Cancel";
            this.btndNewCancel.Click += new System.EventHandler(this.btnNewCancel_Click);
            // 
            // btnNewOk
            // 
            this.btnNewOk.Location = new System.Drawing.Point(150, 106);
            this.btnNewOk.Name = "btnNewOk";
            this.btnNewOk.Size = new System.Drawing.Size(72, 22);
            this.btnNewOk.TabIndex = 7;
            this.btnNewOk.Text = "OK";
            this.btnNewOk.Click += new System.EventHandler(this.btnNewOk_Click);
            // 
            // lavInvLastScan
            // 
            this.lavInvLastScan.Location = new System.Drawing.Point(2, 56);
            this.lavInvLastScan.Name = "lavInvLastScan";
            this.lavInvLastScan.Size = new System.Drawing.Size(60, 16);
            this.lavInvLastScan.Text = "Last Scan:";
            this.lavInvLastScan.Visible = false;
            // 
            // lavInvLastScanItem
            // 
            this.lavInvLastScanItem.Location = new System.Drawing.Point(64, 56);
            this.lavInvLastScanItem.Name = "lavInvLastScanItem";
            this.lavInvLastScanItem.Size = new System.Drawing.Size(158, 32);
            this.lavInvLastScanItem.Text = "";
            // 
            // labInvQtyScan
            // 
            this.labInvQtyScan.Location = new System.Drawing.Point(2, 100);
            this.labInvQtyScan.Name = "labInvQtyScan";
            this.labInvQtyScan.Size = new System.Drawing.Size(110, 16);
            this.labInvQtyScan.Text = "Qty Scan";
            // 
            // edInvQtyScan
            // 
            this.edInvQtyScan.Location = new System.Drawing.Point(116, 98);
            this.edInvQtyScan.Name = "edInvQtyScan";
            this.edInvQtyScan.Size = new System.Drawing.Size(50, 20);
            this.edInvQtyScan.TabIndex = 1;
            this.edInvQtyScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edInvQtyScan_KeyPress);
            this.edInvQtyScan.LostFocus += new System.EventHandler(this.edInvQtyScan_LostFocus);
            // 
            // labTotalScanned
            // 
            this.labTotalScanned.Location = new System.Drawing.Point(170, 100);
            this.labTotalScanned.Name = "labTotalScanned";
            this.labTotalScanned.Size = new System.Drawing.Size(52, 16);
            this.labTotalScanned.Text = "= 0";
            // 
            // labRetQty
            // 
            this.labRetQty.Location = new System.Drawing.Point(2, 4);
            this.labRetQty.Name = "labRetQty";
            this.labRetQty.Size = new System.Drawing.Size(80, 16);
            this.labRetQty.Text = "Last Scan:";
            this.labRetQty.Visible = false;
            // 
            // labLastRetScan
            // 
            this.labLastRetScan.Location = new System.Drawing.Point(2, 20);
            this.labLastRetScan.Name = "labLastRetScan";
            this.labLastRetScan.Size = new System.Drawing.Size(220, 30);
            this.labLastRetScan.Text = "";
            // 
            // labCapRetQtyScan
            // 
            labCapRetQtyScan.Location = new System.Drawing.Point(2, 58);
            labCapRetQtyScan.Name = "labCapRetQtyScan";
            labCapRetQtyScan.Size = new System.Drawing.Size(80, 16);
            labCapRetQtyScan.Text = "Qty Scan";
            // 
            // textBoxScanQtyReturn
            // 
            this.textBoxScanQtyReturn.Location = new System.Drawing.Point(86, 56);
            this.textBoxScanQtyReturn.Name = "textBoxScanQtyReturn";
            this.textBoxScanQtyReturn.Size = new System.Drawing.Size(50, 20);
            this.textBoxScanQtyReturn.TabIndex = 1;
            this.textBoxScanQtyReturn.LostFocus += new System.EventHandler(this.edScanQty_LostFocus);
            this.textBoxScanQtyReturn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edScanQty_KeyPress);
            this.textBoxScanQtyReturn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edScanQty_KeyUp);
            // 
            // labCapRetTotal
            // 
            labCapRetTotal.Location = new System.Drawing.Point(2, 82);
            labCapRetTotal.Name = "labCapRetTotal";
            labCapRetTotal.Size = new System.Drawing.Size(80, 16);
            labCapRetTotal.Text = "Total";
            // 
            // textBoxTotalReturnQty
            // 
            this.textBoxTotalReturnQty.Location = new System.Drawing.Point(86, 80);
            this.textBoxTotalReturnQty.Name = "textBoxTotalReturnQty";
            this.textBoxTotalReturnQty.ReadOnly = true;
            this.textBoxTotalReturnQty.Size = new System.Drawing.Size(50, 20);
            this.textBoxTotalReturnQty.TabIndex = 2;
            // 
            // buttonReturnStandby
            // 
            this.buttonReturnStandby.Location = new System.Drawing.Point(2, 108);
            this.buttonReturnStandby.Name = "buttonReturnStandby";
            this.buttonReturnStandby.Size = new System.Drawing.Size(72, 22);
            this.buttonReturnStandby.TabIndex = 3;
            this.buttonReturnStandby.Text = "Standby";
            this.buttonReturnStandby.Click += new System.EventHandler(this.buttonReturnStandby_Click);
            // 
            // buttonReturnFinish
            // 
            this.buttonReturnFinish.Location = new System.Drawing.Point(150, 108);
            this.buttonReturnFinish.Name = "buttonReturnFinish";
            this.buttonReturnFinish.Size = new System.Drawing.Size(72, 22);
            this.buttonReturnFinish.TabIndex = 4;
            this.buttonReturnFinish.Text = "Finish";
            this.buttonReturnFinish.Click += new System.EventHandler(this.buttonReturnFinish_Click);
            // 
            // tabPageRecept
            // 
            this.tabPageRecept.Controls.Add(this.labRecSup);
            this.tabPageRecept.Controls.Add(this.edRecSup);
            this.tabPageRecept.Controls.Add(this.pantoolBarRecSup);
            this.tabPageRecept.Controls.Add(this.labRecOrders);
            this.tabPageRecept.Controls.Add(this.edRecOrders);
            this.tabPageRecept.Controls.Add(this.pantoolBarRecOrders);
            this.tabPageRecept.Controls.Add(this.dbGridOrderSelect);
            this.tabPageRecept.Controls.Add(this.labPackSlp);
            this.tabPageRecept.Controls.Add(this.edPackSlip);
            this.tabPageRecept.Controls.Add(this.panClearPackSlp);
            this.tabPageRecept.Controls.Add(this.btnReceptMenu);
            this.tabPageRecept.Controls.Add(this.btnReceptConfirm);
            this.tabPageRecept.Location = new System.Drawing.Point(4, 22);
            this.tabPageRecept.Name = "tabPageRecept";
            this.tabPageRecept.Size = new System.Drawing.Size(232, 264);
            this.tabPageRecept.Text = "Reception";
            // 
            // labRecSup
            // 
            this.labRecSup.Location = new System.Drawing.Point(2, 2);
            this.labRecSup.Name = "labRecSup";
            this.labRecSup.Size = new System.Drawing.Size(228, 16);
            this.labRecSup.Text = "Supplier";
            // 
            // edRecSup
            // 
            this.edRecSup.Location = new System.Drawing.Point(2, 18);
            this.edRecSup.Name = "edRecSup";
            this.edRecSup.Size = new System.Drawing.Size(76, 20);
            this.edRecSup.TabIndex = 1;
            this.edRecSup.TextChanged += new System.EventHandler(this.edRecSup_TextChanged);
            this.edRecSup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edRecSup_KeyDown);
            // 
            // pantoolBarRecSup
            // 
            this.pantoolBarRecSup.Controls.Add(this.toolBarRecSup);
            this.pantoolBarRecSup.Location = new System.Drawing.Point(80, 16);
            this.pantoolBarRecSup.Name = "pantoolBarRecSup";
            this.pantoolBarRecSup.Size = new System.Drawing.Size(152, 26);
            // 
            // toolBarRecSup
            // 
            this.toolBarRecSup.Buttons.Add(this.tBtnSearchSup);
            this.toolBarRecSup.Buttons.Add(this.tBtnOkSup);
            this.toolBarRecSup.Buttons.Add(this.tBtnClearSup);
            this.toolBarRecSup.Divider = false;
            this.toolBarRecSup.DropDownArrows = false;
            this.toolBarRecSup.Name = "toolBarRecSup";
            this.toolBarRecSup.Size = new System.Drawing.Size(152, 26);
            this.toolBarRecSup.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarRecSup.Wrappable = false;
            this.toolBarRecSup.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarRecSup_ButtonClick);
            // 
            // tBtnSearchSup
            // 
            this.tBtnSearchSup.Name = "tBtnSearchSup";
            this.tBtnSearchSup.Text = "Find";
            // 
            // tBtnOkSup
            // 
            this.tBtnOkSup.Name = "tBtnOkSup";
            this.tBtnOkSup.Text = "OK";
            this.tBtnOkSup.Visible = false;
            // 
            // tBtnClearSup
            // 
            this.tBtnClearSup.Name = "tBtnClearSup";
            this.tBtnClearSup.Text = "Clear";
            this.tBtnClearSup.Visible = false;
            // 
            // labRecOrders
            // 
            this.labRecOrders.Location = new System.Drawing.Point(2, 44);
            this.labRecOrders.Name = "labRecOrders";
            this.labRecOrders.Size = new System.Drawing.Size(228, 16);
            this.labRecOrders.Text = "Order";
            // 
            // edRecOrders
            // 
            this.edRecOrders.Location = new System.Drawing.Point(2, 60);
            this.edRecOrders.Name = "edRecOrders";
            this.edRecOrders.Size = new System.Drawing.Size(76, 20);
            this.edRecOrders.TabIndex = 2;
            this.edRecOrders.TextChanged += new System.EventHandler(this.edRecOrders_TextChanged);
            this.edRecOrders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edRecOrders_KeyDown);
            // 
            // pantoolBarRecOrders
            // 
            this.pantoolBarRecOrders.Controls.Add(this.toolBarRecOrders);
            this.pantoolBarRecOrders.Location = new System.Drawing.Point(80, 58);
            this.pantoolBarRecOrders.Name = "pantoolBarRecOrders";
            this.pantoolBarRecOrders.Size = new System.Drawing.Size(152, 26);
            // 
            // toolBarRecOrders
            // 
            this.toolBarRecOrders.Buttons.Add(this.tBtnSearchOrders);
            this.toolBarRecOrders.Buttons.Add(this.tBtnOkOrders);
            this.toolBarRecOrders.Buttons.Add(this.tBtnClearOrders);
            this.toolBarRecOrders.Divider = false;
            this.toolBarRecOrders.DropDownArrows = false;
            this.toolBarRecOrders.Name = "toolBarRecOrders";
            this.toolBarRecOrders.Size = new System.Drawing.Size(152, 26);
            this.toolBarRecOrders.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarRecOrders.Wrappable = false;
            this.toolBarRecOrders.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarRecOrders_ButtonClick);
            // 
            // tBtnSearchOrders
            // 
            this.tBtnSearchOrders.Name = "tBtnSearchOrders";
            this.tBtnSearchOrders.Text = "List";
            // 
            // tBtnOkOrders
            // 
            this.tBtnOkOrders.Name = "tBtnOkOrders";
            this.tBtnOkOrders.Text = "OK";
            this.tBtnOkOrders.Visible = false;
            // 
            // tBtnClearOrders
            // 
            this.tBtnClearOrders.Name = "tBtnClearOrders";
            this.tBtnClearOrders.Text = "Clear";
            this.tBtnClearOrders.Visible = false;
            // 
            // dbGridOrderSelect
            // 
            this.dbGridOrderSelect.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridOrderSelect.CaptionVisible = false;
            this.dbGridOrderSelect.Location = new System.Drawing.Point(1, 86);
            this.dbGridOrderSelect.Name = "dbGridOrderSelect";
            this.dbGridOrderSelect.ReadOnly = true;
            this.dbGridOrderSelect.RowHeaderWidth = 15;
            this.dbGridOrderSelect.Size = new System.Drawing.Size(230, 100);
            this.dbGridOrderSelect.TabIndex = 3;
            // 
            // labPackSlp
            // 
            this.labPackSlp.Location = new System.Drawing.Point(2, 194);
            this.labPackSlp.Name = "labPackSlp";
            this.labPackSlp.Size = new System.Drawing.Size(72, 16);
            this.labPackSlp.Text = "Packing Slip";
            // 
            // edPackSlip
            // 
            this.edPackSlip.Location = new System.Drawing.Point(76, 192);
            this.edPackSlip.Name = "edPackSlip";
            this.edPackSlip.Size = new System.Drawing.Size(94, 20);
            this.edPackSlip.TabIndex = 4;
            // 
            // panClearPackSlp
            // 
            this.panClearPackSlp.Controls.Add(this.toolBarClearPackSlip);
            this.panClearPackSlp.Location = new System.Drawing.Point(172, 190);
            this.panClearPackSlp.Name = "panClearPackSlp";
            this.panClearPackSlp.Size = new System.Drawing.Size(60, 26);
            // 
            // toolBarClearPackSlip
            // 
            this.toolBarClearPackSlip.Buttons.Add(this.toolBarbtnClearPkSlp);
            this.toolBarClearPackSlip.Divider = false;
            this.toolBarClearPackSlip.DropDownArrows = false;
            this.toolBarClearPackSlip.Name = "toolBarClearPackSlip";
            this.toolBarClearPackSlip.Size = new System.Drawing.Size(60, 26);
            this.toolBarClearPackSlip.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarClearPackSlip.Wrappable = false;
            this.toolBarClearPackSlip.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarClearPackSlip_ButtonClick);
            // 
            // toolBarbtnClearPkSlp
            // 
            this.toolBarbtnClearPkSlp.Name = "toolBarbtnClearPkSlp";
            this.toolBarbtnClearPkSlp.Text = "Clear";
            // 
            // btnReceptMenu
            // 
            this.btnReceptMenu.Location = new System.Drawing.Point(2, 236);
            this.btnReceptMenu.Name = "btnReceptMenu";
            this.btnReceptMenu.Size = new System.Drawing.Size(72, 22);
            this.btnReceptMenu.TabIndex = 5;
            this.btnReceptMenu.Text = "Back";
            this.btnReceptMenu.Click += new System.EventHandler(this.btnReceptMenu_Click);
            // 
            // btnReceptConfirm
            // 
            this.btnReceptConfirm.Location = new System.Drawing.Point(158, 236);
            this.btnReceptConfirm.Name = "btnReceptConfirm";
            this.btnReceptConfirm.Size = new System.Drawing.Size(72, 22);
            this.btnReceptConfirm.TabIndex = 6;
            this.btnReceptConfirm.Text = "Confirm";
            this.btnReceptConfirm.Click += new System.EventHandler(this.btnReceptConfirm_Click);
            // 
            // tabPageSelectSup
            // 
            this.tabPageSelectSup.Controls.Add(labCapSearchSup);
            this.tabPageSelectSup.Controls.Add(this.edSearchSup);
            this.tabPageSelectSup.Controls.Add(this.pantoolBarOpt);
            this.tabPageSelectSup.Controls.Add(this.dbGridSupSel);
            this.tabPageSelectSup.Controls.Add(this.btnCancelSup);
            this.tabPageSelectSup.Controls.Add(this.btnSelectSup);
            this.tabPageSelectSup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSelectSup.Name = "tabPageSelectSup";
            this.tabPageSelectSup.Size = new System.Drawing.Size(232, 264);
            this.tabPageSelectSup.Text = "Supplier";
            // 
            // labCapSearchSup
            // 
            labCapSearchSup.Location = new System.Drawing.Point(2, 2);
            labCapSearchSup.Name = "labCapSearchSup";
            labCapSearchSup.Size = new System.Drawing.Size(228, 16);
            labCapSearchSup.Text = "Supplier Name";
            // 
            // edSearchSup
            // 
            this.edSearchSup.Location = new System.Drawing.Point(2, 18);
            this.edSearchSup.Name = "edSearchSup";
            this.edSearchSup.Size = new System.Drawing.Size(110, 20);
            this.edSearchSup.TabIndex = 1;
            this.edSearchSup.TextChanged += new System.EventHandler(this.edSearchSup_TextChanged);
            // 
            // pantoolBarOpt
            // 
            this.pantoolBarOpt.Controls.Add(this.toolBarSupSearch);
            this.pantoolBarOpt.Location = new System.Drawing.Point(114, 16);
            this.pantoolBarOpt.Name = "pantoolBarOpt";
            this.pantoolBarOpt.Size = new System.Drawing.Size(118, 26);
            // 
            // toolBarSupSearch
            // 
            this.toolBarSupSearch.Buttons.Add(this.tBtnSupOk);
            this.toolBarSupSearch.Buttons.Add(this.tBtnSupCancel);
            this.toolBarSupSearch.Divider = false;
            this.toolBarSupSearch.DropDownArrows = false;
            this.toolBarSupSearch.Name = "toolBarSupSearch";
            this.toolBarSupSearch.Size = new System.Drawing.Size(118, 26);
            this.toolBarSupSearch.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarSupSearch.Wrappable = false;
            this.toolBarSupSearch.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarSupSearch_ButtonClick);
            // 
            // tBtnSupOk
            // 
            this.tBtnSupOk.Name = "tBtnSupOk";
            this.tBtnSupOk.Text = "Search";
            // 
            // tBtnSupCancel
            // 
            this.tBtnSupCancel.Name = "tBtnSupCancel";
            this.tBtnSupCancel.Text = "Clear";
            this.tBtnSupCancel.Visible = false;
            // 
            // dbGridSupSel
            // 
            this.dbGridSupSel.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridSupSel.CaptionVisible = false;
            this.dbGridSupSel.Location = new System.Drawing.Point(1, 44);
            this.dbGridSupSel.Name = "dbGridSupSel";
            this.dbGridSupSel.ReadOnly = true;
            this.dbGridSupSel.RowHeaderWidth = 15;
            this.dbGridSupSel.Size = new System.Drawing.Size(230, 186);
            this.dbGridSupSel.TabIndex = 2;
            this.dbGridSupSel.DoubleClick += new System.EventHandler(this.dbGridSupSel_DoubleClick);
            // 
            // btnCancelSup
            // 
            this.btnCancelSup.Location = new System.Drawing.Point(2, 236);
            this.btnCancelSup.Name = "btnCancelSup";
            this.btnCancelSup.Size = new System.Drawing.Size(72, 22);
            this.btnCancelSup.TabIndex = 3;
            this.btnCancelSup.Text = "Cancel";
            this.btnCancelSup.Click += new System.EventHandler(this.btnCancelSup_Click);
            // 
            // btnSelectSup
            // 
            this.btnSelectSup.Location = new System.Drawing.Point(158, 236);
            this.btnSelectSup.Name = "btnSelectSup";
            this.btnSelectSup.Size = new System.Drawing.Size(72, 22);
            this.btnSelectSup.TabIndex = 4;
            this.btnSelectSup.Text = "Select";
            this.btnSelectSup.Click += new System.EventHandler(this.btnSelectSup_Click);
            // 
            // tabPageOrder
            // 
            this.tabPageOrder.Controls.Add(this.labOrderSupSel);
            this.tabPageOrder.Controls.Add(this.dbGridMultiOrderSelect);
            this.tabPageOrder.Controls.Add(this.btnOrderCancel);
            this.tabPageOrder.Controls.Add(this.btnOrderSelect);
            this.tabPageOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageOrder.Name = "tabPageOrder";
            this.tabPageOrder.Size = new System.Drawing.Size(232, 264);
            this.tabPageOrder.Text = "Orders";
            // 
            // labOrderSupSel
            // 
            this.labOrderSupSel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labOrderSupSel.Location = new System.Drawing.Point(2, 2);
            this.labOrderSupSel.Name = "labOrderSupSel";
            this.labOrderSupSel.Size = new System.Drawing.Size(228, 18);
            this.labOrderSupSel.Text = "Supplier";
            // 
            // dbGridMultiOrderSelect
            // 
            this.dbGridMultiOrderSelect.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridMultiOrderSelect.CaptionVisible = false;
            this.dbGridMultiOrderSelect.Location = new System.Drawing.Point(1, 22);
            this.dbGridMultiOrderSelect.Name = "dbGridMultiOrderSelect";
            this.dbGridMultiOrderSelect.ReadOnly = true;
            this.dbGridMultiOrderSelect.RowHeaderWidth = 15;
            this.dbGridMultiOrderSelect.Size = new System.Drawing.Size(230, 208);
            this.dbGridMultiOrderSelect.TabIndex = 1;
            this.dbGridMultiOrderSelect.DoubleClick += new System.EventHandler(this.dbGridMultiOrderSelect_DoubleClick);
            // 
            // btnOrderCancel
            // 
            this.btnOrderCancel.Location = new System.Drawing.Point(2, 236);
            this.btnOrderCancel.Name = "btnOrderCancel";
            this.btnOrderCancel.Size = new System.Drawing.Size(72, 22);
            this.btnOrderCancel.TabIndex = 2;
            this.btnOrderCancel.Text = "Cancel";
            this.btnOrderCancel.Click += new System.EventHandler(this.btnOrderCancel_Click);
            // 
            // btnOrderSelect
            // 
            this.btnOrderSelect.Location = new System.Drawing.Point(158, 236);
            this.btnOrderSelect.Name = "btnOrderSelect";
            this.btnOrderSelect.Size = new System.Drawing.Size(72, 22);
            this.btnOrderSelect.TabIndex = 3;
            this.btnOrderSelect.Text = "Select";
            this.btnOrderSelect.Click += new System.EventHandler(this.btnOrderSelect_Click);
            // 
            // tabPagePhysInv
            // 
            this.tabPagePhysInv.Controls.Add(this.labPhysCountHead);
            this.tabPagePhysInv.Controls.Add(this.panFreeCount);
            this.tabPagePhysInv.Controls.Add(this.panFullCycleCnt);
            this.tabPagePhysInv.Controls.Add(this.panPartialCycleCnt);
            this.tabPagePhysInv.Controls.Add(this.panInvBackMenu);
            this.tabPagePhysInv.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhysInv.Name = "tabPagePhysInv";
            this.tabPagePhysInv.Size = new System.Drawing.Size(232, 264);
            this.tabPagePhysInv.Text = "Inventory";
            // 
            // labPhysCountHead
            // 
            this.labPhysCountHead.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labPhysCountHead.Location = new System.Drawing.Point(4, 4);
            this.labPhysCountHead.Name = "labPhysCountHead";
            this.labPhysCountHead.Size = new System.Drawing.Size(224, 18);
            this.labPhysCountHead.Text = "Physical Inventory";
            // 
            // panFreeCount
            // 
            this.panFreeCount.Controls.Add(this.labFreeCount);
            this.panFreeCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFreeCount.Enabled = false;
            this.panFreeCount.Location = new System.Drawing.Point(4, 28);
            this.panFreeCount.Name = "panFreeCount";
            this.panFreeCount.Size = new System.Drawing.Size(224, 32);
            this.panFreeCount.Click += new System.EventHandler(this.panFreeCount_Click);
            // 
            // labFreeCount
            // 
            this.labFreeCount.Location = new System.Drawing.Point(34, 7);
            this.labFreeCount.Name = "labFreeCount";
            this.labFreeCount.Size = new System.Drawing.Size(184, 16);
            this.labFreeCount.Text = "Free Count";
            this.labFreeCount.Click += new System.EventHandler(this.panFreeCount_Click);
            // 
            // panFullCycleCnt
            // 
            this.panFullCycleCnt.Controls.Add(this.labFullCycleCount);
            this.panFullCycleCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFullCycleCnt.Enabled = false;
            this.panFullCycleCnt.Location = new System.Drawing.Point(4, 64);
            this.panFullCycleCnt.Name = "panFullCycleCnt";
            this.panFullCycleCnt.Size = new System.Drawing.Size(224, 32);
            this.panFullCycleCnt.Click += new System.EventHandler(this.panFullCycleCnt_Click);
            // 
            // labFullCycleCount
            // 
            this.labFullCycleCount.Location = new System.Drawing.Point(34, 7);
            this.labFullCycleCount.Name = "labFullCycleCount";
            this.labFullCycleCount.Size = new System.Drawing.Size(184, 16);
            this.labFullCycleCount.Text = "Cycle Count (Full)";
            this.labFullCycleCount.Click += new System.EventHandler(this.panFullCycleCnt_Click);
            // 
            // panPartialCycleCnt
            // 
            this.panPartialCycleCnt.Controls.Add(this.labPartialCount);
            this.panPartialCycleCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPartialCycleCnt.Enabled = false;
            this.panPartialCycleCnt.Location = new System.Drawing.Point(4, 100);
            this.panPartialCycleCnt.Name = "panPartialCycleCnt";
            this.panPartialCycleCnt.Size = new System.Drawing.Size(224, 32);
            this.panPartialCycleCnt.Click += new System.EventHandler(this.panPartialCycleCnt_Click);
            // 
            // labPartialCount
            // 
            this.labPartialCount.Location = new System.Drawing.Point(34, 7);
            this.labPartialCount.Name = "labPartialCount";
            this.labPartialCount.Size = new System.Drawing.Size(184, 16);
            this.labPartialCount.Text = "Cycle Count (Partial)";
            this.labPartialCount.Click += new System.EventHandler(this.panPartialCycleCnt_Click);
            // 
            // panInvBackMenu
            // 
            this.panInvBackMenu.Controls.Add(this.labMenu);
            this.panInvBackMenu.BackColor = System.Drawing.Color.White;
            this.panInvBackMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInvBackMenu.Location = new System.Drawing.Point(4, 234);
            this.panInvBackMenu.Name = "panInvBackMenu";
            this.panInvBackMenu.Size = new System.Drawing.Size(224, 28);
            this.panInvBackMenu.Click += new System.EventHandler(this.panInvBackMenu_Click);
            // 
            // labMenu
            // 
            this.labMenu.Location = new System.Drawing.Point(34, 5);
            this.labMenu.Name = "labMenu";
            this.labMenu.Size = new System.Drawing.Size(184, 16);
            this.labMenu.Text = "Back";
            this.labMenu.Click += new System.EventHandler(this.panInvBackMenu_Click);
            // 
            // tabPageInvParams
            // 
            this.tabPageInvParams.Controls.Add(this.labCycleHeader);
            this.tabPageInvParams.Controls.Add(this.labInvLineCode);
            this.tabPageInvParams.Controls.Add(this.edCycCntLine);
            this.tabPageInvParams.Controls.Add(this.panel34);
            this.tabPageInvParams.Controls.Add(this.dbGridCycCount);
            this.tabPageInvParams.Controls.Add(this.panInvMenu);
            this.tabPageInvParams.Controls.Add(this.btnCreateCycCount);
            this.tabPageInvParams.Location = new System.Drawing.Point(4, 22);
            this.tabPageInvParams.Name = "tabPageInvParams";
            this.tabPageInvParams.Size = new System.Drawing.Size(232, 264);
            this.tabPageInvParams.Text = "Count Lines";
            // 
            // labCycleHeader
            // 
            this.labCycleHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labCycleHeader.Location = new System.Drawing.Point(2, 2);
            this.labCycleHeader.Name = "labCycleHeader";
            this.labCycleHeader.Size = new System.Drawing.Size(228, 18);
            this.labCycleHeader.Text = "Cycle Count-Parameters";
            // 
            // labInvLineCode
            // 
            this.labInvLineCode.Location = new System.Drawing.Point(2, 24);
            this.labInvLineCode.Name = "labInvLineCode";
            this.labInvLineCode.Size = new System.Drawing.Size(228, 16);
            this.labInvLineCode.Text = "Line Code";
            // 
            // edCycCntLine
            // 
            this.edCycCntLine.Location = new System.Drawing.Point(2, 40);
            this.edCycCntLine.Name = "edCycCntLine";
            this.edCycCntLine.Size = new System.Drawing.Size(66, 20);
            this.edCycCntLine.TabIndex = 1;
            this.edCycCntLine.TextChanged += new System.EventHandler(this.edCycCntLine_TextChanged);
            this.edCycCntLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edCycCntLine_KeyPress);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.tBarInvLineCode);
            this.panel34.Location = new System.Drawing.Point(70, 38);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(162, 26);
            // 
            // tBarInvLineCode
            // 
            this.tBarInvLineCode.Buttons.Add(this.tbBtnInvSearch);
            this.tBarInvLineCode.Buttons.Add(this.tbBtnInvOk);
            this.tBarInvLineCode.Buttons.Add(this.tbBtnInvClear);
            this.tBarInvLineCode.Divider = false;
            this.tBarInvLineCode.DropDownArrows = false;
            this.tBarInvLineCode.Name = "tBarInvLineCode";
            this.tBarInvLineCode.Size = new System.Drawing.Size(162, 26);
            this.tBarInvLineCode.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tBarInvLineCode.Wrappable = false;
            this.tBarInvLineCode.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tBarInvLineCode_ButtonClick);
            // 
            // tbBtnInvSearch
            // 
            this.tbBtnInvSearch.Name = "tbBtnInvSearch";
            this.tbBtnInvSearch.Text = "Search";
            // 
            // tbBtnInvOk
            // 
            this.tbBtnInvOk.Name = "tbBtnInvOk";
            this.tbBtnInvOk.Text = "OK";
            this.tbBtnInvOk.Visible = false;
            // 
            // tbBtnInvClear
            // 
            this.tbBtnInvClear.Name = "tbBtnInvClear";
            this.tbBtnInvClear.Text = "Clear";
            this.tbBtnInvClear.Visible = false;
            // 
            // dbGridCycCount
            // 
            this.dbGridCycCount.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridCycCount.CaptionVisible = false;
            this.dbGridCycCount.Location = new System.Drawing.Point(1, 66);
            this.dbGridCycCount.Name = "dbGridCycCount";
            this.dbGridCycCount.ReadOnly = true;
            this.dbGridCycCount.RowHeaderWidth = 15;
            this.dbGridCycCount.Size = new System.Drawing.Size(230, 162);
            this.dbGridCycCount.TabIndex = 2;
            // 
            // panInvMenu
            // 
            this.panInvMenu.Controls.Add(labCapInvMenu);
            this.panInvMenu.BackColor = System.Drawing.Color.White;
            this.panInvMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInvMenu.Location = new System.Drawing.Point(1, 234);
            this.panInvMenu.Name = "panInvMenu";
            this.panInvMenu.Size = new System.Drawing.Size(110, 28);
            this.panInvMenu.Click += new System.EventHandler(this.panInvMenu_Click);
            // 
            // labCapInvMenu
            // 
            labCapInvMenu.Location = new System.Drawing.Point(34, 5);
            labCapInvMenu.Name = "labCapInvMenu";
            labCapInvMenu.Size = new System.Drawing.Size(70, 16);
            labCapInvMenu.Text = "Back";
            labCapInvMenu.Click += new System.EventHandler(this.panInvMenu_Click);
            // 
            // btnCreateCycCount
            // 
            this.btnCreateCycCount.Enabled = false;
            this.btnCreateCycCount.Location = new System.Drawing.Point(158, 236);
            this.btnCreateCycCount.Name = "btnCreateCycCount";
            this.btnCreateCycCount.Size = new System.Drawing.Size(72, 22);
            this.btnCreateCycCount.TabIndex = 3;
            this.btnCreateCycCount.Text = "Create";
            this.btnCreateCycCount.Click += new System.EventHandler(this.btnCreateCycCount_Click);
            // 
            // tabPageSearchLine
            // 
            this.tabPageSearchLine.Controls.Add(labCapSearchLine);
            this.tabPageSearchLine.Controls.Add(this.edSearchLine);
            this.tabPageSearchLine.Controls.Add(this.panel37);
            this.tabPageSearchLine.Controls.Add(this.dbGridLines);
            this.tabPageSearchLine.Controls.Add(this.btnCancelLine);
            this.tabPageSearchLine.Controls.Add(this.btnSelectLine);
            this.tabPageSearchLine.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchLine.Name = "tabPageSearchLine";
            this.tabPageSearchLine.Size = new System.Drawing.Size(232, 264);
            this.tabPageSearchLine.Text = "Line Search";
            // 
            // labCapSearchLine
            // 
            labCapSearchLine.Location = new System.Drawing.Point(2, 2);
            labCapSearchLine.Name = "labCapSearchLine";
            labCapSearchLine.Size = new System.Drawing.Size(228, 16);
            labCapSearchLine.Text = "Line";
            // 
            // edSearchLine
            // 
            this.edSearchLine.Location = new System.Drawing.Point(2, 18);
            this.edSearchLine.Name = "edSearchLine";
            this.edSearchLine.Size = new System.Drawing.Size(110, 20);
            this.edSearchLine.TabIndex = 1;
            this.edSearchLine.TextChanged += new System.EventHandler(this.edSearchLine_TextChanged);
            this.edSearchLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edSearchLine_KeyPress);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.tbLineSearch);
            this.panel37.Location = new System.Drawing.Point(114, 16);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 26);
            // 
            // tbLineSearch
            // 
            this.tbLineSearch.Buttons.Add(this.tbBtnLineOk);
            this.tbLineSearch.Buttons.Add(this.tbBtnLineClear);
            this.tbLineSearch.Divider = false;
            this.tbLineSearch.DropDownArrows = false;
            this.tbLineSearch.Name = "tbLineSearch";
            this.tbLineSearch.Size = new System.Drawing.Size(118, 26);
            this.tbLineSearch.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tbLineSearch.Wrappable = false;
            this.tbLineSearch.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbLineSearch_ButtonClick);
            // 
            // tbBtnLineOk
            // 
            this.tbBtnLineOk.Name = "tbBtnLineOk";
            this.tbBtnLineOk.Text = "Search";
            // 
            // tbBtnLineClear
            // 
            this.tbBtnLineClear.Name = "tbBtnLineClear";
            this.tbBtnLineClear.Text = "Clear";
            this.tbBtnLineClear.Visible = false;
            // 
            // dbGridLines
            // 
            this.dbGridLines.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridLines.CaptionVisible = false;
            this.dbGridLines.Location = new System.Drawing.Point(1, 44);
            this.dbGridLines.Name = "dbGridLines";
            this.dbGridLines.ReadOnly = true;
            this.dbGridLines.RowHeaderWidth = 15;
            this.dbGridLines.Size = new System.Drawing.Size(230, 186);
            this.dbGridLines.TabIndex = 2;
            // 
            // btnCancelLine
            // 
            this.btnCancelLine.Location = new System.Drawing.Point(2, 236);
            this.btnCancelLine.Name = "btnCancelLine";
            this.btnCancelLine.Size = new System.Drawing.Size(72, 22);
            this.btnCancelLine.TabIndex = 3;
            this.btnCancelLine.Text = "Cancel";
            this.btnCancelLine.Click += new System.EventHandler(this.btnCancelLine_Click);
            // 
            // btnSelectLine
            // 
            this.btnSelectLine.Enabled = false;
            this.btnSelectLine.Location = new System.Drawing.Point(158, 236);
            this.btnSelectLine.Name = "btnSelectLine";
            this.btnSelectLine.Size = new System.Drawing.Size(72, 22);
            this.btnSelectLine.TabIndex = 4;
            this.btnSelectLine.Text = "Select";
            this.btnSelectLine.Click += new System.EventHandler(this.btnSelectLine_Click);
            // 
            // tabPageProduct
            // 
            this.tabPageProduct.Controls.Add(this.labUpc);
            this.tabPageProduct.Controls.Add(this.labProd);
            this.tabPageProduct.Controls.Add(this.edProduct);
            this.tabPageProduct.Controls.Add(this.panProdOpt);
            this.tabPageProduct.Controls.Add(this.dbGridProductSearch);
            this.tabPageProduct.Controls.Add(this.labProdSearchMsg);
            this.tabPageProduct.Controls.Add(this.btnCancelProd);
            this.tabPageProduct.Controls.Add(this.btnAddProd);
            this.tabPageProduct.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduct.Name = "tabPageProduct";
            this.tabPageProduct.Size = new System.Drawing.Size(232, 264);
            this.tabPageProduct.Text = "Product";
            // 
            // labUpc
            // 
            this.labUpc.Location = new System.Drawing.Point(2, 2);
            this.labUpc.Name = "labUpc";
            this.labUpc.Size = new System.Drawing.Size(228, 16);
            this.labUpc.Text = "";
            // 
            // labProd
            // 
            this.labProd.Location = new System.Drawing.Point(2, 22);
            this.labProd.Name = "labProd";
            this.labProd.Size = new System.Drawing.Size(56, 18);
            this.labProd.Text = "Product";
            // 
            // edProduct
            // 
            this.edProduct.Location = new System.Drawing.Point(60, 20);
            this.edProduct.Name = "edProduct";
            this.edProduct.Size = new System.Drawing.Size(96, 20);
            this.edProduct.TabIndex = 1;
            this.edProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edProduct_KeyPress);
            // 
            // panProdOpt
            // 
            this.panProdOpt.Controls.Add(this.tbProdFind);
            this.panProdOpt.Location = new System.Drawing.Point(158, 18);
            this.panProdOpt.Name = "panProdOpt";
            this.panProdOpt.Size = new System.Drawing.Size(74, 26);
            // 
            // tbProdFind
            // 
            this.tbProdFind.Buttons.Add(this.tbBtnProdSearch);
            this.tbProdFind.Divider = false;
            this.tbProdFind.DropDownArrows = false;
            this.tbProdFind.Name = "tbProdFind";
            this.tbProdFind.Size = new System.Drawing.Size(74, 26);
            this.tbProdFind.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tbProdFind.Wrappable = false;
            this.tbProdFind.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbProdFind_ButtonClick);
            // 
            // tbBtnProdSearch
            // 
            this.tbBtnProdSearch.Name = "tbBtnProdSearch";
            this.tbBtnProdSearch.Text = "Search";
            // 
            // dbGridProductSearch
            // 
            this.dbGridProductSearch.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridProductSearch.CaptionVisible = false;
            this.dbGridProductSearch.Location = new System.Drawing.Point(1, 46);
            this.dbGridProductSearch.Name = "dbGridProductSearch";
            this.dbGridProductSearch.ReadOnly = true;
            this.dbGridProductSearch.RowHeaderWidth = 15;
            this.dbGridProductSearch.Size = new System.Drawing.Size(230, 168);
            this.dbGridProductSearch.TabIndex = 2;
            this.dbGridProductSearch.DoubleClick += new System.EventHandler(this.dbGridProductSel_DoubleClick);
            // 
            // labProdSearchMsg
            // 
            this.labProdSearchMsg.Location = new System.Drawing.Point(2, 216);
            this.labProdSearchMsg.Name = "labProdSearchMsg";
            this.labProdSearchMsg.Size = new System.Drawing.Size(228, 16);
            this.labProdSearchMsg.Text = "";
            // 
            // btnCancelProd
            // 
            this.btnCancelProd.Location = new System.Drawing.Point(2, 236);
            this.btnCancelProd.Name = "btnCancelProd";
            this.btnCancelProd.Size = new System.Drawing.Size(72, 22);
            this.btnCancelProd.TabIndex = 3;
            this.btnCancelProd.Text = "Cancel";
            this.btnCancelProd.Click += new System.EventHandler(this.btnCancelProd_Click);
            // 
            // btnAddProd
            // 
            this.btnAddProd.Location = new System.Drawing.Point(158, 236);
            this.btnAddProd.Name = "btnAddProd";
            this.btnAddProd.Size = new System.Drawing.Size(72, 22);
            this.btnAddProd.TabIndex = 4;
            this.btnAddProd.Text = "Add";
            this.btnAddProd.Click += new System.EventHandler(this.btnAddProd_Click);
            // 
            // tabPickDet
            // 
            this.tabPickDet.Controls.Add(this.labPDOrder);
            this.tabPickDet.Controls.Add(this.labPDRefNo);
            this.tabPickDet.Controls.Add(this.panPDOptbtn);
            this.tabPickDet.Controls.Add(this.labPDProduct);
            this.tabPickDet.Controls.Add(this.txtPDLine);
            this.tabPickDet.Controls.Add(this.txtPDItem);
            this.tabPickDet.Controls.Add(this.txtPDDescr);
            this.tabPickDet.Controls.Add(this.labPDBin1);
            this.tabPickDet.Controls.Add(this.txtPDBin1);
            this.tabPickDet.Controls.Add(this.labPDBin2);
            this.tabPickDet.Controls.Add(this.txtPDBin2);
            this.tabPickDet.Controls.Add(this.labPDBin3);
            this.tabPickDet.Controls.Add(this.txtPDBin3);
            this.tabPickDet.Controls.Add(this.labPDStock);
            this.tabPickDet.Controls.Add(this.txtPDStock);
            this.tabPickDet.Controls.Add(this.labPDOrd);
            this.tabPickDet.Controls.Add(this.txtPDOrder);
            this.tabPickDet.Controls.Add(this.labPDPick);
            this.tabPickDet.Controls.Add(this.txtPDPick);
            this.tabPickDet.Controls.Add(this.labPDQty);
            this.tabPickDet.Controls.Add(this.txtPDQty);
            this.tabPickDet.Controls.Add(this.chkPDDone);
            this.tabPickDet.Controls.Add(this.butPDPrevProd);
            this.tabPickDet.Controls.Add(this.butPDListProds);
            this.tabPickDet.Controls.Add(this.butPDNextProd);
            this.tabPickDet.Controls.Add(this.butPDAdjStock);
            this.tabPickDet.Controls.Add(this.butPDBO);
            this.tabPickDet.Controls.Add(this.butPDInvSB);
            this.tabPickDet.Location = new System.Drawing.Point(4, 22);
            this.tabPickDet.Name = "tabPickDet";
            this.tabPickDet.Size = new System.Drawing.Size(232, 264);
            this.tabPickDet.Text = "Picking";
            // 
            // labPDOrder
            // 
            this.labPDOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labPDOrder.Location = new System.Drawing.Point(2, 4);
            this.labPDOrder.Name = "labPDOrder";
            this.labPDOrder.Size = new System.Drawing.Size(64, 16);
            this.labPDOrder.Text = "Order";
            // 
            // labPDRefNo
            // 
            this.labPDRefNo.Location = new System.Drawing.Point(68, 4);
            this.labPDRefNo.Name = "labPDRefNo";
            this.labPDRefNo.Size = new System.Drawing.Size(96, 16);
            this.labPDRefNo.Text = "";
            // 
            // panPDOptbtn
            // 
            this.panPDOptbtn.Controls.Add(this.toolBarPDOpt);
            this.panPDOptbtn.Location = new System.Drawing.Point(168, 0);
            this.panPDOptbtn.Name = "panPDOptbtn";
            this.panPDOptbtn.Size = new System.Drawing.Size(64, 26);
            // 
            // toolBarPDOpt
            // 
            this.toolBarPDOpt.Buttons.Add(this.btnPDMenu);
            this.toolBarPDOpt.Divider = false;
            this.toolBarPDOpt.DropDownArrows = false;
            this.toolBarPDOpt.Name = "toolBarPDOpt";
            this.toolBarPDOpt.Size = new System.Drawing.Size(64, 26);
            this.toolBarPDOpt.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarPDOpt.Wrappable = false;
            this.toolBarPDOpt.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarPickDetOpt_ButtonClick);
            // 
            // btnPDMenu
            // 
            this.btnPDMenu.Name = "btnPDMenu";
            this.btnPDMenu.Text = "Menu";
            // 
            // labPDProduct
            // 
            this.labPDProduct.Location = new System.Drawing.Point(2, 30);
            this.labPDProduct.Name = "labPDProduct";
            this.labPDProduct.Size = new System.Drawing.Size(50, 16);
            this.labPDProduct.Text = "Product";
            // 
            // txtPDLine
            // 
            this.txtPDLine.Location = new System.Drawing.Point(54, 28);
            this.txtPDLine.Name = "txtPDLine";
            this.txtPDLine.ReadOnly = true;
            this.txtPDLine.Size = new System.Drawing.Size(40, 20);
            this.txtPDLine.TabIndex = 1;
            // 
            // txtPDItem
            // 
            this.txtPDItem.Location = new System.Drawing.Point(96, 28);
            this.txtPDItem.Name = "txtPDItem";
            this.txtPDItem.ReadOnly = true;
            this.txtPDItem.Size = new System.Drawing.Size(134, 20);
            this.txtPDItem.TabIndex = 2;
            // 
            // txtPDDescr
            // 
            this.txtPDDescr.Location = new System.Drawing.Point(2, 52);
            this.txtPDDescr.Name = "txtPDDescr";
            this.txtPDDescr.ReadOnly = true;
            this.txtPDDescr.Size = new System.Drawing.Size(228, 20);
            this.txtPDDescr.TabIndex = 3;
            // 
            // labPDBin1
            // 
            this.labPDBin1.Location = new System.Drawing.Point(2, 78);
            this.labPDBin1.Name = "labPDBin1";
            this.labPDBin1.Size = new System.Drawing.Size(22, 16);
            this.labPDBin1.Text = "B1";
            // 
            // txtPDBin1
            // 
            this.txtPDBin1.Location = new System.Drawing.Point(24, 76);
            this.txtPDBin1.Name = "txtPDBin1";
            this.txtPDBin1.ReadOnly = true;
            this.txtPDBin1.Size = new System.Drawing.Size(50, 20);
            this.txtPDBin1.TabIndex = 4;
            // 
            // labPDBin2
            // 
            this.labPDBin2.Location = new System.Drawing.Point(78, 78);
            this.labPDBin2.Name = "labPDBin2";
            this.labPDBin2.Size = new System.Drawing.Size(22, 16);
            this.labPDBin2.Text = "B2";
            // 
            // txtPDBin2
            // 
            this.txtPDBin2.Location = new System.Drawing.Point(100, 76);
            this.txtPDBin2.Name = "txtPDBin2";
            this.txtPDBin2.ReadOnly = true;
            this.txtPDBin2.Size = new System.Drawing.Size(52, 20);
            this.txtPDBin2.TabIndex = 5;
            // 
            // labPDBin3
            // 
            this.labPDBin3.Location = new System.Drawing.Point(156, 78);
            this.labPDBin3.Name = "labPDBin3";
            this.labPDBin3.Size = new System.Drawing.Size(22, 16);
            this.labPDBin3.Text = "B3";
            // 
            // txtPDBin3
            // 
            this.txtPDBin3.Location = new System.Drawing.Point(178, 76);
            this.txtPDBin3.Name = "txtPDBin3";
            this.txtPDBin3.ReadOnly = true;
            this.txtPDBin3.Size = new System.Drawing.Size(52, 20);
            this.txtPDBin3.TabIndex = 6;
            // 
            // labPDStock
            // 
            this.labPDStock.Location = new System.Drawing.Point(2, 102);
            this.labPDStock.Name = "labPDStock";
            this.labPDStock.Size = new System.Drawing.Size(40, 16);
            this.labPDStock.Text = "Stock";
            // 
            // txtPDStock
            // 
            this.txtPDStock.Location = new System.Drawing.Point(44, 100);
            this.txtPDStock.Name = "txtPDStock";
            this.txtPDStock.ReadOnly = true;
            this.txtPDStock.Size = new System.Drawing.Size(40, 20);
            this.txtPDStock.TabIndex = 7;
            // 
            // labPDOrd
            // 
            this.labPDOrd.Location = new System.Drawing.Point(88, 102);
            this.labPDOrd.Name = "labPDOrd";
            this.labPDOrd.Size = new System.Drawing.Size(30, 16);
            this.labPDOrd.Text = "Ord";
            // 
            // txtPDOrder
            // 
            this.txtPDOrder.Location = new System.Drawing.Point(120, 100);
            this.txtPDOrder.Name = "txtPDOrder";
            this.txtPDOrder.ReadOnly = true;
            this.txtPDOrder.Size = new System.Drawing.Size(40, 20);
            this.txtPDOrder.TabIndex = 8;
            // 
            // labPDPick
            // 
            this.labPDPick.Location = new System.Drawing.Point(164, 102);
            this.labPDPick.Name = "labPDPick";
            this.labPDPick.Size = new System.Drawing.Size(26, 16);
            this.labPDPick.Text = "Pick";
            // 
            // txtPDPick
            // 
            this.txtPDPick.Location = new System.Drawing.Point(190, 100);
            this.txtPDPick.Name = "txtPDPick";
            this.txtPDPick.ReadOnly = true;
            this.txtPDPick.Size = new System.Drawing.Size(40, 20);
            this.txtPDPick.TabIndex = 9;
            // 
            // labPDQty
            // 
            this.labPDQty.Location = new System.Drawing.Point(2, 128);
            this.labPDQty.Name = "labPDQty";
            this.labPDQty.Size = new System.Drawing.Size(40, 16);
            this.labPDQty.Text = "Qty";
            // 
            // txtPDQty
            // 
            this.txtPDQty.Location = new System.Drawing.Point(44, 126);
            this.txtPDQty.Name = "txtPDQty";
            this.txtPDQty.Size = new System.Drawing.Size(60, 20);
            this.txtPDQty.TabIndex = 10;
            this.txtPDQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericPositive);
            this.txtPDQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPDQty_KeyUp);
            // 
            // chkPDDone
            // 
            this.chkPDDone.Location = new System.Drawing.Point(130, 126);
            this.chkPDDone.Name = "chkPDDone";
            this.chkPDDone.Size = new System.Drawing.Size(100, 20);
            this.chkPDDone.TabIndex = 11;
            this.chkPDDone.Text = "Done";
            this.chkPDDone.Click += new System.EventHandler(this.chkPDDone_Click);
            // 
            // butPDPrevProd
            // 
            this.butPDPrevProd.Location = new System.Drawing.Point(2, 156);
            this.butPDPrevProd.Name = "butPDPrevProd";
            this.butPDPrevProd.Size = new System.Drawing.Size(50, 22);
            this.butPDPrevProd.TabIndex = 12;
            this.butPDPrevProd.Text = "Prev";
            this.butPDPrevProd.Click += new System.EventHandler(this.butPDPrevProd_Click);
            // 
            // butPDListProds
            // 
            this.butPDListProds.Location = new System.Drawing.Point(90, 156);
            this.butPDListProds.Name = "butPDListProds";
            this.butPDListProds.Size = new System.Drawing.Size(52, 22);
            this.butPDListProds.TabIndex = 13;
            this.butPDListProds.Text = "List";
            this.butPDListProds.Click += new System.EventHandler(this.butPDListProds_Click);
            // 
            // butPDNextProd
            // 
            this.butPDNextProd.Location = new System.Drawing.Point(180, 156);
            this.butPDNextProd.Name = "butPDNextProd";
            this.butPDNextProd.Size = new System.Drawing.Size(50, 22);
            this.butPDNextProd.TabIndex = 14;
            this.butPDNextProd.Text = "Next";
            this.butPDNextProd.Click += new System.EventHandler(this.butPDNextProd_Click);
            // 
            // butPDAdjStock
            // 
            this.butPDAdjStock.Location = new System.Drawing.Point(2, 186);
            this.butPDAdjStock.Name = "butPDAdjStock";
            this.butPDAdjStock.Size = new System.Drawing.Size(72, 22);
            this.butPDAdjStock.TabIndex = 15;
            this.butPDAdjStock.Text = "Adj. Stock";
            this.butPDAdjStock.Click += new System.EventHandler(this.butPDAdjStock_Click);
            // 
            // butPDBO
            // 
            this.butPDBO.Location = new System.Drawing.Point(80, 186);
            this.butPDBO.Name = "butPDBO";
            this.butPDBO.Size = new System.Drawing.Size(72, 22);
            this.butPDBO.TabIndex = 16;
            this.butPDBO.Text = "BO";
            this.butPDBO.Click += new System.EventHandler(this.butPDBO_Click);
            // 
            // butPDInvSB
            // 
            this.butPDInvSB.Location = new System.Drawing.Point(158, 186);
            this.butPDInvSB.Name = "butPDInvSB";
            this.butPDInvSB.Size = new System.Drawing.Size(72, 22);
            this.butPDInvSB.TabIndex = 17;
            this.butPDInvSB.Text = "Invoicing";
            this.butPDInvSB.Click += new System.EventHandler(this.butPDInvSB_Click);
            // 
            // tabGrdPickDet
            // 
            this.tabGrdPickDet.Controls.Add(this.labGPDOrder);
            this.tabGrdPickDet.Controls.Add(this.labGPDRefNo);
            this.tabGrdPickDet.Controls.Add(this.radGPDProduct);
            this.tabGrdPickDet.Controls.Add(this.radGPDBin);
            this.tabGrdPickDet.Controls.Add(this.grdGPDItems);
            this.tabGrdPickDet.Controls.Add(this.butGPDBack);
            this.tabGrdPickDet.Location = new System.Drawing.Point(4, 22);
            this.tabGrdPickDet.Name = "tabGrdPickDet";
            this.tabGrdPickDet.Size = new System.Drawing.Size(232, 264);
            this.tabGrdPickDet.Text = "Pick List";
            // 
            // labGPDOrder
            // 
            this.labGPDOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labGPDOrder.Location = new System.Drawing.Point(2, 4);
            this.labGPDOrder.Name = "labGPDOrder";
            this.labGPDOrder.Size = new System.Drawing.Size(64, 16);
            this.labGPDOrder.Text = "Order";
            // 
            // labGPDRefNo
            // 
            this.labGPDRefNo.Location = new System.Drawing.Point(68, 4);
            this.labGPDRefNo.Name = "labGPDRefNo";
            this.labGPDRefNo.Size = new System.Drawing.Size(160, 16);
            this.labGPDRefNo.Text = "";
            // 
            // radGPDProduct
            // 
            this.radGPDProduct.Location = new System.Drawing.Point(2, 24);
            this.radGPDProduct.Name = "radGPDProduct";
            this.radGPDProduct.Size = new System.Drawing.Size(100, 20);
            this.radGPDProduct.TabIndex = 1;
            this.radGPDProduct.Text = "By Product";
            this.radGPDProduct.Click += new System.EventHandler(this.radGPD_SetSorting);
            // 
            // radGPDBin
            // 
            this.radGPDBin.Location = new System.Drawing.Point(110, 24);
            this.radGPDBin.Name = "radGPDBin";
            this.radGPDBin.Size = new System.Drawing.Size(100, 20);
            this.radGPDBin.TabIndex = 2;
            this.radGPDBin.Text = "By Bin";
            this.radGPDBin.Click += new System.EventHandler(this.radGPD_SetSorting);
            // 
            // grdGPDItems
            // 
            this.grdGPDItems.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdGPDItems.CaptionVisible = false;
            this.grdGPDItems.Location = new System.Drawing.Point(1, 48);
            this.grdGPDItems.Name = "grdGPDItems";
            this.grdGPDItems.ReadOnly = true;
            this.grdGPDItems.RowHeaderWidth = 15;
            this.grdGPDItems.Size = new System.Drawing.Size(230, 182);
            this.grdGPDItems.TabIndex = 3;
            this.grdGPDItems.DoubleClick += new System.EventHandler(this.grdGPDItems_DoubleClick);
            // 
            // butGPDBack
            // 
            this.butGPDBack.Location = new System.Drawing.Point(2, 236);
            this.butGPDBack.Name = "butGPDBack";
            this.butGPDBack.Size = new System.Drawing.Size(72, 22);
            this.butGPDBack.TabIndex = 4;
            this.butGPDBack.Text = "Back";
            this.butGPDBack.Click += new System.EventHandler(this.butGPDBack_Click);
            // 
            // tabPickAdjStock
            // 
            this.tabPickAdjStock.Controls.Add(this.labPASHdr);
            this.tabPickAdjStock.Controls.Add(this.labPASProd);
            this.tabPickAdjStock.Controls.Add(this.txtPASLine);
            this.tabPickAdjStock.Controls.Add(this.txtPASItem);
            this.tabPickAdjStock.Controls.Add(this.labPASInStock);
            this.tabPickAdjStock.Controls.Add(this.txtPASInStock);
            this.tabPickAdjStock.Controls.Add(this.labPASPick);
            this.tabPickAdjStock.Controls.Add(this.txtPASActPick);
            this.tabPickAdjStock.Controls.Add(this.labPASAdd);
            this.tabPickAdjStock.Controls.Add(this.txtPASAddQty);
            this.tabPickAdjStock.Controls.Add(this.labPASRealStock);
            this.tabPickAdjStock.Controls.Add(this.txtPASRealStock);
            this.tabPickAdjStock.Controls.Add(this.butPASCancel);
            this.tabPickAdjStock.Controls.Add(this.butPASConfirm);
            this.tabPickAdjStock.Location = new System.Drawing.Point(4, 22);
            this.tabPickAdjStock.Name = "tabPickAdjStock";
            this.tabPickAdjStock.Size = new System.Drawing.Size(232, 264);
            this.tabPickAdjStock.Text = "Adjust Stock";
            // 
            // labPASHdr
            // 
            this.labPASHdr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labPASHdr.Location = new System.Drawing.Point(2, 2);
            this.labPASHdr.Name = "labPASHdr";
            this.labPASHdr.Size = new System.Drawing.Size(228, 18);
            this.labPASHdr.Text = "Adjust Stock";
            // 
            // labPASProd
            // 
            this.labPASProd.Location = new System.Drawing.Point(2, 28);
            this.labPASProd.Name = "labPASProd";
            this.labPASProd.Size = new System.Drawing.Size(50, 16);
            this.labPASProd.Text = "Product";
            // 
            // txtPASLine
            // 
            this.txtPASLine.Location = new System.Drawing.Point(54, 26);
            this.txtPASLine.Name = "txtPASLine";
            this.txtPASLine.ReadOnly = true;
            this.txtPASLine.Size = new System.Drawing.Size(40, 20);
            this.txtPASLine.TabIndex = 1;
            // 
            // txtPASItem
            // 
            this.txtPASItem.Location = new System.Drawing.Point(96, 26);
            this.txtPASItem.Name = "txtPASItem";
            this.txtPASItem.ReadOnly = true;
            this.txtPASItem.Size = new System.Drawing.Size(134, 20);
            this.txtPASItem.TabIndex = 2;
            // 
            // labPASInStock
            // 
            this.labPASInStock.Location = new System.Drawing.Point(2, 54);
            this.labPASInStock.Name = "labPASInStock";
            this.labPASInStock.Size = new System.Drawing.Size(90, 16);
            this.labPASInStock.Text = "In Stock";
            // 
            // txtPASInStock
            // 
            this.txtPASInStock.Location = new System.Drawing.Point(96, 52);
            this.txtPASInStock.Name = "txtPASInStock";
            this.txtPASInStock.ReadOnly = true;
            this.txtPASInStock.Size = new System.Drawing.Size(60, 20);
            this.txtPASInStock.TabIndex = 3;
            // 
            // labPASPick
            // 
            this.labPASPick.Location = new System.Drawing.Point(2, 78);
            this.labPASPick.Name = "labPASPick";
            this.labPASPick.Size = new System.Drawing.Size(90, 16);
            this.labPASPick.Text = "Picked";
            // 
            // txtPASActPick
            // 
            this.txtPASActPick.Location = new System.Drawing.Point(96, 76);
            this.txtPASActPick.Name = "txtPASActPick";
            this.txtPASActPick.ReadOnly = true;
            this.txtPASActPick.Size = new System.Drawing.Size(60, 20);
            this.txtPASActPick.TabIndex = 4;
            // 
            // labPASAdd
            // 
            this.labPASAdd.Location = new System.Drawing.Point(2, 102);
            this.labPASAdd.Name = "labPASAdd";
            this.labPASAdd.Size = new System.Drawing.Size(90, 16);
            this.labPASAdd.Text = "Add";
            // 
            // txtPASAddQty
            // 
            this.txtPASAddQty.Location = new System.Drawing.Point(96, 100);
            this.txtPASAddQty.Name = "txtPASAddQty";
            this.txtPASAddQty.Size = new System.Drawing.Size(60, 20);
            this.txtPASAddQty.TabIndex = 5;
            this.txtPASAddQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumeric);
            this.txtPASAddQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPASAddQty_KeyUp);
            this.txtPASAddQty.GotFocus += new System.EventHandler(this.txtPASAddQty_GotFocus);
            this.txtPASAddQty.LostFocus += new System.EventHandler(this.txtPASAddQty_LostFocus);
            // 
            // labPASRealStock
            // 
            this.labPASRealStock.Location = new System.Drawing.Point(2, 126);
            this.labPASRealStock.Name = "labPASRealStock";
            this.labPASRealStock.Size = new System.Drawing.Size(90, 16);
            this.labPASRealStock.Text = "Real Stock";
            // 
            // txtPASRealStock
            // 
            this.txtPASRealStock.Location = new System.Drawing.Point(96, 124);
            this.txtPASRealStock.Name = "txtPASRealStock";
            this.txtPASRealStock.Size = new System.Drawing.Size(60, 20);
            this.txtPASRealStock.TabIndex = 6;
            this.txtPASRealStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericPositive);
            this.txtPASRealStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPASRealStock_KeyUp);
            this.txtPASRealStock.GotFocus += new System.EventHandler(this.txtPASRealStock_GotFocus);
            this.txtPASRealStock.LostFocus += new System.EventHandler(this.txtPASRealStock_LostFocus);
            // 
            // butPASCancel
            // 
            this.butPASCancel.Location = new System.Drawing.Point(2, 236);
            this.butPASCancel.Name = "butPASCancel";
            this.butPASCancel.Size = new System.Drawing.Size(72, 22);
            this.butPASCancel.TabIndex = 7;
            this.butPASCancel.Text = "Cancel";
            this.butPASCancel.Click += new System.EventHandler(this.butPASCancel_Click);
            // 
            // butPASConfirm
            // 
            this.butPASConfirm.Location = new System.Drawing.Point(158, 236);
            this.butPASConfirm.Name = "butPASConfirm";
            this.butPASConfirm.Size = new System.Drawing.Size(72, 22);
            this.butPASConfirm.TabIndex = 8;
            this.butPASConfirm.Text = "Confirm";
            this.butPASConfirm.Click += new System.EventHandler(this.butPASConfirm_Click);
            // 
            // tabPageReturn
            // 
            this.tabPageReturn.Controls.Add(this.buttonNewReturn);
            this.tabPageReturn.Controls.Add(this.buttonExistingReturn);
            this.tabPageReturn.Controls.Add(this.dataGridReturns);
            this.tabPageReturn.Controls.Add(this.panelReturnContainerForToolbar);
            this.tabPageReturn.Controls.Add(this.buttonSelectReturnBatch);
            this.tabPageReturn.Controls.Add(this.panReturnMenu);
            this.tabPageReturn.Location = new System.Drawing.Point(4, 22);
            this.tabPageReturn.Name = "tabPageReturn";
            this.tabPageReturn.Size = new System.Drawing.Size(232, 264);
            this.tabPageReturn.Text = "Returns";
            // 
            // buttonNewReturn
            // 
            this.buttonNewReturn.Controls.Add(labCapNewReturn);
            this.buttonNewReturn.BackColor = System.Drawing.Color.White;
            this.buttonNewReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonNewReturn.Location = new System.Drawing.Point(1, 2);
            this.buttonNewReturn.Name = "buttonNewReturn";
            this.buttonNewReturn.Size = new System.Drawing.Size(230, 30);
            this.buttonNewReturn.Click += new System.EventHandler(this.buttonNewReturn_Click);
            // 
            // labCapNewReturn
            // 
            labCapNewReturn.Location = new System.Drawing.Point(34, 6);
            labCapNewReturn.Name = "labCapNewReturn";
            labCapNewReturn.Size = new System.Drawing.Size(190, 16);
            labCapNewReturn.Text = "New Return";
            labCapNewReturn.Click += new System.EventHandler(this.buttonNewReturn_Click);
            // 
            // buttonExistingReturn
            // 
            this.buttonExistingReturn.Controls.Add(labCapExistingReturn);
            this.buttonExistingReturn.BackColor = System.Drawing.Color.White;
            this.buttonExistingReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonExistingReturn.Location = new System.Drawing.Point(1, 36);
            this.buttonExistingReturn.Name = "buttonExistingReturn";
            this.buttonExistingReturn.Size = new System.Drawing.Size(230, 30);
            this.buttonExistingReturn.Click += new System.EventHandler(this.buttonExistingReturn_Click);
            // 
            // labCapExistingReturn
            // 
            labCapExistingReturn.Location = new System.Drawing.Point(34, 6);
            labCapExistingReturn.Name = "labCapExistingReturn";
            labCapExistingReturn.Size = new System.Drawing.Size(190, 16);
            labCapExistingReturn.Text = "Search Returns";
            labCapExistingReturn.Click += new System.EventHandler(this.buttonExistingReturn_Click);
            // 
            // dataGridReturns
            // 
            this.dataGridReturns.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridReturns.CaptionVisible = false;
            this.dataGridReturns.Location = new System.Drawing.Point(1, 70);
            this.dataGridReturns.Name = "dataGridReturns";
            this.dataGridReturns.ReadOnly = true;
            this.dataGridReturns.RowHeaderWidth = 15;
            this.dataGridReturns.Size = new System.Drawing.Size(230, 130);
            this.dataGridReturns.TabIndex = 1;
            this.dataGridReturns.CurrentCellChanged += new System.EventHandler(this.dataGridReturns_CurrentCellChanged);
            // 
            // panelReturnContainerForToolbar
            // 
            this.panelReturnContainerForToolbar.Controls.Add(this.toolBarReturnMenu);
            this.panelReturnContainerForToolbar.Location = new System.Drawing.Point(1, 204);
            this.panelReturnContainerForToolbar.Name = "panelReturnContainerForToolbar";
            this.panelReturnContainerForToolbar.Size = new System.Drawing.Size(120, 26);
            // 
            // toolBarReturnMenu
            // 
            this.toolBarReturnMenu.Buttons.Add(this.toolBarButtonInfo);
            this.toolBarReturnMenu.Buttons.Add(this.toolBarButtonRefresh);
            this.toolBarReturnMenu.Divider = false;
            this.toolBarReturnMenu.DropDownArrows = false;
            this.toolBarReturnMenu.Name = "toolBarReturnMenu";
            this.toolBarReturnMenu.Size = new System.Drawing.Size(120, 26);
            this.toolBarReturnMenu.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarReturnMenu.Wrappable = false;
            this.toolBarReturnMenu.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarReturnMenu_ButtonClick);
            // 
            // toolBarButtonInfo
            // 
            this.toolBarButtonInfo.Name = "toolBarButtonInfo";
            this.toolBarButtonInfo.Text = "Info";
            // 
            // toolBarButtonRefresh
            // 
            this.toolBarButtonRefresh.Name = "toolBarButtonRefresh";
            this.toolBarButtonRefresh.Text = "Refresh";
            // 
            // buttonSelectReturnBatch
            // 
            this.buttonSelectReturnBatch.Enabled = false;
            this.buttonSelectReturnBatch.Location = new System.Drawing.Point(158, 206);
            this.buttonSelectReturnBatch.Name = "buttonSelectReturnBatch";
            this.buttonSelectReturnBatch.Size = new System.Drawing.Size(72, 22);
            this.buttonSelectReturnBatch.TabIndex = 2;
            this.buttonSelectReturnBatch.Text = "Select";
            this.buttonSelectReturnBatch.Click += new System.EventHandler(this.buttonSelectReturnBatch_Click);
            // 
            // panReturnMenu
            // 
            this.panReturnMenu.Controls.Add(labCapReturnMenu);
            this.panReturnMenu.BackColor = System.Drawing.Color.White;
            this.panReturnMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReturnMenu.Location = new System.Drawing.Point(1, 234);
            this.panReturnMenu.Name = "panReturnMenu";
            this.panReturnMenu.Size = new System.Drawing.Size(230, 28);
            this.panReturnMenu.Click += new System.EventHandler(this.panReturnMenu_Click);
            // 
            // labCapReturnMenu
            // 
            labCapReturnMenu.Location = new System.Drawing.Point(34, 5);
            labCapReturnMenu.Name = "labCapReturnMenu";
            labCapReturnMenu.Size = new System.Drawing.Size(190, 16);
            labCapReturnMenu.Text = "Main Menu";
            labCapReturnMenu.Click += new System.EventHandler(this.panReturnMenu_Click);
            // 
            // tabPageCreateReturn
            // 
            this.tabPageCreateReturn.Controls.Add(labCapSupNo);
            this.tabPageCreateReturn.Controls.Add(this.textBoxSupNo);
            this.tabPageCreateReturn.Controls.Add(this.panelContainerNewReturn);
            this.tabPageCreateReturn.Controls.Add(this.labelSupName);
            this.tabPageCreateReturn.Controls.Add(labCapRGA);
            this.tabPageCreateReturn.Controls.Add(this.textBoxRGA);
            this.tabPageCreateReturn.Controls.Add(labCapRetType);
            this.tabPageCreateReturn.Controls.Add(this.comboBoxType);
            this.tabPageCreateReturn.Controls.Add(this.buttonCancel);
            this.tabPageCreateReturn.Controls.Add(this.buttonCreateReturn);
            this.tabPageCreateReturn.Location = new System.Drawing.Point(4, 22);
            this.tabPageCreateReturn.Name = "tabPageCreateReturn";
            this.tabPageCreateReturn.Size = new System.Drawing.Size(232, 264);
            this.tabPageCreateReturn.Text = "New Return";
            // 
            // labCapSupNo
            // 
            labCapSupNo.Location = new System.Drawing.Point(2, 2);
            labCapSupNo.Name = "labCapSupNo";
            labCapSupNo.Size = new System.Drawing.Size(228, 16);
            labCapSupNo.Text = "Supplier";
            // 
            // textBoxSupNo
            // 
            this.textBoxSupNo.Location = new System.Drawing.Point(2, 18);
            this.textBoxSupNo.Name = "textBoxSupNo";
            this.textBoxSupNo.Size = new System.Drawing.Size(76, 20);
            this.textBoxSupNo.TabIndex = 1;
            this.textBoxSupNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSupNo_KeyDown);
            this.textBoxSupNo.TextChanged += new System.EventHandler(this.validateIfCanCreateReturn);
            // 
            // panelContainerNewReturn
            // 
            this.panelContainerNewReturn.Controls.Add(this.toolBarSearchForSupp);
            this.panelContainerNewReturn.Location = new System.Drawing.Point(80, 16);
            this.panelContainerNewReturn.Name = "panelContainerNewReturn";
            this.panelContainerNewReturn.Size = new System.Drawing.Size(152, 26);
            // 
            // toolBarSearchForSupp
            // 
            this.toolBarSearchForSupp.Buttons.Add(this.toolBarButtonSearchForSupplier);
            this.toolBarSearchForSupp.Buttons.Add(this.toolBarButtonSearchForSuppOk);
            this.toolBarSearchForSupp.Buttons.Add(this.toolBarButtonSearchForSuppCancel);
            this.toolBarSearchForSupp.Divider = false;
            this.toolBarSearchForSupp.DropDownArrows = false;
            this.toolBarSearchForSupp.Name = "toolBarSearchForSupp";
            this.toolBarSearchForSupp.Size = new System.Drawing.Size(152, 26);
            this.toolBarSearchForSupp.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarSearchForSupp.Wrappable = false;
            this.toolBarSearchForSupp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarSearchForSupp_ButtonClick);
            // 
            // toolBarButtonSearchForSupplier
            // 
            this.toolBarButtonSearchForSupplier.Name = "toolBarButtonSearchForSupplier";
            this.toolBarButtonSearchForSupplier.Text = "Find";
            // 
            // toolBarButtonSearchForSuppOk
            // 
            this.toolBarButtonSearchForSuppOk.Name = "toolBarButtonSearchForSuppOk";
            this.toolBarButtonSearchForSuppOk.Text = "OK";
            this.toolBarButtonSearchForSuppOk.Visible = false;
            // 
            // toolBarButtonSearchForSuppCancel
            // 
            this.toolBarButtonSearchForSuppCancel.Name = "toolBarButtonSearchForSuppCancel";
            this.toolBarButtonSearchForSuppCancel.Text = "Clear";
            this.toolBarButtonSearchForSuppCancel.Visible = false;
            // 
            // labelSupName
            // 
            this.labelSupName.Location = new System.Drawing.Point(2, 42);
            this.labelSupName.Name = "labelSupName";
            this.labelSupName.Size = new System.Drawing.Size(228, 16);
            this.labelSupName.Text = "";
            this.labelSupName.TextChanged += new System.EventHandler(this.labelSupName_TextChanged);
            // 
            // labCapRGA
            // 
            labCapRGA.Location = new System.Drawing.Point(2, 68);
            labCapRGA.Name = "labCapRGA";
            labCapRGA.Size = new System.Drawing.Size(50, 16);
            labCapRGA.Text = "RGA";
            // 
            // textBoxRGA
            // 
            this.textBoxRGA.Location = new System.Drawing.Point(54, 66);
            this.textBoxRGA.MaxLength = 20;
            this.textBoxRGA.Name = "textBoxRGA";
            this.textBoxRGA.Size = new System.Drawing.Size(176, 20);
            this.textBoxRGA.TabIndex = 2;
            this.textBoxRGA.TextChanged += new System.EventHandler(this.ApplyRGAMask);
            // 
            // labCapRetType
            // 
            labCapRetType.Location = new System.Drawing.Point(2, 94);
            labCapRetType.Name = "labCapRetType";
            labCapRetType.Size = new System.Drawing.Size(50, 16);
            labCapRetType.Text = "Type";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] { "Product", "Core", "Defect" });
            this.comboBoxType.Location = new System.Drawing.Point(54, 92);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(176, 21);
            this.comboBoxType.TabIndex = 3;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.validateIfCanCreateReturn);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Controls.Add(labCapRetCancel);
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonCancel.Location = new System.Drawing.Point(1, 234);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(110, 28);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labCapRetCancel
            // 
            labCapRetCancel.Location = new System.Drawing.Point(34, 5);
            labCapRetCancel.Name = "labCapRetCancel";
            labCapRetCancel.Size = new System.Drawing.Size(70, 16);
            labCapRetCancel.Text = "Cancel";
            labCapRetCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonCreateReturn
            // 
            this.buttonCreateReturn.Enabled = false;
            this.buttonCreateReturn.Location = new System.Drawing.Point(158, 236);
            this.buttonCreateReturn.Name = "buttonCreateReturn";
            this.buttonCreateReturn.Size = new System.Drawing.Size(72, 22);
            this.buttonCreateReturn.TabIndex = 4;
            this.buttonCreateReturn.Text = "Create";
            this.buttonCreateReturn.Click += new System.EventHandler(this.buttonCreateReturn_Click);
            // 
            // tabPageSearchReturn
            // 
            this.tabPageSearchReturn.Controls.Add(labCapRetSup);
            this.tabPageSearchReturn.Controls.Add(this.textBoxSuppReturnBatchesSearch);
            this.tabPageSearchReturn.Controls.Add(this.panelSupplierReturnBatchesContainer);
            this.tabPageSearchReturn.Controls.Add(labCapRetRGA);
            this.tabPageSearchReturn.Controls.Add(this.textBoxRGAReturnSearch);
            this.tabPageSearchReturn.Controls.Add(labCapRetBatch);
            this.tabPageSearchReturn.Controls.Add(this.textBoxReturnBatch);
            this.tabPageSearchReturn.Controls.Add(labCapRetSearchType);
            this.tabPageSearchReturn.Controls.Add(this.comboBoxReturnSearchType);
            this.tabPageSearchReturn.Controls.Add(this.buttonExistingReturnSearch);
            this.tabPageSearchReturn.Controls.Add(this.dbGridSearchReturn);
            this.tabPageSearchReturn.Controls.Add(this.panelContainer);
            this.tabPageSearchReturn.Controls.Add(this.buttonSelectExistingReturnBatch);
            this.tabPageSearchReturn.Controls.Add(this.buttonSearchReturnCancel);
            this.tabPageSearchReturn.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchReturn.Name = "tabPageSearchReturn";
            this.tabPageSearchReturn.Size = new System.Drawing.Size(232, 264);
            this.tabPageSearchReturn.Text = "Return Search";
            // 
            // labCapRetSup
            // 
            labCapRetSup.Location = new System.Drawing.Point(2, 2);
            labCapRetSup.Name = "labCapRetSup";
            labCapRetSup.Size = new System.Drawing.Size(228, 16);
            labCapRetSup.Text = "Supplier";
            // 
            // textBoxSuppReturnBatchesSearch
            // 
            this.textBoxSuppReturnBatchesSearch.Location = new System.Drawing.Point(2, 18);
            this.textBoxSuppReturnBatchesSearch.Name = "textBoxSuppReturnBatchesSearch";
            this.textBoxSuppReturnBatchesSearch.Size = new System.Drawing.Size(76, 20);
            this.textBoxSuppReturnBatchesSearch.TabIndex = 1;
            // 
            // panelSupplierReturnBatchesContainer
            // 
            this.panelSupplierReturnBatchesContainer.Controls.Add(this.toolbarSearchForSuppliersExistingBatch);
            this.panelSupplierReturnBatchesContainer.Location = new System.Drawing.Point(80, 16);
            this.panelSupplierReturnBatchesContainer.Name = "panelSupplierReturnBatchesContainer";
            this.panelSupplierReturnBatchesContainer.Size = new System.Drawing.Size(152, 26);
            // 
            // toolbarSearchForSuppliersExistingBatch
            // 
            this.toolbarSearchForSuppliersExistingBatch.Buttons.Add(this.toolBarButtonReturnSearchSupplier);
            this.toolbarSearchForSuppliersExistingBatch.Buttons.Add(this.toolBarButtonReturnSearchSupplerOk);
            this.toolbarSearchForSuppliersExistingBatch.Buttons.Add(this.toolBarButtonReturnSearchSupplerDelete);
            this.toolbarSearchForSuppliersExistingBatch.Divider = false;
            this.toolbarSearchForSuppliersExistingBatch.DropDownArrows = false;
            this.toolbarSearchForSuppliersExistingBatch.Name = "toolbarSearchForSuppliersExistingBatch";
            this.toolbarSearchForSuppliersExistingBatch.Size = new System.Drawing.Size(152, 26);
            this.toolbarSearchForSuppliersExistingBatch.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolbarSearchForSuppliersExistingBatch.Wrappable = false;
            this.toolbarSearchForSuppliersExistingBatch.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarSearchForSupp_ButtonClick);
            // 
            // toolBarButtonReturnSearchSupplier
            // 
            this.toolBarButtonReturnSearchSupplier.Name = "toolBarButtonReturnSearchSupplier";
            this.toolBarButtonReturnSearchSupplier.Text = "Find";
            // 
            // toolBarButtonReturnSearchSupplerOk
            // 
            this.toolBarButtonReturnSearchSupplerOk.Name = "toolBarButtonReturnSearchSupplerOk";
            this.toolBarButtonReturnSearchSupplerOk.Text = "OK";
            // 
            // toolBarButtonReturnSearchSupplerDelete
            // 
            this.toolBarButtonReturnSearchSupplerDelete.Name = "toolBarButtonReturnSearchSupplerDelete";
            this.toolBarButtonReturnSearchSupplerDelete.Text = "Clear";
            // 
            // labCapRetRGA
            // 
            labCapRetRGA.Location = new System.Drawing.Point(2, 46);
            labCapRetRGA.Name = "labCapRetRGA";
            labCapRetRGA.Size = new System.Drawing.Size(50, 16);
            labCapRetRGA.Text = "RGA";
            // 
            // textBoxRGAReturnSearch
            // 
            this.textBoxRGAReturnSearch.Location = new System.Drawing.Point(54, 44);
            this.textBoxRGAReturnSearch.Name = "textBoxRGAReturnSearch";
            this.textBoxRGAReturnSearch.Size = new System.Drawing.Size(176, 20);
            this.textBoxRGAReturnSearch.TabIndex = 2;
            this.textBoxRGAReturnSearch.TextChanged += new System.EventHandler(this.GenTextBoxToUpper);
            // 
            // labCapRetBatch
            // 
            labCapRetBatch.Location = new System.Drawing.Point(2, 70);
            labCapRetBatch.Name = "labCapRetBatch";
            labCapRetBatch.Size = new System.Drawing.Size(50, 16);
            labCapRetBatch.Text = "Batch";
            // 
            // textBoxReturnBatch
            // 
            this.textBoxReturnBatch.Location = new System.Drawing.Point(54, 68);
            this.textBoxReturnBatch.Name = "textBoxReturnBatch";
            this.textBoxReturnBatch.Size = new System.Drawing.Size(80, 20);
            this.textBoxReturnBatch.TabIndex = 3;
            this.textBoxReturnBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericPositive);
            // 
            // labCapRetSearchType
            // 
            labCapRetSearchType.Location = new System.Drawing.Point(2, 94);
            labCapRetSearchType.Name = "labCapRetSearchType";
            labCapRetSearchType.Size = new System.Drawing.Size(50, 16);
            labCapRetSearchType.Text = "Type";
            // 
            // comboBoxReturnSearchType
            // 
            this.comboBoxReturnSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReturnSearchType.Items.AddRange(new object[] { "Product", "Core", "Defect" });
            this.comboBoxReturnSearchType.Location = new System.Drawing.Point(54, 92);
            this.comboBoxReturnSearchType.Name = "comboBoxReturnSearchType";
            this.comboBoxReturnSearchType.Size = new System.Drawing.Size(100, 21);
            this.comboBoxReturnSearchType.TabIndex = 4;
            // 
            // buttonExistingReturnSearch
            // 
            this.buttonExistingReturnSearch.Location = new System.Drawing.Point(158, 92);
            this.buttonExistingReturnSearch.Name = "buttonExistingReturnSearch";
            this.buttonExistingReturnSearch.Size = new System.Drawing.Size(72, 22);
            this.buttonExistingReturnSearch.TabIndex = 5;
            this.buttonExistingReturnSearch.Text = "Search";
            this.buttonExistingReturnSearch.Click += new System.EventHandler(this.buttonExistingReturnSearch_Click);
            // 
            // dbGridSearchReturn
            // 
            this.dbGridSearchReturn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGridSearchReturn.CaptionVisible = false;
            this.dbGridSearchReturn.Location = new System.Drawing.Point(1, 118);
            this.dbGridSearchReturn.Name = "dbGridSearchReturn";
            this.dbGridSearchReturn.ReadOnly = true;
            this.dbGridSearchReturn.RowHeaderWidth = 15;
            this.dbGridSearchReturn.Size = new System.Drawing.Size(230, 86);
            this.dbGridSearchReturn.TabIndex = 6;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.toolBarSearchReturnBatches);
            this.panelContainer.Location = new System.Drawing.Point(1, 206);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(120, 26);
            // 
            // toolBarSearchReturnBatches
            // 
            this.toolBarSearchReturnBatches.Buttons.Add(this.toolBarSearchReturnBatchesInfo);
            this.toolBarSearchReturnBatches.Buttons.Add(this.toolBarSearchReturnBatchesRefresh);
            this.toolBarSearchReturnBatches.Divider = false;
            this.toolBarSearchReturnBatches.DropDownArrows = false;
            this.toolBarSearchReturnBatches.Name = "toolBarSearchReturnBatches";
            this.toolBarSearchReturnBatches.Size = new System.Drawing.Size(120, 26);
            this.toolBarSearchReturnBatches.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarSearchReturnBatches.Wrappable = false;
            this.toolBarSearchReturnBatches.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarSearchReturnBatches_ButtonClick);
            // 
            // toolBarSearchReturnBatchesInfo
            // 
            this.toolBarSearchReturnBatchesInfo.Name = "toolBarSearchReturnBatchesInfo";
            this.toolBarSearchReturnBatchesInfo.Text = "Info";
            // 
            // toolBarSearchReturnBatchesRefresh
            // 
            this.toolBarSearchReturnBatchesRefresh.Name = "toolBarSearchReturnBatchesRefresh";
            this.toolBarSearchReturnBatchesRefresh.Text = "Refresh";
            // 
            // buttonSelectExistingReturnBatch
            // 
            this.buttonSelectExistingReturnBatch.Location = new System.Drawing.Point(158, 208);
            this.buttonSelectExistingReturnBatch.Name = "buttonSelectExistingReturnBatch";
            this.buttonSelectExistingReturnBatch.Size = new System.Drawing.Size(72, 22);
            this.buttonSelectExistingReturnBatch.TabIndex = 7;
            this.buttonSelectExistingReturnBatch.Text = "Select";
            this.buttonSelectExistingReturnBatch.Click += new System.EventHandler(this.buttonSelectExistingReturnBatch_Click);
            // 
            // buttonSearchReturnCancel
            // 
            this.buttonSearchReturnCancel.Controls.Add(this.labExistCancel);
            this.buttonSearchReturnCancel.BackColor = System.Drawing.Color.White;
            this.buttonSearchReturnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonSearchReturnCancel.Location = new System.Drawing.Point(1, 236);
            this.buttonSearchReturnCancel.Name = "buttonSearchReturnCancel";
            this.buttonSearchReturnCancel.Size = new System.Drawing.Size(110, 26);
            this.buttonSearchReturnCancel.Click += new System.EventHandler(this.buttonSearchReturnCancel_Click);
            // 
            // labExistCancel
            // 
            this.labExistCancel.Location = new System.Drawing.Point(34, 4);
            this.labExistCancel.Name = "labExistCancel";
            this.labExistCancel.Size = new System.Drawing.Size(70, 16);
            this.labExistCancel.Text = "Cancel";
            this.labExistCancel.Click += new System.EventHandler(this.buttonSearchReturnCancel_Click);
            // 
            // tabPageStockCheck
            // 
            this.tabPageStockCheck.Controls.Add(this.labStockTop);
            this.tabPageStockCheck.Controls.Add(this.labScan);
            this.tabPageStockCheck.Controls.Add(this.labScanProduct);
            this.tabPageStockCheck.Controls.Add(this.txtBxLine);
            this.tabPageStockCheck.Controls.Add(this.txtBxItem);
            this.tabPageStockCheck.Controls.Add(this.txtBxDescription);
            this.tabPageStockCheck.Controls.Add(this.labScanBin1);
            this.tabPageStockCheck.Controls.Add(this.txtBxBin1);
            this.tabPageStockCheck.Controls.Add(this.labScanInStock);
            this.tabPageStockCheck.Controls.Add(this.txtBxInStock);
            this.tabPageStockCheck.Controls.Add(this.labScanBin2);
            this.tabPageStockCheck.Controls.Add(this.txtBxBin2);
            this.tabPageStockCheck.Controls.Add(this.labScanOrder);
            this.tabPageStockCheck.Controls.Add(this.txtBxOrder);
            this.tabPageStockCheck.Controls.Add(this.labScanBin3);
            this.tabPageStockCheck.Controls.Add(this.txtBxBin3);
            this.tabPageStockCheck.Controls.Add(this.labScanBO);
            this.tabPageStockCheck.Controls.Add(this.txtBxBO);
            this.tabPageStockCheck.Controls.Add(this.btnBackProd);
            this.tabPageStockCheck.Controls.Add(this.btnScanProdList);
            this.tabPageStockCheck.Controls.Add(this.btnNextProd);
            this.tabPageStockCheck.Controls.Add(this.panel74);
            this.tabPageStockCheck.Location = new System.Drawing.Point(4, 22);
            this.tabPageStockCheck.Name = "tabPageStockCheck";
            this.tabPageStockCheck.Size = new System.Drawing.Size(232, 264);
            this.tabPageStockCheck.Text = "Stock Check";
            // 
            // labStockTop
            // 
            this.labStockTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labStockTop.Location = new System.Drawing.Point(2, 2);
            this.labStockTop.Name = "labStockTop";
            this.labStockTop.Size = new System.Drawing.Size(228, 18);
            this.labStockTop.Text = "Stock Check";
            // 
            // labScan
            // 
            this.labScan.Location = new System.Drawing.Point(2, 22);
            this.labScan.Name = "labScan";
            this.labScan.Size = new System.Drawing.Size(228, 16);
            this.labScan.Text = "Scan a product";
            // 
            // labScanProduct
            // 
            this.labScanProduct.Location = new System.Drawing.Point(2, 44);
            this.labScanProduct.Name = "labScanProduct";
            this.labScanProduct.Size = new System.Drawing.Size(50, 16);
            this.labScanProduct.Text = "Product";
            // 
            // txtBxLine
            // 
            this.txtBxLine.Location = new System.Drawing.Point(54, 42);
            this.txtBxLine.Name = "txtBxLine";
            this.txtBxLine.ReadOnly = true;
            this.txtBxLine.Size = new System.Drawing.Size(40, 20);
            this.txtBxLine.TabIndex = 1;
            // 
            // txtBxItem
            // 
            this.txtBxItem.Location = new System.Drawing.Point(96, 42);
            this.txtBxItem.Name = "txtBxItem";
            this.txtBxItem.ReadOnly = true;
            this.txtBxItem.Size = new System.Drawing.Size(134, 20);
            this.txtBxItem.TabIndex = 2;
            // 
            // txtBxDescription
            // 
            this.txtBxDescription.Location = new System.Drawing.Point(2, 66);
            this.txtBxDescription.Name = "txtBxDescription";
            this.txtBxDescription.ReadOnly = true;
            this.txtBxDescription.Size = new System.Drawing.Size(228, 20);
            this.txtBxDescription.TabIndex = 3;
            // 
            // labScanBin1
            // 
            this.labScanBin1.Location = new System.Drawing.Point(2, 94);
            this.labScanBin1.Name = "labScanBin1";
            this.labScanBin1.Size = new System.Drawing.Size(40, 16);
            this.labScanBin1.Text = "Bin 1";
            // 
            // txtBxBin1
            // 
            this.txtBxBin1.Location = new System.Drawing.Point(44, 92);
            this.txtBxBin1.Name = "txtBxBin1";
            this.txtBxBin1.ReadOnly = true;
            this.txtBxBin1.Size = new System.Drawing.Size(80, 20);
            this.txtBxBin1.TabIndex = 4;
            // 
            // labScanInStock
            // 
            this.labScanInStock.Location = new System.Drawing.Point(132, 94);
            this.labScanInStock.Name = "labScanInStock";
            this.labScanInStock.Size = new System.Drawing.Size(46, 16);
            this.labScanInStock.Text = "Stock";
            // 
            // txtBxInStock
            // 
            this.txtBxInStock.Location = new System.Drawing.Point(180, 92);
            this.txtBxInStock.Name = "txtBxInStock";
            this.txtBxInStock.ReadOnly = true;
            this.txtBxInStock.Size = new System.Drawing.Size(50, 20);
            this.txtBxInStock.TabIndex = 5;
            // 
            // labScanBin2
            // 
            this.labScanBin2.Location = new System.Drawing.Point(2, 118);
            this.labScanBin2.Name = "labScanBin2";
            this.labScanBin2.Size = new System.Drawing.Size(40, 16);
            this.labScanBin2.Text = "Bin 2";
            // 
            // txtBxBin2
            // 
            this.txtBxBin2.Location = new System.Drawing.Point(44, 116);
            this.txtBxBin2.Name = "txtBxBin2";
            this.txtBxBin2.ReadOnly = true;
            this.txtBxBin2.Size = new System.Drawing.Size(80, 20);
            this.txtBxBin2.TabIndex = 6;
            // 
            // labScanOrder
            // 
            this.labScanOrder.Location = new System.Drawing.Point(132, 118);
            this.labScanOrder.Name = "labScanOrder";
            this.labScanOrder.Size = new System.Drawing.Size(46, 16);
            this.labScanOrder.Text = "Order";
            // 
            // txtBxOrder
            // 
            this.txtBxOrder.Location = new System.Drawing.Point(180, 116);
            this.txtBxOrder.Name = "txtBxOrder";
            this.txtBxOrder.ReadOnly = true;
            this.txtBxOrder.Size = new System.Drawing.Size(50, 20);
            this.txtBxOrder.TabIndex = 7;
            // 
            // labScanBin3
            // 
            this.labScanBin3.Location = new System.Drawing.Point(2, 142);
            this.labScanBin3.Name = "labScanBin3";
            this.labScanBin3.Size = new System.Drawing.Size(40, 16);
            this.labScanBin3.Text = "Bin 3";
            // 
            // txtBxBin3
            // 
            this.txtBxBin3.Location = new System.Drawing.Point(44, 140);
            this.txtBxBin3.Name = "txtBxBin3";
            this.txtBxBin3.ReadOnly = true;
            this.txtBxBin3.Size = new System.Drawing.Size(80, 20);
            this.txtBxBin3.TabIndex = 8;
            // 
            // labScanBO
            // 
            this.labScanBO.Location = new System.Drawing.Point(132, 142);
            this.labScanBO.Name = "labScanBO";
            this.labScanBO.Size = new System.Drawing.Size(46, 16);
            this.labScanBO.Text = "BO";
            // 
            // txtBxBO
            // 
            this.txtBxBO.Location = new System.Drawing.Point(180, 140);
            this.txtBxBO.Name = "txtBxBO";
            this.txtBxBO.ReadOnly = true;
            this.txtBxBO.Size = new System.Drawing.Size(50, 20);
            this.txtBxBO.TabIndex = 9;
            // 
            // btnBackProd
            // 
            this.btnBackProd.Location = new System.Drawing.Point(2, 170);
            this.btnBackProd.Name = "btnBackProd";
            this.btnBackProd.Size = new System.Drawing.Size(50, 22);
            this.btnBackProd.TabIndex = 10;
            this.btnBackProd.Text = "Prev";
            this.btnBackProd.Click += new System.EventHandler(this.btnBackProd_Click);
            // 
            // btnScanProdList
            // 
            this.btnScanProdList.Location = new System.Drawing.Point(90, 170);
            this.btnScanProdList.Name = "btnScanProdList";
            this.btnScanProdList.Size = new System.Drawing.Size(52, 22);
            this.btnScanProdList.TabIndex = 11;
            this.btnScanProdList.Text = "List";
            this.btnScanProdList.Click += new System.EventHandler(this.btnScanProdList_Click);
            // 
            // btnNextProd
            // 
            this.btnNextProd.Location = new System.Drawing.Point(180, 170);
            this.btnNextProd.Name = "btnNextProd";
            this.btnNextProd.Size = new System.Drawing.Size(50, 22);
            this.btnNextProd.TabIndex = 12;
            this.btnNextProd.Text = "Next";
            this.btnNextProd.Click += new System.EventHandler(this.btnNextProd_Click);
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.pictureBoxBack);
            this.panel74.Controls.Add(this.LabGoMenu);
            this.panel74.BackColor = System.Drawing.Color.White;
            this.panel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel74.Location = new System.Drawing.Point(1, 234);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(230, 28);
            // No btnBackMain field exists; this back-to-menu control takes its handler.
            this.panel74.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // pictureBoxBack
            // 
            this.pictureBoxBack.Location = new System.Drawing.Point(4, 1);
            this.pictureBoxBack.Name = "pictureBoxBack";
            this.pictureBoxBack.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxBack.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // LabGoMenu
            // 
            this.LabGoMenu.Location = new System.Drawing.Point(34, 5);
            this.LabGoMenu.Name = "LabGoMenu";
            this.LabGoMenu.Size = new System.Drawing.Size(190, 16);
            this.LabGoMenu.Text = "Main Menu";
            this.LabGoMenu.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelBin);
            this.tabPage1.Controls.Add(this.labBinNo);
            this.tabPage1.Controls.Add(this.labMainBin);
            this.tabPage1.Controls.Add(this.dataGridStockDet);
            this.tabPage1.Controls.Add(this.btnBackStkCheck);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(232, 264);
            this.tabPage1.Text = "Stock Detail";
            // 
            // labelBin
            // 
            this.labelBin.Location = new System.Drawing.Point(2, 4);
            this.labelBin.Name = "labelBin";
            this.labelBin.Size = new System.Drawing.Size(30, 16);
            this.labelBin.Text = "Bin";
            this.labelBin.Visible = false;
            // 
            // labBinNo
            // 
            this.labBinNo.Location = new System.Drawing.Point(32, 4);
            this.labBinNo.Name = "labBinNo";
            this.labBinNo.Size = new System.Drawing.Size(16, 16);
            this.labBinNo.Text = "";
            this.labBinNo.Visible = false;
            // 
            // labMainBin
            // 
            this.labMainBin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labMainBin.Location = new System.Drawing.Point(52, 4);
            this.labMainBin.Name = "labMainBin";
            this.labMainBin.Size = new System.Drawing.Size(178, 16);
            this.labMainBin.Text = "";
            this.labMainBin.Visible = false;
            // 
            // dataGridStockDet
            // 
            this.dataGridStockDet.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridStockDet.CaptionVisible = false;
            this.dataGridStockDet.Location = new System.Drawing.Point(1, 24);
            this.dataGridStockDet.Name = "dataGridStockDet";
            this.dataGridStockDet.ReadOnly = true;
            this.dataGridStockDet.RowHeaderWidth = 15;
            this.dataGridStockDet.Size = new System.Drawing.Size(230, 206);
            this.dataGridStockDet.TabIndex = 1;
            // 
            // btnBackStkCheck
            // 
            this.btnBackStkCheck.Location = new System.Drawing.Point(2, 236);
            this.btnBackStkCheck.Name = "btnBackStkCheck";
            this.btnBackStkCheck.Size = new System.Drawing.Size(72, 22);
            this.btnBackStkCheck.TabIndex = 2;
            this.btnBackStkCheck.Text = "Back";
            this.btnBackStkCheck.Click += new System.EventHandler(this.btnBackStkCheck_Click);
            // 
            // tabPageBinOptions
            // 
            this.tabPageBinOptions.Controls.Add(this.labBinInventory);
            this.tabPageBinOptions.Controls.Add(this.panAssignProduct);
            this.tabPageBinOptions.Controls.Add(this.panBinLoccationTransfer);
            this.tabPageBinOptions.Controls.Add(this.panel84);
            this.tabPageBinOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageBinOptions.Name = "tabPageBinOptions";
            this.tabPageBinOptions.Size = new System.Drawing.Size(232, 264);
            this.tabPageBinOptions.Text = "Bins";
            // 
            // labBinInventory
            // 
            this.labBinInventory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labBinInventory.Location = new System.Drawing.Point(4, 4);
            this.labBinInventory.Name = "labBinInventory";
            this.labBinInventory.Size = new System.Drawing.Size(224, 18);
            this.labBinInventory.Text = "Bin Locations";
            // 
            // panAssignProduct
            // 
            this.panAssignProduct.Controls.Add(labCapAssignProduct);
            this.panAssignProduct.BackColor = System.Drawing.Color.White;
            this.panAssignProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAssignProduct.Location = new System.Drawing.Point(4, 28);
            this.panAssignProduct.Name = "panAssignProduct";
            this.panAssignProduct.Size = new System.Drawing.Size(224, 32);
            this.panAssignProduct.Click += new System.EventHandler(this.panAssignProduct_Click);
            // 
            // labCapAssignProduct
            // 
            labCapAssignProduct.Location = new System.Drawing.Point(34, 7);
            labCapAssignProduct.Name = "labCapAssignProduct";
            labCapAssignProduct.Size = new System.Drawing.Size(184, 16);
            labCapAssignProduct.Text = "Assign Products";
            labCapAssignProduct.Click += new System.EventHandler(this.panAssignProduct_Click);
            // 
            // panBinLoccationTransfer
            // 
            this.panBinLoccationTransfer.Controls.Add(labCapBinTransfer);
            this.panBinLoccationTransfer.BackColor = System.Drawing.Color.White;
            this.panBinLoccationTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBinLoccationTransfer.Location = new System.Drawing.Point(4, 64);
            this.panBinLoccationTransfer.Name = "panBinLoccationTransfer";
            this.panBinLoccationTransfer.Size = new System.Drawing.Size(224, 32);
            this.panBinLoccationTransfer.Click += new System.EventHandler(this.panBinLoccationTransfer_Click);
            // 
            // labCapBinTransfer
            // 
            labCapBinTransfer.Location = new System.Drawing.Point(34, 7);
            labCapBinTransfer.Name = "labCapBinTransfer";
            labCapBinTransfer.Size = new System.Drawing.Size(184, 16);
            labCapBinTransfer.Text = "Bin Location Transfer";
            labCapBinTransfer.Click += new System.EventHandler(this.panBinLoccationTransfer_Click);
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.labBinBackMenu);
            this.panel84.BackColor = System.Drawing.Color.White;
            this.panel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel84.Location = new System.Drawing.Point(4, 234);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(224, 28);
            // No btnBackMain field exists; this back-to-menu control takes its handler.
            this.panel84.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // labBinBackMenu
            // 
            this.labBinBackMenu.Location = new System.Drawing.Point(34, 5);
            this.labBinBackMenu.Name = "labBinBackMenu";
            this.labBinBackMenu.Size = new System.Drawing.Size(184, 16);
            this.labBinBackMenu.Text = "Main Menu";
            this.labBinBackMenu.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // tabPageBinTransfer
            // 
            this.tabPageBinTransfer.Controls.Add(labCapTrxBin);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBin);
            this.tabPageBinTransfer.Controls.Add(labCapTrxCount);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxBinCount);
            this.tabPageBinTransfer.Controls.Add(labCapTrxItem);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBinLine);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBinItem);
            this.tabPageBinTransfer.Controls.Add(labCapTrxCurrent);
            this.tabPageBinTransfer.Controls.Add(labCapTrxNew);
            this.tabPageBinTransfer.Controls.Add(labCapTrxBin1);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxProdBin1);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBin1);
            this.tabPageBinTransfer.Controls.Add(this.panBinTrxAction1);
            this.tabPageBinTransfer.Controls.Add(labCapTrxBin2);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxProdBin2);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBin2);
            this.tabPageBinTransfer.Controls.Add(this.panBinTrxAction2);
            this.tabPageBinTransfer.Controls.Add(labCapTrxBin3);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxProdBin3);
            this.tabPageBinTransfer.Controls.Add(this.txtBoxTrxBin3);
            this.tabPageBinTransfer.Controls.Add(this.panBinTrxAction3);
            this.tabPageBinTransfer.Controls.Add(this.btnPreviousBinTransfer);
            this.tabPageBinTransfer.Controls.Add(this.btnBinTrxProdList);
            this.tabPageBinTransfer.Controls.Add(this.btnNextBinTransfer);
            this.tabPageBinTransfer.Controls.Add(btnBinTrxMenu);
            this.tabPageBinTransfer.Location = new System.Drawing.Point(4, 22);
            this.tabPageBinTransfer.Name = "tabPageBinTransfer";
            this.tabPageBinTransfer.Size = new System.Drawing.Size(232, 264);
            this.tabPageBinTransfer.Text = "Bin Transfer";
            // 
            // labCapTrxBin
            // 
            labCapTrxBin.Location = new System.Drawing.Point(2, 4);
            labCapTrxBin.Name = "labCapTrxBin";
            labCapTrxBin.Size = new System.Drawing.Size(30, 16);
            labCapTrxBin.Text = "Bin";
            // 
            // txtBoxTrxBin
            // 
            this.txtBoxTrxBin.Location = new System.Drawing.Point(34, 2);
            this.txtBoxTrxBin.Name = "txtBoxTrxBin";
            this.txtBoxTrxBin.ReadOnly = true;
            this.txtBoxTrxBin.Size = new System.Drawing.Size(100, 20);
            this.txtBoxTrxBin.TabIndex = 1;
            // 
            // labCapTrxCount
            // 
            labCapTrxCount.Location = new System.Drawing.Point(140, 4);
            labCapTrxCount.Name = "labCapTrxCount";
            labCapTrxCount.Size = new System.Drawing.Size(38, 16);
            labCapTrxCount.Text = "Prod.";
            // 
            // txtBoxBinCount
            // 
            this.txtBoxBinCount.Location = new System.Drawing.Point(180, 2);
            this.txtBoxBinCount.Name = "txtBoxBinCount";
            this.txtBoxBinCount.ReadOnly = true;
            this.txtBoxBinCount.Size = new System.Drawing.Size(50, 20);
            this.txtBoxBinCount.TabIndex = 2;
            // 
            // labCapTrxItem
            // 
            labCapTrxItem.Location = new System.Drawing.Point(2, 28);
            labCapTrxItem.Name = "labCapTrxItem";
            labCapTrxItem.Size = new System.Drawing.Size(30, 16);
            labCapTrxItem.Text = "Item";
            // 
            // txtBoxTrxBinLine
            // 
            this.txtBoxTrxBinLine.Location = new System.Drawing.Point(34, 26);
            this.txtBoxTrxBinLine.Name = "txtBoxTrxBinLine";
            this.txtBoxTrxBinLine.ReadOnly = true;
            this.txtBoxTrxBinLine.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTrxBinLine.TabIndex = 3;
            // 
            // txtBoxTrxBinItem
            // 
            this.txtBoxTrxBinItem.Location = new System.Drawing.Point(76, 26);
            this.txtBoxTrxBinItem.Name = "txtBoxTrxBinItem";
            this.txtBoxTrxBinItem.ReadOnly = true;
            this.txtBoxTrxBinItem.Size = new System.Drawing.Size(154, 20);
            this.txtBoxTrxBinItem.TabIndex = 4;
            // 
            // labCapTrxCurrent
            // 
            labCapTrxCurrent.Location = new System.Drawing.Point(34, 50);
            labCapTrxCurrent.Name = "labCapTrxCurrent";
            labCapTrxCurrent.Size = new System.Drawing.Size(46, 16);
            labCapTrxCurrent.Text = "Current";
            // 
            // labCapTrxNew
            // 
            labCapTrxNew.Location = new System.Drawing.Point(82, 50);
            labCapTrxNew.Name = "labCapTrxNew";
            labCapTrxNew.Size = new System.Drawing.Size(46, 16);
            labCapTrxNew.Text = "New";
            // 
            // labCapTrxBin1
            // 
            labCapTrxBin1.Location = new System.Drawing.Point(2, 68);
            labCapTrxBin1.Name = "labCapTrxBin1";
            labCapTrxBin1.Size = new System.Drawing.Size(32, 16);
            labCapTrxBin1.Text = "Bin 1";
            // 
            // txtBoxTrxProdBin1
            // 
            this.txtBoxTrxProdBin1.Location = new System.Drawing.Point(34, 66);
            this.txtBoxTrxProdBin1.Name = "txtBoxTrxProdBin1";
            this.txtBoxTrxProdBin1.ReadOnly = true;
            this.txtBoxTrxProdBin1.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxProdBin1.TabIndex = 5;
            // 
            // txtBoxTrxBin1
            // 
            this.txtBoxTrxBin1.Location = new System.Drawing.Point(82, 66);
            this.txtBoxTrxBin1.Name = "txtBoxTrxBin1";
            this.txtBoxTrxBin1.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxBin1.TabIndex = 6;
            this.txtBoxTrxBin1.TextChanged += new System.EventHandler(this.txtBoxTrxBin1_TextChanged);
            // 
            // panBinTrxAction1
            // 
            this.panBinTrxAction1.Controls.Add(this.toolBarBinTrxAction1);
            this.panBinTrxAction1.Location = new System.Drawing.Point(130, 64);
            this.panBinTrxAction1.Name = "panBinTrxAction1";
            this.panBinTrxAction1.Size = new System.Drawing.Size(102, 26);
            // 
            // toolBarBinTrxAction1
            // 
            this.toolBarBinTrxAction1.Buttons.Add(this.toolBarButton37);
            this.toolBarBinTrxAction1.Buttons.Add(this.toolBarButton38);
            this.toolBarBinTrxAction1.Divider = false;
            this.toolBarBinTrxAction1.DropDownArrows = false;
            this.toolBarBinTrxAction1.Name = "toolBarBinTrxAction1";
            this.toolBarBinTrxAction1.Size = new System.Drawing.Size(102, 26);
            this.toolBarBinTrxAction1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarBinTrxAction1.Wrappable = false;
            this.toolBarBinTrxAction1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarBinTrxAction1_ButtonClick);
            // 
            // toolBarButton37
            // 
            this.toolBarButton37.Name = "toolBarButton37";
            this.toolBarButton37.Text = "OK";
            // 
            // toolBarButton38
            // 
            this.toolBarButton38.Name = "toolBarButton38";
            this.toolBarButton38.Text = "Clear";
            // 
            // labCapTrxBin2
            // 
            labCapTrxBin2.Location = new System.Drawing.Point(2, 94);
            labCapTrxBin2.Name = "labCapTrxBin2";
            labCapTrxBin2.Size = new System.Drawing.Size(32, 16);
            labCapTrxBin2.Text = "Bin 2";
            // 
            // txtBoxTrxProdBin2
            // 
            this.txtBoxTrxProdBin2.Location = new System.Drawing.Point(34, 92);
            this.txtBoxTrxProdBin2.Name = "txtBoxTrxProdBin2";
            this.txtBoxTrxProdBin2.ReadOnly = true;
            this.txtBoxTrxProdBin2.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxProdBin2.TabIndex = 7;
            // 
            // txtBoxTrxBin2
            // 
            this.txtBoxTrxBin2.Location = new System.Drawing.Point(82, 92);
            this.txtBoxTrxBin2.Name = "txtBoxTrxBin2";
            this.txtBoxTrxBin2.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxBin2.TabIndex = 8;
            this.txtBoxTrxBin2.TextChanged += new System.EventHandler(this.txtBoxTrxBin2_TextChanged);
            // 
            // panBinTrxAction2
            // 
            this.panBinTrxAction2.Controls.Add(this.toolBarBinTrxAction2);
            this.panBinTrxAction2.Location = new System.Drawing.Point(130, 90);
            this.panBinTrxAction2.Name = "panBinTrxAction2";
            this.panBinTrxAction2.Size = new System.Drawing.Size(102, 26);
            // 
            // toolBarBinTrxAction2
            // 
            this.toolBarBinTrxAction2.Buttons.Add(this.toolBarButton40);
            this.toolBarBinTrxAction2.Buttons.Add(this.toolBarButton41);
            this.toolBarBinTrxAction2.Divider = false;
            this.toolBarBinTrxAction2.DropDownArrows = false;
            this.toolBarBinTrxAction2.Name = "toolBarBinTrxAction2";
            this.toolBarBinTrxAction2.Size = new System.Drawing.Size(102, 26);
            this.toolBarBinTrxAction2.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarBinTrxAction2.Wrappable = false;
            this.toolBarBinTrxAction2.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarBinTrxAction2_ButtonClick);
            // 
            // toolBarButton40
            // 
            this.toolBarButton40.Name = "toolBarButton40";
            this.toolBarButton40.Text = "OK";
            // 
            // toolBarButton41
            // 
            this.toolBarButton41.Name = "toolBarButton41";
            this.toolBarButton41.Text = "Clear";
            // 
            // labCapTrxBin3
            // 
            labCapTrxBin3.Location = new System.Drawing.Point(2, 120);
            labCapTrxBin3.Name = "labCapTrxBin3";
            labCapTrxBin3.Size = new System.Drawing.Size(32, 16);
            labCapTrxBin3.Text = "Bin 3";
            // 
            // txtBoxTrxProdBin3
            // 
            this.txtBoxTrxProdBin3.Location = new System.Drawing.Point(34, 118);
            this.txtBoxTrxProdBin3.Name = "txtBoxTrxProdBin3";
            this.txtBoxTrxProdBin3.ReadOnly = true;
            this.txtBoxTrxProdBin3.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxProdBin3.TabIndex = 9;
            // 
            // txtBoxTrxBin3
            // 
            this.txtBoxTrxBin3.Location = new System.Drawing.Point(82, 118);
            this.txtBoxTrxBin3.Name = "txtBoxTrxBin3";
            this.txtBoxTrxBin3.Size = new System.Drawing.Size(46, 20);
            this.txtBoxTrxBin3.TabIndex = 10;
            this.txtBoxTrxBin3.TextChanged += new System.EventHandler(this.txtBoxTrxBin3_TextChanged);
            // 
            // panBinTrxAction3
            // 
            this.panBinTrxAction3.Controls.Add(this.toolBarBinTrxAction3);
            this.panBinTrxAction3.Location = new System.Drawing.Point(130, 116);
            this.panBinTrxAction3.Name = "panBinTrxAction3";
            this.panBinTrxAction3.Size = new System.Drawing.Size(102, 26);
            // 
            // toolBarBinTrxAction3
            // 
            this.toolBarBinTrxAction3.Buttons.Add(this.toolBarButton36);
            this.toolBarBinTrxAction3.Buttons.Add(this.toolBarButton39);
            this.toolBarBinTrxAction3.Divider = false;
            this.toolBarBinTrxAction3.DropDownArrows = false;
            this.toolBarBinTrxAction3.Name = "toolBarBinTrxAction3";
            this.toolBarBinTrxAction3.Size = new System.Drawing.Size(102, 26);
            this.toolBarBinTrxAction3.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarBinTrxAction3.Wrappable = false;
            this.toolBarBinTrxAction3.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarBinTrxAction3_ButtonClick);
            // 
            // toolBarButton36
            // 
            this.toolBarButton36.Name = "toolBarButton36";
            this.toolBarButton36.Text = "OK";
            // 
            // toolBarButton39
            // 
            this.toolBarButton39.Name = "toolBarButton39";
            this.toolBarButton39.Text = "Clear";
            // 
            // btnPreviousBinTransfer
            // 
            this.btnPreviousBinTransfer.Location = new System.Drawing.Point(2, 150);
            this.btnPreviousBinTransfer.Name = "btnPreviousBinTransfer";
            this.btnPreviousBinTransfer.Size = new System.Drawing.Size(50, 22);
            this.btnPreviousBinTransfer.TabIndex = 11;
            this.btnPreviousBinTransfer.Text = "Prev";
            this.btnPreviousBinTransfer.Click += new System.EventHandler(this.btnPreviousBinTransfer_Click);
            // 
            // btnBinTrxProdList
            // 
            this.btnBinTrxProdList.Location = new System.Drawing.Point(90, 150);
            this.btnBinTrxProdList.Name = "btnBinTrxProdList";
            this.btnBinTrxProdList.Size = new System.Drawing.Size(52, 22);
            this.btnBinTrxProdList.TabIndex = 12;
            this.btnBinTrxProdList.Text = "List";
            this.btnBinTrxProdList.Click += new System.EventHandler(this.btnBinTrxProdList_Click);
            // 
            // btnNextBinTransfer
            // 
            this.btnNextBinTransfer.Location = new System.Drawing.Point(180, 150);
            this.btnNextBinTransfer.Name = "btnNextBinTransfer";
            this.btnNextBinTransfer.Size = new System.Drawing.Size(50, 22);
            this.btnNextBinTransfer.TabIndex = 13;
            this.btnNextBinTransfer.Text = "Next";
            this.btnNextBinTransfer.Click += new System.EventHandler(this.btnNextBinTransfer_Click);
            // 
            // btnBinTrxMenu
            // 
            btnBinTrxMenu.Location = new System.Drawing.Point(2, 236);
            btnBinTrxMenu.Name = "btnBinTrxMenu";
            btnBinTrxMenu.Size = new System.Drawing.Size(72, 22);
            btnBinTrxMenu.TabIndex = 14;
            btnBinTrxMenu.Text = "Menu";
            // No btnBackMain field exists; this back-to-menu control takes its handler.
            btnBinTrxMenu.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // tabPageBinAssign
            // 
            this.tabPageBinAssign.Controls.Add(labCapAssignBin);
            this.tabPageBinAssign.Controls.Add(this.txtBoxScanBin);
            this.tabPageBinAssign.Controls.Add(this.picCleanBin);
            this.tabPageBinAssign.Controls.Add(labCapCleanBin);
            this.tabPageBinAssign.Controls.Add(labCapAssignCount);
            this.tabPageBinAssign.Controls.Add(this.txtBoxAssignCount);
            this.tabPageBinAssign.Controls.Add(labCapAssignTo);
            this.tabPageBinAssign.Controls.Add(this.PanBin1Sel);
            this.tabPageBinAssign.Controls.Add(this.PanBin2Sel);
            this.tabPageBinAssign.Controls.Add(this.PanBin3Sel);
            this.tabPageBinAssign.Controls.Add(this.btnPreviousBinAssign);
            this.tabPageBinAssign.Controls.Add(this.btnProdListAssign);
            this.tabPageBinAssign.Controls.Add(this.btnNextBinAssign);
            this.tabPageBinAssign.Controls.Add(btnBinAssignMenu);
            this.tabPageBinAssign.Location = new System.Drawing.Point(4, 22);
            this.tabPageBinAssign.Name = "tabPageBinAssign";
            this.tabPageBinAssign.Size = new System.Drawing.Size(232, 264);
            this.tabPageBinAssign.Text = "Bin Assign";
            // 
            // labCapAssignBin
            // 
            labCapAssignBin.Location = new System.Drawing.Point(2, 4);
            labCapAssignBin.Name = "labCapAssignBin";
            labCapAssignBin.Size = new System.Drawing.Size(30, 16);
            labCapAssignBin.Text = "Bin";
            // 
            // txtBoxScanBin
            // 
            this.txtBoxScanBin.Location = new System.Drawing.Point(34, 2);
            this.txtBoxScanBin.Name = "txtBoxScanBin";
            this.txtBoxScanBin.ReadOnly = true;
            this.txtBoxScanBin.Size = new System.Drawing.Size(116, 20);
            this.txtBoxScanBin.TabIndex = 1;
            // 
            // picCleanBin
            // 
            this.picCleanBin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCleanBin.Location = new System.Drawing.Point(156, 0);
            this.picCleanBin.Name = "picCleanBin";
            this.picCleanBin.Size = new System.Drawing.Size(24, 24);
            this.picCleanBin.Click += new System.EventHandler(this.picCleanBin_Click);
            // 
            // labCapCleanBin
            // 
            labCapCleanBin.Location = new System.Drawing.Point(182, 4);
            labCapCleanBin.Name = "labCapCleanBin";
            labCapCleanBin.Size = new System.Drawing.Size(48, 16);
            labCapCleanBin.Text = "Clean";
            labCapCleanBin.Click += new System.EventHandler(this.picCleanBin_Click);
            // 
            // labCapAssignCount
            // 
            labCapAssignCount.Location = new System.Drawing.Point(2, 30);
            labCapAssignCount.Name = "labCapAssignCount";
            labCapAssignCount.Size = new System.Drawing.Size(60, 16);
            labCapAssignCount.Text = "Products";
            // 
            // txtBoxAssignCount
            // 
            this.txtBoxAssignCount.Location = new System.Drawing.Point(64, 28);
            this.txtBoxAssignCount.Name = "txtBoxAssignCount";
            this.txtBoxAssignCount.ReadOnly = true;
            this.txtBoxAssignCount.Size = new System.Drawing.Size(50, 20);
            this.txtBoxAssignCount.TabIndex = 2;
            // 
            // labCapAssignTo
            // 
            labCapAssignTo.Location = new System.Drawing.Point(2, 54);
            labCapAssignTo.Name = "labCapAssignTo";
            labCapAssignTo.Size = new System.Drawing.Size(228, 16);
            labCapAssignTo.Text = "Assign scanned products to:";
            // 
            // PanBin1Sel
            // 
            this.PanBin1Sel.Controls.Add(labCapBin1Sel);
            this.PanBin1Sel.BackColor = System.Drawing.Color.White;
            this.PanBin1Sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanBin1Sel.Location = new System.Drawing.Point(4, 72);
            this.PanBin1Sel.Name = "PanBin1Sel";
            this.PanBin1Sel.Size = new System.Drawing.Size(224, 30);
            this.PanBin1Sel.Click += new System.EventHandler(this.PanBin1Sel_Click);
            // 
            // labCapBin1Sel
            // 
            labCapBin1Sel.Location = new System.Drawing.Point(34, 6);
            labCapBin1Sel.Name = "labCapBin1Sel";
            labCapBin1Sel.Size = new System.Drawing.Size(184, 16);
            labCapBin1Sel.Text = "Bin 1";
            labCapBin1Sel.Click += new System.EventHandler(this.PanBin1Sel_Click);
            // 
            // PanBin2Sel
            // 
            this.PanBin2Sel.Controls.Add(labCapBin2Sel);
            this.PanBin2Sel.BackColor = System.Drawing.Color.White;
            this.PanBin2Sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanBin2Sel.Location = new System.Drawing.Point(4, 106);
            this.PanBin2Sel.Name = "PanBin2Sel";
            this.PanBin2Sel.Size = new System.Drawing.Size(224, 30);
            this.PanBin2Sel.Click += new System.EventHandler(this.PanBin2Sel_Click);
            // 
            // labCapBin2Sel
            // 
            labCapBin2Sel.Location = new System.Drawing.Point(34, 6);
            labCapBin2Sel.Name = "labCapBin2Sel";
            labCapBin2Sel.Size = new System.Drawing.Size(184, 16);
            labCapBin2Sel.Text = "Bin 2";
            labCapBin2Sel.Click += new System.EventHandler(this.PanBin2Sel_Click);
            // 
            // PanBin3Sel
            // 
            this.PanBin3Sel.Controls.Add(labCapBin3Sel);
            this.PanBin3Sel.BackColor = System.Drawing.Color.White;
            this.PanBin3Sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanBin3Sel.Location = new System.Drawing.Point(4, 140);
            this.PanBin3Sel.Name = "PanBin3Sel";
            this.PanBin3Sel.Size = new System.Drawing.Size(224, 30);
            this.PanBin3Sel.Click += new System.EventHandler(this.PanBin3Sel_Click);
            // 
            // labCapBin3Sel
            // 
            labCapBin3Sel.Location = new System.Drawing.Point(34, 6);
            labCapBin3Sel.Name = "labCapBin3Sel";
            labCapBin3Sel.Size = new System.Drawing.Size(184, 16);
            labCapBin3Sel.Text = "Bin 3";
            labCapBin3Sel.Click += new System.EventHandler(this.PanBin3Sel_Click);
            // 
            // btnPreviousBinAssign
            // 
            this.btnPreviousBinAssign.Location = new System.Drawing.Point(2, 178);
            this.btnPreviousBinAssign.Name = "btnPreviousBinAssign";
            this.btnPreviousBinAssign.Size = new System.Drawing.Size(50, 22);
            this.btnPreviousBinAssign.TabIndex = 3;
            this.btnPreviousBinAssign.Text = "Prev";
            this.btnPreviousBinAssign.Click += new System.EventHandler(this.btnPreviousBinAssign_Click);
            // 
            // btnProdListAssign
            // 
            this.btnProdListAssign.Location = new System.Drawing.Point(90, 178);
            this.btnProdListAssign.Name = "btnProdListAssign";
            this.btnProdListAssign.Size = new System.Drawing.Size(52, 22);
            this.btnProdListAssign.TabIndex = 4;
            this.btnProdListAssign.Text = "List";
            this.btnProdListAssign.Click += new System.EventHandler(this.btnProdListAssign_Click);
            // 
            // btnNextBinAssign
            // 
            this.btnNextBinAssign.Location = new System.Drawing.Point(180, 178);
            this.btnNextBinAssign.Name = "btnNextBinAssign";
            this.btnNextBinAssign.Size = new System.Drawing.Size(50, 22);
            this.btnNextBinAssign.TabIndex = 5;
            this.btnNextBinAssign.Text = "Next";
            this.btnNextBinAssign.Click += new System.EventHandler(this.btnNextBinAssign_Click);
            // 
            // btnBinAssignMenu
            // 
            btnBinAssignMenu.Location = new System.Drawing.Point(2, 236);
            btnBinAssignMenu.Name = "btnBinAssignMenu";
            btnBinAssignMenu.Size = new System.Drawing.Size(72, 22);
            btnBinAssignMenu.TabIndex = 6;
            btnBinAssignMenu.Text = "Menu";
            // No btnBackMain field exists; this back-to-menu control takes its handler.
            btnBinAssignMenu.Click += new System.EventHandler(this.btnBackMain_Click);
            // 
            // contextMenuBatch
            // 
            this.contextMenuBatch.MenuItems.Add(this.menuEmpty1);
            this.contextMenuBatch.MenuItems.Add(this.menuItBatchSelect);
            this.contextMenuBatch.MenuItems.Add(this.menuEmpty2);
            this.contextMenuBatch.MenuItems.Add(this.menuShowOrders);
            this.contextMenuBatch.MenuItems.Add(this.menuEmpty3);
            this.contextMenuBatch.MenuItems.Add(this.menuItScanHistory);
            this.contextMenuBatch.MenuItems.Add(this.menuEmpty4);
            this.contextMenuBatch.MenuItems.Add(this.menuItCancelBatch);
            this.contextMenuBatch.MenuItems.Add(this.menuEmpty5);
            this.contextMenuBatch.MenuItems.Add(this.menuReconnect);
            // 
            // menuEmpty1
            // 
            this.menuEmpty1.Text = "-";
            // 
            // menuItBatchSelect
            // 
            this.menuItBatchSelect.Text = "Batch List";
            this.menuItBatchSelect.Click += new System.EventHandler(this.menuItBatchSelect_Click);
            // 
            // menuEmpty2
            // 
            this.menuEmpty2.Text = "-";
            // 
            // menuShowOrders
            // 
            this.menuShowOrders.Text = "Show Orders";
            this.menuShowOrders.Click += new System.EventHandler(this.menuShowOrders_Click);
            // 
            // menuEmpty3
            // 
            this.menuEmpty3.Text = "-";
            // 
            // menuItScanHistory
            // 
            this.menuItScanHistory.Text = "Scan History";
            this.menuItScanHistory.Click += new System.EventHandler(this.menuItScanHistory_Click);
            // 
            // menuEmpty4
            // 
            this.menuEmpty4.Text = "-";
            // 
            // menuItCancelBatch
            // 
            this.menuItCancelBatch.Text = "Cancel Batch";
            this.menuItCancelBatch.Click += new System.EventHandler(this.menuItCancelBatch_Click);
            // 
            // menuEmpty5
            // 
            this.menuEmpty5.Text = "-";
            // 
            // menuReconnect
            // 
            this.menuReconnect.Text = "Reconnect";
            this.menuReconnect.Click += new System.EventHandler(this.menuReconnect_Click);
            // 
            // contextMenuPicking
            // 
            this.contextMenuPicking.MenuItems.Add(this.menuPickBlank1);
            this.contextMenuPicking.MenuItems.Add(this.menuItBackMainPicking);
            this.contextMenuPicking.MenuItems.Add(this.menuPickBlank2);
            this.contextMenuPicking.MenuItems.Add(this.menuItCancelPicking);
            this.contextMenuPicking.MenuItems.Add(this.menuPickBlank3);
            this.contextMenuPicking.MenuItems.Add(this.menuPickReconnect);
            // 
            // menuPickBlank1
            // 
            this.menuPickBlank1.Text = "-";
            // 
            // menuItBackMainPicking
            // 
            this.menuItBackMainPicking.Text = "Picking List";
            this.menuItBackMainPicking.Click += new System.EventHandler(this.menuItBackMainPicking_Click);
            // 
            // menuPickBlank2
            // 
            this.menuPickBlank2.Text = "-";
            // 
            // menuItCancelPicking
            // 
            this.menuItCancelPicking.Text = "Cancel Picking";
            this.menuItCancelPicking.Click += new System.EventHandler(this.menuItCancelPicking_Click);
            // 
            // menuPickBlank3
            // 
            this.menuPickBlank3.Text = "-";
            // 
            // menuPickReconnect
            // 
            this.menuPickReconnect.Text = "Reconnect";
            this.menuPickReconnect.Click += new System.EventHandler(this.menuReconnect_Click);
            // 
            // FrmScanMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.tabCtrlMain);
            this.Name = "FrmScanMain";
            this.Text = "Scan";
            this.Activated += new System.EventHandler(this.FrmScanMain_Activated);
            this.Closed += new System.EventHandler(this.FrmScanMain_Closed);
            this.Deactivate += new System.EventHandler(this.FrmScanMain_Deactivate);
            this.Resize += new System.EventHandler(this.FrmScanMain_Resize);
            this.tabCtrlMain.ResumeLayout(false);
            this.tabPageLogin.ResumeLayout(false);
            this.tabPageMenu.ResumeLayout(false);
            this.panGeneral.ResumeLayout(false);
            this.panReception.ResumeLayout(false);
            this.panInventory.ResumeLayout(false);
            this.panCeuillette.ResumeLayout(false);
            this.panReturn.ResumeLayout(false);
            this.panStockCheck.ResumeLayout(false);
            this.panBinLocations.ResumeLayout(false);
            this.tabPageBatch.ResumeLayout(false);
            this.panNewBatch.ResumeLayout(false);
            this.panPickRef.ResumeLayout(false);
            this.panPickBut.ResumeLayout(false);
            this.panBatchRecepGrid.ResumeLayout(false);
            this.panToolBx.ResumeLayout(false);
            this.panMenu.ResumeLayout(false);
            this.tabPageTreeV.ResumeLayout(false);
            this.panTreeView.ResumeLayout(false);
            this.panTreeHead.ResumeLayout(false);
            this.tabCtrlTView.ResumeLayout(false);
            this.panOptBut.ResumeLayout(false);
            this.panBatchOptbtn.ResumeLayout(false);
            this.tPageScanFound.ResumeLayout(false);
            this.tPageScanNotFound.ResumeLayout(false);
            this.tPageScanNew.ResumeLayout(false);
            this.tabPageInv.ResumeLayout(false);
            this.tabPageReturnDet.ResumeLayout(false);
            this.tabPageRecept.ResumeLayout(false);
            this.pantoolBarRecSup.ResumeLayout(false);
            this.pantoolBarRecOrders.ResumeLayout(false);
            this.panClearPackSlp.ResumeLayout(false);
            this.tabPageSelectSup.ResumeLayout(false);
            this.pantoolBarOpt.ResumeLayout(false);
            this.tabPageOrder.ResumeLayout(false);
            this.tabPagePhysInv.ResumeLayout(false);
            this.panFreeCount.ResumeLayout(false);
            this.panFullCycleCnt.ResumeLayout(false);
            this.panPartialCycleCnt.ResumeLayout(false);
            this.panInvBackMenu.ResumeLayout(false);
            this.tabPageInvParams.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panInvMenu.ResumeLayout(false);
            this.tabPageSearchLine.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.tabPageProduct.ResumeLayout(false);
            this.panProdOpt.ResumeLayout(false);
            this.tabPickDet.ResumeLayout(false);
            this.panPDOptbtn.ResumeLayout(false);
            this.tabGrdPickDet.ResumeLayout(false);
            this.tabPickAdjStock.ResumeLayout(false);
            this.tabPageReturn.ResumeLayout(false);
            this.buttonNewReturn.ResumeLayout(false);
            this.buttonExistingReturn.ResumeLayout(false);
            this.panelReturnContainerForToolbar.ResumeLayout(false);
            this.panReturnMenu.ResumeLayout(false);
            this.tabPageCreateReturn.ResumeLayout(false);
            this.panelContainerNewReturn.ResumeLayout(false);
            this.buttonCancel.ResumeLayout(false);
            this.tabPageSearchReturn.ResumeLayout(false);
            this.panelSupplierReturnBatchesContainer.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.buttonSearchReturnCancel.ResumeLayout(false);
            this.tabPageStockCheck.ResumeLayout(false);
            this.panel74.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPageBinOptions.ResumeLayout(false);
            this.panAssignProduct.ResumeLayout(false);
            this.panBinLoccationTransfer.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.tabPageBinTransfer.ResumeLayout(false);
            this.panBinTrxAction1.ResumeLayout(false);
            this.panBinTrxAction2.ResumeLayout(false);
            this.panBinTrxAction3.ResumeLayout(false);
            this.tabPageBinAssign.ResumeLayout(false);
            this.PanBin1Sel.ResumeLayout(false);
            this.PanBin2Sel.ResumeLayout(false);
            this.PanBin3Sel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
