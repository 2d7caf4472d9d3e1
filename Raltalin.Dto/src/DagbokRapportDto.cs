using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds diary report items.
    /// </summary>
    public class DagbokRapportDto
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
        /// Total time spent.
        /// </summary>
        public virtual int TidTotalt { get; set; }

        /// <summary>
        /// Formatted total time spent.
        /// </summary>
        public virtual string TidTotaltFormatterad { get; set; }

        /// <summary>
        /// Sum of all special money spent.
        /// </summary>
        public virtual long UtlaggTotalt { get; set; }

        /// <summary>
        /// Formatted sum of all special money spent.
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
    }
}
