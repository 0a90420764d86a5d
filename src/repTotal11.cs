/*
 * Prints the DataTable placed in dt as a per-product summary on A4. The data source is bound only
 * when printing starts. Rows are grouped by Code, and the Detail band is hidden. Each group prints
 * one header row whose quantity and amount cells use group-level summary running. The footer
 * repeats those cells with report-level running under a "Total" caption.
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
    // The summary of repTotal1's table: one row per product (grouped by Code) with its summed
    // quantity and amounts; the lines themselves are not printed.
    public class repTotal11 : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel titleLabel;
        public XRLabel lbDate;
        public XRLabel lbFromWarehouse;
        public XRLabel lbToWarehouse;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTable groupTable;
        private XRTableRow groupRow;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRPageInfo datePageInfo;
        private XRPageInfo pageNumberInfo;

        public DataTable dt;

        public repTotal11()
        {
            InitializeComponent();
        }

        private void repTotal11_BeforePrint(object sender, PrintEventArgs e)
        {
            // Binding here rather than in the constructor lets the caller assign dt, and fill the
            // public header labels, at any time before the report is printed or previewed.
            DataSource = dt;
        }

        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { HeightF = 40F };
            BottomMargin = new BottomMarginBand { HeightF = 40F };
            ReportHeader = new ReportHeaderBand { HeightF = 75F };
            PageHeader = new PageHeaderBand { HeightF = 25F };
            GroupHeader = new GroupHeaderBand { HeightF = 20F };
            Detail = new DetailBand { HeightF = 0F, Visible = false };
            ReportFooter = new ReportFooterBand { HeightF = 25F };
            PageFooter = new PageFooterBand { HeightF = 20F };
            headerTable = new XRTable();
            headerRow = new XRTableRow();
            groupTable = new XRTable();
            groupRow = new XRTableRow();
            totalTable = new XRTable();
            totalRow = new XRTableRow();
            ((ISupportInitialize)headerTable).BeginInit();
            ((ISupportInitialize)groupTable).BeginInit();
            ((ISupportInitialize)totalTable).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader, PageHeader (the column captions on each page)
            // 
            titleLabel = new XRLabel
            {
                Font = new Font("Tahoma", 12F, FontStyle.Bold),
                SizeF = new SizeF(747F, 25F),
                Text = "Transfer summary by product",
                TextAlignment = TextAlignment.MiddleCenter
            };
            lbDate = new XRLabel { LocationFloat = new PointFloat(0F, 25F), SizeF = new SizeF(747F, 20F), TextAlignment = TextAlignment.MiddleCenter };
            lbFromWarehouse = new XRLabel { LocationFloat = new PointFloat(60F, 45F), SizeF = new SizeF(300F, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            lbToWarehouse = new XRLabel { LocationFloat = new PointFloat(440F, 45F), SizeF = new SizeF(300F, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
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
            ReportHeader.Controls.AddRange(new XRControl[]
            {
                titleLabel, lbDate, lbFromWarehouse, lbToWarehouse,
                new XRLabel { LocationFloat = new PointFloat(0F, 45F), SizeF = new SizeF(60F, 20F), Text = "From:", TextAlignment = TextAlignment.TopRight },
                new XRLabel { LocationFloat = new PointFloat(380F, 45F), SizeF = new SizeF(60F, 20F), Text = "To:", TextAlignment = TextAlignment.TopRight }
            });
            PageHeader.Controls.AddRange(new XRControl[] { headerTable });
            // 
            // GroupHeader: a product's row
            // 
            groupTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            groupTable.Font = new Font("Tahoma", 8F);
            groupTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            groupTable.SizeF = new SizeF(747F, 20F);
            groupTable.TextAlignment = TextAlignment.MiddleLeft;
            groupTable.Rows.AddRange(new XRTableRow[] { groupRow });
            groupRow.Cells.AddRange(new XRTableCell[]
            {
                repTotal.BoundCell("Code", null, 1.2D, SummaryRunning.None),
                repTotal.BoundCell("Name", null, 3D, SummaryRunning.None),
                repTotal.BoundCell("Quantity", "{0:#,0.##}", 1D, SummaryRunning.Group),
                repTotal.BoundCell("CostAmount", "{0:n2}", 1.4D, SummaryRunning.Group),
                repTotal.BoundCell("SaleAmount", "{0:n2}", 1.4D, SummaryRunning.Group)
            });
            GroupHeader.GroupFields.Add(new GroupField("Code"));
            GroupHeader.Controls.AddRange(new XRControl[] { groupTable });
            // 
            // ReportFooter
            // 
            totalTable.Borders = BorderSide.All;
            totalTable.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            totalTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            totalTable.SizeF = new SizeF(747F, 22F);
            totalTable.Rows.AddRange(new XRTableRow[] { totalRow });
            totalRow.Cells.AddRange(new XRTableCell[]
            {
                new XRTableCell { Text = "Total", Weight = 4.2D, TextAlignment = TextAlignment.MiddleRight },
                repTotal.BoundCell("Quantity", "{0:#,0.##}", 1D, SummaryRunning.Report),
                repTotal.BoundCell("CostAmount", "{0:n2}", 1.4D, SummaryRunning.Report),
                repTotal.BoundCell("SaleAmount", "{0:n2}", 1.4D, SummaryRunning.Report)
            });
            ReportFooter.Controls.AddRange(new XRControl[] { totalTable });
            // 
            // PageFooter
            // 
            datePageInfo = new XRPageInfo { PageInfo = PageInfo.DateTime, Format = "{0:dd/MM/yyyy HH:mm}", SizeF = new SizeF(300F, 20F) };
            pageNumberInfo = new XRPageInfo { LocationFloat = new PointFloat(597F, 0F), SizeF = new SizeF(150F, 20F), TextAlignment = TextAlignment.MiddleRight };
            PageFooter.Controls.AddRange(new XRControl[] { datePageInfo, pageNumberInfo });
            // 
            // repTotal11
            // 
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, ReportFooter, PageFooter, BottomMargin });
            Font = new Font("Tahoma", 9F);
            Margins = new Margins(40, 40, 40, 40);
            PaperKind = PaperKind.A4;
            BeforePrint += new PrintEventHandler(repTotal11_BeforePrint);
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)groupTable).EndInit();
            ((ISupportInitialize)totalTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
