namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds EkonomiSammanstallning items.
    /// </summary>
    public class EkonomiSammanstallningDto
    {
        /// <summary>
        /// HuvudmanDo object
        /// </summary>
        public virtual HuvudmanDto Huvudman { get; set; }

        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Subject line heading.
        /// </summary>
        public virtual string Rubrik { get; set; }

        /// <summary>
        /// January.
        /// </summary>
        public virtual string Januari { get; set; }

        /// <summary>
        /// February.
        /// </summary>
        public virtual string Februari { get; set; }

        /// <summary>
        /// Mars.
        /// </summary>
        public virtual string Mars { get; set; }

        /// <summary>
        /// April.
        /// </summary>
        public virtual string April { get; set; }

        /// <summary>
        /// Ink1.
        /// </summary>
        public virtual int Ink1 { get; set; }

        /// <summary>
        /// Ink2.
        /// </summary>
        public virtual int Ink2 { get; set; }

        /// <summary>
        /// Ink3.
        /// </summary>
        public virtual int Ink3 { get; set; }

        /// <summary>
        /// Ink4.
        /// </summary>
        public virtual int Ink4 { get; set; }

        /// <summary>
        /// Inkomst.
        /// </summary>
        public virtual string Inkomst { get; set; }

        /// <summary>
        /// Utgift.
        /// </summary>
        public virtual string Utgift { get; set; }
    }
}
