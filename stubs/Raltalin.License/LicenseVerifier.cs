// Stands in for the maker's licence check and always refuses: no licence, key, serial number or trial is ever valid.
using Raltalin.Dto;

namespace Raltalin.License
{
    /// <summary>
    /// The licence check. This stand-in knows no key: every licence it reports is invalid, every
    /// serial number and customer number is refused, and no trial has days left.
    /// </summary>
    public static class LicenseVerifier
    {
        /// <summary>
        /// The installed licence: always an invalid, non-trial licence with no customer number
        /// (CustomerNo null), so the program asks for a key, which is then refused.
        /// </summary>
        public static LicenseDto GetLicense()
        {
            return new LicenseDto
            {
                IsValid = false,
                IsTrial = false,
                IsBeta = false,
                CustomerNo = null,
                LicenseKeyFull = string.Empty,
                LicenseKey1 = string.Empty,
                LicenseKey2 = string.Empty,
                LicenseKey3 = string.Empty,
                LicenseKey4 = string.Empty,
                TrialDaysLeft = GetRemainingTrialDays(null)
            };
        }

        /// <summary>Whether the serial number belongs to the customer number: never.</summary>
        public static bool VerifySerialNumber(string pSerialNumber, string pCustomerNo)
        {
            return false;
        }

        /// <summary>Whether the customer number may use this version: never.</summary>
        public static bool IsValidUpgradeCustomer(string pCustomerNo)
        {
            return false;
        }

        /// <summary>The days left of a trial key: none (-1), so no key is shown or saved.</summary>
        public static int GetRemainingTrialDays(string pSerialNumber)
        {
            return -1;
        }
    }
}
