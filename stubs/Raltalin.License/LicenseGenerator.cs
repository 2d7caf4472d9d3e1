// Stands in for the maker's licence check and always refuses: it makes no key, so nothing can pass.
namespace Raltalin.License
{
    /// <summary>
    /// Makes trial keys in the maker's program. This stand-in makes none: both methods return an
    /// empty string, which LicenseVerifier refuses like any other key.
    /// </summary>
    public static class LicenseGenerator
    {
        /// <summary>The id of this machine's trial: none (an empty string).</summary>
        public static string GetTrialId()
        {
            return string.Empty;
        }

        /// <summary>A serial number for the id and customer number: none (an empty string).</summary>
        public static string GenerateSerialNumber(string pId, string pCustomerNo)
        {
            return string.Empty;
        }
    }
}
