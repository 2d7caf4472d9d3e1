using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds backup items.
    /// </summary>
    public class BackupDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// When the backup was created.
        /// </summary>
        public virtual DateTime SkapadDatum { get; set; }

        /// <summary>
        /// Name of the backup item.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Path to destination.
        /// </summary>
        public virtual string Destination { get; set; }
    }
}
