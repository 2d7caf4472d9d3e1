/*
 * Script dialog whose run button opens a picker for .sql files, asks for Yes/No confirmation and
 * passes the file to AppUpdaterBusiness.RunScriptFromFile. A return value of 1 counts as success
 * and anything else as failure. The form closes after the run button whatever the outcome.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;

using Raltalin.Utilities;
using Raltalin.Business;

namespace Raltalin.Main
{
	public class PopupKommandoverktygForm : RadForm
	{
		private System.ComponentModel.IContainer components;
		private FlowLayoutPanel flowLayoutPanel1;
		private RadLabel radLabel19;
		private RadLabel radLabel1;
		private RadButton btnSave;
		private RadButton btnAbort;
		private OpenFileDialog openFileDialog1;

		public PopupKommandoverktygForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void BtnSaveClick(object pSender, EventArgs pE)
		{
		    // A cancelled file picker skips both messages and goes straight to closing.
		    if (openFileDialog1.ShowDialog() == DialogResult.OK)
		       if (RunScript() == 1)
    		    {
    		        RadMessageBox.Show(this,"Scriptet kördes framgångsrikt.","Kör script",MessageBoxButtons.OK,RadMessageIcon.Info);
    		        RadMessageBox.Instance.Dispose();
    		    }
    		    else
    		    {
    		        RadMessageBox.Show(this,"Skriptet kunde inte köras.","Kör script",MessageBoxButtons.OK,RadMessageIcon.Error);    		       
    		    }
		    
			this.Close();
		}

		private int RunScript()
		{	
		    DialogResult dialogResult;
		    
			// No is the default button, so pressing Enter at the prompt does not run the script.
			dialogResult = RadMessageBox.Show(this,string.Format("Vill du köra följande scriptfil:{0}{1}{2}", Environment.NewLine, Environment.NewLine, openFileDialog1.FileName),
			                  SettingsTool.GetApplicationNameAndVersion(),
			                  MessageBoxButtons.YesNo, RadMessageIcon.Question,MessageBoxDefaultButton.Button2);
			               
			RadMessageBox.Instance.Dispose();
			if (dialogResult == DialogResult.Yes)
				return AppUpdaterBusiness.RunScriptFromFile(openFileDialog1.FileName);
			// Declining returns 0, which BtnSaveClick reports with the failure message.
			return 0;
			
		}
		
		void BtnAbortClick(object pSender, EventArgs pE)
		{
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupKommandoverktygForm));
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.radLabel19 = new RadLabel();
			this.radLabel1 = new RadLabel();
			this.btnSave = new RadButton();
			this.btnAbort = new RadButton();
			this.openFileDialog1 = new OpenFileDialog();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.radLabel19);
			this.flowLayoutPanel1.Controls.Add(this.radLabel1);
			this.flowLayoutPanel1.Controls.Add(this.btnSave);
			this.flowLayoutPanel1.Controls.Add(this.btnAbort);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(401, 130);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// radLabel19
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.radLabel19, true);
			this.radLabel19.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel19.Location = new System.Drawing.Point(3, 3);
			this.radLabel19.Name = "radLabel19";
			this.radLabel19.Size = new System.Drawing.Size(227, 25);
			this.radLabel19.TabIndex = 41;
			this.radLabel19.Text = "Scriptfönster för databasscript";
			// 
			// radLabel1
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.radLabel1, true);
			this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel1.Location = new System.Drawing.Point(3, 34);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Size = new System.Drawing.Size(393, 18);
			this.radLabel1.TabIndex = 48;
			this.radLabel1.Text = "Tryck på knappen Kör script för att välja och köra den fil du fått av supporten.";
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = DialogResult.OK;
			this.btnSave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Image = Raltalin.Main.Properties.Resources.console;
			this.btnSave.Location = new System.Drawing.Point(6, 58);
			this.btnSave.Margin = new Padding(6, 3, 3, 3);
			this.btnSave.MinimumSize = new System.Drawing.Size(100, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Padding = new Padding(10, 0, 0, 0);
			this.btnSave.RootElement.MinSize = new System.Drawing.Size(100, 0);
			this.btnSave.Size = new System.Drawing.Size(146, 30);
			this.btnSave.TabIndex = 45;
			this.btnSave.Text = "Kör script";
			this.btnSave.ThemeName = "ControlDefault";
			this.btnSave.Click += new EventHandler(this.BtnSaveClick);
			// 
			// btnAbort
			// 
			this.btnAbort.DialogResult = DialogResult.Cancel;
			this.btnAbort.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbort.Image = Raltalin.Main.Properties.Resources.exit;
			this.btnAbort.Location = new System.Drawing.Point(158, 58);
			this.btnAbort.MinimumSize = new System.Drawing.Size(100, 0);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Padding = new Padding(10, 0, 0, 0);
			this.btnAbort.RootElement.MinSize = new System.Drawing.Size(100, 0);
			this.btnAbort.Size = new System.Drawing.Size(110, 30);
			this.btnAbort.TabIndex = 47;
			this.btnAbort.Text = "Stäng";
			this.btnAbort.ThemeName = "ControlDefault";
			this.btnAbort.Click += new EventHandler(this.BtnAbortClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Raltalin scriptfil (*.sql)|*.sql";
			this.openFileDialog1.Title = "Kör scriptfil";
			// 
			// PopupKommandoverktygForm
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.CancelButton = this.btnAbort;
			this.ClientSize = new System.Drawing.Size(401, 130);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KommandoverktygetForm";
			this.RootElement.ApplyShapeToControl = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Scriptverktyget";
			this.ThemeName = "ControlDefault";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
