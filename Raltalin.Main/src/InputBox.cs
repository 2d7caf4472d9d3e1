using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Utilities
{
    /// <summary>
    /// Checks what the user typed in an InputBox: returns an empty string when it is accepted,
    /// otherwise the error to show (the box then stays open).
    /// </summary>
    public delegate string InputBoxValidation(string pValue);

    /// <summary>
    /// A small modal dialog that asks the user to type a value, e.g. RADERA to confirm a deletion.
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// Shows the dialog with pTitle as caption and pText as prompt, starting from pValue. OK is
        /// accepted only when pValidation (if any) returns an empty string; pValue then holds what
        /// was typed. Returns OK or Cancel.
        /// </summary>
        public static DialogResult Show(string pTitle, string pText, ref string pValue, InputBoxValidation pValidation)
        {
            using (InputBoxForm form = new InputBoxForm(pTitle, pText, pValue, pValidation))
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    pValue = form.Value;
                }
                return result;
            }
        }

        /// <summary>
        /// The dialog: prompt, text box, error line and OK/Avbryt.
        /// </summary>
        private sealed class InputBoxForm : RadForm
        {
            private readonly InputBoxValidation mValidation;
            private readonly RadTextBox txtValue = new RadTextBox();
            private readonly RadLabel lblError = new RadLabel();

            public InputBoxForm(string pTitle, string pText, string pValue, InputBoxValidation pValidation)
            {
                mValidation = pValidation;
                Text = pTitle;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                ClientSize = new Size(400, 150);
                Font = new Font("Segoe UI", 10F);

                RadLabel lblText = new RadLabel { Text = pText, AutoSize = false, Location = new Point(12, 12), Size = new Size(376, 40) };
                txtValue.Name = "txtValue";
                txtValue.Text = pValue;
                txtValue.Location = new Point(12, 56);
                txtValue.Size = new Size(376, 20);
                lblError.Name = "lblError";
                lblError.AutoSize = false;
                lblError.ForeColor = Color.Red;
                lblError.Location = new Point(12, 80);
                lblError.Size = new Size(376, 30);

                RadButton btnOk = new RadButton { Name = "btnOk", Text = "OK", Location = new Point(232, 114), Size = new Size(75, 26) };
                RadButton btnAvbryt = new RadButton { Name = "btnAvbryt", Text = "Avbryt", DialogResult = DialogResult.Cancel, Location = new Point(313, 114), Size = new Size(75, 26) };
                btnOk.Click += (pSender, pE) => Accept();

                Controls.Add(lblText);
                Controls.Add(txtValue);
                Controls.Add(lblError);
                Controls.Add(btnOk);
                Controls.Add(btnAvbryt);
                AcceptButton = btnOk;
                CancelButton = btnAvbryt;
            }

            public string Value
            {
                get { return txtValue.Text; }
            }

            private void Accept()
            {
                string error = mValidation == null ? string.Empty : mValidation(txtValue.Text) ?? string.Empty;
                lblError.Text = error;
                if (error.Length == 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    txtValue.Focus();
                    txtValue.SelectAll();
                }
            }
        }
    }
}
