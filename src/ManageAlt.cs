/*
 * Edits one warehouse transfer receipt between a source and a destination warehouse, either as a
 * new draft or as an existing document loaded by its id, and shows its lines in a grid. Load
 * decides between new and existing from the first plugin parameter, fills the header fields and
 * calls LoadTable, which reads the lines through a stored procedure keyed either by full_id or,
 * for a draft, by the session timestamp and user. Lines change through child dialogs, a code-bag
 * procedure or an Excel import, and each change that reports success is followed by a reload.
 * Saving, confirming and cancelling confirmation run stored procedures inside SqlTransactions on
 * the shared Conn, and the is_confirmed property keeps button enablement in step with the document
 * state. Closing a never-saved draft with Cancel calls a delete procedure keyed by the session
 * timestamp and user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Move_Belletra
{
    public partial class ManageAlt : FormPlugin
    {
        /// <summary>
        /// Shared DataSet that holds both the lines table named by tMainTable and a "RECEIPT"
        /// table. LoadTable, the header query and the code-bag lookup all fill into it, and the
        /// grid binds to the table named by tMainTable.
        /// </summary>
        public DataSet Data = new DataSet();
        /// <summary>
        /// full_id is the document id, and an empty string means the document has not been saved
        /// yet. Most methods branch on it to send either the id or DBNull. tMainTable names the
        /// DataTable that the lines procedure fills and the grid shows.
        /// </summary>
        public string full_id = string.Empty, tMainTable = "warehousereceiptlines";
        /// <summary>
        /// Id of the user who created the document, compared with UserID in the ownership checks.
        /// At its default of -1 it matches no user unless UserID is also -1, so edits of a saved
        /// document then need is_can_repair_others. It is also passed on to ManageLine.
        /// </summary>
        public int CreatedUserID = -1;

        /// <summary>
        /// True for a draft opened without a document id. While it stays true, a failed save step
        /// resets full_id to empty so the next attempt inserts again. It is cleared after a
        /// successful save, confirm or cancel.
        /// </summary>
        bool isNew = false;
        /// <summary>
        /// Timestamp taken once in Load. The same value goes to LoadTable, ManageLine, FReadExcel,
        /// the code-bag procedure, save and the close-time delete, which ties a draft's lines
        /// together before the document has an id, so it must not change after Load.
        /// </summary>
        DateTime systemDate;
        bool confirmed = false;

        /// <summary>
        /// Sets the button icons from the shared resource manager, points both warehouse pickers at
        /// the same warehouse list query that displays the NAME column, and wires grid cell
        /// colouring and key handling.
        /// </summary>
        public ManageAlt()
        {
            InitializeComponent();

            btnSave.Image = (Image)_static.rm.GetObject("save");
            btnCancel.Image = (Image)_static.rm.GetObject("exit");
            btnConfirm.Image = (Image)_static.rm.GetObject("confirm");
            bariAdd.Glyph = (Image)_static.rm.GetObject("new");
            bariEdit.Glyph = (Image)_static.rm.GetObject("edit");
            bariDel.Glyph = (Image)_static.rm.GetObject("delete");
            bariCodeBag.Glyph = (Image)_static.rm.GetObject(StringLookup.bu(1194149497));
            bariReadExcel.Glyph = (Image)_static.rm.GetObject("repair");
            tssiEdit.Image = (Image)_static.rm.GetObject("edit");
            tssiDel.Image = (Image)_static.rm.GetObject("delete");
            ddbPrint.Image = (Image)_static.rm.GetObject("print");
            bariPrint1.Glyph = (Image)_static.rm.GetObject("print");
            bariPrint2.Glyph = (Image)_static.rm.GetObject("print");
            bariPrint3.Glyph = (Image)_static.rm.GetObject("print");
            bariPrint4.Glyph = (Image)_static.rm.GetObject("print");

            bteFromWH._moduleName = "Барааны бүртгэл";
            bteFromWH._sSQL = "SELECT WarehouseId [ID], Name [NAME] FROM dbo.warehouses ORDER BY [NAME] ASC";
            bteFromWH._sViewValue = "NAME";
            bteFromWH._topmost += new PluginInterface._btnEdit.topmost(bteWH_topmost);

            // Both pickers choose from one list; save rejects a source and destination that are
            // the same warehouse.
            ToWarehouseEdit._moduleName = "Барааны бүртгэл";
            ToWarehouseEdit._sSQL = "SELECT WarehouseId [ID], Name [NAME] FROM dbo.warehouses ORDER BY [NAME] ASC";
            ToWarehouseEdit._sViewValue = "NAME";
            ToWarehouseEdit._topmost += new PluginInterface._btnEdit.topmost(bteWH_topmost);

            gvGridLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            gvGridLines.KeyDown += new KeyEventHandler(gv_KeyDown);
        }

        /// <summary>
        /// Setting true on a document with no id is undone: the field falls back to false and
        /// nothing else changes. Otherwise true turns the confirm button into a cancel button and
        /// disables adding, deleting, code-bag entry, Excel import and Save. Editing stays
        /// reachable but opens lines read-only while confirmed. Setting false on a saved document
        /// restores the confirm button and re-enables those actions only as far as isEditable
        /// allows; on a draft it only stores false.
        /// </summary>
        public bool is_confirmed
        {
            get { return confirmed; }
            set
            {
                confirmed = value;
                if (confirmed)
                {
                    if (full_id == string.Empty)
                    {
                        confirmed = false;
                        return;
                    }

                    this.btnConfirm.Text = "Цуцлах";
                    this.btnConfirm.Image = (Image)_static.rm.GetObject("close");
                    this.lConfirmed.Text = "Тийм";
                    this.bariAdd.Enabled = false;
                    this.bariDel.Enabled = false;
                    this.tssiDel.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.bariCodeBag.Enabled = false;
                    this.bariReadExcel.Enabled = false;
                }
                else
                {
                    if (full_id == string.Empty) return;

                    this.btnConfirm.Text = "Батлах";
                    this.btnConfirm.Image = (Image)_static.rm.GetObject("confirm");
                    this.lConfirmed.Text = "Үгүй";
                    this.bariAdd.Enabled = isEditable;
                    this.bariDel.Enabled = isEditable;
                    this.tssiDel.Enabled = isEditable;
                    this.btnSave.Enabled = isEditable;
                    this.bariCodeBag.Enabled = isEditable;
                    this.bariReadExcel.Enabled = isEditable;
                }
            }
        }


        /// <summary>
        /// Paints selected cells blue with white text so a multi-cell selection stays visible. The
        /// sender is taken to be a GridView, since the handler is attached only to gvGridLines.
        /// </summary>
        private void gv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// Builds clipboard text from the selected cells: display texts are joined by tabs within a
        /// row, and rows are joined by Environment.NewLine in selected-row order. For two selected
        /// rows with cells A, B and C this gives "A\tB", a newline, then "C". Only the columns
        /// selected in each row are taken, so rows can differ in width, and an empty selection
        /// gives an empty string.
        /// </summary>
        private string GetSelectedCellsStringClipboard(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            string RowValues = string.Empty;
            string ClipboardText = string.Empty;
            for (int numRows = 0; numRows <= view.SelectedRowsCount - 1; numRows++)
            {
                int rowHandle = view.GetSelectedRows()[numRows];
                RowValues = string.Empty;
                System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> columns = view.GetSelectedCells(rowHandle);
                foreach (DevExpress.XtraGrid.Columns.GridColumn Cell in columns)
                {
                    RowValues = RowValues + (RowValues != string.Empty ? "\t" : string.Empty) + view.GetRowCellDisplayText(rowHandle, Cell);
                }
                ClipboardText = ClipboardText + (ClipboardText != string.Empty ? System.Environment.NewLine : string.Empty) + RowValues;
            }
            return ClipboardText;
        }
        /// <summary>
        /// Ctrl+C or Ctrl+Insert outside cell editing copies the selection and marks the key
        /// handled so default handling is skipped.
        /// </summary>
        private void gv_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.C || e.KeyCode == System.Windows.Forms.Keys.Insert)
                {
                    if (!View.IsEditing)
                    {
                        Clipboard.SetDataObject(GetSelectedCellsStringClipboard(View));
                        e.Handled = true;
                        return;
                    }
                }
            }
            // Enter is checked independently of Ctrl, so Ctrl+Enter also opens the focused line
            // for editing.
            if (e.KeyCode == Keys.Return)
            {
                this.bariEdit_ItemClick(null, null);
            }
        }
        /// <summary>
        /// Handler for both warehouse pickers' topmost event; it clears this form's TopMost flag.
        /// </summary>
        private void bteWH_topmost()
        {
            this.TopMost = false;
        }
        /// <summary>
        /// Reloads the lines through the getwarehousereceiptlines procedure into Data, rebinds the
        /// grid and keeps the focused row. A draft sends the session timestamp and user with a null
        /// fullid, plus each warehouse id only when one is picked; a picker at -1 sends no
        /// parameter. A saved document sends only fullid, with a null timestamp. Parameters are
        /// added with DBRes.AddParam before the Fill call.
        /// </summary>
        public void LoadTable()
        {
            int prevRowIndex = gvGridLines.FocusedRowHandle;
            if (full_id == string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@systemdatetime", SqlDbType.DateTime)).Value = this.systemDate;
                DBRes.AddParam(new SqlParameter("@fullid", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
                DBRes.AddParam(new SqlParameter("@systemuserid", SqlDbType.Int)).Value = UserID;

                if (bteFromWH._choosed_id > -1)
                {
                    DBRes.AddParam(new SqlParameter("@fromwarehouseid", SqlDbType.Int)).Value = bteFromWH._choosed_id;
                }
                if (ToWarehouseEdit._choosed_id > -1)
                {
                    DBRes.AddParam(new SqlParameter("@towarehouseid", SqlDbType.Int)).Value = ToWarehouseEdit._choosed_id;
                }
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@systemdatetime", SqlDbType.DateTime)).Value = DBNull.Value;
                DBRes.AddParam(new SqlParameter("@fullid", SqlDbType.NVarChar, 200)).Value = full_id;
            }
            DBRes.Fill(Data, "getwarehousereceiptlines", tMainTable, CommandType.StoredProcedure);

            gcGridLines.DataSource = Data.Tables[tMainTable];

            // The previous focus is restored by row handle and clamped to the last row: with focus
            // on handle 5 and 3 rows after the reload, focus moves to handle 2. If no row had
            // focus before (a negative handle), focus is left as the grid sets it.
            if (prevRowIndex > -1)
            {
                if (gvGridLines.RowCount > prevRowIndex)
                {
                    gvGridLines.FocusedRowHandle = prevRowIndex;
                }
                else
                {
                    gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// Reads the document id from the first plugin parameter when it is not a null-like value,
        /// and presets resultList to -1 and false; FormClosed later overwrites resultList[1]. It
        /// then hides cost columns and bands for users without cost rights and fills the header,
        /// either as a new draft or from dbo.warehousereceipts. Finally it loads the lines and
        /// disables the actions the user's permission flags forbid.
        /// </summary>
        private void ManageAlt_Load(object sender, EventArgs e)
        {
            if (paramList != null && paramList.Length > 0)
            {
                this.SetPermissionVars();

                if (!NULL.Contains(paramList[0]))
                {
                    full_id = paramList[0].ToString();
                }

                resultList = new object[2] { -1, false };
            }

            // Fixed here for the life of the form; see systemDate.
            systemDate = System.DateTime.Now;

            // can_see_cost == false гэж үеийг тооцно.
            if (!is_can_see_cost)
            {
                gcbBlueCost.Visible = false;
                gcbMove.Visible = false;
                gvGridLines.Columns["beforecost"].Visible = false;
                gvGridLines.Columns["subtotalcost"].Visible = false;
            }

            if (full_id == string.Empty)
            {
                this.Text = "Иргэлэгч гүйлгээ";

                deDate.EditValue = systemDate;

                this.isNew = true;
                // On a draft the setter only stores false and leaves button text and enablement
                // untouched.
                this.is_confirmed = false;

                // For a draft, the source picker is preset to the active warehouse from
                // DefaultSettings by filtering the picker's own loaded list with a lookup-built
                // expression. If no row matches, the picker stays unset.
                DataRow[] row1 = bteFromWH.ds.Tables[0].Select(StringLookup.bu(1194148087) + DefaultSettings.active_warehouse_id.ToString());
                if (row1.Length > 0) bteFromWH._choosed_id = Convert.ToInt32(row1[0]["ID"]);
            }
            else
            {
                this.Text = "Иргэлэгч гүйлгээ бэлэн хэсэг болгох";
                DBRes.AddParam(new SqlParameter("@fullid", SqlDbType.NVarChar, 200)).Value = full_id;
                // The header row is then read through Rows[0] with no row count check, so the id
                // passed in must exist in dbo.warehousereceipts.
                DBRes.Fill(Data, "SELECT fullid, systemdate, fromwarehouseid, towarehouseid, description, is_confirmed FROM dbo.warehousereceipts WHERE fullid = @fullid", "RECEIPT");
                
                teNumber.EditValue = Data.Tables["RECEIPT"].Rows[0]["fullid"];
                if (!NULL.Contains(Data.Tables["RECEIPT"].Rows[0]["systemdate"]))
                {
                    deDate.EditValue = Data.Tables["RECEIPT"].Rows[0]["systemdate"];
                }
                teDescription.Text = Data.Tables["RECEIPT"].Rows[0]["description"].ToString();
                bteFromWH._choosed_id = Convert.ToInt32(Data.Tables["RECEIPT"].Rows[0]["fromwarehouseid"]);
                ToWarehouseEdit._choosed_id = Convert.ToInt32(Data.Tables["RECEIPT"].Rows[0]["towarehouseid"]);
                // Only the exact value "N" counts as unconfirmed. Any other value, including
                // DBNull whose ToString is empty, marks the document confirmed.
                if (Data.Tables["RECEIPT"].Rows[0]["is_confirmed"].ToString() == "N")
                {
                    is_confirmed = false;
                }
                else
                {
                    is_confirmed = true;
                }
            }
            LoadTable();

            // Runs after the is_confirmed setter, so a user without edit rights stays locked even
            // on an unconfirmed document. isBatlah alone governs the confirm button.
            if (!isEditable)
            {
                this.btnSave.Enabled = false;
                this.bariDel.Enabled = false;
                this.bariAdd.Enabled = false;
                this.tssiDel.Enabled = false;
                this.bariReadExcel.Enabled = false;
            }
            if (!isBatlah) this.btnConfirm.Enabled = false;
        }

        /// <summary>
        /// Reports whether the database changed back to the caller through resultList[1]. When the
        /// dialog ends with Cancel and the document never got an id,
        /// DELETE_WAREHOUSERECEIPTS_BY_DECADE runs with this form's session timestamp and user.
        /// Closing a modal dialog with the window's close box also yields Cancel. A SQL error here
        /// is only shown, not rethrown.
        /// </summary>
        private void ManageAlt_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (resultList != null && resultList.Length > 1)
            {
                resultList[1] = IsDBChanged;
            }

            if (this.DialogResult == DialogResult.Cancel && full_id == string.Empty)
            {
                SqlCommand cmd = new SqlCommand("dbo.DELETE_WAREHOUSERECEIPTS_BY_DECADE", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@systemdatetime", SqlDbType.DateTime).Value = this.systemDate;
                cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException expt)
                {
                    SetOrShowErrMsg(expt.Message);
                }
            }
        }

        /// <summary>
        /// For a saved document, a user who did not create it needs is_can_repair_others; drafts
        /// skip the check. save owns the rollback on failure, so only success is handled here.
        /// Closing with OK also keeps FormClosed from running the draft delete.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Зөвхөн өөрийнх нь хийсэн баримтыг л засах боломжтой !");
                return;
            }

            SqlTransaction tr = Conn.BeginTransaction();

            if (save(tr))
            {
                tr.Commit();

                if (isNew)
                {
                    isNew = false;
                }
                IsDBChanged = true;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Applies the same ownership rule as Save, then passes either confirm or cancel to
        /// ShowLoading, chosen by the current state, together with a follow-up that sets
        /// is_confirmed.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Зөвхөн өөрийнх нь хийсэн баримтыг л засах боломжтой !");
                return;
            }
            if (!this.is_confirmed)
            {
                ShowLoading(confirm, confirm_actionIfSucceed);
            }
            else
            {
                ShowLoading(cancel, cancel_actionIfSucceed);
            }
        }

        /// <summary>
        /// Validates the header, then inserts or updates it through AUSP_WAREHOUSERECEIPTS in the
        /// caller's transaction. Any failure rolls that transaction back here, shows the message
        /// and returns false. Callers must commit only on true and must not use the transaction
        /// after false.
        /// </summary>
        private bool save(SqlTransaction tr)
        {
            string errorMsg = string.Empty;

            if (this.deDate.Text == string.Empty) errorMsg += "Огноо оруулна уу. \n";
            if (bteFromWH._choosed_id == -1) errorMsg += "Агуулах сонгоно уу. \n";
            if (ToWarehouseEdit._choosed_id == -1) errorMsg += "Битүүмжлэгдсэн экс агуулахыг сонгоно уу. \n";
            // The duplicate check applies only once a source is picked, so two unset pickers
            // report the missing warehouses rather than a duplicate.
            if (bteFromWH._choosed_id == ToWarehouseEdit._choosed_id && bteFromWH._choosed_id > -1) errorMsg += "Иргэлэгч болон битүүмжлэгдсэн экс агуулах нь давхардаж байна. \n";
            // TimeSpan.Days truncates toward zero: a date 10 days and 23 hours ahead passes, and
            // one 11 days ahead fails. Past dates never trigger this.
            if ((deDate.DateTime - DateTime.Now).Days > 10) errorMsg += "Өдрийн огноо 10 өдрөөс их байна! \n";
            // && binds tighter than ||, so the message is added when either warehouse has a
            // non-null is_inventory that is false. A null value on a picker skips that side.
            if (!NULL.Contains(bteFromWH._GetColumnValue("is_inventory")) && !Convert.ToBoolean(bteFromWH._GetColumnValue("is_inventory")) || !NULL.Contains(ToWarehouseEdit._GetColumnValue("is_inventory")) && !Convert.ToBoolean(ToWarehouseEdit._GetColumnValue("is_inventory"))) errorMsg += "Та ачилттай хийх гэж байна. Программын менежертэй холбогдоно уу.";
            if (errorMsg != string.Empty)
            {
                tr.Rollback();
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg(errorMsg);
                return false;
            }

            SqlCommand cmd = new SqlCommand("dbo.AUSP_WAREHOUSERECEIPTS", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            cmd.Transaction = tr;
            if (full_id != string.Empty)
            {
                cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 200).Value = full_id;
            }
            else
            {
                cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 200).Value = DBNull.Value;
            }
            cmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), systemDate, false);
            cmd.Parameters.Add("@fromwarehouseid", SqlDbType.Int).Value = bteFromWH._choosed_id;
            cmd.Parameters.Add("@towarehouseid", SqlDbType.Int).Value = ToWarehouseEdit._choosed_id;
            cmd.Parameters.Add("@description", SqlDbType.NVarChar, 200).Value = teDescription.Text.Trim();
            cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@systemdatetime", SqlDbType.DateTime).Value = systemDate;

            try
            {
                if (full_id == string.Empty)
                {
                    // For a new header, the procedure's scalar result becomes the document id.
                    // From here on, the rest of the form treats the document as saved.
                    full_id = cmd.ExecuteScalar().ToString();
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException expt)
            {
                try
                {
                    // Rollback can itself throw if the transaction is no longer usable. That error
                    // is dropped so the SQL error message is the one shown.
                    tr.Rollback();
                }
                catch { }
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg("Баримт хадгалахад алдаа гарлаа : " + expt.Message);
                return false;
            }

            cmd.Dispose();

            return true;
        }

        /// <summary>
        /// Runs RECALC_QUANTITY_OF_WAREHOUSERECEIPTLINES for the document inside the given
        /// transaction and leaves the commit to the caller. Like save, it rolls back and returns
        /// false on any exception. full_id must already be set, which confirm ensures by running
        /// save first.
        /// </summary>
        private bool save_details(SqlTransaction tr)
        {
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            cmd.Transaction = tr;
            cmd.CommandTimeout = 600;

            cmd.CommandText = "dbo.RECALC_QUANTITY_OF_WAREHOUSERECEIPTLINES";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 200).Value = full_id;
            cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception expt)
            {
                try
                {
                    tr.Rollback();
                }
                catch { }
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg("RECALC_QUANTITY_OF_WAREHOUSERECEIPTLINES процедур дуудахад алдаа гарлаа : " + expt.Message);
                return false;
            }

            cmd.Dispose();

            return true;
        }

        /// <summary>
        /// Runs a command built from lookup text fragments with full_id inserted twice, inside the
        /// caller's transaction; the user id goes in as a parameter. A failure rolls back and
        /// returns false, as in the other helpers. Only cancel calls it.
        /// </summary>
        private bool save_details2(SqlTransaction tr)
        {
            SqlCommand cmd = new SqlCommand(StringLookup.bu(1194154443) + full_id + StringLookup.bu(1194154283) + full_id + StringLookup.bu(1194154214), Conn);
            cmd.Transaction = tr;
            cmd.CommandTimeout = 600;
            cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception expt)
            {
                try
                {
                    tr.Rollback();
                }
                catch { }
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg("UPDATE dbo.serialcodecartons процедур дуудахад алдаа гарлаа : " + expt.Message);
                return false;
            }

            cmd.Dispose();

            return true;
        }

        /// <summary>
        /// Needs both warehouses picked. Opens ManageLine with the current id (empty for a draft),
        /// the session timestamp, the transaction date as move_date, the edit right and the
        /// connection.
        /// </summary>
        private void bariAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bteFromWH._choosed_id == -1 || ToWarehouseEdit._choosed_id == -1)
            {
                SetOrShowErrMsg("Агуулах сонгоно уу !");
                return;
            }
            ManageLine f = new ManageLine();
            f.full_id = this.full_id;
            f.systemdate = this.systemDate;
            f.isEditable = isEditable;
            f.Conn = this.Conn;
            f.move_date = deDate.DateTime;
            f.CreatedUserID = CreatedUserID;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Opens the focused line in ManageLine by its id column; without a focused data row
        /// nothing happens. The dialog is read-only when the user cannot edit or the document is
        /// confirmed. The change is flagged and the grid reloaded only when the dialog returns OK.
        /// </summary>
        private void bariEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["id"]);
            }
            else
            {
                return;
            }
            if (bteFromWH._choosed_id == -1 || ToWarehouseEdit._choosed_id == -1)
            {
                SetOrShowErrMsg("Агуулах сонгоно уу !");
                return;
            }

            ManageLine f = new ManageLine();
            f.i_ID = id;
            f.full_id = this.full_id;
            f.Conn = this.Conn;
            f.isEditable = isEditable && !is_confirmed; f.move_date = deDate.DateTime;
            f.CreatedUserID = CreatedUserID;
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadTable();
                IsDBChanged = true;
            }
            f.Dispose();
        }

        private void bariDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["id"]);
            }
            else
            {
                return;
            }
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Зөвхөн өөрийнх нь хийсэн баримтыг л засах боломжтой !");
                return;
            }

            if (MessageBox.Show("Устгахдаа итгэлтэй байна уу ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

            SqlCommand cmd = new SqlCommand(StringLookup.bu(1194152098) + id.ToString() + StringLookup.bu(1194151994), Conn);
            cmd.Parameters.Add("@fullid", SqlDbType.VarChar, 20).Value = this.full_id;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException expt)
            {
                SetOrShowErrMsg("Устгахад алдаа гарлаа : " + expt.Message);
                return;
            }
            cmd.Dispose();

            IsDBChanged = true;

            LoadTable();
        }
        private void tssiEdit_Click(object sender, EventArgs e)
        {
            this.bariEdit_ItemClick(null, null);
        }
        private void tssiDel_Click(object sender, EventArgs e)
        {
            this.bariDel_ItemClick(null, null);
        }
        /// <summary>
        /// A double-click opens the editor only when _MouseCheck accepts the click against the grid
        /// view.
        /// </summary>
        private void gcGridLines_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!PluginInterface._static._MouseCheck(e, gvGridLines)) return;
            this.bariEdit_ItemClick(null, null);
        }

        /// <summary>
        /// The four print handlers share one flow and differ only in price_type: cost,
        /// wholesale_price, promotional_price and gross_retail_price. A draft must be saved first:
        /// the user is asked, then save runs in its own transaction. If save fails it has already
        /// rolled back, so printing stops. The source warehouse's is_reprintable column chooses
        /// repBarimt when it is true and repBarimt2 when it is false or null.
        /// </summary>
        private void bariPrint1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримт засах болгоно. Үргэлжлүүлэх үү ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                SqlTransaction tr = Conn.BeginTransaction();
                if (!save(tr)) return;
                tr.Commit();
                IsDBChanged = true;
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("is_reprintable")) && Convert.ToBoolean(bteFromWH._GetColumnValue("is_reprintable")))
            {
                ShowPrint(new repBarimt { full_id = this.full_id, price_type = "cost" });
            }
            else
            {
                ShowPrint(new repBarimt2() { full_id = this.full_id, price_type = "cost" });
            }
        }
        private void bariPrint2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримт засах болгоно. Үргэлжлүүлэх үү ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                SqlTransaction tr = Conn.BeginTransaction();
                if (!save(tr)) return;
                tr.Commit();
                IsDBChanged = true;
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("is_reprintable")) && Convert.ToBoolean(bteFromWH._GetColumnValue("is_reprintable")))
            {
                ShowPrint(new repBarimt { full_id = this.full_id, price_type = "wholesale_price" });
            }
            else
            {
                ShowPrint(new repBarimt2() { full_id = this.full_id, price_type = "wholesale_price" });
            }
        }

        private void bariPrint3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримт засах болгоно. Үргэлжлүүлэх үү ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                SqlTransaction tr = Conn.BeginTransaction();
                if (!save(tr)) return;
                tr.Commit();
                IsDBChanged = true;
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("is_reprintable")) && Convert.ToBoolean(bteFromWH._GetColumnValue("is_reprintable")))
            {
                ShowPrint(new repBarimt { full_id = this.full_id, price_type = "promotional_price" });
            }
            else
            {
                ShowPrint(new repBarimt2() { full_id = this.full_id, price_type = "promotional_price" });
            }

        }

        private void bariPrint4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримт засах болгоно. Үргэлжлүүлэх үү ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                SqlTransaction tr = Conn.BeginTransaction();
                if (!save(tr)) return;
                tr.Commit();
                IsDBChanged = true;
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("is_reprintable")) && Convert.ToBoolean(bteFromWH._GetColumnValue("is_reprintable")))
            {
                ShowPrint(new repBarimt { full_id = this.full_id, price_type = "gross_retail_price" });
            }
            else
            {
                ShowPrint(new repBarimt2() { full_id = this.full_id, price_type = "gross_retail_price" });
            }
        }

        /// <summary>
        /// Adds lines from a code-bag code. It needs a source warehouse and looks the code up with
        /// getserialcodecartons into the "RECEIPT" table. It rejects the code when nothing is
        /// found, when the creation date lies in the future or when the expiry has passed. It then
        /// runs AECP_WAREHOUSERECEIPTLINES_BY_CODE with the code, the document id or DBNull, the
        /// session timestamp, the user and the source warehouse, and reloads the lines.
        /// </summary>
        private void bariCodeBag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bteFromWH._choosed_id == -1)
            {
                SetOrShowErrMsg("Агуулах сонгоно уу !");
                return;
            }

            FBagtsCode f = new FBagtsCode();

            if (f.ShowDialog() == DialogResult.OK)
            {
                string code = f.tbCode.Text.Trim();
                f.Dispose();

                DBRes.AddParam(new SqlParameter("@code_", SqlDbType.NVarChar, 100)).Value = code;
                DBRes.Fill(Data, "getserialcodecartons", "RECEIPT");

                if (Data.Tables["RECEIPT"].Rows.Count == 0)
                {
                    SetOrShowErrMsg(f.tbCode.Text.Trim() + " кодтой баг хайрцаг олдсонгүй !");
                    return;
                }

                // A missing creation or expiry date defaults to now, which gives zero days in both
                // checks below and so passes.
                DateTime systemdate = DateTime.Now;
                DateTime expireddate = DateTime.Now;
                if (!NULL.Contains(Data.Tables["RECEIPT"].Rows[0][StringLookup.bu(1194159560)]))
                {
                    systemdate = Convert.ToDateTime(Data.Tables["RECEIPT"].Rows[0][StringLookup.bu(1194159560)]);
                }
                if (!NULL.Contains(Data.Tables["RECEIPT"].Rows[0]["expireddate"]))
                {
                    expireddate = Convert.ToDateTime(Data.Tables["RECEIPT"].Rows[0]["expireddate"]);
                }

                // Both checks compare whole days, truncated toward zero. A carton that expired
                // five hours ago gives zero and is still accepted, while one that expired 26 hours
                // ago gives -1 and is rejected.
                if ((DateTime.Now - systemdate).Days < 0)
                {
                    SetOrShowErrMsg("Үйлдвэр шошгон үүссэн огноо [" + string.Format("{0:u}", systemdate) + "] тул сонгох боломжгүй !");
                    return;
                }
                else if ((expireddate - DateTime.Now).Days < 0)
                {
                    SetOrShowErrMsg("Баг хайрцагны хүчинтэй хугацаа дууссан [" + string.Format("{0:u}", expireddate) + "] тул сонгох боломжгүй !");
                    return;
                }

                // The question is asked only when the grid already has lines; an empty document
                // adds the lines straight away.
                if (Data.Tables[tMainTable].Rows.Count > 0 && MessageBox.Show("Нэмэхдээ итгэлтэй байна уу ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                SqlCommand cmd = new SqlCommand("dbo.AECP_WAREHOUSERECEIPTLINES_BY_CODE", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@code_", SqlDbType.NVarChar, 100).Value = code;
                if (full_id != string.Empty)
                {
                    cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 50).Value = this.full_id;
                }
                else
                {
                    cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 50).Value = DBNull.Value;
                }

                cmd.Parameters.Add("@systemdatetime", SqlDbType.DateTime).Value = systemDate;
                cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

                cmd.Parameters.Add("@warehouseid", SqlDbType.Int).Value = bteFromWH._choosed_id;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException expt)
                {
                    SetOrShowErrMsg("Нэмэхэд алдаа гарлаа : " + expt.Message);
                    return;
                }

                cmd.Parameters.Clear();
                cmd.Dispose();
                IsDBChanged = true;
                LoadTable();
            }
            else
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Needs both warehouses and asks before adding to existing lines. It passes FReadExcel the
        /// document id, session timestamp, transaction date, both warehouse ids, the edit right and
        /// the connection. The grid is reloaded only if the import dialog reports a database
        /// change.
        /// </summary>
        private void bariReadExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bteFromWH._choosed_id == -1 || ToWarehouseEdit._choosed_id == -1)
            {
                SetOrShowErrMsg("Агуулах сонгоно уу !");
                return;
            }

            if (Data.Tables[tMainTable].Rows.Count > 0 && MessageBox.Show(this, "Нэмэхдээ итгэлтэй байна уу ?", "Анхааруулга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            FReadExcel f = new FReadExcel();
            f.full_id = this.full_id;
            f.systemdate = this.systemDate;
            f.guilgee_date = this.deDate.DateTime;
            f.from_warehouse_id = bteFromWH._choosed_id;
            f.to_warehouse_id = ToWarehouseEdit._choosed_id;
            f.isEditable = isEditable;
            f.Conn = this.Conn;
            f.ShowDialog();

            if (f.IsDBChanged)
            {
                IsDBChanged = true;
                LoadTable();
            }

            f.Dispose();
        }

        /// <summary>
        /// Runs a lookup-built command for the document, either inside the caller's transaction or,
        /// when that is not usable, in a transaction of its own that it commits itself. A
        /// transaction counts as usable while its Connection is non-null. SqlTransaction clears
        /// Connection after commit or rollback, so a finished transaction also leads to a fresh
        /// one. On error it rolls back whichever transaction it used and returns false.
        /// </summary>
        private bool save_confirmed(SqlTransaction tr)
        {
            bool has_outer_transaction = false;
            if (tr != null && tr.Connection != null) has_outer_transaction = true;

            if (!has_outer_transaction)
            {
                tr = Conn.BeginTransaction();
            }

            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            cmd.Transaction = tr;
            cmd.CommandTimeout = 600;
            cmd.CommandText = StringLookup.bu(1194154148);
            cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 200).Value = full_id;
            cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException expt)
            {
                try
                {
                    tr.Rollback();
                }
                catch { }
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg(StringLookup.bu(1194153150) + expt.Message);
                return false;
            }
            cmd.Dispose();

            if (!has_outer_transaction)
            {
                tr.Commit();
            }

            return true;
        }
        /// <summary>
        /// Uses the same transaction handling as save_confirmed, for a different lookup-built
        /// command. cancel calls it only when DefaultSettings.is_OF_DB is set.
        /// </summary>
        private bool save_removed(SqlTransaction tr)
        {
            bool has_outer_transaction = false;
            if (tr != null && tr.Connection != null) has_outer_transaction = true;

            if (!has_outer_transaction)
            {
                tr = Conn.BeginTransaction();
            }

            SqlCommand cmd = new SqlCommand(StringLookup.bu(1194152981), Conn);
            cmd.Transaction = tr;
            cmd.CommandTimeout = 600;
            cmd.Parameters.Add("@fullid", SqlDbType.NVarChar, 200).Value = full_id;
            cmd.Parameters.Add("@systemuserid", SqlDbType.Int).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException expt)
            {
                try
                {
                    tr.Rollback();
                }
                catch { }
                if (isNew) full_id = string.Empty;
                SetOrShowErrMsg(StringLookup.bu(1194152380) + expt.Message);
                return false;
            }
            cmd.Dispose();

            if (!has_outer_transaction)
            {
                tr.Commit();
            }

            return true;
        }
        /// <summary>
        /// Cancels confirmation in one transaction: the optional save_removed step, then
        /// save_details2, then a single commit. Each helper rolls back on its own failure, so an
        /// early return here leaves nothing to undo. Progress text is set before each step.
        /// </summary>
        private void cancel()
        {
            SqlTransaction tr = Conn.BeginTransaction();

            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg(StringLookup.bu(1194163864));
                if (!save_removed(tr))
                {
                    return;
                }
            }

            SetProcessMsg(StringLookup.bu(1194163777));
            if (!save_details2(tr))
            {
                return;
            }

            tr.Commit();

            IsDBChanged = true;
            if (isNew) isNew = false;
        }
        /// <summary>
        /// Confirms in two transactions. The first saves the header and is committed on its own, so
        /// the header and a new full_id persist even if later steps fail. The second recalculates
        /// line quantities and, when DefaultSettings.is_OF_DB is set, runs save_confirmed in the
        /// same transaction so both commit or roll back together.
        /// </summary>
        private void confirm()
        {
            SqlTransaction tr = Conn.BeginTransaction();

            SetProcessMsg(StringLookup.bu(1194164047));
            if (!save(tr))
            {
                return;
            }
            tr.Commit();

            // A new transaction is needed because the first one was committed. Its Connection is
            // non-null, so save_confirmed joins it rather than opening its own.
            tr = Conn.BeginTransaction();
            SetProcessMsg(StringLookup.bu(1194163972));
            if (!save_details(tr))
            {
                return;
            }

            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg(StringLookup.bu(1194163923));
                if (!save_confirmed(tr))
                {
                    return;
                }
            }

            tr.Commit();

            IsDBChanged = true;
            if (isNew) isNew = false;
        }
        /// <summary>
        /// Follow-up passed to ShowLoading with confirm; the setter then disables the editing
        /// actions.
        /// </summary>
        private void confirm_actionIfSucceed()
        {
            is_confirmed = true;
        }
        /// <summary>
        /// Follow-up passed to ShowLoading with cancel; the setter re-enables actions within
        /// isEditable.
        /// </summary>
        private void cancel_actionIfSucceed()
        {
            is_confirmed = false;
        }
    }
}
