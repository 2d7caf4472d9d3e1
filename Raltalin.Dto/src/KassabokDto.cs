using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds cash book report items.
    /// </summary>
    public class KassabokDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Name of huvudman.
        /// </summary>
        public virtual string HuvudmanNamn { get; set; }

        /// <summary>
        /// Name of account.
        /// </summary>
        public virtual string KontoNamn { get; set; }

        /// <summary>
        /// Indicates wether the cash book shall have a column that contain överförmyndare blockage.
        /// </summary>
        public virtual bool Overformyndarsparr { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Period start date.
        /// </summary>
        public virtual string PeriodStart { get; set; }

        /// <summary>
        /// Period end date.
        /// </summary>
        public virtual string PeriodSlut { get; set; }

        /// <summary>
        /// Belopp start.
        /// </summary>
        public virtual long SaldoStart { get; set; }

        /// <summary>
        /// Belopp slut.
        /// </summary>
        public virtual long SaldoSlut { get; set; }

        /// <summary>
        /// Belopp start formatterat.
        /// </summary>
        public virtual string SaldoStartFormatterad { get; set; }

        /// <summary>
        /// Belopp slut formatterat.
        /// </summary>
        public virtual string SaldoSlutFormatterad { get; set; }

        /// <summary>
        /// List of VerifikationDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<VerifikationDto> Verifikationer { get; set; }
    }
}
