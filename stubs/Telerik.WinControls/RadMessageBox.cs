// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: RadMessageBox, its icons and its localization provider.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>The icon a message box shows.</summary>
    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>The ids of the texts a message box asks its localization provider for.</summary>
    public static class RadMessageStringID
    {
        public const string AbortButton = "Abort";
        public const string CancelButton = "Cancel";
        public const string IgnoreButton = "Ignore";
        public const string NoButton = "No";
        public const string OKButton = "OK";
        public const string RetryButton = "Retry";
        public const string YesButton = "Yes";
    }

    /// <summary>
    /// Gives the message box its button texts. A program installs its own subclass as
    /// CurrentProvider; this base gives the English texts.
    /// </summary>
    public class RadMessageLocalizationProvider
    {
        private static RadMessageLocalizationProvider sCurrentProvider;

        public static RadMessageLocalizationProvider CurrentProvider
        {
            get { return sCurrentProvider ?? (sCurrentProvider = new RadMessageLocalizationProvider()); }
            set { sCurrentProvider = value; }
        }

        public virtual string GetLocalizedString(string pId)
        {
            switch (pId)
            {
                case RadMessageStringID.AbortButton: return "Abort";
                case RadMessageStringID.CancelButton: return "Cancel";
                case RadMessageStringID.IgnoreButton: return "Ignore";
                case RadMessageStringID.NoButton: return "No";
                case RadMessageStringID.OKButton: return "OK";
                case RadMessageStringID.RetryButton: return "Retry";
                case RadMessageStringID.YesButton: return "Yes";
                default: return string.Empty;
            }
        }
    }

    /// <summary>
    /// A modal message box. Show builds a RadMessageBoxForm (kept as Instance), shows it and returns
    /// the button the user chose.
    /// </summary>
    public static class RadMessageBox
    {
        // Named so because Raltalin.Main Program.CheckLicense clears this field by reflection.
        private static RadMessageBoxForm radMessageBoxForm;

        /// <summary>The last message box form; the code disposes it after each Show.</summary>
        public static RadMessageBoxForm Instance
        {
            get
            {
                if (radMessageBoxForm == null || radMessageBoxForm.IsDisposed)
                {
                    radMessageBoxForm = new RadMessageBoxForm();
                }
                return radMessageBoxForm;
            }
        }

        public static string ThemeName { get; set; } = string.Empty;

        public static void SetThemeName(string pThemeName)
        {
            // SetThemeName and ThemeName only store the name, and nothing in this stub reads it,
            // so the box keeps the plain Windows look. Telerik's SetThemeName applies that theme
            // to the message box.
            ThemeName = pThemeName;
        }

        public static DialogResult Show(string pText)
        {
            return Show(null, pText, string.Empty, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string pText, string pCaption)
        {
            return Show(null, pText, pCaption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons)
        {
            return Show(null, pText, pCaption, pButtons, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons, RadMessageIcon pIcon)
        {
            return Show(null, pText, pCaption, pButtons, pIcon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons, RadMessageIcon pIcon, MessageBoxDefaultButton pDefaultButton)
        {
            return Show(null, pText, pCaption, pButtons, pIcon, pDefaultButton);
        }

        public static DialogResult Show(IWin32Window pParent, string pText)
        {
            return Show(pParent, pText, string.Empty, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window pParent, string pText, string pCaption)
        {
            return Show(pParent, pText, pCaption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window pParent, string pText, string pCaption, MessageBoxButtons pButtons)
        {
            return Show(pParent, pText, pCaption, pButtons, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window pParent, string pText, string pCaption, MessageBoxButtons pButtons, RadMessageIcon pIcon)
        {
            return Show(pParent, pText, pCaption, pButtons, pIcon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window pParent, string pText, string pCaption, MessageBoxButtons pButtons, RadMessageIcon pIcon, MessageBoxDefaultButton pDefaultButton)
        {
            RadMessageBoxForm form = Instance;
            form.Setup(pText, pCaption, pButtons, pIcon, pDefaultButton);
            // The dialog is owned by the parent's top-level form (a screen inside the MDI shell is
            // not top-level), and only by one that is shown.
            Form owner = (pParent as Control)?.TopLevelControl as Form;
            if (owner != null && (owner.IsDisposed || !owner.Visible))
            {
                owner = null;
            }
            form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
        }
    }

    /// <summary>
    /// The dialog of RadMessageBox: icon, text (HTML-like markup shown as plain text) and the buttons
    /// of a MessageBoxButtons value, labelled by RadMessageLocalizationProvider.CurrentProvider.
    /// </summary>
    public class RadMessageBoxForm : Form
    {
        private const int Gap = 16;
        private readonly PictureBox mIcon = new PictureBox();
        private readonly Label mText = new Label();
        private readonly Panel mButtons = new Panel();

        public RadMessageBoxForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.None;

            mIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            mIcon.Bounds = new Rectangle(Gap, Gap, 32, 32);
            mText.AutoSize = false;

            Controls.Add(mText);
            Controls.Add(mIcon);
            Controls.Add(mButtons);
        }

        /// <summary>The message text as shown.</summary>
        public string MessageText => mText.Text;

        /// <summary>The buttons, from left to right.</summary>
        public Button[] Buttons
        {
            get
            {
                Button[] buttons = new Button[mButtons.Controls.Count];
                mButtons.Controls.CopyTo(buttons, 0);
                return buttons;
            }
        }

        internal void Setup(string pText, string pCaption, MessageBoxButtons pButtons, RadMessageIcon pIcon, MessageBoxDefaultButton pDefaultButton)
        {
            Text = pCaption ?? string.Empty;
            // Telerik draws the formatting of HTML-like markup in the message, such as bold and
            // colour. Here only the string that HtmlText.ToPlain returns is shown, in the form's
            // one font.
            mText.Text = HtmlText.ToPlain(pText ?? string.Empty, Environment.NewLine);
            mIcon.Image = GetIcon(pIcon);
            bool hasIcon = mIcon.Image != null;
            mIcon.Visible = hasIcon;

            Size textSize = TextRenderer.MeasureText(mText.Text, Font, new Size(520, 0), TextFormatFlags.WordBreak);
            int textLeft = hasIcon ? Gap + 32 + 12 : Gap;
            mText.Bounds = new Rectangle(textLeft, Gap + (hasIcon && textSize.Height < 32 ? (32 - textSize.Height) / 2 : 0), textSize.Width + 4, textSize.Height + 2);

            mButtons.Controls.Clear();
            DialogResult[] results = GetResults(pButtons);
            Button[] buttons = new Button[results.Length];
            int x = 0;
            for (int i = 0; i < results.Length; i++)
            {
                buttons[i] = new Button { Text = GetButtonText(results[i]), DialogResult = results[i] };
                int width = Math.Max(88, TextRenderer.MeasureText(buttons[i].Text, Font).Width + 24);
                buttons[i].Bounds = new Rectangle(x, 0, width, 28);
                x += width + 8;
                mButtons.Controls.Add(buttons[i]);
            }
            int buttonsWidth = x - 8;
            int contentHeight = Math.Max(mText.Bottom, hasIcon ? mIcon.Bottom : 0);
            int clientWidth = Math.Max(Math.Max(mText.Right + Gap, buttonsWidth + 2 * Gap), 260);
            mButtons.Bounds = new Rectangle(clientWidth - Gap - buttonsWidth, contentHeight + Gap, buttonsWidth, 28);
            ClientSize = new Size(clientWidth, mButtons.Bottom + Gap);

            int defaultIndex = pDefaultButton == MessageBoxDefaultButton.Button3 ? 2 : pDefaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            if (defaultIndex >= buttons.Length)
            {
                defaultIndex = 0;
            }
            AcceptButton = buttons[defaultIndex];
            ActiveControl = buttons[defaultIndex];

            // Escape answers Cancel where there is such a button, and OK in a box with only OK.
            CancelButton = null;
            foreach (Button button in buttons)
            {
                if (button.DialogResult == DialogResult.Cancel || (buttons.Length == 1 && button.DialogResult == DialogResult.OK))
                {
                    CancelButton = button;
                }
            }
        }

        private static DialogResult[] GetResults(MessageBoxButtons pButtons)
        {
            switch (pButtons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string GetButtonText(DialogResult pResult)
        {
            string id;
            switch (pResult)
            {
                case DialogResult.Abort: id = RadMessageStringID.AbortButton; break;
                case DialogResult.Cancel: id = RadMessageStringID.CancelButton; break;
                case DialogResult.Ignore: id = RadMessageStringID.IgnoreButton; break;
                case DialogResult.No: id = RadMessageStringID.NoButton; break;
                case DialogResult.Retry: id = RadMessageStringID.RetryButton; break;
                case DialogResult.Yes: id = RadMessageStringID.YesButton; break;
                default: id = RadMessageStringID.OKButton; break;
            }
            return RadMessageLocalizationProvider.CurrentProvider.GetLocalizedString(id);
        }

        private static Image GetIcon(RadMessageIcon pIcon)
        {
            switch (pIcon)
            {
                case RadMessageIcon.Info: return SystemIcons.Information.ToBitmap();
                case RadMessageIcon.Question: return SystemIcons.Question.ToBitmap();
                case RadMessageIcon.Exclamation: return SystemIcons.Exclamation.ToBitmap();
                case RadMessageIcon.Error: return SystemIcons.Error.ToBitmap();
                default: return null;
            }
        }
    }
}
