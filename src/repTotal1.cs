/*
 * Prints a caller's DataTable of order lines in landscape across eleven columns. The caller fills
 * the public date and warehouse labels, and the footer sums quantity, cost amount and sale amount.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace Sto_Move_Belletra
{
    // The lines of the orders of a period between two warehouses (the sales-by-warehouse tab's table).
    public class repTotal1 : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        protected XRLabel titleLabel;
        public XRLabel lbDate;
        public XRLabel lbFromWarehouse;
        public XRLabel lbToWarehouse;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRTableCell totalQuantityCell;
        private XRTableCell totalCostCell;
        private XRTableCell totalSaleCell;
        private XRPageInfo datePageInfo;
        private XRPageInfo pageNumberInfo;

        /// <summary>
        /// Copied to DataSource in BeforePrint, so set it first.
        /// </summary>
        public DataTable dt;

        public repTotal1()
        {
            InitializeComponent();
        }

        private void repTotal1_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSource = dt;
        }

        /// <summary>
        /// The "Total" weight of 7.8 spans the six columns before Quantity. The blank 0.9 cells sit
        /// under Price and Sale price.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { HeightF = 40F };
            BottomMargin = new BottomMarginBand { HeightF = 40F };
            ReportHeader = new ReportHeaderBand { HeightF = 75F };
            PageHeader = new PageHeaderBand { HeightF = 25F };
            Detail = new DetailBand { HeightF = 20F };
            ReportFooter = new ReportFooterBand { HeightF = 25F };
            PageFooter = new PageFooterBand { HeightF = 20F };
            headerTable = new XRTable();
            headerRow = new XRTableRow();
            detailTable = new XRTable();
            detailRow = new XRTableRow();
            totalTable = new XRTable();
            totalRow = new XRTableRow();
            ((ISupportInitialize)headerTable).BeginInit();
            ((ISupportInitialize)detailTable).BeginInit();
            ((ISupportInitialize)totalTable).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader, PageHeader (the column captions on each page)
            // 
            titleLabel = new XRLabel
            {
                Font = new Font("Tahoma", 12F, FontStyle.Bold),
                SizeF = new SizeF(1089F, 25F),
                Text = "Transfer lines",
                TextAlignment = TextAlignment.MiddleCenter
            };
            lbDate = new XRLabel { LocationFloat = new PointFloat(0F, 25F), SizeF = new SizeF(1089F, 20F), TextAlignment = TextAlignment.MiddleCenter };
            lbFromWarehouse = new XRLabel { LocationFloat = new PointFloat(60F, 45F), SizeF = new SizeF(400F, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            lbToWarehouse = new XRLabel { LocationFloat = new PointFloat(560F, 45F), SizeF = new SizeF(400F, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            headerTable.BackColor = Color.Gainsboro;
            headerTable.Borders = BorderSide.All;
            headerTable.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            headerTable.SizeF = new SizeF(1089F, 25F);
            headerTable.TextAlignment = TextAlignment.MiddleCenter;
            headerTable.Rows.AddRange(new XRTableRow[] { headerRow });
            headerRow.Cells.AddRange(new XRTableCell[]
            {
                new XRTableCell { Text = "Order", Weight = 1.1D },
                new XRTableCell { Text = "Date", Weight = 0.9D },
                new XRTableCell { Text = "From", Weight = 1.3D },
                new XRTableCell { Text = "To", Weight = 1.3D },
                new XRTableCell { Text = "Code", Weight = 1D },
                new XRTableCell { Text = "Name", Weight = 2.2D },
                new XRTableCell { Text = "Quantity", Weight = 0.8D },
                new XRTableCell { Text = "Price", Weight = 0.9D },
                new XRTableCell { Text = "Cost amount", Weight = 1.1D },
                new XRTableCell { Text = "Sale price", Weight = 0.9D },
                new XRTableCell { Text = "Sale amount", Weight = 1.1D }
            });
            ReportHeader.Controls.AddRange(new XRControl[]
            {
                titleLabel, lbDate, lbFromWarehouse, lbToWarehouse,
                new XRLabel { LocationFloat = new PointFloat(0F, 45F), SizeF = new SizeF(60F, 20F), Text = "From:", TextAlignment = TextAlignment.TopRight },
                new XRLabel { LocationFloat = new PointFloat(500F, 45F), SizeF = new SizeF(60F, 20F), Text = "To:", TextAlignment = TextAlignment.TopRight }
            });
            PageHeader.Controls.AddRange(new XRControl[] { headerTable });
            // 
            // Detail
            // 
            detailTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            detailTable.Font = new Font("Tahoma", 8F);
            detailTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            detailTable.SizeF = new SizeF(1089F, 20F);
            detailTable.Rows.AddRange(new XRTableRow[] { detailRow });
            XRTableCell dateCell = repTotal.BoundCell("f_Works", "{0:dd/MM/yyyy}", 0.9D, SummaryRunning.None);
            dateCell.TextAlignment = TextAlignment.MiddleCenter;
            detailRow.Cells.AddRange(new XRTableCell[]
            {
                repTotal.BoundCell("ck_c_No", null, 1.1D, SummaryRunning.None),
                dateCell,
                repTotal.BoundCell("FromWarehouse", null, 1.3D, SummaryRunning.None),
                repTotal.BoundCell("ToWarehouse", null, 1.3D, SummaryRunning.None),
                repTotal.BoundCell("Code", null, 1D, SummaryRunning.None),
                repTotal.BoundCell("Name", null, 2.2D, SummaryRunning.None),
                repTotal.BoundCell("Quantity", "{0:#,0.##}", 0.8D, SummaryRunning.None),
                repTotal.BoundCell("Price", "{0:n2}", 0.9D, SummaryRunning.None),
                repTotal.BoundCell("CostAmount", "{0:n2}", 1.1D, SummaryRunning.None),
                repTotal.BoundCell("SalePrice", "{0:n2}", 0.9D, SummaryRunning.None),
                repTotal.BoundCell("SaleAmount", "{0:n2}", 1.1D, SummaryRunning.None)
            });
            Detail.Controls.AddRange(new XRControl[] { detailTable });
            // 
            // ReportFooter
            // 
            totalQuantityCell = repTotal.BoundCell("Quantity", "{0:#,0.##}", 0.8D, SummaryRunning.Report);
            totalCostCell = repTotal.BoundCell("CostAmount", "{0:n2}", 1.1D, SummaryRunning.Report);
            totalSaleCell = repTotal.BoundCell("SaleAmount", "{0:n2}", 1.1D, SummaryRunning.Report);
            totalTable.Borders = BorderSide.All;
            totalTable.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            totalTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            totalTable.SizeF = new SizeF(1089F, 22F);
            totalTable.Rows.AddRange(new XRTableRow[] { totalRow });
            totalRow.Cells.AddRange(new XRTableCell[]
            {
                new XRTableCell { Text = "Total", Weight = 7.8D, TextAlignment = TextAlignment.MiddleRight },
                totalQuantityCell, new XRTableCell { Weight = 0.9D }, totalCostCell, new XRTableCell { Weight = 0.9D }, totalSaleCell
            });
            ReportFooter.Controls.AddRange(new XRControl[] { totalTable });
            // 
            // PageFooter
            // 
            datePageInfo = new XRPageInfo { PageInfo = PageInfo.DateTime, Format = "{0:dd/MM/yyyy HH:mm}", SizeF = new SizeF(300F, 20F) };
            pageNumberInfo = new XRPageInfo { LocationFloat = new PointFloat(939F, 0F), SizeF = new SizeF(150F, 20F), TextAlignment = TextAlignment.MiddleRight };
            PageFooter.Controls.AddRange(new XRControl[] { datePageInfo, pageNumberInfo });
            // 
            // repTotal1
            // 
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, PageFooter, BottomMargin });
            Font = new Font("Tahoma", 9F);
            Margins = new Margins(40, 40, 40, 40);
            PaperKind = PaperKind.A4;
            Landscape = true;
            BeforePrint += new PrintEventHandler(repTotal1_BeforePrint);
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)detailTable).EndInit();
            ((ISupportInitialize)totalTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
