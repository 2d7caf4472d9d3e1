/*
 * Gives Swedish captions for the standard message box button ids and hands every other id to the
 * base Telerik provider.
 */
using Telerik.WinControls;

namespace Raltalin.Main
{
    public class MyBgRadMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string pId)
        {
            switch (pId)
            {
                // Abort and Cancel both become Avbryt, so a box showing both buttons shows
                // identical captions.
                case ("Abort"): return "Avbryt";
                case ("Cancel"): return "Avbryt";
                case ("Ignore"): return "Ignorera";
                case ("No"): return "Nej";
                case ("OK"): return "OK";
                case ("Retry"): return "Försök igen";
                case ("Yes"): return "Ja";

                // Ids not listed above get the base provider's text.
                default: return base.GetLocalizedString(pId);
            }
        }
    }  // closing MyBgRadMessageLocalizationProvider
}  // closing namespace
