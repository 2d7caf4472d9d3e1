/*
 * A dialog that adds a new event type or renames an existing one. In rename mode, the load handler
 * fills the text box and remembers the old name. Save checks that the name is not empty and not
 * used by another type, ignoring case, and then adds or updates the type through the business
 * layer. After a successful rename, diary entries whose name matched the old name are rewritten to
 * the new one. Errors are shown in message boxes, and in most failure paths the result is reset to
 * None so the dialog stays open.
 */
#region


using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

#endregion

namespace Raltalin.Main
{
    /// <summary>
    /// Dialog for adding an event type or renaming one.
    /// </summary>
    public class EditHandalsetypForm : RadForm
    {
        /// <summary>
        /// Zero means add mode; any other value is the id of the type being renamed.
        /// </summary>
        readonly int mHandelsetypId;
        /// <summary>
        /// Set by the load handler only in rename mode, so it stays null in add mode; UpdateEvents
        /// compares diary entry names against it.
        /// </summary>
        private string mOldName;

        private IContainer components;
        private RadTextBox txtName;
        private RadLabel radLabel2;
        private RadButton btnAbort;
        private RadButton btnSave;
        private ErrorProvider errorProvider1;
        private FlowLayoutPanel flowLayoutPanel1;

        public EditHandalsetypForm(int pHandelsetypId)
        {
            InitializeComponent();

            mHandelsetypId = pHandelsetypId;
            
        }

