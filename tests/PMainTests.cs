using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Sto_Move_Belletra.Tests
{
    public class PMainTests : IClassFixture<Server>
    {
        readonly Server db;
        public PMainTests(Server db) { this.db = db; }

        [Fact]
        public void P3_NewOrderSavedInManageIsInTheReloadedList()
        {
            Ui.Run(() =>
            {
                var main = db.OpenMain();
                string number = null;
                Dialogs.On<Manage>(m => { Ui.Pump(); number = m.full_id; m.Close(); });
                try { Ui.Field<BarButtonItem>(main, "newButton").PerformClick(); } catch (System.ArgumentException) { /* focusing the new order needs a hidden column */ }
                Assert.False(string.IsNullOrEmpty(number));
                var list = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(main, "overviewGrid").DataSource;
                Assert.Contains(list.Rows.Cast<DataRow>(), r => (string)r["ck_c_No"] == number);
                main.Close();
            });
        }
    }
}
