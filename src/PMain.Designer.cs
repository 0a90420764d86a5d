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
        private DevExpress.XtraBars.BarCheckItem withCostCheck;
        private DevExpress.XtraBars.BarButtonItem exportOrdersItem;
        private DevExpress.XtraBars.BarButtonItem saveLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetLayoutItem;
        private DevExpress.XtraTab.XtraTabPage accountPage;
        private DevExpress.XtraBars.BarManager accountBarManager;
        private DevExpress.XtraBars.Bar accountBar;
        private DevExpress.XtraBars.BarDockControl accountBarDock;
        private DevExpress.XtraBars.BarEditItem accountStartItem;
        private DevExpress.XtraBars.BarEditItem accountEndItem;
        private DevExpress.XtraBars.BarButtonItem loadListButton;
        private DevExpress.XtraBars.BarButtonItem exportAccountItem;
        private DevExpress.XtraBars.BarButtonItem saveAccountLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetAccountLayoutItem;
        private DevExpress.XtraTab.XtraTabPage vcPage;
        private DevExpress.XtraBars.BarManager vcBarManager;
        private DevExpress.XtraBars.Bar vcBar;
        private DevExpress.XtraBars.BarDockControl vcBarDock;
        private DevExpress.XtraBars.BarEditItem vcStartItem;
        private DevExpress.XtraBars.BarEditItem vcEndItem;
        private DevExpress.XtraBars.BarButtonItem vcLoadButton;
        private DevExpress.XtraBars.BarButtonItem totalsPrintItem;
        private DevExpress.XtraBars.BarButtonItem exportVcItem;
        private DevExpress.XtraBars.BarButtonItem saveVcLayoutItem;
        private DevExpress.XtraBars.BarButtonItem resetVcLayoutItem;
        private DevExpress.XtraTab.XtraTabPage salesPage;
        private DevExpress.XtraBars.BarManager salesBarManager;
        private DevExpress.XtraBars.Bar salesBar;
        private DevExpress.XtraBars.BarDockControl salesBarDock;
        private DevExpress.XtraBars.BarEditItem salesStartItem;
        private DevExpress.XtraBars.BarEditItem salesEndItem;
        private DevExpress.XtraBars.BarEditItem fromStoreItem;
        private DevExpress.XtraBars.BarEditItem toStoreItem;
        private DevExpress.XtraBars.BarButtonItem salesLoadButton;
        private DevExpress.XtraBars.BarButtonItem salesPrintItem;
        private DevExpress.XtraBars.BarButtonItem salesSummaryPrintItem;
        private DevExpress.XtraBars.BarButtonItem exportSalesItem;
        private DevExpress.XtraTab.XtraTabPage preShopPage;
        private DevExpress.XtraBars.BarManager preShopBarManager;
        private DevExpress.XtraBars.Bar preShopBar;
        private DevExpress.XtraBars.BarDockControl preShopBarDock;
        private DevExpress.XtraBars.BarEditItem preShopStartItem;
        private DevExpress.XtraBars.BarEditItem preShopEndItem;
        private DevExpress.XtraBars.BarEditItem preShopFromStoreItem;
        private DevExpress.XtraBars.BarEditItem preShopToStoreItem;
        private DevExpress.XtraBars.BarEditItem preShopStatusItem;
        private DevExpress.XtraBars.BarButtonItem preShopLoadButton;
        private DevExpress.XtraBars.BarButtonItem preShopPrintItem;
        private DevExpress.XtraBars.BarButtonItem exportPreShopItem;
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
        private DevExpress.XtraGrid.GridControl ordersGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ordersGridView;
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
        private DevExpress.XtraGrid.Views.Grid.GridView lineGridView;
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
        private DevExpress.XtraGrid.Columns.GridColumn lineCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineSumColumn;
        private DevExpress.XtraGrid.Columns.GridColumn linePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineBagDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineDescColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lineManagerColumn;
        private DevExpress.XtraGrid.GridControl accountGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView accountGridView;
        private DevExpress.XtraGrid.Columns.GridColumn accNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accVoucherColumn;
        private DevExpress.XtraGrid.GridControl vcGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView vcGridView;
        private DevExpress.XtraGrid.Columns.GridColumn vcCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn vcSaleColumn;
        private DevExpress.XtraGrid.GridControl salesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView salesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn saleNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleFromColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleToColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn salePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleCostColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleSalePriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saleSaleColumn;
        private DevExpress.XtraGrid.GridControl preShopGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView preShopGridView;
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

        // Names of the dataSet tables, each the name of the procedure that fills it (PMain.ReportQueries.cs, LoadOrderLines).
        private string ordersProcedure = "Sto_Bakhsh_Belletra_Pu_Report";
        private string vcProcedure = "Sto_Bakhsh_Belletra_VC_Report";
        private string salesProcedure = "Sto_Bakhsh_Belletra_VP_Report";
        private string preShopProcedure = "Sto_Bakhsh_Belletra_VP_Report_PreShop";
        private string accountProcedure = "Sto_Bakhsh_Doods_Report_Account";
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
            this.withCostCheck = new DevExpress.XtraBars.BarCheckItem();
            this.exportOrdersItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.accountPage = new DevExpress.XtraTab.XtraTabPage();
            this.accountBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.accountBar = new DevExpress.XtraBars.Bar();
            this.accountBarDock = new DevExpress.XtraBars.BarDockControl();
            this.accountStartItem = new DevExpress.XtraBars.BarEditItem();
            this.accountEndItem = new DevExpress.XtraBars.BarEditItem();
            this.loadListButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportAccountItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveAccountLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetAccountLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.vcPage = new DevExpress.XtraTab.XtraTabPage();
            this.vcBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.vcBar = new DevExpress.XtraBars.Bar();
            this.vcBarDock = new DevExpress.XtraBars.BarDockControl();
            this.vcStartItem = new DevExpress.XtraBars.BarEditItem();
            this.vcEndItem = new DevExpress.XtraBars.BarEditItem();
            this.vcLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.totalsPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportVcItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveVcLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetVcLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.salesPage = new DevExpress.XtraTab.XtraTabPage();
            this.salesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.salesBar = new DevExpress.XtraBars.Bar();
            this.salesBarDock = new DevExpress.XtraBars.BarDockControl();
            this.salesStartItem = new DevExpress.XtraBars.BarEditItem();
            this.salesEndItem = new DevExpress.XtraBars.BarEditItem();
            this.fromStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.toStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.salesLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.salesPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.salesSummaryPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportSalesItem = new DevExpress.XtraBars.BarButtonItem();
            this.preShopPage = new DevExpress.XtraTab.XtraTabPage();
            this.preShopBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.preShopBar = new DevExpress.XtraBars.Bar();
            this.preShopBarDock = new DevExpress.XtraBars.BarDockControl();
            this.preShopStartItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopEndItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopFromStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopToStoreItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopStatusItem = new DevExpress.XtraBars.BarEditItem();
            this.preShopLoadButton = new DevExpress.XtraBars.BarButtonItem();
            this.preShopPrintItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPreShopItem = new DevExpress.XtraBars.BarButtonItem();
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
            this.ordersGrid = new DevExpress.XtraGrid.GridControl();
            this.ordersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.lineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.lineCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineSumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineBagDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineDescColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineManagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accountGrid = new DevExpress.XtraGrid.GridControl();
            this.accountGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.accNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accVoucherColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcGrid = new DevExpress.XtraGrid.GridControl();
            this.vcGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vcCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcSaleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesGrid = new DevExpress.XtraGrid.GridControl();
            this.salesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saleNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleFromColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleToColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleSalePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleSaleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.preShopGrid = new DevExpress.XtraGrid.GridControl();
            this.preShopGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.vcBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.ordersPage.SuspendLayout();
            this.accountPage.SuspendLayout();
            this.vcPage.SuspendLayout();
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
            this.vcPage,
            this.salesPage,
            this.preShopPage});
            // 
            // ordersPage
            // 
            this.ordersPage.Controls.Add(this.ordersGrid);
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
            this.withCostCheck,
            this.exportOrdersItem,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.withCostCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportOrdersItem),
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
            this.withCostCheck.Caption = "With cost";
            this.withCostCheck.Id = 6;
            this.withCostCheck.Name = "withCostCheck";
            this.exportOrdersItem.Caption = "Excel";
            this.exportOrdersItem.Id = 7;
            this.exportOrdersItem.Name = "exportOrdersItem";
            this.exportOrdersItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportOrdersToExcel);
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
            this.accountPage.Controls.Add(this.accountGrid);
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
            this.accountStartItem,
            this.accountEndItem,
            this.loadListButton,
            this.exportAccountItem,
            this.saveAccountLayoutItem,
            this.resetAccountLayoutItem});
            this.accountBarManager.MaxItemId = 6;
            // 
            // accountBar
            // 
            this.accountBar.BarName = "Accounting";
            this.accountBar.DockCol = 0;
            this.accountBar.DockRow = 0;
            this.accountBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.accountBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.accountStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.accountEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.loadListButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportAccountItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAccountLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetAccountLayoutItem)});
            this.accountBar.Text = "Accounting";
            // 
            // accountBarDock
            // 
            this.accountBarDock.CausesValidation = false;
            this.accountBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // accountBar items
            // 
            this.accountStartItem.Caption = "From";
            this.accountStartItem.Edit = this.dateRepository;
            this.accountStartItem.Id = 0;
            this.accountStartItem.Name = "accountStartItem";
            this.accountEndItem.Caption = "To";
            this.accountEndItem.Edit = this.dateRepository;
            this.accountEndItem.Id = 1;
            this.accountEndItem.Name = "accountEndItem";
            this.loadListButton.Caption = "Load";
            this.loadListButton.Id = 2;
            this.loadListButton.Name = "loadListButton";
            this.loadListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoadListClick);
            this.exportAccountItem.Caption = "Excel";
            this.exportAccountItem.Id = 3;
            this.exportAccountItem.Name = "exportAccountItem";
            this.exportAccountItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportAccountToExcel);
            this.saveAccountLayoutItem.Caption = "Save layout";
            this.saveAccountLayoutItem.Id = 4;
            this.saveAccountLayoutItem.Name = "saveAccountLayoutItem";
            this.saveAccountLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveAccountLayout);
            this.resetAccountLayoutItem.Caption = "Reset layout";
            this.resetAccountLayoutItem.Id = 5;
            this.resetAccountLayoutItem.Name = "resetAccountLayoutItem";
            this.resetAccountLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetAccountLayout);
            // 
            // vcPage
            // 
            this.vcPage.Controls.Add(this.vcGrid);
            this.vcPage.Controls.Add(this.vcBarDock);
            this.vcPage.Name = "vcPage";
            this.vcPage.Text = "VC report";
            // 
            // vcBarManager
            // 
            this.vcBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.vcBar});
            this.vcBarManager.DockControls.Add(this.vcBarDock);
            this.vcBarManager.Form = this.vcPage;
            this.vcBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.vcStartItem,
            this.vcEndItem,
            this.vcLoadButton,
            this.totalsPrintItem,
            this.exportVcItem,
            this.saveVcLayoutItem,
            this.resetVcLayoutItem,
            this.detailNewButton});
            this.vcBarManager.MaxItemId = 8;
            // 
            // vcBar
            // 
            this.vcBar.BarName = "VC report";
            this.vcBar.DockCol = 0;
            this.vcBar.DockRow = 0;
            this.vcBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.vcBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.vcStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.vcEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.vcLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalsPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportVcItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveVcLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetVcLayoutItem)});
            this.vcBar.Text = "VC report";
            // 
            // vcBarDock
            // 
            this.vcBarDock.CausesValidation = false;
            this.vcBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // vcBar items
            // 
            this.vcStartItem.Caption = "From";
            this.vcStartItem.Edit = this.dateRepository;
            this.vcStartItem.Id = 0;
            this.vcStartItem.Name = "vcStartItem";
            this.vcEndItem.Caption = "To";
            this.vcEndItem.Edit = this.dateRepository;
            this.vcEndItem.Id = 1;
            this.vcEndItem.Name = "vcEndItem";
            this.vcLoadButton.Caption = "Load";
            this.vcLoadButton.Id = 2;
            this.vcLoadButton.Name = "vcLoadButton";
            this.vcLoadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            this.totalsPrintItem.Caption = "Print";
            this.totalsPrintItem.Id = 3;
            this.totalsPrintItem.Name = "totalsPrintItem";
            this.totalsPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotalsReport);
            this.exportVcItem.Caption = "Excel";
            this.exportVcItem.Id = 4;
            this.exportVcItem.Name = "exportVcItem";
            this.exportVcItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportVcToExcel);
            this.saveVcLayoutItem.Caption = "Save layout";
            this.saveVcLayoutItem.Id = 5;
            this.saveVcLayoutItem.Name = "saveVcLayoutItem";
            this.saveVcLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveVcLayout);
            this.resetVcLayoutItem.Caption = "Reset layout";
            this.resetVcLayoutItem.Id = 6;
            this.resetVcLayoutItem.Name = "resetVcLayoutItem";
            this.resetVcLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetVcLayout);
            this.detailNewButton.Id = 7;
            this.detailNewButton.Name = "detailNewButton";
            // 
            // salesPage
            // 
            this.salesPage.Controls.Add(this.salesGrid);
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
            this.salesStartItem,
            this.salesEndItem,
            this.fromStoreItem,
            this.toStoreItem,
            this.salesLoadButton,
            this.salesPrintItem,
            this.salesSummaryPrintItem,
            this.exportSalesItem,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.salesStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fromStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesSummaryPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportSalesItem)});
            this.salesBar.Text = "Sales by warehouse";
            // 
            // salesBarDock
            // 
            this.salesBarDock.CausesValidation = false;
            this.salesBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // salesBar items
            // 
            this.salesStartItem.Caption = "From";
            this.salesStartItem.Edit = this.dateRepository;
            this.salesStartItem.Id = 0;
            this.salesStartItem.Name = "salesStartItem";
            this.salesEndItem.Caption = "To";
            this.salesEndItem.Edit = this.dateRepository;
            this.salesEndItem.Id = 1;
            this.salesEndItem.Name = "salesEndItem";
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
            this.salesPrintItem.Caption = "Print";
            this.salesPrintItem.Id = 5;
            this.salesPrintItem.Name = "salesPrintItem";
            this.salesPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintSalesReport);
            this.salesSummaryPrintItem.Caption = "Print summary";
            this.salesSummaryPrintItem.Id = 6;
            this.salesSummaryPrintItem.Name = "salesSummaryPrintItem";
            this.salesSummaryPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintSalesSummary);
            this.exportSalesItem.Caption = "Excel";
            this.exportSalesItem.Id = 7;
            this.exportSalesItem.Name = "exportSalesItem";
            this.exportSalesItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportSalesToExcel);
            this.transferNewButton.Id = 8;
            this.transferNewButton.Name = "transferNewButton";
            // 
            // preShopPage
            // 
            this.preShopPage.Controls.Add(this.preShopGrid);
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
            this.preShopStartItem,
            this.preShopEndItem,
            this.preShopFromStoreItem,
            this.preShopToStoreItem,
            this.preShopStatusItem,
            this.preShopLoadButton,
            this.preShopPrintItem,
            this.exportPreShopItem,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopStartItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopEndItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopFromStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopToStoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopLoadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.preShopPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportPreShopItem)});
            this.preShopBar.Text = "Sales with pre-shop";
            // 
            // preShopBarDock
            // 
            this.preShopBarDock.CausesValidation = false;
            this.preShopBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // preShopBar items
            // 
            this.preShopStartItem.Caption = "From";
            this.preShopStartItem.Edit = this.dateRepository;
            this.preShopStartItem.Id = 0;
            this.preShopStartItem.Name = "preShopStartItem";
            this.preShopEndItem.Caption = "To";
            this.preShopEndItem.Edit = this.dateRepository;
            this.preShopEndItem.Id = 1;
            this.preShopEndItem.Name = "preShopEndItem";
            this.preShopFromStoreItem.Caption = "From warehouse";
            this.preShopFromStoreItem.Edit = this.storeRepository;
            this.preShopFromStoreItem.Id = 2;
            this.preShopFromStoreItem.Name = "preShopFromStoreItem";
            this.preShopToStoreItem.Caption = "To warehouse";
            this.preShopToStoreItem.Edit = this.storeRepository;
            this.preShopToStoreItem.Id = 3;
            this.preShopToStoreItem.Name = "preShopToStoreItem";
            this.preShopStatusItem.Caption = "Pre-shop";
            this.preShopStatusItem.Edit = this.statusRepository;
            this.preShopStatusItem.Id = 4;
            this.preShopStatusItem.Name = "preShopStatusItem";
            this.preShopLoadButton.Caption = "Load";
            this.preShopLoadButton.Id = 5;
            this.preShopLoadButton.Name = "preShopLoadButton";
            this.preShopLoadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoadRowsClick);
            this.preShopPrintItem.Caption = "Print";
            this.preShopPrintItem.Id = 6;
            this.preShopPrintItem.Name = "preShopPrintItem";
            this.preShopPrintItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPreShopReport);
            this.exportPreShopItem.Caption = "Excel";
            this.exportPreShopItem.Id = 7;
            this.exportPreShopItem.Name = "exportPreShopItem";
            this.exportPreShopItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportPreShopToExcel);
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
            // ordersGrid
            // 
            this.ordersGrid.ContextMenuStrip = this.orderMenu;
            this.ordersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ordersGrid.MainView = this.ordersGridView;
            this.ordersGrid.Name = "ordersGrid";
            this.ordersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ordersGridView});
            this.ordersGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseClick);
            // 
            // ordersGridView: order list (ordersProcedure)
            // 
            this.ordersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.ordersGridView.GridControl = this.ordersGrid;
            this.ordersGridView.Name = "ordersGridView";
            this.ordersGridView.OptionsBehavior.Editable = false;
            this.ordersGridView.OptionsSelection.MultiSelect = true;
            this.ordersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ordersGridView.OptionsView.ColumnAutoWidth = false;
            this.ordersGridView.OptionsView.ShowGroupPanel = false;
            this.ordersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.ordersGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.lineGrid.MainView = this.lineGridView;
            this.lineGrid.Name = "lineGrid";
            this.lineGrid.Size = new System.Drawing.Size(992, 220);
            this.lineGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lineGridView});
            // 
            // lineGridView: lines of the focused order (lineProcedure)
            // 
            this.lineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.lineCostColumn,
            this.lineSumColumn,
            this.linePriceColumn,
            this.lineNoteColumn,
            this.lineBagDateColumn,
            this.lineDescColumn,
            this.lineManagerColumn});
            this.lineGridView.GridControl = this.lineGrid;
            this.lineGridView.Name = "lineGridView";
            this.lineGridView.OptionsBehavior.Editable = false;
            this.lineGridView.OptionsSelection.MultiSelect = true;
            this.lineGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.lineGridView.OptionsView.ColumnAutoWidth = false;
            this.lineGridView.OptionsView.ShowGroupPanel = false;
            this.lineGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.lineCostColumn.Caption = "Unit cost";
            this.lineCostColumn.DisplayFormat.FormatString = "n2";
            this.lineCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineCostColumn.FieldName = "f_CostUnit";
            this.lineCostColumn.Name = "lineCostColumn";
            this.lineCostColumn.Visible = true;
            this.lineCostColumn.VisibleIndex = 14;
            this.lineSumColumn.Caption = "Cost total";
            this.lineSumColumn.DisplayFormat.FormatString = "n2";
            this.lineSumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineSumColumn.FieldName = "f_CostTotal";
            this.lineSumColumn.Name = "lineSumColumn";
            this.lineSumColumn.Visible = true;
            this.lineSumColumn.VisibleIndex = 15;
            this.linePriceColumn.Caption = "Purchase price";
            this.linePriceColumn.DisplayFormat.FormatString = "n2";
            this.linePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.linePriceColumn.FieldName = "PurchasePrice";
            this.linePriceColumn.Name = "linePriceColumn";
            this.linePriceColumn.Visible = true;
            this.linePriceColumn.VisibleIndex = 16;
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
            // accountGrid
            // 
            this.accountGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountGrid.MainView = this.accountGridView;
            this.accountGrid.Name = "accountGrid";
            this.accountGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.accountGridView});
            // 
            // accountGridView: accounting tab (accountProcedure)
            // 
            this.accountGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.accNoColumn,
            this.accDateColumn,
            this.accCodeColumn,
            this.accFromColumn,
            this.accToColumn,
            this.accQuantityColumn,
            this.accCostColumn,
            this.accVoucherColumn});
            this.accountGridView.GridControl = this.accountGrid;
            this.accountGridView.Name = "accountGridView";
            this.accountGridView.OptionsBehavior.Editable = false;
            this.accountGridView.OptionsSelection.MultiSelect = true;
            this.accountGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.accountGridView.OptionsView.ColumnAutoWidth = false;
            this.accountGridView.OptionsView.ShowGroupPanel = false;
            this.accountGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.accCostColumn.Caption = "Cost";
            this.accCostColumn.DisplayFormat.FormatString = "n2";
            this.accCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accCostColumn.FieldName = "TotalCost";
            this.accCostColumn.Name = "accCostColumn";
            this.accCostColumn.Visible = true;
            this.accCostColumn.VisibleIndex = 6;
            this.accVoucherColumn.Caption = "Voucher";
            this.accVoucherColumn.FieldName = "VoucherNo";
            this.accVoucherColumn.Name = "accVoucherColumn";
            this.accVoucherColumn.Visible = true;
            this.accVoucherColumn.VisibleIndex = 7;
            // 
            // vcGrid
            // 
            this.vcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcGrid.MainView = this.vcGridView;
            this.vcGrid.Name = "vcGrid";
            this.vcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vcGridView});
            // 
            // vcGridView: VC report tab (vcProcedure)
            // 
            this.vcGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.vcCodeColumn,
            this.vcNameColumn,
            this.vcQuantityColumn,
            this.vcCostColumn,
            this.vcSaleColumn});
            this.vcGridView.GridControl = this.vcGrid;
            this.vcGridView.Name = "vcGridView";
            this.vcGridView.OptionsBehavior.Editable = false;
            this.vcGridView.OptionsSelection.MultiSelect = true;
            this.vcGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.vcGridView.OptionsView.ColumnAutoWidth = false;
            this.vcGridView.OptionsView.ShowGroupPanel = false;
            this.vcGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.vcCostColumn.Caption = "Cost";
            this.vcCostColumn.DisplayFormat.FormatString = "n2";
            this.vcCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vcCostColumn.FieldName = "CostAmount";
            this.vcCostColumn.Name = "vcCostColumn";
            this.vcCostColumn.Visible = true;
            this.vcCostColumn.VisibleIndex = 3;
            this.vcSaleColumn.Caption = "Sales";
            this.vcSaleColumn.DisplayFormat.FormatString = "n2";
            this.vcSaleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vcSaleColumn.FieldName = "SaleAmount";
            this.vcSaleColumn.Name = "vcSaleColumn";
            this.vcSaleColumn.Visible = true;
            this.vcSaleColumn.VisibleIndex = 4;
            // 
            // salesGrid
            // 
            this.salesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesGrid.MainView = this.salesGridView;
            this.salesGrid.Name = "salesGrid";
            this.salesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salesGridView});
            // 
            // salesGridView: sales by warehouse tab (salesProcedure)
            // 
            this.salesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.saleNoColumn,
            this.saleDateColumn,
            this.saleFromColumn,
            this.saleToColumn,
            this.saleCodeColumn,
            this.saleNameColumn,
            this.saleQuantityColumn,
            this.salePriceColumn,
            this.saleCostColumn,
            this.saleSalePriceColumn,
            this.saleSaleColumn});
            this.salesGridView.GridControl = this.salesGrid;
            this.salesGridView.Name = "salesGridView";
            this.salesGridView.OptionsBehavior.Editable = false;
            this.salesGridView.OptionsSelection.MultiSelect = true;
            this.salesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.salesGridView.OptionsView.ColumnAutoWidth = false;
            this.salesGridView.OptionsView.ShowGroupPanel = false;
            this.salesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.saleCostColumn.Caption = "Cost";
            this.saleCostColumn.DisplayFormat.FormatString = "n2";
            this.saleCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saleCostColumn.FieldName = "CostAmount";
            this.saleCostColumn.Name = "saleCostColumn";
            this.saleCostColumn.Visible = true;
            this.saleCostColumn.VisibleIndex = 8;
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
            // preShopGrid
            // 
            this.preShopGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preShopGrid.MainView = this.preShopGridView;
            this.preShopGrid.Name = "preShopGrid";
            this.preShopGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.preShopGridView});
            // 
            // preShopGridView: sales with pre-shop tab (preShopProcedure)
            // 
            this.preShopGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.preShopGridView.GridControl = this.preShopGrid;
            this.preShopGridView.Name = "preShopGridView";
            this.preShopGridView.OptionsBehavior.Editable = false;
            this.preShopGridView.OptionsSelection.MultiSelect = true;
            this.preShopGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.preShopGridView.OptionsView.ColumnAutoWidth = false;
            this.preShopGridView.OptionsView.ShowGroupPanel = false;
            this.preShopGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.vcBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preShopGridView)).EndInit();
            this.orderMenu.ResumeLayout(false);
            this.ordersPage.ResumeLayout(false);
            this.accountPage.ResumeLayout(false);
            this.vcPage.ResumeLayout(false);
            this.salesPage.ResumeLayout(false);
            this.preShopPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
