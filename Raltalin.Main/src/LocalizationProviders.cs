using Telerik.WinControls;

namespace Raltalin.Main
{
    /// <summary>
    /// Installs the program's Swedish texts in the Telerik controls.
    /// </summary>
    public static class LocalizationProviders
    {
        /// <summary>
        /// Gives RadMessageBox its Swedish button texts (Ja, Nej, Avbryt ...). Called once at start,
        /// before any message box is shown.
        /// </summary>
        public static void InitializeLocalizationProvider()
        {
            RadMessageLocalizationProvider.CurrentProvider = new SwedishMessageLocalizationProvider();
        }
    }
}
