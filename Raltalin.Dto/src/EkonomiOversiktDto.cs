using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO clsss holds a report item.
    /// </summary>
    public class EkonomiOversiktDto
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
        /// Redovisningsperiod.
        /// </summary>
        public virtual string Redovisningsperiod { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Bankmedel { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Tillgangar { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Skulder { get; set; }

        /// <summary>
        /// List of VerificationDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<VerifikationDto> Inkomster { get; set; }

        /// <summary>
        /// List of VerificationDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<VerifikationDto> Utgifter { get; set; }
        
        /// <summary>
        /// Formatted sum of all income.
        /// </summary>
        public virtual string SummaInkomsterFormatterad { get; set; }

        /// <summary>
        /// Formatted sum of all expenses.
        /// </summary>
        public virtual string SummaUtgifterFormatterad { get; set; }

        /// <summary>
        /// Summa skulder.
        /// </summary>
        public virtual string SummaSkulderFormatterad { get; set; }

        /// <summary>
        /// Summa bank medel.
        /// </summary>
        public virtual string SummaBankmedelFormatterad { get; set; }

        /// <summary>
        /// Summa tilgangar.
        /// </summary>
        public virtual string SummaTillgangarFormatterad { get; set; }
    }
}
