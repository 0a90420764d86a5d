namespace Sto_Move_Belletra
{
    partial class FReadExcel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnViewExcel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit tbSheetName;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tbExcelPath;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbSheetName = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbExcelPath = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExcelPath.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(204, 374);
            this.progressBar1.Name = StringLookup.bu(1194149284);
            this.progressBar1.Size = new System.Drawing.Size(375, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 27;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.Location = new System.Drawing.Point(12, 368);
            this.btnSubmit.Name = StringLookup.bu(1194149201);
            this.btnSubmit.Size = new System.Drawing.Size(186, 23);
            this.btnSubmit.TabIndex = 26;
            this.btnSubmit.Text = StringLookup.bu(1194149191);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnViewExcel
            // 
            this.btnViewExcel.Location = new System.Drawing.Point(412, 33);
            this.btnViewExcel.Name = StringLookup.bu(1194149230);
            this.btnViewExcel.Size = new System.Drawing.Size(118, 23);
            this.btnViewExcel.TabIndex = 25;
            this.btnViewExcel.Text = StringLookup.bu(1194149149);
            this.btnViewExcel.Click += new System.EventHandler(this.btnViewExcel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringLookup.bu(1194149132);
            this.gridControl1.Size = new System.Drawing.Size(567, 270);
            this.gridControl1.TabIndex = 24;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringLookup.bu(1194149171);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 37);
            this.labelControl2.Name = StringLookup.bu(1194149158);
            this.labelControl2.Size = new System.Drawing.Size(104, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = StringLookup.bu(1194149074);
            // 
            // tbSheetName
            // 
            this.tbSheetName.EditValue = StringLookup.bu(1194149091);
            this.tbSheetName.Location = new System.Drawing.Point(148, 34);
            this.tbSheetName.Name = StringLookup.bu(1194149014);
            this.tbSheetName.Size = new System.Drawing.Size(258, 20);
            this.tbSheetName.TabIndex = 22;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(412, 6);
            this.btnBrowse.Name = StringLookup.bu(1194148992);
            this.btnBrowse.Size = new System.Drawing.Size(118, 23);
            this.btnBrowse.TabIndex = 21;
            this.btnBrowse.Text = StringLookup.bu(1194149053);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 11);
            this.labelControl1.Name = StringLookup.bu(1194151281);
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = StringLookup.bu(1194149038);
            // 
            // tbExcelPath
            // 
            this.tbExcelPath.Location = new System.Drawing.Point(148, 8);
            this.tbExcelPath.Name = StringLookup.bu(1194148943);
            this.tbExcelPath.Properties.ReadOnly = true;
            this.tbExcelPath.Size = new System.Drawing.Size(258, 20);
            this.tbExcelPath.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 397);
            this.panel1.Name = StringLookup.bu(1194148990);
            this.panel1.Size = new System.Drawing.Size(591, 35);
            this.panel1.TabIndex = 18;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(503, 5);
            this.btnCancel.Name = StringLookup.bu(1194151300);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = StringLookup.bu(1194148973);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(422, 403);
            this.btnPrint.Name = StringLookup.bu(1194148882);
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = StringLookup.bu(1194148864);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblNote
            // 
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Location = new System.Drawing.Point(12, 60);
            this.lblNote.Name = StringLookup.bu(1194148925);
            this.lblNote.Size = new System.Drawing.Size(518, 26);
            this.lblNote.TabIndex = 29;
            this.lblNote.Text = StringLookup.bu(1194148905);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FReadExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(591, 432);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnViewExcel);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tbSheetName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tbExcelPath);
            this.Controls.Add(this.panel1);
            this.Name = StringLookup.bu(1194149686);
            this.ShowIcon = false;
            this.Text = StringLookup.bu(1194149665);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FReadExcel_FormClosing);
            this.Load += new System.EventHandler(this.FReadExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExcelPath.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
