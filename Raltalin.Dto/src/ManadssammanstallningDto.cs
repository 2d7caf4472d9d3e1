namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds ManadsSammanstallning items.
    /// </summary>
    public class ManadssammanstallningDto
    {
        /// <summary>
        /// Name of month.
        /// </summary>
        public virtual string ManadNamn { get; set; }

        /// <summary>
        /// Total amount of the month.
        /// </summary>
        public virtual long Belopp { get; set; }
    }
}
