// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: the form and the simple controls (button, label, text box, check box, radio button, group box, panel, date picker, browse editor, waiting bar).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>A form. Themes and shapes are not drawn: ThemeName and RootElement only keep their values.</summary>
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>Kept; the form's controls show their own tool tips.</summary>
        public bool ShowItemToolTips { get; set; } = true;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// Mono raises no Enter for an MDI child, only Activated (when it is shown and when it is
        /// the front child again); the child raises Enter then, as its Enter handlers expect.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (IsMdiChild)
            {
                OnEnter(e);
            }
        }
    }

    /// <summary>A push button; the image stands before the text.</summary>
    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A label that sizes itself to its text unless AutoSize is set to false. Text with HTML-like
    /// markup (starting with &lt;html&gt;) is shown, and read back, as plain text.
    /// </summary>
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = HtmlText.ToPlain(value, Environment.NewLine); }
        }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The text part of a RadTextBox (TextBoxElement.TextBoxItem): selects in the text box.</summary>
    public class RadTextBoxItem
    {
        private readonly TextBoxBase mTextBox;

        internal RadTextBoxItem(TextBoxBase pTextBox)
        {
            mTextBox = pTextBox;
        }

        public void Select(int pStart, int pLength)
        {
            mTextBox.Select(pStart, pLength);
        }

    }

    /// <summary>The element of a RadTextBox.</summary>
    public class RadTextBoxElement : RadElement
    {
        internal RadTextBoxElement(TextBoxBase pTextBox)
        {
            TextBoxItem = new RadTextBoxItem(pTextBox);
        }

        public RadTextBoxItem TextBoxItem { get; }
    }

    /// <summary>A text box.</summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            TextBoxElement = new RadTextBoxElement(this);
        }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public RadTextBoxElement TextBoxElement { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A text box (the lighter text control).</summary>
    public class RadTextBoxControl : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The new state of a check box or radio button.</summary>
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState pToggleState)
        {
            ToggleState = pToggleState;
        }

        public ToggleState ToggleState { get; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    /// <summary>A check box; ToggleStateChanged follows every change of its state.</summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox()
        {
            AutoSize = true;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public ToggleState ToggleState
        {
            get { return ToToggleState(CheckState); }
            set { CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked; }
        }

        protected override void OnCheckStateChanged(EventArgs pE)
        {
            base.OnCheckStateChanged(pE);
            RaiseToggleStateChanged();
        }

        /// <summary>
        /// Mono raises only CheckedChanged when Checked is set, so the state change is also taken
        /// from there; each state is reported once.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs pE)
        {
            base.OnCheckedChanged(pE);
            RaiseToggleStateChanged();
        }

        private ToggleState mReportedToggleState = ToggleState.Off;

        private void RaiseToggleStateChanged()
        {
            if (ToggleState != mReportedToggleState)
            {
                mReportedToggleState = ToggleState;
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
            }
        }

        internal static ToggleState ToToggleState(CheckState pCheckState)
        {
            return pCheckState == CheckState.Checked ? ToggleState.On : pCheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A radio button; ToggleStateChanged follows every change of its state.</summary>
    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton()
        {
            AutoSize = true;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        protected override void OnCheckedChanged(EventArgs pE)
        {
            base.OnCheckedChanged(pE);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A group box; HeaderText is its caption.</summary>
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Kept, not drawn.</summary>
        public Image HeaderImage { get; set; }

        /// <summary>Kept, not drawn.</summary>
        public TextImageRelation HeaderTextImageRelation { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A panel.</summary>
    public class RadPanel : Panel, ISupportInitialize
    {
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A date picker. Text set to something that is no date (designer text) is ignored.</summary>
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>The date that stands for "no date".</summary>
        public DateTime NullDate { get; set; } = DateTimePicker.MinimumDateTime;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime date;
                if (DateTime.TryParse(value, out date) && date >= MinDate && date <= MaxDate)
                {
                    Value = date;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The value a browse editor is about to take; Cancel keeps the old one.</summary>
    public class ValueChangingEventArgs : CancelEventArgs
    {
        public ValueChangingEventArgs(object pNewValue, object pOldValue)
        {
            NewValue = pNewValue;
            OldValue = pOldValue;
        }

        public object NewValue { get; set; }

        public object OldValue { get; }
    }

    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);

    /// <summary>What a browse editor's button opens.</summary>
    public enum BrowseEditorDialogType
    {
        OpenFileDialog,
        FolderBrowseDialog
    }

    /// <summary>
    /// A path field with a browse button. The button opens a file or folder dialog; the chosen path
    /// becomes Value (after ValueChanging, which may cancel it), then ValueChanged is raised. Text is
    /// the control's own text, not the path.
    /// </summary>
    public class RadBrowseEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox mTextBox = new TextBox();
        private readonly Button mButton = new Button();
        private string mValue;

        public RadBrowseEditor()
        {
            mTextBox.ReadOnly = true;
            mTextBox.Dock = DockStyle.Fill;
            mButton.Text = "...";
            mButton.Width = 30;
            mButton.Dock = DockStyle.Right;
            mButton.Click += (pSender, pE) => Browse();
            Controls.Add(mTextBox);
            Controls.Add(mButton);
            Height = mTextBox.PreferredHeight;
        }

        public event ValueChangingEventHandler ValueChanging;

        public event EventHandler ValueChanged;

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool EnableAnalytics { get; set; }

        /// <summary>What the browse button opens: a file dialog (the default) or a folder dialog.</summary>
        public BrowseEditorDialogType DialogType { get; set; } = BrowseEditorDialogType.OpenFileDialog;

        /// <summary>The chosen path; null until one is chosen or set.</summary>
        public string Value
        {
            get { return mValue; }
            set
            {
                if (value == mValue)
                {
                    return;
                }
                ValueChangingEventArgs args = new ValueChangingEventArgs(value, mValue);
                ValueChanging?.Invoke(this, args);
                if (args.Cancel)
                {
                    return;
                }
                mValue = value;
                mTextBox.Text = mValue ?? string.Empty;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Browse()
        {
            if (DialogType == BrowseEditorDialogType.FolderBrowseDialog)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = mValue ?? string.Empty })
                {
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        Value = dialog.SelectedPath;
                    }
                }
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    Value = dialog.FileName;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A busy indicator: a progress bar that moves (marquee) from StartWaiting on.</summary>
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        public RadWaitingBar()
        {
            Style = ProgressBarStyle.Blocks;
        }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>Speed of the indicator (higher is faster).</summary>
        public int WaitingSpeed { get; set; } = 10;

        /// <summary>Kept, not drawn.</summary>
        public Size WaitingIndicatorSize { get; set; }

        public void StartWaiting()
        {
            MarqueeAnimationSpeed = Math.Max(1, 1000 / Math.Max(1, WaitingSpeed));
            Style = ProgressBarStyle.Marquee;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>An item of a layout control: a caption and the control it holds.</summary>
    public class LayoutControlItem : Component
    {
        public string Name { get; set; } = string.Empty;

        public string Text { get; set; } = string.Empty;

        public Control AssociatedControl { get; set; }
    }
}
