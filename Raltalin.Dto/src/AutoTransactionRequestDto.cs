using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds auto transaction (verifikation) request items.
    /// </summary>
    public class AutoTransactionRequestDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Foreign key to AutoTransaction class.
        /// </summary>
        public virtual int AutoTransactionId { get; set; }

        /// <summary>
        /// Date for entry.
        /// </summary>
        public virtual DateTime TransaktionDatum { get; set; }

        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Month (1-12).
        /// </summary>
        public virtual int Manad { get; set; }

        /// <summary>
        /// What date the auto transaction shall occurr each month.
        /// </summary>
        public virtual int Transaktionsdag { get; set; }

        /// <summary>
        /// Keeps track of if the auto transaction request occurred or not.
        /// </summary>
        public virtual bool Utford { get; set; }
    }
}
