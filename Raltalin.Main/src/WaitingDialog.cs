using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Raltalin.Main
{
    /// <summary>
    /// Waiting dialog för ex vänta medan rapport visas.
    /// </summary>
    public class WaitingDialog : RadForm
    {
        #region private fields
        /// <summary>
        /// These fields are static, so only one dialog is tracked at a time. A second ShowDialog
        /// replaces both references.
        /// </summary>
        private static Thread mWaitingThread;
        private static WaitingDialog mWaitingDialog;
        private static readonly ManualResetEvent mDialogReady = new ManualResetEvent(false);
        #endregion

        #region methods and eventhandlers

        /// <summary>
        /// Sätt till privat
        /// </summary>
        /// <param name="pMessage"></param>
        private WaitingDialog(string pMessage)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Visa dialogen
        /// </summary>
        /// <param name="pMessage"></param>
        public static void ShowDialog(string pMessage)
        {
            // Under Mono the X11 driver reads one display connection for all threads: a second
            // thread with its own message loop takes events the UI thread waits for, and both
            // hang. There the dialog is not shown.
            if (Type.GetType("Mono.Runtime") != null)
            {
                return;
            }
            // The dialog runs its own message loop on this thread, so its animation keeps running
            // while the calling thread is busy. IsBackground keeps it from holding the process
            // open at exit.
            mDialogReady.Reset();
            mWaitingThread = new Thread(LaunchDialog) {IsBackground = true};
            mWaitingThread.Start(pMessage);
        }

        /// <summary>
        /// Stäng av dialogen
        /// </summary>
        public static void CloseDialog()
        {
            // The field is assigned on the worker thread. Wait until its window handle exists
            // or the worker thread has finished.
            if(mWaitingThread != null)
            {
                mDialogReady.WaitOne();
            }
            if(mWaitingDialog != null)
            {
                try
                {
                    MethodInvoker invoker = CloseDialogDown;
                    // Invoke runs CloseDialogDown on the dialog's own thread, where ExitThread
                    // must run. Any exception, such as a disposed dialog, is swallowed.
                    mWaitingDialog.Invoke(invoker);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Visa dialogen med statiskt meddelande.
        /// </summary>
        /// <param name="pMessage"></param>
        private static void LaunchDialog(object pMessage)
        {
            try
            {
                mWaitingDialog = new WaitingDialog(pMessage.ToString());
                mWaitingDialog.HandleCreated += delegate { mDialogReady.Set(); };
                // This blocks until ExitThread is called on this thread.
                Application.Run(mWaitingDialog);
            }
            finally
            {
                mDialogReady.Set();
            }
        }

        /// <summary>
        /// Exit dialogen
        /// </summary>
        private static void CloseDialogDown()
        {
            Application.ExitThread();
        }
        #endregion
        #region designergenererad kod
        /// <summary>
        /// Dispose resurser.
        /// </summary>
        /// <param name="disposing"></param>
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
        /// Designer genererad.
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitingDialog));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Raltalin.Main.Properties.Resources.progress;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // WaitingDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(100, 100);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(100, 100);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "WaitingDialog";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = false;
            this.RootElement.MaxSize = new System.Drawing.Size(100, 100);
            this.RootElement.StretchHorizontally = false;
            this.RootElement.StretchVertically = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowItemToolTips = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.TransparencyKey = System.Drawing.Color.White;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;


        #endregion
    }
}
