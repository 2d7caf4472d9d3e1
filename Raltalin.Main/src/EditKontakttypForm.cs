/*
 * Shows a small dialog that adds a contact type or renames an existing one through the contact
 * business layer. The Load handler fills the text box and stores the old name when editing. Save
 * first checks for an empty name through the error provider, then checks for a name another type
 * already uses. It then adds or updates the type, and after a successful rename it rewrites the
 * relation type on every matching contact. The DialogResult set in each branch tells the caller
 * whether anything was saved, and None keeps the dialog open.
 */
namespace Raltalin.Main
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;
   using Telerik.WinControls;

   using Raltalin.Business;
   using Raltalin.Dto;
   using Raltalin.Utilities;

   using Properties;
   using Telerik.WinControls.UI;

   /// <summary>
   /// Dialog for adding (Id 0) or renaming a contact type. It blocks empty names and names that
   /// another type already uses.
   /// </summary>
   public class EditKontakttypForm : RadForm
   {
      /// <summary>
      /// Zero selects add mode. Any other value is the Id of the type being edited and is used both
      /// to load it and to skip it in the duplicate check.
      /// </summary>
      private readonly Int32 mKontakttypId;
      /// <summary>
      /// Holds the name as it was loaded, so contacts still using it can be found after the rename.
      /// </summary>
      private String mOldName;

      private IContainer components;
      private RadTextBox txtName;
      private RadLabel radLabel2;
      private RadButton btnAbort;
      private RadButton btnSave;
      private ErrorProvider errorProvider1;
      private FlowLayoutPanel flowLayoutPanel1;

      #region Constructors and Destructors

      /// <summary>
      /// Only stores the Id; the name is read from the business layer in the Load handler, not
      /// here.
      /// </summary>
      public EditKontakttypForm(Int32 pKontakttypId)
      {
         InitializeComponent();
         mKontakttypId = pKontakttypId;
      }

      #endregion

      #region Methods

      /// <summary>
      /// The components container owns the error provider, so disposing it releases that provider
      /// as well.
      /// </summary>
      protected override void Dispose(Boolean disposing)
      {
         if(disposing && components != null)
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      private Boolean CheckIfNameIsInUse()
      {
         // The check ignores case and skips this type's own Id. Renaming "Syster" to "syster" is
         // allowed, but another type named "SYSTER" blocks it.
         Boolean lxIsInUse = BusinessManager.GetKontaktBusiness()
                                            .GetAllContactTypes()
                                            .Any(pKontaktTypDto => pKontaktTypDto.Id != mKontakttypId && pKontaktTypDto.Namn.ToLower() == txtName.Text.ToLower());

         // A match shows the message here, so callers only need to stop on true.
         if(lxIsInUse)
         {
            RadMessageBox.Show("Du har redan en kontakttyp med benämningen" + Environment.NewLine + Environment.NewLine + txtName.Text + Environment.NewLine + Environment.NewLine + "Ändra benämning för kontakttypen.",
                               SettingsTool.GetApplicationNameAndVersion(),
                               MessageBoxButtons.OK,
                               RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
            return true;
         }

         return false;
      }

      private void UpdateContacts()
      {
         try
         {
            // Each matching contact is saved with its own Update call. If one throws, contacts
            // handled before it keep the new relation type and the rest keep the old one.
            var lxContacts = BusinessManager.GetKontaktBusiness().GetAll(-1);

            foreach(var contact in lxContacts)
            {
               // Matches the old name regardless of case. The contact gets the new text exactly as
               // typed.
               if(contact.RelationTyp.ToLower() == mOldName.ToLower())
               {
                  contact.RelationTyp = txtName.Text;
                  BusinessManager.GetKontaktBusiness().Update(contact);
               }
            }
         }
         catch(Exception lxException)
         {
            RadMessageBox.Show(
               $"Kunde inte uppdatera kontaktpersoners{Environment.NewLine}{Environment.NewLine}Relationstyp{Environment.NewLine}{Environment.NewLine}{lxException.Message}",
               SettingsTool.GetApplicationNameAndVersion(),
               MessageBoxButtons.OK,
               RadMessageIcon.Error);
            RadMessageBox.Instance.Dispose();
         }
      }

      /// <summary>
      /// Wires the Validated, Click and Load handlers. Cancel needs no handler because its
      /// DialogResult closes the dialog by itself. MaxLength caps the name at 100 characters.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         ComponentResourceManager lxResources = new ComponentResourceManager(typeof(EditKontakttypForm));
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
         txtName.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         txtName.Location = new Point(88, 3);
         txtName.MaxLength = 100;
         txtName.Name = "txtName";
         txtName.Size = new Size(311, 23);
         txtName.TabIndex = 0;
         txtName.Validated += TxtNameValidated;
         //
         // radLabel2
         //
         radLabel2.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         radLabel2.Location = new Point(3, 3);
         radLabel2.Name = "radLabel2";
         radLabel2.Size = new Size(79, 21);
         radLabel2.TabIndex = 10;
         radLabel2.Text = "Benämning:";
         //
         // btnAbort
         //
         btnAbort.DialogResult = DialogResult.Cancel;
         btnAbort.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         btnAbort.Image = Resources.exit;
         btnAbort.Location = new Point(119, 32);
         btnAbort.MinimumSize = new Size(100, 0);
         btnAbort.Name = "btnAbort";
         btnAbort.RootElement.MinSize = new Size(100, 0);
         btnAbort.Size = new Size(110, 30);
         btnAbort.TabIndex = 2;
         btnAbort.Text = "Avbryt";
         btnAbort.ThemeName = "ControlDefault";
         //
         // btnSave
         //
         btnSave.DialogResult = DialogResult.OK;
         btnSave.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         btnSave.Image = Resources.diskette_24;
         btnSave.Location = new Point(3, 32);
         btnSave.MinimumSize = new Size(100, 0);
         btnSave.Name = "btnSave";
         btnSave.RootElement.MinSize = new Size(100, 0);
         btnSave.Size = new Size(110, 30);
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
         flowLayoutPanel1.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         flowLayoutPanel1.Location = new Point(0, 0);
         flowLayoutPanel1.Name = "flowLayoutPanel1";
         flowLayoutPanel1.Size = new Size(422, 70);
         flowLayoutPanel1.TabIndex = 17;
         //
         // EditKontakttypForm
         //
         AutoScaleDimensions = new SizeF(96F, 96F);
         AutoScaleMode = AutoScaleMode.None;
         ClientSize = new Size(422, 70);
         Controls.Add(flowLayoutPanel1);
         Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
         Icon = (Icon)lxResources.GetObject("$this.Icon");
         MaximizeBox = false;
         MinimizeBox = false;
         MinimumSize = new Size(430, 100);
         Name = "KontakttypForm";
         RootElement.ApplyShapeToControl = true;
         ShowInTaskbar = false;
         StartPosition = FormStartPosition.CenterParent;
         Text = "Kontakttyp";
         ThemeName = "ControlDefault";
         Load += KontakttypFormLoad;
         ((ISupportInitialize)txtName).EndInit();
         ((ISupportInitialize)radLabel2).EndInit();
         ((ISupportInitialize)btnAbort).EndInit();
         ((ISupportInitialize)btnSave).EndInit();
         ((ISupportInitialize)errorProvider1).EndInit();
         flowLayoutPanel1.ResumeLayout(false);
         flowLayoutPanel1.PerformLayout();
         ((ISupportInitialize)this).EndInit();
         ResumeLayout(false);
      }

      #endregion

      #region EventHandling

      private void BtnSaveClick(Object pSender, EventArgs pE)
      {
         // Runs the name check here as well, so the error is set even if focus never left the text
         // box.
         TxtNameValidated(pSender, pE);
         // A true result means the form has errors. Setting DialogResult to None keeps the dialog
         // open, because btnSave.DialogResult is OK.
         if(ValidationUtility.ValidateFormData(flowLayoutPanel1, errorProvider1))
         {
            DialogResult = DialogResult.None;
            return;
         }

         // An Id of 0 means a new type is being added.
         Boolean lxIsEdit = mKontakttypId != 0;
         if(CheckIfNameIsInUse())
         {
            DialogResult = DialogResult.None;
            return;
         }

         // The DTO carries only the name. The Id is added just before the update call, so the add
         // call receives the default Id.
         var lxKontakttyp = new KontaktTypDto { Namn = txtName.Text };

         try
         {
            if(lxIsEdit == false)
            {
               // A result above zero counts as success. For example, 1 sets OK, while 0 or a
               // negative value shows the error and sets None.
               if(BusinessManager.GetKontaktBusiness().AddContactType(lxKontakttyp) > 0)
               {
                  DialogResult = DialogResult.OK;
               }
               else
               {
                  RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Kontakttyp", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                  RadMessageBox.Instance.Dispose();
                  DialogResult = DialogResult.None;
               }

               // On the add path, Close runs for both outcomes, so a failed add also closes the
               // dialog, and the caller sees None.
               Close();
               return;
            }

            lxKontakttyp.Id = mKontakttypId;
            // As with add, only a result above zero counts as a successful update.
            if(BusinessManager.GetKontaktBusiness().UpdateContactType(lxKontakttyp) > 0)
            {
               // Runs only after the type update reports at least one row. UpdateContacts reports
               // its own errors, so a failure there still closes the dialog with OK.
               UpdateContacts();
               DialogResult = DialogResult.OK;
            }
            else
            {
               RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Kontakttyp", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
               RadMessageBox.Instance.Dispose();
               DialogResult = DialogResult.None;
            }
         }
         catch(Exception lxException)
         {
            // Exceptions from add or update end here. Neither branch calls Close, and DialogResult
            // is None, so the dialog stays open with the typed name for another try.
            RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Kontakttyp{Environment.NewLine}{Environment.NewLine}{lxException.Message}",
                               SettingsTool.GetApplicationNameAndVersion(),
                               MessageBoxButtons.OK,
                               RadMessageIcon.Error);
            RadMessageBox.Instance.Dispose();
            DialogResult = DialogResult.None;
         }
      }

      private void KontakttypFormLoad(Object pSender, EventArgs pE)
      {
         if(mKontakttypId != 0)
         {
            // The loaded name fills the box, so an unchanged save passes the duplicate check
            // because this type's own Id is skipped.
            var lxKontakttyp = BusinessManager.GetKontaktBusiness().GetContactTypeById(mKontakttypId);
            txtName.Text = lxKontakttyp.Namn;
            // Set only when editing. UpdateContacts runs only on that path, so it relies on this
            // value.
            mOldName = lxKontakttyp.Namn;
         }

         // Focus goes to the name box in both modes, so leaving it raises Validated and the
         // empty-name check.
         txtName.Focus();
      }

      private void TxtNameValidated(Object pSender, EventArgs pE)
      {
         Boolean lxIsTextsEmpties = ValidationUtility.IsTextBoxTextEmpty(txtName);

         // An empty string clears the error icon.
         errorProvider1.SetError(txtName, lxIsTextsEmpties ? "Du måste ange ett namn" : "");
      }

      #endregion
   }
}
