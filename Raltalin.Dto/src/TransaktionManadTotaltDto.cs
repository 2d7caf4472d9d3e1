using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds monthly totals of transactions.
    /// </summary>
    public class TransaktionManadTotaltDto
    {
        /// <summary>
        /// Primary key in database table and the ID item in the imported file.
        /// </summary>
        public virtual int ID { get; set; }
        
        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Transaction date.
        /// </summary>
        public virtual DateTime Datum { get; set; }

        /// <summary>
        /// Belopp income.
        /// </summary>
        public virtual double BeloppInkomst { get; set; }

        /// <summary>
        /// Belopp utgift.
        /// </summary>
        public virtual double BeloppUtgift { get; set; }

        /// <summary>
        /// Name of month.
        /// </summary>
        public virtual string ManadNamn { get; set; }
    }
}
