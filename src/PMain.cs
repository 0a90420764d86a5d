/*
 * Runs a stock-movement plugin form built on DevExpress grids: an orders grid with a lines grid
 * that follows its focused row, plus accounting, VC, sales-by-warehouse and pre-shop report grids
 * that are each filled on demand. On load it sets permission flags and default date ranges,
 * restores saved grid layouts, hides cost columns for users without cost rights, binds the
 * warehouse and status lookups, and then loads orders, lines and button states. Add, edit, delete
 * and refresh all end with ReloadOrders, LoadOrderLines and UpdateButtonStates when they change or
 * reload orders. The isLoading flag stops the focused-row handler from reloading lines while the
 * orders grid is being rebound. Editing uses a modal Manage dialog, and its IsDBChanged result
 * decides whether anything is reloaded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

using PluginInterface;

using DevExpress.XtraPrinting;

namespace Sto_Move_Belletra
{
    public partial class PMain : FormPlugin
    {

        #region << グリッドのコピー >>

        /// <summary>
        /// Builds clipboard text from the grid's selection. For each selected row it joins the
        /// display text of that row's selected cells with colsep, then joins the rows with rowsep.
        /// Separators go only between items, so one cell gives just its own text and an empty
        /// selection gives an empty string. For example, row 1 with cells A and B and row 2 with
        /// cell C gives A, colsep, B, rowsep, C.
        /// </summary>
        string GetSelectedRowsText(GridView xgv)
        {
            string colsep = StringLookup.bu(1194148263);
            string rowsep = StringLookup.bu(1194148271);
            string SelCont;
            int row_loop;
            int row;
            string row_text;

            SelCont = string.Empty;
            for (row_loop = 0; row_loop < xgv.SelectedRowsCount; row_loop++)
            {
                // GetSelectedRows returns the row handles in selection order, and row_loop indexes
                // that array, so rows are copied in the order the grid reports them.
                row = xgv.GetSelectedRows()[row_loop];
                row_text = string.Empty;
                // GetSelectedCells limits the copy to the columns actually selected in this row,
                // so in cell-selection mode only the highlighted cells go to the clipboard.
                foreach (GridColumn col in xgv.GetSelectedCells(row))
                {
                    // Display text is used rather than the raw cell value, so the clipboard gets
                    // the same formatting the user sees in the grid.
                    row_text +=
                        (row_text != string.Empty ? colsep : string.Empty) +
                        xgv.GetRowCellDisplayText(row, col);
                }
                SelCont +=
                    (SelCont != string.Empty ? rowsep : string.Empty) +
                    row_text;
            }

            return SelCont;

        }


        /// <summary>
        /// Handles Ctrl+C and Ctrl+Insert on a grid view. It places the tab- and row-separated text
        /// from GetSelectedRowsText on the clipboard. Setting e.Handled stops the grid from running
        /// its own copy as well.
        /// </summary>
        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            GridView xgv = sender as GridView;

            #region Ctrl +C , Ctrl +Ins
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    // While a cell editor is open the keystroke is left to the editor, so copying
                    // text inside a cell still works. The method returns either way.
                    if (!xgv.IsEditing)
                    {
                        Clipboard.SetDataObject(GetSelectedRowsText(xgv));
                        e.Handled = true;
                    }
                    return;
                }
            }
            #endregion

        }

        #endregion

        #region << 共通 >>

        /// <summary>
        /// Sets the enabled state of New, Edit and Delete (buttons and menu items), and the
        /// visibility of the receipt and price print items, from the focused order row. Call it
        /// after any reload or focus change, because it reads only the current focus.
        /// </summary>
        void UpdateButtonStates()
        {

            // A negative handle means no data row is focused, so only New can be enabled, and only
            // when isEditable is set.
            if (ordersGridView.FocusedRowHandle < 0)
            {
                newButton.Enabled = isEditable;
                editButton.Enabled = false;
                deleteButton.Enabled = false;
                editMenuItem.Enabled = false;
                deleteMenuItem.Enabled = false;
                return;
            }

            // NOT_DONE stays false when NULL.Contains matches the column value, so rows with an
            // empty flag can never be deleted.
            bool NOT_DONE = false;
            if (!NULL.Contains(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135871)]))
                NOT_DONE = Convert.ToBoolean(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135871)]);

            // An empty value in this column is the only case where the actions are enabled. Any
            // non-empty text disables all five, New included. For example, with isEditable true:
            // NOT_DONE true enables Delete, NOT_DONE false leaves Edit on but Delete off.
            if (ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194132156)].ToString().Length == 0)
            {

                newButton.Enabled = isEditable;
                editButton.Enabled = true;
                deleteButton.Enabled = isEditable & NOT_DONE;
                editMenuItem.Enabled = true;
                deleteMenuItem.Enabled = isEditable & NOT_DONE;
                // The comparison ignores case because of ToLower. A match turns Delete off even
                // when isEditable and NOT_DONE would allow it.
                if (ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148789)].ToString().ToLower() == StringLookup.bu(1194135849)) {
                    deleteButton.Enabled = false; deleteMenuItem.Enabled = false;
                }

            }
            else
            {

                newButton.Enabled = false;
                editButton.Enabled = false;
                deleteButton.Enabled = false;
                editMenuItem.Enabled = false;
                deleteMenuItem.Enabled = false;

            }

            // The print items appear only when this column holds true. The price print item also
            // needs is_can_see_cost, so a user without cost rights never sees it.
            if(!NULL.Contains(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135769)])
                && Convert.ToBoolean(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135769)]))
            {
                receiptPrintItem.Visible = true;
                pricePrintItem.Visible = is_can_see_cost;
            }
            else
            {
                receiptPrintItem.Visible = false;
                pricePrintItem.Visible = false;
            }

        }




        /// <summary>
        /// Refills the orders table and rebinds the grid while keeping the focused position. If the
        /// table shrank, the focus is clamped to the last row. For example, a focus at handle 7
        /// with 5 rows returned moves to handle 4, and 0 rows returned gives -1. The isLoading flag
        /// suppresses OnFocusedRowChanged during the rebind, so callers must refresh lines and
        /// buttons themselves afterwards.
        /// </summary>
        void ReloadOrders()
        {
            isLoading = true;

            int focused_row_handle = ordersGridView.FocusedRowHandle;

            ShowLoading(FillOrders);

            // The grid is rebound to the table named by ordersProcedure after the fill, so it
            // shows the refreshed rows.
            ordersGrid.DataSource = dataSet.Tables[ordersProcedure];

            // A handle of -1 before the reload means nothing was focused, and the grid's own
            // default focus is kept.
            if (focused_row_handle > -1)
            {
                if (ordersGridView.RowCount > focused_row_handle) ordersGridView.FocusedRowHandle = focused_row_handle; 
                else ordersGridView.FocusedRowHandle = ordersGridView.RowCount - 1;
            }

            isLoading = false;
        }



        /// <summary>
        /// Loads the lines grid for the focused order, using its id as the single parameter of the
        /// line procedure. If reading the id fails, for example with no focused row, the procedure
        /// still runs with an empty id.
        /// </summary>
        void LoadOrderLines()
        {

            string w_full_id = string.Empty;
            try { w_full_id = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString(); }
            catch { w_full_id = string.Empty; }

            // The parameter is added just before the fill that consumes it. The NVarChar size of
            // 200 bounds the id that is passed.
            DBRes.AddParam(new SqlParameter(StringLookup.bu(1194151663), SqlDbType.NVarChar, 200)).Value = w_full_id;
            DBRes.Fill(dataSet, StringLookup.bu(1194148182), lineProcedure, CommandType.StoredProcedure);
            lineGrid.DataSource = dataSet.Tables[lineProcedure];

        }




        /// <summary>
        /// Reloads the VC report grid with the same keep-and-clamp focus pattern as ReloadOrders.
        /// It does not set isLoading, so focus events raised during the rebind are not suppressed.
        /// </summary>
        void ReloadVcGrid()
        {

            int focused_row_handle = vcGridView.FocusedRowHandle;

            ShowLoading(FillVcReport);

            vcGrid.DataSource = dataSet.Tables[vcProcedure];



            if (focused_row_handle > -1)
            {
                if (vcGridView.RowCount > focused_row_handle) vcGridView.FocusedRowHandle = focused_row_handle;
                else vcGridView.FocusedRowHandle = vcGridView.RowCount - 1;
            }

        }







        /// <summary>
        /// Reloads the sales-by-warehouse grid with the same keep-and-clamp focus pattern.
        /// OnLoadWarehouseClick calls it only after it has checked that a source warehouse is
        /// chosen.
        /// </summary>
        void ReloadSalesGrid()
        {

            int focused_row_handle = salesGridView.FocusedRowHandle;

            ShowLoading(FillSalesReport);

            salesGrid.DataSource = dataSet.Tables[salesProcedure];



            if (focused_row_handle > -1)
            {
                if (salesGridView.RowCount > focused_row_handle) salesGridView.FocusedRowHandle = focused_row_handle;
                else salesGridView.FocusedRowHandle = salesGridView.RowCount - 1;
            }

        }


        #endregion





        #region << formイベント >>
        private void OnFormLoad(object sender, EventArgs e)
        {

            #region << execute permission sql >>

            // This runs before anything below reads isEditable, is_can_see_cost or the other
            // permission flags.
            SetPermissionVars();

            #endregion


            #region << 標準パラメータ設定処理 >>

            // 表示日付パラメータ
            endDateItem.EditValue = DateTime.Now;
            // The start date is one month before the end date. AddMonths clamps to the last valid
            // day when the earlier month is shorter.
            startDateItem.EditValue = Convert.ToDateTime(endDateItem.EditValue).AddMonths(-1);


            // accounting tab
            accountStartItem.EditValue = startDateItem.EditValue;
            // Every report tab starts with the same range. After this the tab editors hold
            // separate values, so changing one tab's dates does not affect another.
            accountEndItem.EditValue = endDateItem.EditValue;

            // VC report tab
            vcStartItem.EditValue = startDateItem.EditValue;
            vcEndItem.EditValue = endDateItem.EditValue;

            // sales by warehouse tab
            salesStartItem.EditValue = startDateItem.EditValue;
            salesEndItem.EditValue = endDateItem.EditValue;

            // sales with pre-shop tab
            preShopStartItem.EditValue = startDateItem.EditValue;
            preShopEndItem.EditValue = endDateItem.EditValue;


            #endregion

            //グリッドビューレイアウトの設定
            if (System.IO.File.Exists(Application.StartupPath + StringLookup.bu(1194135776)))
            {
                // A missing layout file leaves the designer layout in place. A file that fails to
                // load shows a message instead of stopping the form from loading. The same pattern
                // repeats for the lines, accounting and VC grids.
                try
                {
                    ordersGridView.RestoreLayoutFromXml(Application.StartupPath + StringLookup.bu(1194135776));
                }
                catch (Exception e1)
                {
                    SetOrShowErrMsg(StringLookup.bu(1194135689) + e1.Message);
                }
            }


            //グリッドビューレイアウトの設定（lines）
            if (System.IO.File.Exists(Application.StartupPath + StringLookup.bu(1194136512)))
            {
                try
                {
                    lineGridView.RestoreLayoutFromXml(Application.StartupPath + StringLookup.bu(1194136512));
                }
                catch (Exception e1)
                {
                    SetOrShowErrMsg(StringLookup.bu(1194135689) + e1.Message);
                }
            }


            //グリッドビューレイアウトの設定（accounting）
            if (System.IO.File.Exists(Application.StartupPath + StringLookup.bu(1194136553)))
            {
                try
                {
                    accountGridView.RestoreLayoutFromXml(Application.StartupPath + StringLookup.bu(1194136553));
                }
                catch (Exception e1)
                {
                    SetOrShowErrMsg(StringLookup.bu(1194135689) + e1.Message);
                }
            }

            //グリッドビューレイアウトの設定（VC report）
            if (System.IO.File.Exists(Application.StartupPath + StringLookup.bu(1194136502)))
            {
                try
                {
                    vcGridView.RestoreLayoutFromXml(Application.StartupPath + StringLookup.bu(1194136502));
                }
                catch (Exception e1)
                {
                    SetOrShowErrMsg(StringLookup.bu(1194135689) + e1.Message);
                }
            }


            // Cost columns are hidden after the layouts are restored, so a saved layout cannot
            // make them visible again. The same branch hides the cost-related print items and
            // disables the detail, transfer, extended, issue and row update/delete buttons.
            if (!is_can_see_cost)
            {
                ordersGridView.Columns[StringLookup.bu(1194156523)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194136415)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194136432)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194136343)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194136329)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                ordersGridView.Columns[StringLookup.bu(1194156292)].Visible = false;
                receiptAltPrintItem.Visible = false;
                pricePrintItem.Visible = false;
                copyPrintItem.Visible = false;

                lineGridView.Columns[StringLookup.bu(1194136263)].Visible = false;
                lineGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                lineGridView.Columns[StringLookup.bu(1194148214)].Visible = false;
                lineGridView.Columns[StringLookup.bu(1194148116)].Visible = false;
                lineCostColumn.Visible = false;
                lineSumColumn.Visible = false;
                linePriceColumn.Visible = false;

                accountGridView.Columns[StringLookup.bu(1194136263)].Visible = false;
                accountGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                accCostColumn.Visible = false;


                vcGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                vcGridView.Columns[StringLookup.bu(1194156523)].Visible = false;
                vcGridView.Columns[StringLookup.bu(1194136415)].Visible = false;
                vcGridView.Columns[StringLookup.bu(1194136432)].Visible = false;
                vcCostColumn.Visible = false;


                salesGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                salesGridView.Columns[StringLookup.bu(1194156523)].Visible = false;
                salesGridView.Columns[StringLookup.bu(1194136415)].Visible = false;
                salesGridView.Columns[StringLookup.bu(1194136432)].Visible = false;
                saleCostColumn.Visible = false;


                preShopGridView.Columns[StringLookup.bu(1194136365)].Visible = false;
                preShopGridView.Columns[StringLookup.bu(1194156523)].Visible = false;
                preShopGridView.Columns[StringLookup.bu(1194136415)].Visible = false;
                preShopGridView.Columns[StringLookup.bu(1194136432)].Visible = false;

                detailNewButton.Enabled = false;
                transferNewButton.Enabled = false;

                extendedNewButton.Enabled = false;
                issueNewButton.Enabled = false;

                rowUpdateButton.Enabled = false;
                rowDeleteButton.Enabled = false;

            }

            // One warehouse table is filled once and shared by all four store lookups. The source
            // lookups default to the active warehouse, while the destination lookups get -1, which
            // the load handlers treat as no selection.
            DBRes.Fill(dataSet, StringLookup.bu(1194136307), StringLookup.bu(1194143219));
            ((RepositoryItemLookUpEdit)fromStoreItem.Edit).DataSource = dataSet.Tables[StringLookup.bu(1194143219)];
            fromStoreItem.EditValue = DefaultSettings.active_warehouse_id;

            ((RepositoryItemLookUpEdit)toStoreItem.Edit).DataSource = dataSet.Tables[StringLookup.bu(1194143219)];
            toStoreItem.EditValue = -1;

            ((RepositoryItemLookUpEdit)preShopFromStoreItem.Edit).DataSource = dataSet.Tables[StringLookup.bu(1194143219)];
            preShopFromStoreItem.EditValue = DefaultSettings.active_warehouse_id;




            ((RepositoryItemLookUpEdit)preShopToStoreItem.Edit).DataSource = dataSet.Tables[StringLookup.bu(1194143219)];
            preShopToStoreItem.EditValue = -1;

            // The status lookup also starts at -1, so no status is preselected.
            DBRes.Fill(dataSet, StringLookup.bu(1194143209), StringLookup.bu(1194142956));
            ((RepositoryItemLookUpEdit)preShopStatusItem.Edit).DataSource = dataSet.Tables[StringLookup.bu(1194142956)];
            preShopStatusItem.EditValue = -1;

            // The initial load follows the order every other refresh uses: orders first, then
            // lines for the focused row, then button states that depend on both.
            ReloadOrders();

            LoadOrderLines();

            UpdateButtonStates();

            // When the form is opened with parameters, resultList gets this default, so the caller
            // receives -1 and false unless it is replaced before the form closes.
            if (paramList != null && paramList.Length > 0)
            {
                resultList = new object[] { -1, false };
            }

        }
        #endregion

        #region << formキーダウン >>
        /// <summary>
        /// Setting DialogResult on a modally shown form closes it, so Escape works as Cancel.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }

        }

        #endregion

        #region << summaryGridViewマウスイベント >>
        /// <summary>
        /// A click opens the edit dialog only when _static._MouseCheck accepts the event for the
        /// orders grid. Otherwise it is ignored.
        /// </summary>
        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {

            if (!_static._MouseCheck(e, ordersGridView))
                return;

            OnEditItemClick(null, null);
        }

        #endregion


        #region << 新規登録 >>

        /// <summary>
        /// Opens Manage with the form's permission flags and database connection to create an
        /// order. It reloads only if the dialog reports a database change, then moves focus to the
        /// new row by matching full_id in the refreshed table. That focus move must come after
        /// ReloadOrders, so the new row is in the table. The dialog is disposed explicitly because
        /// ShowDialog does not dispose the form on close.
        /// </summary>
        private void OnAddItemClick(object sender, ItemClickEventArgs e)
        {
            Manage frmManage = new Manage();
            frmManage.isBatlah = isBatlah;
            frmManage.isEditable = isEditable;
            frmManage.is_can_see_cost = is_can_see_cost;
            frmManage.Conn = Conn;
            frmManage.ShowDialog();

            if (frmManage.IsDBChanged)
            {
                ReloadOrders();

                //行カーソル移動
                SetFocusNewRow_OnGrid(ordersGridView, dataSet.Tables[ordersProcedure], frmManage.full_id, StringLookup.bu(1194135794), true);

                LoadOrderLines();

                UpdateButtonStates();

                IsDBChanged = true;
            }

            frmManage.Dispose();
        }

        #endregion

        #region << 編集 >>

        /// <summary>
        /// Opens Manage for the focused order. It returns silently when there is no focused row or
        /// when the creator column cannot be converted to an int. The dialog's rights are narrowed
        /// by the row's state. For example, isEditable true, NOT_DONE true and a non-empty done
        /// column give isEditable false and isDeletable false, so the dialog opens read-only.
        /// </summary>
        private void OnEditItemClick(object sender, ItemClickEventArgs e)
        {
            string full_id = string.Empty;

            try
            {
                full_id = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            int created_user_id = -1;
            try { created_user_id = Convert.ToInt32(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194142875)]); }
            catch { return; }

            bool NOT_DONE = false;
            bool IS_ACTIVE = false;
            if (!NULL.Contains(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135871)]))
                NOT_DONE = Convert.ToBoolean(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135871)]);

            if (!NULL.Contains(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194142857)]))
                IS_ACTIVE = Convert.ToBoolean(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194142857)]);

            // Any non-empty text in this column marks the row done. This is the same column that
            // UpdateButtonStates uses to disable the toolbar actions.
            bool is_done = false;
            if (ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194132156)].ToString().Length > 0)
            {
                is_done = true;
            }

            Manage frmManage = new Manage()
            {
                isBatlah = isBatlah & IS_ACTIVE & !is_done,

                isEditable = isEditable & NOT_DONE & !is_done,

                isDeletable = isEditable & NOT_DONE & !is_done,

                is_can_see_cost = is_can_see_cost,

                full_id = full_id,

                Conn = Conn,

                CreatedUserID = created_user_id,

            };

            frmManage.ShowDialog();

            if (frmManage.IsDBChanged)
            {
                ReloadOrders();

                LoadOrderLines();

                UpdateButtonStates();

                IsDBChanged = true;
            }

            frmManage.Dispose();

        }


        #endregion


        #region << 削除 >>

        /// <summary>
        /// Deletes the focused order after an ownership check and a Yes/No confirmation. A
        /// SqlException is shown as an error message. On success the orders, lines and buttons are
        /// refreshed and IsDBChanged is set so the host can see the change.
        /// </summary>
        private void OnDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            string full_code = string.Empty;

            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            int created_user_id = -1;
            try { created_user_id = Convert.ToInt32(ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194142875)]); }
            catch { return; }
            // Users without is_can_repair_others may delete only rows whose creator matches their
            // own UserID.
            if (!is_can_repair_others && created_user_id != UserID)
            {
                SetOrShowErrMsg(StringLookup.bu(1194142884));
                return;
            }

            // Any answer other than Yes, including closing the box, cancels the delete.
            if (MessageBox.Show(StringLookup.bu(1194152142),StringLookup.bu(1194152117), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            string safe_code = full_code.Replace("'", "''");
            SqlCommand Command = new SqlCommand(StringLookup.bu(1194142779) + safe_code + StringLookup.bu(1194143620) + safe_code + StringLookup.bu(1194154214), Conn);
                Command.Parameters.Add(StringLookup.bu(1194151566), SqlDbType.Int).Value = UserID;
            

            // Only SqlException is caught here, and the command is disposed on both the failure
            // path and the success path.
            try
            {
                Command.ExecuteNonQuery();
            }
            catch (SqlException E)
            {
                Command.Dispose();
                SetOrShowErrMsg(StringLookup.bu(1194152958) + E.Message);
                return;
            }

            Command.Dispose();

            IsDBChanged = true;

            ReloadOrders();

            LoadOrderLines();

            UpdateButtonStates();

        }
        #endregion


        #region << コンテキストメニュー >>
        /// <summary>
        /// The context menu reuses the toolbar handlers and passes null arguments, which those
        /// handlers never read.
        /// </summary>
        private void OnEditMenuClick(object sender, EventArgs e)
        {
            OnEditItemClick(null, null);
        }

        private void OnDeleteMenuClick(object sender, EventArgs e)
        {
            OnDeleteItemClick(null, null);
        }

        #endregion



        #region << summaryGridView一行選択 >>
        /// <summary>
        /// Reloads lines and button states when the focus moves in the orders grid. It does nothing
        /// while ReloadOrders is rebinding, because that method does the same work itself
        /// afterwards.
        /// </summary>
        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            if (isLoading)
                return;

            LoadOrderLines();

            UpdateButtonStates();
        }

        #endregion



        #region << 印刷 >>

        /// <summary>
        /// Prints the receipt for the focused order. It fills a status table for the row's other
        /// key and reads two flags from its first row. Either flag being true selects repBarimt,
        /// otherwise repBarimt2. With no rows returned both flags stay false, so repBarimt2 is
        /// used. The other print handlers follow the same flow and differ only in the price_type
        /// key.
        /// </summary>
        private void OnPrintReceiptClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            bool OBJ_DONE = false;
            bool IsKindAuto = false;
            DBRes.Fill(dataSet, StringLookup.bu(1194143563) + ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148839)].ToString(), StringLookup.bu(1194150201));
            // Only the first returned row is read, and a value that NULL.Contains matches leaves
            // the flag false.
            if (dataSet.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]))
                    OBJ_DONE = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]);

                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]))
                    IsKindAuto = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]);
            }

            if (OBJ_DONE || IsKindAuto)
                ShowPrint(new repBarimt() { full_id = full_code, price_type = StringLookup.bu(1194152734) });
            else
                ShowPrint(new repBarimt2() { full_id = full_code, price_type = StringLookup.bu(1194152734) });

        }

        /// <summary>
        /// Same report choice as the receipt print, with a different price_type passed to the
        /// report.
        /// </summary>
        private void OnPrintReceiptAltClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            bool OBJ_DONE = false;
            bool IsKindAuto = false;
            DBRes.Fill(dataSet, StringLookup.bu(1194143563) + ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148839)].ToString(), StringLookup.bu(1194150201));
            if (dataSet.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]))
                    OBJ_DONE = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]);

                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]))
                    IsKindAuto = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]);
            }

            if (OBJ_DONE || IsKindAuto)
                ShowPrint(new repBarimt() { full_id = full_code, price_type = StringLookup.bu(1194152756) });
            else
                ShowPrint(new repBarimt2() { full_id = full_code, price_type = StringLookup.bu(1194152756) });
        }

        /// <summary>
        /// Same report choice as the receipt print, with the price_type used for the price
        /// printout.
        /// </summary>
        private void OnPrintPriceClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            bool OBJ_DONE = false;
            bool IsKindAuto = false;
            DBRes.Fill(dataSet, StringLookup.bu(1194143563) + ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148839)].ToString(), StringLookup.bu(1194150201));
            if (dataSet.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]))
                    OBJ_DONE = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]);

                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]))
                    IsKindAuto = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]);
            }

            if (OBJ_DONE || IsKindAuto)
                ShowPrint(new repBarimt() { full_id = full_code, price_type = StringLookup.bu(1194152736) });
            else
                ShowPrint(new repBarimt2() { full_id = full_code, price_type = StringLookup.bu(1194152736) });
        }

        /// <summary>
        /// Same report choice as the receipt print, with the price_type used for the copy printout.
        /// </summary>
        private void OnPrintCopyClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            bool OBJ_DONE = false;
            bool IsKindAuto = false;
            DBRes.Fill(dataSet, StringLookup.bu(1194143563) + ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148839)].ToString(), StringLookup.bu(1194150201));
            if (dataSet.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]))
                    OBJ_DONE = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]);

                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]))
                    IsKindAuto = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]);
            }

            if (OBJ_DONE || IsKindAuto)
                ShowPrint(new repBarimt() { full_id = full_code, price_type = StringLookup.bu(1194152656) });
            else
                ShowPrint(new repBarimt2() { full_id = full_code, price_type = StringLookup.bu(1194152656) });
        }

        /// <summary>
        /// Same report choice as the receipt print, with the price_type used for the special
        /// printout.
        /// </summary>
        private void OnPrintSpecialClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            bool OBJ_DONE = false;
            bool IsKindAuto = false;
            DBRes.Fill(dataSet, StringLookup.bu(1194143563) + ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194148839)].ToString(), StringLookup.bu(1194150201));
            if (dataSet.Tables[StringLookup.bu(1194150201)].Rows.Count > 0)
            {
                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]))
                    OBJ_DONE = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194152802)]);

                if (!NULL.Contains(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]))
                    IsKindAuto = Convert.ToBoolean(dataSet.Tables[StringLookup.bu(1194150201)].Rows[0][StringLookup.bu(1194134419)]);
            }

            if (OBJ_DONE || IsKindAuto)
                ShowPrint(new repBarimt() { full_id = full_code, price_type = StringLookup.bu(1194143523) });
            else
                ShowPrint(new repBarimt2() { full_id = full_code, price_type = StringLookup.bu(1194143523) });
        }

        #endregion

        #region << 関連モジュール >>

        /// <summary>
        /// Opens a related module with the focused order's code and the current UserID as its two
        /// parameters. A null resultList from ShowModule is treated as a failure and shown as an
        /// error. A non-null result needs no further action here.
        /// </summary>
        private void OnShowModuleClick(object sender, EventArgs e)
        {
            string full_code = string.Empty;
            try
            {
                full_code = ordersGridView.GetFocusedDataRow()[StringLookup.bu(1194135794)].ToString();
            }
            catch
            {
                return;
            }

            object[] param = new object[2];
            param[0] = full_code;
            param[1] = UserID;

            if (ShowModule(StringLookup.bu(1194143454), param).resultList == null)
            {
                SetOrShowErrMsg(StringLookup.bu(1194143463));
                return;
            }

            
        }


        #endregion


        #region << 更新 >>



        /// <summary>
        /// Reloads the orders in the same order used after edits, so lines and buttons match the
        /// refreshed focus.
        /// </summary>
        private void OnRefreshAllClick(object sender, ItemClickEventArgs e)
        {
            ReloadOrders();

            LoadOrderLines();

            UpdateButtonStates();
        }

        #endregion

        #region << 一覧読み込み >>
        /// <summary>
        /// Fills and binds the accounting report. Unlike the other report reloads, it does not
        /// restore the previous focus.
        /// </summary>
        private void OnLoadListClick(object sender, ItemClickEventArgs e)
        {
            ShowLoading(FillAccountReport);

            accountGrid.DataSource = dataSet.Tables[accountProcedure];
        }



        /// <summary>
        /// Reloads the VC report, keeping the focused row where possible.
        /// </summary>
        private void OnRefreshClick(object sender, ItemClickEventArgs e)
        {
            ReloadVcGrid();
        }



        private void OnLoadWarehouseClick(object sender, ItemClickEventArgs e)
        {
            // Rejects an empty or negative source warehouse, which includes the -1 default, before
            // running the report.
            if (NULL.Contains(fromStoreItem.EditValue) || Convert.ToInt32(fromStoreItem.EditValue) < 0)
            {
                SetOrShowErrMsg(StringLookup.bu(1194143354));
                return;
            }

            ReloadSalesGrid();
        }



        /// <summary>
        /// Applies the same source-warehouse check for the pre-shop report, then fills the table,
        /// rebinds the grid and clamps the remembered focus to the new row count.
        /// </summary>
        private void OnLoadRowsClick(object sender, ItemClickEventArgs e)
        {
            if (NULL.Contains(preShopFromStoreItem.EditValue) || Convert.ToInt32(preShopFromStoreItem.EditValue) < 0)
            {
                SetOrShowErrMsg(StringLookup.bu(1194143354));
                return;
            }

            int focused_row_handle = preShopGridView.FocusedRowHandle;

            ShowLoading(FillPreShopReport);

            preShopGrid.DataSource = dataSet.Tables[preShopProcedure];

            if (focused_row_handle > -1)
            {
                if (preShopGridView.RowCount > focused_row_handle) preShopGridView.FocusedRowHandle = focused_row_handle;
                else preShopGridView.FocusedRowHandle = preShopGridView.RowCount - 1;
            }
        }


        #endregion



    }


}
