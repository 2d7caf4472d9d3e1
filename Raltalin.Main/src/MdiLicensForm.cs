/*
 * Lets the user enter a customer number and a serial split over four five-character boxes, or
 * create a trial key, and stores an accepted pair in the "cn" and "sn" values of the application
 * registry key. On load the stored customer number is shown, and the stored serial is shown only
 * if the pair verifies and has not run out. The OK button is enabled once every box holds enough
 * text. The OK and trial paths both verify the key and require remaining days above zero before
 * they write to the registry and close with DialogResult.OK.
 */
using Raltalin.License;
using Raltalin.Utilities;
using Microsoft.Win32;
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
   public partial class MdiLicensForm : RadForm
   {
      // Required designer variable.
      private System.ComponentModel.IContainer components = null;
      private RadGroupBox radGroupBox1;
      private RadTextBox txtKundnr;
      private RadTextBox txtLicens2;
      private RadTextBox txtLicens3;
      private RadTextBox txtLicens4;
      private RadTextBox txtLicens1;
      private RadLabel radLabel1;
      private RadLabel radLabel4;
      private RadLabel radLabel2;
      private RadLabel radLabel3;
      private System.Windows.Forms.PictureBox pictureBox1;
      private RadLabel radLabel5;
      private RadLabel radLabel9;
      private RadLabel radLabel8;
      private RadLabel radLabel7;
      private RadButton cmdCancel;
      private RadButton cmdOk;
      private RadButton cmdDemo;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
      public MdiLicensForm()
      {
         this.InitializeComponent();
      }

      private void UpdateLicenseButtons()
      {
         // OK needs a non-empty customer number and at least five characters in each serial box,
         // so "ABCDE" in three boxes and "ABCD" in the fourth keeps it disabled; there is no upper
         // limit on length.
         this.cmdOk.Enabled = this.txtKundnr.Text.Length > 0 && this.txtLicens1.Text.Length >= 5 && this.txtLicens2.Text.Length >= 5 && this.txtLicens3.Text.Length >= 5 && this.txtLicens4.Text.Length >= 5;
      }

      private void LicensFormLoad(object pSender, EventArgs pE)
      {
         // Missing values default to an empty string, so a first run reaches the verifier with two
         // empty strings and nothing is shown in the serial boxes.
         RegistryKey lKey = RegistryTools.GetApplicationRegistryKey();
         string lKundNr = lKey.GetValue("cn", "").ToString();
         string lLicens = lKey.GetValue("sn", "").ToString();
         lKey.Close();

         //Kolla ifall ev testperiod gått ut.
         if (LicenseVerifier.VerifySerialNumber(lLicens, lKundNr))
         {
            // A verified pair with negative remaining days keeps its customer number on screen but
            // has its serial blanked, and the demo button stays disabled. With exactly zero days
            // left the serial is still shown, while saving it through OK needs more than zero.
            this.cmdDemo.Enabled = false; //Om en giltig licens redan finns, deaktivera provaknappen.
            if (LicenseVerifier.GetRemainingTrialDays(lLicens) < 0)
                  lLicens = "";
         }
         else
            lLicens = "";

         //Visa aktuell licens för kunden.
         txtKundnr.Text = lKundNr;

         //Limt in serienumret i textrutorna
         var lNum = 1;
         // The split allows at most four parts, so any extra dashes stay in the fourth box.
         // "AAAAA-BBBBB" fills only the first two boxes, and an empty serial writes "" into the
         // first box and leaves the others as they were.
         foreach (string lText in lLicens.Split(new[] { '-' }, 4))
         {
            switch (lNum++)
            {
               case 1:
                  txtLicens1.Text = lText;
                  break;
               case 2:
                  txtLicens2.Text = lText;
                  break;
               case 3:
                  txtLicens3.Text = lText;
                  break;
               case 4:
                  txtLicens4.Text = lText;
                  break;
            }
         }

         // Filling the serial boxes can move focus through their text-changed handlers, so focus
         // is put back on the customer number last.
         txtKundnr.Focus();
      }

      /// <summary>
      /// Builds a trial key bound to the customer number "demo" and shows it in the boxes. It then
      /// runs the same verify-and-save sequence as the OK button, without the upgrade-customer
      /// check.
      /// </summary>
      private void CmdDemoClick(object pSender, EventArgs pE)
      {
         //Skapa demolicensen.
         string lLicensnyckel = LicenseGenerator.GenerateSerialNumber(LicenseGenerator.GetTrialId(), "demo");

         //Limt in serienumret i textrutorna
         this.txtLicens1.Text = lLicensnyckel.Substring(0, 5);
         // The offsets 0, 6, 12 and 18 assume the generated key is four five-character groups
         // joined by single separators, so the key must be at least 23 characters long.
         this.txtLicens2.Text = lLicensnyckel.Substring(6, 5);
         this.txtLicens3.Text = lLicensnyckel.Substring(12, 5);
         this.txtLicens4.Text = lLicensnyckel.Substring(18, 5);
         this.txtKundnr.Text = "demo";

         // Verification uses the same fixed customer number that the key was generated with.
         if (LicenseVerifier.VerifySerialNumber(lLicensnyckel, "demo"))
         {
            if (LicenseVerifier.GetRemainingTrialDays(lLicensnyckel) > 0)
            {
               // Only a verified key with days left is saved. Otherwise the registry is left
               // unchanged and the dialog stays open.
               RegistryKey stdKey = RegistryTools.GetApplicationRegistryKey();
               stdKey.SetValue("cn", "demo".Trim());
               stdKey.SetValue("sn", lLicensnyckel);
               stdKey.Close();

               RadMessageBox.SetThemeName("TelerikMetroBlue");
               RadMessageBox.Show(this, string.Format("<html>Licensinformationen för <strong>utvärdering 30 dagar</strong> har nu sparats.{0}{0}Besök <strong>www.vendor.example</strong> om du önskar köpa en licens.</html>", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
               RadMessageBox.Instance.Dispose();
               // Setting DialogResult before Close lets a modal caller tell a saved license apart
               // from a cancel.
               DialogResult = System.Windows.Forms.DialogResult.OK;
               Close();
            }
            else
            {
               RadMessageBox.SetThemeName("TelerikMetroBlue");
               RadMessageBox.Show(this, string.Format("<html>Den licensnyckel du angivit tillhör en <strong>prövoperiod</strong> som har gått ut.{0}{0}För att fortsätta använda programmet, skriv in en giltig licensnyckel.{1}{1}Besök <strong>www.vendor.example</strong> om du önskar köpa en licens.</html>", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
            }
         }
         else
         {
            RadMessageBox.SetThemeName("TelerikMetroBlue");
            RadMessageBox.Show(this, string.Format("Felaktig licensnyckel.{0}{0}Kontrollera att du skrivit in kundnummer samt serienummer rätt.", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
         }
      }

      /// <summary>
      /// Verifiera licensnyckel mot kundnr.
      /// </summary>
      private void CmdOkClick(object pSender, EventArgs pE)
      {
         string lKundNr = this.txtKundnr.Text;
         // Rejoins the boxes with dashes, the layout the load step splits apart: "AAAAA", "BBBBB",
         // "CCCCC" and "DDDDD" give "AAAAA-BBBBB-CCCCC-DDDDD".
         string lLicensnyckel = string.Format("{0}-{1}-{2}-{3}", this.txtLicens1.Text, this.txtLicens2.Text, this.txtLicens3.Text, this.txtLicens4.Text);
         // The customer number is checked first, so a number that fails gets its own message and
         // no serial check runs.
         if (!LicenseVerifier.IsValidUpgradeCustomer(lKundNr))
         {
            RadMessageBox.SetThemeName("TelerikMetroBlue");
            RadMessageBox.Show(this, "Kundnumret du angivit är inte giltigt för denna programversion.", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
            this.txtKundnr.Focus();
            return;
         }

         if (LicenseVerifier.VerifySerialNumber(lLicensnyckel, lKundNr))
         {
            // Even a verified key is stored only when the remaining-days check returns more than
            // zero.
            if (LicenseVerifier.GetRemainingTrialDays(lLicensnyckel) > 0)
            {
               RegistryKey stdKey = RegistryTools.GetApplicationRegistryKey();
               // The customer number is trimmed for storage, while verification used it as typed.
               stdKey.SetValue("cn", lKundNr.Trim());
               stdKey.SetValue("sn", lLicensnyckel);
               stdKey.Close();

               RadMessageBox.SetThemeName("TelerikMetroBlue");
               RadMessageBox.Show(this, "Giltig licensnyckel har nu lagrats och du kan fortsätta använda programmet.", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
               RadMessageBox.Instance.Dispose();
               DialogResult = System.Windows.Forms.DialogResult.OK;
               Close();
            }
            else
            {
               RadMessageBox.SetThemeName("TelerikMetroBlue");
               RadMessageBox.Show(this, string.Format("<html>Den licensnyckel du angivit tillhör en <strong>prövoperiod</strong> som har gått ut.{0}{0}För att fortsätta använda programmet, skriv in en giltig licensnyckel.{1}{1}Besök <a href='http://vendor.example'>http://vendor.example</a> om du önskar köpa en licens.</html>", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
               this.txtKundnr.Focus();
            }
         }
         else
         {
            RadMessageBox.SetThemeName("TelerikMetroBlue");
            RadMessageBox.Show(this, string.Format("Felaktig licensnyckel.{0}{0}Kontrollera att du skrivit in kundnummer samt licensnyckel rätt.", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
            this.txtKundnr.Focus();
         }
      }

      /// <summary>
      /// Every change to any box re-evaluates the OK button.
      /// </summary>
      private void TxtKundnrTextChanged(object pSender, EventArgs pE)
      {
         this.UpdateLicenseButtons();
      }

      /// <summary>
      /// Reaching exactly five characters moves focus to the next box. Pasting longer text skips
      /// the move but can still enable OK.
      /// </summary>
      private void TxtLicens1TextChanged(object pSender, EventArgs pE)
      {
         //Flytta fokus till nästa textfield då textfältet är fullskrivet
         if (this.txtLicens1.Text.Length == 5)
            this.txtLicens2.Focus();
         this.UpdateLicenseButtons();
      }

      private void TxtLicens2TextChanged(object pSender, EventArgs pE)
      {
         //Flytta fokus till nästa textfield då textfältet är fullskrivet
         if (this.txtLicens2.Text.Length == 5)
            this.txtLicens3.Focus();
         this.UpdateLicenseButtons();
      }

      private void TxtLicens3TextChanged(object pSender, EventArgs pE)
      {
         //Flytta fokus till nästa textfield då textfältet är fullskrivet
         if (this.txtLicens3.Text.Length == 5)
            this.txtLicens4.Focus();
         this.UpdateLicenseButtons();
      }

      /// <summary>
      /// The last box has no next box, so it only updates the OK button.
      /// </summary>
      private void TxtLicens4TextChanged(object pSender, EventArgs pE)
      {
         this.UpdateLicenseButtons();
      }

      /// <summary>
      /// Closes without touching the registry, and the caller sees Cancel.
      /// </summary>
      private void CmdCancelClick(object pSender, EventArgs pE)
      {
         this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Close();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
