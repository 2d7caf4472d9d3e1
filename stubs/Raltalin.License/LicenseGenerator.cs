// Stands in for the maker's licence check and always refuses: it makes no valid key, so nothing can pass.
// Its serial number only has the form the licence dialog reads (four groups of five characters joined
// by dashes); LicenseVerifier refuses it like any other key.
namespace Raltalin.License
{
    /// <summary>
    /// Makes trial keys in the maker's program. This stand-in makes no valid one: the trial id is
    /// empty and the serial number is a blank key of the dialog's form, which LicenseVerifier
    /// refuses like any other key.
    /// </summary>
    public static class LicenseGenerator
    {
        /// <summary>The id of this machine's trial: none (an empty string).</summary>
        public static string GetTrialId()
        {
            return string.Empty;
        }

        /// <summary>A serial number for the id and customer number: a blank key in the dialog's form.</summary>
        public static string GenerateSerialNumber(string pId, string pCustomerNo)
        {
            return "00000-00000-00000-00000";
        }
    }
}
