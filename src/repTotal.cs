/*
 * Prints the rows of whatever DataTable a caller puts in dt, with report-wide sums in the footer.
 * It also supplies BoundCell, which repBarimt and repTotal1 use to build their bound and summed
 * cells.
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
    // The totals per product moved by the confirmed orders of a period (the VC report tab's table).
    public class repTotal : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel titleLabel;
        public XRLabel lbDate;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRPageInfo datePageInfo;
        private XRPageInfo pageNumberInfo;

        /// <summary>
        /// Must be set before printing, because BeforePrint copies it to DataSource.
        /// </summary>
        public DataTable dt;

        public repTotal()
        {
            InitializeComponent();
        }

        private void repTotal_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSource = dt;
        }

        /// <summary>A table cell bound to a column (left-aligned text, right-aligned numbers), or its running sum.</summary>
        internal static XRTableCell BoundCell(string column, string format, double weight, SummaryRunning running)
        {
            // A null format marks a text column, which is left-aligned.
            XRTableCell cell = new XRTableCell { Weight = weight, TextAlignment = format == null ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight };
            // For a summed cell, the format goes to the XRSummary instead, so the sum is what gets
            // formatted. For example, quantities 2.5 and 3 print 5.5.
            cell.DataBindings.Add("Text", null, column, running == SummaryRunning.None ? format : null);
            if (running != SummaryRunning.None)
                cell.Summary = new XRSummary(running, SummaryFunc.Sum, format);
            return cell;
        }

        /// <summary>
        /// The "Total" weight of 4.2 spans Code 1.2 plus Name 3.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { HeightF = 40F };
            BottomMargin = new BottomMarginBand { HeightF = 40F };
            ReportHeader = new ReportHeaderBand { HeightF = 55F };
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
                LocationFloat = new PointFloat(0F, 0F),
                SizeF = new SizeF(747F, 25F),
                Text = "Transfer totals by product",
                TextAlignment = TextAlignment.MiddleCenter
            };
            lbDate = new XRLabel
            {
                LocationFloat = new PointFloat(0F, 25F),
                SizeF = new SizeF(747F, 20F),
                TextAlignment = TextAlignment.MiddleCenter
            };
            headerTable.BackColor = Color.Gainsboro;
            headerTable.Borders = BorderSide.All;
            headerTable.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            headerTable.SizeF = new SizeF(747F, 25F);
            headerTable.TextAlignment = TextAlignment.MiddleCenter;
            headerTable.Rows.AddRange(new XRTableRow[] { headerRow });
            headerRow.Cells.AddRange(new XRTableCell[]
            {
                new XRTableCell { Text = "Code", Weight = 1.2D },
                new XRTableCell { Text = "Name", Weight = 3D },
                new XRTableCell { Text = "Quantity", Weight = 1D },
                new XRTableCell { Text = "Cost amount", Weight = 1.4D },
                new XRTableCell { Text = "Sale amount", Weight = 1.4D }
            });
            ReportHeader.Controls.AddRange(new XRControl[] { titleLabel, lbDate });
            PageHeader.Controls.AddRange(new XRControl[] { headerTable });
            // 
            // Detail
            // 
            detailTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            detailTable.Font = new Font("Tahoma", 8F);
            detailTable.LocationFloat = new PointFloat(0F, 0F);
            detailTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            detailTable.SizeF = new SizeF(747F, 20F);
            detailTable.TextAlignment = TextAlignment.MiddleLeft;
            detailTable.Rows.AddRange(new XRTableRow[] { detailRow });
            detailRow.Cells.AddRange(new XRTableCell[]
            {
                BoundCell("Code", null, 1.2D, SummaryRunning.None),
                BoundCell("Name", null, 3D, SummaryRunning.None),
                BoundCell("Quantity", "{0:#,0.##}", 1D, SummaryRunning.None),
                BoundCell("CostAmount", "{0:n2}", 1.4D, SummaryRunning.None),
                BoundCell("SaleAmount", "{0:n2}", 1.4D, SummaryRunning.None)
            });
            Detail.Controls.AddRange(new XRControl[] { detailTable });
            // 
            // ReportFooter
            // 
            totalTable.Borders = BorderSide.All;
            totalTable.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            totalTable.LocationFloat = new PointFloat(0F, 0F);
            totalTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            totalTable.SizeF = new SizeF(747F, 22F);
            totalTable.TextAlignment = TextAlignment.MiddleRight;
            totalTable.Rows.AddRange(new XRTableRow[] { totalRow });
            totalRow.Cells.AddRange(new XRTableCell[]
            {
                new XRTableCell { Text = "Total", Weight = 4.2D },
                BoundCell("Quantity", "{0:#,0.##}", 1D, SummaryRunning.Report),
                BoundCell("CostAmount", "{0:n2}", 1.4D, SummaryRunning.Report),
                BoundCell("SaleAmount", "{0:n2}", 1.4D, SummaryRunning.Report)
            });
            ReportFooter.Controls.AddRange(new XRControl[] { totalTable });
            // 
            // PageFooter
            // 
            datePageInfo = new XRPageInfo { PageInfo = PageInfo.DateTime, Format = "{0:dd/MM/yyyy HH:mm}", SizeF = new SizeF(300F, 20F) };
            pageNumberInfo = new XRPageInfo { LocationFloat = new PointFloat(597F, 0F), SizeF = new SizeF(150F, 20F), TextAlignment = TextAlignment.MiddleRight };
            PageFooter.Controls.AddRange(new XRControl[] { datePageInfo, pageNumberInfo });
            // 
            // repTotal
            // 
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, PageFooter, BottomMargin });
            Font = new Font("Tahoma", 9F);
            Margins = new Margins(40, 40, 40, 40);
            PaperKind = PaperKind.A4;
            BeforePrint += new PrintEventHandler(repTotal_BeforePrint);
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)detailTable).EndInit();
            ((ISupportInitialize)totalTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
