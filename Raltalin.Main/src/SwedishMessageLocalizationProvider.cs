/*
 * Supplies Swedish captions for message box buttons by their English identifiers, and any other
 * identifier falls back to the base provider's text.
 */
using Telerik.WinControls;

namespace Raltalin.Main
{
    public class SwedishMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string pId)
        {
            // Abort and Cancel share one caption, and OK is returned unchanged.
            switch (pId)
            {
                case "Abort":
                    return "Avbryt";
                case "Cancel":
                    return "Avbryt";
                case "Ignore":
                    return "Ignorera";
                case "No":
                    return "Nej";
                case "OK":
                    return "OK";
                case "Retry":
                    return "Försök igen";
                case "Yes":
                    return "Ja";
            }

            return base.GetLocalizedString(pId);
        }
    }
}
