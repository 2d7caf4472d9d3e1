namespace Raltalin.Main
{
    partial class EditBankkontoForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditBankkontoForm));
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtAttachment = new Telerik.WinControls.UI.RadTextBox();
            this.chkPreselected = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAuthoryLocked = new Telerik.WinControls.UI.RadCheckBox();
            this.lblIngBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtIngBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.dateStartingBalanceRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtNoteringar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.chkEjRedovisas = new Telerik.WinControls.UI.RadCheckBox();
            this.lblUtgaende = new Telerik.WinControls.UI.RadLabel();
            this.txtUtgBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.monetaryDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreselected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthoryLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIngBelopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIngBelopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartingBalanceRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteringar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEjRedovisas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUtgaende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtgBelopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monetaryDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAbort
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnAbort, 2);
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Location = new System.Drawing.Point(119, 261);
            this.btnAbort.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAbort.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 16;
            this.btnAbort.Text = "Avbryt";
            this.btnAbort.ThemeName = "ControlDefault";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Location = new System.Drawing.Point(3, 261);
            this.btnSave.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSave.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Spara";
            this.btnSave.ThemeName = "ControlDefault";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // txtName
            // 
            this.txtName.AutoSize = false;
            this.tableLayoutPanel1.SetColumnSpan(this.txtName, 3);
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(143, 3);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtName.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.txtName.Size = new System.Drawing.Size(390, 28);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "Namn";
            this.txtName.Validated += new System.EventHandler(this.TxtNameValidated);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(3, 103);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(45, 21);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "Bilaga";
            // 
            // txtAttachment
            // 
            this.txtAttachment.AutoSize = false;
            this.txtAttachment.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAttachment.Location = new System.Drawing.Point(143, 103);
            this.txtAttachment.MaximumSize = new System.Drawing.Size(80, 30);
            this.txtAttachment.MaxLength = 10;
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtAttachment.RootElement.MaxSize = new System.Drawing.Size(80, 30);
            this.txtAttachment.Size = new System.Drawing.Size(80, 28);
            this.txtAttachment.TabIndex = 5;
            this.txtAttachment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAttachmentKeyPress);
            // 
            // chkPreselected
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkPreselected, 3);
            this.chkPreselected.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreselected.Location = new System.Drawing.Point(3, 234);
            this.chkPreselected.Name = "chkPreselected";
            this.chkPreselected.Size = new System.Drawing.Size(147, 21);
            this.chkPreselected.TabIndex = 11;
            this.chkPreselected.Text = "Förvalt (servicekonto)";
            // 
            // chkAuthoryLocked
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkAuthoryLocked, 3);
            this.chkAuthoryLocked.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAuthoryLocked.Location = new System.Drawing.Point(3, 207);
            this.chkAuthoryLocked.Name = "chkAuthoryLocked";
            this.chkAuthoryLocked.Size = new System.Drawing.Size(140, 21);
            this.chkAuthoryLocked.TabIndex = 10;
            this.chkAuthoryLocked.Text = "Överförmyndarspärr";
            // 
            // lblIngBelopp
            // 
            this.lblIngBelopp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIngBelopp.Location = new System.Drawing.Point(319, 137);
            this.lblIngBelopp.Name = "lblIngBelopp";
            this.lblIngBelopp.Size = new System.Drawing.Size(51, 21);
            this.lblIngBelopp.TabIndex = 8;
            this.lblIngBelopp.Text = "Belopp";
            // 
            // txtIngBelopp
            // 
            this.txtIngBelopp.AutoSize = false;
            this.txtIngBelopp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIngBelopp.Location = new System.Drawing.Point(376, 137);
            this.txtIngBelopp.MaximumSize = new System.Drawing.Size(170, 30);
            this.txtIngBelopp.MaxLength = 12;
            this.txtIngBelopp.Name = "txtIngBelopp";
            this.txtIngBelopp.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtIngBelopp.RootElement.MaxSize = new System.Drawing.Size(170, 30);
            this.txtIngBelopp.Size = new System.Drawing.Size(157, 28);
            this.txtIngBelopp.TabIndex = 9;
            this.txtIngBelopp.Tag = "Belopp";
            this.txtIngBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtIngBeloppKeyPress);
            // 
            // dateStartingBalanceRadDateTimePicker
            // 
            this.dateStartingBalanceRadDateTimePicker.AutoSize = false;
            this.dateStartingBalanceRadDateTimePicker.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateStartingBalanceRadDateTimePicker.Location = new System.Drawing.Point(143, 137);
            this.dateStartingBalanceRadDateTimePicker.MaximumSize = new System.Drawing.Size(170, 30);
            this.dateStartingBalanceRadDateTimePicker.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dateStartingBalanceRadDateTimePicker.Name = "dateStartingBalanceRadDateTimePicker";
            this.dateStartingBalanceRadDateTimePicker.NullDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dateStartingBalanceRadDateTimePicker.RootElement.MaxSize = new System.Drawing.Size(170, 30);
            this.dateStartingBalanceRadDateTimePicker.Size = new System.Drawing.Size(170, 30);
            this.dateStartingBalanceRadDateTimePicker.TabIndex = 7;
            this.dateStartingBalanceRadDateTimePicker.TabStop = false;
            this.dateStartingBalanceRadDateTimePicker.Text = "den 5 februari 2017";
            this.dateStartingBalanceRadDateTimePicker.Value = new System.DateTime(2017, 2, 5, 0, 0, 0, 0);
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(46, 21);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Namn";
            // 
            // radLabel4
            // 
            this.radLabel4.Enabled = false;
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel4.Location = new System.Drawing.Point(3, 37);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(62, 21);
            this.radLabel4.TabIndex = 2;
            this.radLabel4.Text = "Notering";
            // 
            // txtNoteringar
            // 
            this.txtNoteringar.AutoSize = false;
            this.tableLayoutPanel1.SetColumnSpan(this.txtNoteringar, 3);
            this.txtNoteringar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoteringar.Location = new System.Drawing.Point(143, 37);
            this.txtNoteringar.MaxLength = 500;
            this.txtNoteringar.Multiline = true;
            this.txtNoteringar.Name = "txtNoteringar";
            this.txtNoteringar.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtNoteringar.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.txtNoteringar.Size = new System.Drawing.Size(390, 60);
            this.txtNoteringar.TabIndex = 3;
            this.txtNoteringar.Tag = "Notering";
            // 
            // radLabel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radLabel2, 2);
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(3, 137);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(134, 21);
            this.radLabel2.TabIndex = 6;
            this.radLabel2.Text = "Ingående belopp per";
            // 
            // chkEjRedovisas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkEjRedovisas, 3);
            this.chkEjRedovisas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEjRedovisas.Location = new System.Drawing.Point(3, 173);
            this.chkEjRedovisas.Name = "chkEjRedovisas";
            this.chkEjRedovisas.Size = new System.Drawing.Size(235, 21);
            this.chkEjRedovisas.TabIndex = 12;
            this.chkEjRedovisas.Text = "Utgående belopp vid periodens slut";
            this.chkEjRedovisas.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkEjRedovisasToggleStateChanged);
            // 
            // lblUtgaende
            // 
            this.lblUtgaende.Enabled = false;
            this.lblUtgaende.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtgaende.Location = new System.Drawing.Point(319, 173);
            this.lblUtgaende.Name = "lblUtgaende";
            this.lblUtgaende.Size = new System.Drawing.Size(51, 21);
            this.lblUtgaende.TabIndex = 13;
            this.lblUtgaende.Text = "Belopp";
            // 
            // txtUtgBelopp
            // 
            this.txtUtgBelopp.AutoSize = false;
            this.txtUtgBelopp.Enabled = false;
            this.txtUtgBelopp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUtgBelopp.Location = new System.Drawing.Point(376, 173);
            this.txtUtgBelopp.MaximumSize = new System.Drawing.Size(170, 30);
            this.txtUtgBelopp.MaxLength = 12;
            this.txtUtgBelopp.Name = "txtUtgBelopp";
            this.txtUtgBelopp.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtUtgBelopp.RootElement.MaxSize = new System.Drawing.Size(170, 30);
            this.txtUtgBelopp.Size = new System.Drawing.Size(157, 28);
            this.txtUtgBelopp.TabIndex = 14;
            this.txtUtgBelopp.Tag = "Belopp";
            this.txtUtgBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtUtgBeloppKeyPress);
            // 
            // monetaryDtoBindingSource
            // 
            this.monetaryDtoBindingSource.AllowNew = false;
            this.monetaryDtoBindingSource.DataSource = typeof(Raltalin.Dto.KontoDto);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.radLabel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.radLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radLabel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNoteringar, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtAttachment, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateStartingBalanceRadDateTimePicker, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIngBelopp, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtIngBelopp, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkEjRedovisas, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtUtgBelopp, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUtgaende, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkAuthoryLocked, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkPreselected, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnAbort, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(569, 310);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // EditBankkontoForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(572, 310);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditBankkontoForm";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bankkonto / kontanter";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.MonetaryAccountFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreselected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthoryLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIngBelopp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIngBelopp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartingBalanceRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteringar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEjRedovisas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUtgaende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtgBelopp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monetaryDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadButton btnAbort;
        private Telerik.WinControls.UI.RadButton btnSave;
        private System.Windows.Forms.BindingSource monetaryDtoBindingSource;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtIngBelopp;
        private Telerik.WinControls.UI.RadDateTimePicker dateStartingBalanceRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lblIngBelopp;
        private Telerik.WinControls.UI.RadCheckBox chkPreselected;
        private Telerik.WinControls.UI.RadCheckBox chkAuthoryLocked;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox txtAttachment;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadCheckBox chkEjRedovisas;
        private Telerik.WinControls.UI.RadLabel lblUtgaende;
        private Telerik.WinControls.UI.RadTextBox txtUtgBelopp;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtNoteringar;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
