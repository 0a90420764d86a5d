/*
 * Drives the order line dialog the way a user would, through the order window opened from the
 * host's main window, and checks both the dialog's fields and the rows saved in the database.
 * Every test goes through InOrder on the single UI thread, which opens the main window and
 * registers a handler for the modal order window. That handler in turn registers one for the line
 * dialog and clicks a bar item, and only then is the order opened. Failures inside these nested
 * handlers are stored in err and rethrown once the main window has closed. All tests share one
 * fixture database, so each reads back only its own order's lines or rows it names by number or
 * ID.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PluginForms;
using PluginInterface;
using Xunit;

namespace Sto_Move_Belletra.Tests
{
    /// <summary>ManageLine (one line of an order) opened from Manage's items as the program does.</summary>
    public class ManageLineTests : IClassFixture<Server>
    {
        readonly Server db;
        /// <summary>
        /// Holds the first failure from any driven dialog; later ones are dropped so the original
        /// cause surfaces.
        /// </summary>
        Exception err;
        public ManageLineTests(Server db) { this.db = db; }

        static T F<T>(object o, string name) { return Ui.Field<T>(o, name); }
        static decimal Calc(ManageLine l, string name) { return F<CalcEdit>(l, name).Value; }
        /// <summary>
        /// Joins the named cells with "|". Decimals print invariant as "0.##", so 14.00 gives "14"
        /// and 5.50 gives "5.5", and DBNull gives an empty string, as in the "||" of an unset
        /// series.
        /// </summary>
        static string Row(DataRow r, params string[] cols) { return string.Join("|", cols.Select(c => r[c] is decimal d ? d.ToString("0.##", CultureInfo.InvariantCulture) : Convert.ToString(r[c]))); }

        /// <summary>Raises the control's own key handling (KeyDown handlers, then the editor's reaction).</summary>
        static void Press(Control c, Keys k)
        {
            // OnKeyDown is protected, so it is reached by reflection. The control reacts as to a
            // real key press without needing focus or a window message, and its exceptions arrive
            // wrapped in TargetInvocationException.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>Types text into the control and presses Enter.</summary>
        static void Type(Control c, string text) { c.Focus(); c.Text = text; Press(c, Keys.Return); }

        /// <summary>When a T opens, runs body on it (a failure is kept for the test), then closes it if still open.</summary>
        void Drive<T>(Action<T> body) where T : Form
        {
            Dialogs.On<T>(f =>
            {
                // Pumping first lets the dialog finish loading before body reads it. A failure is
                // kept rather than thrown, so the dialog is still closed and its opener's code
                // goes on.
                try { Ui.Pump(); body(f); }
                catch (Exception e) { err = err ?? (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e); }
                finally { if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None) f.Close(); }
            });
        }

        /// <summary>Opens PMain as the host does, then Manage: a new order (PMain's New item) or the order number
        /// (host's ShowModule); in it, clicks item with line driving the ManageLine dialog, then after runs and Manage closes.</summary>
        void InOrder(string number, string item, Action<Manage, ManageLine> line, Action<Manage> after = null, params string[] settings)
        {
            err = null;
            Ui.Run(() =>
            {
                var main = db.OpenMain(settings);
                // Registered before the order window opens, because opening is modal and returns
                // only after this handler has closed it.
                Drive<Manage>(m =>
                {
                    Dialogs.Messages.Clear(); // what opening PMain and Manage told
                    // Registered before the click, which opens the line dialog modally; the click
                    // returns only after line has run and the dialog has closed.
                    Drive<ManageLine>(l => line(m, l));
                    F<BarButtonItem>(m, item).PerformClick();
                    // after sees the order window still open with the line dialog gone; Drive then
                    // closes the order window.
                    after?.Invoke(m);
                });
                // With a number, the host's ShowModule opens that existing order; without one, the
                // main window's New item opens a new order.
                if (number != null) main.ShowModule("Manage", new object[] { number });
                else try { F<BarButtonItem>(main, "newButton").PerformClick(); } catch (ArgumentException) { /* focusing the new order needs a hidden column */ }
                main.Close();
                // Rethrown on the UI thread, from where Ui.Run passes it to the test thread.
                if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            });
        }

        DataTable Lines(string number)
        {
            // Read through the test's own connection, so only what the dialog has saved counts,
            // not what the grid shows.
            return db.Query("select ID, Code, Barcode, Quantity, Price, SalePrice, DeliveryPrice, SeriesNo, DeliveryDate, CreatedUserID from StoMove where FullNumber = @p0 order by ID", number);
        }

        [Fact]
        public void L1_NewLinesLandInTheOrderAndItsGridFocusedAndTheDialogStays()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                var qty = F<CalcEdit>(l, "calcEdit3");
                Type(F<_btnEdit>(l, "_lueProductCode"), "P002");
                // Entering a code fills quantity 1 and P002's price, sale price and delivery price
                // (calcEdit4, 6 and 2), the same values the saved row shows.
                Assert.Equal(new[] { 1m, 14m, 20m, 12m }, new[] { qty.Value, Calc(l, "calcEdit4"), Calc(l, "calcEdit6"), Calc(l, "calcEdit2") });
                Assert.Equal("4800000000028", F<TextEdit>(l, "textEdit1").Text);
                // Enter in the quantity saves the line and clears the dialog for the next one.
                Type(qty, "3");
                // next line in the same dialog: product by name, series from the source warehouse
                Type(F<_btnEdit>(l, "_lueProductName"), "Cotton fabric");
                // The name selects P001 with delivery price 5.5, while the saved P001 line has 5
                // once series S-101 is picked.
                Assert.Equal(5.5m, Calc(l, "calcEdit2"));
                // Registered before simpleButton3 opens the series chooser, which lists two
                // series; the first is taken.
                Drive<FChooseSeriesNo>(s =>
                {
                    Assert.Equal(2, s.gvSeries.RowCount);
                    s.gvSeries.FocusedRowHandle = 0;
                    F<SimpleButton>(s, "btnOk").PerformClick();
                });
                F<SimpleButton>(l, "simpleButton3").PerformClick();
                Assert.Equal("S-101", F<TextEdit>(l, "textEdit2").Text);
                Type(qty, "2");
                // Adding keeps the dialog open with no result.
                Assert.True(l.Visible && l.DialogResult == DialogResult.None);

                DataTable t = Lines(m.full_id);
                Assert.Equal(new[] { "P002|4800000000028|3|14|20|12||1", "P001|4800000000011|2|6|9|5|S-101|1" },
                    t.Rows.Cast<DataRow>().Select(r => Row(r, "Code", "Barcode", "Quantity", "Price", "SalePrice", "DeliveryPrice", "SeriesNo", "CreatedUserID")));
                Assert.Equal(new DateTime(2026, 10, 1), (DateTime)t.Rows[1]["DeliveryDate"]);
                Assert.Equal(2, m.gvGridLines.RowCount);
                Assert.Equal(Convert.ToInt32(t.Rows[1]["ID"]), Convert.ToInt32(m.gvGridLines.GetFocusedDataRow()["ID"]));
            });
        }

        [Fact]
        public void L2_BarcodeKnownAddedToAProductOrCreatingOne()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                var barcode = F<TextEdit>(l, "textEdit1");
                var qty = F<CalcEdit>(l, "calcEdit3");
                Type(barcode, "4800000000028");
                Assert.Equal("P002", F<_btnEdit>(l, "_lueProductCode").Text);
                Assert.Equal(new[] { 1m, 14m, 20m }, new[] { qty.Value, Calc(l, "calcEdit4"), Calc(l, "calcEdit6") });
                Type(qty, "2");
                Assert.Same(barcode, l.ActiveControl); // saved: back to the barcode for the next line

                // unknown barcode, "add it to a product" (P003)
                Drive<FD1>(d => d.Controls.OfType<SimpleButton>().First().PerformClick());
                // EditValue 3 picks P003, as the next assertion confirms.
                Drive<FAddBarcode>(a => { a.lueProductCode.EditValue = 3; F<SimpleButton>(a, "btnOk").PerformClick(); });
                Type(barcode, "7770001");
                Assert.Equal("P003", F<_btnEdit>(l, "_lueProductCode").Text);
                Type(qty, "4");

                // unknown barcode, "create a product"
                Drive<FD1>(d => d.Controls.OfType<SimpleButton>().ElementAt(1).PerformClick());
                Drive<FCreateProduct>(c =>
                {
                    Assert.Equal("8880001", c.tbBarCode.Text);
                    c.tbName.Text = "Wool blend"; c.tbCode.Text = "P010"; c.cePrice.Text = "11"; c.ceSalePrice.Text = "16";
                    F<SimpleButton>(c, "btnOk").PerformClick();
                });
                Type(barcode, "8880001");
                Assert.Equal(new[] { 11m, 16m }, new[] { Calc(l, "calcEdit4"), Calc(l, "calcEdit6") });
                Type(qty, "1");

                Assert.Equal(new[] { "P002|4800000000028|2", "P003|7770001|4", "P010|8880001|1" },
                    Lines(m.full_id).Rows.Cast<DataRow>().Select(r => Row(r, "Code", "Barcode", "Quantity")));
                Assert.Equal("7770001", db.Scalar("select Barcode from Product where Code = 'P003'"));
                // The new product lands in warehouse 1, the fixture config's ActiveWarehouse.
                Assert.Equal("Wool blend|1", string.Join("|", db.Query("select Name, WarehouseID from Product where Code = 'P010'").Rows[0].ItemArray));
            });
        }

        [Fact]
        public void L3_EditedLineQuantityAndPricesAreSaved()
        {
            InOrder("SM000001", "ItemUpdate", (m, l) =>
            {
                // The edited line, ID 1 of SM000001, opens with quantity 10 and prices 6, 9 and 5,
                // and its product and barcode cannot be changed.
                Assert.Equal(new[] { 10m, 6m, 9m, 5m }, new[] { Calc(l, "calcEdit3"), Calc(l, "calcEdit4"), Calc(l, "calcEdit6"), Calc(l, "calcEdit2") });
                Assert.Equal("P001", F<_btnEdit>(l, "_lueProductCode").Text);
                Assert.True(F<_btnEdit>(l, "_lueProductCode").Properties.ReadOnly && F<TextEdit>(l, "textEdit1").Properties.ReadOnly);
                F<SimpleButton>(l, "simpleButton2").PerformClick(); // last delivery price up to the order's date
                Assert.Equal(5.5m, Calc(l, "calcEdit2"));
                Type(F<CalcEdit>(l, "calcEdit3"), "7");
                // When editing, Enter closes the dialog with OK, whereas adding keeps it open.
                Assert.Equal(DialogResult.OK, l.DialogResult);
            }, m =>
            {
                Assert.Equal(7m, Convert.ToDecimal(m.gvGridLines.GetDataRow(0)["Quantity"]));
            });
            // This changes row 1 of the shared database for every test that runs after it;
            // ModifiedUserID is the config's user 1.
            Assert.Equal("7|6|9|5.5|1", Row(db.Query("select * from StoMove where ID = 1").Rows[0], "Quantity", "Price", "SalePrice", "DeliveryPrice", "ModifiedUserID"));
        }

        [Fact]
        public void L4_TotalsFollowQuantityAndPrices()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                // Totals are quantity times price, sale price and delivery price. 4 × (6, 9, 5.5)
                // gives 24, 36 and 22; P002's 14, 20 and 12 then give 56, 80 and 48; and a
                // quantity of 2.5 gives 35, 50 and 30.
                Func<decimal[]> totals = () => new[] { Calc(l, "calcEdit5"), Calc(l, "calcEdit7"), Calc(l, "calcEdit1") };
                Type(F<_btnEdit>(l, "_lueProductCode"), "P001");
                // Setting Text without Enter recalculates the totals but saves nothing.
                F<CalcEdit>(l, "calcEdit3").Text = "4";
                Assert.Equal(new[] { 24m, 36m, 22m }, totals());
                F<_btnEdit>(l, "_lueProductName")._choosed_id = 2; // P002 picked from the popup
                Assert.Equal(new[] { 56m, 80m, 48m }, totals());
                // ToString uses the current culture, matching the decimal separator the editor
                // parses.
                F<CalcEdit>(l, "calcEdit3").Text = 2.5m.ToString();
                Assert.Equal(new[] { 35m, 50m, 30m }, totals());
            });
        }

        [Fact]
        public void NoProductAndNoQuantityAreToldTogether()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                F<SimpleButton>(l, "okButton").PerformClick();
                // Both problems arrive in one message box, and no line is saved.
                Assert.True(Dialogs.Messages.Count == 1 && Dialogs.Messages[0].Contains("Не е избран продукт!") && Dialogs.Messages[0].Contains("Не е въведено количество!"));
                Assert.Equal(0, Lines(m.full_id).Rows.Count);
            });
        }

        [Fact]
        public void InactiveProductsBarcodeIsRefused()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                Type(F<TextEdit>(l, "textEdit1"), "4800000000042");
                Assert.Equal(new[] { "4800000000042 - продуктът е неактивен!" }, Dialogs.Messages);
                // -1 means no product is chosen, so the following Enter in the quantity saves
                // nothing.
                Assert.Equal(-1, F<_btnEdit>(l, "_lueProductName")._choosed_id);
                Type(F<CalcEdit>(l, "calcEdit3"), "1");
                Assert.Equal(0, Lines(m.full_id).Rows.Count);
            });
        }

        [Fact]
        public void UnknownCodeAndNameAreToldAndANameMakesANewProduct()
        {
            InOrder(null, "ItemAdd", (m, l) =>
            {
                var code = F<_btnEdit>(l, "_lueProductCode");
                Type(code, "P999");
                Type(code, "P004");
                // An unknown code and an inactive code each give their own message and leave no
                // product chosen.
                Assert.Equal(new[] { "Продукт 'P999' (код) не съществува!", "Продукт 'P004' (код) е неактивен!" }, Dialogs.Messages);
                Assert.Equal(-1, code._choosed_id);
                Dialogs.Messages.Clear();
                // An unknown name brings a message box, answered with the default Yes, and then
                // the create form prefilled with the typed name.
                Drive<FCreateProduct>(c =>
                {
                    Assert.Equal("Velvet", c.tbName.Text);
                    c.tbBarCode.Text = "9990001"; c.tbCode.Text = "P020"; c.cePrice.Text = "30"; c.ceSalePrice.Text = "45";
                    F<SimpleButton>(c, "btnOk").PerformClick();
                });
                Type(F<_btnEdit>(l, "_lueProductName"), "Velvet");
                Assert.True(Dialogs.Messages.Count == 1 && Dialogs.Messages[0].StartsWith("Velvet не съществува."));
                Assert.Equal("P020", code.Text);
                Assert.Equal(new[] { 1m, 30m, 45m }, new[] { Calc(l, "calcEdit3"), Calc(l, "calcEdit4"), Calc(l, "calcEdit6") });
                Type(F<CalcEdit>(l, "calcEdit3"), "2");
                Assert.Equal("P020|9990001", string.Join("|", Lines(m.full_id).Rows.Cast<DataRow>().Select(r => r["Code"] + "|" + r["Barcode"])));
            });
        }

        [Fact]
        public void ConfirmedOrdersLineIsReadOnly()
        {
            bool addEnabled = true;
            InOrder("SM000002", "ItemUpdate", (m, l) =>
            {
                // Starts as true, so the outer assertion also fails if the line dialog never ran.
                addEnabled = F<BarButtonItem>(m, "ItemAdd").Enabled;
                Assert.False(F<SimpleButton>(l, "okButton").Enabled);
                // Enter cannot save here, so the seeded quantity 5 stays.
                Type(F<CalcEdit>(l, "calcEdit3"), "99");
            });
            Assert.False(addEnabled);
            Assert.Equal(5m, db.Scalar("select Quantity from StoMove where FullNumber = 'SM000002'"));
        }

        [Fact]
        public void RepairOthersRightAddsLinesToAnotherUsersOrder()
        {
            // user 1 may change others' orders; Manage opened by the host with a number knows no creator
            InOrder("SM000001", "ItemAdd", (m, l) =>
            {
                Type(F<_btnEdit>(l, "_lueProductCode"), "P003");
                Type(F<CalcEdit>(l, "calcEdit3"), "2");
                Assert.Empty(Dialogs.Messages);
            });
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from StoMove where FullNumber = 'SM000001' and Code = 'P003' and Quantity = 2")));
        }

        [Fact]
        public void AnotherUsersOrderIsRefused()
        {
            // Read beforehand, so the check does not depend on what other tests did to row 1.
            object quantity = db.Scalar("select Quantity from StoMove where ID = 1");
            InOrder("SM000001", "ItemUpdate", (m, l) =>
            {
                Type(F<CalcEdit>(l, "calcEdit3"), "1");
                Assert.Equal(new[] { "Нямате права да редактирате документ, създаден от друг потребител!" }, Dialogs.Messages);
            }, m =>
            {
                F<BarButtonItem>(m, "ItemAdd").PerformClick();
                // For user 2 the Add item must not open a line dialog. A second one would be
                // recorded as [ManageLine], because the edit already used the only handler.
                Assert.DoesNotContain("[ManageLine]", Dialogs.Messages);
                Assert.Equal(2, Dialogs.Messages.Count);
            }, "UserID", "2");
            Assert.Equal(quantity, db.Scalar("select Quantity from StoMove where ID = 1"));
        }
    }
}
