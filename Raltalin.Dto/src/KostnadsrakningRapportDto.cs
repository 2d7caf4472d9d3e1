using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds cost bill report items.
    /// </summary>
    public class KostnadsrakningRapportDto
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
        public virtual string Personnummer { get; set; }
        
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
        /// The sum of all spent time.
        /// </summary>
        public virtual int TidTotalt { get; set; }

        /// <summary>
        /// Formatted total spent time.
        /// </summary>
        public virtual string TidTotaltFormatterad { get; set; }

        /// <summary>
        /// The sum of all spent money.
        /// </summary>
        public virtual long UtlaggTotalt { get; set; }

        /// <summary>
        /// Formatted total spent money.
        /// </summary>
        public virtual string UtlaggTotaltFormatterad { get; set; }

        /// <summary>
        /// List of DagbokDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<DagbokDto> Dagbokposter { get; set; }

        /// <summary>
        /// Logotype item.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }

        /// <summary>
        /// OverformyndareDto object.
        /// </summary>
        public virtual OverformyndareDto Overformyndare { get; set; }
    }
}
