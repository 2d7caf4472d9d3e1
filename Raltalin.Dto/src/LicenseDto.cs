namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds license items.
    /// </summary>
    public class LicenseDto
    {
        /// <summary>
        /// Indicates wether the key is valid.
        /// </summary>
        public virtual bool IsValid { get; set; }

        /// <summary>
        /// Indicates wether the license is a trial license.
        /// </summary>
        public virtual bool IsTrial { get; set; }
        
        /// <summary>
        /// Indicates wether the license is a beta version.
        /// </summary>
        public virtual bool IsBeta { get; set; }
        
        /// <summary>
        /// Customer number.
        /// </summary>
        public virtual string CustomerNo { get; set; }

        /// <summary>
        /// License key full.
        /// </summary>
        public virtual string LicenseKeyFull { get; set; }

        /// <summary>
        /// License key part 1.
        /// </summary>
        public virtual string LicenseKey1 { get; set; }

        /// <summary>
        /// License key part lart 2.
        /// </summary>
        public virtual string LicenseKey2 { get; set; }

        /// <summary>
        /// License key part lart 3.
        /// </summary>
        public virtual string LicenseKey3 { get; set; }

        /// <summary>
        /// License key part lart 4.
        /// </summary>
        public virtual string LicenseKey4 { get; set; }

        /// <summary>
        /// Number of days left of the trial version.
        /// </summary>
        public virtual int TrialDaysLeft { get; set; }
    }
}
