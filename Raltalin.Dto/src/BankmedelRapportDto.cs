using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds bank DTO report items.
    /// </summary>
    public class BankmedelRapportDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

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
        /// The sum of all starting balances (ingående balans).
        /// </summary>
        public virtual long IngBeloppTotalt { get; set; }

        /// <summary>
        /// Formatted total sum of all starting balances (ingående balans).
        /// </summary>
        public virtual string IngBeloppTotaltFormatterad { get; set; }

        /// <summary>
        /// The sum of all final balances (utgående balans).
        /// </summary>
        public virtual long? UtgBeloppTotalt { get; set; }

        /// <summary>
        /// Formatted total sum of all final balances (utgående balans).
        /// </summary>
        public virtual string UtgBeloppTotaltFormatterad { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Bankmedelposter { get; set; }

        /// <summary>
        /// Logotype item.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }
    }
}
