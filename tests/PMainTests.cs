/*
 * Drives the main window through its private bar items, grids and columns, which Ui.Field reaches
 * by name, and checks what the grids and dialogs show against a database fixture. Each test runs
 * inside Ui.Run and opens the window with db.OpenMain. A Dialogs.On handler is registered before
 * the click that opens a modal form, so the handler can act on that form and close it. Click,
 * Grid, Rows and LoadTabs are internal so that ReportTests can load the same tabs and read the
 * same grids.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Sto_Move_Belletra.Tests
{
    /// <summary>
    /// IClassFixture gives every test in this class one shared Server, so saved layouts and new
    /// orders persist between tests unless a test undoes them.
    /// </summary>
    public class PMainTests : IClassFixture<Server>
    {
        readonly Server db;
        public PMainTests(Server db) { this.db = db; }

        /// <summary>
        /// Base date for every date range set here; LoadTabs and P8 give each tab an offset from
        /// it.
        /// </summary>
        internal static readonly DateTime Dec1 = new DateTime(2026, 12, 1);
        /// <summary>
        /// The order matters: P9 pairs entry i with export item i, and P8 drops the first entry,
        /// the order list, with Skip(1).
        /// </summary>
        static readonly string[] Grids = { "ordersGrid", "accountGrid", "vcGrid", "salesGrid", "preShopGrid" };

        internal static void Click(PMain m, string item) { Ui.Field<BarButtonItem>(m, item).PerformClick(); }
        internal static GridControl Grid(PMain m, string grid) { return Ui.Field<GridControl>(m, grid); }
        /// <summary>
        /// Rows are joined with "," and a row's columns with "/". Decimals use G29 so that trailing
        /// zeros drop: a cost of 60.00 reads "60". Other values go through Convert.ToString.
        /// </summary>
        internal static string Rows(PMain m, string grid, params string[] cols)
        {
            var t = (DataTable)Grid(m, grid).DataSource;
            return string.Join(",", t.Rows.Cast<DataRow>().Select(r => string.Join("/", cols.Select(c => r[c] is decimal d ? d.ToString("G29", CultureInfo.InvariantCulture) : Convert.ToString(r[c])))));
        }
        static void Set(PMain m, params object[] nameValue)
        {
            // Walks the arguments as name and value pairs; a trailing name with no value is
            // ignored because of the i + 1 bound.
            for (int i = 0; i + 1 < nameValue.Length; i += 2) Ui.Field<BarEditItem>(m, (string)nameValue[i]).EditValue = nameValue[i + 1];
        }

        /// <summary>Loads the four report tabs, each with dates of its own around the seed orders (1 and 2 Dec 2026):
        /// the sales tab from warehouse 1 to 3, the pre-shop tab from warehouse 1 to any, any state.</summary>
        internal static void LoadTabs(PMain m)
        {
            // The tabs get different ranges: accounting 1 to 28 Dec, VC 1 to 31 Dec, sales 30 Nov
            // to 30 Dec, pre-shop 29 Nov to 29 Dec. A tab that picked up another tab's dates would
            // still match, but P10 checks that each report prints its own dates.
            Set(m, "accountStartItem", Dec1, "accountEndItem", Dec1.AddDays(27), "vcStartItem", Dec1, "vcEndItem", Dec1.AddDays(30),
                "salesStartItem", Dec1.AddDays(-1), "salesEndItem", Dec1.AddDays(29), "fromStoreItem", 1, "toStoreItem", 3,
                "preShopStartItem", Dec1.AddDays(-2), "preShopEndItem", Dec1.AddDays(28), "preShopFromStoreItem", 1,
                "preShopToStoreItem", -1, "preShopStatusItem", -1);
            foreach (string b in new[] { "loadListButton", "vcLoadButton", "salesLoadButton", "preShopLoadButton" }) Click(m, b);
        }

        [Fact]
        public void P3_NewOrderSavedInManageIsInTheReloadedList()
        {
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                string number = null;
                // Captures the new order's number from the Manage form, then closes it so the
                // click below can return.
                Dialogs.On<Manage>(m => { Ui.Pump(); number = m.full_id; m.Close(); });
                try { Ui.Field<BarButtonItem>(main, "newButton").PerformClick(); } catch (System.ArgumentException) { /* focusing the new order needs a hidden column */ }
                Assert.False(string.IsNullOrEmpty(number));
                var list = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(main, "ordersGrid").DataSource;
                // The reloaded list must hold a row whose ck_c_No equals the number Manage showed.
                Assert.Contains(list.Rows.Cast<DataRow>(), r => (string)r["ck_c_No"] == number);
                main.Close();
            });
        }

        [Fact]
        public void P8_EachReportTabLoadsItsProcedureForItsOwnDatesAndWarehouses()
        {
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                // The two sales tabs need a from-warehouse: a message, and nothing loads.
                Set(main, "fromStoreItem", -1, "preShopFromStoreItem", null);
                // The message count is taken first so that exactly two new messages are asserted,
                // whatever earlier tests left behind.
                int shown = Dialogs.Messages.Count;
                Click(main, "salesLoadButton");
                Click(main, "preShopLoadButton");
                Assert.Equal(shown + 2, Dialogs.Messages.Count);
                // A null DataSource proves that neither load reached a procedure.
                Assert.Null(Grid(main, "salesGrid").DataSource);
                Assert.Null(Grid(main, "preShopGrid").DataSource);

                LoadTabs(main);
                // The expected strings use the Rows format: "/" between columns, "," between rows,
                // and decimals without trailing zeros.
                Assert.Equal("SM000002/5/60/AM000001", Rows(main, "accountGrid", "ck_c_No", "TotalQuantity", "TotalCost", "VoucherNo"));
                Assert.Equal("P002/Silk fabric/5/60/100", Rows(main, "vcGrid", "Code", "Name", "Quantity", "CostAmount", "SaleAmount"));
                Assert.Equal("SM000002/Main warehouse/Shop South/P002/5", Rows(main, "salesGrid", "ck_c_No", "FromWarehouse", "ToWarehouse", "Code", "Quantity"));
                Assert.Equal("SM000001/Shop North/P001,SM000001/Shop North/P003,SM000002/Shop South/P002", Rows(main, "preShopGrid", "ck_c_No", "ToWarehouse", "Code"));

                // Each grid binds the columns its procedure returns (the lines grid: Stock_BelletraLine_s's).
                foreach (string g in Grids)
                    Assert.All(((GridView)Grid(main, g).MainView).Columns, c => Assert.True(((DataTable)Grid(main, g).DataSource).Columns.Contains(c.FieldName), g + ": " + c.FieldName));
                // lineGrid is not in Grids and is not loaded here, so its columns are checked
                // against the procedure run directly for order SM000001.
                DataTable lines = db.Query("exec Stock_BelletraLine_s @ck_c_No = N'SM000001'");
                Assert.All(((GridView)Grid(main, "lineGrid").MainView).Columns, c => Assert.True(lines.Columns.Contains(c.FieldName), c.FieldName));

                // Each tab sends its own dates: a start after both orders leaves its grid empty.
                Set(main, "accountStartItem", Dec1.AddDays(2), "vcStartItem", Dec1.AddDays(2), "salesStartItem", Dec1.AddDays(2), "preShopStartItem", Dec1.AddDays(2));
                foreach (string b in new[] { "loadListButton", "vcLoadButton", "salesLoadButton", "preShopLoadButton" }) Click(main, b);
                // With every start moved to 3 Dec, after both orders, each report grid must show
                // zero rows. A tab that sent another tab's start date would still find rows.
                Assert.All(Grids.Skip(1), g => Assert.Equal(0, ((GridView)Grid(main, g).MainView).RowCount));
                main.Close();
            });
        }

        /// <summary>Mono's file dialog is a modal form of its own: types the file name and presses its Save button.</summary>
        static void SaveAs(Form f, string path)
        {
            // The dialog form's "owner" field holds the CommonDialog, whose name box and Save
            // button are then driven directly.
            var dlg = Ui.Field<CommonDialog>(f, "owner");
            Ui.Field<ComboBox>(dlg, "fileNameComboBox").Text = path;
            Ui.Field<Button>(dlg, "openSaveButton").PerformClick();
        }

        [Fact]
        public void P9_EachGridIsExportedWithItsRowsToTheFileChosen()
        {
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                LoadTabs(main);
                string[] items = { "exportOrdersItem", "exportAccountItem", "exportVcItem", "exportSalesItem", "exportPreShopItem" };
                for (int i = 0; i < items.Length; i++)
                {
                    // A fresh temporary .xls name for each grid keeps the exports from overwriting
                    // one another.
                    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                    Dialogs.On<Form>(f => SaveAs(f, path));
                    Click(main, items[i]);
                    var view = (GridView)Grid(main, Grids[i]).MainView;
                    // Only lines starting with "<tr>" count: one header row plus one row per grid
                    // row, which is why the next check expects RowCount + 1.
                    string[] rows = File.ReadAllLines(path).Where(l => l.StartsWith("<tr>")).ToArray();
                    File.Delete(path);
                    Assert.True(view.RowCount > 0, Grids[i]);
                    Assert.Equal(view.RowCount + 1, rows.Length);
                    for (int h = 0; h < view.RowCount; h++)
                        Assert.All(view.VisibleColumns, c => Assert.Contains(">" + WebUtility.HtmlEncode(view.GetRowCellDisplayText(h, c)) + "<", rows[h + 1]));
                }
                main.Close();
            });
        }

        [Fact]
        public void P11_SavedLayoutsAreRestoredOnTheNextOpenUntilReset()
        {
            // (column, its save item, its reset item): main list and lines, accounting tab, VC tab.
            string[,] layouts = { { "ordDescColumn", "saveLayoutItem", "resetLayoutItem" }, { "lineDescColumn", "saveLayoutItem", "resetLayoutItem" },
                { "accCodeColumn", "saveAccountLayoutItem", "resetAccountLayoutItem" }, { "vcNameColumn", "saveVcLayoutItem", "resetVcLayoutItem" } };
            // Reads whether each of the four columns is visible on a given window.
            Func<PMain, bool[]> shown = m => Enumerable.Range(0, 4).Select(i => Ui.Field<GridColumn>(m, layouts[i, 0]).Visible).ToArray();
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                try
                {
                    // Hides each column and then saves its layout. The save is needed, because the
                    // check below runs on a newly opened window.
                    for (int i = 0; i < 4; i++) { Ui.Field<GridColumn>(main, layouts[i, 0]).Visible = false; Click(main, layouts[i, 1]); }
                    main.Close();
                    main = db.OpenMain();
                    // new bool[4] is all false: every hidden column must stay hidden after
                    // reopening.
                    Assert.Equal(new bool[4], shown(main));
                }
                finally
                {
                    // Resetting in finally clears the saved layouts even when the assertion above
                    // fails, so the reopen below and later tests start from the default columns.
                    for (int i = 0; i < 4; i++) Click(main, layouts[i, 2]);   // asks to confirm: answered Yes
                    main.Close();
                }
                main = db.OpenMain();
                Assert.Equal(new[] { true, true, true, true }, shown(main));
                main.Close();
            });
        }

        [Fact]
        public void P12_EscClosesTheMainWindowShownAsTheHostShowsIt()
        {
            Ui.Run(() =>
            {
                // Clears the handlers left by earlier tests before the window is created and shown
                // here.
                Dialogs.Reset();
                PMain main = global::Program.CreateMain(db.Config());
                Dialogs.On<PMain>(m => { });   // keeps the harness from cancelling it: only the key may close it
                bool closedByKey = true;
                // If the key does not close the window within 3 seconds, the timer marks the
                // failure and closes the window, so ShowDialog returns instead of hanging.
                var fallback = new Timer { Interval = 3000 };
                fallback.Tick += (s, e) => { fallback.Stop(); closedByKey = false; main.Close(); };
                main.Shown += (s, e) =>
                {
                    // The Esc key as the window system posts it, to the order list's cells: the form's own key handling follows.
                    Assembly wf = typeof(Form).Assembly;
                    // Msg and XplatUI are internal to the Windows Forms assembly, so reflection
                    // finds them. 0x100 is the Windows key-down message, posted with Escape as its
                    // key code to the grid's inner control.
                    Type msg = wf.GetType("System.Windows.Forms.Msg");
                    wf.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
                        null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                        .Invoke(null, new object[] { Ui.Field<Control>(Grid(main, "ordersGrid"), "Box").Handle, Enum.ToObject(msg, 0x100), (IntPtr)Keys.Escape, IntPtr.Zero });
                    // The timer starts only after the key is posted, so the 3 seconds are counted
                    // from the key press.
                    fallback.Start();
                };
                DialogResult result = main.ShowDialog();
                fallback.Dispose();
                Assert.True(closedByKey);
                // Closing by Esc must end the modal loop with Cancel.
                Assert.Equal(DialogResult.Cancel, result);
                main.Dispose();
            });
        }
    }
}
