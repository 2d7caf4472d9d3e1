/*
 * Shows every task in a grid and lets the user edit one task at a time in the fields below it.
 * mUppgiftId links the two parts. Selecting a grid row loads that task through VisaUppgift and
 * sets the id, while NyUppgift resets it to 0 so the next save adds a task instead of updating
 * one. Load must bind the ward list before RebindGrid runs, because NyUppgift picks index 0, which
 * is the no-ward entry inserted there. After every save or delete, the grid is reloaded from
 * UppgiftBusiness and the fields return to an empty new task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// The trustee's tasks (menu "Uppgifter"): the list of every task, and below it the task
    /// selected in the list, or a new one, to fill in and save. The start page counts the tasks
    /// not yet done.
    /// </summary>
    public class MdiUppgifterForm : RadForm
    {
        private readonly UppgiftBusiness mUppgiftBusiness;

        /// <summary>
        /// The task shown in the fields; 0 means a new task is added on save.
        /// </summary>
        private int mUppgiftId;

        private IContainer components;
        private RadGroupBox grpUppgifter;
        private RadGridView gridUppgifter;
        private RadGroupBox grpUppgift;
        private Panel pnlUppgift;
        private RadDateTimePicker dateUppgift;
        private RadTextBox txtNamn;
        private MyDropDownList ddHuvudman;
        private RadTextBox txtAlarmDagarInnan;
        private RadCheckBox chkUtford;
        private RadTextBox txtNotering;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnNy;
        private RadButton btnSave;
        private RadButton btnDelete;
        private RadButton btnClose;
        private ErrorProvider errorProvider1;

        public MdiUppgifterForm()
        {
            InitializeComponent();
            mUppgiftBusiness = BusinessManager.GetUppgiftBusiness();
            // Formatting is applied after InitializeComponent because the grid and its columns
            // exist only from then on.
            UserUtility.FormatGridView(gridUppgifter);
        }

        #region Procedures

        /// <summary>
        /// Lists every task, selects none and clears the fields for a new task.
        /// </summary>
        private void RebindGrid()
        {
            gridUppgifter.DataBindings.Clear();
            // The whole list is fetched again on every call; no row is updated in place.
            gridUppgifter.DataSource = mUppgiftBusiness.GetAll();
            if (gridUppgifter.RowCount == 0)
            {
                // With zero rows, the grid shows this text instead of an empty table.
                gridUppgifter.TableElement.Text = "Det finns inga uppgifter";
            }
            UserUtility.SelectRow(gridUppgifter, -1);
            // NyUppgift is called directly, so the fields are reset even when clearing the
            // selection raises no SelectionChanged.
            NyUppgift();
        }

        /// <summary>
        /// Resets the fields to an unsaved task: today's date, the no-ward entry, zero reminder
        /// days and Delete disabled, since nothing stored can be removed.
        /// </summary>
        private void NyUppgift()
        {
            mUppgiftId = 0;
            dateUppgift.Value = DateTime.Today;
            txtNamn.Text = "";
            ddHuvudman.SelectedIndex = 0;
            txtAlarmDagarInnan.Text = "0";
            chkUtford.Checked = false;
            // A new task is stored as not done (UppgiftBusiness.Add keeps no Utford).
            chkUtford.Enabled = false;
            txtNotering.Text = "";
            errorProvider1.SetError(txtNamn, "");
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Loads one task by id into the fields; an id that no longer exists is treated as a new
        /// task rather than an error.
        /// </summary>
        private void VisaUppgift(int pUppgiftId)
        {
            UppgiftDto uppgift = mUppgiftBusiness.GetById(pUppgiftId);
            if (uppgift == null)
            {
                NyUppgift();
                return;
            }
            mUppgiftId = uppgift.Id;
            dateUppgift.Value = uppgift.UppgiftDatum;
            txtNamn.Text = uppgift.Namn;
            ddHuvudman.SelectedValue = uppgift.HuvudmanId;
            // A HuvudmanId that is not in the ward list leaves no selection, so the no-ward entry
            // at index 0 is chosen and the task is shown as tied to no ward.
            if (ddHuvudman.SelectedIndex < 0)
            {
                ddHuvudman.SelectedIndex = 0;
            }
            txtAlarmDagarInnan.Text = uppgift.AlarmDagarInnan.ToString();
            chkUtford.Checked = uppgift.Utford;
            chkUtford.Enabled = true;
            txtNotering.Text = uppgift.Notering;
            errorProvider1.SetError(txtNamn, "");
            btnDelete.Enabled = true;
        }

        #endregion

        #region Eventhandlers

        private void MdiUppgifterFormLoad(object pSender, EventArgs pE)
        {
            // As in the document module, -1 stands for a task that belongs to no ward.
            var huvudman = BusinessManager.GetHuvudmanBusiness().GetAll();
            huvudman.Insert(0, new HuvudmanDto {ForOchEfternamn = @"Ej bundet till någon huvudman", Id = -1});
            ddHuvudman.DataSource = huvudman;

            // This must come after the ward list is bound, since RebindGrid ends in NyUppgift
            // selecting index 0.
            RebindGrid();
        }

        private void GridUppgifterSelectionChanged(object pSender, EventArgs pE)
        {
            if (gridUppgifter.SelectedRows.Count > 0)
            {
                // The hidden Id column holds the task id, and Convert turns the cell's boxed value
                // into an int.
                VisaUppgift(Convert.ToInt32(gridUppgifter.SelectedRows[0].Cells["Id"].Value));
            }
            else
            {
                NyUppgift();
            }
        }

        private void BtnNyClick(object pSender, EventArgs pE)
        {
            UserUtility.SelectRow(gridUppgifter, -1);
            NyUppgift();
            txtNamn.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves the field, so the check runs here as well.
            TxtNamnValidated(pSender, pE);
            // A true result stops the save and leaves the error marks in place.
            if (ValidationUtility.ValidateFormData(pnlUppgift, errorProvider1))
            {
                return;
            }

            // Ar repeats the year of the chosen date, and UppgiftDatum drops the time part. An
            // empty reminder field counts as 0, and the text "5" gives 5.
            var uppgift = new UppgiftDto
            {
                Id = mUppgiftId,
                HuvudmanId = UserUtility.GetSelectedRowValue(ddHuvudman),
                UppgiftDatum = dateUppgift.Value.Date,
                Ar = dateUppgift.Value.Year,
                Namn = txtNamn.Text,
                AlarmDagarInnan = txtAlarmDagarInnan.Text.Length > 0 ? Convert.ToInt32(txtAlarmDagarInnan.Text) : 0,
                Utford = chkUtford.Checked,
                Notering = txtNotering.Text
            };

            try
            {
                // Id 0 means add, any other id means update. Add counts as saved when it returns
                // more than 0, Update only when it returns exactly 1; any other result shows the
                // error and keeps the fields as typed.
                bool sparad = mUppgiftId == 0 ? mUppgiftBusiness.Add(uppgift) > 0 : mUppgiftBusiness.Update(uppgift) == 1;
                if (!sparad)
                {
                    RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Uppgift", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Uppgift{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                return;
            }

            // Reached only after a successful save; the reload also clears the fields, so the
            // saved task is no longer selected.
            RebindGrid();
        }

        private void BtnDeleteClick(object pSender, EventArgs pE)
        {
            // No stored task is shown; NyUppgift also disables this button in that state.
            if (mUppgiftId == 0)
            {
                return;
            }

            // No is the default button, so Enter does not delete.
            var resultat = RadMessageBox.Show(this, $"Är du säker på att du vill ta bort{Environment.NewLine}{Environment.NewLine}{txtNamn.Text}",
                "Uppgifter", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (resultat != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Only a result of exactly 1 counts as removed.
                if (mUppgiftBusiness.Delete(mUppgiftId) != 1)
                {
                    RadMessageBox.Show($"Kunde ej ta bort uppgiften {txtNamn.Text}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde ej ta bort uppgiften {txtNamn.Text}{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Once the user has answered Yes, the grid is reloaded whether or not the delete
            // succeeded.
            RebindGrid();
        }

        private void BtnCloseClick(object pSender, EventArgs pE)
        {
            Close();
        }

        private void TxtNamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtNamn);
            errorProvider1.SetError(txtNamn, isEmpty ? "Du måste ange en uppgift" : "");
        }

        private void TxtAlarmDagarInnanKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Handled set to true discards the typed character, so what IsNumeric returns decides
            // which keys reach the field; MaxLength caps it at three characters.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are declared by hand with AutoGenerateColumns off. Each column binds to an
        /// UppgiftDto property by name, and the hidden Id column is the one the selection handler
        /// reads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpUppgifter = new RadGroupBox();
            gridUppgifter = new RadGridView();
            grpUppgift = new RadGroupBox();
            pnlUppgift = new Panel();
            dateUppgift = new RadDateTimePicker();
            txtNamn = new RadTextBox();
            ddHuvudman = new MyDropDownList();
            txtAlarmDagarInnan = new RadTextBox();
            chkUtford = new RadCheckBox();
            txtNotering = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnNy = new RadButton();
            btnSave = new RadButton();
            btnDelete = new RadButton();
            btnClose = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            grpUppgifter.SuspendLayout();
            grpUppgift.SuspendLayout();
            pnlUppgift.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // gridUppgifter
            //
            gridUppgifter.AutoGenerateColumns = false;
            gridUppgifter.Columns.Add(new GridViewTextBoxColumn("Id", "Id") { IsVisible = false });
            gridUppgifter.Columns.Add(new GridViewDateTimeColumn("Datum", "UppgiftDatum"));
            gridUppgifter.Columns.Add(new GridViewTextBoxColumn("Uppgift", "Namn"));
            gridUppgifter.Columns.Add(new GridViewTextBoxColumn("Notering", "Notering"));
            gridUppgifter.Columns.Add(new GridViewTextBoxColumn("Påminn dagar innan", "AlarmDagarInnan"));
            gridUppgifter.Columns.Add(new GridViewCheckBoxColumn("Utförd", "Utford"));
            gridUppgifter.Dock = DockStyle.Fill;
            gridUppgifter.Name = "gridUppgifter";
            gridUppgifter.SelectionChanged += GridUppgifterSelectionChanged;
            //
            // grpUppgifter
            //
            grpUppgifter.Controls.Add(gridUppgifter);
            grpUppgifter.Dock = DockStyle.Fill;
            grpUppgifter.Font = new Font("Segoe UI", 10F);
            grpUppgifter.HeaderText = "UPPGIFTER";
            grpUppgifter.Name = "grpUppgifter";
            grpUppgifter.Padding = new Padding(10, 25, 10, 10);
            //
            // fields
            //
            dateUppgift.Name = "dateUppgift";
            txtNamn.Name = "txtNamn";
            txtNamn.MaxLength = 100;
            txtNamn.Validated += TxtNamnValidated;
            ddHuvudman.DisplayMember = "ForOchEfternamn";
            ddHuvudman.DropDownStyle = RadDropDownStyle.DropDownList;
            ddHuvudman.Name = "ddHuvudman";
            ddHuvudman.ValueMember = "Id";
            txtAlarmDagarInnan.MaxLength = 3;
            txtAlarmDagarInnan.Name = "txtAlarmDagarInnan";
            txtAlarmDagarInnan.KeyPress += TxtAlarmDagarInnanKeyPress;
            chkUtford.Name = "chkUtford";
            chkUtford.Text = "Utförd";
            txtNotering.AcceptsReturn = true;
            txtNotering.Height = 60;
            txtNotering.Multiline = true;
            txtNotering.Name = "txtNotering";
            //
            // pnlUppgift
            //
            FormularLayout.SkapaPanel(pnlUppgift, "pnlUppgift");
            FormularLayout.LaggTillRad(pnlUppgift, "Datum:", dateUppgift);
            FormularLayout.LaggTillRad(pnlUppgift, "Uppgift:", txtNamn);
            FormularLayout.LaggTillRad(pnlUppgift, "Huvudman:", ddHuvudman);
            FormularLayout.LaggTillRad(pnlUppgift, "Påminn dagar innan:", txtAlarmDagarInnan);
            FormularLayout.LaggTillRad(pnlUppgift, "", chkUtford);
            FormularLayout.LaggTillRad(pnlUppgift, "Notering:", txtNotering);
            //
            // buttons
            //
            btnNy.Image = Resources.add_24;
            btnNy.Name = "btnNy";
            btnNy.Size = new Size(110, 30);
            btnNy.Text = "Ny";
            btnNy.Click += BtnNyClick;
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            btnDelete.Image = Resources.warning;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(110, 30);
            btnDelete.Text = "Ta bort";
            btnDelete.Click += BtnDeleteClick;
            btnClose.Image = Resources.exit;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 30);
            btnClose.Text = "Stäng";
            btnClose.Click += BtnCloseClick;
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnNy);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnDelete);
            flowLayoutPanel1.Controls.Add(btnClose);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // grpUppgift
            //
            grpUppgift.Controls.Add(pnlUppgift);
            grpUppgift.Controls.Add(flowLayoutPanel1);
            grpUppgift.Dock = DockStyle.Bottom;
            grpUppgift.Font = new Font("Segoe UI", 10F);
            grpUppgift.HeaderText = "Uppgift";
            grpUppgift.Name = "grpUppgift";
            grpUppgift.Padding = new Padding(10, 25, 10, 10);
            grpUppgift.Size = new Size(1000, 320);
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // MdiUppgifterForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1000, 700);
            ControlBox = false;
            Controls.Add(grpUppgifter);
            Controls.Add(grpUppgift);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MdiUppgifterForm";
            ShowInTaskbar = false;
            Text = "Uppgifter";
            Load += MdiUppgifterFormLoad;
            pnlUppgift.ResumeLayout(false);
            pnlUppgift.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            grpUppgift.ResumeLayout(false);
            grpUppgifter.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
