using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds report period items.
    /// </summary>
    public class RapportPeriodDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Year { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Foreign key in database table.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Period start date.
        /// </summary>
        public virtual DateTime Start { get; set; }

        /// <summary>
        /// Period end date.
        /// </summary>
        public virtual DateTime End { get; set; }
    }
}
