namespace Sto_Move_Belletra
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using PluginInterface;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid;

    partial class ManageLine : PluginInterface.FormPlugin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.panel_1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit5 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this._lueProductName = new PluginInterface._btnEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._lueProductCode = new PluginInterface._btnEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit7 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel_1)).BeginInit();
            this.panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lueProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lueProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_1
            // 
            this.panel_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_1.Controls.Add(this.cancelButton);
            this.panel_1.Controls.Add(this.okButton);
            this.panel_1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_1.Location = new System.Drawing.Point(0, 341);
            this.panel_1.Name = "panel_1";
            this.panel_1.Size = new System.Drawing.Size(420, 45);
            this.panel_1.TabIndex = 8;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(317, 10);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(91, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отказ";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(220, 10);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(91, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Запиши";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(125, 244);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(271, 32);
            this.memoEdit1.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(44, 247);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Забележка";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Продукт код";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(93, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "с/без ДДС";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(93, 85);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Брой единици";
            // 
            // calcEdit3
            // 
            this.calcEdit3.Location = new System.Drawing.Point(184, 82);
            this.calcEdit3.Name = "calcEdit3";
            this.calcEdit3.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit3.Properties.EditFormat.FormatString = "n0";
            this.calcEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit3.Properties.Mask.EditMask = "n0";
            this.calcEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit3.Properties.NullText = "0.00";
            this.calcEdit3.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcEdit3.Size = new System.Drawing.Size(91, 20);
            this.calcEdit3.TabIndex = 3;
            this.calcEdit3.EditValueChanged += new System.EventHandler(this.RefreshSum);
            this.calcEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcEdit3_KeyDown);
            // 
            // calcEdit4
            // 
            this.calcEdit4.Location = new System.Drawing.Point(184, 104);
            this.calcEdit4.Name = "calcEdit4";
            this.calcEdit4.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit4.Properties.EditFormat.FormatString = "n2";
            this.calcEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit4.Properties.Mask.EditMask = "n2";
            this.calcEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit4.Properties.NullText = "0.00";
            this.calcEdit4.Properties.ReadOnly = true;
            this.calcEdit4.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit4.Size = new System.Drawing.Size(91, 20);
            this.calcEdit4.TabIndex = 4;
            this.calcEdit4.TabStop = false;
            this.calcEdit4.EditValueChanged += new System.EventHandler(this.calcEdit4_EditValueChanged);
            // 
            // calcEdit5
            // 
            this.calcEdit5.Location = new System.Drawing.Point(184, 126);
            this.calcEdit5.Name = "calcEdit5";
            this.calcEdit5.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit5.Properties.EditFormat.FormatString = "n2";
            this.calcEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit5.Properties.Mask.EditMask = "n2";
            this.calcEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit5.Properties.NullText = "0.00";
            this.calcEdit5.Properties.ReadOnly = true;
            this.calcEdit5.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit5.Size = new System.Drawing.Size(91, 20);
            this.calcEdit5.TabIndex = 5;
            this.calcEdit5.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(93, 129);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "Oбщо ДДС";
            // 
            // _lueProductName
            // 
            this._lueProductName._choosed_id = -1;
            this._lueProductName._moduleName = "";
            this._lueProductName._sSQL = "";
            this._lueProductName._sViewValue = "";
            this._lueProductName._user_id = -1;
            this._lueProductName.IsForBarcode = false;
            this._lueProductName.Location = new System.Drawing.Point(125, 56);
            this._lueProductName.Name = "_lueProductName";
            this._lueProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._lueProductName.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this._lueProductName.Properties.NullText = "";
            this._lueProductName.Properties.NullValuePromptShowForEmptyValue = true;
            this._lueProductName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this._lueProductName.Properties.ShowHeader = false;
            this._lueProductName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._lueProductName.Size = new System.Drawing.Size(271, 20);
            this._lueProductName.TabIndex = 2;
            this._lueProductName.EditValueChanged += new System.EventHandler(this._lueProductName_EditValueChanged);
            this._lueProductName.Enter += new System.EventHandler(this._lueProductName_Enter);
            this._lueProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this._lueProductName_KeyDown);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(326, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 23);
            this.simpleButton1.TabIndex = 43;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Баркод";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(44, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Баркод №";
            // 
            // _lueProductCode
            // 
            this._lueProductCode._choosed_id = -1;
            this._lueProductCode._moduleName = "";
            this._lueProductCode._sSQL = "";
            this._lueProductCode._sViewValue = "";
            this._lueProductCode._user_id = -1;
            this._lueProductCode.IsForBarcode = false;
            this._lueProductCode.Location = new System.Drawing.Point(125, 34);
            this._lueProductCode.Name = "_lueProductCode";
            this._lueProductCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._lueProductCode.Properties.NullText = "";
            this._lueProductCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this._lueProductCode.Properties.ShowHeader = false;
            this._lueProductCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._lueProductCode.Size = new System.Drawing.Size(271, 20);
            this._lueProductCode.TabIndex = 1;
            this._lueProductCode.EditValueChanged += new System.EventHandler(this._lueProductCode_EditValueChanged);
            this._lueProductCode.Enter += new System.EventHandler(this._lueProductCode_Enter);
            this._lueProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._lueProductCode_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(44, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Наименование";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(125, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(195, 20);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(93, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 13);
            this.labelControl6.TabIndex = 47;
            this.labelControl6.Text = "Oст. кол.наличност";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(93, 177);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "Oст.цена на";
            // 
            // calcEdit2
            // 
            this.calcEdit2.Location = new System.Drawing.Point(184, 152);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit2.Properties.EditFormat.FormatString = "n2";
            this.calcEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit2.Properties.Mask.EditMask = "n2";
            this.calcEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit2.Properties.NullText = "0.00";
            this.calcEdit2.Properties.ReadOnly = true;
            this.calcEdit2.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit2.Size = new System.Drawing.Size(91, 20);
            this.calcEdit2.TabIndex = 45;
            this.calcEdit2.TabStop = false;
            this.calcEdit2.EditValueChanged += new System.EventHandler(this.calcEdit2_EditValueChanged);
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(184, 174);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit1.Properties.EditFormat.FormatString = "n2";
            this.calcEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit1.Properties.Mask.EditMask = "n2";
            this.calcEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit1.Properties.NullText = "0.00";
            this.calcEdit1.Properties.ReadOnly = true;
            this.calcEdit1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit1.Size = new System.Drawing.Size(91, 20);
            this.calcEdit1.TabIndex = 46;
            this.calcEdit1.TabStop = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton2.Location = new System.Drawing.Point(277, 152);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(20, 20);
            this.simpleButton2.TabIndex = 50;
            this.simpleButton2.Text = "...";
            this.simpleButton2.ToolTip = "Наличност към определена дата";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(125, 200);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(150, 20);
            this.textEdit2.TabIndex = 51;
            this.textEdit2.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(44, 203);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(57, 13);
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "Доставчик №";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(44, 225);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 88;
            this.labelControl10.Text = "Доставен на дата";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(125, 222);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "d";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "d";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEdit1.Properties.ReadOnly = true;
            this.dateEdit1.Size = new System.Drawing.Size(150, 20);
            this.dateEdit1.TabIndex = 87;
            this.dateEdit1.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 285);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(154, 13);
            this.labelControl12.TabIndex = 91;
            this.labelControl12.Text = "Oст. кол.наличност след запис";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(29, 307);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(149, 13);
            this.labelControl13.TabIndex = 92;
            this.labelControl13.Text = "Oст. кол.наличност на дата";
            // 
            // calcEdit6
            // 
            this.calcEdit6.Location = new System.Drawing.Point(184, 282);
            this.calcEdit6.Name = "calcEdit6";
            this.calcEdit6.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit6.Properties.EditFormat.FormatString = "n2";
            this.calcEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit6.Properties.Mask.EditMask = "n2";
            this.calcEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit6.Properties.NullText = "0.00";
            this.calcEdit6.Properties.ReadOnly = true;
            this.calcEdit6.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit6.Size = new System.Drawing.Size(91, 20);
            this.calcEdit6.TabIndex = 89;
            this.calcEdit6.TabStop = false;
            this.calcEdit6.EditValueChanged += new System.EventHandler(this.calcEdit6_EditValueChanged);
            // 
            // calcEdit7
            // 
            this.calcEdit7.Location = new System.Drawing.Point(184, 304);
            this.calcEdit7.Name = "calcEdit7";
            this.calcEdit7.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit7.Properties.EditFormat.FormatString = "n2";
            this.calcEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit7.Properties.Mask.EditMask = "n2";
            this.calcEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit7.Properties.NullText = "0.00";
            this.calcEdit7.Properties.ReadOnly = true;
            this.calcEdit7.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcEdit7.Size = new System.Drawing.Size(91, 20);
            this.calcEdit7.TabIndex = 90;
            this.calcEdit7.TabStop = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton3.Location = new System.Drawing.Point(277, 200);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(20, 20);
            this.simpleButton3.TabIndex = 93;
            this.simpleButton3.Text = "...";
            this.simpleButton3.ToolTip = "Доставки с определен номер";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // ManageLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 386);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.calcEdit6);
            this.Controls.Add(this.calcEdit7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit2);
            this.Controls.Add(this.calcEdit1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._lueProductCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._lueProductName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panel_1);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.calcEdit3);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.calcEdit4);
            this.Controls.Add(this.calcEdit5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageLine";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ManageLine";
            this.Load += new System.EventHandler(this.ManageLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_1)).EndInit();
            this.panel_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lueProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lueProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private DevExpress.XtraEditors.PanelControl panel_1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private _btnEdit _lueProductName;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private _btnEdit _lueProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Data.DataSet ds = new System.Data.DataSet();
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        public string full_id = "";
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private CalcEdit calcEdit6;
        private CalcEdit calcEdit7;
        private SimpleButton simpleButton3;
        private string prods = "IVProd";
        private bool can_sync_lookups = true;
    }
}
