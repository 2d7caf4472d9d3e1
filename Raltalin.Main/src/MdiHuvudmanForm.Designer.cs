using System;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiHuvudmanForm : RadForm
    {
        private void PrintTillgangsforteckning()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} ",
                    (int)CommonEnums.RapportTyp.Tillgangsforteckning, mPeriodId));
            }
            else
            {
                using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Tillgangsforteckning))
                {
                    rapportViewerForm.ShowDialog(this);
                }
            }
        }
        private void PrintEgendefinerad1()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}",
                    (int)CommonEnums.RapportTyp.UtlandskaSedlarPerKonto, mPeriodId));
            }
            else
            {
                using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.UtlandskaSedlarPerKonto))
                {
                    rapportViewerForm.ShowDialog(this);
                }
            }
        }
        private void PrintEgendefinerad2()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -parameter3={2} -parameter4={3}",
                    (int)CommonEnums.RapportTyp.UtlandskaSedlarPerValuta, mPeriodId,
                    "-1", "-1"));
            }
            else
            {
                using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.UtlandskaSedlarPerValuta, "-1", "-1"))
                {
                    rapportViewerForm.ShowDialog(this);
                }
            }
        }
        private void PrintVerifikationerAlla()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}",
                    (int)CommonEnums.RapportTyp.Verifikationer, mPeriodId));
            }
            else
            {
                using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Verifikationer))
                {
                    rapportViewerForm.ShowDialog(this);
                }
            }
        }
        private void PrintkorjournalAlla()
        {
            using (var popupPrintForm = new PopupPrintForm(mPeriodId, CommonEnums.RapportTyp.Korjournal))
            {
                popupPrintForm.ShowDialog(this);
            }
        }
        private void PrintArvodesunderlag()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}",
                    (int)CommonEnums.RapportTyp.Arvodesunderlag, mPeriodId));
            }
            else
            {
                using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Arvodesunderlag))
                {
                    rapportViewerForm.ShowDialog(this);
                }
            }
        }
        private void ControlerTextNeeded(object sender, TextNeededEventArgs e)
        {
            e.Element.Font = new Font("Segoe UI", 12);
            var item = e.Points[0].DataPoint as Telerik.Charting.CategoricalDataPoint;
            var tal = (int)item.Value.Value * 100;
            e.Text = string.Format("{0}", FormatUtility.FormatAmountToPresentationValue(tal, CommonEnums.Nummerformat.TvåDecimaler));
        }

        private void BeneficiaryFormLoad(object pSender, EventArgs pE)
        {
            InitBusinessObjects();
            ResetDataBindinings();
            treeViewHuvudmany.ExpandAll();
            // Focus på Huvudman
            treeViewHuvudmany.SelectedNode = treeViewHuvudmany.Nodes[1];
        }

        private void HuvudmanForm_Shown(object sender, EventArgs e)
        {
            chkArVisaDiagram.Checked = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("visadiagramar").Value);
            btnSparaDiagramSetting.Visible = false;
            UpdateMenuSelection(treeViewHuvudmany.SelectedNode.Text);
            ddHuvudmanForvaltartyp.DataSource = CommonBusiness.GetForvaltartyper();
            ddHuvudmanTyp.DataSource = CommonBusiness.GetGodmantyper();
            listRapporter.DataSource = CommonBusiness.GetUtskrifttyper();
            // Återställ formens grids
            mLaddaSparaGridlayouter = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value);
            if (mLaddaSparaGridlayouter)
            {
                UserUtility.LaddaGridViewTemplate(gridBankmedel);
                UserUtility.LaddaGridViewTemplate(gridBankmedel2);
                UserUtility.LaddaGridViewTemplate(gridSkulder);
                UserUtility.LaddaGridViewTemplate(gridUtgifter); 
                UserUtility.LaddaGridViewTemplate(gridInkomster);
                UserUtility.LaddaGridViewTemplate(gridKorjournal);
                UserUtility.LaddaGridViewTemplate(gridDagbok);
                UserUtility.LaddaGridViewTemplate(gridOverforingar);
                UserUtility.LaddaGridViewTemplate(gridKontakter);
                UserUtility.LaddaGridViewTemplate(gridBilagor);
                UserUtility.LaddaGridViewTemplate(gridTillgangar);
                UserUtility.LaddaGridViewTemplate(gridViewDokument);
            }
        }

        private void BeneficiaryFormFormClosed(object pSender, FormClosedEventArgs pE)
        {
            if (mLaddaSparaGridlayouter)
            {
                UserUtility.SparaGridViewTemplate(gridBankmedel);
                UserUtility.SparaGridViewTemplate(gridBankmedel2);
                UserUtility.SparaGridViewTemplate(gridSkulder);
                UserUtility.SparaGridViewTemplate(gridUtgifter);
                UserUtility.SparaGridViewTemplate(gridInkomster);
                UserUtility.SparaGridViewTemplate(gridKorjournal);
                UserUtility.SparaGridViewTemplate(gridDagbok);
                UserUtility.SparaGridViewTemplate(gridOverforingar);
                UserUtility.SparaGridViewTemplate(gridKontakter);
                UserUtility.SparaGridViewTemplate(gridBilagor);
                UserUtility.SparaGridViewTemplate(gridTillgangar);
                UserUtility.SparaGridViewTemplate(gridViewDokument);
            }
            mApplicationForm.ResetForms(Name);
        }

        private void TxtPeriodNoteringarTextChanged(object sender, EventArgs e)
        {
            btnSectionArSpara.Enabled = true;
        }

        private void TxtContactFirstNameValidated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanFornamn);
            errorProvider1.SetError(txtHuvudmanFornamn, empty ? "Du måste ange ett förnamn!" : "");
        }

        private void TxtContactLastNameValidated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanEfternamn);
            errorProvider1.SetError(txtHuvudmanEfternamn, empty ? "Du måste ange ett efternamn!" : "");
        }

        private void TxtContactPersonnrValidated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanFornamn);
            errorProvider1.SetError(txtHuvudmanFornamn, empty ? "Du måste ange ett förnamn!" : "");
        }

        private void TxtContactAddress1Validated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanAddress);
            errorProvider1.SetError(txtHuvudmanAddress, empty ? "Du måste ange en adress!" : "");
        }

        private void TxtContactPostalcodeValidated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanPostnr);
            errorProvider1.SetError(txtHuvudmanPostnr, empty ? "Du måste ange ett postnummer!" : "");
        }

        private void TxtContactCityValidated(object pSender, EventArgs pE)
        {
            var empty = ValidationUtility.IsTextBoxTextEmpty(txtHuvudmanOrt);
            errorProvider1.SetError(txtHuvudmanOrt, empty ? "Du måste ange en ort!" : "");
        }

        private void TxtContactPostalcodeKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtContactPersonnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidSsnFormat(pE.KeyChar);
        }

        private void TxtContactPhoneDayKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        private void TxtContactPhoneEveningKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        private void TxtContactPhoneMobileKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        private void TxtHuvudmanPostnr2KeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void BtnHuvudmanEditClick(object pSender, EventArgs pE)
        {
            SetContactEditMode(true);
        }

        private void BtnHuvudmanSaveClick(object pSender, EventArgs pE)
        {
            TxtContactCityValidated(this, pE);
            TxtContactFirstNameValidated(this, pE);
            TxtContactLastNameValidated(this, pE);
            TxtContactAddress1Validated(this, pE);
            TxtContactPostalcodeValidated(this, pE);
            TxtContactPersonnrValidated(this, pE);
            if (ValidateContactFormData()) return;
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var dialogResult = RadMessageBox.Show(this,
                    string.Format("Är du säker på att du vill ändra{0}{1}Kontaktinformation", Environment.NewLine, Environment.NewLine),
                    "Kontaktinformation - spara", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                var huvudmanDto = new HuvudmanDto
                {
                    Fornamn = txtHuvudmanFornamn.Text,
                    Efternamn = txtHuvudmanEfternamn.Text,
                    Adress = txtHuvudmanAddress.Text,
                    Ort = txtHuvudmanOrt.Text,
                    Land = "Sverige",
                    VistelseAdress = txtHuvudmanAddress2.Text,
                    VistelseOrt = txtHuvudmanOrt2.Text,
                    VistelsePostnr = txtHuvudmanPostnr2.Text,
                    Epost = txtHuvudmanEpost.Text,
                    PersonNo = txtHuvudmanPersnr.Text,
                    TelefonDag = txtHuvudmanTeleDag.Text,
                    TelefonKvall = txtHuvudmanTeleKvall.Text,
                    TelefonMobil = txtHuvudmanTeleMobil.Text,
                    Postnr = txtHuvudmanPostnr.Text,
                    Id = mHuvudmanId,
                    Arkiverad = mArkiverad,
                    RaltalinTyp = ddHuvudmanForvaltartyp.SelectedItem.Text,
                    HuvudmanTyp = ddHuvudmanTyp.SelectedItem.Text,
                    KontoplanId = Convert.ToInt32(ddHuvudmanKontoplan.SelectedItem.Value),
                    BitradeNamn = txtHmBitradeNamn.Text,
                    BitradeTelefon = txtHmBitradeTele.Text
                };
                mHuvudman.Update(huvudmanDto);
                UpdateSectionContactData();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show("Kunde inte spara huvudman" + Environment.NewLine + Environment.NewLine + ex.Message,
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            SetContactEditMode(false);
        }

        private void BtnHuvudmanCancelClick(object pSender, EventArgs pE)
        {
            SetContactEditMode(false);
        }

        private void BtnHvudmanOverformyndareClick(object pSender, EventArgs pE)
        {
            var form = new EditOverformyndareForm(mHuvudmanId);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void BtnHuvudmanArkiveringClick(object pSender, EventArgs pE)
        {
            SetContactEditMode(false);
            // Uppdatera i databas
            if (mHuvudman.GetById(mHuvudmanId).Arkiverad)
            {
                var dialogResult = RadMessageBox.Show(this,
                    string.Format("Vill du ta bort arkiveringen av huvudmannen?{0}{1}Arkivering",
                        Environment.NewLine, Environment.NewLine), "Arkivering - ändra",
                    MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                mHuvudman.Arkivera(mHuvudmanId, false);
                mArkiverad = false;
                lblHuvudmanArkiveradStatus.Visible = mArkiverad;
            }
            else
            {
                var dialogResult = RadMessageBox.Show(this,
                    string.Format("Vill du arkivera huvudmannen?{0}{1}Arkivering",
                        Environment.NewLine, Environment.NewLine), "Arkivering - ändra",
                    MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                mHuvudman.Arkivera(mHuvudmanId, true);
                mArkiverad = true;
                lblHuvudmanArkiveradStatus.Visible = mArkiverad;
            }
        }

        private void BtnDokumentNyClick(object sender, EventArgs e)
        {
            var editDokumentForm = new NewDokumentForm(mHuvudmanId);
            if (editDokumentForm.ShowDialog(this) == DialogResult.OK)
            {
                UpdateSectionDokument();
                UserUtility.SelectRow(gridViewDokument, -1);
                UppdateraDokumentKnappar();
            }
        }

        private void BtnDokumentAndraClick(object sender, EventArgs e)
        {
            if (gridViewDokument.SelectedRows.Count == 0) return;
            var editDokumentForm = new EditDokumentForm(Convert.ToInt32(gridViewDokument.SelectedRows[0].Cells["Id"].Value));
            if (editDokumentForm.ShowDialog(this) == DialogResult.OK)
            {
                UpdateSectionDokument();
                UserUtility.SelectRow(gridViewDokument, -1);
                UppdateraDokumentKnappar();
            }
        }

        private void BtnDokumentRaderaClick(object sender, EventArgs e)
        {
            if (gridViewDokument.SelectedRows.Count == 0) return;

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var dialogResult = RadMessageBox.Show(this,
                    string.Format("Är du säker på att du vill ta bort {0}{1}{2}{3}{4}",
                    Environment.NewLine, Environment.NewLine,
                    gridViewDokument.SelectedRows[0].Cells[2].Value,
                    Environment.NewLine, "OBS! Filen tas INTE bort från datorn!!!"),
                    "Dokumenthantering", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            var id = Convert.ToInt32(gridViewDokument.SelectedRows[0].Cells["Id"].Value);
            try
            {
                if (mDokumentBusiness.DeleteById(id) == 1)
                {
                    RadMessageBox.Show(string.Format("Dokumentet {0} borttaget!",
                        gridViewDokument.SelectedRows[0].Cells[2].Value), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(string.Format("Kunde ej tas bort dokument {0}",
                        gridViewDokument.SelectedRows[0].Cells[2].Value), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde ej tas bort dokument {0}{1}{2}{3}",
                    gridViewDokument.SelectedRows[0].Cells[2].Value, Environment.NewLine, Environment.NewLine, ex), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            UpdateSectionDokument();
            UserUtility.SelectRow(gridViewDokument, -1);
            UppdateraDokumentKnappar();
        }

        private void BtnDokumentSkrivutClick(object sender, EventArgs e)
        {
            var dialog = new RadPrintPreviewDialog();
            dialog.Document = radPrintDocument1;
            dialog.ShowDialog();
        }

        private void BtnYearNewClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, string.Format("Huvudmannen är arkiverad{0}Ta bort arkiveringen om du vill göra ändringar!",
                    Environment.NewLine), "Huvudmannen arkiverad.", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }
            CreateYear();
        }

        private void BtnYearDeleteClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, string.Format("Huvudmannen är arkiverad{0}Ta bort arkiveringen om du vill göra ändringar!",
                    Environment.NewLine), "Huvudmannen arkiverad.", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }
            DeletePeriod();
        }

        private void BtnYearSaveClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, string.Format("Huvudmannen är arkiverad{0}Ta bort arkiveringen om du vill göra ändringar!",
                    Environment.NewLine), "Huvudmannen arkiverad.", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }
            UpdateYear();
        }

        private void BtnSectionArPrintDiagramClick(object sender, EventArgs e)
        {
            var dialog = new RadPrintPreviewDialog();
            dialog.Document = radPrintDocument2;
            dialog.ShowDialog();
        }

        private void BtnSparaDiagramSettingClick(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var dialogResult = RadMessageBox.Show(this,
                    string.Format("Är du säker på att du vill spara: {0}{1}diagraminställningen",
                    Environment.NewLine, Environment.NewLine),
                    "Spara diagraminställning", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dialogResult == DialogResult.No) return;
            }
            try
            {
                BusinessManager.GetSettings().Update(new SettingDto
                {
                    SettingName = "visadiagramar",
                    Value = Convert.ToString(chkArVisaDiagram.Checked)
                });
                RadMessageBox.Show("Diagraminställningar sparat!",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                btnSparaDiagramSetting.Visible = false;
                YearLoadDiagram();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde inte spara diagraminställningar: {0}", ex.Message),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void BtnBankmedelNyttClick(object pSender, EventArgs pE)
        {
            if (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel) == 0)
                OpenBankmedelForm(0, CommonEnums.KontoTyp.Ovrigt);
            else
                OpenBankmedelForm(0, CommonEnums.KontoTyp.BgPg);
        }

        private void BtnBankmedelAndraClick(object pSender, EventArgs pE)
        {
            var id = 0;
            if (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel) == 0)
            {
                if (gridBankmedel.SelectedRows.Count == 0) return;
                id = Convert.ToInt32(gridBankmedel.SelectedRows[0].Cells[0].Value);
                OpenBankmedelForm(id, CommonEnums.KontoTyp.Ovrigt);
            }
            else
            {
                if (gridBankmedel2.SelectedRows.Count == 0) return;
                id = Convert.ToInt32(gridBankmedel2.SelectedRows[0].Cells[0].Value);
                OpenBankmedelForm(id, CommonEnums.KontoTyp.BgPg);
            }
        }

        private void BtnBankmedelPrintClick(object pSender, EventArgs pE)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                if (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel) == 0)
                {
                    StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}",
                        (int)CommonEnums.RapportTyp.Bankmedel, mPeriodId));
                }
                else
                {
                    StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}",
                        (int)CommonEnums.RapportTyp.BankmedelPlusGiro, mPeriodId));
                }
            }
            else
            {
                if (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel) == 0)
                {
                    using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Bankmedel))
                    {
                        rapportViewerForm.ShowDialog(this);
                    }
                }
                else
                {
                    using (var rapportViewerForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.BankmedelPlusGiro))
                    {
                        rapportViewerForm.ShowDialog(this);
                    }
                }
            }
        }
    }
}
