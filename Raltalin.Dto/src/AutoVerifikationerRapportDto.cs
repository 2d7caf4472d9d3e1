using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds auto verifikationer report items.
    /// </summary>
    public class AutoVerifikationerRapportDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Name of huvudman.
        /// </summary>
        public virtual string HuvudmanNamn { get; set; }

        /// <summary>
        /// Personal idenity number of huvudman.
        /// </summary>
        public virtual string HuvudmanPersnr { get; set; }

        /// <summary>
        /// Name of god man.
        /// </summary>
        public virtual string RaltalinNamn { get; set; }

        /// <summary>
        /// Personal idenity number of god man.
        /// </summary>
        public virtual string RaltalinPersnr { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Period start date.
        /// </summary>
        public virtual string PeriodStart { get; set; }

        /// <summary>
        /// Period end date.
        /// </summary>
        public virtual string PeriodSlut { get; set; }

        /// <summary>
        /// The sum of all transactions.
        /// </summary>
        public virtual long BeloppTotalt { get; set; }

        /// <summary>
        /// Formatted total sum of all transactions.
        /// </summary>
        public virtual string BeloppTotaltFormatterad { get; set; }

        /// <summary>
        /// Auto transaction (verifikation) type (income or expense).
        /// </summary>
        public virtual string Verifikationstyp { get; set; }

        /// <summary>
        /// List of AutoTransactionDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<AutoTransactionDto> AutoVerifikationer { get; set; }

        /// <summary>
        /// Logotype item.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }
    }
}
