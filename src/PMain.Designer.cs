namespace Sto_Move_Belletra
{
    partial class PMain
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage ordersPage;
        private DevExpress.XtraBars.BarManager ordersBarManager;
        private DevExpress.XtraBars.Bar ordersBar;
        private DevExpress.XtraBars.BarDockControl ordersBarDock;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarEditItem startDateItem;
        private DevExpress.XtraBars.BarEditItem endDateItem;
        private DevExpress.XtraBars.BarCheckItem includeFlagCheck;
        private DevExpress.XtraBars.BarButtonItem exportOverviewItem;
        private DevExpress.XtraBars.BarButtonItem saveLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetLayoutItem;
        private DevExpress.XtraTab.XtraTabPage accountPage;
        private DevExpress.XtraBars.BarManager accountBarManager;
        private DevExpress.XtraBars.Bar accountBar;
        private DevExpress.XtraBars.BarDockControl accountBarDock;
        private DevExpress.XtraBars.BarEditItem summaryStartItem;
        private DevExpress.XtraBars.BarEditItem summaryEndItem;
        private DevExpress.XtraBars.BarButtonItem loadListButton;
        private DevExpress.XtraBars.BarButtonItem exportStockItem;
        private DevExpress.XtraBars.BarButtonItem saveStockLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetStockLayoutItem;
        private DevExpress.XtraTab.XtraTabPage reportPage;
        private DevExpress.XtraBars.BarManager reportBarManager;
        private DevExpress.XtraBars.Bar reportBar;
        private DevExpress.XtraBars.BarDockControl reportBarDock;
        private DevExpress.XtraBars.BarEditItem fromDateEdit;
        private DevExpress.XtraBars.BarEditItem reportEndItem;
        private DevExpress.XtraBars.BarButtonItem reportLoadButton;
        private DevExpress.XtraBars.BarButtonItem totalsPrintItem;
        private DevExpress.XtraBars.BarButtonItem exportDetailItem;
        private DevExpress.XtraBars.BarButtonItem saveDetailLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetDetailLayoutItem;
        private DevExpress.XtraTab.XtraTabPage salesPage;
        private DevExpress.XtraBars.BarManager salesBarManager;
        private DevExpress.XtraBars.Bar salesBar;
        private DevExpress.XtraBars.BarDockControl salesBarDock;
        private DevExpress.XtraBars.BarEditItem detailStartItem;
        private DevExpress.XtraBars.BarEditItem detailEndItem;
        private DevExpress.XtraBars.BarEditItem fromStoreItem;
        private DevExpress.XtraBars.BarEditItem toStoreItem;
        private DevExpress.XtraBars.BarButtonItem salesLoadButton;
        private DevExpress.XtraBars.BarButtonItem transferPrintItem;
        private DevExpress.XtraBars.BarButtonItem transferSummaryPrintItem;
        private DevExpress.XtraBars.BarButtonItem exportTransferItem;
        private DevExpress.XtraTab.XtraTabPage preShopPage;
        private DevExpress.XtraBars.BarManager preShopBarManager;
        private DevExpress.XtraBars.Bar preShopBar;
        private DevExpress.XtraBars.BarDockControl preShopBarDock;
        private DevExpress.XtraBars.BarEditItem extendedStartItem;
        private DevExpress.XtraBars.BarEditItem extendedEndItem;
        private DevExpress.XtraBars.BarEditItem extendedFromStoreItem;
        private DevExpress.XtraBars.BarEditItem extendedToStoreItem;
        private DevExpress.XtraBars.BarEditItem extendedStatusItem;
        private DevExpress.XtraBars.BarButtonItem preShopLoadButton;
        private DevExpress.XtraBars.BarButtonItem issuePrintItem;
        private DevExpress.XtraBars.BarButtonItem exportIssueItem;
        private DevExpress.XtraBars.BarButtonItem rowUpdateButton;
        private DevExpress.XtraBars.BarButtonItem rowDeleteButton;
        private DevExpress.XtraBars.BarButtonItem detailNewButton;
        private DevExpress.XtraBars.BarButtonItem transferNewButton;
        private DevExpress.XtraBars.BarButtonItem extendedNewButton;
        private DevExpress.XtraBars.BarButtonItem issueNewButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit storeRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusRepository;
        private System.Windows.Forms.Splitter ordersSplitter;
        private System.Windows.Forms.ContextMenuStrip orderMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moduleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiptPrintItem;
        private System.Windows.Forms.ToolStripMenuItem receiptAltPrintItem;
        private System.Windows.Forms.ToolStripMenuItem pricePrintItem;
        private System.Windows.Forms.ToolStripMenuItem copyPrintItem;
        private System.Windows.Forms.ToolStripMenuItem specialPrintItem;
        private DevExpress.XtraGrid.GridControl overviewGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView summaryGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ordNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordDescColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordStateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordCreatorColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordLinesColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ordPriceColumn;
        private DevExpress.XtraGrid.GridControl lineGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView overviewGridView;
        private DevExpress.XtraGrid.Columns.GridColumn lineIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineBarcodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineOrdinaryColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineBatchColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineFromDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineVirtualColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineProductColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineStockColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineOrderQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineOrderTotalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineTotalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn overviewCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn overviewSumColumn;
        private DevExpress.XtraGrid.Columns.GridColumn overviewPriceItem;
        private DevExpress.XtraGrid.Columns.GridColumn lineNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineBagDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineDescColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineManagerColumn;
        private DevExpress.XtraGrid.GridControl stockGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView stockGridView;
        private DevExpress.XtraGrid.Columns.GridColumn accNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stockCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accVoucherColumn;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn vcCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcSaleColumn;
        private DevExpress.XtraGrid.GridControl transferGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView transferGridView;
        private DevExpress.XtraGrid.Columns.GridColumn saleNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn salePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn transferCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleSalePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleSaleColumn;
        private DevExpress.XtraGrid.GridControl issueGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView issueGridView;
        private DevExpress.XtraGrid.Columns.GridColumn preNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn prePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preSalePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn preSaleColumn;
        private System.Data.DataSet dataSet = new System.Data.DataSet();

        // Names of the dataSet tables, each the name of the procedure that fills it (PMain.ReportQueries.cs, LoadDetailRows).
        private string primaryProcedure = "Sto_Bakhsh_Belletra_Pu_Report";
        private string secondaryProcedure = "Sto_Bakhsh_Belletra_VC_Report";
        private string detailProcedure = "Sto_Bakhsh_Belletra_VP_Report";
        private string extendedProcedure = "Sto_Bakhsh_Belletra_VP_Report_PreShop";
        private string summaryProcedure = "Sto_Bakhsh_Doods_Report_Account";
        private string lineProcedure = "Stock_BelletraLine_s";

        public PMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Five tabs, each with its own bar manager docked in the page: the order list over the lines of
        /// the focused order (context menu: edit, delete, prints, related module), then the accounting, VC,
        /// sales-by-warehouse and pre-shop report grids with their dates, warehouses, load, print and export
        /// items. Every grid view is read-only with cell multi-select, which Ctrl+C (OnGridKeyDown) copies.
        /// The six items the code only enables or disables without the cost right have no handler in the
        /// code, so they are registered with their managers but linked to no bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ordersPage = new DevExpress.XtraTab.XtraTabPage();
            this.ordersBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.ordersBar = new DevExpress.XtraBars.Bar();
            this.ordersBarDock = new DevExpress.XtraBars.BarDockControl();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.startDateItem = new DevExpress.XtraBars.BarEditItem();
            this.endDateItem = new DevExpress.XtraBars.BarEditItem();
            this.includeFlagCheck = new DevExpress.XtraBars.BarCheckItem();
            this.exportOverviewItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.accountPage = new DevExpress.XtraTab.XtraTabPage();
            this.accountBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.accountBar = new DevExpress.XtraBars.Bar();
            this.accountBarDock = new DevExpress.XtraBars.BarDockControl();
            this.summaryStartItem = new DevExpress.XtraBars.BarEditItem();
            this.summaryEndItem = new DevExpress.XtraBars.BarEditItem();
            this.loadListButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportStockItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveStockLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetStockLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportPage = new DevExpress.XtraTab.XtraTabPage();
            this.reportBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.reportBar = new DevExpress.XtraBars.Bar();
            this.reportBarDock = new DevExpress.XtraBars.BarDockControl();
            this.fromDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.reportEndItem = new DevExpress.XtraBars.BarEditItem();
            this.reportLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.totalsPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportDetailItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveDetailLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetDetailLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.salesPage = new DevExpress.XtraTab.XtraTabPage();
            this.salesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.salesBar = new DevExpress.XtraBars.Bar();
            this.salesBarDock = new DevExpress.XtraBars.BarDockControl();
            this.detailStartItem = new DevExpress.XtraBars.BarEditItem();
            this.detailEndItem = new DevExpress.XtraBars.BarEditItem();
            this.fromStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.toStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.salesLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.transferPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferSummaryPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportTransferItem = new DevExpress.XtraBars.BarButtonItem();
            this.preShopPage = new DevExpress.XtraTab.XtraTabPage();
            this.preShopBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.preShopBar = new DevExpress.XtraBars.Bar();
            this.preShopBarDock = new DevExpress.XtraBars.BarDockControl();
            this.extendedStartItem = new DevExpress.XtraBars.BarEditItem();
            this.extendedEndItem = new DevExpress.XtraBars.BarEditItem();
            this.extendedFromStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.extendedToStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.extendedStatusItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.issuePrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportIssueItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowUpdateButton = new DevExpress.XtraBars.BarButtonItem();
            this.rowDeleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.detailNewButton = new DevExpress.XtraBars.BarButtonItem();
            this.transferNewButton = new DevExpress.XtraBars.BarButtonItem();
            this.extendedNewButton = new DevExpress.XtraBars.BarButtonItem();
            this.issueNewButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.storeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.statusRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ordersSplitter = new System.Windows.Forms.Splitter();
            this.orderMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moduleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptAltPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pricePrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specialPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overviewGrid = new DevExpress.XtraGrid.GridControl();
            this.summaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ordNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordDescColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordCreatorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordLinesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ordPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineGrid = new DevExpress.XtraGrid.GridControl();
            this.overviewGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lineIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineBarcodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineOrdinaryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineBatchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineFromDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineVirtualColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineProductColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineStockColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineOrderQtyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineOrderTotalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineTotalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.overviewCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.overviewSumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.overviewPriceItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineBagDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineDescColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineManagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockGrid = new DevExpress.XtraGrid.GridControl();
            this.stockGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.accNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accVoucherColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vcCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcSaleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.transferGrid = new DevExpress.XtraGrid.GridControl();
            this.transferGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saleNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.transferCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleSalePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleSaleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.issueGrid = new DevExpress.XtraGrid.GridControl();
            this.issueGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.preNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preSalePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preSaleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.ordersPage.SuspendLayout();
            this.accountPage.SuspendLayout();
            this.reportPage.SuspendLayout();
            this.salesPage.SuspendLayout();
            this.preShopPage.SuspendLayout();
            this.orderMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.ordersPage;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ordersPage,
            this.accountPage,
            this.reportPage,
            this.salesPage,
            this.preShopPage});
            // 
            // ordersPage
            // 
            this.ordersPage.Controls.Add(this.overviewGrid);
            this.ordersPage.Controls.Add(this.ordersSplitter);
            this.ordersPage.Controls.Add(this.lineGrid);
            this.ordersPage.Controls.Add(this.ordersBarDock);
            this.ordersPage.Name = "ordersPage";
            this.ordersPage.Text = "Orders";
            // 
            // ordersBarManager
            // 
            this.ordersBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ordersBar});
            this.ordersBarManager.DockControls.Add(this.ordersBarDock);
            this.ordersBarManager.Form = this.ordersPage;
            this.ordersBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newButton,
            this.editButton,
            this.deleteButton,
            this.refreshButton,
            this.startDateItem,
            this.endDateItem,
            this.includeFlagCheck,
            this.exportOverviewItem,
            this.saveLayoutItem,
            this.resetLayoutItem,
            this.rowUpdateButton,
            this.rowDeleteButton});
            this.ordersBarManager.MaxItemId = 12;
            // 
            // ordersBar
            // 
            this.ordersBar.BarName = "Orders";
            this.ordersBar.DockCol = 0;
            this.ordersBar.DockRow = 0;
            this.ordersBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ordersBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.startDateItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.endDateItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.includeFlagCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportOverviewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetLayoutItem)});
            this.ordersBar.Text = "Orders";
            // 
            // ordersBarDock
            // 
            this.ordersBarDock.CausesValidation = false;
            this.ordersBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // ordersBar items
            // 
            this.newButton.Caption = "New";
            this.newButton.Id = 0;
            this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAddItemClick);
            this.editButton.Caption = "Edit";
            this.editButton.Id = 1;
            this.editButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.editButton.Name = "editButton";
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEditItemClick);
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeleteItemClick);
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 3;
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshAllClick);
            this.startDateItem.Caption = "From";
            this.startDateItem.Edit = this.dateRepository;
            this.startDateItem.Id = 4;
            this.startDateItem.Name = "startDateItem";
            this.endDateItem.Caption = "To";
            this.endDateItem.Edit = this.dateRepository;
            this.endDateItem.Id = 5;
            this.endDateItem.Name = "endDateItem";
            this.includeFlagCheck.Caption = "With cost";
            this.includeFlagCheck.Id = 6;
            this.includeFlagCheck.Name = "includeFlagCheck";
            this.exportOverviewItem.Caption = "Excel";
            this.exportOverviewItem.Id = 7;
            this.exportOverviewItem.Name = "exportOverviewItem";
            this.exportOverviewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportOverviewToExcel);
            this.saveLayoutItem.Caption = "Save layout";
            this.saveLayoutItem.Id = 8;
            this.saveLayoutItem.Name = "saveLayoutItem";
            this.saveLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveLayouts);
            this.resetLayoutItem.Caption = "Reset layout";
            this.resetLayoutItem.Id = 9;
            this.resetLayoutItem.Name = "resetLayoutItem";
            this.resetLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetLayouts);
            this.rowUpdateButton.Id = 10;
            this.rowUpdateButton.Name = "rowUpdateButton";
            this.rowDeleteButton.Id = 11;
            this.rowDeleteButton.Name = "rowDeleteButton";
            // 
            // accountPage
            // 
            this.accountPage.Controls.Add(this.stockGrid);
            this.accountPage.Controls.Add(this.accountBarDock);
            this.accountPage.Name = "accountPage";
            this.accountPage.Text = "Accounting";
            // 
            // accountBarManager
            // 
            this.accountBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.accountBar});
            this.accountBarManager.DockControls.Add(this.accountBarDock);
            this.accountBarManager.Form = this.accountPage;
            this.accountBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.summaryStartItem,
            this.summaryEndItem,
            this.loadListButton,
            this.exportStockItem,
            this.saveStockLayoutItem,
            this.resetStockLayoutItem});
            this.accountBarManager.MaxItemId = 6;
            // 
            // accountBar
            // 
            this.accountBar.BarName = "Accounting";
            this.accountBar.DockCol = 0;
            this.accountBar.DockRow = 0;
            this.accountBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.accountBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.summaryStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.summaryEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.loadListButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportStockItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveStockLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetStockLayoutItem)});
            this.accountBar.Text = "Accounting";
            // 
            // accountBarDock
            // 
            this.accountBarDock.CausesValidation = false;
            this.accountBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // accountBar items
            // 
            this.summaryStartItem.Caption = "From";
            this.summaryStartItem.Edit = this.dateRepository;
            this.summaryStartItem.Id = 0;
            this.summaryStartItem.Name = "summaryStartItem";
            this.summaryEndItem.Caption = "To";
            this.summaryEndItem.Edit = this.dateRepository;
            this.summaryEndItem.Id = 1;
            this.summaryEndItem.Name = "summaryEndItem";
            this.loadListButton.Caption = "Load";
            this.loadListButton.Id = 2;
            this.loadListButton.Name = "loadListButton";
            this.loadListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoadListClick);
            this.exportStockItem.Caption = "Excel";
            this.exportStockItem.Id = 3;
            this.exportStockItem.Name = "exportStockItem";
            this.exportStockItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportStockToExcel);
            this.saveStockLayoutItem.Caption = "Save layout";
            this.saveStockLayoutItem.Id = 4;
            this.saveStockLayoutItem.Name = "saveStockLayoutItem";
            this.saveStockLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveStockLayout);
            this.resetStockLayoutItem.Caption = "Reset layout";
            this.resetStockLayoutItem.Id = 5;
            this.resetStockLayoutItem.Name = "resetStockLayoutItem";
            this.resetStockLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetStockLayout);
            // 
            // reportPage
            // 
            this.reportPage.Controls.Add(this.detailGrid);
            this.reportPage.Controls.Add(this.reportBarDock);
            this.reportPage.Name = "reportPage";
            this.reportPage.Text = "VC report";
            // 
            // reportBarManager
            // 
            this.reportBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.reportBar});
            this.reportBarManager.DockControls.Add(this.reportBarDock);
            this.reportBarManager.Form = this.reportPage;
            this.reportBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fromDateEdit,
            this.reportEndItem,
            this.reportLoadButton,
            this.totalsPrintItem,
            this.exportDetailItem,
            this.saveDetailLayoutItem,
            this.resetDetailLayoutItem,
            this.detailNewButton});
            this.reportBarManager.MaxItemId = 8;
            // 
            // reportBar
            // 
            this.reportBar.BarName = "VC report";
            this.reportBar.DockCol = 0;
            this.reportBar.DockRow = 0;
            this.reportBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.reportBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fromDateEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalsPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportDetailItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveDetailLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetDetailLayoutItem)});
            this.reportBar.Text = "VC report";
            // 
            // reportBarDock
            // 
            this.reportBarDock.CausesValidation = false;
            this.reportBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // reportBar items
            // 
            this.fromDateEdit.Caption = "From";
            this.fromDateEdit.Edit = this.dateRepository;
            this.fromDateEdit.Id = 0;
            this.fromDateEdit.Name = "fromDateEdit";
            this.reportEndItem.Caption = "To";
            this.reportEndItem.Edit = this.dateRepository;
            this.reportEndItem.Id = 1;
            this.reportEndItem.Name = "reportEndItem";
            this.reportLoadButton.Caption = "Load";
            this.reportLoadButton.Id = 2;
            this.reportLoadButton.Name = "reportLoadButton";
            this.reportLoadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            this.totalsPrintItem.Caption = "Print";
            this.totalsPrintItem.Id = 3;
            this.totalsPrintItem.Name = "totalsPrintItem";
            this.totalsPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotalsReport);
            this.exportDetailItem.Caption = "Excel";
            this.exportDetailItem.Id = 4;
            this.exportDetailItem.Name = "exportDetailItem";
            this.exportDetailItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportDetailToExcel);
            this.saveDetailLayoutItem.Caption = "Save layout";
            this.saveDetailLayoutItem.Id = 5;
            this.saveDetailLayoutItem.Name = "saveDetailLayoutItem";
            this.saveDetailLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveDetailLayout);
            this.resetDetailLayoutItem.Caption = "Reset layout";
            this.resetDetailLayoutItem.Id = 6;
            this.resetDetailLayoutItem.Name = "resetDetailLayoutItem";
            this.resetDetailLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetDetailLayout);
            this.detailNewButton.Id = 7;
            this.detailNewButton.Name = "detailNewButton";
            // 
            // salesPage
            // 
            this.salesPage.Controls.Add(this.transferGrid);
            this.salesPage.Controls.Add(this.salesBarDock);
            this.salesPage.Name = "salesPage";
            this.salesPage.Text = "Sales by warehouse";
            // 
            // salesBarManager
            // 
            this.salesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.salesBar});
            this.salesBarManager.DockControls.Add(this.salesBarDock);
            this.salesBarManager.Form = this.salesPage;
            this.salesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailStartItem,
            this.detailEndItem,
            this.fromStoreItem,
            this.toStoreItem,
            this.salesLoadButton,
            this.transferPrintItem,
            this.transferSummaryPrintItem,
            this.exportTransferItem,
            this.transferNewButton});
            this.salesBarManager.MaxItemId = 9;
            // 
            // salesBar
            // 
            this.salesBar.BarName = "Sales by warehouse";
            this.salesBar.DockCol = 0;
            this.salesBar.DockRow = 0;
            this.salesBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.salesBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fromStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferSummaryPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportTransferItem)});
            this.salesBar.Text = "Sales by warehouse";
            // 
            // salesBarDock
            // 
            this.salesBarDock.CausesValidation = false;
            this.salesBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // salesBar items
            // 
            this.detailStartItem.Caption = "From";
            this.detailStartItem.Edit = this.dateRepository;
            this.detailStartItem.Id = 0;
            this.detailStartItem.Name = "detailStartItem";
            this.detailEndItem.Caption = "To";
            this.detailEndItem.Edit = this.dateRepository;
            this.detailEndItem.Id = 1;
            this.detailEndItem.Name = "detailEndItem";
            this.fromStoreItem.Caption = "From warehouse";
            this.fromStoreItem.Edit = this.storeRepository;
            this.fromStoreItem.Id = 2;
            this.fromStoreItem.Name = "fromStoreItem";
            this.toStoreItem.Caption = "To warehouse";
            this.toStoreItem.Edit = this.storeRepository;
            this.toStoreItem.Id = 3;
            this.toStoreItem.Name = "toStoreItem";
            this.salesLoadButton.Caption = "Load";
            this.salesLoadButton.Id = 4;
            this.salesLoadButton.Name = "salesLoadButton";
            this.salesLoadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoadWarehouseClick);
            this.transferPrintItem.Caption = "Print";
            this.transferPrintItem.Id = 5;
            this.transferPrintItem.Name = "transferPrintItem";
            this.transferPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTransferReport);
            this.transferSummaryPrintItem.Caption = "Print summary";
            this.transferSummaryPrintItem.Id = 6;
            this.transferSummaryPrintItem.Name = "transferSummaryPrintItem";
            this.transferSummaryPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTransferSummary);
            this.exportTransferItem.Caption = "Excel";
            this.exportTransferItem.Id = 7;
            this.exportTransferItem.Name = "exportTransferItem";
            this.exportTransferItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTransferToExcel);
            this.transferNewButton.Id = 8;
            this.transferNewButton.Name = "transferNewButton";
            // 
            // preShopPage
            // 
            this.preShopPage.Controls.Add(this.issueGrid);
            this.preShopPage.Controls.Add(this.preShopBarDock);
            this.preShopPage.Name = "preShopPage";
            this.preShopPage.Text = "Sales with pre-shop";
            // 
            // preShopBarManager
            // 
            this.preShopBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.preShopBar});
            this.preShopBarManager.DockControls.Add(this.preShopBarDock);
            this.preShopBarManager.Form = this.preShopPage;
            this.preShopBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.extendedStartItem,
            this.extendedEndItem,
            this.extendedFromStoreItem,
            this.extendedToStoreItem,
            this.extendedStatusItem,
            this.preShopLoadButton,
            this.issuePrintItem,
            this.exportIssueItem,
            this.extendedNewButton,
            this.issueNewButton});
            this.preShopBarManager.MaxItemId = 10;
            // 
            // preShopBar
            // 
            this.preShopBar.BarName = "Sales with pre-shop";
            this.preShopBar.DockCol = 0;
            this.preShopBar.DockRow = 0;
            this.preShopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.preShopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.extendedStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.extendedEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.extendedFromStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.extendedToStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.extendedStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.issuePrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportIssueItem)});
            this.preShopBar.Text = "Sales with pre-shop";
            // 
            // preShopBarDock
            // 
            this.preShopBarDock.CausesValidation = false;
            this.preShopBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // preShopBar items
            // 
            this.extendedStartItem.Caption = "From";
            this.extendedStartItem.Edit = this.dateRepository;
            this.extendedStartItem.Id = 0;
            this.extendedStartItem.Name = "extendedStartItem";
            this.extendedEndItem.Caption = "To";
            this.extendedEndItem.Edit = this.dateRepository;
            this.extendedEndItem.Id = 1;
            this.extendedEndItem.Name = "extendedEndItem";
            this.extendedFromStoreItem.Caption = "From warehouse";
            this.extendedFromStoreItem.Edit = this.storeRepository;
            this.extendedFromStoreItem.Id = 2;
            this.extendedFromStoreItem.Name = "extendedFromStoreItem";
            this.extendedToStoreItem.Caption = "To warehouse";
            this.extendedToStoreItem.Edit = this.storeRepository;
            this.extendedToStoreItem.Id = 3;
            this.extendedToStoreItem.Name = "extendedToStoreItem";
            this.extendedStatusItem.Caption = "Pre-shop";
            this.extendedStatusItem.Edit = this.statusRepository;
            this.extendedStatusItem.Id = 4;
            this.extendedStatusItem.Name = "extendedStatusItem";
            this.preShopLoadButton.Caption = "Load";
            this.preShopLoadButton.Id = 5;
            this.preShopLoadButton.Name = "preShopLoadButton";
            this.preShopLoadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoadRowsClick);
            this.issuePrintItem.Caption = "Print";
            this.issuePrintItem.Id = 6;
            this.issuePrintItem.Name = "issuePrintItem";
            this.issuePrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintIssueReport);
            this.exportIssueItem.Caption = "Excel";
            this.exportIssueItem.Id = 7;
            this.exportIssueItem.Name = "exportIssueItem";
            this.exportIssueItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportIssueToExcel);
            this.extendedNewButton.Id = 8;
            this.extendedNewButton.Name = "extendedNewButton";
            this.issueNewButton.Id = 9;
            this.issueNewButton.Name = "issueNewButton";
            // 
            // dateRepository
            // 
            this.dateRepository.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateRepository.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateRepository.Name = "dateRepository";
            // 
            // storeRepository
            // 
            this.storeRepository.DisplayMember = "c_Name";
            this.storeRepository.Name = "storeRepository";
            this.storeRepository.NullText = "";
            this.storeRepository.ValueMember = "i_ID";
            // 
            // statusRepository
            // 
            this.statusRepository.DisplayMember = "c_Name";
            this.statusRepository.Name = "statusRepository";
            this.statusRepository.NullText = "";
            this.statusRepository.ValueMember = "i_ID";
            // 
            // ordersSplitter
            // 
            this.ordersSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ordersSplitter.Name = "ordersSplitter";
            // 
            // orderMenu
            // 
            this.orderMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editMenuItem,
            this.deleteMenuItem,
            this.printMenuItem,
            this.moduleMenuItem});
            this.orderMenu.Name = "orderMenu";
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Text = "Edit";
            this.editMenuItem.Click += new System.EventHandler(this.OnEditMenuClick);
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Text = "Delete";
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDeleteMenuClick);
            this.printMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiptPrintItem,
            this.receiptAltPrintItem,
            this.pricePrintItem,
            this.copyPrintItem,
            this.specialPrintItem});
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Text = "Print";
            this.moduleMenuItem.Name = "moduleMenuItem";
            this.moduleMenuItem.Text = "Related module";
            this.moduleMenuItem.Click += new System.EventHandler(this.OnShowModuleClick);
            this.receiptPrintItem.Name = "receiptPrintItem";
            this.receiptPrintItem.Text = "Receipt";
            this.receiptPrintItem.Click += new System.EventHandler(this.OnPrintReceiptClick);
            this.receiptAltPrintItem.Name = "receiptAltPrintItem";
            this.receiptAltPrintItem.Text = "Receipt (other price)";
            this.receiptAltPrintItem.Click += new System.EventHandler(this.OnPrintReceiptAltClick);
            this.pricePrintItem.Name = "pricePrintItem";
            this.pricePrintItem.Text = "Price list";
            this.pricePrintItem.Click += new System.EventHandler(this.OnPrintPriceClick);
            this.copyPrintItem.Name = "copyPrintItem";
            this.copyPrintItem.Text = "Copy";
            this.copyPrintItem.Click += new System.EventHandler(this.OnPrintCopyClick);
            this.specialPrintItem.Name = "specialPrintItem";
            this.specialPrintItem.Text = "Special";
            this.specialPrintItem.Click += new System.EventHandler(this.OnPrintSpecialClick);
            // 
            // overviewGrid
            // 
            this.overviewGrid.ContextMenuStrip = this.orderMenu;
            this.overviewGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overviewGrid.MainView = this.summaryGridView;
            this.overviewGrid.Name = "overviewGrid";
            this.overviewGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.summaryGridView});
            this.overviewGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseClick);
            // 
            // summaryGridView: order list (primaryProcedure)
            // 
            this.summaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ordNoColumn,
            this.ordCodeColumn,
            this.ordDateColumn,
            this.ordFromColumn,
            this.ordToColumn,
            this.ordDescColumn,
            this.ordStateColumn,
            this.ordCreatorColumn,
            this.ordLinesColumn,
            this.ordQuantityColumn,
            this.ordCostColumn,
            this.ordPriceColumn});
            this.summaryGridView.GridControl = this.overviewGrid;
            this.summaryGridView.Name = "summaryGridView";
            this.summaryGridView.OptionsBehavior.Editable = false;
            this.summaryGridView.OptionsSelection.MultiSelect = true;
            this.summaryGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.summaryGridView.OptionsView.ColumnAutoWidth = false;
            this.summaryGridView.OptionsView.ShowGroupPanel = false;
            this.summaryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.summaryGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.ordNoColumn.Caption = "Number";
            this.ordNoColumn.FieldName = "ck_c_No";
            this.ordNoColumn.Name = "ordNoColumn";
            this.ordNoColumn.Visible = true;
            this.ordNoColumn.VisibleIndex = 0;
            this.ordCodeColumn.Caption = "Code";
            this.ordCodeColumn.FieldName = "ck_c_Code";
            this.ordCodeColumn.Name = "ordCodeColumn";
            this.ordCodeColumn.Visible = true;
            this.ordCodeColumn.VisibleIndex = 1;
            this.ordDateColumn.Caption = "Date";
            this.ordDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.ordDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ordDateColumn.FieldName = "f_Works";
            this.ordDateColumn.Name = "ordDateColumn";
            this.ordDateColumn.Visible = true;
            this.ordDateColumn.VisibleIndex = 2;
            this.ordFromColumn.Caption = "From";
            this.ordFromColumn.FieldName = "FromWarehouse";
            this.ordFromColumn.Name = "ordFromColumn";
            this.ordFromColumn.Visible = true;
            this.ordFromColumn.VisibleIndex = 3;
            this.ordToColumn.Caption = "To";
            this.ordToColumn.FieldName = "ToWarehouse";
            this.ordToColumn.Name = "ordToColumn";
            this.ordToColumn.Visible = true;
            this.ordToColumn.VisibleIndex = 4;
            this.ordDescColumn.Caption = "Description";
            this.ordDescColumn.FieldName = "c_Desc";
            this.ordDescColumn.Name = "ordDescColumn";
            this.ordDescColumn.Visible = true;
            this.ordDescColumn.VisibleIndex = 5;
            this.ordStateColumn.Caption = "Confirmed";
            this.ordStateColumn.FieldName = "f_State";
            this.ordStateColumn.Name = "ordStateColumn";
            this.ordStateColumn.Visible = true;
            this.ordStateColumn.VisibleIndex = 6;
            this.ordCreatorColumn.Caption = "Creator";
            this.ordCreatorColumn.FieldName = "creator";
            this.ordCreatorColumn.Name = "ordCreatorColumn";
            this.ordCreatorColumn.Visible = true;
            this.ordCreatorColumn.VisibleIndex = 7;
            this.ordLinesColumn.Caption = "Lines";
            this.ordLinesColumn.DisplayFormat.FormatString = "n0";
            this.ordLinesColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ordLinesColumn.FieldName = "LineCount";
            this.ordLinesColumn.Name = "ordLinesColumn";
            this.ordLinesColumn.Visible = true;
            this.ordLinesColumn.VisibleIndex = 8;
            this.ordQuantityColumn.Caption = "Quantity";
            this.ordQuantityColumn.DisplayFormat.FormatString = "n2";
            this.ordQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ordQuantityColumn.FieldName = "TotalQuantity";
            this.ordQuantityColumn.Name = "ordQuantityColumn";
            this.ordQuantityColumn.Visible = true;
            this.ordQuantityColumn.VisibleIndex = 9;
            this.ordCostColumn.Caption = "Cost";
            this.ordCostColumn.DisplayFormat.FormatString = "n2";
            this.ordCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ordCostColumn.FieldName = "TotalCost";
            this.ordCostColumn.Name = "ordCostColumn";
            this.ordCostColumn.Visible = true;
            this.ordCostColumn.VisibleIndex = 10;
            this.ordPriceColumn.Caption = "Price total";
            this.ordPriceColumn.DisplayFormat.FormatString = "n2";
            this.ordPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ordPriceColumn.FieldName = "TotalPrice";
            this.ordPriceColumn.Name = "ordPriceColumn";
            this.ordPriceColumn.Visible = true;
            this.ordPriceColumn.VisibleIndex = 11;
            // 
            // lineGrid
            // 
            this.lineGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lineGrid.MainView = this.overviewGridView;
            this.lineGrid.Name = "lineGrid";
            this.lineGrid.Size = new System.Drawing.Size(992, 220);
            this.lineGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.overviewGridView});
            // 
            // overviewGridView: lines of the focused order (lineProcedure)
            // 
            this.overviewGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.lineIdColumn,
            this.lineBarcodeColumn,
            this.lineOrdinaryColumn,
            this.lineBatchColumn,
            this.lineFromDateColumn,
            this.lineVirtualColumn,
            this.lineProductColumn,
            this.lineStockColumn,
            this.lineNameColumn,
            this.lineOrderQtyColumn,
            this.lineOrderTotalColumn,
            this.lineUnitColumn,
            this.lineQuantityColumn,
            this.lineTotalColumn,
            this.overviewCostColumn,
            this.overviewSumColumn,
            this.overviewPriceItem,
            this.lineNoteColumn,
            this.lineBagDateColumn,
            this.lineDescColumn,
            this.lineManagerColumn});
            this.overviewGridView.GridControl = this.lineGrid;
            this.overviewGridView.Name = "overviewGridView";
            this.overviewGridView.OptionsBehavior.Editable = false;
            this.overviewGridView.OptionsSelection.MultiSelect = true;
            this.overviewGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.overviewGridView.OptionsView.ColumnAutoWidth = false;
            this.overviewGridView.OptionsView.ShowGroupPanel = false;
            this.overviewGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.lineIdColumn.Caption = "ID";
            this.lineIdColumn.FieldName = "Guile_i_ID";
            this.lineIdColumn.Name = "lineIdColumn";
            this.lineIdColumn.Visible = true;
            this.lineIdColumn.VisibleIndex = 0;
            this.lineBarcodeColumn.Caption = "Barcode";
            this.lineBarcodeColumn.FieldName = "Guile_c_Code";
            this.lineBarcodeColumn.Name = "lineBarcodeColumn";
            this.lineBarcodeColumn.Visible = true;
            this.lineBarcodeColumn.VisibleIndex = 1;
            this.lineOrdinaryColumn.Caption = "Ordinary WH";
            this.lineOrdinaryColumn.FieldName = "Guile_Warehouse_Ordinary";
            this.lineOrdinaryColumn.Name = "lineOrdinaryColumn";
            this.lineOrdinaryColumn.Visible = true;
            this.lineOrdinaryColumn.VisibleIndex = 2;
            this.lineBatchColumn.Caption = "Batch";
            this.lineBatchColumn.FieldName = "c_Name";
            this.lineBatchColumn.Name = "lineBatchColumn";
            this.lineBatchColumn.Visible = true;
            this.lineBatchColumn.VisibleIndex = 3;
            this.lineFromDateColumn.Caption = "Made on";
            this.lineFromDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.lineFromDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lineFromDateColumn.FieldName = "f_fromdate";
            this.lineFromDateColumn.Name = "lineFromDateColumn";
            this.lineFromDateColumn.Visible = true;
            this.lineFromDateColumn.VisibleIndex = 4;
            this.lineVirtualColumn.Caption = "Virtual WH";
            this.lineVirtualColumn.FieldName = "f_VirtualW";
            this.lineVirtualColumn.Name = "lineVirtualColumn";
            this.lineVirtualColumn.Visible = true;
            this.lineVirtualColumn.VisibleIndex = 5;
            this.lineProductColumn.Caption = "Product";
            this.lineProductColumn.FieldName = "Guile_Goods_c_Name_id";
            this.lineProductColumn.Name = "lineProductColumn";
            this.lineProductColumn.Visible = true;
            this.lineProductColumn.VisibleIndex = 6;
            this.lineStockColumn.Caption = "Stock";
            this.lineStockColumn.DisplayFormat.FormatString = "n2";
            this.lineStockColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineStockColumn.FieldName = "Guile_FromToWarehouseQuantity";
            this.lineStockColumn.Name = "lineStockColumn";
            this.lineStockColumn.Visible = true;
            this.lineStockColumn.VisibleIndex = 7;
            this.lineNameColumn.Caption = "Name";
            this.lineNameColumn.FieldName = "Guile_c_Name";
            this.lineNameColumn.Name = "lineNameColumn";
            this.lineNameColumn.Visible = true;
            this.lineNameColumn.VisibleIndex = 8;
            this.lineOrderQtyColumn.Caption = "Ordered";
            this.lineOrderQtyColumn.DisplayFormat.FormatString = "n2";
            this.lineOrderQtyColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineOrderQtyColumn.FieldName = "f_OrderQuantity";
            this.lineOrderQtyColumn.Name = "lineOrderQtyColumn";
            this.lineOrderQtyColumn.Visible = true;
            this.lineOrderQtyColumn.VisibleIndex = 9;
            this.lineOrderTotalColumn.Caption = "Order total";
            this.lineOrderTotalColumn.DisplayFormat.FormatString = "n2";
            this.lineOrderTotalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineOrderTotalColumn.FieldName = "Guile_f_OrderTotal";
            this.lineOrderTotalColumn.Name = "lineOrderTotalColumn";
            this.lineOrderTotalColumn.Visible = true;
            this.lineOrderTotalColumn.VisibleIndex = 10;
            this.lineUnitColumn.Caption = "Unit qty";
            this.lineUnitColumn.DisplayFormat.FormatString = "n2";
            this.lineUnitColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineUnitColumn.FieldName = "Guile_c_Unit";
            this.lineUnitColumn.Name = "lineUnitColumn";
            this.lineUnitColumn.Visible = true;
            this.lineUnitColumn.VisibleIndex = 11;
            this.lineQuantityColumn.Caption = "Quantity";
            this.lineQuantityColumn.DisplayFormat.FormatString = "n2";
            this.lineQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineQuantityColumn.FieldName = "f_Quantity";
            this.lineQuantityColumn.Name = "lineQuantityColumn";
            this.lineQuantityColumn.Visible = true;
            this.lineQuantityColumn.VisibleIndex = 12;
            this.lineTotalColumn.Caption = "Total";
            this.lineTotalColumn.DisplayFormat.FormatString = "n2";
            this.lineTotalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineTotalColumn.FieldName = "f_Total";
            this.lineTotalColumn.Name = "lineTotalColumn";
            this.lineTotalColumn.Visible = true;
            this.lineTotalColumn.VisibleIndex = 13;
            this.overviewCostColumn.Caption = "Unit cost";
            this.overviewCostColumn.DisplayFormat.FormatString = "n2";
            this.overviewCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.overviewCostColumn.FieldName = "f_CostUnit";
            this.overviewCostColumn.Name = "overviewCostColumn";
            this.overviewCostColumn.Visible = true;
            this.overviewCostColumn.VisibleIndex = 14;
            this.overviewSumColumn.Caption = "Cost total";
            this.overviewSumColumn.DisplayFormat.FormatString = "n2";
            this.overviewSumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.overviewSumColumn.FieldName = "f_CostTotal";
            this.overviewSumColumn.Name = "overviewSumColumn";
            this.overviewSumColumn.Visible = true;
            this.overviewSumColumn.VisibleIndex = 15;
            this.overviewPriceItem.Caption = "Purchase price";
            this.overviewPriceItem.DisplayFormat.FormatString = "n2";
            this.overviewPriceItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.overviewPriceItem.FieldName = "PurchasePrice";
            this.overviewPriceItem.Name = "overviewPriceItem";
            this.overviewPriceItem.Visible = true;
            this.overviewPriceItem.VisibleIndex = 16;
            this.lineNoteColumn.Caption = "Note";
            this.lineNoteColumn.FieldName = "f_Desc";
            this.lineNoteColumn.Name = "lineNoteColumn";
            this.lineNoteColumn.Visible = true;
            this.lineNoteColumn.VisibleIndex = 17;
            this.lineBagDateColumn.Caption = "Bag date";
            this.lineBagDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.lineBagDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lineBagDateColumn.FieldName = "the_bag_date_sell";
            this.lineBagDateColumn.Name = "lineBagDateColumn";
            this.lineBagDateColumn.Visible = true;
            this.lineBagDateColumn.VisibleIndex = 18;
            this.lineDescColumn.Caption = "Description";
            this.lineDescColumn.FieldName = "c_Desc";
            this.lineDescColumn.Name = "lineDescColumn";
            this.lineDescColumn.Visible = true;
            this.lineDescColumn.VisibleIndex = 19;
            this.lineManagerColumn.Caption = "Manager";
            this.lineManagerColumn.FieldName = "c_NoName";
            this.lineManagerColumn.Name = "lineManagerColumn";
            this.lineManagerColumn.Visible = true;
            this.lineManagerColumn.VisibleIndex = 20;
            // 
            // stockGrid
            // 
            this.stockGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockGrid.MainView = this.stockGridView;
            this.stockGrid.Name = "stockGrid";
            this.stockGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stockGridView});
            // 
            // stockGridView: accounting tab (summaryProcedure)
            // 
            this.stockGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.accNoColumn,
            this.accDateColumn,
            this.accCodeColumn,
            this.accFromColumn,
            this.accToColumn,
            this.accQuantityColumn,
            this.stockCostColumn,
            this.accVoucherColumn});
            this.stockGridView.GridControl = this.stockGrid;
            this.stockGridView.Name = "stockGridView";
            this.stockGridView.OptionsBehavior.Editable = false;
            this.stockGridView.OptionsSelection.MultiSelect = true;
            this.stockGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.stockGridView.OptionsView.ColumnAutoWidth = false;
            this.stockGridView.OptionsView.ShowGroupPanel = false;
            this.stockGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.accNoColumn.Caption = "Number";
            this.accNoColumn.FieldName = "ck_c_No";
            this.accNoColumn.Name = "accNoColumn";
            this.accNoColumn.Visible = true;
            this.accNoColumn.VisibleIndex = 0;
            this.accDateColumn.Caption = "Date";
            this.accDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.accDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.accDateColumn.FieldName = "f_Works";
            this.accDateColumn.Name = "accDateColumn";
            this.accDateColumn.Visible = true;
            this.accDateColumn.VisibleIndex = 1;
            this.accCodeColumn.Caption = "Code";
            this.accCodeColumn.FieldName = "ck_c_Code";
            this.accCodeColumn.Name = "accCodeColumn";
            this.accCodeColumn.Visible = true;
            this.accCodeColumn.VisibleIndex = 2;
            this.accFromColumn.Caption = "From";
            this.accFromColumn.FieldName = "FromWarehouse";
            this.accFromColumn.Name = "accFromColumn";
            this.accFromColumn.Visible = true;
            this.accFromColumn.VisibleIndex = 3;
            this.accToColumn.Caption = "To";
            this.accToColumn.FieldName = "ToWarehouse";
            this.accToColumn.Name = "accToColumn";
            this.accToColumn.Visible = true;
            this.accToColumn.VisibleIndex = 4;
            this.accQuantityColumn.Caption = "Quantity";
            this.accQuantityColumn.DisplayFormat.FormatString = "n2";
            this.accQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accQuantityColumn.FieldName = "TotalQuantity";
            this.accQuantityColumn.Name = "accQuantityColumn";
            this.accQuantityColumn.Visible = true;
            this.accQuantityColumn.VisibleIndex = 5;
            this.stockCostColumn.Caption = "Cost";
            this.stockCostColumn.DisplayFormat.FormatString = "n2";
            this.stockCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.stockCostColumn.FieldName = "TotalCost";
            this.stockCostColumn.Name = "stockCostColumn";
            this.stockCostColumn.Visible = true;
            this.stockCostColumn.VisibleIndex = 6;
            this.accVoucherColumn.Caption = "Voucher";
            this.accVoucherColumn.FieldName = "VoucherNo";
            this.accVoucherColumn.Name = "accVoucherColumn";
            this.accVoucherColumn.Visible = true;
            this.accVoucherColumn.VisibleIndex = 7;
            // 
            // detailGrid
            // 
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.MainView = this.detailGridView;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailGridView});
            // 
            // detailGridView: VC report tab (secondaryProcedure)
            // 
            this.detailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.vcCodeColumn,
            this.vcNameColumn,
            this.vcQuantityColumn,
            this.detailCostColumn,
            this.vcSaleColumn});
            this.detailGridView.GridControl = this.detailGrid;
            this.detailGridView.Name = "detailGridView";
            this.detailGridView.OptionsBehavior.Editable = false;
            this.detailGridView.OptionsSelection.MultiSelect = true;
            this.detailGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailGridView.OptionsView.ColumnAutoWidth = false;
            this.detailGridView.OptionsView.ShowGroupPanel = false;
            this.detailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.vcCodeColumn.Caption = "Code";
            this.vcCodeColumn.FieldName = "Code";
            this.vcCodeColumn.Name = "vcCodeColumn";
            this.vcCodeColumn.Visible = true;
            this.vcCodeColumn.VisibleIndex = 0;
            this.vcNameColumn.Caption = "Name";
            this.vcNameColumn.FieldName = "Name";
            this.vcNameColumn.Name = "vcNameColumn";
            this.vcNameColumn.Visible = true;
            this.vcNameColumn.VisibleIndex = 1;
            this.vcQuantityColumn.Caption = "Quantity";
            this.vcQuantityColumn.DisplayFormat.FormatString = "n2";
            this.vcQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vcQuantityColumn.FieldName = "Quantity";
            this.vcQuantityColumn.Name = "vcQuantityColumn";
            this.vcQuantityColumn.Visible = true;
            this.vcQuantityColumn.VisibleIndex = 2;
            this.detailCostColumn.Caption = "Cost";
            this.detailCostColumn.DisplayFormat.FormatString = "n2";
            this.detailCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailCostColumn.FieldName = "CostAmount";
            this.detailCostColumn.Name = "detailCostColumn";
            this.detailCostColumn.Visible = true;
            this.detailCostColumn.VisibleIndex = 3;
            this.vcSaleColumn.Caption = "Sales";
            this.vcSaleColumn.DisplayFormat.FormatString = "n2";
            this.vcSaleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vcSaleColumn.FieldName = "SaleAmount";
            this.vcSaleColumn.Name = "vcSaleColumn";
            this.vcSaleColumn.Visible = true;
            this.vcSaleColumn.VisibleIndex = 4;
            // 
            // transferGrid
            // 
            this.transferGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transferGrid.MainView = this.transferGridView;
            this.transferGrid.Name = "transferGrid";
            this.transferGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transferGridView});
            // 
            // transferGridView: sales by warehouse tab (detailProcedure)
            // 
            this.transferGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.saleNoColumn,
            this.saleDateColumn,
            this.saleFromColumn,
            this.saleToColumn,
            this.saleCodeColumn,
            this.saleNameColumn,
            this.saleQuantityColumn,
            this.salePriceColumn,
            this.transferCostColumn,
            this.saleSalePriceColumn,
            this.saleSaleColumn});
            this.transferGridView.GridControl = this.transferGrid;
            this.transferGridView.Name = "transferGridView";
            this.transferGridView.OptionsBehavior.Editable = false;
            this.transferGridView.OptionsSelection.MultiSelect = true;
            this.transferGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.transferGridView.OptionsView.ColumnAutoWidth = false;
            this.transferGridView.OptionsView.ShowGroupPanel = false;
            this.transferGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.saleNoColumn.Caption = "Number";
            this.saleNoColumn.FieldName = "ck_c_No";
            this.saleNoColumn.Name = "saleNoColumn";
            this.saleNoColumn.Visible = true;
            this.saleNoColumn.VisibleIndex = 0;
            this.saleDateColumn.Caption = "Date";
            this.saleDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.saleDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.saleDateColumn.FieldName = "f_Works";
            this.saleDateColumn.Name = "saleDateColumn";
            this.saleDateColumn.Visible = true;
            this.saleDateColumn.VisibleIndex = 1;
            this.saleFromColumn.Caption = "From";
            this.saleFromColumn.FieldName = "FromWarehouse";
            this.saleFromColumn.Name = "saleFromColumn";
            this.saleFromColumn.Visible = true;
            this.saleFromColumn.VisibleIndex = 2;
            this.saleToColumn.Caption = "To";
            this.saleToColumn.FieldName = "ToWarehouse";
            this.saleToColumn.Name = "saleToColumn";
            this.saleToColumn.Visible = true;
            this.saleToColumn.VisibleIndex = 3;
            this.saleCodeColumn.Caption = "Code";
            this.saleCodeColumn.FieldName = "Code";
            this.saleCodeColumn.Name = "saleCodeColumn";
            this.saleCodeColumn.Visible = true;
            this.saleCodeColumn.VisibleIndex = 4;
            this.saleNameColumn.Caption = "Name";
            this.saleNameColumn.FieldName = "Name";
            this.saleNameColumn.Name = "saleNameColumn";
            this.saleNameColumn.Visible = true;
            this.saleNameColumn.VisibleIndex = 5;
            this.saleQuantityColumn.Caption = "Quantity";
            this.saleQuantityColumn.DisplayFormat.FormatString = "n2";
            this.saleQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saleQuantityColumn.FieldName = "Quantity";
            this.saleQuantityColumn.Name = "saleQuantityColumn";
            this.saleQuantityColumn.Visible = true;
            this.saleQuantityColumn.VisibleIndex = 6;
            this.salePriceColumn.Caption = "Price";
            this.salePriceColumn.DisplayFormat.FormatString = "n2";
            this.salePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salePriceColumn.FieldName = "Price";
            this.salePriceColumn.Name = "salePriceColumn";
            this.salePriceColumn.Visible = true;
            this.salePriceColumn.VisibleIndex = 7;
            this.transferCostColumn.Caption = "Cost";
            this.transferCostColumn.DisplayFormat.FormatString = "n2";
            this.transferCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.transferCostColumn.FieldName = "CostAmount";
            this.transferCostColumn.Name = "transferCostColumn";
            this.transferCostColumn.Visible = true;
            this.transferCostColumn.VisibleIndex = 8;
            this.saleSalePriceColumn.Caption = "Sale price";
            this.saleSalePriceColumn.DisplayFormat.FormatString = "n2";
            this.saleSalePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saleSalePriceColumn.FieldName = "SalePrice";
            this.saleSalePriceColumn.Name = "saleSalePriceColumn";
            this.saleSalePriceColumn.Visible = true;
            this.saleSalePriceColumn.VisibleIndex = 9;
            this.saleSaleColumn.Caption = "Sales";
            this.saleSaleColumn.DisplayFormat.FormatString = "n2";
            this.saleSaleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saleSaleColumn.FieldName = "SaleAmount";
            this.saleSaleColumn.Name = "saleSaleColumn";
            this.saleSaleColumn.Visible = true;
            this.saleSaleColumn.VisibleIndex = 10;
            // 
            // issueGrid
            // 
            this.issueGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.issueGrid.MainView = this.issueGridView;
            this.issueGrid.Name = "issueGrid";
            this.issueGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.issueGridView});
            // 
            // issueGridView: sales with pre-shop tab (extendedProcedure)
            // 
            this.issueGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.preNoColumn,
            this.preDateColumn,
            this.preFromColumn,
            this.preToColumn,
            this.preCodeColumn,
            this.preNameColumn,
            this.preQuantityColumn,
            this.prePriceColumn,
            this.preCostColumn,
            this.preSalePriceColumn,
            this.preSaleColumn});
            this.issueGridView.GridControl = this.issueGrid;
            this.issueGridView.Name = "issueGridView";
            this.issueGridView.OptionsBehavior.Editable = false;
            this.issueGridView.OptionsSelection.MultiSelect = true;
            this.issueGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.issueGridView.OptionsView.ColumnAutoWidth = false;
            this.issueGridView.OptionsView.ShowGroupPanel = false;
            this.issueGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.preNoColumn.Caption = "Number";
            this.preNoColumn.FieldName = "ck_c_No";
            this.preNoColumn.Name = "preNoColumn";
            this.preNoColumn.Visible = true;
            this.preNoColumn.VisibleIndex = 0;
            this.preDateColumn.Caption = "Date";
            this.preDateColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.preDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.preDateColumn.FieldName = "f_Works";
            this.preDateColumn.Name = "preDateColumn";
            this.preDateColumn.Visible = true;
            this.preDateColumn.VisibleIndex = 1;
            this.preFromColumn.Caption = "From";
            this.preFromColumn.FieldName = "FromWarehouse";
            this.preFromColumn.Name = "preFromColumn";
            this.preFromColumn.Visible = true;
            this.preFromColumn.VisibleIndex = 2;
            this.preToColumn.Caption = "To";
            this.preToColumn.FieldName = "ToWarehouse";
            this.preToColumn.Name = "preToColumn";
            this.preToColumn.Visible = true;
            this.preToColumn.VisibleIndex = 3;
            this.preCodeColumn.Caption = "Code";
            this.preCodeColumn.FieldName = "Code";
            this.preCodeColumn.Name = "preCodeColumn";
            this.preCodeColumn.Visible = true;
            this.preCodeColumn.VisibleIndex = 4;
            this.preNameColumn.Caption = "Name";
            this.preNameColumn.FieldName = "Name";
            this.preNameColumn.Name = "preNameColumn";
            this.preNameColumn.Visible = true;
            this.preNameColumn.VisibleIndex = 5;
            this.preQuantityColumn.Caption = "Quantity";
            this.preQuantityColumn.DisplayFormat.FormatString = "n2";
            this.preQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.preQuantityColumn.FieldName = "Quantity";
            this.preQuantityColumn.Name = "preQuantityColumn";
            this.preQuantityColumn.Visible = true;
            this.preQuantityColumn.VisibleIndex = 6;
            this.prePriceColumn.Caption = "Price";
            this.prePriceColumn.DisplayFormat.FormatString = "n2";
            this.prePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.prePriceColumn.FieldName = "Price";
            this.prePriceColumn.Name = "prePriceColumn";
            this.prePriceColumn.Visible = true;
            this.prePriceColumn.VisibleIndex = 7;
            this.preCostColumn.Caption = "Cost";
            this.preCostColumn.DisplayFormat.FormatString = "n2";
            this.preCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.preCostColumn.FieldName = "CostAmount";
            this.preCostColumn.Name = "preCostColumn";
            this.preCostColumn.Visible = true;
            this.preCostColumn.VisibleIndex = 8;
            this.preSalePriceColumn.Caption = "Sale price";
            this.preSalePriceColumn.DisplayFormat.FormatString = "n2";
            this.preSalePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.preSalePriceColumn.FieldName = "SalePrice";
            this.preSalePriceColumn.Name = "preSalePriceColumn";
            this.preSalePriceColumn.Visible = true;
            this.preSalePriceColumn.VisibleIndex = 9;
            this.preSaleColumn.Caption = "Sales";
            this.preSaleColumn.DisplayFormat.FormatString = "n2";
            this.preSaleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.preSaleColumn.FieldName = "SaleAmount";
            this.preSaleColumn.Name = "preSaleColumn";
            this.preSaleColumn.Visible = true;
            this.preSaleColumn.VisibleIndex = 10;
            // 
            // PMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.tabControl);
            this.KeyPreview = true;
            this.Name = "PMain";
            this.Text = "Stock transfers";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueGridView)).EndInit();
            this.orderMenu.ResumeLayout(false);
            this.ordersPage.ResumeLayout(false);
            this.accountPage.ResumeLayout(false);
            this.reportPage.ResumeLayout(false);
            this.salesPage.ResumeLayout(false);
            this.preShopPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
