using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds Dokument items.
    /// </summary>
    public class DokumentDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Name of the document item.
        /// </summary>
        public virtual string Dokumentnamn { get; set; }

        /// <summary>
        /// When the document was saved.
        /// </summary>
        public virtual DateTime SparadDatum { get; set; }

        /// <summary>
        /// When the document was created.
        /// </summary>
        public virtual DateTime SkapadDatum { get; set; }

        /// <summary>
        /// Foreign key to huvudman
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Description of the document.
        /// </summary>
        public virtual string Beskrivning { get; set; }

        /// <summary>
        /// Path to where the document is saved.
        /// </summary>
        public virtual string SparadPlats { get; set; }

        /// <summary>
        /// Document type.
        /// </summary>
        public virtual string Dokumenttyp { get; set; }

        /// <summary>
        /// Link to the document.
        /// </summary>
        public virtual string Link { get; set; }

        /// <summary>
        /// Name of the huvudman.
        /// </summary>
        public virtual string HuvudmanNamn { get; set; }
        
        /// <summary>
        /// Foreign key to bilaga.
        /// </summary>
        public virtual int BilagaId { get; set; }
    }
}
