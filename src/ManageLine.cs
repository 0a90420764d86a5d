/*
 * Adds or edits one line of a stock move document in the StoMove table, working in two modes
 * chosen by i_ID: -1 for a new line, otherwise the ID of the line to edit. A product is picked
 * through two linked lookups (by code and by name), or found by typing a barcode into textEdit1,
 * with dialogs to create a product or attach a barcode when none matches. When either warehouse on
 * parent_form tracks series or delivery dates, FChooseSeriesNo supplies the series number,
 * delivery price and delivery date. Save validates the input, can check stock, then inserts or
 * updates the row in one transaction and clears the document's Edit flag. After an insert the form
 * stays open for the next line; after an update it closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;
using PluginForms;

namespace Sto_Move_Belletra
{
    public partial class ManageLine : FormPlugin
    {

        #region Fields

        /// <summary>
        /// Written as DocDate on inserted lines when full_id is empty; otherwise DocDate is stored
        /// as NULL.
        /// </summary>
        public DateTime systemdate;
        /// <summary>
        /// Date passed to Sto_GetLastDeliveryPrice when the last delivery price is looked up for
        /// the chosen product.
        /// </summary>
        public DateTime move_date;
        /// <summary>
        /// -1 selects new-line mode. Any other value is the StoMove ID being edited. An insert sets
        /// it to the new ID only long enough to focus that row on the parent grid, then puts it
        /// back to -1.
        /// </summary>
        public int i_ID = -1;
        /// <summary>
        /// Compared with UserID in Save; for a document that already has a full number, only its
        /// creator or a user with is_can_repair_others may save.
        /// </summary>
        public int CreatedUserID = -1;
        //--------------------------------------
        public Manage parent_form;
        //--------------------------------------
        private decimal series_quantity = decimal.Zero;
        /// <summary>
        /// Set only by ChooseSeries, when the source warehouse is tracked by series and the series
        /// came from that warehouse. It switches Save from the total-stock check to the per-series
        /// check. ProductChanged and a completed Save clear it.
        /// </summary>
        private bool is_series_selected = false;
        /// <summary>
        /// Control that gets focus back after an insert: one of the two product lookups, set by
        /// their Enter handlers, or textEdit1 once a barcode search runs. ProductChanged also reads
        /// it to avoid overwriting a barcode the user typed.
        /// </summary>
        private Control last_has_focus_control = null;
        /// <summary>
        /// Key code from the last KeyDown in textEdit1, read by textEdit1_KeyPress, which fires
        /// after KeyDown for the same key.
        /// </summary>
        private Keys last_key_pressed = Keys.None;
        /// <summary>
        /// Name of the control that last raised Enter. ControlEnter uses it to notice focus leaving
        /// a product lookup.
        /// </summary>
        private string last_enter_control_name = string.Empty;
        #endregion

        #region Constructors

        /// <summary>
        /// Hooks each lookup's _dbchange event to the same handler as its EditValueChanged, so a
        /// selection made through _btnEdit's own mechanism is also copied to the other lookup.
        /// </summary>
        public ManageLine()
        {
            InitializeComponent();
            okButton.Image = (System.Drawing.Image)_static.rm.GetObject("ok");
            cancelButton.Image = (System.Drawing.Image)_static.rm.GetObject("cancel");
            _lueProductCode._dbchange += new _btnEdit.dbchange(_lueProductCode_EditValueChanged);
            _lueProductName._dbchange += new _btnEdit.dbchange(_lueProductName_EditValueChanged);
        }
        #endregion
        #region MarkFunctions

        /// <summary>
        /// Handler for both lookups' _topmost event; it turns TopMost off on this form.
        /// </summary>
        private void lueProduct_topmost()
        {
            this.TopMost = false;
        }

        #endregion
        #region Methods
        /// <summary>
        /// Sets the window text, builds the lookups' query and display expressions for the chosen
        /// mode, fills the editors, then formats the lookup columns. isLoading is cleared only at
        /// the very end.
        /// </summary>
        private void ManageLine_Load(object sender, EventArgs e)
        {
            // Only direct children of the form are hooked. The OK and Cancel buttons sit inside
            // panel_1, so entering them raises Enter on panel_1 rather than on the buttons.
            foreach (Control cntrl in this.Controls)
            {
                cntrl.Enter += new EventHandler(ControlEnter);
            }
            if (i_ID == -1)
            {
                this.Text = "Нов ред";
                // Reads the extra product field names in ID order to add them as columns of the
                // lookup list.
                DBRes.Fill(ds, "select Name from ProductFields order by ID", "FieldsTable");
                string view_fields = string.Empty;
                for (int i = 0; i < ds.Tables["FieldsTable"].Rows.Count; i++)
                {
                    // For field names Color and Size the loop builds ", Field1 as Color, Field2 as
                    // Size", which is appended after the first display column.
                    view_fields = view_fields + ", Field" + (i + 1).ToString() + " as " + ds.Tables["FieldsTable"].Rows[i]["Name"].ToString();
                }
                _lueProductCode._moduleName = "Sto_Product";
                // The list comes from Sto_Move_Products for both warehouses, the document date
                // written as 'yyyyMMdd', and the full number with single quotes doubled, so A'B is
                // sent as N'A''B'.
                _lueProductCode._sSQL = "exec dbo.Sto_Move_Products @FromWarehouseID = " + parent_form.bteFromWH._choosed_id.ToString()
                                      + ", @ToWarehouseID = " + parent_form.bteToWH._choosed_id.ToString()
                                      + ", @Date = " + string.Format("'{0:yyyyMMdd}'", parent_form.deDate.EditValue)
                                      + ", @FullNumber = N'" + full_id.Replace("'", "''")
                                      + "'";
                // @fields_type 0 shows Code and 1 shows Name in the first column. With the text
                // built above this yields "... as Field, Field1 as Color, Field2 as Size".
                _lueProductCode._sViewValue = "case when @fields_type = 0 then Code  when @fields_type = 1 then Name else '' end as Field" + view_fields;
                _lueProductCode._topmost += new _btnEdit.topmost(lueProduct_topmost);
                _lueProductName._moduleName = "Sto_Product";
                // The name lookup reuses the table already held by the code lookup instead of
                // running the query again, so _lueProductCode.ds.Tables[0] must be filled before
                // this line runs.
                _lueProductName.SetWithoutLoad(_lueProductCode.ds.Tables[0], _lueProductCode._sSQL);
                // For @fields_type 0 the name lookup shows the name followed by the code, for
                // example "Soap 1001".
                _lueProductName._sViewValue = "case when @fields_type = 1 then Name when @fields_type = 0 then Name + ' ' + Code else '' end as Field" + view_fields;
                _lueProductName._topmost += new _btnEdit.topmost(lueProduct_topmost);
                // Loads the barcode table that simpleButton1_Click searches and ProductChanged
                // reads.
                LoadBarcodes();
                calcEdit4.Value = decimal.Zero;
                // Starts both prices at zero so their EditValueChanged handlers compute the totals
                // from a defined value.
                calcEdit6.Value = decimal.Zero;
            }
            else
            {
                this.Text = "Редакция на ред";
                CancelButton = cancelButton;
                // In edit mode the barcode box counts as the last focused input, so ProductChanged
                // never rewrites its text.
                last_has_focus_control = textEdit1;

                DBRes.AddParam(new SqlParameter("@FromWarehouseID", SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
                // Loads the stored line. Every value shown in edit mode is read from row 0 of
                // LineTable.
                DBRes.Fill(ds, "select * from StoMove where ID = " + i_ID.ToString(), "LineTable");
                textEdit1.EditValue = ds.Tables["LineTable"].Rows[0]["Barcode"].ToString();

                _lueProductCode._moduleName = "Sto_Product";
                // In edit mode the product list is tied to the line's DocumentID instead of the
                // date and full number used for new lines.
                _lueProductCode._sSQL = "exec dbo.Sto_Move_Products @FromWarehouseID = " + parent_form.bteFromWH._choosed_id.ToString()
                                      + ", @ToWarehouseID = " + parent_form.bteToWH._choosed_id.ToString()
                                      + ", @DocumentID = " + ds.Tables["LineTable"].Rows[0]["DocumentID"].ToString();
                // No extra product field columns are shown in edit mode.
                _lueProductCode._sViewValue = "case when @fields_type = 0 then Code  when @fields_type = 1 then Name else '' end as Field";
                _lueProductCode._topmost += new _btnEdit.topmost(lueProduct_topmost);

                _lueProductName._moduleName = "Sto_Product";
                _lueProductName.SetWithoutLoad(_lueProductCode.ds.Tables[0], _lueProductCode._sSQL);
                _lueProductName._sViewValue = "case when @fields_type = 1 then Name when @fields_type = 0 then Name + ' ' + Code else '' end as Field";
                _lueProductName._topmost += new _btnEdit.topmost(lueProduct_topmost);

                calcEdit3.EditValue = ds.Tables["LineTable"].Rows[0]["Quantity"];
                calcEdit2.EditValue = ds.Tables["LineTable"].Rows[0]["DeliveryPrice"];
                // The saved Price and SalePrice are held here and written to the editors only
                // after the product has been selected below.
                object price = ds.Tables["LineTable"].Rows[0]["Price"];
                object sale_price = ds.Tables["LineTable"].Rows[0]["SalePrice"];
                memoEdit1.Text = ds.Tables["LineTable"].Rows[0]["Notes"].ToString();
                textEdit2.EditValue = ds.Tables["LineTable"].Rows[0]["SeriesNo"];
                dateEdit1.EditValue = ds.Tables["LineTable"].Rows[0]["DeliveryDate"];

                // Finds the product by exact Code in the lookup table. If it is missing, no
                // product is selected and the lookups stay empty.
                if (_lueProductName.ds.Tables[0].Select("Code = '" + EscapeEqualOperator(ds.Tables["LineTable"].Rows[0]["Code"].ToString()) + "'").Length != 0)
                {
                    // If this assignment raises the lookups' change handlers, they only copy the
                    // ID across, because i_ID is not -1 and ProductChanged is skipped.
                    _lueProductName._choosed_id = System.Convert.ToInt32(_lueProductName.ds.Tables[0].Select("Code = '" + EscapeEqualOperator(ds.Tables["LineTable"].Rows[0]["Code"].ToString()) + "'")[0]["ID"]);
                }
                calcEdit4.EditValue = price;
                calcEdit6.EditValue = sale_price;

                // An existing line cannot change its product or barcode, which matches the update
                // in Save that leaves Code and Barcode untouched.
                _lueProductCode.Properties.ReadOnly = true;
                _lueProductName.Properties.ReadOnly = true;
                textEdit1.Properties.ReadOnly = true;
                simpleButton1.Enabled = false;
            }

            _lueProductCode.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            _lueProductCode.Properties.Columns["Price"].FormatString = "n2";
            _lueProductName.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            _lueProductName.Properties.Columns["Price"].FormatString = "n2";
            // StockQuantity is formatted only if the product query returned such a column; Price
            // is assumed to be present.
            if (_lueProductCode.ds.Tables[0].Columns.IndexOf("StockQuantity") >= 0)
            {
                _lueProductCode.Properties.Columns["StockQuantity"].FormatType = DevExpress.Utils.FormatType.Numeric;
                _lueProductCode.Properties.Columns["StockQuantity"].FormatString = "n2";
            }
            if (_lueProductName.ds.Tables[0].Columns.IndexOf("StockQuantity") >= 0)
            {
                _lueProductName.Properties.Columns["StockQuantity"].FormatType = DevExpress.Utils.FormatType.Numeric;
                _lueProductName.Properties.Columns["StockQuantity"].FormatString = "n2";
            }
            // When the document is not editable the OK button stays disabled, and Save also
            // returns early.
            okButton.Enabled = isEditable;
            isLoading = false;
        }

        /// <summary>
        /// Runs only for new lines. When focus leaves either product lookup for an editing control,
        /// it asks for a series. The source warehouse is preferred if it tracks series or delivery
        /// date; otherwise the destination is used if it does. For example, if the source tracks
        /// neither and the destination has IsBySeries true, the destination ID is used. If neither
        /// warehouse tracks them, no dialog opens.
        /// </summary>
        private void ControlEnter(object sender, EventArgs e)
        {
            if (i_ID > -1)
            {
                return;
            }
            string control_name = ((Control)sender).Name;
            if (last_enter_control_name == "_lueProductCode" || last_enter_control_name == "_lueProductName")
            {
                // Moving between the two lookups, back to the barcode box, or to Cancel (reported
                // as panel_1) does not prompt. Entering panel_1 through OK is also skipped.
                if (control_name != "_lueProductCode" && control_name != "_lueProductName" && control_name != "cancelButton" && control_name != "panel_1" && control_name != "textEdit1")
                {
                    int warehouse_id = -1;
                    if ((!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsBySeries")))
                        || (!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate"))))
                    {
                        warehouse_id = parent_form.bteFromWH._choosed_id;
                    }
                    else if ((!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsBySeries")))
                        || (!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate"))))
                    {
                        warehouse_id = parent_form.bteToWH._choosed_id;
                    }
                    if (warehouse_id != -1)
                    {
                        ChooseSeries(warehouse_id);
                    }
                }
            }
            // Recorded after the check so the next Enter compares against the control just left.
            last_enter_control_name = control_name;
        }

        /// <summary>
        /// Fills the table named by prods with products of the source warehouse plus products that
        /// have no warehouse. It is called again after a product or barcode is created so the new
        /// barcode can be found.
        /// </summary>
        private void LoadBarcodes()
        {
            DBRes.AddParam(new SqlParameter("@WarehouseID", SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
            DBRes.Fill(ds, "select ID, Barcode, IsActive from Product where WarehouseID = @WarehouseID or WarehouseID is null", prods);
        }

        /// <summary>
        /// Copies the code lookup's selection to the name lookup. can_sync_lookups is cleared
        /// during the copy so that, if the assignment raises the name lookup's handler, that
        /// handler returns at once instead of copying back. ProductChanged then runs once, for new
        /// lines only.
        /// </summary>
        private void _lueProductCode_EditValueChanged(object sender, EventArgs e)
        {
            if (!can_sync_lookups)
            {
                return;
            }
            can_sync_lookups = false;
            _lueProductName._choosed_id = _lueProductCode._choosed_id;
            can_sync_lookups = true;
            if (i_ID == -1) 
            {
                ProductChanged();
            }
        }

        /// <summary>
        /// Mirror of the code lookup handler, with the same guard against the two lookups updating
        /// each other in a loop.
        /// </summary>
        private void _lueProductName_EditValueChanged(object sender, EventArgs e)
        {
            if (!can_sync_lookups)
            {
                return;
            }
            can_sync_lookups = false;
            _lueProductCode._choosed_id = _lueProductName._choosed_id;
            can_sync_lookups = true;
            if (i_ID == -1) 
            {
                ProductChanged();
            }
        }

        private void _lueProductCode_Enter(object sender, EventArgs e)
        {
            last_has_focus_control = _lueProductCode;
        }

        private void _lueProductName_Enter(object sender, EventArgs e)
        {
            last_has_focus_control = _lueProductName;
        }

        /// <summary>
        /// Clears any series choice and delivery details, then fills prices from the selected
        /// lookup row. For a new line whose source warehouse is not tracked by series, it also
        /// fills the delivery price. For series warehouses the delivery price stays zero until
        /// ChooseSeries supplies one.
        /// </summary>
        private void ProductChanged()
        {
            is_series_selected = false;
            series_quantity = decimal.Zero;
            textEdit2.EditValue = System.DBNull.Value;
            dateEdit1.EditValue = System.DBNull.Value;
            calcEdit2.Value = decimal.Zero;
            // A product counts as chosen only when an ID is set and its row has a Name.
            if (_lueProductName._choosed_id > -1 && !NULL.Contains(_lueProductName._GetColumnValue("Name")))
            {
                // A missing Price or SalePrice becomes 0 rather than leaving the previous
                // product's value.
                if (!NULL.Contains(_lueProductName._GetColumnValue("Price")))
                {
                    calcEdit4.EditValue = _lueProductName._GetColumnValue("Price");
                }
                else
                {
                    calcEdit4.EditValue = 0;
                }
                if (!NULL.Contains(_lueProductName._GetColumnValue("SalePrice")))
                {
                    calcEdit6.EditValue = _lueProductName._GetColumnValue("SalePrice");
                }
                else
                {
                    calcEdit6.EditValue = 0;
                }
                // Skipped when the selection came from the barcode search, so the scanned barcode
                // is not replaced.
                if (last_has_focus_control != textEdit1)
                {
                    // Takes the first barcode stored for the product ID. If the product is not in
                    // the loaded barcode table, the box is cleared.
                    DataRow[] barcode_rows = ds.Tables[prods].Select("ID = " + _lueProductName._choosed_id.ToString());
                    if (barcode_rows.Length != 0)
                    {
                        textEdit1.Text = barcode_rows[0]["Barcode"].ToString();
                    }
                    else
                    {
                        textEdit1.Text = string.Empty;
                    }
                }
                // A missing IsBySeries value counts as not tracked by series.
                if (i_ID == -1 && (NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsBySeries")) || !Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsBySeries"))))
                {
                    DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = move_date;
                    DBRes.AddParam(new SqlParameter("@Code", SqlDbType.NVarChar, 200)).Value = _lueProductName._GetColumnValue("Code").ToString();
                    // An empty full_id is passed as NULL to the function.
                    if (full_id != string.Empty)
                    {
                        DBRes.AddParam(new SqlParameter("@FullNumber", SqlDbType.NVarChar, 50)).Value = full_id;
                    }
                    else
                    {
                        DBRes.AddParam(new SqlParameter("@FullNumber", SqlDbType.NVarChar, 50)).Value = System.DBNull.Value;
                    }
                    // The scalar result lands in column 0 of row 0 of LineTable. No row, or a NULL
                    // result, leaves the delivery price at zero.
                    DBRes.Fill(ds, "select dbo.Sto_GetLastDeliveryPrice(@Code, " + parent_form.bteFromWH._choosed_id.ToString() + ", @Date, @FullNumber)", "LineTable");
                    if (ds.Tables["LineTable"].Rows.Count > 0 && !NULL.Contains(ds.Tables["LineTable"].Rows[0][0]))
                    {
                        calcEdit2.EditValue = ds.Tables["LineTable"].Rows[0][0];
                        return;
                    }
                    calcEdit2.Value = decimal.Zero;
                    return;
                }
            }
            else
            {
                // With no valid product, the barcode and both price editors are cleared.
                textEdit1.Text = string.Empty;
                calcEdit4.Value = decimal.Zero;
                calcEdit6.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Does nothing when no product is chosen. Otherwise it opens the series dialog for the
        /// product code, the given warehouse and the document date as the end date. On OK it copies
        /// SeriesNo, DeliveryPrice and DeliveryDate from the focused row. The dialog is disposed on
        /// both paths.
        /// </summary>
        private void ChooseSeries(int warehouse_id)
        {
            if (_lueProductName._choosed_id == -1)
            {
                return;
            }
            FChooseSeriesNo fChooseSeriesNo = new FChooseSeriesNo();
            fChooseSeriesNo.Conn = Conn;
            fChooseSeriesNo.group_num = _lueProductName._GetColumnValue("Code").ToString();
            fChooseSeriesNo.warehouse_id = warehouse_id;
            fChooseSeriesNo.date_end = parent_form.deDate.DateTime;
            if (fChooseSeriesNo.ShowDialog() == DialogResult.OK)
            {
                textEdit2.EditValue = fChooseSeriesNo.gvSeries.GetFocusedDataRow()["SeriesNo"];
                calcEdit2.EditValue = fChooseSeriesNo.gvSeries.GetFocusedDataRow()["DeliveryPrice"];
                dateEdit1.EditValue = fChooseSeriesNo.gvSeries.GetFocusedDataRow()["DeliveryDate"];
                // Only a series taken from the source warehouse, when that warehouse is tracked by
                // series, limits the quantity. A series chosen for the destination fills the
                // fields but keeps the total-stock check in Save.
                if (!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsBySeries")) && warehouse_id == parent_form.bteFromWH._choosed_id)
                {
                    is_series_selected = true;
                    // A NULL StockQuantity in the chosen series row becomes zero, which makes any
                    // positive quantity fail the series check.
                    if (!NULL.Contains(fChooseSeriesNo.gvSeries.GetFocusedDataRow()["StockQuantity"]))
                    {
                        series_quantity = System.Convert.ToDecimal(fChooseSeriesNo.gvSeries.GetFocusedDataRow()["StockQuantity"]);
                    }
                    else
                    {
                        series_quantity = decimal.Zero;
                    }
                }
            }
            else
            {
                fChooseSeriesNo.Dispose();
                return;
            }
            fChooseSeriesNo.Dispose();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Checks rights and editability, collects every validation message, and optionally checks
        /// stock. It then inserts or updates inside one transaction. Any failure shows a message
        /// and returns with the form and its input left as they were.
        /// </summary>
        private void Save()
        {
            // Applies only to lines of a document that already has a full number. The creator, or
            // a user with is_can_repair_others, may save.
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Нямате права да редактирате документ, създаден от друг потребител!");
                return;
            }
            if (!isEditable)
            {
                return;
            }
            SqlCommand command;
            SqlTransaction transaction;
            string error_messages = string.Empty;
            // Messages are joined one per line, so every problem is reported together in one
            // message.
            if (_lueProductName._choosed_id == -1)
            {
                error_messages += "Не е избран продукт!\n";
            }
            if (calcEdit3.Value == decimal.Zero)
            {
                error_messages += "Не е въведено количество!\n";
            }
            // The stock check runs only when the source warehouse has IsCheckStock set.
            if (System.Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsCheckStock")))
            {
                if (!is_series_selected)
                {
                    decimal stock_quantity = decimal.Zero;
                    // For a new line the stock comes from the lookup row's StockQuantity, with
                    // NULL treated as zero. For an edited line it is read from
                    // Sto_GetStockQuantity for the code, the document date and the source
                    // warehouse.
                    if (i_ID == -1)
                    {
                        if (!NULL.Contains(_lueProductName._GetColumnValue("StockQuantity")))
                        {
                            stock_quantity = System.Convert.ToDecimal(_lueProductName._GetColumnValue("StockQuantity"));
                        }
                    }
                    else
                    {
                        DBRes.AddParam(new SqlParameter("@Code", SqlDbType.NVarChar, 200)).Value = _lueProductName._GetColumnValue("Code");
                        DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = parent_form.deDate.EditValue;
                        DBRes.AddParam(new SqlParameter("@WarehouseID", SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
                        DBRes.Fill(ds, "dbo.Sto_GetStockQuantity", "StockTable", CommandType.StoredProcedure);
                        if (!NULL.Contains(ds.Tables["StockTable"].Rows[0]["StockQuantity"]))
                        {
                            stock_quantity = System.Convert.ToDecimal(ds.Tables["StockTable"].Rows[0]["StockQuantity"]);
                        }
                    }
                    decimal quantity_in_document = decimal.Zero;
                    foreach (DataRow row in parent_form.ds.Tables[parent_form.tMainTable].Rows)
                    {
                        if (row["Code"].ToString().Trim() == _lueProductName._GetColumnValue("Code").ToString().Trim() && System.Convert.ToInt32(row["ID"]) != i_ID)
                        {
                            quantity_in_document += System.Convert.ToDecimal(row["Quantity"]);
                        }
                    }
                    if (Math.Round(stock_quantity - quantity_in_document, 2) < Math.Round(calcEdit3.Value, 2))
                    {
                        error_messages = error_messages + "'" + _lueProductName.Text + "' - няма достатъчна наличност. Налично: " + string.Format("{0:n2}", stock_quantity - quantity_in_document) + "\n";
                    }
                }
                else if (i_ID == -1)
                {
                    decimal quantity_in_document = decimal.Zero;
                    foreach (DataRow row in parent_form.ds.Tables[parent_form.tMainTable].Rows)
                    {
                        decimal delivery_price = decimal.Zero;
                        if (!NULL.Contains(row["PurchasePrice"]))
                        {
                            delivery_price = System.Convert.ToDecimal(row["PurchasePrice"]);
                        }
                        // Other lines count against the series only when code, series number and
                        // purchase price (rounded to two decimals, NULL as zero) all match.
                        // Example: series holds 8 and matching lines take 5, so entering 4 fails
                        // with 3.00 available.
                        if (row["Code"].ToString().Trim() == _lueProductName._GetColumnValue("Code").ToString().Trim()
                            && row["SeriesNo"].ToString().Trim() == textEdit2.EditValue.ToString().Trim()
                            && Math.Round(delivery_price, 2) == Math.Round(calcEdit2.Value, 2)
                            && System.Convert.ToInt32(row["ID"]) != i_ID)
                        {
                            quantity_in_document += System.Convert.ToDecimal(row["Quantity"]);
                        }
                    }
                    if (Math.Round(series_quantity - quantity_in_document, 2) < Math.Round(calcEdit3.Value, 2))
                    {
                        error_messages = error_messages + "'" + _lueProductName.Text + "' серия '" + textEdit2.Text + "' - няма достатъчна наличност. Налично: " + string.Format("{0:n2}", series_quantity - quantity_in_document) + "\n";
                    }
                }
            }
            // Nothing is written when any message was collected.
            if (error_messages != string.Empty)
            {
                SetOrShowErrMsg(error_messages);
                return;
            }
            if (i_ID == -1)
            {
                command = new SqlCommand(string.Empty, Conn);
                transaction = Conn.BeginTransaction();
                command.Transaction = transaction;
                // The insert and "select scope_identity()" run as one batch, so ExecuteScalar
                // returns the new row's ID.
                command.CommandText = "insert into StoMove (Barcode, Code, Quantity, Price, SalePrice, DeliveryPrice, Notes, CreatedDate, FullNumber, DocDate, CreatedUserID, SeriesNo, DeliveryDate)"
                                    + " values (@Barcode, @Code, @Quantity, @Price, @SalePrice, @DeliveryPrice, @Notes, @Date, @FullNumber, @DocDate, @UserID, @SeriesNo, @DeliveryDate) select scope_identity()";
                command.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = textEdit1.Text.Trim();
                command.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = _lueProductName._GetColumnValue("Code").ToString();
                command.Parameters.Add("@Quantity", SqlDbType.Decimal).Value = calcEdit3.Value;
                command.Parameters.Add("@Price", SqlDbType.Decimal).Value = calcEdit4.Value;
                command.Parameters.Add("@SalePrice", SqlDbType.Decimal).Value = calcEdit6.Value;
                command.Parameters.Add("@DeliveryPrice", SqlDbType.Decimal).Value = calcEdit2.Value;
                command.Parameters.Add("@Notes", SqlDbType.NVarChar, 200).Value = memoEdit1.Text.Trim();
                command.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                // Exactly one of these two is filled: FullNumber when the line belongs to an
                // existing document, otherwise DocDate from systemdate.
                command.Parameters.Add("@FullNumber", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                command.Parameters.Add("@DocDate", SqlDbType.DateTime).Value = System.DBNull.Value;
                if (full_id != string.Empty)
                {
                    command.Parameters["@FullNumber"].Value = full_id;
                }
                else
                {
                    command.Parameters["@DocDate"].Value = systemdate;
                }
                command.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                // An empty series number or delivery date is stored as NULL.
                if (!NULL.Contains(textEdit2.EditValue))
                {
                    command.Parameters.Add("@SeriesNo", SqlDbType.NVarChar, 200).Value = textEdit2.EditValue;
                }
                else
                {
                    command.Parameters.Add("@SeriesNo", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                }
                if (!NULL.Contains(dateEdit1.EditValue))
                {
                    command.Parameters.Add("@DeliveryDate", SqlDbType.DateTime).Value = dateEdit1.EditValue;
                }
                else
                {
                    command.Parameters.Add("@DeliveryDate", SqlDbType.DateTime).Value = System.DBNull.Value;
                }
                try
                {
                    i_ID = System.Convert.ToInt32(command.ExecuteScalar());
                }
                catch (SqlException sqlEx)
                {
                    // Errors from Rollback are swallowed so the original SQL error is still shown.
                    // Returning here skips the series reset at the end of Save, so the chosen
                    // series survives a failed save.
                    try
                    {
                        transaction.Rollback();
                    }
                    catch
                    {
                    }
                    command.Dispose();
                    SetOrShowErrMsg("Грешка при запис: " + sqlEx.Message);
                    return;
                }
                // Clears the document's Edit flag in the same transaction, so a failure here also
                // rolls back the inserted line.
                if (full_id != string.Empty)
                {
                    command.Parameters.Clear();
                    command.CommandText = "update Document set Edit = 0 where FullNumber = @FullNumber";
                    command.Parameters.Add("@FullNumber", SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException sqlEx)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch
                        {
                        }
                        command.Dispose();
                        SetOrShowErrMsg("Грешка при запис: " + sqlEx.Message);
                        return;
                    }
                }
                command.Dispose();
                // Commit happens only after both commands succeeded.
                transaction.Commit();
                IsDBChanged = true;
                if (parent_form != null)
                {
                    // The parent reloads its lines, then focuses the new row by the ID returned
                    // from the insert.
                    parent_form.LoadTable();
                    SetFocusNewRow_OnGrid(parent_form.gvGridLines, parent_form.ds.Tables[parent_form.tMainTable], i_ID, "ID");
                    parent_form.IsDBChanged = true;
                }
                // Back to new-line mode with quantity 1, keeping product and barcode, so several
                // lines can be entered without reopening the form.
                i_ID = -1;
                calcEdit3.Value = Decimal.One;

                // After a barcode entry, focus returns to the barcode box with its text selected,
                // so the next scan overwrites it. Otherwise the last used lookup gets focus.
                if (last_has_focus_control.Name == textEdit1.Name)
                {
                    textEdit1.Select();
                    textEdit1.SelectAll();
                }
                else
                {
                    last_has_focus_control.Select();
                }
                AcceptButton = null;
            }
            else
            {
                // The update changes quantity, prices, notes, series, delivery date and the
                // modification stamp. Code and Barcode are left as stored; the row is chosen by
                // the integer i_ID.
                command = new SqlCommand(string.Empty, Conn);
                transaction = Conn.BeginTransaction();
                command.Transaction = transaction;
                command.CommandText = "update StoMove set Quantity = @Quantity, Price = @Price, SalePrice = @SalePrice, DeliveryPrice = @DeliveryPrice, Notes = @Notes"
                                    + ", ModifiedDate = @Date, ModifiedUserID = @UserID, SeriesNo = @SeriesNo, DeliveryDate = @DeliveryDate"
                                    + " where ID = " + i_ID.ToString();
                command.Parameters.Add("@Quantity", SqlDbType.Decimal).Value = calcEdit3.Value;
                command.Parameters.Add("@Price", SqlDbType.Decimal).Value = calcEdit4.Value;
                command.Parameters.Add("@SalePrice", SqlDbType.Decimal).Value = calcEdit6.Value;
                command.Parameters.Add("@DeliveryPrice", SqlDbType.Decimal).Value = calcEdit2.Value;
                command.Parameters.Add("@Notes", SqlDbType.NVarChar, 200).Value = memoEdit1.Text.Trim();
                command.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                command.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                if (!NULL.Contains(textEdit2.EditValue))
                {
                    command.Parameters.Add("@SeriesNo", SqlDbType.NVarChar, 200).Value = textEdit2.EditValue;
                }
                else
                {
                    command.Parameters.Add("@SeriesNo", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                }
                if (!NULL.Contains(dateEdit1.EditValue))
                {
                    command.Parameters.Add("@DeliveryDate", SqlDbType.DateTime).Value = dateEdit1.EditValue;
                }
                else
                {
                    command.Parameters.Add("@DeliveryDate", SqlDbType.DateTime).Value = System.DBNull.Value;
                }
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqlException sqlEx)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch
                    {
                    }
                    command.Dispose();
                    SetOrShowErrMsg("Грешка при запис: " + sqlEx.Message);
                    return;
                }
                // Same Edit-flag update and rollback rule as the insert path.
                if (full_id != string.Empty)
                {
                    command.Parameters.Clear();
                    command.CommandText = "update Document set Edit = 0 where FullNumber = @FullNumber";
                    command.Parameters.Add("@FullNumber", SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException sqlEx)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch
                        {
                        }
                        command.Dispose();
                        SetOrShowErrMsg("Грешка при запис: " + sqlEx.Message);
                        return;
                    }
                }
                command.Dispose();
                transaction.Commit();
                IsDBChanged = true;
                // Setting DialogResult closes the modal form, unlike the insert path, which stays
                // open.
                this.DialogResult = DialogResult.OK;
            }
            // Reached only after a successful insert or update, so the next line starts without a
            // series choice.
            is_series_selected = false;
            series_quantity = decimal.Zero;
        }

        #endregion

        #region lookUpEdit
        /// <summary>
        /// Looks a product up in the whole Product table by exact code or exact name; an empty
        /// argument becomes NULL and that filter is ignored. For example, ("", "Soap") matches on
        /// Name alone. Returns true when any row matches, even a deleted or inactive one, and shows
        /// a message for those cases. "Does not exist" is shown only when searching by code.
        /// </summary>
        private bool select_product(string code, string name)
        {
            bool is_found = false;
            DBRes.AddParam(new SqlParameter("@WarehouseID", SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
            if (code != string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@Code", SqlDbType.NVarChar, 200)).Value = code;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Code", SqlDbType.NVarChar, 200)).Value = System.DBNull.Value;
            }
            if (name != string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@Name", SqlDbType.NVarChar, 200)).Value = name;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Name", SqlDbType.NVarChar, 200)).Value = System.DBNull.Value;
            }
            DBRes.Fill(ds, "select ID, DateOff, IsActive from Product where (@Code is null or Code = @Code) and (@Name is null or Name = @Name)", "LineTable");
            if (ds.Tables["LineTable"].Rows.Count > 0)
            {
                is_found = true;
                DataRow product_row = ds.Tables["LineTable"].Rows[0];
                if (!NULL.Contains(product_row["DateOff"]))
                {
                    if (code != string.Empty)
                    {
                        SetOrShowErrMsg("Продукт '" + code + "' (код) е изтрит!");
                    }
                    if (name != string.Empty)
                    {
                        SetOrShowErrMsg("Продукт '" + name + "' е изтрит!");
                    }
                }
                if (!System.Convert.ToBoolean(product_row["IsActive"]))
                {
                    if (code != string.Empty)
                    {
                        SetOrShowErrMsg("Продукт '" + code + "' (код) е неактивен!");
                    }
                    if (name != string.Empty)
                    {
                        SetOrShowErrMsg("Продукт '" + name + "' е неактивен!");
                    }
                }
            }
            else if (code != string.Empty)
            {
                SetOrShowErrMsg("Продукт '" + code + "' (код) не съществува!");
            }
            return is_found;
        }

        /// <summary>
        /// On Enter: while the drop-down is open and some code contains the typed text, the text is
        /// just selected so the user can pick from the list. An unknown code gets a message from
        /// select_product and leaves no selection. A known code moves on to quantity 1.
        /// </summary>
        private void _lueProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lueProductCode.IsPopupOpen && _lueProductCode.ds.Tables[0].Select("Code like '%" + EscapeLikeValue(_lueProductCode.Text.Trim()) + "%'").Length != 0)
                {
                    _lueProductCode.SelectAll();
                    return;
                }
                if ((_lueProductCode.ds.Tables[0].Select("Code = '" + EscapeEqualOperator(_lueProductCode.Text.Trim()) + "'").Length == 0) && (_lueProductCode.Text.Trim().Length > 0))
                {
                    select_product(_lueProductCode.Text.Trim(), string.Empty);
                    // The typed text is saved before the selection is cleared and written back
                    // afterwards, so it is still there to correct if clearing the ID changes the
                    // editor text.
                    string typed_text = _lueProductCode.Text.Trim();
                    _lueProductCode._choosed_id = -1;
                    _lueProductCode.Text = typed_text;
                    return;
                }
                calcEdit3.Value = decimal.One;
                calcEdit3.Select();
                calcEdit3.SelectAll();
            }
        }

        /// <summary>
        /// Same Enter flow as for codes, with three differences: empty text is ignored, and a name
        /// found in neither the list nor the Product table can be created after the user confirms
        /// (default answer No). A name that exists in Product but is missing from the list, or a
        /// refused creation, clears the selection and returns.
        /// </summary>
        private void _lueProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lueProductName.IsPopupOpen && _lueProductName.ds.Tables[0].Select("Name like '%" + EscapeLikeValue(_lueProductName.Text.Trim()) + "%'").Length != 0)
                {
                    _lueProductName.SelectAll();
                    return;
                }
                if (_lueProductName.Text.Trim().Length == 0)
                {
                    return;
                }
                if (_lueProductName.ds.Tables[0].Select("Name = '" + EscapeEqualOperator(_lueProductName.Text.Trim()) + "'").Length == 0)
                {
                    if (!select_product(string.Empty, _lueProductName.Text.Trim()) && MessageBox.Show(_lueProductName.Text.Trim() + " не съществува. Да бъде ли създаден нов продукт?", "Потвърждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        FCreateProduct fCreateProduct = new FCreateProduct();
                        fCreateProduct.Conn = Conn;
                        fCreateProduct.isEditable = isEditable;
                        fCreateProduct.warehouse_id = parent_form.bteFromWH._choosed_id;
                        // The new product's name is taken from the typed text and locked, and
                        // focus starts on its barcode.
                        fCreateProduct.tbName.Text = _lueProductName.Text.Trim();
                        fCreateProduct.tbName.Properties.ReadOnly = true;
                        fCreateProduct.tbName.TabStop = false;
                        fCreateProduct.tbBarCode.Select();
                        fCreateProduct.tbBarCode.SelectAll();
                        if (fCreateProduct.ShowDialog() == DialogResult.OK)
                        {
                            // Reloads barcodes and both lookups, then selects the new product by
                            // its exact name if the reloaded list contains it.
                            LoadBarcodes();
                            RefreshNameLookup();
                            RefreshCodeLookup();
                            string product_name = fCreateProduct.tbName.Text.Trim();
                            fCreateProduct.Dispose();
                            if (_lueProductName.ds.Tables[0].Select("Name = '" + EscapeEqualOperator(product_name) + "'").Length != 0)
                            {
                                _lueProductName._choosed_id = System.Convert.ToInt32(_lueProductName.ds.Tables[0].Select("Name = '" + EscapeEqualOperator(product_name) + "'")[0]["ID"]);
                            }
                        }
                        else
                        {
                            // If creation is cancelled, the selection is cleared. There is no
                            // return, so focus still moves to quantity 1 with no product selected.
                            string typed_text = _lueProductName.Text.Trim();
                            _lueProductName._choosed_id = -1;
                            _lueProductName.Text = typed_text;
                            fCreateProduct.Dispose();
                        }
                    }
                    else
                    {
                        string typed_text = _lueProductName.Text.Trim();
                        _lueProductName._choosed_id = -1;
                        _lueProductName.Text = typed_text;
                        return;
                    }
                }
                calcEdit3.Value = decimal.One;
                calcEdit3.Select();
                calcEdit3.SelectAll();
            }
        }

        /// <summary>
        /// Reassigns _sSQL its own value; any reload this causes happens inside _btnEdit. It does
        /// nothing in edit mode.
        /// </summary>
        private void RefreshNameLookup()
        {
            if (i_ID == -1)
            {
                _lueProductName._sSQL = _lueProductName._sSQL;
            }
        }

        private void RefreshCodeLookup()
        {
            if (i_ID == -1)
            {
                _lueProductCode._sSQL = _lueProductCode._sSQL;
            }
        }

        #endregion

        /// <summary>
        /// Enter runs the barcode search. Every key code is stored for the KeyPress that follows.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                last_key_pressed = Keys.Return;
                simpleButton1_Click(null, null);
                return;
            }
            last_key_pressed = e.KeyCode;
        }

        /// <summary>
        /// For a top-row digit key the typed character is forced to that digit, whatever the shift
        /// state or active layout would produce. For example, Shift+D1 enters '1' rather than '!'.
        /// Numpad keys and all other keys are left as typed.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((last_key_pressed >= Keys.D0) && (last_key_pressed <= Keys.D9))
            {
                switch (last_key_pressed)
                {
                    case Keys.D0:
                        e.KeyChar = '0';
                        break;
                    case Keys.D1:
                        e.KeyChar = '1';
                        break;
                    case Keys.D2:
                        e.KeyChar = '2';
                        break;
                    case Keys.D3:
                        e.KeyChar = '3';
                        break;
                    case Keys.D4:
                        e.KeyChar = '4';
                        break;
                    case Keys.D5:
                        e.KeyChar = '5';
                        break;
                    case Keys.D6:
                        e.KeyChar = '6';
                        break;
                    case Keys.D7:
                        e.KeyChar = '7';
                        break;
                    case Keys.D8:
                        e.KeyChar = '8';
                        break;
                    case Keys.D9:
                        e.KeyChar = '9';
                        break;
                }

            }
        }

        /// <summary>
        /// Searches the loaded barcode table for the exact trimmed text. If the barcode is found
        /// and the product is active, the product is selected, a series is asked for by the
        /// warehouse rule, and focus moves to quantity 1. If it is not found, the user can attach
        /// the barcode to a product or create a new product, after which the search runs again.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (textEdit1.Text.Trim().Length == 0)
            {
                return;
            }
            // Needed because textEdit1_KeyDown calls this method directly, bypassing the button's
            // disabled state in edit mode.
            if (!simpleButton1.Enabled)
            {
                return;
            }
            // Set before the product is selected so that ProductChanged, if it runs, keeps the
            // scanned barcode text.
            last_has_focus_control = textEdit1;
            textEdit2.EditValue = System.DBNull.Value;
            dateEdit1.EditValue = System.DBNull.Value;
            calcEdit2.Value = decimal.Zero;
            DataRow[] found_rows = ds.Tables[prods].Select("Barcode = '" + EscapeEqualOperator(textEdit1.Text.Trim()) + "'");
            if (found_rows.Length != 0)
            {
                if (!System.Convert.ToBoolean(found_rows[0]["IsActive"]))
                {
                    textEdit1.Select();
                    textEdit1.SelectAll();
                    SetOrShowErrMsg(textEdit1.Text.Trim() + " - продуктът е неактивен!");
                    return;
                }
                // Selecting on the name lookup also copies the ID to the code lookup through the
                // sync handler.
                _lueProductName._choosed_id = System.Convert.ToInt32(found_rows[0]["ID"]);
                int warehouse_id = -1;
                if ((!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsBySeries")))
                    || (!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate"))))
                {
                    warehouse_id = parent_form.bteFromWH._choosed_id;
                }
                else if ((!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsBySeries")))
                    || (!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate"))))
                {
                    warehouse_id = parent_form.bteToWH._choosed_id;
                }
                if (warehouse_id != -1)
                {
                    ChooseSeries(warehouse_id);
                }
                calcEdit3.Value = decimal.One;
                calcEdit3.Select();
                calcEdit3.SelectAll();
                return;
            }
            // The barcode text is kept and restored after the selection is cleared, so it can
            // prefill the dialogs below.
            string prefill_bcode = textEdit1.EditValue.ToString().Trim();
            _lueProductName._choosed_id = -1;
            textEdit1.EditValue = prefill_bcode;
            FD1 fD1 = new FD1();
            if (fD1.ShowDialog() != DialogResult.OK)
            {
                fD1.Dispose();
                return;
            }
            // answer_is 1 leads to attaching the barcode to an existing product, 2 to creating a
            // new product; any other value does nothing more.
            int answer_is = fD1.answer_is;
            fD1.Dispose();
            if (answer_is == 1)
            {
                DBRes.Fill(ds, "select new_bkode = dbo.Sto_CalcNewBarcode()", "newbkodtable");
                // The barcode dialog is refused when Sto_CalcNewBarcode returns a non-zero value
                // and DefaultSettings.is_only_import_price_from_0 is on.
                if (ds.Tables["newbkodtable"].Rows.Count > 0 && !NULL.Contains(ds.Tables["newbkodtable"].Rows[0]["new_bkode"]) && Convert.ToInt32(ds.Tables["newbkodtable"].Rows[0]["new_bkode"]) != 0 && DefaultSettings.is_only_import_price_from_0)
                {
                    SetOrShowErrMsg("Може да се избира само продукт с цена!");
                    return;
                }
                FAddBarcode fAddBarcode = new FAddBarcode();
                fAddBarcode.Conn = Conn;
                fAddBarcode.tbBarcode.Text = prefill_bcode;
                // The dialog's two lookups share a copy of the product list, so changes in the
                // dialog do not affect this form's lookup table.
                DataTable products_copy = _lueProductCode.ds.Tables[0].Copy();
                fAddBarcode.lueProductCode.Properties.DataSource = products_copy;
                fAddBarcode.lueProductName.Properties.DataSource = products_copy;
                if (fAddBarcode.ShowDialog() == DialogResult.OK)
                {
                    LoadBarcodes();
                    RefreshNameLookup();
                    RefreshCodeLookup();
                    fAddBarcode.Dispose();
                    // Running the search again finds the newly attached barcode in the reloaded
                    // table. If it is still missing, the user is asked again.
                    simpleButton1_Click(null, null);
                }
                else
                {
                    fAddBarcode.Dispose();
                }
            }
            if (answer_is == 2)
            {
                FCreateProduct fCreateProduct = new FCreateProduct();
                fCreateProduct.Conn = Conn;
                fCreateProduct.isEditable = isEditable;
                fCreateProduct.warehouse_id = parent_form.bteFromWH._choosed_id;
                // The new product gets the scanned barcode locked, and the user starts on its
                // name.
                fCreateProduct.tbBarCode.Text = prefill_bcode;
                fCreateProduct.tbBarCode.Properties.ReadOnly = true;
                fCreateProduct.tbName.Select();
                fCreateProduct.tbName.SelectAll();
                if (fCreateProduct.ShowDialog() == DialogResult.OK)
                {
                    LoadBarcodes();
                    RefreshNameLookup();
                    RefreshCodeLookup();
                    fCreateProduct.Dispose();
                    simpleButton1_Click(null, null);
                    return;
                }
                fCreateProduct.Dispose();
            }
        }

        /// <summary>
        /// Reloads the last delivery price for the chosen product with the same query
        /// ProductChanged uses, whatever the warehouses' series settings are. No chosen product
        /// means no change.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (_lueProductName._choosed_id > -1)
            {
                DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = move_date;
                DBRes.AddParam(new SqlParameter("@Code", SqlDbType.NVarChar, 200)).Value = _lueProductName._GetColumnValue("Code").ToString();
                if (full_id != string.Empty)
                {
                    DBRes.AddParam(new SqlParameter("@FullNumber", SqlDbType.NVarChar, 50)).Value = full_id;
                }
                else
                {
                    DBRes.AddParam(new SqlParameter("@FullNumber", SqlDbType.NVarChar, 50)).Value = System.DBNull.Value;
                }
                DBRes.Fill(ds, "select dbo.Sto_GetLastDeliveryPrice(@Code, " + parent_form.bteFromWH._choosed_id.ToString() + ", @Date, @FullNumber)", "LineTable");
                if (ds.Tables["LineTable"].Rows.Count > 0 && !NULL.Contains(ds.Tables["LineTable"].Rows[0][0]))
                {
                    calcEdit2.EditValue = ds.Tables["LineTable"].Rows[0][0];
                    return;
                }
                calcEdit2.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Uses the same warehouse rule as ControlEnter, but falls back to the source warehouse, so
        /// the series dialog opens whenever a product is chosen.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            int warehouse_id = -1;
            if ((!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsBySeries")))
                || (!NULL.Contains(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue("IsByDeliveryDate"))))
            {
                warehouse_id = parent_form.bteFromWH._choosed_id;
            }
            else if ((!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsBySeries")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsBySeries")))
                || (!NULL.Contains(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate")) && Convert.ToBoolean(parent_form.bteToWH._GetColumnValue("IsByDeliveryDate"))))
            {
                warehouse_id = parent_form.bteToWH._choosed_id;
            }
            if (warehouse_id == -1)
            {
                warehouse_id = parent_form.bteFromWH._choosed_id;
            }
            ChooseSeries(warehouse_id);
        }

        /// <summary>
        /// Delivery total = delivery price × quantity, for example 2.50 × 4 = 10.00.
        /// </summary>
        private void calcEdit2_EditValueChanged(object sender, EventArgs e)
        {
            this.calcEdit1.Value = calcEdit2.Value * calcEdit3.Value;
        }

        /// <summary>
        /// Sale total = quantity × sale price.
        /// </summary>
        private void calcEdit6_EditValueChanged(object sender, EventArgs e)
        {
            this.calcEdit7.Value = calcEdit3.Value * calcEdit6.Value;
        }

        /// <summary>
        /// Price total = quantity × price, shown read-only in calcEdit5.
        /// </summary>
        private void calcEdit4_EditValueChanged(object sender, EventArgs e)
        {
            this.calcEdit5.Value = calcEdit3.Value * calcEdit4.Value;
        }

        /// <summary>
        /// Enter in the quantity box saves at once; Save runs the same checks as the OK button.
        /// </summary>
        private void calcEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                okButton_Click(null, null);
            }          
        }

        /// <summary>
        /// Attached to the quantity editor, so all three totals follow a quantity change. Example:
        /// quantity 3 with price 1.20, sale price 1.50 and delivery price 0.90 gives 3.60, 4.50 and
        /// 2.70.
        /// </summary>
        private void RefreshSum(object sender, EventArgs e)
        {
            this.calcEdit5.Value = calcEdit3.Value * calcEdit4.Value;
            this.calcEdit7.Value = calcEdit3.Value * calcEdit6.Value;
            this.calcEdit1.Value = calcEdit2.Value * calcEdit3.Value;
        }
    }
}
