/*
 * Creates or edits one driving-log entry for a period and can link it to a diary entry. On Load,
 * BilagaFormLoad binds the event types, limits the date picker to the period's range, then
 * LoadData fills the controls: from the stored entry when editing, or from settings and an
 * optional diary entry when adding. BtnSaveClick validates the fields, copies the controls into
 * mKorjournalDto, and then either adds or updates depending on mId. A new entry can then be linked
 * to a diary entry or used to open a new one. CmdKopieraClick resets mId to 0 so the same screen
 * values are saved again as a new entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Raltalin.Utilities;

namespace Raltalin.Main
{
	/// <summary>
	/// Edits one driving-log entry in a period. mId 0 means a new entry, and mDagbokId above 0 ties
	/// it to an existing diary entry.
	/// </summary>
	public class MdiKorjournalForm : RadForm
	{
		/// <summary>
		/// Every lookup is keyed on this id: the principal, the date range, the latest driving-log
		/// date, and the saved PeriodId.
		/// </summary>
		private readonly int mPeriodId;
		/// <summary>
		/// Not readonly because CmdKopieraClick sets it to 0 to turn an edit into an add.
		/// </summary>
		private int mId;
		/// <summary>
		/// Set only by the three-argument constructor, so it stays 0 when the form is opened
		/// without a diary entry.
		/// </summary>
		private int mDagbokId;
		/// <summary>
		/// Loaded in LoadData when editing and replaced with a new object in BtnSaveClick when
		/// adding, so the bound controls write into whichever object was loaded last.
		/// </summary>
		private KorjournalDto mKorjournalDto;

		private IContainer components;
		private RadButton btnAbort;
		private RadButton btnSave;
		private RadLabel radLabel4;
		private RadLabel radLabel1;
		private RadDateTimePicker dateTimePicker1;
		private RadButton btnHandelseNy;
		private RadLabel radLabel3;
		private MyDropDownList dropDownHandelser;
		private RadCheckBox chkRetur;
		private RadTextBox txtKm;
		private RadLabel radLabel6;
		private RadTextBox txtTill;
		private RadLabel radLabel5;
		private RadTextBox txtFran;
		private ErrorProvider errorProvider1;
		private FlowLayoutPanel flowLayoutPanel1;
		private RadLabel radLabel2;
		private RadTextBox txtRestid;
		private RadTextBoxControl txtInformation;
		private RadLabel radLabel8;
		private RadCheckBox chkRegKorjournal;
		private RadButton btnKopiera;

		/// <summary>
		/// Leaves mDagbokId at 0, so no diary link is made and chkRegKorjournal stays enabled.
		/// </summary>
		public MdiKorjournalForm(int pPeriodId,int pId)
		{
			InitializeComponent();
			mPeriodId = pPeriodId;
			mId = pId;
		}

		public MdiKorjournalForm(int pPeriodId, int pId, int pDagboksId)
		{
			InitializeComponent();
			mPeriodId = pPeriodId;
			mId = pId;
			mDagbokId = pDagboksId;
		}

		private void LoadData()
		{
			// Copy is offered only for an existing entry; the designer hides the button by
			// default.
			if (mId != 0)
			{
				btnKopiera.Visible = true;

				try
				{
					mKorjournalDto = BusinessManager.GetKorjournalBusiness().GetById(mId);
					// Two-way bindings write control changes straight into mKorjournalDto, which
					// Save then updates.
					dateTimePicker1.DataBindings.Add("Value", mKorjournalDto, "Datum");
					txtFran.DataBindings.Add("Text", mKorjournalDto, "Fran");
					txtTill.DataBindings.Add("Text", mKorjournalDto, "Till");
					txtKm.DataBindings.Add("Text", mKorjournalDto, "Distans");
					txtInformation.DataBindings.Add("Text", mKorjournalDto, "Information");
					chkRetur.DataBindings.Add("Checked", mKorjournalDto, "Retur");
					txtRestid.DataBindings.Add("Text", mKorjournalDto, "RestidMinuter");

					// An empty stored name leaves the drop-down on whatever item binding selected
					// first.
					if (mKorjournalDto.Namn.Length > 0)
					{
						dropDownHandelser.SelectByText(mKorjournalDto.Namn);
					}
				}
				catch (Exception e)
				{
					// After a failed load the form stays open, with any bindings added before the
					// failure still in place.
					RadMessageBox.Show(string.Format("Kunde inte hämta information från{0}{1}Körjournal{2}{3}", Environment.NewLine, Environment.NewLine,Environment.NewLine, e.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
					RadMessageBox.Instance.Dispose();
				}
			}
			else
			{
				// The settings choose the prefill: town only, or "address, postcode, town" for
				// both the guardian and the principal of the period.
				if (BusinessManager.GetSettings().KorjournalOrter())
				{
					// hämta info först
					RaltalinDto raltalin = BusinessManager.GetRaltalinBusiness().GetCurrent();

					// A missing record leaves the field empty, and validation will then ask for it
					// on save.
					if (raltalin != null)
					{
						txtFran.Text = raltalin.Ort;
					}

					HuvudmanDto person = BusinessManager.GetHuvudmanBusiness().GetByPeriodId(mPeriodId);

					if (person != null)
					{
						txtTill.Text = person.Ort;
					}
				}
				else if (BusinessManager.GetSettings().KorjournalAdressOchOrter())
				{
					// hämta info först
					RaltalinDto raltalin = BusinessManager.GetRaltalinBusiness().GetCurrent();

					if (raltalin != null)
					{
						txtFran.Text = string.Format("{0}, {1}, {2}", raltalin.Adress, raltalin.Postnr, raltalin.Ort);
					}

					HuvudmanDto person = BusinessManager.GetHuvudmanBusiness().GetByPeriodId(mPeriodId);

					if (person != null)
					{
						txtTill.Text = string.Format("{0}, {1}, {2}", person.Adress, person.Postnr, person.Ort);
					}
				}

				// A linked diary entry supplies the event, date and note. A second diary entry
				// cannot be requested, since this trip is saved against the existing one.
				if (mDagbokId > 0)
				{
					DagbokDto dagbok = BusinessManager.GetDagbokBusiness().GetById(mDagbokId);

					if (dagbok != null)
					{
						dropDownHandelser.SelectByText(dagbok.Namn);
						dateTimePicker1.Value = dagbok.Datum;
						txtInformation.Text = dagbok.Information;
					}
					chkRegKorjournal.Enabled = false;
				}
				else
				{
					// Without a diary entry, the date defaults either to today or to the latest
					// driving-log date in this period.
					if (BusinessManager.GetSettings().TransaktionDagensDatum())
					{
						dateTimePicker1.Value = DateTime.Now;
					}
					else
					{
						// This date still has to fall inside the min and max that SetMinAndMaxDate
						// has already set.
						dateTimePicker1.Value = BusinessManager.GetSenasteKorjournalDatum(mPeriodId);
					}

				}

			}
		}

		/// <summary>
		/// Also runs again after AddEventType, so it always rebuilds the list from a fresh query
		/// instead of appending to it.
		/// </summary>
		private void BindEventTypes()
		{
			try
			{
				var events = BusinessManager.GetHandelseBusiness().GetAllEventTypes();
				// The old source is detached before the items are cleared, so the list is rebuilt
				// only from the new query.
				dropDownHandelser.DataSource = null;
				dropDownHandelser.Items.Clear();
				dropDownHandelser.DataSource = events;
				dropDownHandelser.DisplayMember = "Namn";
				dropDownHandelser.ValueMember = "Id";

				// With no event types, the create dialog opens. On OK, AddEventType calls back
				// into BindEventTypes. On cancel, the list stays empty.
				if (dropDownHandelser.Items.Count == 0)
				{
					RadMessageBox.Show(string.Format("Det finns inga händelsetyper. Du måste först skapa en händelsetyp.{0}Ett fönster öppnas där du kan lägga till en ny händelsetyp.", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
					RadMessageBox.Instance.Dispose();
					AddEventType();
				}

			}
			catch (Exception e)
			{
				RadMessageBox.Show(string.Format("Kunde inte hämta händelsetyper{0}{1}", Environment.NewLine, e.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
				RadMessageBox.Instance.Dispose();
			}
		}

		/// <summary>
		/// BindEventTypes and this method can call each other, so an empty list keeps prompting
		/// until the user cancels the create dialog. Id 0 opens that dialog for a new event type.
		/// </summary>
		private void AddEventType()
		{
			var f = new EditHandalsetypForm(0)
						{
							ShowInTaskbar = false
						};

			if (f.ShowDialog(this) == DialogResult.OK)
			{
				RadMessageBox.Show(string.Format("Ny händelsetyp sparad.{0}{1}Välj i rullistan.", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
				RadMessageBox.Instance.Dispose();
				// The new type is not selected automatically, as the message tells the user.
				BindEventTypes();
			}
		}

		private void BilagaFormLoad(object pSender, EventArgs pE)
		{
			// Event types are bound before LoadData so SelectByText can find the stored name. The
			// period's min and max dates are set before LoadData assigns a date.
			BindEventTypes();
			SetMinAndMaxDate();
			LoadData();
		}

		/// <summary>
		/// Fetches the period once per load and lets UiUtility apply its range to dateTimePicker1.
		/// </summary>
		private void SetMinAndMaxDate()
		{
			PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
			UiUtility.SetMinAndMaxDate(dateTimePicker1, period);
		}

		private void BtnSaveClick(object pSender, EventArgs pE)
		{
			// Validated fires only when focus leaves a control, so the handlers are called
			// directly here. Fields the user never entered still get their error set before the
			// form check.
			TxtFranValidated(pSender, pE);
			TxtTillValidated(pSender, pE);
			TxtKmValidated(pSender, pE);
			TxtNoteValidated(pSender, pE);
			DropDownHandelserValidated(pSender, pE);

			// A true result means at least one error is set. DialogResult is reset to None because
			// btnSave carries DialogResult.OK, which would otherwise close the dialog.
			if (ValidationUtility.ValidateFormData(flowLayoutPanel1, errorProvider1))
			{
				DialogResult = DialogResult.None;
				return;
			}

			// The setting's stored string is parsed with Convert.ToBoolean, so the confirmation
			// applies to both adding and editing.
			if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
			{
				var result = RadMessageBox.Show(this, string.Format("Är du säker på att du vill spara:{0}{1}körpost", Environment.NewLine, Environment.NewLine), "Körjournal - spara", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
				RadMessageBox.Instance.Dispose();
				if (result == DialogResult.No)
				{
					Close();
					return;
				}
			}

			// Read once, so both the DTO creation and the add or update choice follow the same
			// mode.
			bool isEdit = (mId != 0);

			try
			{
				if (!isEdit)
				{
					// On edit the bound DTO is kept, and the assignments below overwrite each
					// field with the current control values.
					mKorjournalDto = new KorjournalDto();
				}

				mKorjournalDto.Datum = dateTimePicker1.Value;
				// The principal's id is looked up from the period on every save.
				mKorjournalDto.HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);
				mKorjournalDto.Information = txtInformation.Text;
				mKorjournalDto.Retur = chkRetur.Checked;
				// DropDownHandelserValidated has already rejected an empty selection before this
				// point.
				mKorjournalDto.Namn = dropDownHandelser.SelectedItem.Text;
				// txtKm allows up to 10 characters, so a value above 2147483647 throws
				// OverflowException. The catch below reports it.
				mKorjournalDto.Distans = Convert.ToInt32(txtKm.Text);
				mKorjournalDto.Fran = txtFran.Text;
				mKorjournalDto.Till = txtTill.Text;
				mKorjournalDto.PeriodId = mPeriodId;

				// An empty field leaves RestidMinuter untouched: the default on a new entry, the
				// stored value on an edit. MaxLength 3 caps it at 999 minutes.
				if (txtRestid.Text.Length > 0)
				{
					mKorjournalDto.RestidMinuter = Convert.ToInt32(txtRestid.Text);
				}

				if (!isEdit)
				{
					// Any positive return from Add counts as success.
					if (BusinessManager.GetKorjournalBusiness().Add(mKorjournalDto) > 0)
					{
						// Opened from a diary entry, the trip is linked to that entry and the
						// dialog closes. The diary-entry checkbox is skipped; it was disabled in
						// LoadData.
						if (mDagbokId > 0)
						{
							DagbokDto dagbok = BusinessManager.GetDagbokBusiness().GetById(mDagbokId);
							// The new entry's id is read back as the latest driving-log id, not
							// taken from Add's return value.
							dagbok.KorjournalId = BusinessManager.GetSenasteKorjournalId();
							// Update removes the linked trip when Korjournal is null, so the new
							// trip goes along.
							dagbok.Korjournal = mKorjournalDto;
							BusinessManager.GetDagbokBusiness().Update(dagbok);
							// Returning here skips the Close and the chkRegKorjournal branch
							// below.
							DialogResult = DialogResult.OK;
							Close();
							return;
						}
						// Opens a diary form for the trip just saved, identified by the latest
						// driving-log id. That form's result is ignored, and this dialog reports
						// OK either way.
						if (chkRegKorjournal.Checked)
						{
							var f = new EditGamlaDagbokForm(mPeriodId, 0, BusinessManager.GetSenasteKorjournalId());
							f.ShowDialog(this);
						}

						DialogResult = DialogResult.OK;
					}
					else
					{
						RadMessageBox.Show(string.Format("Kunde inte spara{0}{1}Körjournal post", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
						RadMessageBox.Instance.Dispose();
						DialogResult = DialogResult.Cancel;
					}

					// After an add attempt the dialog always closes, with OK on success and Cancel
					// on failure.
					Close();
				}
				else
				{
					// Only exactly one updated row counts as success. Otherwise the dialog stays
					// open with the edits in place.
					if (BusinessManager.GetKorjournalBusiness().Update(mKorjournalDto) == 1)
					{
						DialogResult = DialogResult.OK;
						Close();
					}
					else
					{
						RadMessageBox.Show(string.Format("Kunde inte uppdatera{0}{1}Körjournal post", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
						RadMessageBox.Instance.Dispose();
						DialogResult = DialogResult.None;
					}
				}
			}
			catch (Exception e)
			{
				RadMessageBox.Show(string.Format("Kunde inte spara{0}{1}Körjournal post{2}{3}{4}", Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine, e.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
				RadMessageBox.Instance.Dispose();
				// Keeps the dialog open after any exception in the save steps, for example a
				// number conversion, so the user can correct the input.
				DialogResult = DialogResult.None;
			}
		}

		private void BtnAbortClick(object pSender, EventArgs pE)
		{
			Close();
		}

		private void BtnHandelseNyClick(object pSender, EventArgs pE)
		{
			AddEventType();
		}

		/// <summary>
		/// A key is dropped whenever ValidationUtility.IsNumeric returns true for it; txtRestid
		/// uses the same rule.
		/// </summary>
		void TxtKmKeyPress(object pSender, KeyPressEventArgs pE)
		{
			pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
		}

		/// <summary>
		/// An empty string clears the error, and ValidateFormData reads these errors to decide
		/// whether the form may be saved.
		/// </summary>
		void TxtFranValidated(object pSender, EventArgs pE)
		{
			bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtFran);
			errorProvider1.SetError(txtFran, isEmpty ? @"Du måste ange resa från" : "");
		}

		void TxtTillValidated(object pSender, EventArgs pE)
		{
			bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtTill);
			errorProvider1.SetError(txtTill, isEmpty ? "Du måste ange resa till" : "");
		}

		void TxtKmValidated(object pSender, EventArgs pE)
		{
			bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtKm);
			errorProvider1.SetError(txtKm, isEmpty ? "Du måste ange kilometer" : "");
		}

		void TxtNoteValidated(object pSender, EventArgs pE)
		{
			bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtInformation);
			errorProvider1.SetError(txtInformation, isEmpty ? "Du måste ange notering" : "");
		}

		/// <summary>
		/// Checks the drop-down's text rather than its list, so a selection is required even when
		/// event types exist.
		/// </summary>
		void DropDownHandelserValidated(object pSender, EventArgs pE)
		{
			bool isEmpty = ValidationUtility.IsDropDownTextEmpty(dropDownHandelser);
			errorProvider1.SetError(dropDownHandelser, isEmpty ? "Du måste ange en händelse" : "");
		}

		private void TxtRestidKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = ValidationUtility.IsNumeric(e.KeyChar);
		}

		/// <summary>
		/// Save replaces mKorjournalDto with a new object when mId is 0, so the original stored
		/// entry is not changed by the copy. Disabling the button prevents a second reset.
		/// </summary>
		private void CmdKopieraClick(object sender, EventArgs e)
		{
			// With mId at 0, Save takes the add path, so the values on screen are stored as a new
			// entry. LoadData then runs its new-entry branch, which may overwrite the addresses
			// and the date with the prefilled defaults.
			mId = 0;
			// The button stays visible, because the new-entry branch of LoadData does not touch
			// Visible.
			btnKopiera.Enabled = false;

			LoadData();
		}

		/// <summary>
		/// The diary form's result is ignored; this dialog always closes with Cancel afterwards.
		/// </summary>
		private void BtnDagbokspostClick(object sender, EventArgs e)
		{
			//flytta till editsida
			var f = new EditGamlaDagbokForm(mPeriodId, mDagbokId);
			f.ShowDialog(this);
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Disposes the designer container, which owns errorProvider1, before the base form cleans
		/// up.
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
		/// Builds the layout as one flow panel whose flow breaks start each row, in tab order.
		/// btnSave carries OK and is the AcceptButton, and btnAbort carries Cancel and is the
		/// CancelButton. txtKm is capped at 10 characters and txtRestid at 3, and Load is wired to
		/// BilagaFormLoad.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(MdiKorjournalForm));
			btnAbort = new RadButton();
			btnSave = new RadButton();
			chkRetur = new RadCheckBox();
			txtKm = new RadTextBox();
			radLabel6 = new RadLabel();
			txtTill = new RadTextBox();
			radLabel5 = new RadLabel();
			txtFran = new RadTextBox();
			btnHandelseNy = new RadButton();
			radLabel1 = new RadLabel();
			radLabel3 = new RadLabel();
			dateTimePicker1 = new RadDateTimePicker();
			dropDownHandelser = new MyDropDownList();
			radLabel4 = new RadLabel();
			errorProvider1 = new ErrorProvider(components);
			flowLayoutPanel1 = new FlowLayoutPanel();
			radLabel2 = new RadLabel();
			txtRestid = new RadTextBox();
			radLabel8 = new RadLabel();
			txtInformation = new RadTextBoxControl();
			chkRegKorjournal = new RadCheckBox();
			btnKopiera = new RadButton();
			((ISupportInitialize)btnAbort).BeginInit();
			((ISupportInitialize)btnSave).BeginInit();
			((ISupportInitialize)chkRetur).BeginInit();
			((ISupportInitialize)txtKm).BeginInit();
			((ISupportInitialize)radLabel6).BeginInit();
			((ISupportInitialize)txtTill).BeginInit();
			((ISupportInitialize)radLabel5).BeginInit();
			((ISupportInitialize)txtFran).BeginInit();
			((ISupportInitialize)btnHandelseNy).BeginInit();
			((ISupportInitialize)radLabel1).BeginInit();
			((ISupportInitialize)radLabel3).BeginInit();
			((ISupportInitialize)dateTimePicker1).BeginInit();
			((ISupportInitialize)dropDownHandelser).BeginInit();
			((ISupportInitialize)radLabel4).BeginInit();
			((ISupportInitialize)errorProvider1).BeginInit();
			flowLayoutPanel1.SuspendLayout();
			((ISupportInitialize)radLabel2).BeginInit();
			((ISupportInitialize)txtRestid).BeginInit();
			((ISupportInitialize)radLabel8).BeginInit();
			((ISupportInitialize)txtInformation).BeginInit();
			((ISupportInitialize)chkRegKorjournal).BeginInit();
			((ISupportInitialize)btnKopiera).BeginInit();
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			// 
			// btnAbort
			// 
			btnAbort.DialogResult = DialogResult.Cancel;
			flowLayoutPanel1.SetFlowBreak(btnAbort, true);
			btnAbort.Image = Properties.Resources.exit;
			btnAbort.Location = new Point(237, 298);
			btnAbort.MinimumSize = new Size(100, 0);
			btnAbort.Name = "btnAbort";
			btnAbort.Padding = new Padding(10, 0, 0, 0);
			btnAbort.RootElement.MinSize = new Size(100, 0);
			btnAbort.Size = new Size(110, 30);
			btnAbort.TabIndex = 11;
			btnAbort.Text = "Avbryt";
			btnAbort.ThemeName = "ControlDefault";
			btnAbort.Click += BtnAbortClick;
			// 
			// btnSave
			// 
			btnSave.DialogResult = DialogResult.OK;
			btnSave.Image = Properties.Resources.add_24;
			btnSave.Location = new Point(5, 298);
			btnSave.Margin = new Padding(5, 3, 3, 3);
			btnSave.MinimumSize = new Size(100, 0);
			btnSave.Name = "btnSave";
			btnSave.Padding = new Padding(10, 0, 0, 0);
			btnSave.RootElement.MinSize = new Size(100, 0);
			btnSave.Size = new Size(110, 30);
			btnSave.TabIndex = 10;
			btnSave.Text = "Spara";
			btnSave.ThemeName = "ControlDefault";
			btnSave.Click += BtnSaveClick;
			// 
			// chkRetur
			// 
			chkRetur.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(chkRetur, true);
			chkRetur.Location = new Point(217, 118);
			chkRetur.Margin = new Padding(30, 3, 3, 3);
			chkRetur.Name = "chkRetur";
			chkRetur.Size = new Size(85, 18);
			chkRetur.TabIndex = 6;
			chkRetur.Text = "Tur och retur";
			// 
			// txtKm
			// 
			txtKm.Anchor = AnchorStyles.None;
			txtKm.Location = new Point(95, 117);
			txtKm.MaxLength = 10;
			txtKm.Name = "txtKm";
			txtKm.Size = new Size(89, 20);
			txtKm.TabIndex = 5;
			txtKm.KeyPress += TxtKmKeyPress;
			txtKm.Validated += TxtKmValidated;
			// 
			// radLabel6
			// 
			radLabel6.Anchor = AnchorStyles.None;
			radLabel6.Location = new Point(3, 118);
			radLabel6.Name = "radLabel6";
			radLabel6.Size = new Size(86, 18);
			radLabel6.TabIndex = 32;
			radLabel6.Text = "Kilometer enkel:";
			// 
			// txtTill
			// 
			txtTill.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(txtTill, true);
			txtTill.Location = new Point(65, 91);
			txtTill.Margin = new Padding(12, 3, 3, 3);
			txtTill.Name = "txtTill";
			txtTill.Size = new Size(354, 20);
			txtTill.TabIndex = 4;
			txtTill.Validated += TxtTillValidated;
			// 
			// radLabel5
			// 
			radLabel5.Anchor = AnchorStyles.None;
			radLabel5.Location = new Point(3, 92);
			radLabel5.Name = "radLabel5";
			radLabel5.Size = new Size(47, 18);
			radLabel5.TabIndex = 30;
			radLabel5.Text = "Resa till:";
			// 
			// txtFran
			// 
			txtFran.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(txtFran, true);
			txtFran.Location = new Point(64, 65);
			txtFran.Name = "txtFran";
			txtFran.Size = new Size(355, 20);
			txtFran.TabIndex = 3;
			txtFran.Validated += TxtFranValidated;
			// 
			// btnHandelseNy
			// 
			btnHandelseNy.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(btnHandelseNy, true);
			btnHandelseNy.Image = Properties.Resources.add_24;
			btnHandelseNy.Location = new Point(318, 29);
			btnHandelseNy.MinimumSize = new Size(100, 0);
			btnHandelseNy.Name = "btnHandelseNy";
			btnHandelseNy.RootElement.MinSize = new Size(100, 0);
			btnHandelseNy.Size = new Size(100, 30);
			btnHandelseNy.TabIndex = 2;
			btnHandelseNy.Text = "Ny";
			btnHandelseNy.ThemeName = "ControlDefault";
			btnHandelseNy.Click += BtnHandelseNyClick;
			// 
			// radLabel1
			// 
			radLabel1.Anchor = AnchorStyles.None;
			radLabel1.Location = new Point(3, 4);
			radLabel1.Name = "radLabel1";
			radLabel1.Size = new Size(40, 18);
			radLabel1.TabIndex = 14;
			radLabel1.Text = "Datum";
			// 
			// radLabel3
			// 
			radLabel3.Anchor = AnchorStyles.None;
			radLabel3.Location = new Point(3, 35);
			radLabel3.Name = "radLabel3";
			radLabel3.Size = new Size(55, 18);
			radLabel3.TabIndex = 27;
			radLabel3.Text = "Händelse:";
			// 
			// dateTimePicker1
			// 
			dateTimePicker1.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(dateTimePicker1, true);
			dateTimePicker1.Location = new Point(66, 3);
			dateTimePicker1.Margin = new Padding(20, 3, 3, 3);
			dateTimePicker1.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.NullDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			dateTimePicker1.Size = new Size(165, 20);
			dateTimePicker1.TabIndex = 0;
			dateTimePicker1.TabStop = false;
			dateTimePicker1.Text = "den 5 december 2010";
			dateTimePicker1.Value = new DateTime(2010, 12, 5, 12, 32, 36, 628);
			// 
			// dropDownHandelser
			// 
			dropDownHandelser.Anchor = AnchorStyles.None;
			dropDownHandelser.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dropDownHandelser.DropDownStyle = RadDropDownStyle.DropDownList;
			dropDownHandelser.Location = new Point(64, 34);
			dropDownHandelser.Name = "dropDownHandelser";
			dropDownHandelser.Size = new Size(248, 20);
			dropDownHandelser.TabIndex = 1;
			dropDownHandelser.Validated += DropDownHandelserValidated;
			// 
			// radLabel4
			// 
			radLabel4.Anchor = AnchorStyles.None;
			radLabel4.Location = new Point(3, 66);
			radLabel4.Name = "radLabel4";
			radLabel4.Size = new Size(55, 18);
			radLabel4.TabIndex = 11;
			radLabel4.Text = "Resa från:";
			// 
			// errorProvider1
			// 
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			errorProvider1.ContainerControl = this;
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.AutoSize = true;
			flowLayoutPanel1.Controls.Add(radLabel1);
			flowLayoutPanel1.Controls.Add(dateTimePicker1);
			flowLayoutPanel1.Controls.Add(radLabel3);
			flowLayoutPanel1.Controls.Add(dropDownHandelser);
			flowLayoutPanel1.Controls.Add(btnHandelseNy);
			flowLayoutPanel1.Controls.Add(radLabel4);
			flowLayoutPanel1.Controls.Add(txtFran);
			flowLayoutPanel1.Controls.Add(radLabel5);
			flowLayoutPanel1.Controls.Add(txtTill);
			flowLayoutPanel1.Controls.Add(radLabel6);
			flowLayoutPanel1.Controls.Add(txtKm);
			flowLayoutPanel1.Controls.Add(chkRetur);
			flowLayoutPanel1.Controls.Add(radLabel2);
			flowLayoutPanel1.Controls.Add(txtRestid);
			flowLayoutPanel1.Controls.Add(radLabel8);
			flowLayoutPanel1.Controls.Add(txtInformation);
			flowLayoutPanel1.Controls.Add(chkRegKorjournal);
			flowLayoutPanel1.Controls.Add(btnSave);
			flowLayoutPanel1.Controls.Add(btnKopiera);
			flowLayoutPanel1.Controls.Add(btnAbort);
			flowLayoutPanel1.Dock = DockStyle.Fill;
			flowLayoutPanel1.Location = new Point(5, 5);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(433, 355);
			flowLayoutPanel1.TabIndex = 15;
			// 
			// radLabel2
			// 
			radLabel2.Anchor = AnchorStyles.None;
			radLabel2.Location = new Point(3, 144);
			radLabel2.Name = "radLabel2";
			radLabel2.Size = new Size(82, 18);
			radLabel2.TabIndex = 36;
			radLabel2.Text = "Restid minuter:";
			// 
			// txtRestid
			// 
			txtRestid.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(txtRestid, true);
			txtRestid.Location = new Point(96, 143);
			txtRestid.Margin = new Padding(8, 3, 3, 3);
			txtRestid.MaxLength = 3;
			txtRestid.Name = "txtRestid";
			txtRestid.Size = new Size(88, 20);
			txtRestid.TabIndex = 7;
			txtRestid.KeyPress += TxtRestidKeyPress;
			// 
			// radLabel8
			// 
			radLabel8.Anchor = AnchorStyles.None;
			flowLayoutPanel1.SetFlowBreak(radLabel8, true);
			radLabel8.Location = new Point(3, 166);
			radLabel8.Margin = new Padding(3, 0, 3, 0);
			radLabel8.Name = "radLabel8";
			radLabel8.Size = new Size(53, 18);
			radLabel8.TabIndex = 39;
			radLabel8.Text = "Notering:";
			// 
			// txtInformation
			// 
			txtInformation.AcceptsReturn = true;
			flowLayoutPanel1.SetFlowBreak(txtInformation, true);
			txtInformation.Location = new Point(3, 187);
			txtInformation.Multiline = true;
			txtInformation.Name = "txtInformation";
			txtInformation.Size = new Size(415, 69);
			txtInformation.TabIndex = 8;
			txtInformation.Validated += TxtNoteValidated;
			// 
			// chkRegKorjournal
			// 
			flowLayoutPanel1.SetFlowBreak(chkRegKorjournal, true);
			chkRegKorjournal.Location = new Point(3, 262);
			chkRegKorjournal.Name = "chkRegKorjournal";
			chkRegKorjournal.RootElement.StretchHorizontally = true;
			chkRegKorjournal.RootElement.StretchVertically = true;
			chkRegKorjournal.Size = new Size(309, 18);
			chkRegKorjournal.TabIndex = 9;
			chkRegKorjournal.Text = "Skapa även en dagbokspost";
			// 
			// btnKopiera
			// 
			btnKopiera.Image = Properties.Resources.copy_save_24;
			btnKopiera.Location = new Point(121, 298);
			btnKopiera.MinimumSize = new Size(100, 0);
			btnKopiera.Name = "btnKopiera";
			btnKopiera.Padding = new Padding(10, 0, 0, 0);
			btnKopiera.RootElement.MinSize = new Size(100, 0);
			btnKopiera.Size = new Size(110, 30);
			btnKopiera.TabIndex = 40;
			btnKopiera.Text = "Kopiera";
			btnKopiera.ThemeName = "ControlDefault";
			btnKopiera.Visible = false;
			btnKopiera.Click += CmdKopieraClick;
			// 
			// MdiKorjournalForm
			// 
			AcceptButton = btnSave;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.None;
			CancelButton = btnAbort;
			ClientSize = new Size(443, 365);
			Controls.Add(flowLayoutPanel1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "KorjournalForm";
			Padding = new Padding(5);
			RootElement.ApplyShapeToControl = true;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Körjournal";
			ThemeName = "ControlDefault";
			Load += BilagaFormLoad;
			((ISupportInitialize)btnAbort).EndInit();
			((ISupportInitialize)btnSave).EndInit();
			((ISupportInitialize)chkRetur).EndInit();
			((ISupportInitialize)txtKm).EndInit();
			((ISupportInitialize)radLabel6).EndInit();
			((ISupportInitialize)txtTill).EndInit();
			((ISupportInitialize)radLabel5).EndInit();
			((ISupportInitialize)txtFran).EndInit();
			((ISupportInitialize)btnHandelseNy).EndInit();
			((ISupportInitialize)radLabel1).EndInit();
			((ISupportInitialize)radLabel3).EndInit();
			((ISupportInitialize)dateTimePicker1).EndInit();
			((ISupportInitialize)dropDownHandelser).EndInit();
			((ISupportInitialize)radLabel4).EndInit();
			((ISupportInitialize)errorProvider1).EndInit();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			((ISupportInitialize)radLabel2).EndInit();
			((ISupportInitialize)txtRestid).EndInit();
			((ISupportInitialize)radLabel8).EndInit();
			((ISupportInitialize)txtInformation).EndInit();
			((ISupportInitialize)chkRegKorjournal).EndInit();
			((ISupportInitialize)btnKopiera).EndInit();
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
