using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds task (uppgift) items.
    /// </summary>
    public class UppgiftDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Foreign key in database table.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Days before date to alert.
        /// </summary>
        public virtual int AlarmDagarInnan { get; set; }

        /// <summary>
        /// Date of task.
        /// </summary>
        public virtual DateTime UppgiftDatum { get; set; }

        /// <summary>
        /// Formatted date of task (datePicker).
        /// </summary>
        public virtual string UppgiftDatumFormatterad { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Notes.
        /// </summary>
        public virtual string Notering { get; set; }

        /// <summary>
        /// Task done.
        /// </summary>
        public virtual bool Utford { get; set; }

        /// <summary>
        /// Status.
        /// </summary>
        public virtual int Status { get; set; }
    }
}
