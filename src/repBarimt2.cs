/*
 * Builds a printable A4 DevExpress report: a header block of company and document details, one
 * detail row per row of the last query, and footer totals. All data-dependent work happens in the
 * BeforePrint handler. It runs queries through FormPlugin.DBRes into the shared ds, copies single
 * values into labels, picks captions and bound columns by price_type, numbers the rows and binds
 * the cells. The caller must set full_id, and price_type if the default is not wanted, before the
 * document is created. In preview, one footer cell is clickable: it opens a dialog, writes the
 * edited value back with a SQL command and redraws that cell.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PluginInterface;
using PluginForms;

namespace Sto_Move_Belletra
{
    /// <summary>
    /// Designer-built report whose controls are created and laid out in InitializeComponent and
    /// then filled at print time by repBarimt2_BeforePrint.
    /// </summary>
    public class repBarimt2 : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel3;
        private XRLabel companyCaptionLabel;
        private XRLabel xrLabel7;
        private XRLabel invoiceNoCaptionLabel;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell20;
        private ReportFooterBand ReportFooter;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRTableCell totalCaptionCell;
        private XRTableCell xrTableAmount1;
        private XRLabel footerCaptionLabel;
        private XRTable footerTable2;
        private XRTableRow footerRow2;
        private XRTableCell footerCell3;
        /// <summary>
        /// Footer cell whose text is replaced only when the first query returns a non-blank value
        /// for the checked column.
        /// </summary>
        private XRTableCell xrLabel11;
        private XRTable footerTable1;
        private XRTableRow footerRow1;
        private XRTableCell footerCell1;
        private XRTableCell footerCell2;
        private XRLine cutLine;
        private XRPageBreak pageBreak;
        private XRTableCell xrTableCell8;
        private XRTableCell headerCell5;
        /// <summary>
        /// Header captions for the two price columns; both are reassigned per price_type in
        /// BeforePrint.
        /// </summary>
        private XRTableCell xrTableHead;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Detail cells whose bound columns depend on price_type, so they stay unbound when no
        /// branch matches.
        /// </summary>
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell totalCell;
        private PageFooterBand PageFooter;
        private XRPageInfo datePageInfo;
        private XRPageInfo pageNumberInfo;
        private XRTableCell xrTableCell10;
        private XRTableCell headerCell6;
        private XRLabel customerRegisterCaptionLabel;
        private XRLabel xrLabel4;
        private XRLabel customerCaptionLabel;
        private XRLabel xrLabel1;
        private XRLabel xrLabel14;
        private XRLabel addressCaptionLabel;
        private XRLabel titleLabel;
        private XRLabel xrLabel15;
        private XRLabel xrLabel20;
        private XRTableCell headerCell2;
        private XRTableCell xrTableCell16;
        private XRTable balanceTable;
        private XRTableRow balanceRow;
        private XRTableCell balanceCaptionCell;
        private XRTableCell balanceMiddleCell;
        /// <summary>
        /// Clickable footer cell; its preview events open the edit dialog and switch the cursor.
        /// </summary>
        private XRTableCell xrLabel18;

        /// <summary>
        /// Single DataSet shared by every query in BeforePrint and later used as the report's
        /// DataSource; each query reads and writes the same table key.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Public selector for the price columns; its default equals the first branch key, so an
        /// untouched report takes that branch.
        /// </summary>
        public string price_type = StringLookup.bu(1194152734);
        /// <summary>
        /// Key passed as the same NVarChar(50) parameter to both BeforePrint queries and to the
        /// update in the click handler; it must be set before printing.
        /// </summary>
        public string full_id = string.Empty;
        /// <summary>
        /// Current value of the clickable footer cell, chosen in BeforePrint and replaced after a
        /// successful edit.
        /// </summary>
        string xa = string.Empty;

        public repBarimt2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the document is generated. Each step reads ds.Tables[...] right after its
        /// query, so the order of queries, parameter adds and reads must stay as written.
        /// </summary>
        private void repBarimt2_BeforePrint(object sender, PrintEventArgs e)
        {
            // The setting only chooses which of two query keys loads the first row; both fill the
            // same table key.
            if (FormPlugin.DefaultSettings.is_OF_DB)
            {
                FormPlugin.DBRes.Fill(ds, StringLookup.bu(1194183093), StringLookup.bu(1194150201));
            }
            else
            {
                FormPlugin.DBRes.Fill(ds, StringLookup.bu(1194183024), StringLookup.bu(1194150201));
            }

            // Guards the company values: with zero rows the labels keep their designer text.
            if (ds.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                xrLabel3.Text = ds.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194149415)].ToString();

                if (ds.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194182974)].ToString().Trim() != string.Empty)
                {
                    xrLabel11.Text = StringLookup.bu(1194182955) + ds.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194182974)].ToString().Trim() + StringLookup.bu(1194182897);
                }
            }

            // The parameter is added just before the query that consumes it; the code then expects
            // at least one row and reads Rows[0].
            FormPlugin.DBRes.AddParam(new SqlParameter(StringLookup.bu(1194151663), SqlDbType.NVarChar, 50)).Value = full_id;
            FormPlugin.DBRes.Fill(ds, StringLookup.bu(1194182904), StringLookup.bu(1194150201));
            DataRow dr = ds.Tables[StringLookup.bu(1194150201)].Rows[0];
            xrLabel15.Text = dr[StringLookup.bu(1194148831)].ToString();
            // The value is placed into a format string rather than copied raw.
            xrLabel7.Text = string.Format(StringLookup.bu(1194183307), dr[StringLookup.bu(1194148802)]);
            xrLabel1.Text = dr[StringLookup.bu(1194140712)].ToString();
            xrLabel4.Text = dr[StringLookup.bu(1194141677)].ToString();
            xrLabel14.Text = dr[StringLookup.bu(1194148850)].ToString();

            // The second column is used only when the first is blank and the second is not.
            // Example: "" and "X" gives "X"; "A" and anything gives "A"; two blanks give "", and
            // then xrLabel18 keeps its designer text.
            if (dr[StringLookup.bu(1194183340)].ToString().Trim() == string.Empty && dr[StringLookup.bu(1194183237)].ToString().Trim() != string.Empty)
            {
                xa = dr[StringLookup.bu(1194183237)].ToString().Trim();
            }
            else
            {
                xa = dr[StringLookup.bu(1194183340)].ToString().Trim();
            }

            if (xa != string.Empty)
            {
                xrLabel18.Text = StringLookup.bu(1194183286) + xa + StringLookup.bu(1194182897);
            }

            // These are separate ifs without else: at most one matches a given price_type, and an
            // unmatched value leaves the designer captions in place.
            if (price_type == StringLookup.bu(1194152734))
            {
                xrTableHead.Text = StringLookup.bu(1194157719);
                xrTableCell14.Text = StringLookup.bu(1194157737);
                xrLabel20.Text = StringLookup.bu(1194183289);
            }
            if (price_type == StringLookup.bu(1194152756))
            {
                xrTableHead.Text = StringLookup.bu(1194157719);
                xrTableCell14.Text = StringLookup.bu(1194157737);
                xrLabel20.Text = StringLookup.bu(1194182084);
            }
            if (price_type == StringLookup.bu(1194152736))
            {
                xrTableHead.Text = StringLookup.bu(1194182055);
                xrTableCell14.Text = StringLookup.bu(1194156534);
                xrLabel20.Text = StringLookup.bu(1194181974);
            }
            if (price_type == StringLookup.bu(1194143523))
            {
                xrTableHead.Text = StringLookup.bu(1194156476);
                xrTableCell14.Text = StringLookup.bu(1194156411);
                xrLabel20.Text = StringLookup.bu(1194181941);
            }
            if (price_type == StringLookup.bu(1194152656))
            {
                xrTableHead.Text = StringLookup.bu(1194182055);
                xrTableCell14.Text = StringLookup.bu(1194156411);
                xrLabel20.Text = StringLookup.bu(1194181812);
            }

            // Both parameters are added right before the detail query that uses them.
            FormPlugin.DBRes.AddParam(new SqlParameter(StringLookup.bu(1194151663), SqlDbType.NVarChar, 50)).Value = full_id;
            FormPlugin.DBRes.AddParam(new SqlParameter(StringLookup.bu(1194181655), SqlDbType.NVarChar, 50)).Value = price_type;
            FormPlugin.DBRes.Fill(ds, StringLookup.bu(1194181633), StringLookup.bu(1194150201));

            // Writes a running number into each detail row, so three rows get 1, 2 and 3;
            // xrTableCell2 is bound to that column below.
            int row_number = 1;
            foreach (DataRow dr1 in ds.Tables[StringLookup.bu(1194150201)].Rows)
            {
                dr1[StringLookup.bu(1194145349)] = row_number;
                row_number++;
            }

            // Binds the report to the table just filled, so the Detail band repeats once per row.
            DataSource = ds;
            DataMember = StringLookup.bu(1194150201);
            xrTableCell2.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194145349), StringLookup.bu(1194188208));
            xrTableCell16.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194158069));
            xrTableCell4.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194149415));
            xrTableCell20.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188199));
            xrTableCell10.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194157879), StringLookup.bu(1194157851));
            xrTableCell8.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194158008));
            // Each price_type binds a unit column and an amount column with the same format.
            if (price_type == StringLookup.bu(1194152734))
            {
                xrTableCell12.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194152734), StringLookup.bu(1194157571));
                xrTableCell13.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188103), StringLookup.bu(1194157571));
            }
            if (price_type == StringLookup.bu(1194152756))
            {
                xrTableCell12.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194152756), StringLookup.bu(1194157571));
                xrTableCell13.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188156), StringLookup.bu(1194157571));
            }
            if (price_type == StringLookup.bu(1194152736))
            {
                xrTableCell12.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194152736), StringLookup.bu(1194157571));
                xrTableCell13.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188139), StringLookup.bu(1194157571));
            }
            // This branch binds the same two columns as the previous one; only its captions
            // differ.
            if (price_type == StringLookup.bu(1194143523))
            {
                xrTableCell12.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194152736), StringLookup.bu(1194157571));
                xrTableCell13.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188139), StringLookup.bu(1194157571));
            }
            if (price_type == StringLookup.bu(1194152656))
            {
                xrTableCell12.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194152656), StringLookup.bu(1194157571));
                xrTableCell13.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188033), StringLookup.bu(1194157571));
            }
            // Sums over the whole report instead of per group, giving the grand total under the
            // quantity column.
            xrTableAmount1.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194157879));
            xrTableAmount1.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, StringLookup.bu(1194157851));

            // The total cell binds the same amount column that xrTableCell13 uses for the matching
            // price_type.
            if (price_type == StringLookup.bu(1194152734))
            {
                totalCell.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188103));
            }
            if (price_type == StringLookup.bu(1194152756))
            {
                totalCell.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188156));
            }
            if (price_type == StringLookup.bu(1194152736))
            {
                totalCell.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188139));
            }
            if (price_type == StringLookup.bu(1194143523))
            {
                totalCell.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188139));
            }
            if (price_type == StringLookup.bu(1194152656))
            {
                totalCell.DataBindings.Add(StringLookup.bu(1194188175), ds, StringLookup.bu(1194188033));
            }

            totalCell.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, StringLookup.bu(1194157571));
        }

        /// <summary>
        /// In preview, opens ManageCashRep filled with xa. On OK it runs the update with full_id,
        /// the trimmed text and FormPlugin.UserID. ExecuteNonQuery needs the DBRes connection to be
        /// open already, since nothing here opens it.
        /// </summary>
        private void xrLabel18_PreviewClick(object sender, PreviewMouseEventArgs e)
        {
            using (ManageCashRep mcr = new ManageCashRep())
            {
                mcr.tb_value.Text = xa;
                if (mcr.ShowDialog() == DialogResult.OK)
                {
                    SqlCommand cmd = new SqlCommand(StringLookup.bu(1194188093), FormPlugin.DBRes.conn);
                    cmd.Parameters.Add(StringLookup.bu(1194151663), SqlDbType.NVarChar, 50).Value = full_id;
                    cmd.Parameters.Add(StringLookup.bu(1194187939), SqlDbType.NVarChar, 50).Value = mcr.tb_value.Text.Trim();
                    cmd.Parameters.Add(StringLookup.bu(1194151566), SqlDbType.Int).Value = FormPlugin.UserID;
                    // On a SqlException the message is shown and the method returns before xa or
                    // the brick changes, so the display keeps the old value.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        cmd.Dispose();
                        mcr.Dispose();
                        MessageBox.Show(StringLookup.bu(1194187867) + ex.Message);
                        return;
                    }
                    cmd.Dispose();

                    // Only the rendered brick is changed. A document rebuild runs BeforePrint
                    // again, which reads the value back from the query.
                    xa = mcr.tb_value.Text.Trim();
                    if (xa != string.Empty)
                    {
                        e.Brick.Text = StringLookup.bu(1194183286) + xa + StringLookup.bu(1194182897);
                    }
                    else
                    {
                        e.Brick.Text = StringLookup.bu(1194188788);
                    }
                    // Without the refresh the preview would not show the new brick text until it
                    // repaints.
                    e.PreviewControl.Refresh();
                }
                mcr.Dispose();
            }
        }

        /// <summary>
        /// The hand cursor while hovering marks the cell as clickable; PreviewMouseUp sets it back
        /// to the default.
        /// </summary>
        private void xrLabel18_PreviewMouseMove(object sender, PreviewMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        private void xrLabel18_PreviewMouseUp(object sender, PreviewMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Standard disposal: the container is disposed only on an explicit dispose, and the base
        /// class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Table widths are 763 units, and the A4 width of 827 minus margins of 38
        /// and 23 leaves 766. Cell widths follow their weights. For example, xrTableCell2 gets
        /// 0.0847/2.2908 of 763, about 28. totalCaptionCell's weight (1.4797) equals the first five
        /// detail weights, and totalCell's (0.6310) equals the last two, so the totals line up
        /// under their columns.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            detailTable = new XRTable();
            detailRow = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            titleLabel = new XRLabel();
            xrLabel15 = new XRLabel();
            customerRegisterCaptionLabel = new XRLabel();
            xrLabel4 = new XRLabel();
            customerCaptionLabel = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel14 = new XRLabel();
            addressCaptionLabel = new XRLabel();
            headerTable = new XRTable();
            headerRow = new XRTableRow();
            headerCell1 = new XRTableCell();
            headerCell2 = new XRTableCell();
            headerCell3 = new XRTableCell();
            headerCell4 = new XRTableCell();
            headerCell5 = new XRTableCell();
            headerCell6 = new XRTableCell();
            xrTableHead = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            invoiceNoCaptionLabel = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel3 = new XRLabel();
            companyCaptionLabel = new XRLabel();
            pageBreak = new XRPageBreak();
            ReportFooter = new ReportFooterBand();
            xrLabel20 = new XRLabel();
            footerCaptionLabel = new XRLabel();
            footerTable2 = new XRTable();
            footerRow2 = new XRTableRow();
            footerCell3 = new XRTableCell();
            xrLabel11 = new XRTableCell();
            footerTable1 = new XRTable();
            footerRow1 = new XRTableRow();
            footerCell1 = new XRTableCell();
            footerCell2 = new XRTableCell();
            totalTable = new XRTable();
            totalRow = new XRTableRow();
            totalCaptionCell = new XRTableCell();
            xrTableAmount1 = new XRTableCell();
            totalCell = new XRTableCell();
            cutLine = new XRLine();
            PageFooter = new PageFooterBand();
            datePageInfo = new XRPageInfo();
            pageNumberInfo = new XRPageInfo();
            balanceTable = new XRTable();
            balanceRow = new XRTableRow();
            balanceCaptionCell = new XRTableCell();
            balanceMiddleCell = new XRTableCell();
            xrLabel18 = new XRTableCell();
            ((ISupportInitialize)detailTable).BeginInit();
            ((ISupportInitialize)headerTable).BeginInit();
            ((ISupportInitialize)footerTable2).BeginInit();
            ((ISupportInitialize)footerTable1).BeginInit();
            ((ISupportInitialize)totalTable).BeginInit();
            ((ISupportInitialize)balanceTable).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { detailTable });
            Detail.HeightF = 16F;
            Detail.Name = StringLookup.bu(1194188702);
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            detailTable.BorderColor = Color.WhiteSmoke;
            detailTable.Borders = BorderSide.Left | BorderSide.Right;
            detailTable.Font = new Font(StringLookup.bu(1194188685), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailTable.LocationFloat = new PointFloat(0F, 0F);
            detailTable.Name = StringLookup.bu(1194188731);
            detailTable.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            detailTable.Rows.AddRange(new XRTableRow[] { detailRow });
            detailTable.SizeF = new SizeF(763F, 16F);
            detailTable.StylePriority.UseBorderColor = false;
            detailTable.StylePriority.UseBorders = false;
            detailTable.StylePriority.UseFont = false;
            detailTable.StylePriority.UsePadding = false;
            detailTable.StylePriority.UseTextAlignment = false;
            detailTable.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // detailRow
            // 
            detailRow.Cells.AddRange(new XRTableCell[] { xrTableCell2, xrTableCell16, xrTableCell4, xrTableCell20, xrTableCell8, xrTableCell10, xrTableCell12, xrTableCell13 });
            detailRow.Name = StringLookup.bu(1194188712);
            detailRow.Weight = 0.6400000000000001D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell2.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = StringLookup.bu(1194188622);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Weight = 0.0847457627118644D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell16.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell16.Name = StringLookup.bu(1194188659);
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.Weight = 0.2687666300552228D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell4.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = StringLookup.bu(1194188642);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Weight = 0.5751083012915501D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell20.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell20.Name = StringLookup.bu(1194188561);
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.Weight = 0.1396241339416839D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell8.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell8.Name = StringLookup.bu(1194185969);
            xrTableCell8.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.41144334785436887D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell10.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell10.Name = StringLookup.bu(1194188583);
            xrTableCell10.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell10.Weight = 0.18014096263030757D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell12.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell12.Name = StringLookup.bu(1194188587);
            xrTableCell12.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell12.Weight = 0.30023353255102864D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell13.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell13.Name = StringLookup.bu(1194188505);
            xrTableCell13.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UsePadding = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell13.Weight = 0.330720676323941D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 35F;
            TopMargin.Name = StringLookup.bu(1194188490);
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 34F;
            BottomMargin.Name = StringLookup.bu(1194188538);
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { titleLabel, xrLabel15, customerRegisterCaptionLabel, xrLabel4, customerCaptionLabel, xrLabel1, xrLabel14, addressCaptionLabel, headerTable, invoiceNoCaptionLabel, xrLabel7, xrLabel3, companyCaptionLabel, pageBreak });
            ReportHeader.HeightF = 95.00002F;
            ReportHeader.Name = StringLookup.bu(1194188439);
            // 
            // titleLabel
            // 
            titleLabel.Font = new Font(StringLookup.bu(1194188634), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            titleLabel.LocationFloat = new PointFloat(117.7457F, 0F);
            titleLabel.Name = StringLookup.bu(1194188416);
            titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            titleLabel.SizeF = new SizeF(375.0997F, 23F);
            titleLabel.StylePriority.UseFont = false;
            titleLabel.StylePriority.UseTextAlignment = false;
            titleLabel.Text = StringLookup.bu(1194188465);
            titleLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel15
            // 
            xrLabel15.Font = new Font(StringLookup.bu(1194188634), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel15.LocationFloat = new PointFloat(492.8455F, 0F);
            xrLabel15.Name = StringLookup.bu(1194188308);
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(160.0001F, 23F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // customerRegisterCaptionLabel
            // 
            customerRegisterCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            customerRegisterCaptionLabel.LocationFloat = new PointFloat(552.8455F, 27.00001F);
            customerRegisterCaptionLabel.Name = StringLookup.bu(1194188315);
            customerRegisterCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            customerRegisterCaptionLabel.SizeF = new SizeF(52.90747F, 18F);
            customerRegisterCaptionLabel.StylePriority.UseFont = false;
            customerRegisterCaptionLabel.StylePriority.UseTextAlignment = false;
            customerRegisterCaptionLabel.Text = StringLookup.bu(1194163535);
            customerRegisterCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel4.LocationFloat = new PointFloat(605.7531F, 27.00001F);
            xrLabel4.Name = StringLookup.bu(1194188296);
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(157.2469F, 18F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // customerCaptionLabel
            // 
            customerCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            customerCaptionLabel.LocationFloat = new PointFloat(283.3335F, 27.00001F);
            customerCaptionLabel.Name = StringLookup.bu(1194188344);
            customerCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            customerCaptionLabel.SizeF = new SizeF(72.47098F, 18F);
            customerCaptionLabel.StylePriority.UseFont = false;
            customerCaptionLabel.StylePriority.UseTextAlignment = false;
            customerCaptionLabel.Text = StringLookup.bu(1194163652);
            customerCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new PointFloat(355.8045F, 27.00001F);
            xrLabel1.Name = StringLookup.bu(1194188329);
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(197.041F, 18F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel14.LocationFloat = new PointFloat(355.8044F, 45.00001F);
            xrLabel14.Name = StringLookup.bu(1194187227);
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(407.1956F, 18F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // addressCaptionLabel
            // 
            addressCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            addressCaptionLabel.LocationFloat = new PointFloat(283.3335F, 45.00001F);
            addressCaptionLabel.Name = StringLookup.bu(1194187214);
            addressCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            addressCaptionLabel.SizeF = new SizeF(72.47089F, 18F);
            addressCaptionLabel.StylePriority.UseFont = false;
            addressCaptionLabel.StylePriority.UseTextAlignment = false;
            addressCaptionLabel.Text = StringLookup.bu(1194137044);
            addressCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // headerTable
            // 
            headerTable.BackColor = SystemColors.GradientActiveCaption;
            headerTable.Borders = BorderSide.All;
            headerTable.Font = new Font(StringLookup.bu(1194188634), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerTable.LocationFloat = new PointFloat(4.768372E-05F, 65.00002F);
            headerTable.Name = StringLookup.bu(1194187263);
            headerTable.Rows.AddRange(new XRTableRow[] { headerRow });
            headerTable.SizeF = new SizeF(763F, 30F);
            headerTable.StylePriority.UseBackColor = false;
            headerTable.StylePriority.UseBorders = false;
            headerTable.StylePriority.UseFont = false;
            headerTable.StylePriority.UseTextAlignment = false;
            headerTable.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // headerRow
            // 
            headerRow.Cells.AddRange(new XRTableCell[] { headerCell1, headerCell2, headerCell3, headerCell4, headerCell5, headerCell6, xrTableHead, xrTableCell14 });
            headerRow.Name = StringLookup.bu(1194187244);
            headerRow.Weight = 0.8780486497760085D;
            // 
            // headerCell1
            // 
            headerCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell1.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell1.Name = StringLookup.bu(1194187166);
            headerCell1.StylePriority.UseBorders = false;
            headerCell1.StylePriority.UseFont = false;
            headerCell1.Text = StringLookup.bu(1194145362);
            headerCell1.Weight = 0.08474578470823967D;
            // 
            // headerCell2
            // 
            headerCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell2.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell2.Name = StringLookup.bu(1194187147);
            headerCell2.StylePriority.UseBorders = false;
            headerCell2.StylePriority.UseFont = false;
            headerCell2.Text = StringLookup.bu(1194158032);
            headerCell2.Weight = 0.27489418000811083D;
            // 
            // headerCell3
            // 
            headerCell3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell3.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell3.Multiline = true;
            headerCell3.Name = StringLookup.bu(1194187172);
            headerCell3.StylePriority.UseBorders = false;
            headerCell3.StylePriority.UseFont = false;
            headerCell3.Text = StringLookup.bu(1194157915);
            headerCell3.Weight = 0.5850772571696367D;
            // 
            // headerCell4
            // 
            headerCell4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell4.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell4.Name = StringLookup.bu(1194187088);
            headerCell4.StylePriority.UseBorders = false;
            headerCell4.StylePriority.UseFont = false;
            headerCell4.Text = StringLookup.bu(1194157790);
            headerCell4.Weight = 0.14204422741028921D;
            // 
            // headerCell5
            // 
            headerCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell5.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell5.Name = StringLookup.bu(1194187084);
            headerCell5.StylePriority.UseBorders = false;
            headerCell5.StylePriority.UseFont = false;
            headerCell5.Text = StringLookup.bu(1194157967);
            headerCell5.Weight = 0.41857540735731913D;
            // 
            // headerCell6
            // 
            headerCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            headerCell6.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCell6.Name = StringLookup.bu(1194187019);
            headerCell6.StylePriority.UseBorders = false;
            headerCell6.StylePriority.UseFont = false;
            headerCell6.Text = StringLookup.bu(1194157928);
            headerCell6.Weight = 0.18326315154200326D;
            // 
            // xrTableHead
            // 
            xrTableHead.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableHead.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableHead.Name = StringLookup.bu(1194187044);
            xrTableHead.StylePriority.UseBorders = false;
            xrTableHead.StylePriority.UseFont = false;
            xrTableHead.Text = StringLookup.bu(1194187051);
            xrTableHead.Weight = 0.3054381536336107D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = BorderSide.All;
            xrTableCell14.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell14.Name = StringLookup.bu(1194186996);
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = StringLookup.bu(1194157737);
            xrTableCell14.Weight = 0.3364535465988321D;
            // 
            // invoiceNoCaptionLabel
            // 
            invoiceNoCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            invoiceNoCaptionLabel.LocationFloat = new PointFloat(7.152557E-05F, 44.99998F);
            invoiceNoCaptionLabel.Name = StringLookup.bu(1194186982);
            invoiceNoCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            invoiceNoCaptionLabel.SizeF = new SizeF(117.7457F, 18F);
            invoiceNoCaptionLabel.StylePriority.UseFont = false;
            invoiceNoCaptionLabel.StylePriority.UseTextAlignment = false;
            invoiceNoCaptionLabel.Text = StringLookup.bu(1194186903);
            invoiceNoCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel7.LocationFloat = new PointFloat(117.7457F, 44.99998F);
            xrLabel7.Name = StringLookup.bu(1194186880);
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(165.5877F, 18F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel3.LocationFloat = new PointFloat(117.7457F, 27.00001F);
            xrLabel3.Name = StringLookup.bu(1194186935);
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(165.5878F, 18F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // companyCaptionLabel
            // 
            companyCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            companyCaptionLabel.LocationFloat = new PointFloat(7.152557E-05F, 27.00001F);
            companyCaptionLabel.Name = StringLookup.bu(1194186919);
            companyCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            companyCaptionLabel.SizeF = new SizeF(117.7457F, 18F);
            companyCaptionLabel.StylePriority.UseFont = false;
            companyCaptionLabel.StylePriority.UseTextAlignment = false;
            companyCaptionLabel.Text = StringLookup.bu(1194186921);
            companyCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // pageBreak
            // 
            pageBreak.LocationFloat = new PointFloat(0F, 0F);
            pageBreak.Name = StringLookup.bu(1194186864);
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { balanceTable, xrLabel20, footerCaptionLabel, footerTable2, footerTable1, totalTable, cutLine });
            ReportFooter.HeightF = 87.87501F;
            ReportFooter.Name = StringLookup.bu(1194186861);
            // 
            // xrLabel20
            // 
            xrLabel20.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel20.LocationFloat = new PointFloat(552.8456F, 20.91999F);
            xrLabel20.Name = StringLookup.bu(1194186782);
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(210.1544F, 53.99669F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = StringLookup.bu(1194140741);
            xrLabel20.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // footerCaptionLabel
            // 
            footerCaptionLabel.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            footerCaptionLabel.LocationFloat = new PointFloat(28.2266F, 38.91665F);
            footerCaptionLabel.Name = StringLookup.bu(1194186766);
            footerCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            footerCaptionLabel.SizeF = new SizeF(89.51912F, 18F);
            footerCaptionLabel.StylePriority.UseFont = false;
            footerCaptionLabel.StylePriority.UseTextAlignment = false;
            footerCaptionLabel.Text = StringLookup.bu(1194186815);
            footerCaptionLabel.TextAlignment = TextAlignment.MiddleRight;
            // 
            // footerTable2
            // 
            footerTable2.LocationFloat = new PointFloat(117.7457F, 56.91668F);
            footerTable2.Name = StringLookup.bu(1194187732);
            footerTable2.Rows.AddRange(new XRTableRow[] { footerRow2 });
            footerTable2.SizeF = new SizeF(435.0999F, 18F);
            // 
            // footerRow2
            // 
            footerRow2.Cells.AddRange(new XRTableCell[] { footerCell3, xrLabel11 });
            footerRow2.Name = StringLookup.bu(1194187717);
            footerRow2.Weight = 0.72D;
            // 
            // footerCell3
            // 
            footerCell3.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            footerCell3.Name = StringLookup.bu(1194187767);
            footerCell3.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            footerCell3.StylePriority.UseFont = false;
            footerCell3.StylePriority.UsePadding = false;
            footerCell3.StylePriority.UseTextAlignment = false;
            footerCell3.Text = StringLookup.bu(1194187747);
            footerCell3.TextAlignment = TextAlignment.MiddleRight;
            footerCell3.Weight = 1.915535766452241D;
            // 
            // xrLabel11
            // 
            xrLabel11.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel11.Name = StringLookup.bu(1194187704);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = StringLookup.bu(1194187601);
            xrLabel11.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel11.Weight = 2.435463083612489D;
            // 
            // footerTable1
            // 
            footerTable1.LocationFloat = new PointFloat(117.7457F, 38.91665F);
            footerTable1.Name = StringLookup.bu(1194187550);
            footerTable1.Rows.AddRange(new XRTableRow[] { footerRow1 });
            footerTable1.SizeF = new SizeF(435.0999F, 18F);
            // 
            // footerRow1
            // 
            footerRow1.Cells.AddRange(new XRTableCell[] { footerCell1, footerCell2 });
            footerRow1.Name = StringLookup.bu(1194187535);
            footerRow1.Weight = 0.72D;
            // 
            // footerCell1
            // 
            footerCell1.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            footerCell1.Name = StringLookup.bu(1194187577);
            footerCell1.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            footerCell1.StylePriority.UseFont = false;
            footerCell1.StylePriority.UsePadding = false;
            footerCell1.StylePriority.UseTextAlignment = false;
            footerCell1.Text = StringLookup.bu(1194187477);
            footerCell1.TextAlignment = TextAlignment.MiddleRight;
            footerCell1.Weight = 1.9155360716280443D;
            // 
            // footerCell2
            // 
            footerCell2.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            footerCell2.Name = StringLookup.bu(1194187508);
            footerCell2.StylePriority.UseFont = false;
            footerCell2.StylePriority.UseTextAlignment = false;
            footerCell2.Text = StringLookup.bu(1194187601);
            footerCell2.TextAlignment = TextAlignment.MiddleLeft;
            footerCell2.Weight = 2.4354627784366856D;
            // 
            // totalTable
            // 
            totalTable.BorderColor = Color.WhiteSmoke;
            totalTable.Borders = BorderSide.None;
            totalTable.Font = new Font(StringLookup.bu(1194188685), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            totalTable.LocationFloat = new PointFloat(2.384186E-05F, 0F);
            totalTable.Name = StringLookup.bu(1194187488);
            totalTable.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            totalTable.Rows.AddRange(new XRTableRow[] { totalRow });
            totalTable.SizeF = new SizeF(763F, 18F);
            totalTable.StylePriority.UseBorderColor = false;
            totalTable.StylePriority.UseBorders = false;
            totalTable.StylePriority.UseFont = false;
            totalTable.StylePriority.UsePadding = false;
            totalTable.StylePriority.UseTextAlignment = false;
            totalTable.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // totalRow
            // 
            totalRow.Cells.AddRange(new XRTableCell[] { totalCaptionCell, xrTableAmount1, totalCell });
            totalRow.Name = StringLookup.bu(1194187409);
            totalRow.Weight = 0.7200000000000001D;
            // 
            // totalCaptionCell
            // 
            totalCaptionCell.Borders = BorderSide.Top;
            totalCaptionCell.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            totalCaptionCell.Name = StringLookup.bu(1194187395);
            totalCaptionCell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            totalCaptionCell.StylePriority.UseBorders = false;
            totalCaptionCell.StylePriority.UseFont = false;
            totalCaptionCell.StylePriority.UsePadding = false;
            totalCaptionCell.StylePriority.UseTextAlignment = false;
            totalCaptionCell.Text = StringLookup.bu(1194187452);
            totalCaptionCell.TextAlignment = TextAlignment.MiddleRight;
            totalCaptionCell.Weight = 1.4796884563095252D;
            // 
            // xrTableAmount1
            // 
            xrTableAmount1.Borders = BorderSide.Top;
            xrTableAmount1.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableAmount1.Name = StringLookup.bu(1194187437);
            xrTableAmount1.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            xrTableAmount1.StylePriority.UseBorders = false;
            xrTableAmount1.StylePriority.UseFont = false;
            xrTableAmount1.StylePriority.UsePadding = false;
            xrTableAmount1.StylePriority.UseTextAlignment = false;
            xrTableAmount1.TextAlignment = TextAlignment.MiddleRight;
            xrTableAmount1.Weight = 0.18014026638338151D;
            // 
            // totalCell
            // 
            totalCell.Font = new Font(StringLookup.bu(1194188634), 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            totalCell.Name = StringLookup.bu(1194187353);
            totalCell.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            totalCell.StylePriority.UseFont = false;
            totalCell.StylePriority.UsePadding = false;
            totalCell.StylePriority.UseTextAlignment = false;
            totalCell.TextAlignment = TextAlignment.MiddleRight;
            totalCell.Weight = 0.6309550426097702D;
            // 
            // cutLine
            // 
            cutLine.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            cutLine.LocationFloat = new PointFloat(0F, 82.87502F);
            cutLine.Name = StringLookup.bu(1194187383);
            cutLine.SizeF = new SizeF(749.9999F, 4.999987F);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { datePageInfo, pageNumberInfo });
            PageFooter.HeightF = 18F;
            PageFooter.Name = StringLookup.bu(1194187365);
            // 
            // datePageInfo
            // 
            datePageInfo.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            datePageInfo.ForeColor = Color.FromArgb(64, 64, 64);
            datePageInfo.Format = StringLookup.bu(1194187284);
            datePageInfo.LocationFloat = new PointFloat(0F, 0F);
            datePageInfo.Name = StringLookup.bu(1194186181);
            datePageInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            datePageInfo.PageInfo = PageInfo.DateTime;
            datePageInfo.SizeF = new SizeF(309.2993F, 18F);
            datePageInfo.StylePriority.UseFont = false;
            datePageInfo.StylePriority.UseForeColor = false;
            datePageInfo.StylePriority.UseTextAlignment = false;
            datePageInfo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageNumberInfo
            // 
            pageNumberInfo.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            pageNumberInfo.ForeColor = Color.FromArgb(64, 64, 64);
            pageNumberInfo.Format = StringLookup.bu(1194186231);
            pageNumberInfo.LocationFloat = new PointFloat(652.8456F, 0F);
            pageNumberInfo.Name = StringLookup.bu(1194186130);
            pageNumberInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            pageNumberInfo.SizeF = new SizeF(110.1544F, 18F);
            pageNumberInfo.StylePriority.UseFont = false;
            pageNumberInfo.StylePriority.UseForeColor = false;
            pageNumberInfo.StylePriority.UseTextAlignment = false;
            pageNumberInfo.TextAlignment = TextAlignment.MiddleRight;
            // 
            // balanceTable
            // 
            balanceTable.LocationFloat = new PointFloat(117.7457F, 20.91665F);
            balanceTable.Name = StringLookup.bu(1194186124);
            balanceTable.Rows.AddRange(new XRTableRow[] { balanceRow });
            balanceTable.SizeF = new SizeF(435.0999F, 18F);
            // 
            // balanceRow
            // 
            balanceRow.Cells.AddRange(new XRTableCell[] { balanceCaptionCell, balanceMiddleCell, xrLabel18 });
            balanceRow.Name = StringLookup.bu(1194186173);
            balanceRow.Weight = 0.72D;
            // 
            // balanceCaptionCell
            // 
            balanceCaptionCell.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            balanceCaptionCell.Name = StringLookup.bu(1194186159);
            balanceCaptionCell.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            balanceCaptionCell.StylePriority.UseFont = false;
            balanceCaptionCell.StylePriority.UsePadding = false;
            balanceCaptionCell.StylePriority.UseTextAlignment = false;
            balanceCaptionCell.Text = StringLookup.bu(1194186072);
            balanceCaptionCell.TextAlignment = TextAlignment.MiddleRight;
            balanceCaptionCell.Weight = 2.047612202609411D;
            // 
            // balanceMiddleCell
            // 
            balanceMiddleCell.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            balanceMiddleCell.Name = StringLookup.bu(1194186011);
            balanceMiddleCell.StylePriority.UseFont = false;
            balanceMiddleCell.StylePriority.UseTextAlignment = false;
            balanceMiddleCell.Text = StringLookup.bu(1194185994);
            balanceMiddleCell.TextAlignment = TextAlignment.MiddleLeft;
            balanceMiddleCell.Weight = 0.9499379758295508D;
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new Font(StringLookup.bu(1194188634), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel18.Name = StringLookup.bu(1194185943);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = StringLookup.bu(1194188788);
            xrLabel18.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel18.Weight = 1.6534504894528494D;
            xrLabel18.PreviewMouseMove += new PreviewMouseEventHandler(xrLabel18_PreviewMouseMove);
            xrLabel18.PreviewMouseUp += new PreviewMouseEventHandler(xrLabel18_PreviewMouseUp);
            xrLabel18.PreviewClick += new PreviewMouseEventHandler(xrLabel18_PreviewClick);
            // 
            // repBarimt2
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageFooter });
            Margins = new Margins(38, 23, 35, 34);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            Version = StringLookup.bu(1194185932);
            BeforePrint += new PrintEventHandler(repBarimt2_BeforePrint);
            ((ISupportInitialize)detailTable).EndInit();
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)footerTable2).EndInit();
            ((ISupportInitialize)footerTable1).EndInit();
            ((ISupportInitialize)totalTable).EndInit();
            ((ISupportInitialize)balanceTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
