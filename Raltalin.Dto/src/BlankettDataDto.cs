namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds BlankettData items.
    /// </summary>
    public class BlankettDataDto
    {
        /// <summary>
        /// Name of the document item.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Identifier for document item.
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// Description of the document.
        /// </summary>
        public virtual string Beskrivning { get; set; }

        /// <summary>
        /// Document type.
        /// </summary>
        public virtual string Typ { get; set; }

        /// <summary>
        /// Document date.
        /// </summary>
        public virtual string Datum { get; set; }

        /// <summary>
        /// Name of the munipality the huvudman has court guardian ship over.
        /// </summary>
        public virtual string Kommun { get; set; }

        /// <summary>
        /// Extra field, currently filled with "culture name" of the active database.
        /// </summary>
        public virtual string Extra { get; set; }

    }
}
