using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds account specification items.
    /// </summary>
    public class KontospecifikationDto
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
        /// Rubric line heading.
        /// </summary>
        public virtual string Rubrik { get; set; }

        /// <summary>
        /// Huvudman name.
        /// </summary>
        public virtual string HuvudmanNamn { get; set; }

        /// <summary>
        /// Name of transaction.
        /// </summary>
        public virtual string Transaktionsnamn { get; set; }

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
        /// Total sum.
        /// </summary>
        public virtual long TotaltBelopp { get; set; }

        /// <summary>
        /// Total sum formatted.
        /// </summary>
        public virtual string TotaltBeloppFormaterad { get; set; }

        /// <summary>
        /// List of VerifikationDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<VerifikationDto> Verifikationer { get; set; }
    }
}
