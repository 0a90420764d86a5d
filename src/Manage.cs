/*
 * Edits one stock transfer order: a header with source and destination warehouse, date and
 * description, its line items, and the accounting vouchers raised from it. Manage_Load either
 * creates the header at once for a new order or reads an existing one, then fills the shared
 * DataSet through LoadTable, InitializeGrid and LoadAccMoveLine. full_id ties everything together:
 * it stays empty until Stock_Doto_u returns an order number, and after that every command, child
 * dialog and query is keyed on it. Confirming and unconfirming chain save, state change and
 * voucher steps in transactions on the shared Conn. On close, full_id and IsDBChanged go back to
 * the caller through resultList.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PluginForms;
using PluginInterface;

#endregion

namespace Sto_Move_Belletra
{
    public class Manage : PluginInterface.FormPlugin
    {
        /// <summary>
        /// One DataSet holds every table this form loads, each under its own name: the order lines
        /// (tMainTable), the vouchers (tAccMove), the header read ("Que_" + tMainTable), the
        /// free-warehouse list and the bag lookup. Each Fill refreshes the named table in place.
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// The order number. Empty means the header has not been written yet. The first successful
        /// Stock_Doto_u call fills it from ExecuteScalar. Failure paths reset it to empty only
        /// while IsAddNew is true, so an order that already exists keeps its number.
        /// </summary>
        public string full_id = "";
        /// <summary>
        /// Serves both as the DataSet table name for the lines and as the SQL table name in
        /// Manage_Load's header query, so renaming it changes both.
        /// </summary>
        public string tMainTable = "Stock_Doto";
        /// <summary>
        /// Compared with UserID in every ownership check: unless is_can_repair_others is set, a
        /// saved order created by another user cannot be changed. A new order is the user's own;
        /// otherwise it stays -1 unless a caller sets it, and it is passed on to ManageLine.
        /// </summary>
        public int CreatedUserID = -1;
        /// <summary>
        /// True from Manage_Load's new-order branch until the first header write is committed. While
        /// it is true, a failed write clears full_id again so the form keeps treating the order as
        /// unsaved.
        /// </summary>
        private bool IsAddNew;
        private bool IsConfirmed = false;
        /// <summary>
        /// Voucher table name, used both in the SQL of LoadAccMoveLine and as the DataSet table
        /// that simpleButton2_Click checks for existing vouchers.
        /// </summary>
        private string tAccMove = "AccMove";
        /// <summary>
        /// Last source and destination ids that Manage_Load loaded or bteFromWH_ValueChanged and
        /// bteToWH_ValueChanged wrote successfully; the failure paths put the editor back to these values.
        /// </summary>
        private int nWarehouseID = -1;
        private int nToWarehouseID = -1;
        /// <summary>
        /// Cleared only while a failed bteFromWH_ValueChanged or bteToWH_ValueChanged writes the old id
        /// back into its editor. If that assignment raises the value-changed event again, the handler returns at
        /// once instead of trying another write.
        /// </summary>
        private bool cAllowOnValueChange = true;

        #region ____Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MainInfo;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.MemoEdit tbDesc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdGridLines;
        public PluginInterface._btnEdit bteToWH;
        public PluginInterface._btnEdit bteFromWH;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_i_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_Goods_c_Name_id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_c_Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_c_Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_OrderTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_c_Unit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_OrderQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_Desc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_import_batch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_Warehouse_Ordinary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FromDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn VirtualWH;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_Quantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_CostUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_f_CostTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_c_Desc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_c_NoName;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_FromToWarehouseQuantity;
        private DevExpress.XtraBars.BarButtonItem ItemAdd;
        private DevExpress.XtraBars.BarButtonItem ItemUpdate;
        private DevExpress.XtraBars.BarButtonItem ItemDelete;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelOrder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelInfo;
        private DevExpress.XtraTab.XtraTabPage tp_Accgj;
        private DevExpress.XtraGrid.GridControl gc_accgj;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_accgj;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gvColumn10;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btAccGJCapNhat;
        private System.Windows.Forms.ContextMenuStrip cmsGridLines;
        private System.Windows.Forms.ToolStripMenuItem mnuEditLine;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteLine;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn f_NumQty10;
        private DevExpress.XtraBars.BarButtonItem ibcode_bag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Guile_the_bag_date_sell;
        private DevExpress.XtraBars.BarButtonItem ibReadExcel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit tbCode;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarDockControl barLeftDock;
        private DevExpress.XtraBars.BarDockControl barRightDock;
        private DevExpress.XtraBars.BarDockControl barBottomDock;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barTopDock;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        #endregion

        /// <summary>
        /// Loads button images from the shared resource manager and sets up both warehouse pickers
        /// with the same list query. It subscribes the grid's cell styling and key handling, and
        /// hooks each picker's value change to its own header-saving handler.
        /// </summary>
        public Manage()
        {
            InitializeComponent();

            btnCancel.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("button_close");
            btnOk.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("button_save");
            btnConfirm.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("Found");
            ItemAdd.Glyph = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("layout-add");
            ItemUpdate.Glyph = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("layout-make-standard");
            ItemDelete.Glyph = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("layout-delete");
            ibReadExcel.Glyph = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("cell-colors");
            ibcode_bag.Glyph = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("Add");          
            mnuEditLine.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("layout-make-standard");
            mnuDeleteLine.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("layout-delete");

            bteFromWH._moduleName = "WH";
            // The picker list puts one placeholder row first (i_ID 0, empty code and name, sort
            // key 0), then every warehouse whose VirtualWH is 0. The real warehouses are sorted by
            // VirtualWH descending, then by name.
            bteFromWH._sSQL = "select 0 as i_ID,N'' as c_Code,N'' as c_Name, CAST(0 AS INT) as VirtualWH," +
               "0 as orders " +
               "union all select i_ID,c_Code,c_Name,VirtualWH,1 as orders from Que_Warehouse where VirtualWH = 0 " +
               "order by orders,VirtualWH desc,c_Name ";
            bteFromWH._sViewValue = "c_Name";
            // When the picker raises its topmost event, bteWH_topmost clears this form's TopMost
            // flag.
            bteFromWH._topmost += new PluginInterface._btnEdit.topmost(bteWH_topmost);

            bteToWH._moduleName = "WH";
            bteToWH._sSQL = "select 0 as i_ID,N'' as c_Code,N'' as c_Name, CAST(0 AS INT) as VirtualWH," +
               "0 as orders " +
               "union all select i_ID,c_Code,c_Name,VirtualWH,1 as orders from Que_Warehouse where VirtualWH = 0 " +
               "order by orders,VirtualWH desc,c_Name ";
            bteToWH._sViewValue = "c_Name";
            bteToWH._topmost += new PluginInterface._btnEdit.topmost(bteWH_topmost);

            // The grid uses cell selection with multi-select, so these two handlers supply the
            // selection colouring and the Ctrl+C / Enter behaviour.
            gvGridLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvGridLines_RowCellStyle);
            gvGridLines.KeyDown += new System.Windows.Forms.KeyEventHandler(gvGridLines_KeyDown);
            
            // Changing either warehouse writes the header to the database at once through
            // bteFromWH_ValueChanged or bteToWH_ValueChanged, without waiting for the Save button.
            bteFromWH._valuechanged += new PluginInterface._btnEdit.valuechanged(bteFromWH_ValueChanged);
            bteToWH._valuechanged += new PluginInterface._btnEdit.valuechanged(bteToWH_ValueChanged);
        }

        /// <summary>
        /// Setting this flag also switches the form's controls between the confirmed and
        /// unconfirmed layouts. It never changes database state; callers run the stored procedures
        /// first and then set the flag.
        /// </summary>
        public bool is_confirmed
        {
            get { return IsConfirmed; }
            set
            {
                IsConfirmed = value;
                if (IsConfirmed) //Đã duyệt
                {
                    // An unsaved order cannot count as confirmed. Setting true while full_id is
                    // empty puts the flag back to false and returns, leaving every control as it
                    // was.
                    if (full_id == string.Empty)
                    {
                        IsConfirmed = false;
                        return;
                    }
                    btnConfirm.Text = "Bỏ duyệt (&E)";
                    btnConfirm.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("lock");
                    label22.Text = "Phiếu điều chuyển đã chuyển duyệt";
                    ItemAdd.Enabled = false;
                    ItemDelete.Enabled = false;
                    mnuDeleteLine.Enabled = false;
                    btnOk.Enabled = false;
                    ibcode_bag.Enabled = false;
                    ibReadExcel.Enabled = false;
                    return;
                }
                // The unconfirmed layout is applied only for a saved order, and each action is
                // enabled only as far as isEditable allows. Setting false on an unsaved order
                // changes the flag alone and leaves the controls as they are.
                if (full_id != string.Empty)
                {
                    btnConfirm.Text = "Xác nhận (&F)";
                    btnConfirm.Image = (global::System.Drawing.Image)PluginInterface._static.rm.GetObject("Found");
                    label22.Text = "Phiếu điều chuyển chưa chuyển duyệt";
                    ItemAdd.Enabled = this.isEditable;
                    ItemDelete.Enabled = this.isEditable;
                    mnuDeleteLine.Enabled = this.isEditable;
                    btnOk.Enabled = this.isEditable;
                    ibcode_bag.Enabled = this.isEditable;
                    ibReadExcel.Enabled = this.isEditable;
                }
            }
        }
        
        /// <summary>
        /// Cell-select mode does not recolour selected cells on its own, so every selected cell is
        /// painted white on blue here. The same selection is what OnCopy reads.
        /// </summary>
        private void gvGridLines_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Copy
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        private string OnCopy(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Builds clipboard text from the selected cells of each selected row, using display
            // text so that formatting such as "n0" is kept. Cells in a row are joined by tabs and
            // rows by newlines. For example, with cells a and b picked in one row and c in a later
            // one, the result is "a\tb\nc"; with nothing selected it returns an empty string.
            string result;
            int i;
            string rowText;
            string cellSeparator = "	";
            string rowSeparator = "\n";

            result = string.Empty;
            for (i = 0; i < view.SelectedRowsCount; i++)
            {
                int row = view.GetSelectedRows()[i];
                rowText = string.Empty;
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in view.GetSelectedCells(row))
                {
                    rowText = rowText + (rowText != string.Empty ? cellSeparator : string.Empty)
                       + view.GetRowCellDisplayText(row, gridColumn);
                }
                result = result + (result != string.Empty ? rowSeparator : string.Empty) + rowText;
            }
            return result;
        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies through OnCopy, but only when no cell editor is open, so
        /// copying inside an editor still works normally. Enter opens the focused line exactly as
        /// the edit toolbar button does.
        /// </summary>
        private void gvGridLines_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(OnCopy(view));
                        e.Handled = true;
                        return;
                    }
                }
            }
            // ItemUpdate_ItemClick receives null sender and args; it reads only the focused row,
            // so this works.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                ItemUpdate_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Raised by either warehouse picker. It clears TopMost on this form.
        /// </summary>
        private void bteWH_topmost()
        {
            this.TopMost = false;
        }

        /// <summary>
        /// Nạp lại bảng
        /// </summary>
        public void LoadTable()
        {
            // The focused row is remembered before the refill and restored afterwards. The lines
            // come from Stock_Belletra_s... Stock_BelletraLine_s, which is called with the order
            // number and whose result replaces the tMainTable table.
            int selectedRow = gvGridLines.FocusedRowHandle;
            DBRes.AddParam(new SqlParameter("@ck_c_No", SqlDbType.NVarChar, 200)).Value = full_id;
            DBRes.Fill(ds, "Stock_BelletraLine_s", tMainTable, CommandType.StoredProcedure);
            grdGridLines.DataSource = ds.Tables[tMainTable];
            // The focus is clamped to the new row count. For example, if row 7 was focused and the
            // reload returns 5 rows, focus moves to row 4. If nothing was focused (handle -1), the
            // focus is left alone.
            if (selectedRow > -1)
            {
                if (gvGridLines.RowCount > selectedRow)
                {
                    gvGridLines.FocusedRowHandle = selectedRow;
                }
                else
                {
                    gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// nạp lại danh sách các chứng từ kế toán phát sinh
        /// </summary>
        public void LoadAccMoveLine()
        {
            // Reads the vouchers whose c_IdDoc is this order and whose c_Type is 'AccMoveOrder',
            // ordered by c_No. Single quotes in full_id are doubled so the value stays inside the
            // string literal. With an empty full_id it simply matches rows with an empty c_IdDoc.
            DBRes.Fill(ds, "select * from " + tAccMove + " where c_IdDoc = '" + full_id.Replace("'", "''") + "' and c_Type = 'AccMoveOrder' order by c_No", tAccMove);
            gc_accgj.DataSource = ds.Tables[tAccMove];
        }

        /// <summary>
        /// Khởi tạo Grid
        /// </summary>
        private void InitializeGrid()
        {
            for (int i = 0; i < gvGridLines.Columns.Count; i++)
            {
                if (gvGridLines.Columns[i].FieldName.Length > 8 && gvGridLines.Columns[i].FieldName.Substring(0, 8) == "f_NumQty")
                {
                    gvGridLines.Columns[i].Visible = false;
                }
            }

            // Each free-warehouse row claims the next numbered quantity column. When there are no
            // such warehouses, the whole band is hidden.
            DBRes.Fill(ds, "Lib_WarehouseFreedom_s", "Lib_WarehouseFreedom_s");
            if (ds.Tables["Lib_WarehouseFreedom_s"].Rows.Count == 0)
            {
                this.gridBand9.Visible = false;
            }
            // Row i renames column f_NumQty(i+1) after the warehouse and puts it at visible index
            // i within its band. The designer defines only f_NumQty1 to f_NumQty10, so this loop
            // expects at most ten rows.
            for (int i = 0; i < ds.Tables["Lib_WarehouseFreedom_s"].Rows.Count; i++)
            {
                gvGridLines.Columns["f_NumQty" + (i + 1).ToString()].Caption = ds.Tables["Lib_WarehouseFreedom_s"].Rows[i]["c_Name"].ToString();
                gvGridLines.Columns["f_NumQty" + (i + 1).ToString()].VisibleIndex = i;
            }
        }

        /// <summary>
        /// Nạp dữ liệu Form
        /// </summary>
        /// <param name="sender">Các thông số</param>
        /// <param name="e"></param>
        private void Manage_Load(object sender, System.EventArgs e)
        {
            // When the form is opened on an existing order, its number arrives as the first
            // parameter. resultList is then given two slots, which Manage_FormClosed fills with
            // the final order number and the changed flag.
            if (paramList != null && paramList.Length > 0)
            {
                full_id = paramList[0].ToString();
                resultList = new object[2] { -1, false };
            }

            // The voucher tab exists only when DefaultSettings.is_OF_DB is set. Every later
            // voucher step checks the same flag.
            if (!DefaultSettings.is_OF_DB)
            {
                tp_Accgj.PageVisible = false;
            }

            // For programs other than ProgramCode.Ken, the create and open voucher buttons stay
            // disabled. For Ken they are re-enabled near the end of this method, according to
            // isEditable.
            if (DefaultSettings.is_OF_DB && PluginInterface.FormPlugin.program_code != FormPlugin.ProgramCode.Ken)
            {
                simpleButton2.Enabled = false;
                btAccGJCapNhat.Enabled = false;
            }


            // Users without cost rights lose both cost columns and the two bands that hold them.
            if (!this.is_can_see_cost)
            {
                gridBand2.Visible = false;
                gridBand7.Visible = false;
                gvGridLines.Columns["f_CostUnit"].Visible = false;
                gvGridLines.Columns["f_CostTotal"].Visible = false;
            }

            // New order: the date defaults to now, the source is the user's active warehouse, and
            // the header is written straight away. That way full_id exists before any line is
            // added.
            if (full_id == string.Empty)
            {
                this.Text = "Phiếu điều chuyển";
                deDate.EditValue = System.DateTime.Now;
                IsAddNew = true;
                CreatedUserID = UserID;
                this.is_confirmed = false;
                // The destination becomes the first row in the destination picker's list whose
                // i_ID differs from the source, so the two never start out equal.
                bteFromWH._choosed_id = FormPlugin.DefaultSettings.active_warehouse_id;
                //Foreach Warehouse không phải kho đang nhập
                foreach (DataRow dr in bteToWH.ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["i_ID"]) != bteFromWH._choosed_id)
                    {
                        bteToWH._choosed_id = Convert.ToInt32(dr["i_ID"]);
                        break;
                    }
                }

                // The header is created only when both ids are set; the description is sent as
                // DBNull. Because full_id is always empty in this branch, the ExecuteScalar path
                // runs and the new order number replaces full_id.
                if (bteFromWH._choosed_id >= 0 && bteToWH._choosed_id >= 0)
                {
                    SqlCommand cmd = new SqlCommand("Stock_Doto_u", Conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 600;
                    cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                    cmd.Parameters.Add("@ck_c_Works", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), System.DateTime.Now, false);
                    cmd.Parameters.Add("@ck_i_WarehouseID", SqlDbType.Int).Value = bteFromWH._choosed_id;
                    cmd.Parameters.Add("@ck_i_ToWarehouseID", SqlDbType.Int).Value = bteToWH._choosed_id;
                    cmd.Parameters.Add("@c_Desc", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                    cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
                    try
                    {
                        if (full_id == string.Empty)
                        {
                            full_id = cmd.ExecuteScalar().ToString();
                        }
                        else
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception e2)
                    {
                        // On failure the order is treated as unsaved again, the error is shown and
                        // isLoading is cleared. The method then returns early, so the grids and
                        // the permission settings below are skipped.
                        if (IsAddNew)
                        {
                            full_id = string.Empty;
                        }
                        cmd.Parameters.Clear(); cmd.Dispose();
                        SetOrShowErrMsg("Lỗi khi ghi phiếu: " + e2.Message);
                        isLoading = false; return;
                    }
                    cmd.Parameters.Clear(); cmd.Dispose();
                    IsAddNew = false;
                    IsDBChanged = true;
                }
            }
            else
            {
                this.Text = "Sửa phiếu điều chuyển";
                // Existing order: reads its header row, with quotes in the number doubled as in
                // LoadAccMoveLine. Rows[0] requires that the number exists; an unknown number
                // throws here.
                DBRes.Fill(ds, "select * from " + tMainTable + " where Stock_Doto.ck_c_No = '" + full_id.Replace("'", "''") + "'", "Que_" + tMainTable);
                DataRow dr = ds.Tables["Que_" + tMainTable].Rows[0];
                tbCode.EditValue = dr["ck_c_Code"];
                if (!NULL.Contains((dr["f_Works"])))
                {
                    deDate.EditValue = dr["f_Works"];
                }
                tbDesc.Text = (dr["c_Desc"]).ToString();

                bteFromWH._choosed_id = Convert.ToInt32(dr["ck_i_WarehouseID"]);
                bteToWH._choosed_id = Convert.ToInt32(dr["ck_i_ToWarehouseID"]);
                // In the header's f_State, "0" means unconfirmed and any other value means
                // confirmed. Going through the property also sets up the matching buttons and
                // label.
                if (dr["f_State"].ToString() == "0")
                {
                    is_confirmed = false;
                }
                else
                {
                    is_confirmed = true;
                }
            }

            // The loaded warehouses are what a failed write on a later change puts back.
            nWarehouseID = bteFromWH._choosed_id; nToWarehouseID = bteToWH._choosed_id;

            // LoadTable runs before InitializeGrid. The free-warehouse captions are applied after
            // the lines are bound, so the new column names survive the rebinding.
            LoadTable(); InitializeGrid();
            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }

            // Without edit rights, all line and save actions are disabled, whatever state
            // is_confirmed set up earlier.
            if (!this.isEditable)
            {
                ItemAdd.Enabled = false;
                ItemDelete.Enabled = false;
                ibReadExcel.Enabled = false;
                btnOk.Enabled = false;
                mnuDeleteLine.Enabled = false;
            }

            // Confirming and unconfirming both need the isBatlah right.
            if (!this.isBatlah)
            {
                btnConfirm.Enabled = false;
            }

            if (DefaultSettings.is_OF_DB && PluginInterface.FormPlugin.program_code == FormPlugin.ProgramCode.Ken)
            {
                simpleButton2.Enabled = this.isEditable;
                btAccGJCapNhat.Enabled = this.isEditable;
            }
            // isLoading is cleared only here. Until then, bteFromWH_ValueChanged and
            // bteToWH_ValueChanged ignore the picker value changes that Manage_Load itself causes.
            isLoading = false;
        }

        #region Event
        /// <summary>
        /// Store Main result When Close Form
        /// </summary>
        private void Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The caller learns the final order number and whether anything was written. This
            // happens only when Manage_Load prepared the two-slot resultList, that is, when the
            // form was opened with parameters.
            if (resultList != null && resultList.Length > 1)
            {
                resultList[0] = full_id;
                resultList[1] = IsDBChanged;
            }
        }
        
        /// <summary>
        /// Button_Ok is click
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Ownership rule shared by every changing action: once an order is saved, only its
            // creator may change it, unless is_can_repair_others is set.
            if (full_id != string.Empty && !this.is_can_repair_others && this.CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Bạn không thể sửa hoặc xóa phiếu không do mình tạo ra");
                return;
            }

            // The transaction is opened here but is closed by Save_ when validation or the write
            // fails. That is why the early return below does not roll back again.
            SqlTransaction trans = Conn.BeginTransaction();

            if (!Save_(trans))
            {
                return;
            }

            trans.Commit();
            IsAddNew = false;
            IsDBChanged = true;

            // Setting DialogResult closes the modal form, and Manage_FormClosed then passes the
            // result back.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Button_Confirm Click
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // The same ownership rule as Save applies before the order is confirmed or
            // unconfirmed.
            if (full_id != string.Empty && !this.is_can_repair_others && this.CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Bạn không thể sửa hoặc xóa phiếu không do mình tạo ra");
                return;
            }

            // The current flag picks the direction. Each branch hands ShowLoading a worker that
            // does the database steps and a follow-up that updates the form.
            if (!is_confirmed)
            {
                ShowLoading(Process_confirm, Confirm_Ok);
            }
            else
            {
                ShowLoading(Process_not_confirm, not_confirm_Ok);
            }
        }

        /// <summary>
        /// Save DB
        /// </summary>
        private bool Save_(SqlTransaction tran)
        {
            SqlCommand cmd;

            // Every failed check appends its own line to tErrMsg, so the user sees all problems at
            // once instead of only the first.
            string tErrMsg = string.Empty;
            if (deDate.Text == string.Empty)
            {
                tErrMsg += "Hãy nhập ngày nghiệp vụ.\n";
            }

            if (bteFromWH._choosed_id == -1)//Không chọn kho
            {
                tErrMsg += "Hãy chọn kho chuyển hàng.\n";
            }

            if (bteToWH._choosed_id == -1)
            {
                tErrMsg += "Hãy chọn kho nhận hàng.\n";
            }

            // Source and destination must differ. The -1 guard keeps two unset pickers from also
            // producing this message, since the two messages above already cover that case.
            if (bteFromWH._choosed_id == bteToWH._choosed_id && bteFromWH._choosed_id > -1)
            {
                tErrMsg += "Kho chuyển và kho nhận không thể cùng một Kho.\n";
            }

            // TimeSpan.Days truncates toward zero, so only dates more than ten whole days ahead
            // are rejected. For example, 12 days ahead gives 12 and is rejected, while 10 days and
            // 23 hours ahead gives 10 and passes. Past dates are never rejected here.
            if (((deDate.DateTime) - System.DateTime.Now).Days > 10)
            {
                tErrMsg += "Ngày hết hạn không thể chậm hơn ngày hiện tại quá 10 ngày.\n";
            }

            if (
                (!NULL.Contains(bteFromWH._GetColumnValue("VirtualWH")) && Convert.ToBoolean(bteFromWH._GetColumnValue("VirtualWH")))
                || (!NULL.Contains(bteToWH._GetColumnValue("VirtualWH")) && Convert.ToBoolean(bteToWH._GetColumnValue("VirtualWH")))
               )
            {
                tErrMsg += "Kho phải là kho thật.\n";
            }

            // On any validation error, the caller's transaction is rolled back here and a new
            // order loses its provisional number. The caller therefore only has to return when
            // this method gives false.
            if (tErrMsg != string.Empty)
            {
                tran.Rollback();
                
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }

                PluginInterface.FormPlugin.SetOrShowErrMsg(tErrMsg);
                return false;
            }
            // The same stored procedure both inserts and updates the header. An empty full_id
            // takes the ExecuteScalar path, and the returned value becomes the new order number.
            cmd = new SqlCommand("Stock_Doto_u", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            cmd.Transaction = tran;
            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = full_id;
            cmd.Parameters.Add("@ck_c_Works", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), System.DateTime.Now, false);
            cmd.Parameters.Add("@ck_i_WarehouseID", SqlDbType.Int).Value = bteFromWH._choosed_id;
            cmd.Parameters.Add("@ck_i_ToWarehouseID", SqlDbType.Int).Value = bteToWH._choosed_id;
            cmd.Parameters.Add("@c_Desc", SqlDbType.NVarChar, 200).Value = tbDesc.Text.Trim();
            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
           
            try
            {
                if (full_id == string.Empty)
                {
                    full_id = cmd.ExecuteScalar().ToString();
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // The rollback is wrapped because the transaction may already have ended. Any
                // error from it is ignored so that the original message is the one the user sees.
                try
                {
                    tran.Rollback();
                }
                catch
                {

                }
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi ghi phiếu: " + e.Message);
                return false;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            return true;
        }

        /// <summary>
        /// Ủy quyền Xác nhận
        /// </summary>
        private bool Confirm_(SqlTransaction tran)
        {
            // Confirms the saved order inside the caller's transaction. On failure it rolls back
            // itself and returns false, so Process_confirm only needs to return.
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            cmd.Transaction = tran;
            cmd.CommandTimeout = 600;

            cmd.CommandText = "Stock_Move_c";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;

            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    tran.Rollback();
                }
                catch
                {

                }
                // If this was still a new order, the number from the save earlier in the same
                // rolled-back transaction no longer exists, so full_id is cleared as well.
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi xác nhận: " + e.Message);
                return false;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            return true;
        }

        /// <summary>
        /// ủy Quyền hủy xác nhận
        /// </summary>
        private bool Not_Confirm_(SqlTransaction tran)
        {
            // Reverts the confirmation inside the caller's transaction. Process_not_confirm runs
            // the voucher deletion first, in the same transaction, so both take effect together or
            // not at all.
            SqlCommand cmd = new SqlCommand("Bo_Duyet_Stock_Doto", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Transaction = tran;
            cmd.CommandTimeout = 600;
            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;

            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    tran.Rollback();
                }
                catch
                {

                }
                cmd.Parameters.Clear(); cmd.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi bỏ xác nhận: " + e.Message);
                return false;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            return true;
        }

        #region Accgj
        /// <summary>
        /// Public entry to voucher creation. Passing a live transaction makes the work part of it;
        /// passing null or a finished one makes the method use its own.
        /// </summary>
        public bool CreateUpdateAccMove(SqlTransaction tran)
        {
            return Can_Tao_Chung_Tu(tran);
        }

        /// <summary>
        /// tạo hoặc cập nhật chứng từ kế toán
        /// </summary>
        private bool Can_Tao_Chung_Tu(SqlTransaction tran = null)
        {
            // SqlTransaction.Connection becomes null once the transaction commits or rolls back.
            // So only a live transaction counts as nested; otherwise a new one is started here and
            // committed below.
            bool isNestedTran = false;
            if (tran != null && tran.Connection != null)
            {
                isNestedTran = true;
            }
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            if (!isNestedTran)
            {
                tran = Conn.BeginTransaction();
            }
            cmd.Transaction = tran;
            cmd.CommandTimeout = 600;

            cmd.CommandText = "ACP_Sto_Move_Doto_u";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;

            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    tran.Rollback();
                }
                catch
                {

                }
                // As in Confirm_: a new order's number was saved in the same rolled-back transaction.
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi tạo chứng từ: " + e.Message);
                return false;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            // Only a transaction this method started is committed here. A caller's transaction is
            // left for the caller to commit. A failure rolls back in both cases.
            if (!isNestedTran)
            {
                tran.Commit();
            }

            return true;
        }

        /// <summary>
        /// Public entry to voucher deletion, with the same transaction rules as
        /// CreateUpdateAccMove.
        /// </summary>
        public bool DeleteAccMove(SqlTransaction tran)
        {
            return Can_Xoa_Chung_Tu(tran);
        }

        /// <summary>
        /// xóa chứng từ kế toán
        /// </summary>
        private bool Can_Xoa_Chung_Tu(SqlTransaction tran = null)
        {
            // The same live-transaction test as in Can_Tao_Chung_Tu decides whether this deletion
            // joins the caller's transaction or commits its own.
            bool isNestedTran = false;
            if (tran != null && tran.Connection != null)
            {
                isNestedTran = true;
            }
            SqlCommand cmd = new SqlCommand("AccGj_Sto_MoveOrder_X", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            if (!isNestedTran)
            {
                tran = Conn.BeginTransaction();
            }
            cmd.Transaction = tran;
            cmd.CommandTimeout = 600;

            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;

            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    tran.Rollback();
                }
                catch
                {

                }
                cmd.Parameters.Clear(); cmd.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi xóa chứng từ: " + e.Message);
                return false;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            if (!isNestedTran)
            {
                tran.Commit();
            }
            return true;
        }
        #endregion
        #endregion

        #region Update Warehouse
        /// <summary>
        /// Runs when the source warehouse changes. It writes the header at once, so a new order
        /// gets its number as soon as both warehouses are chosen.
        /// </summary>
        private void bteFromWH_ValueChanged(object[] paras)
        {
            // Three guards come first: a write-back from a failure in progress, the load still
            // running, or either warehouse unset. In any of these cases nothing is written.
            if (!cAllowOnValueChange)
            {
                return;
            }
            if (isLoading)
            {
                return;
            }
            if (bteFromWH._choosed_id < 0 || bteToWH._choosed_id < 0)
            {
                return;
            }

            SqlCommand cmd = new SqlCommand("Stock_Doto_u", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            // DBNull as the order number makes the procedure insert; an existing number makes it
            // update. The description is always sent as DBNull from this handler.
            if (full_id == string.Empty)
            {
                cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = full_id;
            }
            cmd.Parameters.Add("@ck_c_Works", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), System.DateTime.Now, false);
            cmd.Parameters.Add("@ck_i_WarehouseID", SqlDbType.Int).Value = bteFromWH._choosed_id;
            cmd.Parameters.Add("@ck_i_ToWarehouseID", SqlDbType.Int).Value = bteToWH._choosed_id;
            cmd.Parameters.Add("@c_Desc", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                if (full_id == string.Empty)
                {
                    full_id = cmd.ExecuteScalar().ToString();
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e2)
            {
                // On failure the error is shown and the picker is set back to the last source id
                // saved here. The flag is cleared around that assignment so it cannot trigger
                // another write.
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                SetOrShowErrMsg("Lỗi khi ghi phiếu: " + e2.Message); cAllowOnValueChange = false;
                bteFromWH._choosed_id = nWarehouseID;
                cAllowOnValueChange = true;
                return;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            IsAddNew = false;
            IsDBChanged = true;
            // This id is remembered as the value to restore after a later failed write.
            nWarehouseID = bteFromWH._choosed_id;

        }

        /// <summary>
        /// Mirrors bteFromWH_ValueChanged for the destination picker. It tracks and restores
        /// nToWarehouseID instead of nWarehouseID.
        /// </summary>
        private void bteToWH_ValueChanged(object[] paras)
        {
            if (!cAllowOnValueChange)
            {
                return;
            }
            if (isLoading)
            {
                return;
            }
            if (bteFromWH._choosed_id < 0 || bteToWH._choosed_id < 0)
            {
                return;
            }

            SqlCommand cmd = new SqlCommand("Stock_Doto_u", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            if (full_id == string.Empty)
            {
                cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 200).Value = full_id;
            }
            cmd.Parameters.Add("@ck_c_Works", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), System.DateTime.Now, false);
            cmd.Parameters.Add("@ck_i_WarehouseID", SqlDbType.Int).Value = bteFromWH._choosed_id;
            cmd.Parameters.Add("@ck_i_ToWarehouseID", SqlDbType.Int).Value = bteToWH._choosed_id;
            cmd.Parameters.Add("@c_Desc", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                if (full_id == string.Empty)
                {
                    full_id = cmd.ExecuteScalar().ToString();
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e2)
            {
                if (IsAddNew)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                SetOrShowErrMsg("Lỗi khi ghi phiếu: " + e2.Message); cAllowOnValueChange = false;
                bteToWH._choosed_id = nToWarehouseID;
                cAllowOnValueChange = true;
                return;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            IsAddNew = false;
            IsDBChanged = true;
            nToWarehouseID = bteToWH._choosed_id;

        }
        #endregion

        #region Add, recal, delete
        /// <summary>
        /// The ownership rule is checked first, then both warehouses. The order must also already
        /// have a number, because ManageLine attaches its line to full_id.
        /// </summary>
        private void ItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (full_id != string.Empty && !this.is_can_repair_others && this.CreatedUserID != UserID)
            {
                MessageBox.Show(this, "Bạn không thể sửa hoặc xóa phiếu không do mình tạo ra");
                return;
            }

            if (bteFromWH._choosed_id == -1 || bteToWH._choosed_id == -1)
            {
                MessageBox.Show(this, "Hãy chọn Kho.");
                return;
            }

            if (full_id == string.Empty)
            {
                MessageBox.Show(this, "Hãy Lưu Phiếu Trước!.");
                return;
            }
            // The line dialog gets the order number, connection, permissions and this form as
            // parent_form. No line id is passed, so it opens without an existing line.
            ManageLine manageLine = new ManageLine();
            manageLine.full_id = full_id;
            manageLine.isEditable = this.isEditable;
            manageLine.Conn = Conn;
            manageLine.parent_form = this;
            manageLine.move_date = deDate.DateTime;
            manageLine.CreatedUserID = CreatedUserID;
            manageLine.is_can_repair_others = is_can_repair_others;
            manageLine.ShowDialog();
            manageLine.Dispose();
        }

        /// <summary>
        /// Opens the focused line's i_ID in ManageLine. With no focused row, for example an empty
        /// grid, it does nothing.
        /// </summary>
        private void ItemUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            int tDetailID = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                tDetailID = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["i_ID"]);
            }
            else
            {
                return;
            }

            if (bteFromWH._choosed_id == -1 || bteToWH._choosed_id == -1)
            {
                SetOrShowErrMsg("Hãy chọn Kho.");
                return;
            }

            ManageLine manageLine = new ManageLine();
            manageLine.i_ID = tDetailID;
            manageLine.full_id = full_id;
            manageLine.Conn = Conn;
            // A confirmed order's lines open read-only even for users who may edit.
            manageLine.isEditable = this.isEditable && !this.is_confirmed;
            manageLine.parent_form = this;
            manageLine.move_date = deDate.DateTime;
            manageLine.CreatedUserID = CreatedUserID;
            manageLine.is_can_repair_others = is_can_repair_others;
            manageLine.ShowDialog();
            // The grid is reloaded, and the form marked changed, only when the dialog reports that
            // it wrote something.
            if (manageLine.IsDBChanged)
            {
                LoadTable();
                IsDBChanged = true;
            }
            manageLine.Dispose();
        }

        /// <summary>
        /// Deletion needs a focused row, passes the ownership check and asks the user to confirm
        /// before Stock_DotoLine_d removes the line by order number and line id.
        /// </summary>
        private void ItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int tDetailID = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                tDetailID = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["i_ID"]);
            }
            else
            {
                return;
            }
            if (full_id != string.Empty && !this.is_can_repair_others && this.CreatedUserID != UserID)
            {
                MessageBox.Show("Bạn không thể sửa hoặc xóa phiếu không do mình tạo ra");
                return;
            }

            if (MessageBox.Show("Xóa chi tiết ngay dòng được chọn?", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // On success the form is marked changed and the grid reloaded. LoadTable then keeps
            // the focus on the same index, or on the last row if the grid got shorter.
            SqlCommand cmd = new SqlCommand("Stock_DotoLine_d", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;
            cmd.Parameters.Add("@cked_i_ID", SqlDbType.Int).Value = tDetailID;

            cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e2)
            {
                cmd.Parameters.Clear(); cmd.Dispose();
                SetOrShowErrMsg("Lỗi khi ghi phiếu: " + e2.Message);
                return;
            }
            cmd.Parameters.Clear(); cmd.Dispose();
            IsDBChanged = true;
            LoadTable();
        }
        #endregion

        #region _________Click
        /// <summary>
        /// Context-menu edit item; it reuses the toolbar edit handler.
        /// </summary>
        private void mnuEditLine_Click(object sender, System.EventArgs e)
        {
            ItemUpdate_ItemClick(null, null);
        }

        /// <summary>
        /// Context-menu delete item; it reuses the toolbar delete handler, confirmation prompt
        /// included.
        /// </summary>
        private void mnuDeleteLine_Click(object sender, System.EventArgs e)
        {
            ItemDelete_ItemClick(null, null);
        }

        /// <summary>
        /// On a double click, the line opens only when PluginInterface._static._MouseCheck accepts
        /// the click position on the grid view.
        /// </summary>
        private void grdGridLines_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!PluginInterface._static._MouseCheck(e, gvGridLines))
            {
                return;
            }
            ItemUpdate_ItemClick(null, null);
        }

        /// <summary>
        /// Confirm Ok
        /// </summary>
        private void Process_confirm()
        {
            // Saving and confirming share one transaction, so the header is stored only if the
            // confirmation also succeeds. Each callee rolls back itself on failure, so these early
            // returns leave no transaction open.
            SqlTransaction tran = Conn.BeginTransaction();
            FormPlugin.SetProcessMsg("Lưu Phiếu");
            if (!Save_(tran))
            {
                return;
            }
            FormPlugin.SetProcessMsg("Xác Nhận");
            if (!Confirm_(tran))
            {
                return;
            }

            // The voucher step joins the same transaction: CreateUpdateAccMove sees it as live and
            // leaves the commit to this method, so the confirmation and the vouchers are stored
            // together, and a voucher failure rolls both back.
            if (DefaultSettings.is_OF_DB)
            {
                FormPlugin.SetProcessMsg("Cập Nhật Chứng Từ Kế Toán");
                if (!CreateUpdateAccMove(tran))
                {
                    return;
                }
            }
            tran.Commit(); IsAddNew = false; IsDBChanged = true;
        }

        /// <summary>
        /// Confirm Ok
        /// </summary>
        private void Confirm_Ok()
        {
            // Switches the form to its confirmed layout and reloads the voucher grid. The property
            // refuses the change for an order without a number, which is why the cost step below
            // checks the flag again.
            is_confirmed = true;
            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }
            // With cost calculation on, product cost is recalculated for both warehouses of the
            // order, destination first, then source.
            if (DefaultSettings.IsCalcCost && is_confirmed)
            {
                UpdateProductCost(full_id, true, bteToWH._choosed_id);
                UpdateProductCost(full_id, true, bteFromWH._choosed_id);
            }
        }


        /// <summary>
        /// Not Confirm Nok
        /// </summary>
        private void Process_not_confirm()
        {
            // Vouchers are deleted before the state is reverted, in one transaction. If either
            // step fails, the callee rolls it back and neither change remains.
            SqlTransaction tran = Conn.BeginTransaction();
            if (DefaultSettings.is_OF_DB)
            {
                FormPlugin.SetProcessMsg("Xóa Chứng Từ Kế Toán");
                if (!DeleteAccMove(tran))
                {
                    return;
                }
            }
            FormPlugin.SetProcessMsg("Cập Nhật Lại trạng thái duyệt");
            // Not_Confirm_ rolls back itself on failure, so returning here leaves no transaction
            // open.
            if (!Not_Confirm_(tran))
            {
                return;
            }
            tran.Commit(); IsDBChanged = true;
        }

        /// <summary>
        /// Not Confirm
        /// </summary>
        private void not_confirm_Ok()
        {
            // Back to the unconfirmed layout. The voucher grid is reloaded and costs are
            // recalculated for both warehouses in the same order as after confirming.
            is_confirmed = false;
            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }
            if (DefaultSettings.IsCalcCost && !is_confirmed)
            {
                UpdateProductCost(full_id, true, bteToWH._choosed_id);
                UpdateProductCost(full_id, true, bteFromWH._choosed_id);
            }
        }

        #region Accgj
        /// <summary>
        /// nút lưu tạo chứng từ kế toán
        /// </summary>
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            // At most one voucher set per order: if the loaded voucher table already has rows,
            // nothing is created.
            if (ds.Tables[tAccMove].Rows.Count > 0)
            {
                MessageBox.Show("Phiếu này đã có chứng từ kế toán, không cho tạo nữa!.");
                return;
            }

            Common_Output result;
            // An unsaved order is saved first, because the voucher is keyed on full_id. Save_
            // rolls back itself when it fails.
            if (full_id == string.Empty)
            {
                SqlTransaction tran = Conn.BeginTransaction();
                if (!Save_(tran))
                {
                    return;
                }
                tran.Commit(); IsAddNew = false;
            }
            // The voucher uses the order number, code, date and trimmed description shown on the
            // form. A failure result only shows its message and stops.
            result = SharedActions.CreateAccMoveOnForm("AccMoveOrder", full_id, tbCode.Text.Trim(), deDate.DateTime, tbDesc.Text.Trim(), Conn);
            if (!result.is_succeeded)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg(result.msg); return;
            }
            IsDBChanged = true;
            // The voucher grid is reloaded only when the returned data is a number above -1; the
            // form is marked changed either way. The tab switch below then moves to the voucher
            // tab.
            if (!FormPlugin.NULL.Contains(result.data) && Convert.ToInt32(result.data) > -1)
            {
                LoadAccMoveLine();
            }
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// nút mở chứng từ, cập nhật nếu thay đổi
        /// </summary>
        private void btAccGJCapNhat_Click(object sender, System.EventArgs e)
        {
            // The voucher for this order opens through the shared action. The grid is reloaded,
            // and the form marked changed, only when the result data is true.
            Common_Output result = SharedActions.OpenAccMoveOnForm("AccMoveOrder", full_id, Conn);
            if (!result.is_succeeded)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg(result.msg); return;
            }
            if (!FormPlugin.NULL.Contains(result.data) && Convert.ToBoolean(result.data))
            {
                IsDBChanged = true; LoadAccMoveLine();
            }
        }
        #endregion

        /// <summary>
        /// Lấy dữ liệu theo Bags có Bag Code trùng mã với bag nhập vào
        /// </summary>
        private void ibcode_bag_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adds lines from a bag code. The source warehouse must be chosen, because the
            // procedure at the end receives it.
            if (bteFromWH._choosed_id == -1) //Chọn kho trước khi tìm theo Code
            {
                MessageBox.Show("Hãy chọn kho trước khi lựa chọn theo code bag!.");
                return;
            }

            SqlCommand cmd;
            FBagtsCode fBagtsCode = new FBagtsCode();
            // The code is read before the dialog is disposed. A cancelled dialog is disposed in
            // the else branch without any query.
            if (fBagtsCode.ShowDialog() == DialogResult.OK)
            {
                string bagCode = fBagtsCode.tbCode.Text.Trim();
                fBagtsCode.Dispose();
                // Que_Bag_Cbo_s looks up the code; its first row supplies the buy and sell dates
                // checked below. No row means the code is unknown and nothing is added.
                DBRes.AddParam(new SqlParameter("@c_Code", SqlDbType.NVarChar, 100)).Value = bagCode;
                DBRes.Fill(ds, "Que_Bag_Cbo_s", "Que_Bag_Cbo_s");
                if (ds.Tables["Que_Bag_Cbo_s"].Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(fBagtsCode.tbCode.Text.Trim() + " Không tồn tại, hãy kiểm tra lại xem đúng chưa và phải phát sinh mua trước!.");
                    return;
                }
                //Kiem Tra da su dung xong(hoac chua) de ket luan mua hay khong?
                DateTime buyDate = DateTime.Now;//Ngày mua
                // Both dates default to now, so a missing buy or sell date never fails the checks
                // below.
                DateTime sellDate = DateTime.Now;//Ngày bán
                if (!NULL.Contains(ds.Tables["Que_Bag_Cbo_s"].Rows[0]["the_bag_date_buy"]))
                {
                    buyDate = Convert.ToDateTime(ds.Tables["Que_Bag_Cbo_s"].Rows[0]["the_bag_date_buy"]);
                }

                if (!NULL.Contains(ds.Tables["Que_Bag_Cbo_s"].Rows[0]["the_bag_date_sell"]))
                {
                    sellDate = Convert.ToDateTime(ds.Tables["Que_Bag_Cbo_s"].Rows[0]["the_bag_date_sell"]);
                }
                // Both checks compare with the current time, not with the order date, and Days
                // truncates toward zero. A buy date 12 hours ahead gives Days 0 and passes; only
                // one at least a full day ahead is rejected.
                if ((System.DateTime.Now - buyDate).Days < 0)
                {
                    System.Windows.Forms.MessageBox.Show("Cuộn chọn được có ngày mua lớn hơn ngày nghiệp vụ: " + string.Format("{0:dd/MM/yyyy}", buyDate));
                    return;
                }

                // In the same way, a sell date is rejected only when it lies at least a full day
                // before now. A sell date earlier today still passes.
                if ((sellDate - System.DateTime.Now).Days < 0)
                {
                    System.Windows.Forms.MessageBox.Show("Cuộn chọn được có ngày bán nhỏ hơn ngày nghiệp vụ: " + string.Format("{0:dd/MM/yyyy}", sellDate));
                    return;
                }

                // If lines already exist, the user must agree before the bag's lines are added to
                // them.
                if (ds.Tables[tMainTable].Rows.Count > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Phiếu này đã có chi tiết. Xác nhận lấy thêm dữ liệu từ Code Bag.", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The procedure receives the bag code, order number, user and source warehouse. On
                // success the form is marked changed and the grid reloaded.
                cmd = new SqlCommand("Stock_Doto_From_BagCode", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@c_Code", SqlDbType.NVarChar, 100).Value = bagCode;
                cmd.Parameters.Add("@ck_c_No", SqlDbType.NVarChar, 50).Value = full_id;
                cmd.Parameters.Add("@cus_user_id", SqlDbType.Int).Value = UserID; //Mã người nhập phiếu

                cmd.Parameters.Add("@ck_i_WarehouseID", SqlDbType.Int).Value = bteFromWH._choosed_id;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e2)
                {
                    cmd.Parameters.Clear(); cmd.Dispose();
                    PluginInterface.FormPlugin.SetOrShowErrMsg("Lỗi khi Lấy dữ liệu từ Code Bag: " + e2.Message);
                    return;
                }
                cmd.Parameters.Clear(); cmd.Dispose();
                IsDBChanged = true;
                LoadTable();
            }
            else
            {
                fBagtsCode.Dispose();
            }
        }

        /// <summary>
        /// Đọc từ Excel
        /// </summary>
        private void ibReadExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Excel import needs both warehouses. If the order already has lines, the user must
            // answer Yes to the prompt before the import dialog opens.
            if (bteFromWH._choosed_id == -1 || bteToWH._choosed_id == -1)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg("Hãy chọn Kho.");
                return;
            }
            if (ds.Tables[tMainTable].Rows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Phiếu này đã có chi tiết. Xác nhận cho xóa những chi tiết này để lấy thêm dữ liệu từ Excel.", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // FReadExcel gets the order number, order date, both warehouse ids, edit rights and
            // the connection, and does the import itself.
            FReadExcel fReadExcel = new FReadExcel();
            fReadExcel.full_id = full_id;
            fReadExcel.guilgee_date = deDate.DateTime;
            fReadExcel.from_warehouse_id = bteFromWH._choosed_id;
            fReadExcel.to_warehouse_id = bteToWH._choosed_id;
            fReadExcel.isEditable = this.isEditable;
            fReadExcel.Conn = Conn;
            fReadExcel.ShowDialog();
            // The grid is reloaded, and the form marked changed, only when the import dialog
            // reports that it wrote data.
            if (fReadExcel.IsDBChanged)
            {
                IsDBChanged = true;
                LoadTable();
            }
            fReadExcel.Dispose();
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Disposes the designer container, which holds the components created with it here: the
        /// bar manager and the grid context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires most events: Load and FormClosed, Save and Confirm clicks,
        /// toolbar items, grid double-click and the context menu. btnOk is the accept button and
        /// btnCancel, whose DialogResult is Cancel, is the cancel button. The bar manager docks its
        /// toolbar inside the detail tab. The line grid is read-only and uses cell multi-select,
        /// which OnCopy and the selection colouring depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manage));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.tbDesc = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTop = new DevExpress.XtraBars.Bar();
            this.ItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.ItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ibReadExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ibcode_bag = new DevExpress.XtraBars.BarButtonItem();
            this.barTopDock = new DevExpress.XtraBars.BarDockControl();
            this.barBottomDock = new DevExpress.XtraBars.BarDockControl();
            this.barLeftDock = new DevExpress.XtraBars.BarDockControl();
            this.barRightDock = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage_MainInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grdGridLines = new DevExpress.XtraGrid.GridControl();
            this.cmsGridLines = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_i_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_c_Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_Warehouse_Ordinary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_import_batch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FromDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.VirtualWH = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_Goods_c_Name_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_FromToWarehouseQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_c_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_OrderQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_f_OrderTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_c_Unit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_f_Quantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_f_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_f_CostUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_f_CostTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_f_Desc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_the_bag_date_sell = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.f_NumQty1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.f_NumQty10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Guile_c_Desc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Guile_c_NoName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tp_Accgj = new DevExpress.XtraTab.XtraTabPage();
            this.gc_accgj = new DevExpress.XtraGrid.GridControl();
            this.gv_accgj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btAccGJCapNhat = new DevExpress.XtraEditors.SimpleButton();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bteFromWH = new PluginInterface._btnEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.bteToWH = new PluginInterface._btnEdit();
            this.labelOrder = new DevExpress.XtraEditors.LabelControl();
            this.panelInfo = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabPage_MainInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridLines)).BeginInit();
            this.cmsGridLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tp_Accgj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_accgj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_accgj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnConfirm);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.label22);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 577);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(759, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirm.Location = new System.Drawing.Point(8, 8);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(108, 23);
            this.btnConfirm.TabIndex = 46;
            this.btnConfirm.Text = "Xác nhận (&F)";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(563, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Lưu (&V)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(660, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Hủy (&C)";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.Location = new System.Drawing.Point(131, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "Phiếu điều chuyển chưa chuyển duyệt";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Diễn giải (E)";
            // 
            // tbDesc
            // 
            this.tbDesc.EditValue = "";
            this.tbDesc.Location = new System.Drawing.Point(83, 6);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(613, 36);
            this.tbDesc.TabIndex = 9;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTop});
            this.barManager1.DockControls.Add(this.barTopDock);
            this.barManager1.DockControls.Add(this.barBottomDock);
            this.barManager1.DockControls.Add(this.barLeftDock);
            this.barManager1.DockControls.Add(this.barRightDock);
            this.barManager1.Form = this.xtraTabPage_MainInfo;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ItemAdd,
            this.ItemUpdate,
            this.ItemDelete,
            this.ibcode_bag,
            this.ibReadExcel});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 13;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.ShowFullMenus = true;
            // 
            // barTop
            // 
            this.barTop.BarName = "Tools";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatSize = new System.Drawing.Size(0, 40);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.ItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.ItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.ibReadExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.ibcode_bag)});
            this.barTop.OptionsBar.AllowQuickCustomization = false;
            this.barTop.OptionsBar.DisableClose = true;
            this.barTop.OptionsBar.DisableCustomization = true;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Tools";
            // 
            // ItemAdd
            // 
            this.ItemAdd.Caption = "Thêm Mới";
            this.ItemAdd.Id = 0;
            this.ItemAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.ItemAdd.Name = "ItemAdd";
            this.ItemAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemAdd_ItemClick);
            // 
            // ItemUpdate
            // 
            this.ItemUpdate.Caption = "Sửa";
            this.ItemUpdate.Id = 1;
            this.ItemUpdate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.ItemUpdate.Name = "ItemUpdate";
            this.ItemUpdate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemUpdate_ItemClick);
            // 
            // ItemDelete
            // 
            this.ItemDelete.Caption = "Xóa";
            this.ItemDelete.Id = 2;
            this.ItemDelete.Name = "ItemDelete";
            this.ItemDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemDelete_ItemClick);
            // 
            // ibReadExcel
            // 
            this.ibReadExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ibReadExcel.Caption = "Đọc từ Excel";
            this.ibReadExcel.Id = 12;
            this.ibReadExcel.Name = "ibReadExcel";
            this.ibReadExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ibReadExcel_ItemClick);
            // 
            // ibcode_bag
            // 
            this.ibcode_bag.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ibcode_bag.Caption = "Mã Kiện";
            this.ibcode_bag.Id = 11;
            this.ibcode_bag.Name = "ibcode_bag";
            this.ibcode_bag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ibcode_bag_ItemClick);
            // 
            // barTopDock
            // 
            this.barTopDock.CausesValidation = false;
            this.barTopDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTopDock.Location = new System.Drawing.Point(0, 0);
            this.barTopDock.Size = new System.Drawing.Size(753, 22);
            // 
            // barBottomDock
            // 
            this.barBottomDock.CausesValidation = false;
            this.barBottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barBottomDock.Location = new System.Drawing.Point(0, 488);
            this.barBottomDock.Size = new System.Drawing.Size(753, 0);
            // 
            // barLeftDock
            // 
            this.barLeftDock.CausesValidation = false;
            this.barLeftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeftDock.Location = new System.Drawing.Point(0, 22);
            this.barLeftDock.Size = new System.Drawing.Size(0, 466);
            // 
            // barRightDock
            // 
            this.barRightDock.CausesValidation = false;
            this.barRightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.barRightDock.Location = new System.Drawing.Point(753, 22);
            this.barRightDock.Size = new System.Drawing.Size(0, 466);
            // 
            // xtraTabPage_MainInfo
            // 
            this.xtraTabPage_MainInfo.Controls.Add(this.grdGridLines);
            this.xtraTabPage_MainInfo.Controls.Add(this.panel1);
            this.xtraTabPage_MainInfo.Controls.Add(this.barLeftDock);
            this.xtraTabPage_MainInfo.Controls.Add(this.barRightDock);
            this.xtraTabPage_MainInfo.Controls.Add(this.barBottomDock);
            this.xtraTabPage_MainInfo.Controls.Add(this.barTopDock);
            this.xtraTabPage_MainInfo.Name = "xtraTabPage_MainInfo";
            this.xtraTabPage_MainInfo.Size = new System.Drawing.Size(753, 488);
            this.xtraTabPage_MainInfo.Text = "Chi tiết phiếu";
            // 
            // grdGridLines
            // 
            this.grdGridLines.ContextMenuStrip = this.cmsGridLines;
            this.grdGridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGridLines.Location = new System.Drawing.Point(0, 22);
            this.grdGridLines.MainView = this.gvGridLines;
            this.grdGridLines.Name = "grdGridLines";
            this.grdGridLines.Size = new System.Drawing.Size(753, 415);
            this.grdGridLines.TabIndex = 13;
            this.grdGridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.grdGridLines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdGridLines_MouseDoubleClick);
            // 
            // cmsGridLines
            // 
            this.cmsGridLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditLine,
            this.mnuDeleteLine});
            this.cmsGridLines.Name = "cmsGridLines";
            this.cmsGridLines.Size = new System.Drawing.Size(109, 48);
            // 
            // mnuEditLine
            // 
            this.mnuEditLine.Name = "mnuEditLine";
            this.mnuEditLine.Size = new System.Drawing.Size(108, 22);
            this.mnuEditLine.Text = "Sửa";
            this.mnuEditLine.Click += new System.EventHandler(this.mnuEditLine_Click);
            // 
            // mnuDeleteLine
            // 
            this.mnuDeleteLine.Name = "mnuDeleteLine";
            this.mnuDeleteLine.Size = new System.Drawing.Size(108, 22);
            this.mnuDeleteLine.Text = "Xóa";
            this.mnuDeleteLine.Click += new System.EventHandler(this.mnuDeleteLine_Click);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand4,
            this.gridBand5,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.Guile_i_ID,
            this.Guile_c_Code,
            this.Guile_Warehouse_Ordinary,
            this.Guile_import_batch,
            this.FromDate,
            this.VirtualWH,
            this.Guile_Goods_c_Name_id,
            this.Guile_FromToWarehouseQuantity,
            this.Guile_c_Name,
            this.f_OrderQuantity,
            this.Guile_f_OrderTotal,
            this.Guile_c_Unit,
            this.Guile_f_Quantity,
            this.Guile_f_Total,
            this.Guile_f_CostUnit,
            this.Guile_f_CostTotal,
            this.Guile_c_Desc,
            this.Guile_c_NoName,
            this.Guile_f_Desc,
            this.Guile_the_bag_date_sell,
            this.f_NumQty1,
            this.f_NumQty2,
            this.f_NumQty3,
            this.f_NumQty4,
            this.f_NumQty5,
            this.f_NumQty6,
            this.f_NumQty7,
            this.f_NumQty8,
            this.f_NumQty9,
            this.f_NumQty10});
            this.gvGridLines.GridControl = this.grdGridLines;
            this.gvGridLines.Name = "gvGridLines";
            this.gvGridLines.OptionsBehavior.Editable = false;
            this.gvGridLines.OptionsPrint.AutoWidth = false;
            this.gvGridLines.OptionsSelection.MultiSelect = true;
            this.gvGridLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines.OptionsView.ShowFooter = true;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.Guile_i_ID);
            this.gridBand1.Columns.Add(this.Guile_c_Code);
            this.gridBand1.Columns.Add(this.Guile_Warehouse_Ordinary);
            this.gridBand1.Columns.Add(this.Guile_import_batch);
            this.gridBand1.Columns.Add(this.FromDate);
            this.gridBand1.Columns.Add(this.VirtualWH);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 575;
            // 
            // Guile_i_ID
            // 
            this.Guile_i_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_i_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_i_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_i_ID.Caption = "ID";
            this.Guile_i_ID.FieldName = "Guile_i_ID";
            this.Guile_i_ID.Name = "Guile_i_ID";
            this.Guile_i_ID.Visible = true;
            this.Guile_i_ID.Width = 100;
            // 
            // Guile_c_Code
            // 
            this.Guile_c_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_c_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_c_Code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_c_Code.Caption = "Barcode";
            this.Guile_c_Code.FieldName = "Guile_c_Code";
            this.Guile_c_Code.Name = "Guile_c_Code";
            this.Guile_c_Code.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Guile_c_Code", "{0:n0} Dòng")});
            this.Guile_c_Code.Visible = true;
            this.Guile_c_Code.Width = 100;
            // 
            // Guile_Warehouse_Ordinary
            // 
            this.Guile_Warehouse_Ordinary.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_Warehouse_Ordinary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_Warehouse_Ordinary.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_Warehouse_Ordinary.Caption = "OrdinaryW";
            this.Guile_Warehouse_Ordinary.FieldName = "Guile_Warehouse_Ordinary";
            this.Guile_Warehouse_Ordinary.Name = "Guile_Warehouse_Ordinary";
            this.Guile_Warehouse_Ordinary.Visible = true;
            this.Guile_Warehouse_Ordinary.Width = 100;
            // 
            // Guile_import_batch
            // 
            this.Guile_import_batch.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_import_batch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_import_batch.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_import_batch.Caption = "Batch";
            this.Guile_import_batch.FieldName = "c_Name";
            this.Guile_import_batch.Name = "Guile_import_batch";
            this.Guile_import_batch.Visible = true;
            this.Guile_import_batch.Width = 150;
            // 
            // FromDate
            // 
            this.FromDate.AppearanceHeader.Options.UseTextOptions = true;
            this.FromDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FromDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FromDate.Caption = "Ngày SX";
            this.FromDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.FromDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FromDate.FieldName = "f_fromdate";
            this.FromDate.Name = "FromDate";
            this.FromDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_fromdate", "dd/MM/yyyy")});
            this.FromDate.Visible = true;
            // 
            // VirtualWH
            // 
            this.VirtualWH.AppearanceHeader.Options.UseTextOptions = true;
            this.VirtualWH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VirtualWH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.VirtualWH.Caption = "Virtual W";
            this.VirtualWH.FieldName = "f_VirtualW";
            this.VirtualWH.Name = "VirtualWH";
            this.VirtualWH.Visible = true;
            this.VirtualWH.Width = 50;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand4.Caption = "Sản phẩm - Quản lý";
            this.gridBand4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand7});
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 355;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Nhập liệu";
            this.gridBand3.Columns.Add(this.Guile_Goods_c_Name_id);
            this.gridBand3.Columns.Add(this.Guile_FromToWarehouseQuantity);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 180;
            // 
            // Guile_Goods_c_Name_id
            // 
            this.Guile_Goods_c_Name_id.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_Goods_c_Name_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_Goods_c_Name_id.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_Goods_c_Name_id.Caption = "Sản phẩm";
            this.Guile_Goods_c_Name_id.DisplayFormat.FormatString = "n0";
            this.Guile_Goods_c_Name_id.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_Goods_c_Name_id.FieldName = "Guile_Goods_c_Name_id";
            this.Guile_Goods_c_Name_id.Name = "Guile_Goods_c_Name_id";
            this.Guile_Goods_c_Name_id.Visible = true;
            this.Guile_Goods_c_Name_id.Width = 80;
            // 
            // Guile_FromToWarehouseQuantity
            // 
            this.Guile_FromToWarehouseQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_FromToWarehouseQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_FromToWarehouseQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_FromToWarehouseQuantity.Caption = "Số lượng";
            this.Guile_FromToWarehouseQuantity.DisplayFormat.FormatString = "n0";
            this.Guile_FromToWarehouseQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_FromToWarehouseQuantity.FieldName = "Guile_FromToWarehouseQuantity";
            this.Guile_FromToWarehouseQuantity.Name = "Guile_FromToWarehouseQuantity";
            this.Guile_FromToWarehouseQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Guile_FromToWarehouseQuantity", "n0")});
            this.Guile_FromToWarehouseQuantity.Visible = true;
            this.Guile_FromToWarehouseQuantity.Width = 100;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand7.Caption = "Số lượng Bag/Roll";
            this.gridBand7.Columns.Add(this.Guile_c_Name);
            this.gridBand7.Columns.Add(this.f_OrderQuantity);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 175;
            // 
            // Guile_c_Name
            // 
            this.Guile_c_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_c_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_c_Name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_c_Name.Caption = "Tên";
            this.Guile_c_Name.DisplayFormat.FormatString = "n0";
            this.Guile_c_Name.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_c_Name.FieldName = "Guile_c_Name";
            this.Guile_c_Name.Name = "Guile_c_Name";
            this.Guile_c_Name.Visible = true;
            // 
            // f_OrderQuantity
            // 
            this.f_OrderQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.f_OrderQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_OrderQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_OrderQuantity.Caption = "Số lượng";
            this.f_OrderQuantity.DisplayFormat.FormatString = "n0";
            this.f_OrderQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.f_OrderQuantity.FieldName = "f_OrderQuantity";
            this.f_OrderQuantity.Name = "f_OrderQuantity";
            this.f_OrderQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_OrderQuantity", "n0")});
            this.f_OrderQuantity.Visible = true;
            this.f_OrderQuantity.Width = 100;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Mét";
            this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand6});
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 2;
            this.gridBand5.Width = 500;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "ĐVT: Mét";
            this.gridBand2.Columns.Add(this.Guile_f_OrderTotal);
            this.gridBand2.Columns.Add(this.Guile_c_Unit);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 180;
            // 
            // Guile_f_OrderTotal
            // 
            this.Guile_f_OrderTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_OrderTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_OrderTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_OrderTotal.Caption = "ĐVT: Mét";
            this.Guile_f_OrderTotal.DisplayFormat.FormatString = "n0";
            this.Guile_f_OrderTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_f_OrderTotal.FieldName = "Guile_f_OrderTotal";
            this.Guile_f_OrderTotal.Name = "Guile_f_OrderTotal";
            this.Guile_f_OrderTotal.Visible = true;
            this.Guile_f_OrderTotal.Width = 80;
            // 
            // Guile_c_Unit
            // 
            this.Guile_c_Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_c_Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_c_Unit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_c_Unit.Caption = "Số lượng";
            this.Guile_c_Unit.DisplayFormat.FormatString = "n0";
            this.Guile_c_Unit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_c_Unit.FieldName = "Guile_c_Unit";
            this.Guile_c_Unit.Name = "Guile_c_Unit";
            this.Guile_c_Unit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Guile_c_Unit", "n0")});
            this.Guile_c_Unit.Visible = true;
            this.Guile_c_Unit.Width = 100;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "Sản phẩm";
            this.gridBand6.Columns.Add(this.Guile_f_Quantity);
            this.gridBand6.Columns.Add(this.Guile_f_Total);
            this.gridBand6.Columns.Add(this.Guile_f_CostUnit);
            this.gridBand6.Columns.Add(this.Guile_f_CostTotal);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 320;
            // 
            // Guile_f_Quantity
            // 
            this.Guile_f_Quantity.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_Quantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_Quantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_Quantity.Caption = "Sản phẩm";
            this.Guile_f_Quantity.DisplayFormat.FormatString = "n0";
            this.Guile_f_Quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_f_Quantity.FieldName = "f_Quantity";
            this.Guile_f_Quantity.Name = "Guile_f_Quantity";
            this.Guile_f_Quantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_Quantity", "n0")});
            this.Guile_f_Quantity.Visible = true;
            this.Guile_f_Quantity.Width = 80;
            // 
            // Guile_f_Total
            // 
            this.Guile_f_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_Total.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_Total.Caption = "Số lượng";
            this.Guile_f_Total.DisplayFormat.FormatString = "n0";
            this.Guile_f_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_f_Total.FieldName = "f_Total";
            this.Guile_f_Total.Name = "Guile_f_Total";
            this.Guile_f_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_Total", "n0")});
            this.Guile_f_Total.Visible = true;
            this.Guile_f_Total.Width = 100;
            // 
            // Guile_f_CostUnit
            // 
            this.Guile_f_CostUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_CostUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_CostUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_CostUnit.Caption = "Giá vốn";
            this.Guile_f_CostUnit.DisplayFormat.FormatString = "n0";
            this.Guile_f_CostUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_f_CostUnit.FieldName = "f_CostUnit";
            this.Guile_f_CostUnit.Name = "Guile_f_CostUnit";
            this.Guile_f_CostUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_CostUnit", "n0")});
            this.Guile_f_CostUnit.ToolTip = "Giá vốn đơn vị";
            this.Guile_f_CostUnit.Visible = true;
            this.Guile_f_CostUnit.Width = 100;
            // 
            // Guile_f_CostTotal
            // 
            this.Guile_f_CostTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_CostTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_CostTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_CostTotal.Caption = "Tiền vốn";
            this.Guile_f_CostTotal.DisplayFormat.FormatString = "n2";
            this.Guile_f_CostTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_f_CostTotal.FieldName = "f_CostTotal";
            this.Guile_f_CostTotal.Name = "Guile_f_CostTotal";
            this.Guile_f_CostTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "f_CostTotal", "{0:n0}", "Total")});
            this.Guile_f_CostTotal.Visible = true;
            this.Guile_f_CostTotal.Width = 40;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Columns.Add(this.Guile_f_Desc);
            this.gridBand8.Columns.Add(this.Guile_the_bag_date_sell);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 3;
            this.gridBand8.Width = 175;
            // 
            // Guile_f_Desc
            // 
            this.Guile_f_Desc.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_f_Desc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_f_Desc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_f_Desc.Caption = "Ghi chú";
            this.Guile_f_Desc.FieldName = "f_Desc";
            this.Guile_f_Desc.Name = "Guile_f_Desc";
            this.Guile_f_Desc.Visible = true;
            this.Guile_f_Desc.Width = 100;
            // 
            // Guile_the_bag_date_sell
            // 
            this.Guile_the_bag_date_sell.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_the_bag_date_sell.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_the_bag_date_sell.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_the_bag_date_sell.Caption = "Cột 1";
            this.Guile_the_bag_date_sell.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Guile_the_bag_date_sell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Guile_the_bag_date_sell.FieldName = "the_bag_date_sell";
            this.Guile_the_bag_date_sell.Name = "Guile_the_bag_date_sell";
            this.Guile_the_bag_date_sell.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand9.Caption = "Kho tự do";
            this.gridBand9.Columns.Add(this.f_NumQty1);
            this.gridBand9.Columns.Add(this.f_NumQty2);
            this.gridBand9.Columns.Add(this.f_NumQty3);
            this.gridBand9.Columns.Add(this.f_NumQty4);
            this.gridBand9.Columns.Add(this.f_NumQty5);
            this.gridBand9.Columns.Add(this.f_NumQty6);
            this.gridBand9.Columns.Add(this.f_NumQty7);
            this.gridBand9.Columns.Add(this.f_NumQty8);
            this.gridBand9.Columns.Add(this.f_NumQty9);
            this.gridBand9.Columns.Add(this.f_NumQty10);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 4;
            this.gridBand9.Width = 800;
            // 
            // f_NumQty1
            // 
            this.f_NumQty1.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty1.Caption = "f_NumQty1";
            this.f_NumQty1.FieldName = "f_NumQty1";
            this.f_NumQty1.Name = "f_NumQty1";
            this.f_NumQty1.Visible = true;
            this.f_NumQty1.Width = 80;
            // 
            // f_NumQty2
            // 
            this.f_NumQty2.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty2.Caption = "f_NumQty2";
            this.f_NumQty2.FieldName = "f_NumQty2";
            this.f_NumQty2.Name = "f_NumQty2";
            this.f_NumQty2.Visible = true;
            this.f_NumQty2.Width = 80;
            // 
            // f_NumQty3
            // 
            this.f_NumQty3.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty3.Caption = "f_NumQty3";
            this.f_NumQty3.FieldName = "f_NumQty3";
            this.f_NumQty3.Name = "f_NumQty3";
            this.f_NumQty3.Visible = true;
            this.f_NumQty3.Width = 80;
            // 
            // f_NumQty4
            // 
            this.f_NumQty4.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty4.Caption = "f_NumQty4";
            this.f_NumQty4.FieldName = "f_NumQty4";
            this.f_NumQty4.Name = "f_NumQty4";
            this.f_NumQty4.Visible = true;
            this.f_NumQty4.Width = 80;
            // 
            // f_NumQty5
            // 
            this.f_NumQty5.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty5.Caption = "f_NumQty5";
            this.f_NumQty5.FieldName = "f_NumQty5";
            this.f_NumQty5.Name = "f_NumQty5";
            this.f_NumQty5.Visible = true;
            this.f_NumQty5.Width = 80;
            // 
            // f_NumQty6
            // 
            this.f_NumQty6.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty6.Caption = "f_NumQty6";
            this.f_NumQty6.FieldName = "f_NumQty6";
            this.f_NumQty6.Name = "f_NumQty6";
            this.f_NumQty6.Visible = true;
            this.f_NumQty6.Width = 80;
            // 
            // f_NumQty7
            // 
            this.f_NumQty7.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty7.Caption = "f_NumQty7";
            this.f_NumQty7.FieldName = "f_NumQty7";
            this.f_NumQty7.Name = "f_NumQty7";
            this.f_NumQty7.Visible = true;
            this.f_NumQty7.Width = 80;
            // 
            // f_NumQty8
            // 
            this.f_NumQty8.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty8.Caption = "f_NumQty8";
            this.f_NumQty8.FieldName = "f_NumQty8";
            this.f_NumQty8.Name = "f_NumQty8";
            this.f_NumQty8.Visible = true;
            this.f_NumQty8.Width = 80;
            // 
            // f_NumQty9
            // 
            this.f_NumQty9.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty9.Caption = "f_NumQty9";
            this.f_NumQty9.FieldName = "f_NumQty9";
            this.f_NumQty9.Name = "f_NumQty9";
            this.f_NumQty9.Visible = true;
            this.f_NumQty9.Width = 80;
            // 
            // f_NumQty10
            // 
            this.f_NumQty10.AppearanceHeader.Options.UseTextOptions = true;
            this.f_NumQty10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.f_NumQty10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.f_NumQty10.Caption = "f_NumQty10";
            this.f_NumQty10.FieldName = "f_NumQty10";
            this.f_NumQty10.Name = "f_NumQty10";
            this.f_NumQty10.Visible = true;
            this.f_NumQty10.Width = 80;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.Guile_c_Desc);
            this.gridBand10.Columns.Add(this.Guile_c_NoName);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 5;
            this.gridBand10.Width = 250;
            // 
            // Guile_c_Desc
            // 
            this.Guile_c_Desc.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_c_Desc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_c_Desc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_c_Desc.Caption = "Diễn giải";
            this.Guile_c_Desc.FieldName = "c_Desc";
            this.Guile_c_Desc.Name = "Guile_c_Desc";
            this.Guile_c_Desc.Visible = true;
            this.Guile_c_Desc.Width = 150;
            // 
            // Guile_c_NoName
            // 
            this.Guile_c_NoName.AppearanceHeader.Options.UseTextOptions = true;
            this.Guile_c_NoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Guile_c_NoName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Guile_c_NoName.Caption = "Sếp";
            this.Guile_c_NoName.FieldName = "c_NoName";
            this.Guile_c_NoName.Name = "Guile_c_NoName";
            this.Guile_c_NoName.Visible = true;
            this.Guile_c_NoName.Width = 100;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbDesc);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 437);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 51);
            this.panel1.TabIndex = 18;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 61);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_MainInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(759, 516);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_MainInfo,
            this.tp_Accgj});
            // 
            // tp_Accgj
            // 
            this.tp_Accgj.Controls.Add(this.gc_accgj);
            this.tp_Accgj.Controls.Add(this.panel2);
            this.tp_Accgj.Name = "tp_Accgj";
            this.tp_Accgj.Size = new System.Drawing.Size(753, 488);
            this.tp_Accgj.Text = "Chứng từ kế toán";
            // 
            // gc_accgj
            // 
            this.gc_accgj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_accgj.Location = new System.Drawing.Point(0, 0);
            this.gc_accgj.MainView = this.gv_accgj;
            this.gc_accgj.MenuManager = this.barManager1;
            this.gc_accgj.Name = "gc_accgj";
            this.gc_accgj.Size = new System.Drawing.Size(753, 452);
            this.gc_accgj.TabIndex = 65;
            this.gc_accgj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_accgj});
            // 
            // gv_accgj
            // 
            this.gv_accgj.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gv_accgj.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_accgj.ColumnPanelRowHeight = 35;
            this.gv_accgj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvColumn2,
            this.gvColumn5,
            this.gvColumn4,
            this.gvColumn3,
            this.gvColumn11,
            this.gvColumn6,
            this.gvColumn7,
            this.gvColumn8,
            this.gvColumn10});
            this.gv_accgj.GridControl = this.gc_accgj;
            this.gv_accgj.Name = "gv_accgj";
            this.gv_accgj.OptionsBehavior.Editable = false;
            this.gv_accgj.OptionsLayout.Columns.StoreAllOptions = true;
            this.gv_accgj.OptionsLayout.Columns.StoreAppearance = true;
            this.gv_accgj.OptionsLayout.StoreAllOptions = true;
            this.gv_accgj.OptionsLayout.StoreAppearance = true;
            this.gv_accgj.OptionsMenu.EnableColumnMenu = false;
            this.gv_accgj.OptionsMenu.EnableFooterMenu = false;
            this.gv_accgj.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_accgj.OptionsSelection.MultiSelect = true;
            this.gv_accgj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_accgj.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gv_accgj.OptionsView.ColumnAutoWidth = false;
            this.gv_accgj.OptionsView.EnableAppearanceOddRow = true;
            this.gv_accgj.OptionsView.ShowFooter = true;
            this.gv_accgj.OptionsView.ShowGroupPanel = false;
            // 
            // gvColumn2
            // 
            this.gvColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn2.Caption = "ID";
            this.gvColumn2.FieldName = "i_id";
            this.gvColumn2.Name = "gvColumn2";
            this.gvColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "i_id", "Total {0:n0}", "")});
            this.gvColumn2.Visible = true;
            this.gvColumn2.VisibleIndex = 0;
            this.gvColumn2.Width = 60;
            // 
            // gvColumn5
            // 
            this.gvColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn5.Caption = "Diễn giải";
            this.gvColumn5.FieldName = "c_Desc";
            this.gvColumn5.Name = "gvColumn5";
            this.gvColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn5.Visible = true;
            this.gvColumn5.VisibleIndex = 1;
            this.gvColumn5.Width = 300;
            // 
            // gvColumn4
            // 
            this.gvColumn4.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvColumn4.AppearanceCell.Options.UseBackColor = true;
            this.gvColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn4.Caption = "f_DebitValue";
            this.gvColumn4.DisplayFormat.FormatString = "c0";
            this.gvColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvColumn4.FieldName = "f_DebitValue";
            this.gvColumn4.Name = "gvColumn4";
            this.gvColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_DebitValue", "n0", "")});
            this.gvColumn4.Visible = true;
            this.gvColumn4.VisibleIndex = 2;
            this.gvColumn4.Width = 100;
            // 
            // gvColumn3
            // 
            this.gvColumn3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvColumn3.AppearanceCell.Options.UseBackColor = true;
            this.gvColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn3.Caption = "f_CreValue";
            this.gvColumn3.DisplayFormat.FormatString = "c0";
            this.gvColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvColumn3.FieldName = "f_CreValue";
            this.gvColumn3.Name = "gvColumn3";
            this.gvColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_CreValue", "n0", "")});
            this.gvColumn3.Visible = true;
            this.gvColumn3.VisibleIndex = 3;
            this.gvColumn3.Width = 100;
            // 
            // gvColumn11
            // 
            this.gvColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn11.Caption = "f_No";
            this.gvColumn11.DisplayFormat.FormatString = "c0";
            this.gvColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvColumn11.FieldName = "f_No";
            this.gvColumn11.Name = "gvColumn11";
            this.gvColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_No", "n0", "")});
            this.gvColumn11.Visible = true;
            this.gvColumn11.VisibleIndex = 4;
            this.gvColumn11.Width = 100;
            // 
            // gvColumn6
            // 
            this.gvColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn6.Caption = "c_NoFinance";
            this.gvColumn6.FieldName = "c_NoFinance";
            this.gvColumn6.Name = "gvColumn6";
            this.gvColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn6.Visible = true;
            this.gvColumn6.VisibleIndex = 5;
            this.gvColumn6.Width = 60;
            // 
            // gvColumn7
            // 
            this.gvColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn7.Caption = "c4";
            this.gvColumn7.FieldName = "c4";
            this.gvColumn7.Name = "gvColumn7";
            this.gvColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn7.Visible = true;
            this.gvColumn7.VisibleIndex = 6;
            this.gvColumn7.Width = 100;
            // 
            // gvColumn8
            // 
            this.gvColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn8.Caption = "c5";
            this.gvColumn8.FieldName = "c5";
            this.gvColumn8.Name = "gvColumn8";
            this.gvColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn8.Visible = true;
            this.gvColumn8.VisibleIndex = 7;
            this.gvColumn8.Width = 100;
            // 
            // gvColumn10
            // 
            this.gvColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gvColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvColumn10.Caption = "Sếp";
            this.gvColumn10.FieldName = "c_NoName";
            this.gvColumn10.Name = "gvColumn10";
            this.gvColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvColumn10.Visible = true;
            this.gvColumn10.VisibleIndex = 8;
            this.gvColumn10.Width = 100;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Controls.Add(this.simpleButton2);
            this.panel2.Controls.Add(this.btAccGJCapNhat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 452);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(753, 36);
            this.panel2.TabIndex = 66;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(7, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(174, 23);
            this.simpleButton2.TabIndex = 51;
            this.simpleButton2.Text = "Tạo chứng từ kế toán";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btAccGJCapNhat
            // 
            this.btAccGJCapNhat.Image = ((System.Drawing.Image)(resources.GetObject("btAccGJCapNhat.Image")));
            this.btAccGJCapNhat.Location = new System.Drawing.Point(187, 6);
            this.btAccGJCapNhat.Name = "btAccGJCapNhat";
            this.btAccGJCapNhat.Size = new System.Drawing.Size(174, 23);
            this.btAccGJCapNhat.TabIndex = 50;
            this.btAccGJCapNhat.Text = "Mở chứng từ kế toán";
            this.btAccGJCapNhat.Click += new System.EventHandler(this.btAccGJCapNhat_Click);
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(131, 31);
            this.deDate.MenuManager = this.barManager1;
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDate.Size = new System.Drawing.Size(116, 20);
            this.deDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(263, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "Nơi chuyển";
            // 
            // bteFromWH
            // 
            this.bteFromWH._choosed_id = -1;
            this.bteFromWH._moduleName = "";
            this.bteFromWH._sSQL = "";
            this.bteFromWH._sViewValue = "";
            this.bteFromWH._user_id = -1;
            this.bteFromWH.IsForBarcode = false;
            this.bteFromWH.Location = new System.Drawing.Point(314, 9);
            this.bteFromWH.MenuManager = this.barManager1;
            this.bteFromWH.Name = "bteFromWH";
            this.bteFromWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.bteFromWH.Properties.NullText = "";
            this.bteFromWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteFromWH.Properties.ShowHeader = false;
            this.bteFromWH.Size = new System.Drawing.Size(181, 20);
            this.bteFromWH.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "Kho chuyển hàng (V)";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(131, 9);
            this.tbCode.MenuManager = this.barManager1;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbCode.Properties.Appearance.Options.UseFont = true;
            this.tbCode.Properties.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(116, 20);
            this.tbCode.TabIndex = 0;
            this.tbCode.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(266, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Nơi nhận";
            // 
            // bteToWH
            // 
            this.bteToWH._choosed_id = -1;
            this.bteToWH._moduleName = "";
            this.bteToWH._sSQL = "";
            this.bteToWH._sViewValue = "";
            this.bteToWH._user_id = -1;
            this.bteToWH.IsForBarcode = false;
            this.bteToWH.Location = new System.Drawing.Point(314, 31);
            this.bteToWH.MenuManager = this.barManager1;
            this.bteToWH.Name = "bteToWH";
            this.bteToWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.bteToWH.Properties.NullText = "";
            this.bteToWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteToWH.Properties.ShowHeader = false;
            this.bteToWH.Size = new System.Drawing.Size(181, 20);
            this.bteToWH.TabIndex = 3;
            // 
            // labelOrder
            // 
            this.labelOrder.Location = new System.Drawing.Point(14, 34);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(111, 13);
            this.labelOrder.TabIndex = 8;
            this.labelOrder.Text = "Đơn hàng (điều chuyển)";
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.tbCode);
            this.panelInfo.Controls.Add(this.labelControl4);
            this.panelInfo.Controls.Add(this.bteToWH);
            this.panelInfo.Controls.Add(this.labelOrder);
            this.panelInfo.Controls.Add(this.deDate);
            this.panelInfo.Controls.Add(this.labelControl1);
            this.panelInfo.Controls.Add(this.bteFromWH);
            this.panelInfo.Controls.Add(this.labelControl3);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(759, 61);
            this.panelInfo.TabIndex = 82;
            // 
            // Manage
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(759, 616);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.Name = "Manage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manage_FormClosed);
            this.Load += new System.EventHandler(this.Manage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabPage_MainInfo.ResumeLayout(false);
            this.xtraTabPage_MainInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridLines)).EndInit();
            this.cmsGridLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tp_Accgj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_accgj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_accgj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