        /// <summary>
        /// Shows a message and returns true if a type other than this one already has the name.
        /// Skipping our own id lets a rename change only the case, so renaming id 5 from "Möte" to
        /// "MÖTE" passes.
        /// </summary>
        private bool CheckIfNameIsInUse()
        {
            var allHandelsetyps = BusinessManager.GetHandelseBusiness().GetAllEventTypes();

            // The match ignores case, so "Möte" and "möte" count as the same name.
            if (allHandelsetyps.Any(pKontaktTypDto => pKontaktTypDto.Id != mHandelsetypId && pKontaktTypDto.Namn.ToLower() == (txtName.Text.ToLower())))
            {
               RadMessageBox.Show($@"Du har redan en händelsetyp med benämningen{Environment.NewLine}{Environment.NewLine}{txtName.Text}{Environment.NewLine}{Environment.NewLine}Ändra benämning för händelsetypen.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads every diary entry and saves, one at a time, each entry whose name equals the old
        /// type name, ignoring case. If one save throws, the loop stops, entries already saved keep
        /// the new name, and an error message is shown.
        /// </summary>
        private void UpdateEvents()
        {
            try
            {
                var allHandelser = BusinessManager.GetDagbokBusiness().GetAll(CommonEnums.Sorteringsordning.Kronologisk);

                foreach (var dagbokDto in allHandelser)
                {
                    // mOldName is set only when an existing type is loaded, and this method is
                    // called only in rename mode.
                    if (dagbokDto.Namn.ToLower() == mOldName.ToLower())
                    {
                        dagbokDto.Namn = txtName.Text;
                        BusinessManager.GetDagbokBusiness().Update(dagbokDto);
                    }
                }
            }
            catch (Exception exc)
            {
                RadMessageBox.Show($@"Kunde inte uppdatera dagboksposter{Environment.NewLine}{Environment.NewLine}Händelsetyp{Environment.NewLine}{Environment.NewLine}{exc.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }
        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated only fires when focus leaves the text box, so it is run here to flag an
            // empty name even if the user never left the field.
            TxtNameValidated(pSender, pE);

            // A true result from ValidateFormData is treated as invalid input, so saving stops
            // here.
            if (ValidationUtility.ValidateFormData(flowLayoutPanel1, errorProvider1))
            {
                // btnSave carries DialogResult.OK, so the dialog would close on this click unless
                // the result is reset to None.
                DialogResult = DialogResult.None;
                return;
            }

            // A nonzero id means rename mode, matching the rule on mHandelsetypId.
            var change = mHandelsetypId != 0;

            if (CheckIfNameIsInUse())
            {
                // Resetting to None keeps the dialog open so the user can pick another name.
                DialogResult = DialogResult.None;
                return;
            }

            // Only the name is filled here; in rename mode the id is added further down.
            var dto = new HandelseTypDto()
            {
                Namn = txtName.Text
            };

            try
            {
                if (!change)
                {
                    // Any result greater than zero counts as a successful insert.
                    if (BusinessManager.GetHandelseBusiness().AddEventType(dto) > 0)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}händelsetyp", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        DialogResult = DialogResult.None;
                    }

                    // Close runs whichever branch above was taken.
                    Close();
                }
                else
                {

                // New types get no Id; only a rename needs it to find the stored row.
                dto.Id = mHandelsetypId;

                    // Any result greater than zero counts as a successful update. Only then are
                    // the diary entries rewritten, so they never get a name the type store
                    // rejected.
                    if (BusinessManager.GetHandelseBusiness().UpdateEventType(dto) > 0)
                    {
                        //Uppdatera dagboksposter som har händelsetypen i loggen
                        UpdateEvents();
                        // UpdateEvents catches its own errors, so a failed diary update still ends
                        // the dialog with OK.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}händelsetyp", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        DialogResult = DialogResult.None;
                    }
                }
            }
            catch (Exception exc)
            {
                RadMessageBox.Show($@"Kunde inte spara{Environment.NewLine}{Environment.NewLine}händelsetyp{Environment.NewLine}{Environment.NewLine}{exc.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Runs once before the dialog is shown. In rename mode it loads the stored type so the
        /// text box and mOldName start with its current name.
        /// </summary>
        private void KontakttypFormLoad(object pSender, EventArgs pE)
        {
            // Change mode?
            if (mHandelsetypId != 0)
            {
                var dto = BusinessManager.GetHandelseBusiness().GetEventTypeById(mHandelsetypId);
                txtName.Text = dto.Namn;
                mOldName = dto.Namn;
            }

            // Puts the cursor in the name box so the user can type at once.
            txtName.Focus();
        }

        /// <summary>
        /// Sets the error icon when the box is empty and clears it otherwise. Both the Validated
        /// event and BtnSaveClick call it.
        /// </summary>
        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            var validationError = ValidationUtility.IsTextBoxTextEmpty(txtName);
            // An empty string clears the error icon.
            errorProvider1.SetError(txtName, validationError ? "Du måste ange ett namn" : "");
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The flow panel holds the label, the text box, Save and Cancel in that
        /// order, with breaks after the label and after the box. The name is capped at 100
        /// characters. Save carries OK and Cancel carries Cancel as their dialog results.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(EditHandalsetypForm));
            txtName = new RadTextBox();
            radLabel2 = new RadLabel();
            btnAbort = new RadButton();
            btnSave = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            flowLayoutPanel1 = new FlowLayoutPanel();
            ((ISupportInitialize)txtName).BeginInit();
            ((ISupportInitialize)radLabel2).BeginInit();
            ((ISupportInitialize)btnAbort).BeginInit();
            ((ISupportInitialize)btnSave).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // txtName
            // 
            txtName.AutoSize = false;
            flowLayoutPanel1.SetFlowBreak(txtName, true);
            txtName.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtName.Location = new Point(3, 40);
            txtName.MaxLength = 100;
            txtName.Name = "txtName";
            txtName.Size = new Size(407, 30);
            txtName.TabIndex = 0;
            txtName.Validated += TxtNameValidated;
            // 
            // radLabel2
            // 
            radLabel2.AutoSize = false;
            flowLayoutPanel1.SetFlowBreak(radLabel2, true);
            radLabel2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radLabel2.Location = new Point(3, 3);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(328, 31);
            radLabel2.TabIndex = 10;
            radLabel2.Text = "Benämning:";
            // 
            // btnAbort
            // 
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAbort.Image = Properties.Resources.exit;
            btnAbort.Location = new Point(139, 76);
            btnAbort.MinimumSize = new Size(100, 0);
            btnAbort.Name = "btnAbort";
            btnAbort.RootElement.MinSize = new Size(100, 0);
            btnAbort.Size = new Size(130, 30);
            btnAbort.TabIndex = 2;
            btnAbort.Text = "Avbryt";
            btnAbort.ThemeName = "ControlDefault";
            // 
            // btnSave
            // 
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.Image = Properties.Resources.diskette_24;
            btnSave.Location = new Point(3, 76);
            btnSave.MinimumSize = new Size(100, 0);
            btnSave.Name = "btnSave";
            btnSave.RootElement.MinSize = new Size(100, 0);
            btnSave.Size = new Size(130, 30);
            btnSave.TabIndex = 1;
            btnSave.Text = "Spara";
            btnSave.ThemeName = "ControlDefault";
            btnSave.Click += BtnSaveClick;
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(radLabel2);
            flowLayoutPanel1.Controls.Add(txtName);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnAbort);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(422, 118);
            flowLayoutPanel1.TabIndex = 17;
            // 
            // EditHandalsetypForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(422, 118);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(430, 100);
            Name = "EditHandalsetypForm";
            RootElement.ApplyShapeToControl = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Händelsetyper";
            ThemeName = "ControlDefault";
            Load += KontakttypFormLoad;
            ((ISupportInitialize)txtName).EndInit();
            ((ISupportInitialize)radLabel2).EndInit();
            ((ISupportInitialize)btnAbort).EndInit();
            ((ISupportInitialize)btnSave).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
