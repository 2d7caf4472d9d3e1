using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds general diary items. This DTO is used in the webpages.
    /// </summary>
    public class DagbokGenerellDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }
        
        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Date.
        /// </summary>
        public virtual DateTime Datum { get; set; }

        /// <summary>
        /// Time spent.
        /// </summary>
        public virtual string Tidatgang { get; set; }

        /// <summary>
        /// Information.
        /// </summary>
        public virtual string Information { get; set; }

        /// <summary>
        /// Amount of special money spent.
        /// </summary>
        public virtual long UttlaggPengar { get; set; }

        /// <summary>
        /// Formatted special money spent.
        /// </summary>
        public virtual string UttlaggPengarFormaterat { get; set; }
    }
}
