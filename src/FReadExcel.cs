/*
 * Lets the user pick an .xls workbook, load one named sheet into a grid, and post each row to the
 * database as a stock move on a background thread. The view button fills the "ExelData" table in
 * dsExcel and appends an EMessage column. The submit button disables input and starts
 * backgroundWorker1, whose DoWork runs UploadExcel over that same table. UploadExcel runs one
 * initial command, then for each row with a valid code and quantity runs a lookup and a move
 * command inside that row's own transaction, and writes validation errors into EMessage. When the
 * worker finishes, the form either filters the grid to the failed rows or closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using PluginInterface;

namespace Sto_Move_Belletra
{
    public partial class FReadExcel : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Set on any close attempt; RunWorkerCompleted reads it to set DialogResult to Cancel when
        /// nothing was written.
        /// </summary>
        bool formClosed;
        /// <summary>
        /// Polled by UploadExcel between steps and raised by FormClosing, so a close request stops
        /// the loop at its next check; it is cleared again in RunWorkerCompleted.
        /// </summary>
        bool backgroundWorker1CancelPending;
        /// <summary>
        /// Reset at each submit; once true, completion shows the failed rows instead of closing
        /// with OK.
        /// </summary>
        bool bExistnotCorrect; //Oruulahad bas zov bga nestei eseh.
        
        /// <summary>
        /// Holds the loaded sheet as "ExelData" and the "dobuur" table that the per-row lookup
        /// fills during upload.
        /// </summary>
        DataSet dsExcel = new DataSet();
        string sSheetName = string.Empty;

        /// <summary>
        /// Path picked in the browse dialog; while it is empty, viewing is refused.
        /// </summary>
        string excelfile = string.Empty;

        public string full_id=string.Empty;
        public DateTime systemdate = DateTime.Now;
        /// <summary>
        /// Both stay -1 unless the caller sets them; they are passed unchanged as move parameters.
        /// </summary>
        public int from_warehouse_id = -1;
        public int to_warehouse_id = -1;
        public DateTime guilgee_date = DateTime.Now;

        public FReadExcel()
        {
            InitializeComponent();

            btnBrowse.Image = (Image)PluginInterface._static.rm.GetObject("Info20x20");
            btnViewExcel.Image = (Image)PluginInterface._static.rm.GetObject("Print16x16");
            btnSubmit.Image = (Image)PluginInterface._static.rm.GetObject("Print16x16");
            btnPrint.Image = (Image)PluginInterface._static.rm.GetObject("Zoom16x16");
        }

        private void FReadExcel_Load(object sender, EventArgs e)
        {
            // isEditable from the base form decides whether submitting is allowed at all.
            btnSubmit.Enabled = isEditable;
        }

        void FReadExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClosed = true;
            // A close with OK is never blocked; otherwise, while the worker is busy, the close is
            // refused and the cancel flag is raised so the worker stops at its next check.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
                if (backgroundWorker1.IsBusy)
                {
                    backgroundWorker1CancelPending = true;
                    this.DialogResult = DialogResult.None;
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Browse potog duudagdhad gargah tsonh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            // Only .xls files match, which fits the Jet 4.0 provider and the Excel 8.0 setting
            // used when reading.
            dlg.Filter = "Excel Files|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                excelfile = dlg.FileName;
                tbExcelPath.Text = excelfile;
            }
        }

        /// <summary>
        /// Excel file over oruulj hurvuulj ireh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewExcel_Click(object sender, EventArgs e)
        {
            if (excelfile == string.Empty)
            {
                SetOrShowErrMsg("Excel oruulna uu!");
                return;
            }

            // The sheet name loses any "]" so it cannot end the bracketed table name early, and
            // "$" is appended to address the whole worksheet.
            sSheetName = this.tbSheetName.Text.Trim();

            // IMEX=1 makes the provider read mixed-type columns as text.
            OleDbConnection excelConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=""Excel 8.0;IMEX=1;"";data source=" + excelfile + StringLookup.bu(1194150949));
            OleDbCommand cmdOleDB = new OleDbCommand("SELECT * FROM [" + sSheetName.Replace("]", string.Empty) + "$]", excelConnection);
            OleDbDataAdapter adapterOleDB = new OleDbDataAdapter(cmdOleDB);

            // The previous table is dropped so that loading again replaces the rows instead of
            // appending to them.
            if (dsExcel.Tables.Contains("ExelData"))
                dsExcel.Tables.Remove("ExelData");

            try
            {
                excelConnection.Open();
                adapterOleDB.Fill(dsExcel, "ExelData");
            }
            catch (Exception ex)
            {
                // On failure dsExcel has no "ExelData" table, so a later submit reports that no
                // Excel was loaded.
                excelConnection.Dispose();
                SetOrShowErrMsg(ex.Message);
                return;
            }

            cmdOleDB.Dispose();
            adapterOleDB.Dispose();
            excelConnection.Dispose();

            // EMessage must stay the last column, because UploadExcel writes errors by the index
            // Columns.Count - 1.
            dsExcel.Tables["ExelData"].Columns.Add("EMessage", typeof(string));
            dsExcel.Tables["ExelData"].Columns["EMessage"].Caption = "Алдаа";
            this.gridControl1.DataSource = dsExcel.Tables["ExelData"];
        }

        /// <summary>
        /// Oruulj irsen hureltsiin helber burtgelt hiih 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Lets the grid bound to "ExelData" tolerate the worker thread writing EMessage
            // values.
            CurrencyDataController.DisableThreadingProblemsDetection = true;

            if (!dsExcel.Tables.Contains("ExelData"))
            {
                SetOrShowErrMsg("Excel oruulna uu!");
                return;
            }

            bExistnotCorrect = false;
            progressBar1.Value = 0;
            // The worker steps the bar once per row (Step is 1), so a 40-row sheet brings it from
            // 0 to 40.
            progressBar1.Maximum = dsExcel.Tables["ExelData"].Rows.Count;

            btnBrowse.Enabled = false;
            btnViewExcel.Enabled = false;
            btnSubmit.Enabled = false;

            this.gridControl1.Enabled = false;

            // The controls disabled above are enabled again only in RunWorkerCompleted.
            backgroundWorker1.RunWorkerAsync();

        }

        private void UploadExcel()
        {
            string bal03_uuid = string.Empty;

            SqlCommand oCmd;
            // Uses the shared connection and runs once before any row, outside any transaction; if
            // it fails, no row is processed.
            oCmd = new SqlCommand(string.Empty, this.Conn);
            oCmd.CommandText = StringLookup.bu(1194151845);
            if (full_id != string.Empty)//u_id
                oCmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;

            else if (full_id == string.Empty)
                oCmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = System.DBNull.Value;

            oCmd.Parameters.Add("@artime", SqlDbType.DateTime).Value = systemdate;
            oCmd.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;
            try
            {
                oCmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                SetOrShowErrMsg("Алдаа: " + ex.Message);
                return;
            }
            if (backgroundWorker1CancelPending == true) 
                return;
            foreach (DataRow oRow in dsExcel.Tables["ExelData"].Rows)
            {
                bal03_uuid = string.Empty;
                // Invoke runs the step on the UI thread, because the bar must not be touched from
                // the worker thread.
                this.Invoke(new MethodInvoker(this.progressBar1.PerformStep));
                if (backgroundWorker1CancelPending == true)
                    return;
                   
                // Column 0 holds the code and column 1 the quantity; any further sheet columns are
                // ignored.
                if (oRow[0].ToString().Trim().Length == 0)//dugaar
                {
                    bExistnotCorrect = true;
                    oRow[dsExcel.Tables["ExelData"].Columns.Count - 1] = "Шинэ код хоосон байна.";                   
                }

                else if (oRow[1].ToString().Trim().Length == 0 || MiniFunc.isFloat(oRow[1].ToString().Trim()) == false)//dugaar
                {
                    bExistnotCorrect = true;
                    oRow[dsExcel.Tables["ExelData"].Columns.Count - 1] = "Үнийн хэмжээ хоосон эсвэл тоо биш байна.";
                    continue;
                }

                else
                {

                    // Each valid row has its own transaction, so rows committed before a later
                    // failure stay committed.
                    SqlTransaction trans = StartTransactionWithConnCheck(Conn, true, true);
                 
                    oCmd.Transaction = trans;

                    if (oRow[0].ToString().Trim().Length > 0)
                    {
                        // The converted code is the value used both by the lookup and by the move
                        // command.
                        bal03_uuid = base.ConvertAsciiToUnicode(oRow[0].ToString().Trim());

                        DBRes.AddParam(new SqlParameter("@new_nomenclature_code", SqlDbType.NVarChar, 200)).Value = bal03_uuid;
                        DBRes.Fill(dsExcel, "check_exist", "dobuur", CommandType.Text, false, this.Conn, trans);

                        if (dsExcel.Tables["dobuur"].Rows.Count > 0)
                        {

                            Convert.ToInt32(dsExcel.Tables["dobuur"].Rows[0][0]);
                        }
                    }

                    if (backgroundWorker1CancelPending == true)
                    {
                        trans.Rollback();
                        return;
                    }

                    // oCmd is reused from the initial command, so its parameters are cleared and
                    // all of them are added again for every row.
                    oCmd.Parameters.Clear();                   
                    oCmd.CommandText = StringLookup.bu(1194150189);

                    oCmd.Parameters.Add("@movedate", SqlDbType.DateTime).Value = guilgee_date;
                    oCmd.Parameters.Add("@from_warehouse_id", SqlDbType.Int).Value = from_warehouse_id;
                    oCmd.Parameters.Add("@to_warehouse_id", SqlDbType.Int).Value = to_warehouse_id;
                    oCmd.Parameters.Add("@new_nomenclature_code", SqlDbType.NVarChar, 200).Value = bal03_uuid;
                    // The raw cell value is passed; its conversion to decimal happens only when
                    // the command executes.
                    oCmd.Parameters.Add("@transfer_quantity", SqlDbType.Decimal).Value = oRow[1];

                    if (this.full_id != string.Empty)//u_id
                        oCmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = this.full_id;

                    else if (full_id == string.Empty)
                        oCmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = System.DBNull.Value;

                    oCmd.Parameters.Add("@artime", SqlDbType.DateTime).Value = systemdate;
                    oCmd.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;

                    try
                    {
                        oCmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        // A database error rolls back only this row and ends the whole upload; the
                        // error is reported through SetOrShowErrMsg, not in EMessage.
                        trans.Rollback();
                        SetOrShowErrMsg("Код" + bal03_uuid + " : Алдаа: " + ex.Message);
                        return;
                    }

                    trans.Commit();
                    // Tells the completion handler that at least one row was committed.
                    IsDBChanged = true;

                    if (backgroundWorker1CancelPending == true)
                        return;
                }
            }
            oCmd.Parameters.Clear();

            oCmd.Dispose();
        } //Excel => database es taniltsuulah

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            UploadExcel();

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared so that the next submit does not stop at once.
            backgroundWorker1CancelPending = false;

            btnBrowse.Enabled = true;
            btnViewExcel.Enabled = true;
            btnSubmit.Enabled = true;

            this.gridControl1.Enabled = true;

            if (e.Error != null)
                SetOrShowErrMsg(e.Error.Message);

            // If any row failed validation, the grid is filtered to rows with an EMessage and the
            // bar is reset; if rows were written and none failed, the form returns OK; if nothing
            // changed, it returns Cancel only when a close was requested.
            if (IsDBChanged == true || bExistnotCorrect == true)
            {

                if (bExistnotCorrect == true)
                {
                    SetOrShowErrMsg("Зарим мөрийг алдаатай учраас оруулж чадсангүй");

                    this.gridView1.ActiveFilterString = "[EMessage] IS NOT NULL";
                    this.gridView1.FocusedColumn = this.gridView1.Columns[this.gridView1.Columns.Count - 1];
                    this.progressBar1.Value = 0;

                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
                if (formClosed == true)
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Hands the grid to the base ShowPrint together with its caption text.
            ShowPrint(gridControl1, "Залгасан дүн");
        }
    }
}
