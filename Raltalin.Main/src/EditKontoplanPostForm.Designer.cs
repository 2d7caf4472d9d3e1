using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raltalin.Main
{
    partial class EditKontoplanPostForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditKontoplanPostForm));
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.lblWarning2 = new Telerik.WinControls.UI.RadLabel();
            this.lblWarning1 = new Telerik.WinControls.UI.RadLabel();
            this.lblNote = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSkattepliktig = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAnvandsSomTillgang = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAnvandsSomFastighet = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkattepliktig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnvandsSomTillgang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnvandsSomFastighet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flowLayoutPanel1.SetFlowBreak(this.btnCancel, true);
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnCancel.Location = new System.Drawing.Point(119, 163);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Location = new System.Drawing.Point(3, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Spara";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // picWarning
            // 
            this.picWarning.Image = global::Raltalin.Main.Properties.Resources.warning;
            this.picWarning.Location = new System.Drawing.Point(3, 199);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(24, 24);
            this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWarning.TabIndex = 6;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // txtName
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.txtName, true);
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(60, 3);
            this.txtName.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(354, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TabStop = false;
            this.txtName.Validated += new System.EventHandler(this.TxtNameValidated);
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new System.Drawing.Point(62, 29);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(352, 20);
            this.txtNote.TabIndex = 3;
            this.txtNote.TabStop = false;
            // 
            // lblWarning2
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.lblWarning2, true);
            this.lblWarning2.Location = new System.Drawing.Point(33, 199);
            this.lblWarning2.Name = "lblWarning2";
            this.lblWarning2.Size = new System.Drawing.Size(326, 18);
            this.lblWarning2.TabIndex = 5;
            this.lblWarning2.Text = "Ändrar du namnet så kommer även transaktionerna uppdateras.";
            this.lblWarning2.Visible = false;
            // 
            // lblWarning1
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.lblWarning1, true);
            this.lblWarning1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning1.ForeColor = System.Drawing.Color.Red;
            this.lblWarning1.Location = new System.Drawing.Point(3, 127);
            this.lblWarning1.Name = "lblWarning1";
            this.lblWarning1.Size = new System.Drawing.Size(321, 21);
            this.lblWarning1.TabIndex = 4;
            this.lblWarning1.Text = "Postnamnet används i en eller flera transaktioner!";
            this.lblWarning1.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(3, 29);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(53, 18);
            this.lblNote.TabIndex = 2;
            this.lblNote.Text = "Notering:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(39, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Namn:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.radLabel1);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Controls.Add(this.lblNote);
            this.flowLayoutPanel1.Controls.Add(this.txtNote);
            this.flowLayoutPanel1.Controls.Add(this.chkSkattepliktig);
            this.flowLayoutPanel1.Controls.Add(this.chkAnvandsSomTillgang);
            this.flowLayoutPanel1.Controls.Add(this.chkAnvandsSomFastighet);
            this.flowLayoutPanel1.Controls.Add(this.lblWarning1);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.picWarning);
            this.flowLayoutPanel1.Controls.Add(this.lblWarning2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(459, 240);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // chkSkattepliktig
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkSkattepliktig, true);
            this.chkSkattepliktig.Location = new System.Drawing.Point(3, 55);
            this.chkSkattepliktig.Name = "chkSkattepliktig";
            this.chkSkattepliktig.Size = new System.Drawing.Size(149, 18);
            this.chkSkattepliktig.TabIndex = 7;
            this.chkSkattepliktig.Text = "Inkomsten är skattepliktig";
            // 
            // chkAnvandsSomTillgang
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkAnvandsSomTillgang, true);
            this.chkAnvandsSomTillgang.Location = new System.Drawing.Point(3, 79);
            this.chkAnvandsSomTillgang.Name = "chkAnvandsSomTillgang";
            this.chkAnvandsSomTillgang.Size = new System.Drawing.Size(240, 18);
            this.chkAnvandsSomTillgang.TabIndex = 8;
            this.chkAnvandsSomTillgang.Text = "Inkomsten gäller försäljning av värdepapper";
            this.chkAnvandsSomTillgang.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkAnvandsSomTillgangToggleStateChanged);
            // 
            // chkAnvandsSomFastighet
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkAnvandsSomFastighet, true);
            this.chkAnvandsSomFastighet.Location = new System.Drawing.Point(3, 103);
            this.chkAnvandsSomFastighet.Name = "chkAnvandsSomFastighet";
            this.chkAnvandsSomFastighet.Size = new System.Drawing.Size(220, 18);
            this.chkAnvandsSomFastighet.TabIndex = 10;
            this.chkAnvandsSomFastighet.Text = "Inkomsten gäller försäljning av fastighet";
            this.chkAnvandsSomFastighet.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkAnvandsSomFastighetToggleStateChanged);
            // 
            // EditKontoplanPostForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(469, 250);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontoplanPostAndraForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ändra/ny kontopost";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.PopupEditAccountSchemeFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkattepliktig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnvandsSomTillgang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnvandsSomFastighet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadLabel lblNote;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lblWarning2;
        private Telerik.WinControls.UI.RadLabel lblWarning1;
        private System.Windows.Forms.PictureBox picWarning;
        private ErrorProvider errorProvider1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadCheckBox chkSkattepliktig;
        private Telerik.WinControls.UI.RadCheckBox chkAnvandsSomTillgang;
        private Telerik.WinControls.UI.RadCheckBox chkAnvandsSomFastighet;
    }
}
