namespace Sto_Move_Belletra
{
    partial class ManageAlt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.ddbPrint = new DevExpress.XtraEditors.DropDownButton();
            this.pmPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bariPrint1 = new DevExpress.XtraBars.BarButtonItem();
            this.bariPrint2 = new DevExpress.XtraBars.BarButtonItem();
            this.bariPrint3 = new DevExpress.XtraBars.BarButtonItem();
            this.bariPrint4 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.bariAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bariEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bariDel = new DevExpress.XtraBars.BarButtonItem();
            this.bariReadExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bariCodeBag = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gcLines = new DevExpress.XtraEditors.GroupControl();
            this.gcGridLines = new DevExpress.XtraGrid.GridControl();
            this.cmsLines = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tssiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tssiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gcolMain1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMain2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMain3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMain5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMain6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCostTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMove1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolMove2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBlueCost1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBlueCost2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolWholesalePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolPrice2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBeforeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolSubtotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolExtra1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolExpiredDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolExtra2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lConfirmed = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFromWH = new DevExpress.XtraEditors.LabelControl();
            this.bteFromWH = new PluginInterface._btnEdit();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.teNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblToWH = new DevExpress.XtraEditors.LabelControl();
            this.ToWarehouseEdit = new PluginInterface._btnEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.teDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.gbMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gbCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gbCostOwn = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcbMove = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gbPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcbBlueCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gbPriceSub = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gbExtra = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pmPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            this.gcLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).BeginInit();
            this.cmsLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToWarehouseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.ddbPrint);
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.lConfirmed);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 552);
            this.pnlBottom.Name = StringLookup.bu(1194151400);
            this.pnlBottom.Size = new System.Drawing.Size(757, 40);
            this.pnlBottom.TabIndex = 0;
            // 
            // ddbPrint
            // 
            this.ddbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ddbPrint.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.ddbPrint.DropDownControl = this.pmPrint;
            this.ddbPrint.Location = new System.Drawing.Point(452, 9);
            this.ddbPrint.MenuManager = this.barManager1;
            this.ddbPrint.Name = StringLookup.bu(1194158971);
            this.ddbPrint.Size = new System.Drawing.Size(103, 23);
            this.ddbPrint.TabIndex = 47;
            this.ddbPrint.Text = StringLookup.bu(1194148864);
            // 
            // pmPrint
            // 
            this.pmPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bariPrint1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariPrint2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariPrint3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariPrint4)});
            this.pmPrint.Manager = this.barManager1;
            this.pmPrint.Name = StringLookup.bu(1194158871);
            // 
            // bariPrint1
            // 
            this.bariPrint1.Caption = StringLookup.bu(1194158854);
            this.bariPrint1.Id = 11;
            this.bariPrint1.Name = StringLookup.bu(1194158799);
            this.bariPrint1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariPrint1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariPrint1_ItemClick);
            // 
            // bariPrint2
            // 
            this.bariPrint2.Caption = StringLookup.bu(1194158829);
            this.bariPrint2.Id = 12;
            this.bariPrint2.Name = StringLookup.bu(1194158766);
            this.bariPrint2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariPrint2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariPrint2_ItemClick);
            // 
            // bariPrint3
            // 
            this.bariPrint3.Caption = StringLookup.bu(1194158658);
            this.bariPrint3.Id = 13;
            this.bariPrint3.Name = StringLookup.bu(1194158595);
            this.bariPrint3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariPrint3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariPrint3_ItemClick);
            // 
            // bariPrint4
            // 
            this.bariPrint4.Caption = StringLookup.bu(1194158650);
            this.bariPrint4.Id = 14;
            this.bariPrint4.Name = StringLookup.bu(1194157543);
            this.bariPrint4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariPrint4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariPrint4_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.gcLines;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bariAdd,
            this.bariEdit,
            this.bariDel,
            this.bariPrint1,
            this.bariPrint2,
            this.bariPrint3,
            this.bariPrint4,
            this.bariCodeBag,
            this.bariReadExcel});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 17;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.ShowFullMenus = true;
            // 
            // barMain
            // 
            this.barMain.BarName = StringLookup.bu(1194157468);
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.FloatSize = new System.Drawing.Size(0, 40);
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bariAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariReadExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bariCodeBag)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = StringLookup.bu(1194157468);
            // 
            // bariAdd
            // 
            this.bariAdd.Caption = StringLookup.bu(1194157440);
            this.bariAdd.Id = 0;
            this.bariAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bariAdd.Name = StringLookup.bu(1194157489);
            this.bariAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariAdd_ItemClick);
            // 
            // bariEdit
            // 
            this.bariEdit.Caption = StringLookup.bu(1194157479);
            this.bariEdit.Id = 1;
            this.bariEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bariEdit.Name = StringLookup.bu(1194157398);
            this.bariEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariEdit_ItemClick);
            // 
            // bariDel
            // 
            this.bariDel.Caption = StringLookup.bu(1194157383);
            this.bariDel.Id = 2;
            this.bariDel.Name = StringLookup.bu(1194157424);
            this.bariDel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bariDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariDel_ItemClick);
            // 
            // bariReadExcel
            // 
            this.bariReadExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bariReadExcel.Caption = StringLookup.bu(1194157411);
            this.bariReadExcel.Id = 16;
            this.bariReadExcel.Name = StringLookup.bu(1194157324);
            this.bariReadExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariReadExcel_ItemClick);
            // 
            // bariCodeBag
            // 
            this.bariCodeBag.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bariCodeBag.Caption = StringLookup.bu(1194157350);
            this.bariCodeBag.Id = 15;
            this.bariCodeBag.Name = StringLookup.bu(1194157253);
            this.bariCodeBag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bariCodeBag_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Size = new System.Drawing.Size(741, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 447);
            this.barDockControlBottom.Size = new System.Drawing.Size(741, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 42);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 405);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(743, 42);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 405);
            // 
            // gcLines
            // 
            this.gcLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLines.Controls.Add(this.gcGridLines);
            this.gcLines.Controls.Add(this.barDockControlLeft);
            this.gcLines.Controls.Add(this.barDockControlRight);
            this.gcLines.Controls.Add(this.barDockControlBottom);
            this.gcLines.Controls.Add(this.barDockControlTop);
            this.gcLines.Location = new System.Drawing.Point(6, 57);
            this.gcLines.Name = StringLookup.bu(1194157299);
            this.gcLines.Size = new System.Drawing.Size(745, 449);
            this.gcLines.TabIndex = 9;
            this.gcLines.Text = StringLookup.bu(1194157295);
            // 
            // gcGridLines
            // 
            this.gcGridLines.ContextMenuStrip = this.cmsLines;
            this.gcGridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGridLines.Location = new System.Drawing.Point(2, 42);
            this.gcGridLines.MainView = this.gvGridLines;
            this.gcGridLines.MenuManager = this.barManager1;
            this.gcGridLines.Name = StringLookup.bu(1194157232);
            this.gcGridLines.Size = new System.Drawing.Size(741, 405);
            this.gcGridLines.TabIndex = 13;
            this.gcGridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.gcGridLines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcGridLines_MouseDoubleClick);
            // 
            // cmsLines
            // 
            this.cmsLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssiEdit,
            this.tssiDel});
            this.cmsLines.Name = StringLookup.bu(1194157218);
            this.cmsLines.Size = new System.Drawing.Size(110, 48);
            // 
            // tssiEdit
            // 
            this.tssiEdit.Name = StringLookup.bu(1194157146);
            this.tssiEdit.Size = new System.Drawing.Size(109, 22);
            this.tssiEdit.Text = StringLookup.bu(1194157479);
            this.tssiEdit.Click += new System.EventHandler(this.tssiEdit_Click);
            // 
            // tssiDel
            // 
            this.tssiDel.Name = StringLookup.bu(1194157175);
            this.tssiDel.Size = new System.Drawing.Size(109, 22);
            this.tssiDel.Text = StringLookup.bu(1194157383);
            this.tssiDel.Click += new System.EventHandler(this.tssiDel_Click);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbMain,
            this.gbCost,
            this.gbPrice,
            this.gbExtra});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcolMain1,
            this.gcolMain2,
            this.gcolMain3,
            this.gcolName,
            this.gcolMain5,
            this.gcolMain6,
            this.gcolCost,
            this.gcolCostTotal,
            this.gcolMove1,
            this.gcolMove2,
            this.gcolBlueCost1,
            this.gcolBlueCost2,
            this.gcolWholesalePrice,
            this.gcolPrice2,
            this.gcolBeforeCost,
            this.gcolSubtotalCost,
            this.gcolDescription,
            this.gcolExtra2,
            this.gcolExtra1,
            this.gcolExpiredDate});
            this.gvGridLines.GridControl = this.gcGridLines;
            this.gvGridLines.Name = StringLookup.bu(1194157154);
            this.gvGridLines.OptionsBehavior.Editable = false;
            this.gvGridLines.OptionsPrint.AutoWidth = false;
            this.gvGridLines.OptionsSelection.MultiSelect = true;
            this.gvGridLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines.OptionsView.ShowFooter = true;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMain1
            // 
            this.gcolMain1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMain1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMain1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMain1.Caption = StringLookup.bu(1194157084);
            this.gcolMain1.FieldName = StringLookup.bu(1194157067);
            this.gcolMain1.Name = StringLookup.bu(1194157112);
            this.gcolMain1.Visible = true;
            this.gcolMain1.Width = 100;
            // 
            // gcolMain2
            // 
            this.gcolMain2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMain2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMain2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMain2.Caption = StringLookup.bu(1194158032);
            this.gcolMain2.FieldName = StringLookup.bu(1194158069);
            this.gcolMain2.Name = StringLookup.bu(1194158053);
            this.gcolMain2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringLookup.bu(1194158069), StringLookup.bu(1194157980))});
            this.gcolMain2.Visible = true;
            this.gcolMain2.Width = 100;
            // 
            // gcolMain3
            // 
            this.gcolMain3.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMain3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMain3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMain3.Caption = StringLookup.bu(1194157967);
            this.gcolMain3.FieldName = StringLookup.bu(1194158008);
            this.gcolMain3.Name = StringLookup.bu(1194157993);
            this.gcolMain3.Visible = true;
            this.gcolMain3.Width = 100;
            // 
            // gcolName
            // 
            this.gcolName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolName.Caption = StringLookup.bu(1194157915);
            this.gcolName.FieldName = "NAME";
            this.gcolName.Name = StringLookup.bu(1194157950);
            this.gcolName.Visible = true;
            this.gcolName.Width = 150;
            // 
            // gcolMain5
            // 
            this.gcolMain5.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMain5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMain5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMain5.Caption = StringLookup.bu(1194157928);
            this.gcolMain5.DisplayFormat.FormatString = StringLookup.bu(1194157851);
            this.gcolMain5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolMain5.FieldName = StringLookup.bu(1194157879);
            this.gcolMain5.Name = StringLookup.bu(1194157881);
            this.gcolMain5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194157879), StringLookup.bu(1194157867))});
            this.gcolMain5.Visible = true;
            // 
            // gcolMain6
            // 
            this.gcolMain6.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMain6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMain6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMain6.Caption = StringLookup.bu(1194157790);
            this.gcolMain6.FieldName = StringLookup.bu(1194157775);
            this.gcolMain6.Name = StringLookup.bu(1194157823);
            this.gcolMain6.Visible = true;
            this.gcolMain6.Width = 50;
            // 
            // gcolCost
            // 
            this.gcolCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolCost.Caption = StringLookup.bu(1194157719);
            this.gcolCost.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolCost.FieldName = "cost";
            this.gcolCost.Name = StringLookup.bu(1194157745);
            this.gcolCost.Visible = true;
            this.gcolCost.Width = 80;
            // 
            // gcolCostTotal
            // 
            this.gcolCostTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolCostTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolCostTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolCostTotal.Caption = StringLookup.bu(1194157737);
            this.gcolCostTotal.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolCostTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolCostTotal.FieldName = StringLookup.bu(1194157642);
            this.gcolCostTotal.Name = StringLookup.bu(1194157675);
            this.gcolCostTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194157642), StringLookup.bu(1194157571))});
            this.gcolCostTotal.Visible = true;
            this.gcolCostTotal.Width = 100;
            // 
            // gcolMove1
            // 
            this.gcolMove1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMove1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMove1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMove1.Caption = StringLookup.bu(1194157622);
            this.gcolMove1.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolMove1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolMove1.FieldName = StringLookup.bu(1194157611);
            this.gcolMove1.Name = StringLookup.bu(1194156484);
            this.gcolMove1.Visible = true;
            // 
            // gcolMove2
            // 
            this.gcolMove2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolMove2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolMove2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolMove2.Caption = StringLookup.bu(1194156534);
            this.gcolMove2.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolMove2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolMove2.FieldName = StringLookup.bu(1194156523);
            this.gcolMove2.Name = StringLookup.bu(1194156418);
            this.gcolMove2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194156523), StringLookup.bu(1194157571))});
            this.gcolMove2.Visible = true;
            this.gcolMove2.Width = 100;
            // 
            // gcolBlueCost1
            // 
            this.gcolBlueCost1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolBlueCost1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBlueCost1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolBlueCost1.Caption = StringLookup.bu(1194156476);
            this.gcolBlueCost1.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolBlueCost1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolBlueCost1.FieldName = StringLookup.bu(1194156375);
            this.gcolBlueCost1.Name = StringLookup.bu(1194156352);
            this.gcolBlueCost1.Visible = true;
            this.gcolBlueCost1.Width = 80;
            // 
            // gcolBlueCost2
            // 
            this.gcolBlueCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolBlueCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBlueCost2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolBlueCost2.Caption = StringLookup.bu(1194156411);
            this.gcolBlueCost2.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolBlueCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolBlueCost2.FieldName = StringLookup.bu(1194156292);
            this.gcolBlueCost2.Name = StringLookup.bu(1194156351);
            this.gcolBlueCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194156292), StringLookup.bu(1194157571))});
            this.gcolBlueCost2.Visible = true;
            this.gcolBlueCost2.Width = 100;
            // 
            // gcolWholesalePrice
            // 
            this.gcolWholesalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolWholesalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolWholesalePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolWholesalePrice.Caption = StringLookup.bu(1194157719);
            this.gcolWholesalePrice.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolWholesalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolWholesalePrice.FieldName = "wholesale_price";
            this.gcolWholesalePrice.Name = StringLookup.bu(1194156246);
            this.gcolWholesalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194156233), StringLookup.bu(1194157571))});
            this.gcolWholesalePrice.Visible = true;
            this.gcolWholesalePrice.Width = 80;
            // 
            // gcolPrice2
            // 
            this.gcolPrice2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolPrice2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolPrice2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolPrice2.Caption = StringLookup.bu(1194157737);
            this.gcolPrice2.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolPrice2.FieldName = StringLookup.bu(1194156280);
            this.gcolPrice2.Name = StringLookup.bu(1194156190);
            this.gcolPrice2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(1194156280), StringLookup.bu(1194157571))});
            this.gcolPrice2.Visible = true;
            this.gcolPrice2.Width = 100;
            // 
            // gcolBeforeCost
            // 
            this.gcolBeforeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolBeforeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBeforeCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolBeforeCost.Caption = StringLookup.bu(1194156209);
            this.gcolBeforeCost.DisplayFormat.FormatString = StringLookup.bu(1194157710);
            this.gcolBeforeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolBeforeCost.FieldName = "beforecost";
            this.gcolBeforeCost.Name = StringLookup.bu(1194156202);
            this.gcolBeforeCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "beforecost", StringLookup.bu(1194157571))});
            this.gcolBeforeCost.ToolTip = StringLookup.bu(1194156109);
            this.gcolBeforeCost.Visible = true;
            this.gcolBeforeCost.Width = 100;
            // 
            // gcolSubtotalCost
            // 
            this.gcolSubtotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolSubtotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolSubtotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolSubtotalCost.Caption = StringLookup.bu(1194157014);
            this.gcolSubtotalCost.DisplayFormat.FormatString = StringLookup.bu(1194157022);
            this.gcolSubtotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolSubtotalCost.FieldName = "subtotalcost";
            this.gcolSubtotalCost.Name = StringLookup.bu(1194156993);
            this.gcolSubtotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "subtotalcost", StringLookup.bu(1194157048), StringLookup.bu(1194157039))});
            this.gcolSubtotalCost.Visible = true;
            this.gcolSubtotalCost.Width = 40;
            // 
            // gcolExtra1
            // 
            this.gcolExtra1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolExtra1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolExtra1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolExtra1.Caption = StringLookup.bu(1194156951);
            this.gcolExtra1.FieldName = StringLookup.bu(1194156982);
            this.gcolExtra1.Name = StringLookup.bu(1194156962);
            this.gcolExtra1.Visible = true;
            this.gcolExtra1.Width = 100;
            // 
            // gcolExpiredDate
            // 
            this.gcolExpiredDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolExpiredDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolExpiredDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolExpiredDate.Caption = StringLookup.bu(1194156890);
            this.gcolExpiredDate.DisplayFormat.FormatString = StringLookup.bu(1194156903);
            this.gcolExpiredDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolExpiredDate.FieldName = "expireddate";
            this.gcolExpiredDate.Name = StringLookup.bu(1194156822);
            this.gcolExpiredDate.Visible = true;
            // 
            // gcolDescription
            // 
            this.gcolDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolDescription.Caption = StringLookup.bu(1194156814);
            this.gcolDescription.FieldName = "description";
            this.gcolDescription.Name = StringLookup.bu(1194156833);
            this.gcolDescription.Visible = true;
            this.gcolDescription.Width = 150;
            // 
            // gcolExtra2
            // 
            this.gcolExtra2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolExtra2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolExtra2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolExtra2.Caption = StringLookup.bu(1194156755);
            this.gcolExtra2.FieldName = StringLookup.bu(1194156774);
            this.gcolExtra2.Name = StringLookup.bu(1194156694);
            this.gcolExtra2.Visible = true;
            this.gcolExtra2.Width = 100;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 9);
            this.btnConfirm.Name = StringLookup.bu(1194156675);
            this.btnConfirm.Size = new System.Drawing.Size(108, 23);
            this.btnConfirm.TabIndex = 46;
            this.btnConfirm.Text = "Батлах";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(658, 9);
            this.btnCancel.Name = StringLookup.bu(1194151300);
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringLookup.bu(1194156723);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(561, 9);
            this.btnSave.Name = StringLookup.bu(1194151249);
            this.btnSave.Size = new System.Drawing.Size(91, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = StringLookup.bu(1194156706);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lConfirmed
            // 
            this.lConfirmed.Location = new System.Drawing.Point(131, 13);
            this.lConfirmed.Name = StringLookup.bu(1194156635);
            this.lConfirmed.Size = new System.Drawing.Size(50, 13);
            this.lConfirmed.TabIndex = 25;
            this.lConfirmed.Text = "Үгүй";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(138, 31);
            this.deDate.MenuManager = this.barManager1;
            this.deDate.Name = StringLookup.bu(1194156617);
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = StringLookup.bu(1194156668);
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = StringLookup.bu(1194156668);
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = StringLookup.bu(1194156565);
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDate.Size = new System.Drawing.Size(116, 20);
            this.deDate.TabIndex = 1;
            // 
            // lblFromWH
            // 
            this.lblFromWH.Location = new System.Drawing.Point(270, 12);
            this.lblFromWH.Name = StringLookup.bu(1194151281);
            this.lblFromWH.Size = new System.Drawing.Size(45, 13);
            this.lblFromWH.TabIndex = 60;
            this.lblFromWH.Text = StringLookup.bu(1194163652);
            // 
            // bteFromWH
            // 
            this.bteFromWH._choosed_id = -1;
            this.bteFromWH._moduleName = string.Empty;
            this.bteFromWH._sSQL = string.Empty;
            this.bteFromWH._sViewValue = string.Empty;
            this.bteFromWH._user_id = -1;
            this.bteFromWH.IsForBarcode = false;
            this.bteFromWH.Location = new System.Drawing.Point(321, 9);
            this.bteFromWH.MenuManager = this.barManager1;
            this.bteFromWH.Name = StringLookup.bu(1194163709);
            this.bteFromWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.bteFromWH.Properties.NullText = string.Empty;
            this.bteFromWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.bteFromWH.Properties.ShowHeader = false;
            this.bteFromWH.Size = new System.Drawing.Size(181, 20);
            this.bteFromWH.TabIndex = 2;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(39, 12);
            this.lblNumber.Name = StringLookup.bu(1194163693);
            this.lblNumber.Size = new System.Drawing.Size(93, 13);
            this.lblNumber.TabIndex = 58;
            this.lblNumber.Text = StringLookup.bu(1194163609);
            // 
            // teNumber
            // 
            this.teNumber.Location = new System.Drawing.Point(138, 9);
            this.teNumber.MenuManager = this.barManager1;
            this.teNumber.Name = StringLookup.bu(1194163622);
            this.teNumber.Properties.Appearance.Font = new System.Drawing.Font(StringLookup.bu(1194163543), 8.25F, System.Drawing.FontStyle.Bold);
            this.teNumber.Properties.Appearance.Options.UseFont = true;
            this.teNumber.Properties.ReadOnly = true;
            this.teNumber.Size = new System.Drawing.Size(116, 20);
            this.teNumber.TabIndex = 0;
            this.teNumber.TabStop = false;
            // 
            // lblToWH
            // 
            this.lblToWH.Location = new System.Drawing.Point(273, 34);
            this.lblToWH.Name = StringLookup.bu(1194163546);
            this.lblToWH.Size = new System.Drawing.Size(42, 13);
            this.lblToWH.TabIndex = 30;
            this.lblToWH.Text = StringLookup.bu(1194163535);
            // 
            // ToWarehouseEdit
            // 
            this.ToWarehouseEdit._choosed_id = -1;
            this.ToWarehouseEdit._moduleName = string.Empty;
            this.ToWarehouseEdit._sSQL = string.Empty;
            this.ToWarehouseEdit._sViewValue = string.Empty;
            this.ToWarehouseEdit._user_id = -1;
            this.ToWarehouseEdit.IsForBarcode = false;
            this.ToWarehouseEdit.Location = new System.Drawing.Point(321, 31);
            this.ToWarehouseEdit.MenuManager = this.barManager1;
            this.ToWarehouseEdit.Name = StringLookup.bu(1194163578);
            this.ToWarehouseEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.ToWarehouseEdit.Properties.NullText = string.Empty;
            this.ToWarehouseEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ToWarehouseEdit.Properties.ShowHeader = false;
            this.ToWarehouseEdit.Size = new System.Drawing.Size(181, 20);
            this.ToWarehouseEdit.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescription.Location = new System.Drawing.Point(64, 515);
            this.lblDescription.Name = StringLookup.bu(1194149158);
            this.lblDescription.Size = new System.Drawing.Size(58, 13);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = StringLookup.bu(1194163560);
            // 
            // teDescription
            // 
            this.teDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teDescription.EditValue = string.Empty;
            this.teDescription.Location = new System.Drawing.Point(128, 512);
            this.teDescription.Name = StringLookup.bu(1194163471);
            this.teDescription.Size = new System.Drawing.Size(586, 36);
            this.teDescription.TabIndex = 9;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(21, 34);
            this.lblDate.Name = StringLookup.bu(1194148925);
            this.lblDate.Size = new System.Drawing.Size(111, 13);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = StringLookup.bu(1194163507);
            // 
            // gbMain
            // 
            this.gbMain.Columns.Add(this.gcolMain1);
            this.gbMain.Columns.Add(this.gcolMain2);
            this.gbMain.Columns.Add(this.gcolMain3);
            this.gbMain.Columns.Add(this.gcolName);
            this.gbMain.Columns.Add(this.gcolMain5);
            this.gbMain.Columns.Add(this.gcolMain6);
            this.gbMain.Name = StringLookup.bu(1194163394);
            this.gbMain.VisibleIndex = 0;
            this.gbMain.Width = 575;
            // 
            // gbCost
            // 
            this.gbCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gbCost.Caption = StringLookup.bu(1194163442);
            this.gbCost.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbCostOwn,
            this.gcbMove});
            this.gbCost.Name = StringLookup.bu(1194163391);
            this.gbCost.VisibleIndex = 1;
            this.gbCost.Width = 355;
            // 
            // gbCostOwn
            // 
            this.gbCostOwn.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCostOwn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCostOwn.Caption = StringLookup.bu(1194163374);
            this.gbCostOwn.Columns.Add(this.gcolCost);
            this.gbCostOwn.Columns.Add(this.gcolCostTotal);
            this.gbCostOwn.Name = StringLookup.bu(1194163303);
            this.gbCostOwn.VisibleIndex = 0;
            this.gbCostOwn.Width = 180;
            // 
            // gcbMove
            // 
            this.gcbMove.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbMove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbMove.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcbMove.Caption = StringLookup.bu(1194163223);
            this.gcbMove.Columns.Add(this.gcolMove1);
            this.gcbMove.Columns.Add(this.gcolMove2);
            this.gcbMove.Name = StringLookup.bu(1194163258);
            this.gcbMove.VisibleIndex = 1;
            this.gcbMove.Width = 175;
            // 
            // gbPrice
            // 
            this.gbPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gbPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbPrice.Caption = StringLookup.bu(1194164177);
            this.gbPrice.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gcbBlueCost,
            this.gbPriceSub});
            this.gbPrice.Name = StringLookup.bu(1194164112);
            this.gbPrice.VisibleIndex = 2;
            this.gbPrice.Width = 500;
            // 
            // gcbBlueCost
            // 
            this.gcbBlueCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbBlueCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbBlueCost.Caption = StringLookup.bu(1194156476);
            this.gcbBlueCost.Columns.Add(this.gcolBlueCost1);
            this.gcbBlueCost.Columns.Add(this.gcolBlueCost2);
            this.gcbBlueCost.Name = StringLookup.bu(1194164099);
            this.gcbBlueCost.VisibleIndex = 0;
            this.gcbBlueCost.Width = 180;
            // 
            // gbPriceSub
            // 
            this.gbPriceSub.AppearanceHeader.Options.UseTextOptions = true;
            this.gbPriceSub.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbPriceSub.Caption = StringLookup.bu(1194157719);
            this.gbPriceSub.Columns.Add(this.gcolWholesalePrice);
            this.gbPriceSub.Columns.Add(this.gcolPrice2);
            this.gbPriceSub.Columns.Add(this.gcolBeforeCost);
            this.gbPriceSub.Columns.Add(this.gcolSubtotalCost);
            this.gbPriceSub.Name = StringLookup.bu(1194164152);
            this.gbPriceSub.VisibleIndex = 1;
            this.gbPriceSub.Width = 320;
            // 
            // gbExtra
            // 
            this.gbExtra.AppearanceHeader.Options.UseTextOptions = true;
            this.gbExtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbExtra.Columns.Add(this.gcolExtra1);
            this.gbExtra.Columns.Add(this.gcolExpiredDate);
            this.gbExtra.Columns.Add(this.gcolDescription);
            this.gbExtra.Columns.Add(this.gcolExtra2);
            this.gbExtra.Name = StringLookup.bu(1194164136);
            this.gbExtra.VisibleIndex = 3;
            this.gbExtra.Width = 425;
            // 
            // ManageAlt
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(757, 592);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.lblFromWH);
            this.Controls.Add(this.bteFromWH);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.teDescription);
            this.Controls.Add(this.gcLines);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblToWH);
            this.Controls.Add(this.ToWarehouseEdit);
            this.MaximizeBox = false;
            this.Name = StringLookup.bu(1194164056);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringLookup.bu(1194164056);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManageAlt_FormClosed);
            this.Load += new System.EventHandler(this.ManageAlt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pmPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            this.gcLines.ResumeLayout(false);
            this.gcLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).EndInit();
            this.cmsLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToWarehouseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lConfirmed;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.MemoEdit teDescription;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem bariAdd;
        private DevExpress.XtraBars.BarButtonItem bariEdit;
        private DevExpress.XtraBars.BarButtonItem bariDel;
        private DevExpress.XtraEditors.LabelControl lblToWH;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.GroupControl gcLines;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.TextEdit teNumber;
        private System.Windows.Forms.ContextMenuStrip cmsLines;
        private System.Windows.Forms.ToolStripMenuItem tssiEdit;
        private System.Windows.Forms.ToolStripMenuItem tssiDel;
        private DevExpress.XtraEditors.LabelControl lblFromWH;
        public PluginInterface._btnEdit ToWarehouseEdit;
        public PluginInterface._btnEdit bteFromWH;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraGrid.GridControl gcGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMain1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMain2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMain3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMain5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMain6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMove1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMove2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBlueCost1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBlueCost2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolWholesalePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPrice2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBeforeCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSubtotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolExtra1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolExpiredDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolExtra2;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolCostTotal;
        private DevExpress.XtraEditors.DropDownButton ddbPrint;
        private DevExpress.XtraBars.PopupMenu pmPrint;
        private DevExpress.XtraBars.BarButtonItem bariPrint1;
        private DevExpress.XtraBars.BarButtonItem bariPrint2;
        private DevExpress.XtraBars.BarButtonItem bariPrint3;
        private DevExpress.XtraBars.BarButtonItem bariPrint4;
        private DevExpress.XtraBars.BarButtonItem bariCodeBag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolCost;
        private DevExpress.XtraBars.BarButtonItem bariReadExcel;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCostOwn;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gcbMove;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gcbBlueCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbPriceSub;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbExtra;
    }
}
