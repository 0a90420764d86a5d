/*
 * Checks each total report printed from the main window. Before any tab is loaded, every print
 * item only shows a message. After PMainTests.LoadTabs, each print item opens a preview whose
 * report must show the tab's dates and the values of the tab's grid rows. Each report is taken
 * from its preview form by a Dialogs.On handler, which then closes the form. The printed texts are
 * kept per item for the final checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Sto_Move_Belletra.Tests
{
    /// <summary>
    /// Shares one Server with every test in this class.
    /// </summary>
    public class ReportTests : IClassFixture<Server>
    {
        readonly Server db;
        public ReportTests(Server db) { this.db = db; }

        [Fact]
        public void P10_EachTotalReportPrintsItsLoadedTabWithItsDatesOrSaysNoData()
        {
            // (print item, its tab's grid, the tab's date items, the columns the report prints per row)
            var cases = new[]
            {
                new { Item = "totalsPrintItem", Grid = "vcGrid", Dates = new[] { "vcStartItem", "vcEndItem" }, Cols = new[] { "Code", "Name" } },
                new { Item = "salesPrintItem", Grid = "salesGrid", Dates = new[] { "salesStartItem", "salesEndItem" }, Cols = new[] { "ck_c_No", "FromWarehouse", "ToWarehouse", "Code", "Name" } },
                new { Item = "salesSummaryPrintItem", Grid = "salesGrid", Dates = new[] { "salesStartItem", "salesEndItem" }, Cols = new[] { "Code", "Name" } },
                new { Item = "preShopPrintItem", Grid = "preShopGrid", Dates = new[] { "preShopStartItem", "preShopEndItem" }, Cols = new[] { "ck_c_No", "FromWarehouse", "ToWarehouse", "Code", "Name" } },
            };
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                // Only the messages after this count are compared, so earlier messages do not
                // affect the check.
                int n = Dialogs.Messages.Count;
                foreach (var c in cases) PMainTests.Click(main, c.Item);
                // The same message is expected once for each of the four print items.
                Assert.Equal(new[] { "ไม่มีข้อมูล!", "ไม่มีข้อมูล!", "ไม่มีข้อมูล!", "ไม่มีข้อมูล!" }, Dialogs.Messages.Skip(n));   // and no preview

                PMainTests.LoadTabs(main);
                var printed = new Dictionary<string, List<string>>();
                foreach (var c in cases)
                {
                    XtraReport report = null;
                    // Registered before the click: takes the preview's Report field and closes the
                    // preview so the click returns.
                    Dialogs.On<Form>(f => { report = Ui.Field<XtraReport>(f, "Report"); f.Close(); });
                    PMainTests.Click(main, c.Item);
                    Assert.NotNull(report);
                    // All brick texts from all pages are flattened into one list per print item.
                    List<string> texts = printed[c.Item] = report.Pages.SelectMany(p => p).Select(d => d.Text).ToList();
                    // Dates use the dd/MM/yyyy format: the VC tab's range gives "01/12/2026" and
                    // "31/12/2026", and one printed text must hold both.
                    string[] dates = c.Dates.Select(d => string.Format("{0:dd/MM/yyyy}", Ui.Field<BarEditItem>(main, d).EditValue)).ToArray();
                    Assert.Contains(texts, t => t.Contains(dates[0]) && t.Contains(dates[1]));
                    // Each value must equal a whole printed text, not just appear inside one.
                    foreach (DataRow r in ((DataTable)PMainTests.Grid(main, c.Grid).DataSource).Rows)
                        Assert.All(c.Cols, col => Assert.Contains(Convert.ToString(r[col]), texts));
                }
                // The tab's rows only: the sales tab was loaded for warehouse 1 to 3, the pre-shop tab for 1 to any.
                Assert.DoesNotContain("SM000001", printed["salesPrintItem"]);
                // SM000001 appears here but not in the sales report, because this tab was loaded
                // for any destination warehouse.
                Assert.Contains("SM000001", printed["preShopPrintItem"]);
                // The summary prints one row per product with its sums, not the lines' orders.
                Assert.DoesNotContain("SM000002", printed["salesSummaryPrintItem"]);
                Assert.Equal(2, printed["salesSummaryPrintItem"].Count(t => t == "100.00"));   // P002's sale amount, and the total
                main.Close();
            });
        }
    }
}
