namespace Raltalin.Main
{
    partial class KontonAndraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontonAndraForm));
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtNoteringar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.chkEjRedovisas = new Telerik.WinControls.UI.RadCheckBox();
            this.lblUtgaende = new Telerik.WinControls.UI.RadLabel();
            this.txtUtgBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.monetaryDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteringar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEjRedovisas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUtgaende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtgBelopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monetaryDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Location = new System.Drawing.Point(119, 399);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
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
            this.btnSave.Location = new System.Drawing.Point(3, 399);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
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
            this.flowLayoutPanel1.SetFlowBreak(this.txtName, true);
            this.txtName.Location = new System.Drawing.Point(3, 27);
            this.txtName.MaximumSize = new System.Drawing.Size(290, 30);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.RootElement.MaxSize = new System.Drawing.Size(290, 30);
            this.txtName.Size = new System.Drawing.Size(290, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "Namn";
            this.txtName.Validated += new System.EventHandler(this.TxtNameValidated);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(3, 155);
            this.radLabel3.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(39, 18);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "Bilaga:";
            // 
            // txtAttachment
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.txtAttachment, true);
            this.txtAttachment.Location = new System.Drawing.Point(48, 155);
            this.txtAttachment.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.txtAttachment.MaximumSize = new System.Drawing.Size(45, 30);
            this.txtAttachment.MaxLength = 10;
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.RootElement.MaxSize = new System.Drawing.Size(45, 30);
            this.txtAttachment.Size = new System.Drawing.Size(45, 20);
            this.txtAttachment.TabIndex = 5;
            this.txtAttachment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAttachmentKeyPress);
            // 
            // chkPreselected
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkPreselected, true);
            this.chkPreselected.Location = new System.Drawing.Point(3, 297);
            this.chkPreselected.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.chkPreselected.Name = "chkPreselected";
            this.chkPreselected.Size = new System.Drawing.Size(127, 18);
            this.chkPreselected.TabIndex = 11;
            this.chkPreselected.Text = "Förvalt (servicekonto)";
            // 
            // chkAuthoryLocked
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkAuthoryLocked, true);
            this.chkAuthoryLocked.Location = new System.Drawing.Point(3, 261);
            this.chkAuthoryLocked.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.chkAuthoryLocked.Name = "chkAuthoryLocked";
            this.chkAuthoryLocked.Size = new System.Drawing.Size(121, 18);
            this.chkAuthoryLocked.TabIndex = 10;
            this.chkAuthoryLocked.Text = "Överförmyndarspärr";
            // 
            // lblIngBelopp
            // 
            this.lblIngBelopp.Location = new System.Drawing.Point(67, 223);
            this.lblIngBelopp.Margin = new System.Windows.Forms.Padding(67, 7, 3, 3);
            this.lblIngBelopp.Name = "lblIngBelopp";
            this.lblIngBelopp.Size = new System.Drawing.Size(44, 18);
            this.lblIngBelopp.TabIndex = 8;
            this.lblIngBelopp.Text = "Belopp:";
            // 
            // txtIngBelopp
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.txtIngBelopp, true);
            this.txtIngBelopp.Location = new System.Drawing.Point(122, 223);
            this.txtIngBelopp.Margin = new System.Windows.Forms.Padding(8, 7, 3, 3);
            this.txtIngBelopp.MaximumSize = new System.Drawing.Size(123, 30);
            this.txtIngBelopp.Name = "txtIngBelopp";
            this.txtIngBelopp.RootElement.MaxSize = new System.Drawing.Size(123, 30);
            this.txtIngBelopp.Size = new System.Drawing.Size(123, 20);
            this.txtIngBelopp.TabIndex = 9;
            this.txtIngBelopp.Tag = "Belopp";
            this.txtIngBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtIngBeloppKeyPress);
            // 
            // dateStartingBalanceRadDateTimePicker
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.dateStartingBalanceRadDateTimePicker, true);
            this.dateStartingBalanceRadDateTimePicker.Location = new System.Drawing.Point(122, 193);
            this.dateStartingBalanceRadDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.dateStartingBalanceRadDateTimePicker.MaximumSize = new System.Drawing.Size(170, 30);
            this.dateStartingBalanceRadDateTimePicker.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateStartingBalanceRadDateTimePicker.Name = "dateStartingBalanceRadDateTimePicker";
            this.dateStartingBalanceRadDateTimePicker.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateStartingBalanceRadDateTimePicker.RootElement.MaxSize = new System.Drawing.Size(170, 30);
            this.dateStartingBalanceRadDateTimePicker.Size = new System.Drawing.Size(170, 20);
            this.dateStartingBalanceRadDateTimePicker.TabIndex = 7;
            this.dateStartingBalanceRadDateTimePicker.TabStop = false;
            this.dateStartingBalanceRadDateTimePicker.Text = "den 13 oktober 2010";
            this.dateStartingBalanceRadDateTimePicker.Value = new System.DateTime(2010, 10, 13, 21, 26, 16, 33);
            // 
            // radLabel1
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.radLabel1, true);
            this.radLabel1.Location = new System.Drawing.Point(3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(39, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Namn:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radLabel1);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Controls.Add(this.radLabel4);
            this.flowLayoutPanel1.Controls.Add(this.txtNoteringar);
            this.flowLayoutPanel1.Controls.Add(this.radLabel3);
            this.flowLayoutPanel1.Controls.Add(this.txtAttachment);
            this.flowLayoutPanel1.Controls.Add(this.radLabel2);
            this.flowLayoutPanel1.Controls.Add(this.dateStartingBalanceRadDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.lblIngBelopp);
            this.flowLayoutPanel1.Controls.Add(this.txtIngBelopp);
            this.flowLayoutPanel1.Controls.Add(this.chkAuthoryLocked);
            this.flowLayoutPanel1.Controls.Add(this.chkPreselected);
            this.flowLayoutPanel1.Controls.Add(this.chkEjRedovisas);
            this.flowLayoutPanel1.Controls.Add(this.lblUtgaende);
            this.flowLayoutPanel1.Controls.Add(this.txtUtgBelopp);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(339, 450);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // radLabel4
            // 
            this.radLabel4.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.radLabel4, true);
            this.radLabel4.Location = new System.Drawing.Point(3, 53);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(53, 18);
            this.radLabel4.TabIndex = 2;
            this.radLabel4.Text = "Notering:";
            // 
            // txtNoteringar
            // 
            this.txtNoteringar.AutoSize = false;
            this.flowLayoutPanel1.SetFlowBreak(this.txtNoteringar, true);
            this.txtNoteringar.Location = new System.Drawing.Point(3, 77);
            this.txtNoteringar.MaximumSize = new System.Drawing.Size(290, 60);
            this.txtNoteringar.MaxLength = 500;
            this.txtNoteringar.Multiline = true;
            this.txtNoteringar.Name = "txtNoteringar";
            this.txtNoteringar.RootElement.MaxSize = new System.Drawing.Size(290, 60);
            this.txtNoteringar.Size = new System.Drawing.Size(290, 60);
            this.txtNoteringar.TabIndex = 3;
            this.txtNoteringar.Tag = "Notering";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 193);
            this.radLabel2.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(113, 18);
            this.radLabel2.TabIndex = 6;
            this.radLabel2.Text = "Ingående belopp per:";
            // 
            // chkEjRedovisas
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkEjRedovisas, true);
            this.chkEjRedovisas.Location = new System.Drawing.Point(3, 333);
            this.chkEjRedovisas.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.chkEjRedovisas.Name = "chkEjRedovisas";
            this.chkEjRedovisas.Size = new System.Drawing.Size(202, 18);
            this.chkEjRedovisas.TabIndex = 12;
            this.chkEjRedovisas.Text = "Utgående belopp vid periodens slut.";
            this.chkEjRedovisas.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkEjRedovisasToggleStateChanged);
            // 
            // lblUtgaende
            // 
            this.lblUtgaende.Enabled = false;
            this.lblUtgaende.Location = new System.Drawing.Point(15, 361);
            this.lblUtgaende.Margin = new System.Windows.Forms.Padding(15, 7, 3, 3);
            this.lblUtgaende.Name = "lblUtgaende";
            this.lblUtgaende.Size = new System.Drawing.Size(96, 18);
            this.lblUtgaende.TabIndex = 13;
            this.lblUtgaende.Text = "Utgående belopp:";
            // 
            // txtUtgBelopp
            // 
            this.txtUtgBelopp.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.txtUtgBelopp, true);
            this.txtUtgBelopp.Location = new System.Drawing.Point(122, 361);
            this.txtUtgBelopp.Margin = new System.Windows.Forms.Padding(8, 7, 3, 3);
            this.txtUtgBelopp.MaximumSize = new System.Drawing.Size(123, 30);
            this.txtUtgBelopp.Name = "txtUtgBelopp";
            this.txtUtgBelopp.RootElement.MaxSize = new System.Drawing.Size(123, 30);
            this.txtUtgBelopp.Size = new System.Drawing.Size(123, 20);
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
            // KontonAndraForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(342, 450);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 480);
            this.Name = "KontonAndraForm";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(350, 480);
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
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteringar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEjRedovisas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUtgaende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtgBelopp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monetaryDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadCheckBox chkEjRedovisas;
        private Telerik.WinControls.UI.RadLabel lblUtgaende;
        private Telerik.WinControls.UI.RadTextBox txtUtgBelopp;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtNoteringar;
        private Telerik.WinControls.UI.RadLabel radLabel4;
    }
}
