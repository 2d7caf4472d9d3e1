namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds ManadKontoplanpost items.
    /// </summary>
    public class ManadKontoplanpostDto
    {
        /// <summary>
        /// Name of the account item.
        /// </summary>
        public virtual string KontoNamn { get; set; }

        /// <summary>
        /// Month number.
        /// </summary>
        public virtual int ManadNummer { get; set; }

        /// <summary>
        /// Month name
        /// </summary>
        public virtual string ManadNamn { get; set; }

        /// <summary>
        /// Sum amount.
        /// </summary>
        public virtual int Belopp { get; set; }

        /// <summary>
        /// Formatted Belopp.
        /// </summary>
        public virtual int BeloppFormaterad { get; set; }
    }
}
