// Stand-in for the host program's shared dialogs and actions (namespace PluginForms): small
// WinForms dialogs and voucher actions working on the database in db/ (FBagtsCode and MiniFunc
// are in namespace PluginInterface, where their callers look for them).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace PluginForms
{
    /// <summary>A dialog laid out as label/control rows with OK and Cancel.</summary>
    public class HostDialog : FormPlugin
    {
        protected int y = 12;
        protected SimpleButton btnOk, btnCancel;

        protected HostDialog(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            isLoading = false;
        }

        protected T Row<T>(string label, T c) where T : Control
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), AutoSize = true });
            c.SetBounds(130, y, 260, c.Height);
            Controls.Add(c);
            y += c.Height + 8;
            return c;
        }

        /// <summary>Adds OK (running ok) and Cancel and sizes the dialog.</summary>
        protected void Buttons(EventHandler ok)
        {
            btnOk = new SimpleButton { Text = "OK", Location = new Point(210, y + 4), Size = new Size(85, 24) };
            btnCancel = new SimpleButton { Text = "Cancel", Location = new Point(305, y + 4), Size = new Size(85, 24), DialogResult = DialogResult.Cancel };
            btnOk.Click += ok;
            Controls.Add(btnOk); Controls.Add(btnCancel);
            AcceptButton = btnOk; CancelButton = btnCancel;
            ClientSize = new Size(402, y + 40);
        }
    }

    /// <summary>Asks a value (tb_value).</summary>
    public class ManageCashRep : HostDialog
    {
        public TextEdit tb_value = new TextEdit();
        public ManageCashRep() : base("Value")
        {
            Row("Value", tb_value);
            Buttons((s, e) => DialogResult = DialogResult.OK);
        }
    }

    /// <summary>Asks what to do with an unknown barcode: answer_is 1 = add it to a product, 2 = create a product.</summary>
    public class FD1 : HostDialog
    {
        public int answer_is;
        public FD1() : base("Unknown barcode")
        {
            Controls.Add(new Label { Text = "The barcode is not known.", Location = new Point(12, 12), AutoSize = true });
            var add = new SimpleButton { Text = "Add it to a product", Location = new Point(12, 40), Size = new Size(180, 26) };
            var create = new SimpleButton { Text = "Create a product", Location = new Point(200, 40), Size = new Size(180, 26) };
            add.Click += (s, e) => { answer_is = 1; DialogResult = DialogResult.OK; };
            create.Click += (s, e) => { answer_is = 2; DialogResult = DialogResult.OK; };
            var cancel = new SimpleButton { Text = "Cancel", Location = new Point(295, 76), Size = new Size(85, 24), DialogResult = DialogResult.Cancel };
            Controls.Add(add); Controls.Add(create); Controls.Add(cancel);
            CancelButton = cancel;
            ClientSize = new Size(392, 110);
        }
    }

    /// <summary>Gives the barcode (tbBarcode) to the product chosen by code or name: updates Product.Barcode.</summary>
    public class FAddBarcode : HostDialog
    {
        public TextEdit tbBarcode = new TextEdit();
        public LookUpEdit lueProductCode = new LookUpEdit(), lueProductName = new LookUpEdit();
        bool syncing;

        public FAddBarcode() : base("Add a barcode to a product")
        {
            Row("Barcode", tbBarcode);
            Row("Product code", lueProductCode);
            Row("Product name", lueProductName);
            foreach (var l in new[] { lueProductCode, lueProductName })
            {
                l.Properties.ValueMember = "ID";
                l.Properties.NullText = "";
                l.EditValueChanged += Sync;
            }
            lueProductCode.Properties.DisplayMember = "Code";
            lueProductName.Properties.DisplayMember = "Name";
            Buttons(Save);
        }

        void Sync(object sender, EventArgs e)
        {
            if (syncing) return;
            syncing = true;
            (sender == lueProductCode ? lueProductName : lueProductCode).EditValue = ((LookUpEdit)sender).EditValue;
            syncing = false;
        }

        void Save(object sender, EventArgs e)
        {
            string barcode = tbBarcode.Text.Trim();
            object id = lueProductCode.EditValue;
            if (barcode.Length == 0 || NULL.Contains(id)) { SetOrShowErrMsg("Give the barcode and choose a product."); return; }
            try
            {
                using (var cmd = new SqlCommand("select count(*) from Product where Barcode = @Barcode and ID <> @ID", Conn))
                {
                    cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = barcode;
                    cmd.Parameters.Add("@ID", SqlDbType.Int).Value = Convert.ToInt32(id);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) { SetOrShowErrMsg("Barcode '" + barcode + "' belongs to another product."); return; }
                    cmd.CommandText = "update Product set Barcode = @Barcode where ID = @ID";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex) { SetOrShowErrMsg(ex.Message); return; }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Creates a product (tbName, tbBarCode; code = tbCode or else the barcode) in warehouse_id.</summary>
    public class FCreateProduct : HostDialog
    {
        public TextEdit tbCode = new TextEdit(), tbName = new TextEdit(), tbBarCode = new TextEdit();
        public CalcEdit cePrice = new CalcEdit(), ceSalePrice = new CalcEdit();
        public int warehouse_id = -1;

        public FCreateProduct() : base("New product")
        {
            Row("Name", tbName);
            Row("Barcode", tbBarCode);
            Row("Code", tbCode);
            Row("Price", cePrice);
            Row("Sale price", ceSalePrice);
            Buttons(Save);
            Load += (s, e) => btnOk.Enabled = isEditable;
        }

        void Save(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim(), barcode = tbBarCode.Text.Trim(), code = tbCode.Text.Trim();
            if (code.Length == 0) code = barcode;
            if (name.Length == 0 || code.Length == 0) { SetOrShowErrMsg("Give the name and the code or barcode."); return; }
            try
            {
                using (var cmd = new SqlCommand("select count(*) from Product where Code = @Code or (@Barcode is not null and Barcode = @Barcode)", Conn))
                {
                    cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = code;
                    cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = barcode.Length > 0 ? (object)barcode : DBNull.Value;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) { SetOrShowErrMsg("A product with this code or barcode exists."); return; }
                    cmd.CommandText = "insert into Product (Code, Name, Barcode, IsActive, WarehouseID, Price, SalePrice) values (@Code, @Name, @Barcode, 1, @WarehouseID, @Price, @SalePrice)";
                    cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 200).Value = name;
                    cmd.Parameters.Add("@WarehouseID", SqlDbType.Int).Value = warehouse_id > -1 ? (object)warehouse_id : DBNull.Value;
                    cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = cePrice.Value;
                    cmd.Parameters.Add("@SalePrice", SqlDbType.Decimal).Value = ceSalePrice.Value;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex) { SetOrShowErrMsg(ex.Message); return; }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Lists the series of product group_num in warehouse_id up to date_end (procedure
    /// Sto_ProductSeries_s) in gvSeries; OK (or a double click) takes the focused row.</summary>
    public class FChooseSeriesNo : HostDialog
    {
        public string group_num = "";
        public int warehouse_id = -1;
        public DateTime date_end = DateTime.Now;
        public GridControl gcSeries = new GridControl();
        public GridView gvSeries = new GridView();

        public FChooseSeriesNo() : base("Series")
        {
            gcSeries.MainView = gvSeries;
            gvSeries.GridControl = gcSeries;
            gcSeries.SetBounds(12, 12, 378, 220);
            Controls.Add(gcSeries);
            y = 240;
            gcSeries.MouseDoubleClick += (s, e) => { if (_static._MouseCheck(e, gvSeries)) Take(null, null); };
            Buttons(Take);
            Load += LoadSeries;
        }

        void LoadSeries(object sender, EventArgs e)
        {
            var t = new DataTable("Series");
            try
            {
                using (var cmd = new SqlCommand("Sto_ProductSeries_s", Conn) { CommandType = CommandType.StoredProcedure })
                {
                    cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = group_num;
                    cmd.Parameters.Add("@WarehouseID", SqlDbType.Int).Value = warehouse_id;
                    cmd.Parameters.Add("@DateEnd", SqlDbType.DateTime).Value = date_end;
                    new SqlDataAdapter(cmd).Fill(t);
                }
            }
            catch (SqlException ex) { SetOrShowErrMsg(ex.Message); }
            gcSeries.DataSource = t;
        }

        void Take(object sender, EventArgs e)
        {
            if (gvSeries.GetFocusedDataRow() != null) DialogResult = DialogResult.OK;
        }
    }

    public class Common_Output
    {
        public bool is_succeeded;
        public string msg = "";
        public object data;
    }

    public static class SharedActions
    {
        /// <summary>Writes the voucher of order id_doc into AccMove (one voucher of the order's cost
        /// total, Quantity * DeliveryPrice of its lines); data = the new AccMove i_id.</summary>
        public static Common_Output CreateAccMoveOnForm(string type, string id_doc, string code, DateTime date, string desc, SqlConnection conn)
        {
            var r = new Common_Output { data = -1 };
            if (string.IsNullOrEmpty(id_doc)) { r.msg = "The order has no number."; return r; }
            SqlTransaction tr = null;
            try
            {
                tr = conn.BeginTransaction();
                using (var cmd = new SqlCommand("select count(*) from AccMove where c_IdDoc = @IdDoc and c_Type = @Type", conn, tr))
                {
                    cmd.Parameters.Add("@IdDoc", SqlDbType.NVarChar, 200).Value = id_doc;
                    cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 50).Value = type;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) { tr.Rollback(); r.msg = "The order already has a voucher."; return r; }
                    cmd.CommandText = "select coalesce(sum(Quantity * DeliveryPrice), 0) from StoMove where FullNumber = @IdDoc";
                    decimal amount = Convert.ToDecimal(cmd.ExecuteScalar());
                    cmd.CommandText = "insert into AccMove (c_IdDoc, c_Type, c_Code, d_Date, c_Desc, f_Amount, f_DebitValue, f_CreValue) values (@IdDoc, @Type, @Code, @Date, @Desc, @Amount, @Amount, @Amount) select scope_identity()";
                    cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = code ?? "";
                    cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = date;
                    cmd.Parameters.Add("@Desc", SqlDbType.NVarChar, 500).Value = desc ?? "";
                    cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = amount;
                    int id = Convert.ToInt32(cmd.ExecuteScalar());
                    cmd.Parameters.Clear();
                    cmd.CommandText = "update AccMove set c_No = @No where i_id = @ID";
                    cmd.Parameters.Add("@No", SqlDbType.NVarChar, 50).Value = "AM" + id.ToString("000000");
                    cmd.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                    cmd.ExecuteNonQuery();
                    tr.Commit();
                    r.is_succeeded = true; r.data = id;
                }
            }
            catch (Exception e) when (e is SqlException || e is InvalidOperationException)
            {
                try { tr?.Rollback(); } catch (Exception) { }
                r.msg = e.Message;
            }
            return r;
        }

        /// <summary>Shows the order's AccMove rows in a dialog where code, date, description and amount
        /// can be changed; data = true when the user saved a change.</summary>
        public static Common_Output OpenAccMoveOnForm(string type, string id_doc, SqlConnection conn)
        {
            var r = new Common_Output { data = false };
            var t = new DataTable("AccMove");
            try
            {
                using (var cmd = new SqlCommand("select i_id, c_No, c_Code, d_Date, c_Desc, f_Amount from AccMove where c_IdDoc = @IdDoc and c_Type = @Type order by c_No", conn))
                {
                    cmd.Parameters.Add("@IdDoc", SqlDbType.NVarChar, 200).Value = id_doc ?? "";
                    cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 50).Value = type;
                    new SqlDataAdapter(cmd).Fill(t);
                }
            }
            catch (SqlException e) { r.msg = e.Message; return r; }
            t.Columns["i_id"].ReadOnly = t.Columns["c_No"].ReadOnly = true;
            using (var f = new Form { Text = "Vouchers " + id_doc, Size = new Size(640, 300), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = t, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                var save = new Button { Text = "Save", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(grid); f.Controls.Add(save);
                if (f.ShowDialog() != DialogResult.OK) { r.is_succeeded = true; return r; }
                grid.EndEdit();
            }
            DataTable changed = t.GetChanges(DataRowState.Modified);
            if (changed == null) { r.is_succeeded = true; return r; }
            try
            {
                foreach (DataRow row in changed.Rows)
                    using (var cmd = new SqlCommand("update AccMove set c_Code = @Code, d_Date = @Date, c_Desc = @Desc, f_Amount = @Amount, f_DebitValue = @Amount, f_CreValue = @Amount where i_id = @ID", conn))
                    {
                        cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = row["c_Code"];
                        cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = row["d_Date"];
                        cmd.Parameters.Add("@Desc", SqlDbType.NVarChar, 500).Value = row["c_Desc"];
                        cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = row["f_Amount"];
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row["i_id"];
                        cmd.ExecuteNonQuery();
                    }
            }
            catch (SqlException e) { r.msg = e.Message; return r; }
            r.is_succeeded = true; r.data = true;
            return r;
        }
    }
}

// The callers reach these two through namespace PluginInterface.
namespace PluginInterface
{
    /// <summary>Asks a bag code (tbCode).</summary>
    public class FBagtsCode : PluginForms.HostDialog
    {
        public TextEdit tbCode = new TextEdit();
        public FBagtsCode() : base("Bag code")
        {
            Row("Code", tbCode);
            Buttons((s, e) => { if (tbCode.Text.Trim().Length > 0) DialogResult = DialogResult.OK; });
        }
    }

    public static class MiniFunc
    {
        /// <summary>True when s is a number (current culture or invariant).</summary>
        public static bool isFloat(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d)
                || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }
    }
}
