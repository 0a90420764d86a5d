/*
 * Prints one transfer order chosen by full_id. BeforePrint fills the header labels from the
 * order's first row, then loads its lines and binds the report to them. InitializeComponent builds
 * the bands once, using repTotal.BoundCell for the line cells and the footer sums. full_id and
 * price_type are read only inside BeforePrint, so set them before printing.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using PluginInterface;

namespace Sto_Move_Belletra
{
    // The receipt of one transfer order: its header and its lines at the price of price_type
    // ("Price" or "SalePrice"; any other value prints Price), with totals.
    public class repBarimt : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel titleLabel;
        private XRLabel numberLabel;
        private XRLabel dateLabel;
        private XRLabel fromLabel;
        private XRLabel toLabel;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell priceHeaderCell;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRPageInfo pageNumberInfo;

        /// <summary>
        /// Holds both the Header and Lines tables, and lives as long as the report.
        /// </summary>
        DataSet ds = new DataSet();
        public string price_type = "Price";
        public string full_id = string.Empty;

        public repBarimt()
        {
            InitializeComponent();
        }

        private void repBarimt_BeforePrint(object sender, PrintEventArgs e)
        {
            // The match is exact and case-sensitive: "SalePrice" picks that column, while
            // "saleprice" or any other text picks Price.
            string price = price_type == "SalePrice" ? "SalePrice" : "Price";
            priceHeaderCell.Text = price == "SalePrice" ? "Sale price" : "Price";

            FormPlugin.DBRes.AddParam(new SqlParameter("@ck_c_No", SqlDbType.NVarChar, 50)).Value = full_id;
            FormPlugin.DBRes.Fill(ds, "select d.ck_c_No, d.f_Works, f.c_Name as FromWarehouse, t.c_Name as ToWarehouse from Stock_Doto d"
                + " left join Que_Warehouse f on f.i_ID = d.ck_i_WarehouseID left join Que_Warehouse t on t.i_ID = d.ck_i_ToWarehouseID"
                + " where d.ck_c_No = @ck_c_No", "Header");
            // With no matching order, the four labels keep their earlier text, which is empty on
            // the first print.
            if (ds.Tables["Header"].Rows.Count > 0)
            {
                DataRow dr = ds.Tables["Header"].Rows[0];
                numberLabel.Text = "No: " + dr["ck_c_No"];
                // An f_Works that is not a DateTime, such as DBNull, leaves the date blank.
                dateLabel.Text = dr["f_Works"] is DateTime d ? "Date: " + d.ToString("dd/MM/yyyy") : string.Empty;
                fromLabel.Text = "From: " + dr["FromWarehouse"];
                toLabel.Text = "To: " + dr["ToWarehouse"];
            }

            // price is one of two column names, never the caller's text.
            FormPlugin.DBRes.AddParam(new SqlParameter("@ck_c_No", SqlDbType.NVarChar, 50)).Value = full_id;
            // Amount is worked out per line by the query, e.g. 3 at 12.50 gives 37.50. The aliases
            // keep the same detail bindings for either column.
            FormPlugin.DBRes.Fill(ds, "select m.Code, p.Name, m.Quantity, m." + price + " as Price, m.Quantity * m." + price + " as Amount"
                + " from StoMove m left join Product p on p.Code = m.Code where m.FullNumber = @ck_c_No order by m.ID", "Lines");
            DataSource = ds;
            DataMember = "Lines";
        }

        /// <summary>
        /// In the footer, "Total" has weight 4.2, matching Code 1.2 plus Name 3, and a blank 1.2
        /// cell sits under Price, so the sums line up with their columns.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { HeightF = 40F };
            BottomMargin = new BottomMarginBand { HeightF = 40F };
            ReportHeader = new ReportHeaderBand { HeightF = 80F };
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
            titleLabel = new XRLabel { Font = new Font("Tahoma", 12F, FontStyle.Bold), SizeF = new SizeF(747F, 25F), Text = "Stock transfer", TextAlignment = TextAlignment.MiddleCenter };
            numberLabel = new XRLabel { LocationFloat = new PointFloat(0F, 30F), SizeF = new SizeF(370F, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            dateLabel = new XRLabel { LocationFloat = new PointFloat(377F, 30F), SizeF = new SizeF(370F, 20F) };
            fromLabel = new XRLabel { LocationFloat = new PointFloat(0F, 50F), SizeF = new SizeF(370F, 20F) };
            toLabel = new XRLabel { LocationFloat = new PointFloat(377F, 50F), SizeF = new SizeF(370F, 20F) };
            priceHeaderCell = new XRTableCell { Text = "Price", Weight = 1.2D };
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
                priceHeaderCell,
                new XRTableCell { Text = "Amount", Weight = 1.4D }
            });
            ReportHeader.Controls.AddRange(new XRControl[] { titleLabel, numberLabel, dateLabel, fromLabel, toLabel });
            PageHeader.Controls.AddRange(new XRControl[] { headerTable });
            // 
            // Detail
            // 
            detailTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            detailTable.Font = new Font("Tahoma", 8F);
            detailTable.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            detailTable.SizeF = new SizeF(747F, 20F);
            detailTable.Rows.AddRange(new XRTableRow[] { detailRow });
            detailRow.Cells.AddRange(new XRTableCell[]
            {
                repTotal.BoundCell("Code", null, 1.2D, SummaryRunning.None),
                repTotal.BoundCell("Name", null, 3D, SummaryRunning.None),
                repTotal.BoundCell("Quantity", "{0:#,0.##}", 1D, SummaryRunning.None),
                repTotal.BoundCell("Price", "{0:n2}", 1.2D, SummaryRunning.None),
                repTotal.BoundCell("Amount", "{0:n2}", 1.4D, SummaryRunning.None)
            });
            Detail.Controls.AddRange(new XRControl[] { detailTable });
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
                new XRTableCell { Weight = 1.2D },
                repTotal.BoundCell("Amount", "{0:n2}", 1.4D, SummaryRunning.Report)
            });
            ReportFooter.Controls.AddRange(new XRControl[] { totalTable });
            // 
            // PageFooter
            // 
            pageNumberInfo = new XRPageInfo { LocationFloat = new PointFloat(597F, 0F), SizeF = new SizeF(150F, 20F), TextAlignment = TextAlignment.MiddleRight };
            PageFooter.Controls.AddRange(new XRControl[] { pageNumberInfo });
            // 
            // repBarimt
            // 
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, PageFooter, BottomMargin });
            Font = new Font("Tahoma", 9F);
            Margins = new Margins(40, 40, 40, 40);
            PaperKind = PaperKind.A4;
            BeforePrint += new PrintEventHandler(repBarimt_BeforePrint);
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)detailTable).EndInit();
            ((ISupportInitialize)totalTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
