namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds BilagaDto items.
    /// </summary>
    public class BilagaDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Bilaga number.
        /// </summary>
        public virtual int BilagaNummer { get; set; }
        
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Foreign key to huvudman.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Notes.
        /// </summary>
        public virtual string Notering { get; set; }

        /// <summary>
        /// Dokument object.
        /// </summary>
        public virtual DokumentDto Dokument { get; set; }
    }
}
