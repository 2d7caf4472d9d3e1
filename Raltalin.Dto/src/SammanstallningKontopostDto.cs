namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds Sammanstallning kontopost (account post) items.
    /// </summary>
    public class SammanstallningKontopostDto
    {
        /// <summary>
        /// Name of account.
        /// </summary>
        public virtual string KontoNamn { get; set; }

        /// <summary>
        /// Total balance of the account.
        /// </summary>
        public virtual long BeloppTotalt { get; set; }

        /// <summary>
        /// January balance.
        /// </summary>
        public long JanuariBelopp { get; set; }

        /// <summary>
        /// Feburary balance.
        /// </summary>
        public long FebruariBelopp { get; set; }

        /// <summary>
        /// Mars balance.
        /// </summary>
        public long MarsBelopp { get; set; }

        /// <summary>
        /// April balance.
        /// </summary>
        public long AprilBelopp { get; set; }

        /// <summary>
        /// Maj balance.
        /// </summary>
        public long MajBelopp { get; set; }
        
        /// <summary>
        /// Juni balance.
        /// </summary>
        public long JuniBelopp { get; set; }

        /// <summary>
        /// Juli balance.
        /// </summary>
        public long JuliBelopp { get; set; }

        /// <summary>
        /// August balance.
        /// </summary>
        public long AugustiBelopp { get; set; }

        /// <summary>
        /// September balance.
        /// </summary>
        public long SeptemberBelopp { get; set; }

        /// <summary>
        /// Oktober balance.
        /// </summary>
        public long OktoberBelopp { get; set; }

        /// <summary>
        /// November balance.
        /// </summary>
        public long NovemberBelopp { get; set; }

        /// <summary>
        /// December balance.
        /// </summary>
        public long DecemberBelopp { get; set; }

        /// <summary>
        /// BeloppTotalt formatted.
        /// </summary>
        public string BeloppTotaltFormatterat { get; set; }

        /// <summary>
        /// JanuariBelopp formatted.
        /// </summary>
        public string JanuariBeloppFormatterat { get; set; }

        /// <summary>
        /// FebruariBelopp formatted.
        /// </summary>
        public string FebruariBeloppFormatterat { get; set; }

        /// <summary>
        /// MarsBelopp formatted.
        /// </summary>
        public string MarsBeloppFormatterat { get; set; }

        /// <summary>
        /// AprilBelopp formatted.
        /// </summary>
        public string AprilBeloppFormatterat { get; set; }

        /// <summary>
        /// MajBelopp formatted.
        /// </summary>
        public string MajBeloppFormatterat { get; set; }

        /// <summary>
        /// JuniBelopp formatted.
        /// </summary>
        public string JuniBeloppFormatterat { get; set; }

        /// <summary>
        /// JuliBelopp formatted.
        /// </summary>
        public string JuliBeloppFormatterat { get; set; }

        /// <summary>
        /// AugustiBelopp formatted.
        /// </summary>
        public string AugustiBeloppFormatterat { get; set; }

        /// <summary>
        /// SeptemberBelopp formatted.
        /// </summary>
        public string SeptemberBeloppFormatterat { get; set; }

        /// <summary>
        /// OktoberBelopp formatted.
        /// </summary>
        public string OktoberBeloppFormatterat { get; set; }

        /// <summary>
        /// NovemberBelopp formatted.
        /// </summary>
        public string NovemberBeloppFormatterat { get; set; }

        /// <summary>
        /// DecemberBelopp formatted.
        /// </summary>
        public string DecemberBeloppFormatterat { get; set; }
    }
}
