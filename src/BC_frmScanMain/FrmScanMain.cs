/*
 * Declares the state of the main scanning form as fields and constants only, with no executable
 * logic. It holds a fixed set of integer page identifiers, version and Win32 error-code constants,
 * and per-form session counters and flags. It also holds the Symbol.Barcode reader objects, the
 * typed dmScan data tables, the Windows Forms controls and native imports from coredll.dll. The
 * typed tables are static, so one set is shared by every instance of the form and is reachable
 * through the class name, while most counters and controls belong to each instance. Apart from the
 * constants and the disposed flag's initialiser, each field starts at its language default (null,
 * zero or false). The imports cover device capabilities, mouse capture, named events with their
 * handle cleanup, and window lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Symbol.Barcode;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using PelbeTor.dm;
using BC_DeviceSocket;
using dmScan = PelbeTor.dm.dmScan;
using DataColumn = System.Data.DataColumn;

namespace BC_frmScanMain
{
	/// <summary>
	/// Summary description for FrmScanMain.
	/// </summary>
	public partial class FrmScanMain : System.Windows.Forms.Form
	{
		#region Class Constants

		/// <summary>
		/// Page identifiers run from 0 to 21 in steps of one, and each value is used exactly once,
		/// giving 22 pages. Any code that tells pages apart by these numbers could not separate two
		/// pages that shared a value, so a new page needs an unused value; 22 is the next free one.
		/// As private constants they are fixed at compile time and cannot change at runtime.
		/// </summary>
		private const int PAGE_LOGIN = 0;
		private const int PAGE_MENU = 1;
		private const int PAGE_BATCH_SELECT = 2;
		private const int PAGE_TREE = 3;
		private const int PAGE_CREA_RECEPT = 4;
		private const int PAGE_SELECT_SUP = 5;
		private const int PAGE_SELECT_ORDER = 6;
		private const int PAGE_PHYS_INV = 7;
		private const int PAGE_PHYS_INV_PARAM = 8;
		private const int PAGE_SEARCH_LINE = 9;
		private const int PAGE_SEARCH_PROD = 10;
		private const int PAGE_PICK_DETAIL = 11;
		private const int PAGE_GRID_PICK_DETAIL = 12;
		private const int PAGE_PICK_ADJ_STOCK = 13;
		private const int PAGE_RETURN_SELECT = 14;
		private const int PAGE_CREATE_RETURN = 15;
		private const int PAGE_RETURN_SEARCH = 16;
		private const int PAGE_STOCK_CHECK = 17;
		private const int PAGE_STOCK_DETAIL = 18;
		private const int PAGE_BIN = 19;
		private const int PAGE_BIN_TRANSFER = 20;
		/// <summary>
		/// PAGE_BIN_ASSIGN holds the highest value, 21. Counting from PAGE_LOGIN at 0, that makes
		/// 22 identifiers in total.
		/// </summary>
		private const int PAGE_BIN_ASSIGN = 21;

		/// <summary>
		/// This is a public const, so any other assembly that reads JScanVersion copies the string
		/// into its own compiled code. After this value changes, every referencing assembly has to
		/// be rebuilt before it reports the new string.
		/// </summary>
		public const string JScanVersion = "22.2";

		/// <summary>
		/// This is a compile-time double, so any comparison against it is a floating-point
		/// comparison. For example, an integer length of 5 compares below it and 6 compares above
		/// it; no whole number equals it.
		/// </summary>
		private const double maxLength = 5.5;

		/// <summary>
		/// 183 is the Win32 code reported when CreateEvent is given the name of an event that
		/// already exists. Because the CreateEvent import below sets SetLastError,
		/// Marshal.GetLastWin32Error can be compared with this value right after that call. The
		/// constant is internal, so only code in this assembly can see it.
		/// </summary>
		internal const int ERROR_ALREADY_EXISTS = 183;
		#endregion

		#region Class Properties

		/// <summary>
		/// These are public instance fields with no accessor logic. Any class holding a reference
		/// to the form can read or overwrite FBatchNo, FUserStoreNo, FStoreSelected and FManualQty
		/// directly, with no range check. Each reads 0 until assigned, so a stored 0 cannot be told
		/// apart from a value that was never set.
		/// </summary>
		public int FBatchNo;
		public int FUserStoreNo;
		public int FStoreSelected;
		public int FManualQty;
		/// <summary>
		/// FConfigFile has no initialiser, so it is null rather than an empty string until a value
		/// is assigned. Calling a string method on it before then throws NullReferenceException.
		/// </summary>
		string FConfigFile;
		/// <summary>
		/// FPort is a private int that starts at 0, the same value a default int has.
		/// </summary>
		private int FPort;
		/// <summary>
		/// FSupNo starts at 0, so a stored 0 is indistinguishable from a never-assigned value.
		/// </summary>
		int FSupNo;
		/// <summary>
		/// FLoadFullTree, FLoadFullTreeMaxSeq and FLoadFullTreeSeq are instance fields, so their
		/// values persist between calls on the same form instead of resetting per call. Separate
		/// form instances do not share them. Both ints start at 0 and the bool starts false.
		/// </summary>
		bool FLoadFullTree;
		int FLoadFullTreeMaxSeq;
		int FLoadFullTreeSeq;
		/// <summary>
		/// FInternTreeBuild, FSendingProcess and FIsReturn are plain bools starting false. They
		/// carry no locking, so if two threads read and write them, nothing here orders those
		/// accesses.
		/// </summary>
		bool FInternTreeBuild;
		bool FSendingProcess;
		bool FIsReturn;
		/// <summary>
		/// The type of FPickingListSorting is declared outside this class. As a field it starts at
		/// that type's default: value 0 if it is an enum, or null if it is a class.
		/// </summary>
		PickingListSorting FPickingListSorting;
		/// <summary>
		/// This PowerMonitoring reference is null until assigned. Any member call on it before then
		/// throws NullReferenceException.
		/// </summary>
		BC_PowerMonitoring.PowerMonitoring PowerMon;
		private bool disposed = false;

		/// <summary>
		/// FScanEnabled is a public bool, so outside code can switch it directly without going
		/// through any method of the form. It starts false.
		/// </summary>
		public bool FScanEnabled;
		/// <summary>
		/// bSkipMaxLen is private, unlike FScanEnabled, so only members of this class can change
		/// it. It starts false.
		/// </summary>
		private bool bSkipMaxLen;
		/// <summary>
		/// MyReader and MyReaderData are both explicitly null on construction. In the
		/// Symbol.Barcode API, a ReaderData instance is what a Reader read request fills with the
		/// decoded result. Both objects therefore have to exist before a scan result can be
		/// delivered into them.
		/// </summary>
		Reader MyReader = null;
		ReaderData MyReaderData = null;
		/// <summary>
		/// frmWait is a public reference to a separate form, null until created. Because it is
		/// public, any class with access to this form can show, hide or replace it.
		/// </summary>
		public BC_frmWaitingProcess.frmWaitingProcess frmWait;
		/// <summary>
		/// The NotifyEvents type is declared outside this class. As a field, notifyCommEvent starts
		/// at that type's default value.
		/// </summary>
		private NotifyEvents notifyCommEvent;
		/// <summary>
		/// notifyCommData is typed as Object, so reading it back needs a cast to whatever was
		/// stored there. A cast to the wrong type throws InvalidCastException, and casting a null
		/// value to a reference type simply yields null.
		/// </summary>
		private Object notifyCommData;
		#endregion
		#region GUI Object Definition
		/// <summary>
		/// The control fields from here to the end are private instance references, with one
		/// exception noted below. Each is null until the control is created and assigned, so
		/// accessing a member of one earlier throws NullReferenceException. Windows Forms controls
		/// may only be touched on the thread that created them.
		/// </summary>
		private System.Windows.Forms.StatusBar statusBar;
		/// <summary>
		/// Parts, its five DataColumn references and dataParts are declared together here. In
		/// ADO.NET a DataColumn can belong to only one DataTable, and a DataTable to only one
		/// DataSet, at a time. Adding either to a second owner while still attached to the first
		/// throws ArgumentException.
		/// </summary>
		private System.Data.DataTable Parts;
		private System.Data.DataColumn Line_codeField;
		private System.Data.DataColumn Item_codeField;
		private System.Data.DataColumn QtyField;
		private System.Data.DataSet dataParts;
		private System.Data.DataColumn DescField;
		private System.Data.DataColumn binField;
		private System.Windows.Forms.TabPage tabPageLogin;
		private System.Windows.Forms.Label labPasswordTxt;
		private System.Windows.Forms.Label labScanNumber;
		private System.Windows.Forms.Label labScanNbTxt;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.TextBox edPassword;
		private System.Windows.Forms.TextBox edLogName;
		private System.Windows.Forms.TabPage tabPageBatch;
		private System.Windows.Forms.Button btnSelectBatch;
		/// <summary>
		/// This instance field has the same name as the dmScan alias, and its type is the aliased
		/// type. Inside the class, the C# same-name-and-type rule lets dmScan.X reach either an
		/// instance member of this object or a static or nested member of PelbeTor.dm.dmScan. The
		/// field is null until assigned.
		/// </summary>
		private PelbeTor.dm.dmScan dmScan;
		private System.Windows.Forms.Label labUser;
		private System.Windows.Forms.TabPage tabPageTreeV;
		private System.Windows.Forms.ContextMenu contextMenuBatch;
		private System.Windows.Forms.MenuItem menuItCancelBatch;
		private System.Windows.Forms.MenuItem menuItScanHistory;
		private System.Windows.Forms.MenuItem menuItBatchSelect;

		/// <summary>
		/// ActiveBatchTable is public and per instance, unlike the static tables that follow. Each
		/// form holds its own reference, and outside code can replace it without affecting other
		/// forms.
		/// </summary>
		public PelbeTor.dm.dmScan.UpcActiveBatchDataTable ActiveBatchTable;
		/// <summary>
		/// These tables are static, so each field exists once per process and is shared by all
		/// instances of the form and any code writing FrmScanMain.UpcBatchTable and the like.
		/// Assigning a new table through one path replaces it for every reader. The reference stays
		/// alive until cleared or the process ends, not when a form is disposed.
		/// </summary>
		public static PelbeTor.dm.dmScan.MultiProdSelDataTable MultiProdSelTable;
		/// <summary>
		/// MultiProdSelTable and MultiProdSearchTable share one typed table class but are
		/// independent fields. If both are given the same object, a row added through one name
		/// shows up through the other; separate objects keep the same schema but separate rows.
		/// </summary>
		public static PelbeTor.dm.dmScan.MultiProdSelDataTable MultiProdSearchTable;
		public static PelbeTor.dm.dmScan.UpcBatchDataTable UpcBatchTable;
		public static PelbeTor.dm.dmScan.UpcBatchDetailDataTable BatchDetailTable;
		public static PelbeTor.dm.dmScan.UpcPickingDetailDataTable PickDetailTable;
		public static PelbeTor.dm.dmScan.ReturnBatchDataTable ReturnBatchDataTable;
		public static PelbeTor.dm.dmScan.SupSelectDataTable SupplierSelectTable;
		public static PelbeTor.dm.dmScan.OrderSelectDataTable OrderSelectTable;
		/// <summary>
		/// OrderSelectTable, MultiOrderSelectTable and ShowOrdersTable are three fields of one
		/// typed table class. They may hold three distinct tables or all refer to the same
		/// instance, depending purely on what is assigned to them.
		/// </summary>
		public static PelbeTor.dm.dmScan.OrderSelectDataTable MultiOrderSelectTable;
		public static PelbeTor.dm.dmScan.OrderSelectDataTable ShowOrdersTable;
		public static PelbeTor.dm.dmScan.InvLineDataTable InvLineTable;
		/// <summary>
		/// InvLineParamTable has the same type as InvLineTable, so rows of either table fit the
		/// other's schema. The two stay separate unless the same object is assigned to both.
		/// </summary>
		public static PelbeTor.dm.dmScan.InvLineDataTable InvLineParamTable;
		public static PelbeTor.dm.dmScan.LineSelectedDataTable LineSelectTable;
		public static PelbeTor.dm.dmScan.StoreListDataTable StoreListTable;
		public static PelbeTor.dm.dmScan.DbListDataTable DbListTable;
		/// <summary>
		/// UpcProdInvTable is the last of the static tables and, like the rest, is null until
		/// assigned. Reading its Rows before then throws NullReferenceException.
		/// </summary>
		public static PelbeTor.dm.dmScan.UpcProdInvDataTable UpcProdInvTable;
		

		/// <summary>
		/// A ToolBarButton is not a Control and raises no Click event of its own. The ToolBar that
		/// owns it raises ButtonClick, and ToolBarButtonClickEventArgs.Button identifies which
		/// button was pressed, so a handler tells buttons apart by reference.
		/// </summary>
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.Windows.Forms.ToolBarButton toolBarButton8;
		private System.Windows.Forms.ToolBarButton toolBarButton9;
		private System.Windows.Forms.Panel panToolBx;
		private System.Windows.Forms.ToolBar toolBarBatchOpt;
		private System.Windows.Forms.ToolBarButton tbBtnBatchInfo;
		private System.Windows.Forms.ToolBarButton tbBtnBatchRefresh;
		private System.Windows.Forms.Panel panTreeHead;
		private System.Windows.Forms.Panel panBatchOptbtn;
		private System.Windows.Forms.ToolBar toolBarTreeVOpt;
		private System.Windows.Forms.ToolBarButton btnAdd;
		private System.Windows.Forms.ToolBarButton btnRefreshTree;
		private System.Windows.Forms.ToolBarButton btnPick;
		private System.Windows.Forms.Label labTvDateUser;
		private System.Windows.Forms.Label labTvBatchStore;
		private System.Windows.Forms.TabPage tabPageMenu;
		private System.Windows.Forms.Panel panReception;
		private System.Windows.Forms.Label labReception;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panSeparator1;
		private System.Windows.Forms.Panel panTreeView;
		/// <summary>
		/// tViewParts is the only public control field in the class, so other classes can reach
		/// this TreeView and its Nodes collection directly. They are still bound by the rule that
		/// the control may only be modified on its creating thread, or through Control.Invoke.
		/// </summary>
		public System.Windows.Forms.TreeView tViewParts;
		private System.Windows.Forms.Panel panInventory;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panSeparator4;
		private System.Windows.Forms.Panel panCeuillette;
		private System.Windows.Forms.Panel panBinLocations;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBoxBin2;
		private System.Windows.Forms.Label labPicking;
		private System.Windows.Forms.Label labBin;
		private System.Windows.Forms.Panel paSeparator3;
		private System.Windows.Forms.Panel paSeparator7;
		private System.Windows.Forms.Panel panGeneral;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label labGeneral;
		private System.Windows.Forms.PictureBox pictureBoxGen;
		private System.Windows.Forms.PictureBox pictureBoxPick;
		private System.Windows.Forms.PictureBox pictureBoxInv;
		private System.Windows.Forms.PictureBox pictureBoxRecep;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panExistBatch;
		private System.Windows.Forms.PictureBox picExistRec;
		private System.Windows.Forms.Label labExistBatch;
		private System.Windows.Forms.Panel panBatchSep3;
		private System.Windows.Forms.Panel panBatchSep2;
		private System.Windows.Forms.Panel panMenu;
		private System.Windows.Forms.PictureBox PicMenu;
		private System.Windows.Forms.Label labPrevmenu;
		private System.Windows.Forms.Panel panBatchSep1;
		private System.Windows.Forms.Label labSelectCateg;
		private System.Windows.Forms.TabPage tabPageRecept;
		private System.Windows.Forms.Panel panReceptSelect;
		private System.Windows.Forms.Label labRecSup;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel pantoolBarRecSup;
		private System.Windows.Forms.ToolBar toolBarRecSup;
		private System.Windows.Forms.ToolBarButton tBtnSearchSup;
		private System.Windows.Forms.ToolBarButton tBtnOkSup;
		private System.Windows.Forms.ToolBarButton tBtnClearSup;
		private System.Windows.Forms.TextBox edRecSup;
		private System.Windows.Forms.Panel pantoolBarRecOrders;
		private System.Windows.Forms.ToolBar toolBarRecOrders;
		private System.Windows.Forms.ToolBarButton tBtnSearchOrders;
		private System.Windows.Forms.ToolBarButton tBtnOkOrders;
		private System.Windows.Forms.ToolBarButton tBtnClearOrders;
		private System.Windows.Forms.TextBox edRecOrders;
		private System.Windows.Forms.Label labRecOrders;
		private System.Windows.Forms.Panel panel8;
		/// <summary>
		/// A DataGrid keeps no rows of its own; it displays whatever object its DataSource refers
		/// to. Changing rows in the bound table shows up in the grid, and pointing DataSource at a
		/// different table replaces what is shown.
		/// </summary>
		private System.Windows.Forms.DataGrid dbGridOrderSelect;
		private System.Windows.Forms.Panel panReceptButs;
		private System.Windows.Forms.Label labPackSlp;
		private System.Windows.Forms.Panel panClearPackSlp;
		private System.Windows.Forms.ToolBar toolBarClearPackSlip;
		private System.Windows.Forms.ToolBarButton toolBarbtnClearPkSlp;
		private System.Windows.Forms.TextBox edPackSlip;
		private System.Windows.Forms.Button btnReceptMenu;
		private System.Windows.Forms.Button btnReceptConfirm;
		private System.Windows.Forms.TabPage tabPageSelectSup;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Button btnCancelSup;
		private System.Windows.Forms.Button btnSelectSup;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.DataGrid dbGridSupSel;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel pantoolBarOpt;
		private System.Windows.Forms.ToolBar toolBarSupSearch;
		private System.Windows.Forms.ToolBarButton tBtnSupOk;
		private System.Windows.Forms.ToolBarButton tBtnSupCancel;
		private System.Windows.Forms.TextBox edSearchSup;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TabPage tabPageOrder;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Button btnOrderCancel;
		private System.Windows.Forms.Button btnOrderSelect;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.DataGrid dbGridMultiOrderSelect;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label labOrderSupSel;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// This TabControl is a separate object from tabCtrlMain, declared at the end of the list.
		/// Each TabControl has its own TabPages collection and its own SelectedIndex.
		/// </summary>
		private System.Windows.Forms.TabControl tabCtrlTView;
		private System.Windows.Forms.TabPage tPageScanFound;
		private System.Windows.Forms.Label labScanQty;
		/// <summary>
		/// TextBox contents are text, so any number typed here has to be parsed. int.Parse throws
		/// FormatException on non-numeric input and OverflowException beyond 2147483647, whereas
		/// int.TryParse returns false in both cases.
		/// </summary>
		private System.Windows.Forms.TextBox edScanQty;
		private System.Windows.Forms.Label labTotalQty;
		private System.Windows.Forms.TextBox edTotalQty;
		private System.Windows.Forms.TabPage tPageScanNotFound;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edNotFndQty;
		private System.Windows.Forms.TabPage tPageScanNew;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox edNewUpc;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox edNewQty;
		private System.Windows.Forms.Panel panOptBut;
		private System.Windows.Forms.ToolBar toolBarOptBut;
		private System.Windows.Forms.ToolBarButton btnRefresh;
		private System.Windows.Forms.ToolBarButton btnDeleteProd;
		private System.Windows.Forms.ToolBarButton btnModifItem;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Panel panBtnVersion;
		private System.Windows.Forms.Button btndNewCancel;
		private System.Windows.Forms.Button btnNewOk;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox edNewDescription;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edNewItem;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox edNewLine;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnCancelNFoundprod;
		private System.Windows.Forms.Button btnOkNFoundprod;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox edNotFndDescription;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox edNotFndItem;
		private System.Windows.Forms.Label labNewLine;
		private System.Windows.Forms.TextBox edNotFndLine;
		/// <summary>
		/// A MenuItem raises Click only when its menu is shown and the item is chosen. Adding one
		/// MenuItem object to two menus at once is not supported by Windows Forms.
		/// </summary>
		private System.Windows.Forms.MenuItem menuShowOrders;
		private System.Windows.Forms.TabPage tabPagePhysInv;
		private System.Windows.Forms.Panel panPartialCycleCnt;
		private System.Windows.Forms.PictureBox picPartialCycleCnt;
		private System.Windows.Forms.Label labPartialCount;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panFullCycleCnt;
		private System.Windows.Forms.PictureBox pictFullCyleCnt;
		private System.Windows.Forms.Label labFullCycleCount;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panInvBackMenu;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.Label labMenu;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Label labPhysCountHead;
		private System.Windows.Forms.Panel panFreeCount;
		private System.Windows.Forms.PictureBox picFreeCnt;
		private System.Windows.Forms.Label labFreeCount;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.TabPage tabPageInvParams;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton10;
		private System.Windows.Forms.ToolBarButton toolBarButton11;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Label labInvLineCode;
		private System.Windows.Forms.Panel pansepLinPar;
		private System.Windows.Forms.Panel panInvMenu;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Label labCycleHeader;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.ToolBar tBarInvLineCode;
		private System.Windows.Forms.ToolBarButton tbBtnInvSearch;
		private System.Windows.Forms.ToolBarButton tbBtnInvOk;
		private System.Windows.Forms.ToolBarButton tbBtnInvClear;
		private System.Windows.Forms.TextBox edCycCntLine;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.DataGrid dbGridCycCount;
		private System.Windows.Forms.Button btnCreateCycCount;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TabPage tabPageSearchLine;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.ToolBar tbLineSearch;
		private System.Windows.Forms.ToolBarButton tbBtnLineOk;
		private System.Windows.Forms.ToolBarButton tbBtnLineClear;
		private System.Windows.Forms.TextBox edSearchLine;
		private System.Windows.Forms.Button btnCancelLine;
		private System.Windows.Forms.Panel panel39;
		private System.Windows.Forms.DataGrid dbGridLines;
		private System.Windows.Forms.Button btnSelectLine;
		private System.Windows.Forms.Panel panel38;
		private System.Windows.Forms.TabPage tabPageInv;
		private System.Windows.Forms.Label labTotalScanned;
		/// <summary>
		/// btnConfCumul follows the same toolbar rule noted above: its press is reported through
		/// its owning ToolBar's ButtonClick event.
		/// </summary>
		private System.Windows.Forms.ToolBarButton btnConfCumul;
		private System.Windows.Forms.TabPage tabPageProduct;
		private System.Windows.Forms.Panel panBottom;
		private System.Windows.Forms.Button btnCancelProd;
		private System.Windows.Forms.Button btnAddProd;
		private System.Windows.Forms.Panel panSelProdOpt;
		private System.Windows.Forms.Panel panProdOpt;
		private System.Windows.Forms.ToolBar tbProdFind;
		private System.Windows.Forms.ToolBarButton tbBtnProdSearch;
		private System.Windows.Forms.TextBox edProduct;
		private System.Windows.Forms.Panel panGrid;
		private System.Windows.Forms.DataGrid dbGridProductSearch;
		private System.Windows.Forms.Label labUpc;
		private System.Windows.Forms.Label labProd;
		private System.Windows.Forms.Label labProdSearchMsg;
		private System.Windows.Forms.Label labInvQtyScan;
		private System.Windows.Forms.TextBox edInvQtyScan;
		private System.Windows.Forms.Label lblProdID;
		private System.Windows.Forms.Label lblProdIDLabel;
		private System.Windows.Forms.Label lavInvLastScan;
		private System.Windows.Forms.Label lavInvLastScanItem;
		private System.Windows.Forms.Panel pnlDBNames;
		private System.Windows.Forms.Label lblJMSDBName;
		private System.Windows.Forms.Label lblExtDBName;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ToolBarButton toolBarButton12;
		private System.Windows.Forms.ToolBarButton toolBarButton13;
		private System.Windows.Forms.Panel panNewBatch;
		private System.Windows.Forms.PictureBox picNewRecept;
		private System.Windows.Forms.Label labNewBatch;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Panel panel41;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.PictureBox pictureBox16;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.PictureBox pictureBox17;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.Panel panel47;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Panel panel48;
		private System.Windows.Forms.DataGrid dataGrid3;
		private System.Windows.Forms.Panel panel49;
		private System.Windows.Forms.ToolBar toolBar2;
		private System.Windows.Forms.ToolBarButton toolBarButton16;
		private System.Windows.Forms.Panel panPickRef;
		private System.Windows.Forms.TextBox edBatchRefPick;
		private System.Windows.Forms.Label labBatchRefPick;
		private System.Windows.Forms.Panel panBatchSep4;
		private System.Windows.Forms.Panel panPickBut;
		private System.Windows.Forms.ToolBar toolBarPickBut;
		private System.Windows.Forms.ToolBarButton btnPickClear;
		private System.Windows.Forms.Panel panBatchRecepGrid;
		private System.Windows.Forms.DataGrid dbGridBatch;
		private System.Windows.Forms.Panel panBatchSep5;
		private System.Windows.Forms.TabPage tabPickDet;
		private System.Windows.Forms.Panel panPickDet;
		private System.Windows.Forms.Panel panPDSep1;
		private System.Windows.Forms.Label labPDHdr;
		private System.Windows.Forms.Panel panPDOrder;
		private System.Windows.Forms.Label labPDOrder;
		private System.Windows.Forms.PictureBox picPDOrder;
		private System.Windows.Forms.Panel panPDGrid;
		private System.Windows.Forms.Label labPDRefNo;
		private System.Windows.Forms.Panel panPDBottom;
		private System.Windows.Forms.TextBox txtPDQty;
		private System.Windows.Forms.Label labPDQty;
		private System.Windows.Forms.Button butPDInvSB;
		private System.Windows.Forms.Button butPDBO;
		private System.Windows.Forms.Button butPDAdjStock;
		private System.Windows.Forms.Panel panPDOptbtn;
		private System.Windows.Forms.ToolBar toolBarPDOpt;
		private System.Windows.Forms.ToolBarButton btnPDMenu;
		private System.Windows.Forms.Button butPDListProds;
		private System.Windows.Forms.Button butPDNextProd;
		private System.Windows.Forms.Button butPDPrevProd;
		private System.Windows.Forms.ContextMenu contextMenuPicking;
		private System.Windows.Forms.MenuItem menuItCancelPicking;
		private System.Windows.Forms.MenuItem menuItBackMainPicking;
		#region Picking Detail Grid
		private System.Windows.Forms.TabPage tabGrdPickDet;
		private System.Windows.Forms.Panel panGrdPickDet;
		private System.Windows.Forms.Panel panGPDBottom;
		private System.Windows.Forms.Button butGPDBack;
		private System.Windows.Forms.Panel panGPDGrid;
		private System.Windows.Forms.Panel panGPDOrder;
		private System.Windows.Forms.Panel panel51;
		private System.Windows.Forms.ToolBar toolBarGPDOpt;
		private System.Windows.Forms.ToolBarButton btnGPDMenu;
		private System.Windows.Forms.Label labGPDRefNo;
		private System.Windows.Forms.Label labGPDOrder;
		private System.Windows.Forms.PictureBox picGPDOrder;
		private System.Windows.Forms.Panel panGPDSep1;
		private System.Windows.Forms.Label labGPDHdr;
		/// <summary>
		/// Windows Forms radio buttons that share one parent container are mutually exclusive, so
		/// checking radGPDProduct clears radGPDBin and vice versa. That pairing only holds while
		/// both controls sit in the same container.
		/// </summary>
		private System.Windows.Forms.RadioButton radGPDProduct;
		private System.Windows.Forms.RadioButton radGPDBin;
		private System.Windows.Forms.DataGrid grdGPDItems;
		private System.Windows.Forms.Label labPDProduct;
		private System.Windows.Forms.Label labPDDone;
		/// <summary>
		/// A CheckBox reports its state through Checked, and setting Checked from code raises
		/// CheckStateChanged just as a tap does. A handler can therefore fire during programmatic
		/// updates.
		/// </summary>
		private System.Windows.Forms.CheckBox chkPDDone;
		private System.Windows.Forms.Label labPDBin3;
		private System.Windows.Forms.Label labPDBin2;
		private System.Windows.Forms.Label labPDBin1;
		private System.Windows.Forms.TextBox txtPDPick;
		private System.Windows.Forms.TextBox txtPDOrder;
		private System.Windows.Forms.TextBox txtPDStock;
		private System.Windows.Forms.Label labPDPick;
		private System.Windows.Forms.Label labPDOrd;
		private System.Windows.Forms.Label labPDStock;
		private System.Windows.Forms.TextBox txtPDBin1;
		private System.Windows.Forms.TextBox txtPDBin2;
		private System.Windows.Forms.TextBox txtPDBin3;
		private System.Windows.Forms.TextBox txtPDItem;
		private System.Windows.Forms.TextBox txtPDLine;
		private System.Windows.Forms.TextBox txtPDDescr;
		#endregion
		#region Picking Adjust Stock
		private System.Windows.Forms.TabPage tabPickAdjStock;
		private System.Windows.Forms.Panel panPickAdjStock;
		private System.Windows.Forms.Panel panPASSep1;
		private System.Windows.Forms.Label labPASHdr;
		private System.Windows.Forms.Panel panPASData;
		private System.Windows.Forms.Panel panPASBottom;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Label labPASProd;
		private System.Windows.Forms.TextBox txtPASActPick;
		private System.Windows.Forms.Label labPASPick;
		private System.Windows.Forms.TextBox txtPASInStock;
		private System.Windows.Forms.TextBox txtPASItem;
		private System.Windows.Forms.TextBox txtPASLine;
		private System.Windows.Forms.Label labPASInStock;
		private System.Windows.Forms.TextBox txtPASAddQty;
		private System.Windows.Forms.Label labPASAdd;
		private System.Windows.Forms.Label labPASRealStock;
		private System.Windows.Forms.TextBox txtPASRealStock;
		private System.Windows.Forms.Label labPASEquals;
		private System.Windows.Forms.Button butPASConfirm;
		private System.Windows.Forms.Button butPASCancel;
		#endregion
		private System.Windows.Forms.Label labIpAddress;
		private System.Windows.Forms.Label labStoreLogin;
		/// <summary>
		/// A ComboBox has SelectedIndex -1 when nothing is selected, and SelectedItem is then null.
		/// Both cmBoxStore and cmBoxDB start with no item selected unless items are added and one
		/// is chosen.
		/// </summary>
		private System.Windows.Forms.ComboBox cmBoxStore;
		private System.Windows.Forms.Label LabStoreNo;
		private System.Windows.Forms.ComboBox cmBoxDB;
		private System.Windows.Forms.Label labBD;
		private System.Windows.Forms.Panel panScrollContainer;
		private System.Windows.Forms.Panel panSeparator5;
		private System.Windows.Forms.Panel panSeparator6;
		private System.Windows.Forms.Panel panReturn;
		private System.Windows.Forms.Label labReturn;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBoxReturn;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.DataGrid dataGrid2;
		private System.Windows.Forms.Panel panel40;
		private System.Windows.Forms.Panel panel50;
		private System.Windows.Forms.Panel panel52;
		private System.Windows.Forms.ToolBar toolBar3;
		private System.Windows.Forms.ToolBarButton toolBarButton14;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel53;
		private System.Windows.Forms.Panel panel54;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel panel55;
		private System.Windows.Forms.Panel panel56;
		private System.Windows.Forms.PictureBox pictureBox18;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel57;
		private System.Windows.Forms.Panel panel58;
		private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel panel59;
		private System.Windows.Forms.Panel panel60;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Panel panel61;
		private System.Windows.Forms.ToolBar toolBar4;
		private System.Windows.Forms.ToolBarButton toolBarButton15;
		private System.Windows.Forms.ToolBarButton toolBarButton18;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// An EventHandler stored in a field keeps one delegate instance that can be passed to
		/// Control.Invoke or detached with -=. Detaching only succeeds when the delegate removed
		/// matches the attached one in target and method, which reusing this stored instance
		/// guarantees.
		/// </summary>
		private System.EventHandler MyEventHandler;
		/// <summary>
		/// The UpdateUIDelegate type is declared outside this class. The field is null until
		/// assigned, and invoking a null delegate throws NullReferenceException.
		/// </summary>
		private UpdateUIDelegate updateUIHandler;
		

		private System.Windows.Forms.TabPage tabPageReturn;
		
		private System.Windows.Forms.Panel panel62;
		private System.Windows.Forms.DataGrid dataGridReturns;
		
		private System.Windows.Forms.Panel panel66;
		private System.Windows.Forms.Panel buttonExistingReturn;
		private System.Windows.Forms.PictureBox pictureBox20;
		private System.Windows.Forms.Label label37;
		
		private System.Windows.Forms.Panel panel68;
		private System.Windows.Forms.Panel buttonNewReturn;
		private System.Windows.Forms.PictureBox pictureBox21;
		private System.Windows.Forms.Label label38;
		
		private System.Windows.Forms.Panel panel70;
		private System.Windows.Forms.Panel panReturnMenu;
		private System.Windows.Forms.PictureBox pictureBox22;
		private System.Windows.Forms.Label label39;
		
		private System.Windows.Forms.Panel panel72;
		private System.Windows.Forms.Panel panel73;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Panel panelReturnContainerForToolbar;
		private System.Windows.Forms.ToolBar toolBarReturnMenu;
		private System.Windows.Forms.ToolBarButton toolBarButtonInfo;
		private System.Windows.Forms.ToolBarButton toolBarButtonRefresh;
		private System.Windows.Forms.Button buttonSelectReturnBatch;
		private System.Windows.Forms.TabPage tabPageCreateReturn;
		private System.Windows.Forms.Panel buttonCancel;
		private System.Windows.Forms.PictureBox pictureBox23;
		private System.Windows.Forms.TextBox textBoxSupNo;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label36;
		/// <summary>
		/// comboBoxType starts with no selection, SelectedIndex -1. Its Text and SelectedItem
		/// therefore reflect no choice until an item is added and selected.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.TextBox textBoxRGA;
		private System.Windows.Forms.Button buttonCreateReturn;
		private System.Windows.Forms.ToolBarButton toolBarButton19;
		private System.Windows.Forms.ToolBarButton toolBarButton22;
		
		private System.Windows.Forms.ToolBarButton toolBarButton23;
		private System.Windows.Forms.Panel panelContainerNewReturn;
		private System.Windows.Forms.ToolBar toolBarSearchForSupp;
		private System.Windows.Forms.ToolBarButton toolBarButtonSearchForSupplier;
		private System.Windows.Forms.ToolBarButton toolBarButtonSearchForSuppOk;
		private System.Windows.Forms.ToolBarButton toolBarButtonSearchForSuppCancel;
		private System.Windows.Forms.Label labelSupName;
		
		private System.Windows.Forms.TabPage tabPageReturnDet;
		private System.Windows.Forms.Label labRetQty;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox textBoxScanQtyReturn;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textBoxTotalReturnQty;
		private System.Windows.Forms.Button buttonReturnFinish;
		private System.Windows.Forms.Button buttonReturnStandby;
		
		private System.Windows.Forms.TabPage tabPageSearchReturn;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Panel buttonSearchReturnCancel;
		private System.Windows.Forms.PictureBox picBoxReturnCancel;
		private System.Windows.Forms.Label labExistCancel;
		private System.Windows.Forms.ComboBox comboBoxReturnSearchType;
		private System.Windows.Forms.TextBox textBoxReturnBatch;
		private System.Windows.Forms.TextBox textBoxRGAReturnSearch;
		private System.Windows.Forms.TextBox textBoxSuppReturnBatchesSearch;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Button buttonSelectExistingReturnBatch;
		private System.Windows.Forms.ToolBarButton toolBarButton24;
		private System.Windows.Forms.ToolBarButton toolBarButton26;
		private System.Windows.Forms.Panel panelSupplierReturnBatchesContainer;
		private System.Windows.Forms.ToolBar toolbarSearchForSuppliersExistingBatch;
		private System.Windows.Forms.ToolBarButton toolBarButtonReturnSearchSupplier;
		private System.Windows.Forms.ToolBarButton toolBarButtonReturnSearchSupplerOk;
		private System.Windows.Forms.ToolBarButton toolBarButtonReturnSearchSupplerDelete;
		
		private System.Windows.Forms.ToolBarButton toolBarButton27;
		private System.Windows.Forms.ToolBarButton toolBarButton28;
		private System.Windows.Forms.ToolBarButton toolBarButton29;
		private System.Windows.Forms.Button buttonExistingReturnSearch;
		
		private System.Windows.Forms.Panel panelContainer;
		private System.Windows.Forms.ToolBar toolBarSearchReturnBatches;
		private System.Windows.Forms.ToolBarButton toolBarSearchReturnBatchesInfo;
		private System.Windows.Forms.ToolBarButton toolBarSearchReturnBatchesRefresh;
		private System.Windows.Forms.Panel panTopSepReturn;
		private System.Windows.Forms.Panel panel64;
		private System.Windows.Forms.Label labTopReturn;
		private System.Windows.Forms.Panel panel63;
		private System.Windows.Forms.Panel panel65;
		private System.Windows.Forms.Panel panel67;
		private System.Windows.Forms.Label label41;
		
		private System.Windows.Forms.Panel panel69;
		private System.Windows.Forms.Panel panel71;
		private System.Windows.Forms.DataGrid dbGridSearchReturn;
		private System.Windows.Forms.Label labLastRetScan;
		/// <summary>
		/// menuEmpty1 through menuEmpty5, menuPickBlank1 through menuPickBlank3 and the two
		/// reconnect items are ordinary MenuItem objects. Their text and position come from
		/// whichever menu each is added to.
		/// </summary>
		private System.Windows.Forms.MenuItem menuEmpty1;
		private System.Windows.Forms.MenuItem menuEmpty2;
		private System.Windows.Forms.MenuItem menuEmpty3;
		private System.Windows.Forms.MenuItem menuEmpty4;
		private System.Windows.Forms.MenuItem menuPickBlank1;
		private System.Windows.Forms.MenuItem menuPickBlank2;
		private System.Windows.Forms.MenuItem menuEmpty5;
		private System.Windows.Forms.MenuItem menuReconnect;
		

		private System.Windows.Forms.ToolBarButton btnCloseRec;
		private System.Windows.Forms.MenuItem menuPickBlank3;
		private System.Windows.Forms.MenuItem menuPickReconnect;
		private System.Windows.Forms.Panel panStockCheck;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.PictureBox pictureBoxStockCheck;
		private System.Windows.Forms.Label labStockCheck;
		private System.Windows.Forms.TabPage tabPageStockCheck;
		private System.Windows.Forms.PictureBox pictureBoxScan;
		private System.Windows.Forms.TextBox txtBxItem;
		private System.Windows.Forms.TextBox txtBxLine;
		private System.Windows.Forms.TextBox txtBxDescription;
		private System.Windows.Forms.TextBox txtBxBin3;
		private System.Windows.Forms.TextBox txtBxBin2;
		private System.Windows.Forms.TextBox txtBxBin1;
		private System.Windows.Forms.TextBox txtBxBO;
		private System.Windows.Forms.TextBox txtBxOrder;
		private System.Windows.Forms.TextBox txtBxInStock;
		private System.Windows.Forms.Label labStockTop;
		private System.Windows.Forms.Label labScanBO;
		private System.Windows.Forms.Label labScanOrder;
		private System.Windows.Forms.Label labScanInStock;
		private System.Windows.Forms.Label labScanBin3;
		private System.Windows.Forms.Label labScanBin2;
		private System.Windows.Forms.Label labScanBin1;
		private System.Windows.Forms.Label labScanProduct;
		private System.Windows.Forms.Label labScan;
		private System.Windows.Forms.Button btnBackProd;
		private System.Windows.Forms.Button btnScanProdList;
		private System.Windows.Forms.Button btnNextProd;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel panBtmStockDet;
		private System.Windows.Forms.Panel panStockOpt;
		private System.Windows.Forms.Button btnBackStkCheck;
		private System.Windows.Forms.Panel panel76;
		private System.Windows.Forms.DataGrid dataGridStockDet;
		private System.Windows.Forms.Panel panel77;
		private System.Windows.Forms.Panel panel78;
		private System.Windows.Forms.ToolBar toolBar5;
		private System.Windows.Forms.ToolBarButton toolBarButton20;
		private System.Windows.Forms.Label labMainBin;
		private System.Windows.Forms.Label labelBin;
		private System.Windows.Forms.Panel panel79;
		private System.Windows.Forms.Label labStockDet;
		private System.Windows.Forms.Panel panel74;
		private System.Windows.Forms.PictureBox pictureBoxBack;
		private System.Windows.Forms.Label LabGoMenu;

		private System.Windows.Forms.PictureBox pictureBoxBinRight;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TabPage tabPageBinOptions;
		private System.Windows.Forms.Panel  panel75;
		private System.Windows.Forms.Panel panAssignProduct;
		private System.Windows.Forms.PictureBox pictureBox24;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Panel panel81;
		private System.Windows.Forms.Panel panBinLoccationTransfer;
private System.Windows.Forms.PictureBox pictureBox25;
private System.Windows.Forms.Label label55;
private System.Windows.Forms.Panel panel83;
private System.Windows.Forms.Panel panel84;
private System.Windows.Forms.PictureBox pictureBox26;
private System.Windows.Forms.Label labBinBackMenu;
private System.Windows.Forms.Panel panel85;
private System.Windows.Forms.Panel panel86;
private System.Windows.Forms.Label labBinInventory;
private System.Windows.Forms.TabPage tabPageBinTransfer;
private System.Windows.Forms.TabPage tabPageBinAssign;
private System.Windows.Forms.Label label56;
private System.Windows.Forms.Panel panel80;
private System.Windows.Forms.Panel panel82;
private System.Windows.Forms.PictureBox pictureBox27;
private System.Windows.Forms.Label label57;
private System.Windows.Forms.Label label58;
private System.Windows.Forms.Panel panel87;
private System.Windows.Forms.Panel panel88;
private System.Windows.Forms.PictureBox pictureBox28;
private System.Windows.Forms.Label label59;
private System.Windows.Forms.Panel panel89;
private System.Windows.Forms.Panel panel90;
private System.Windows.Forms.PictureBox pictureBox29;
private System.Windows.Forms.Panel panel91;
private System.Windows.Forms.Panel panel92;
private System.Windows.Forms.Label label60;
private System.Windows.Forms.Panel panel97;
private System.Windows.Forms.Panel panel95;
private System.Windows.Forms.PictureBox pictureBox30;
private System.Windows.Forms.Label label63;
private System.Windows.Forms.Panel panel93;
private System.Windows.Forms.Label label61;
private System.Windows.Forms.Panel panel98;
private System.Windows.Forms.Panel panel96;
private System.Windows.Forms.PictureBox pictureBox31;
private System.Windows.Forms.Label label64;
private System.Windows.Forms.Panel panel94;
private System.Windows.Forms.Label label62;
private System.Windows.Forms.Label label65;
private System.Windows.Forms.PictureBox pictureBox32;
/// <summary>
/// These TextBox references start null, as do the toolbar buttons and panels after them. Their
/// contents are strings, so counts shown here need parsing before any arithmetic.
/// </summary>
private System.Windows.Forms.TextBox txtBoxBinCount;
private System.Windows.Forms.TextBox txtBoxTrxBin;
private System.Windows.Forms.TextBox txtBoxTrxProdBin3;
private System.Windows.Forms.TextBox txtBoxTrxProdBin2;
private System.Windows.Forms.TextBox txtBoxTrxProdBin1;
private System.Windows.Forms.Label label66;
private System.Windows.Forms.Label label67;
private System.Windows.Forms.Label label69;
private System.Windows.Forms.Label label70;
private System.Windows.Forms.TextBox txtBoxTrxBin1;
private System.Windows.Forms.TextBox txtBoxTrxBin3;
private System.Windows.Forms.TextBox txtBoxTrxBin2;
private System.Windows.Forms.ToolBarButton toolBarButton21;
private System.Windows.Forms.ToolBarButton toolBarButton25;
private System.Windows.Forms.ToolBarButton toolBarButton30;
private System.Windows.Forms.ToolBarButton toolBarButton31;
private System.Windows.Forms.ToolBarButton toolBarButton32;
private System.Windows.Forms.ToolBarButton toolBarButton33;
private System.Windows.Forms.ToolBarButton toolBarButton34;
private System.Windows.Forms.ToolBarButton toolBarButton35;
private System.Windows.Forms.Panel panBinTrxAction2;
private System.Windows.Forms.ToolBar toolBarBinTrxAction2;
private System.Windows.Forms.ToolBarButton toolBarButton40;
private System.Windows.Forms.ToolBarButton toolBarButton41;
private System.Windows.Forms.Panel panBinTrxAction3;
private System.Windows.Forms.ToolBar toolBarBinTrxAction3;
private System.Windows.Forms.ToolBarButton toolBarButton36;
private System.Windows.Forms.ToolBarButton toolBarButton39;
private System.Windows.Forms.Panel panBinTrxAction1;
private System.Windows.Forms.ToolBar toolBarBinTrxAction1;
private System.Windows.Forms.ToolBarButton toolBarButton37;
private System.Windows.Forms.ToolBarButton toolBarButton38;
/// <summary>
/// PanBin1Sel, PanBin2Sel and PanBin3Sel are ordinary Panel fields. Any visual selection state they
/// show comes from properties set on them, such as BackColor or Visible.
/// </summary>
private System.Windows.Forms.Panel PanBin1Sel;
private System.Windows.Forms.PictureBox pictureBox36;
private System.Windows.Forms.Label label79;
private System.Windows.Forms.Label label71;
private System.Windows.Forms.Label label72;
private System.Windows.Forms.PictureBox pictureBox33;
private System.Windows.Forms.TextBox txtBoxAssignCount;
private System.Windows.Forms.TextBox txtBoxScanBin;
private System.Windows.Forms.Label label73;
private System.Windows.Forms.Label label74;
private System.Windows.Forms.Label label75;
private System.Windows.Forms.PictureBox pictureBox34;
private System.Windows.Forms.TextBox textBox12;
private System.Windows.Forms.TextBox textBox13;
private System.Windows.Forms.Label label76;
private System.Windows.Forms.Panel panel102;
private System.Windows.Forms.Panel panel103;
private System.Windows.Forms.PictureBox pictureBox35;
private System.Windows.Forms.Label label77;
private System.Windows.Forms.Panel panel104;
private System.Windows.Forms.Label label78;
private System.Windows.Forms.Panel PanBin3Sel;
private System.Windows.Forms.Label label89;
private System.Windows.Forms.PictureBox pictureBox41;
private System.Windows.Forms.Panel PanBin2Sel;
private System.Windows.Forms.Label label88;
private System.Windows.Forms.PictureBox pictureBox40;
private System.Windows.Forms.Label label80;
private System.Windows.Forms.Label label81;
private System.Windows.Forms.Panel panel106;
private System.Windows.Forms.PictureBox pictureBox37;
private System.Windows.Forms.Label label82;
private System.Windows.Forms.Label label83;
private System.Windows.Forms.Label label84;
private System.Windows.Forms.PictureBox pictureBox38;
private System.Windows.Forms.TextBox textBox14;
private System.Windows.Forms.TextBox textBox15;
private System.Windows.Forms.Label label85;
private System.Windows.Forms.Panel panel107;
private System.Windows.Forms.Panel panel108;
private System.Windows.Forms.PictureBox pictureBox39;
private System.Windows.Forms.Label label86;
private System.Windows.Forms.Panel panel109;
private System.Windows.Forms.Label label87;
/// <summary>
/// These Button fields each raise Click independently. Two buttons share behaviour only if the same
/// handler is attached to both.
/// </summary>
private System.Windows.Forms.Button btnBinTrxProdList;
private System.Windows.Forms.Button btnProdListAssign;
private System.Windows.Forms.Button btnNextBinTransfer;
private System.Windows.Forms.Button btnPreviousBinTransfer;
private System.Windows.Forms.Button btnNextBinAssign;
private System.Windows.Forms.Button btnPreviousBinAssign;
private System.Windows.Forms.TextBox txtBoxTrxBinItem;
private System.Windows.Forms.TextBox txtBoxTrxBinLine;
private System.Windows.Forms.Label label90;
private System.Windows.Forms.PictureBox picCleanBin;
private System.Windows.Forms.Label labBinNo;
private System.Windows.Forms.Label label91;
private System.Windows.Forms.ToolBarButton toolBarButton17;
/// <summary>
/// The main TabControl starts null like the other controls. Once it has pages, SelectedIndex is the
/// zero-based index of the visible page. If code matches that index against the PAGE constants, the
/// page order in TabPages must follow those values, 0 through 21.
/// </summary>
private System.Windows.Forms.TabControl tabCtrlMain;

		/// <summary>
		/// IsReadNotificationAttached is a plain bool starting false. It is kept as a field so its
		/// value survives between calls on the same form.
		/// </summary>
		private bool IsReadNotificationAttached;

		#endregion

		#region Native Methods
		/// <summary>
		/// GetDeviceCaps returns the int value of the capability chosen by index for the device
		/// context hdc. SetLastError is not set on this import, so a failure cannot be read back
		/// through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "GetDeviceCaps")]
		public static extern int GetDeviceCaps(IntPtr hdc, int index);

		/// <summary>
		/// GetCapture returns, as an int, the handle of the window holding mouse or stylus capture
		/// on the calling thread. The result is 0 when no window holds capture.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "GetCapture")]
		public static extern int GetCapture();

		/// <summary>
		/// CreateEvent creates or opens a Win32 event. bManualReset chooses whether the event stays
		/// signalled until reset, bInitialState sets its starting state, and lpName names it
		/// system-wide, with null giving an unnamed event. If the name already exists, the existing
		/// event's handle is returned and Marshal.GetLastWin32Error reports 183, matching
		/// ERROR_ALREADY_EXISTS. On failure the result is IntPtr.Zero, and each non-zero handle
		/// must later go to CloseHandle.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "CreateEvent", SetLastError = true)]
		internal static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

		/// <summary>
		/// CloseHandle releases a kernel handle such as one from CreateEvent. It returns false on
		/// failure, with the reason available from Marshal.GetLastWin32Error. A handle must not be
		/// used again after it is closed.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		internal static extern bool CloseHandle(IntPtr hObject);

		/// <summary>
		/// FindWindow looks up a top-level window by class name, window title or both, and either
		/// argument may be null to match any value. It returns IntPtr.Zero when no window matches,
		/// and SetLastError lets the failure reason be read afterwards.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "FindWindow", SetLastError = true)]
		internal static extern IntPtr FindWindow(string className, string wndName);
		#endregion
	}

	
}
