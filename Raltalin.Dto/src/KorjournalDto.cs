using System;

namespace Raltalin.Dto {

    /// <summary>
    /// This DTO class holds journey items.
    /// </summary>
    public class KorjournalDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Date of journey.
        /// </summary>
        public virtual DateTime Datum { get; set; }

        /// <summary>
        /// Origin.
        /// </summary>
        public virtual string Fran { get; set; }

        /// <summary>
        /// Destination.
        /// </summary>
        public virtual string Till { get; set; }

        /// <summary>
        /// Indicates wether it is a round-trip.
        /// </summary>
        public virtual bool Retur { get; set; }

        /// <summary>
        /// Driven distance.
        /// </summary>
        public virtual int Distans { get; set; }

        /// <summary>
        /// Remuneration.
        /// </summary>
        public virtual int Ersattning { get; set; }

        /// <summary>
        /// Information.
        /// </summary>
        public virtual string Information { get; set; }

        /// <summary>
        /// Straight time minutes spent during journey.
        /// </summary>
        public virtual int RestidMinuter { get; set; }
    }
}
