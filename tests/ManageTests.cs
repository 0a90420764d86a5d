/*
 * Tests for the Manage stock-move order form. They run against the shared Server fixture database,
 * drive the form through its fields, buttons and bar items, and then check both the form and the
 * database. Each test opens PMain with the settings it needs, seeds or picks an order, and opens
 * Manage modally through ShowModule. Assertions run inside the modal callback, and failures are
 * rethrown afterwards. Message boxes are collected in Dialogs.Messages rather than shown, so tests
 * assert on their text and count. Dialogs.Answer supplies the reply to questions.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PluginInterface;
using Xunit;

namespace Sto_Move_Belletra.Tests
{
    public class ManageTests : IClassFixture<Server>
    {
        /// <summary>
        /// The database is shared by every test in the class through IClassFixture, so each test
        /// seeds orders under its own number (T000xx) so that they do not collide with the fixed
        /// orders SM000001 and SM000002.
        /// </summary>
        readonly Server db;
        public ManageTests(Server db) { this.db = db; }

        // An order of the test's own (from warehouse 1 to 2, dated today), with one line per code.
        string Order(string no, int creator, params string[] codes)
        {
            // The header gets state 0 (unconfirmed) and a work date of today at 9:00. M6 expects
            // exactly that time as the move date that a new line receives.
            db.Query("insert into Stock_Doto (ck_c_No, ck_c_Code, f_Works, c_Desc, ck_i_WarehouseID, ck_i_ToWarehouseID, f_State, creator) values (@p0, @p0, @p1, 'Test order', 1, 2, 0, @p2)", no, DateTime.Today.AddHours(9), creator);
            // With no codes the order has no lines. That is the case the confirm-rollback test
            // needs, because confirming an order without lines is refused.
            foreach (string c in codes)
                db.Query("insert into StoMove (FullNumber, Code, Quantity, Price, SalePrice, DeliveryPrice, SeriesNo, DeliveryDate) values (@p0, @p1, 2, 6, 9, 5, 'S-101', '2026-10-01 00:00:00')", no, c);
            return no;
        }

        // PMain opens as the host does; what its own (hidden-string) loading reports is not Manage's.
        PMain Main(params string[] settings) { var m = db.OpenMain(settings); Dialogs.Messages.Clear(); return m; }
        /// <summary>
        /// Reads one column of the order header straight from the database. Tests use it to see
        /// what the form actually wrote, not what it shows.
        /// </summary>
        object H(string col, string no) { return db.Scalar("select " + col + " from Stock_Doto where ck_c_No = @p0", no); }
        int Count(string sql, params object[] a) { return Convert.ToInt32(db.Scalar("select count(*) from " + sql, a)); }
        static T F<T>(object o, string name) { return Ui.Field<T>(o, name); }
        /// <summary>
        /// Ui.Pump runs after each click so that handlers queued by the click finish before the
        /// test reads any state.
        /// </summary>
        static void Click(Form m, string button) { F<SimpleButton>(m, button).PerformClick(); Ui.Pump(); }
        static void Item(Form m, string item) { F<BarButtonItem>(m, item).PerformClick(); Ui.Pump(); }
        /// <summary>
        /// The grid control hosts a DataGridView child, and key handling and cell selection happen
        /// on that inner control. That is why Key and the Ctrl+C test target it and not the
        /// GridControl.
        /// </summary>
        static DataGridView Box(GridControl g) { return g.Controls.OfType<DataGridView>().First(); }
        /// <summary>
        /// OnKeyDown is protected, so it is reached through reflection. This sends the key straight
        /// to the control's handler without needing focus or a real keyboard.
        /// </summary>
        static void Key(Control c, Keys k) { typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(k) }); Ui.Pump(); }
        /// <summary>
        /// Joins all collected messages with "|" so that Assert.Contains can find a fragment in any
        /// of them.
        /// </summary>
        static string Msgs() { return string.Join("|", Dialogs.Messages); }

        // Runs body on the modal form of type T that open() shows; a failed assert inside comes out here.
        static void Modal<T>(Action open, Action<T> body) where T : Form
        {
            // The callback runs inside the modal loop that open() starts, so an exception thrown
            // there would not reach the test. It is stored in err instead and rethrown once open()
            // returns.
            Exception err = null; bool ran = false;
            // If the body neither closed the form nor set a DialogResult, the form is closed here
            // so that the modal call ends and open() returns. Without this the test would hang.
            Dialogs.On<T>(f => { try { Ui.Pump(); body(f); } catch (Exception e) { err = e; } ran = true; if (f.Visible && f.DialogResult == DialogResult.None) f.Close(); });
            open();
            // ExceptionDispatchInfo keeps the original stack trace, so a failed assert points at
            // the line inside body.
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            // Fails when the expected form type never appeared. Otherwise a missing dialog would
            // pass silently because body never ran.
            Assert.True(ran, typeof(T).Name + " did not open");
        }

        // The host opens the module with the order number and the user (ShowModule), as PMain's related-module item does.
        static Manage Open(PMain main, string no, Action<Manage> body)
        {
            Manage f = null;
            // The module receives the order number and the current user id as its arguments. The
            // returned instance stays usable after closing, so tests can read resultList.
            Modal<Manage>(() => f = (Manage)main.ShowModule("Manage", new object[] { no, FormPlugin.UserID }), body);
            return f;
        }

        [Fact]
        public void M1_NewOrderHeaderWrittenAtOnce()
        {
            Ui.Run(() =>
            {
                var main = Main("ActiveWarehouse", "2");
                string no = null; int to = -2;
                // ArgumentException from the new button is swallowed because it comes after the
                // order is created. The modal Manage has already run by then.
                Modal<Manage>(() => { try { F<BarButtonItem>(main, "newButton").PerformClick(); } catch (ArgumentException) { /* focusing the new order needs a hidden column */ } },
                    m => { no = m.full_id; to = m.bteToWH._choosed_id; Assert.Equal(2, m.bteFromWH._choosed_id); Assert.Empty(Dialogs.Messages); });
                Assert.StartsWith("SM", no);
                // The destination is the first picker row whose id differs from the source: the placeholder row, id 0.
                Assert.Equal(0, to);
                var h = db.Query("select ck_i_WarehouseID, ck_i_ToWarehouseID, f_State, creator, f_Works from Stock_Doto where ck_c_No = @p0", no).Rows[0];
                // The header is written as soon as the form opens: source 2, destination 0, state
                // 0, creator 1 and today's date. Only the date part of f_Works is compared.
                Assert.Equal(new object[] { 2, 0, 0, 1, DateTime.Today }, new object[] { h[0], h[1], h[2], h[3], ((DateTime)h[4]).Date });
                main.Close();
            });
        }

        [Fact]
        public void M2_ExistingOrderLoadsHeaderLinesFreeWarehousesVouchersAndState()
        {
            Ui.Run(() =>
            {
                var main = Main();
                Open(main, "SM000001", m =>
                {
                    // Loads the fixed open order SM000001: code, description, date part, source 1
                    // and destination 2.
                    Assert.Equal(new object[] { "SM000001", "Open order", new DateTime(2026, 12, 1), 1, 2 },
                        new object[] { F<TextEdit>(m, "tbCode").Text, F<MemoEdit>(m, "tbDesc").Text, m.deDate.DateTime.Date, m.bteFromWH._choosed_id, m.bteToWH._choosed_id });
                    var v = m.gvGridLines;
                    // Grid rows follow the order's lines, P001 then P003.
                    Assert.Equal(new[] { "P001", "P003" }, Enumerable.Range(0, v.RowCount).Select(i => v.GetDataRow(i)["Code"]).ToArray());
                    // Free warehouses 3 and 4 claim f_NumQty1 and 2; the other eight stay hidden.
                    Assert.Equal(new[] { "Shop South", "Depot" }, new[] { v.Columns["f_NumQty1"].Caption, v.Columns["f_NumQty2"].Caption });
                    // Range(3, 8) yields 3 through 10, so every quantity column after the first
                    // two must be hidden.
                    Assert.All(Enumerable.Range(3, 8), i => Assert.False(v.Columns["f_NumQty" + i].Visible));
                    // The first line's quantity in the first free warehouse's column.
                    Assert.Equal(20m, Convert.ToDecimal(v.GetDataRow(0)["f_NumQty1"]));
                    // The voucher tab shows, but an unconfirmed order has no voucher rows yet.
                    Assert.True(F<DevExpress.XtraTab.XtraTabPage>(m, "tp_Accgj").PageVisible);
                    Assert.Equal(0, m.ds.Tables["AccMove"].Rows.Count);
                    // An open order created by the current user can be saved and extended.
                    Assert.True(F<SimpleButton>(m, "btnOk").Enabled && F<BarButtonItem>(m, "ItemAdd").Enabled);
                });
                Open(main, "SM000002", m =>
                {
                    // SM000002 is confirmed, so saving, adding, deleting lines and bag-code entry
                    // are all disabled, and its one voucher is loaded.
                    Assert.True(m.is_confirmed);
                    Assert.False(F<SimpleButton>(m, "btnOk").Enabled || F<BarButtonItem>(m, "ItemAdd").Enabled || F<BarButtonItem>(m, "ItemDelete").Enabled || F<BarButtonItem>(m, "ibcode_bag").Enabled);
                    Assert.Equal("AM000001", m.ds.Tables["AccMove"].Rows.Cast<DataRow>().Single()["c_No"]);
                });
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M3_ChangingAWarehouseSavesTheHeaderAtOnce()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00003", 1, "P001");
                var f = Open(main, no, m =>
                {
                    // Assigning the picker id alone triggers the header write. No save button is
                    // pressed, and the database already shows the new value on the next line.
                    m.bteToWH._choosed_id = 3;
                    Assert.Equal(3, H("ck_i_ToWarehouseID", no));
                    m.bteFromWH._choosed_id = 4;
                    Assert.Equal(4, H("ck_i_WarehouseID", no));
                });
                // resultList is { order number, changed }. Here it is true because the header was
                // written.
                Assert.Equal(new object[] { no, true }, f.resultList);
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M3_FailedHeaderWritePutsTheOldWarehouseBack()
        {
            Ui.Run(() =>
            {
                var main = Main();
                // SM000002 is confirmed: its header write is refused.
                var f = Open(main, "SM000002", m =>
                {
                    // The write is refused, so the picker returns to the stored destination 3. The
                    // same happens to the source on the next assignment, which returns to 1.
                    m.bteToWH._choosed_id = 4;
                    Assert.Equal(3, m.bteToWH._choosed_id);
                    m.bteFromWH._choosed_id = 2;
                    Assert.Equal(1, m.bteFromWH._choosed_id);
                });
                // One error per refused write, so two messages, each carrying the refusal text
                // "confirmed".
                Assert.Equal(2, Dialogs.Messages.Count(x => x.Contains("Lỗi khi ghi phiếu") && x.Contains("confirmed")));
                Assert.Equal(new object[] { 1, 3 }, new[] { H("ck_i_WarehouseID", "SM000002"), H("ck_i_ToWarehouseID", "SM000002") });
                // Nothing was written, so the changed flag stays false.
                Assert.Equal(new object[] { "SM000002", false }, f.resultList);
                main.Close();
            });
        }

        [Fact]
        public void M4_SaveWritesTheHeaderAndCloses()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00004", 1, "P001");
                var f = Open(main, no, m =>
                {
                    F<MemoEdit>(m, "tbDesc").Text = "Saved by M4";
                    m.deDate.EditValue = DateTime.Today.AddDays(-3);
                    // Save writes the description and date together and closes the form with OK.
                    Click(m, "btnOk");
                    Assert.Equal(DialogResult.OK, m.DialogResult);
                });
                Assert.Equal("Saved by M4", H("c_Desc", no));
                // The date is saved three days back. A past date passes the save checks.
                Assert.Equal(DateTime.Today.AddDays(-3), ((DateTime)H("f_Works", no)).Date);
                Assert.Equal(new object[] { no, true }, f.resultList);
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M4_SaveChecksGiveEveryMessageAtOnce()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00041", 1, "P001");
                Open(main, no, m =>
                {
                    F<MemoEdit>(m, "tbDesc").Text = "Never saved";
                    // Empty date and both pickers unset (-1). Save must report all three problems
                    // in one message. The same-warehouse check stays silent while the pickers are
                    // unset.
                    m.deDate.EditValue = null;
                    m.bteFromWH._choosed_id = -1; m.bteToWH._choosed_id = -1;
                    Click(m, "btnOk");
                    string s = Assert.Single(Dialogs.Messages);
                    Assert.True(s.Contains("Hãy nhập ngày nghiệp vụ") && s.Contains("Hãy chọn kho chuyển hàng") && s.Contains("Hãy chọn kho nhận hàng") && !s.Contains("cùng một Kho"), s);
                    Dialogs.Messages.Clear();
                    // Second round: a date twelve days ahead and the same warehouse on both sides.
                    // The one message reports both problems ("cùng một Kho", "quá 10 ngày") and
                    // none of the first round's.
                    m.deDate.EditValue = DateTime.Today.AddDays(12);
                    m.bteFromWH._choosed_id = 2; m.bteToWH._choosed_id = 2;
                    Click(m, "btnOk");
                    s = Assert.Single(Dialogs.Messages);
                    Assert.True(s.Contains("cùng một Kho") && s.Contains("quá 10 ngày") && !s.Contains("Hãy chọn"), s);
                    // The pickers list no virtual warehouse (VirtualWH = 0 only), so one cannot be chosen.
                    m.bteToWH._choosed_id = 9;
                    // An id that is not in the picker's list leaves the picker unset instead of
                    // selecting it.
                    Assert.Equal(-1, m.bteToWH._choosed_id);
                    // Neither attempt closed the form, and the description in the database still
                    // has its seeded value.
                    Assert.Equal(DialogResult.None, m.DialogResult);
                });
                Assert.Equal("Test order", H("c_Desc", no));
                main.Close();
            });
        }

        [Fact]
        public void M5_ConfirmAndUnconfirm()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00005", 1, "P003");
                Open(main, no, m =>
                {
                    // One click confirms: state 1, one numbered voucher, the voucher table
                    // refreshed on the form, and a cost row for product 3 in warehouse 2.
                    Click(m, "btnConfirm");
                    Assert.Equal(1, H("f_State", no));
                    Assert.Equal(1, Count("AccMove where c_IdDoc = @p0 and c_No is not null", no));
                    Assert.True(m.is_confirmed && !F<SimpleButton>(m, "btnOk").Enabled);
                    Assert.Equal(1, m.ds.Tables["AccMove"].Rows.Count);
                    Assert.Equal(1, Count("ProductCost where ProductID = 3 and WarehouseID = 2"));
                    // The same button toggles back. Unconfirming resets the state to 0, deletes
                    // the order's vouchers and enables saving again.
                    Click(m, "btnConfirm");
                    Assert.Equal(0, H("f_State", no));
                    Assert.Equal(0, Count("AccMove where c_IdDoc = @p0", no));
                    Assert.True(!m.is_confirmed && F<SimpleButton>(m, "btnOk").Enabled);
                    Assert.Equal(0, m.ds.Tables["AccMove"].Rows.Count);
                });
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M5_ConfirmAndUnconfirmLeaveStateAndVouchersTogetherOrNotAtAll()
        {
            Ui.Run(() =>
            {
                var main = Main();
                // Confirm: Stock_Move_c refuses an order without lines; the save before it is rolled back.
                string empty = Order("T00051", 1);
                // Confirm saves the header first. When confirmation fails because there are no
                // lines, that save is undone too, so the description keeps its seeded value.
                Open(main, empty, m =>
                {
                    F<MemoEdit>(m, "tbDesc").Text = "Rolled back";
                    Click(m, "btnConfirm");
                    Assert.False(m.is_confirmed);
                });
                Assert.Contains("Lỗi khi xác nhận", Msgs());
                Assert.Equal(new object[] { "Test order", 0, 0 }, new object[] { H("c_Desc", empty), H("f_State", empty), Count("AccMove where c_IdDoc = @p0", empty) });
                // Confirm: the voucher step fails; the confirmation is rolled back with it.
                string nov = Order("T00053", 1, "P001");
                Open(main, nov, m =>
                {
                    // Renaming the voucher table makes the voucher step fail. The finally block
                    // restores it, because the shared database is used by later steps and tests.
                    db.Query("alter table AccMove rename to AccMove_off");
                    try { Click(m, "btnConfirm"); } finally { db.Query("alter table AccMove_off rename to AccMove"); }
                    Assert.False(m.is_confirmed);
                });
                Assert.Contains("Lỗi khi tạo chứng từ", Msgs());
                // The voucher step failed, so the state is back at 0.
                Assert.Equal(0, H("f_State", nov));
                // Unconfirm: the state change fails after the vouchers were deleted (the order was unconfirmed
                // meanwhile elsewhere); then the voucher deletion fails. Both times the vouchers stay.
                string no = Order("T00052", 1, "P001");
                Open(main, no, m =>
                {
                    Click(m, "btnConfirm");
                    Assert.True(m.is_confirmed);
                    Dialogs.Messages.Clear();
                    // The state is reset behind the form's back. The form still thinks the order
                    // is confirmed, so the next click tries to unconfirm, and that state change
                    // fails.
                    db.Query("update Stock_Doto set f_State = 0 where ck_c_No = @p0", no);
                    Click(m, "btnConfirm");
                    Assert.Contains("Lỗi khi bỏ xác nhận", Msgs());
                    // The voucher deleted before the failed state change is back, so state and
                    // vouchers still agree.
                    Assert.Equal(1, Count("AccMove where c_IdDoc = @p0", no));
                    // The state is restored to 1. This time it is the voucher deletion that fails,
                    // through the renamed table, and the form stays confirmed.
                    db.Query("update Stock_Doto set f_State = 1 where ck_c_No = @p0", no);
                    Dialogs.Messages.Clear();
                    db.Query("alter table AccMove rename to AccMove_off");
                    try { Click(m, "btnConfirm"); } finally { db.Query("alter table AccMove_off rename to AccMove"); }
                    Assert.Contains("Lỗi khi xóa chứng từ", Msgs());
                    Assert.True(m.is_confirmed);
                });
                // After both failures the order is confirmed with its one voucher.
                Assert.Equal(new object[] { 1, 1 }, new object[] { H("f_State", no), Count("AccMove where c_IdDoc = @p0", no) });
                main.Close();
            });
        }

        [Fact]
        public void NotTheCreatorIsRefusedSaveConfirmAndDelete()
        {
            Ui.Run(() =>
            {
                // User 2 opens an order created by user 1.
                var main = Main("UserID", "2");
                Open(main, "SM000001", m =>
                {
                    F<MemoEdit>(m, "tbDesc").Text = "Changed by user 2";
                    Click(m, "btnOk");
                    Click(m, "btnConfirm");
                    m.gvGridLines.FocusedRowHandle = 0;
                    // Save, confirm, delete and add are each refused with the same message, so
                    // four messages in total. The header, state and both lines are unchanged.
                    Item(m, "ItemDelete");
                    Item(m, "ItemAdd");
                    Assert.Equal(DialogResult.None, m.DialogResult);
                });
                Assert.Equal(4, Dialogs.Messages.Count(x => x.Contains("không do mình tạo ra")));
                Assert.Equal(new object[] { "Open order", 0, 2 }, new object[] { H("c_Desc", "SM000001"), H("f_State", "SM000001"), Count("StoMove where FullNumber = 'SM000001'") });
                main.Close();
            });
        }

        [Fact]
        public void M6_LinesAddEditDelete()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00006", 1, "P001", "P003");
                // Line ids in insertion order, so ids[0] is P001 and ids[1] is P003. The grid rows
                // follow the same order.
                int[] ids = db.Query("select ID from StoMove where FullNumber = @p0 order by ID", no).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
                Open(main, no, m =>
                {
                    // Adding opens ManageLine with id -1 for a new line. Its move date is the
                    // order's work date, 9:00 today as seeded.
                    Modal<ManageLine>(() => Item(m, "ItemAdd"), l => { Assert.Equal(new object[] { -1, no, DateTime.Today.AddHours(9) }, new object[] { l.i_ID, l.full_id, l.move_date }); l.Close(); });
                    m.gvGridLines.FocusedRowHandle = 1;
                    // Editing passes the focused row's id, the form's current date, the parent
                    // form and editability.
                    Modal<ManageLine>(() => Item(m, "ItemUpdate"), l => { Assert.Equal(new object[] { ids[1], no, m.deDate.DateTime, m, true }, new object[] { l.i_ID, l.full_id, l.move_date, l.parent_form, l.isEditable }); l.Close(); });
                    m.gvGridLines.FocusedRowHandle = 0;
                    // Enter on the inner grid opens the focused row, the same as the update item.
                    Modal<ManageLine>(() => Key(Box(F<GridControl>(m, "grdGridLines")), Keys.Return), l => { Assert.Equal(ids[0], l.i_ID); l.Close(); });
                    // Deleting the focused first row asks "Xóa chi tiết" and leaves only the P003
                    // line, in the grid and in the database.
                    Item(m, "ItemDelete");
                    Assert.Equal(1, m.gvGridLines.RowCount);
                });
                Assert.Contains("Xóa chi tiết", Msgs());
                Assert.Equal(new[] { ids[1] }, db.Query("select ID from StoMove where FullNumber = @p0", no).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
                main.Close();
            });
        }

        void Bag(Manage m, string code)
        {
            // Setting DialogResult closes the bag-code dialog as if confirmed with the code typed
            // in.
            Modal<FBagtsCode>(() => Item(m, "ibcode_bag"), b => { b.tbCode.Text = code; b.DialogResult = DialogResult.OK; });
        }

        [Fact]
        public void M7_LinesFromABagCode()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00007", 1);
                var f = Open(main, no, m =>
                {
                    Bag(m, "BAG001");
                    // One bag code brings in several lines, P001 and P002. Each is saved with its
                    // BagCode, and the order counts as changed.
                    Assert.Equal(new[] { "P001", "P002" }, Enumerable.Range(0, m.gvGridLines.RowCount).Select(i => m.gvGridLines.GetDataRow(i)["Code"]).ToArray());
                });
                Assert.Equal(2, Count("StoMove where FullNumber = @p0 and BagCode = 'BAG001'", no));
                Assert.Equal(new object[] { no, true }, f.resultList);
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M7_BagCodeUnknownBoughtAheadSoldBeforeOrDeclinedAddsNothing()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00071", 1);
                Open(main, no, m =>
                {
                    // An unknown code, a bag bought after the order date (the message quotes its
                    // buy date) and a bag sold before it each give one message and add nothing.
                    Bag(m, "NOBAG");
                    Bag(m, "BAG002");
                    Bag(m, "BAG003");
                    Assert.Equal(0, Count("StoMove where FullNumber = @p0", no));
                    Bag(m, "BAG001");
                    // Once the order has lines, another bag asks first. Answering No adds nothing,
                    // so the count stays at the two lines from the first BAG001.
                    Dialogs.Answer = DialogResult.No;
                    Bag(m, "BAG001");
                });
                var s = Dialogs.Messages;
                Assert.Equal(4, s.Count);
                Assert.True(s[0].Contains("NOBAG") && s[0].Contains("Không tồn tại"), s[0]);
                Assert.True(s[1].Contains("ngày mua lớn hơn") && s[1].Contains("01/01/2099"), s[1]);
                Assert.True(s[2].Contains("ngày bán nhỏ hơn") && s[2].Contains("01/01/2020"), s[2]);
                Assert.Contains("đã có chi tiết", s[3]);
                Assert.Equal(2, Count("StoMove where FullNumber = @p0", no));
                main.Close();
            });
        }

        [Fact]
        public void M8_ExcelImportOpensWithTheOrdersValues()
        {
            Ui.Run(() =>
            {
                var main = Main();
                Open(main, "SM000001", m => Modal<FReadExcel>(() => Item(m, "ibReadExcel"), x =>
                {
                    // The import form gets the order number, the header's date and time, both
                    // warehouses, editability and the same connection object as Manage.
                    Assert.Equal(new object[] { "SM000001", new DateTime(2026, 12, 1, 10, 0, 0), 1, 2, true, m.Conn },
                        new object[] { x.full_id, x.guilgee_date, x.from_warehouse_id, x.to_warehouse_id, x.isEditable, x.Conn });
                    // Submitting with no sheet loaded gives a message and imports nothing.
                    Click(x, "btnSubmit"); // before a sheet is viewed
                    Assert.Contains("Excel oruulna uu!", Dialogs.Messages);
                    x.Close();
                }));
                // The order has lines: the user is asked first.
                Assert.Contains("đã có chi tiết", Msgs());
                main.Close();
            });
        }

        [Fact]
        public void M9_VouchersCreateAndOpen()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string no = Order("T00009", 1, "P001");
                Open(main, no, m =>
                {
                    // The create button sits on the second tab, which is selected first.
                    F<DevExpress.XtraTab.XtraTabControl>(m, "xtraTabControl1").SelectedTabPageIndex = 1;
                    Click(m, "simpleButton2");
                    DataRow made = m.ds.Tables["AccMove"].Rows.Cast<DataRow>().Single();
                    // The voucher row created for the single line has an id and a debit value of
                    // 10.
                    Assert.Equal(new object[] { false, 10m }, new[] { made["i_id"] is DBNull, made["f_DebitValue"] });
                    // The update button opens a plain form whose grid is bound to a DataTable. An
                    // edit there, closed with OK, reaches the form's voucher table and then the
                    // database.
                    Modal<Form>(() => Click(m, "btAccGJCapNhat"), a =>
                    {
                        ((DataTable)a.Controls.OfType<DataGridView>().Single().DataSource).Rows[0]["c_Desc"] = "Edited voucher";
                        a.DialogResult = DialogResult.OK;
                    });
                    Assert.Equal("Edited voucher", m.ds.Tables["AccMove"].Rows[0]["c_Desc"]);
                });
                var v = db.Query("select c_No, c_Code, f_Amount, c_Desc from AccMove where c_IdDoc = @p0", no).Rows.Cast<DataRow>().Single();
                // The saved voucher's code is the order number, its amount is 10, and its number
                // starts with AM.
                Assert.Equal(new object[] { no, 10m, "Edited voucher" }, new[] { v[1], v[2], v[3] });
                Assert.StartsWith("AM", (string)v[0]);
                Assert.Empty(Dialogs.Messages);
                main.Close();
            });
        }

        [Fact]
        public void M9_VouchersOnlyWithVoucherDatabaseAndKenOneSetPerOrder()
        {
            Ui.Run(() =>
            {
                // With is_OF_DB false the voucher tab is hidden, and confirming still works but
                // creates no voucher.
                var main = Main("is_OF_DB", "false");
                string no = Order("T00091", 1, "P001");
                Open(main, no, m =>
                {
                    Assert.False(F<DevExpress.XtraTab.XtraTabPage>(m, "tp_Accgj").PageVisible);
                    Click(m, "btnConfirm");
                    Assert.True(m.is_confirmed);
                });
                Assert.Equal(0, Count("AccMove where c_IdDoc = @p0", no));
                main.Close();
                // ProgramCode "Standard" keeps the tab, but both voucher buttons are disabled.
                main = Main("ProgramCode", "Standard");
                Open(main, "SM000001", m => Assert.False(F<SimpleButton>(m, "simpleButton2").Enabled || F<SimpleButton>(m, "btAccGJCapNhat").Enabled));
                main.Close();
                // One set per order: a second create is refused and confirming updates the same voucher.
                main = Main();
                no = Order("T00092", 1, "P001");
                Open(main, no, m =>
                {
                    F<DevExpress.XtraTab.XtraTabControl>(m, "xtraTabControl1").SelectedTabPageIndex = 1;
                    Click(m, "simpleButton2");
                    // A second create on the same order is refused with "đã có chứng từ".
                    // Confirming afterwards reuses the existing voucher, so the count stays 1.
                    Click(m, "simpleButton2");
                    Assert.Contains("đã có chứng từ", Msgs());
                    Click(m, "btnConfirm");
                    Assert.True(m.is_confirmed);
                });
                Assert.Equal(1, Count("AccMove where c_IdDoc = @p0", no));
                main.Close();
            });
        }

        [Fact]
        public void M10_ResultToTheCallerAndCtrlCCopiesSelectedCells()
        {
            Ui.Run(() =>
            {
                var main = Main();
                string expected = null, copied = null;
                var f = Open(main, "SM000001", m =>
                {
                    var v = m.gvGridLines;
                    var box = Box(F<GridControl>(m, "grdGridLines"));
                    box.ClearSelection();
                    // Cells (0,0), (0,1) and (1,1) are selected. Row 0 has two cells and row 1 has
                    // only the second column.
                    box.Rows[0].Cells[0].Selected = box.Rows[0].Cells[1].Selected = box.Rows[1].Cells[1].Selected = true;
                    // Each DataGridView column's Tag holds its grid column, so the expected text
                    // is the grid view's display text, not the raw value.
                    Func<int, int, string> t = (r, c) => v.GetRowCellDisplayText(r, (DevExpress.XtraGrid.Columns.GridColumn)box.Columns[c].Tag);
                    // Cells in a row are joined by tabs and rows by a newline. Row 1 contributes
                    // only its second cell.
                    expected = t(0, 0) + "\t" + t(0, 1) + "\n" + t(1, 1);
                    Clipboard.Clear();
                    Key(box, Keys.Control | Keys.C);
                    copied = Clipboard.GetText();
                });
                Assert.Equal(expected, copied);
                // The order was only viewed, so the changed flag is false.
                Assert.Equal(new object[] { "SM000001", false }, f.resultList);
                main.Close();
            });
        }
    }
}
