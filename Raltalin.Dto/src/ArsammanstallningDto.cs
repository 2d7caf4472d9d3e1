/*
 * Holds one summary for a HuvudmanId, Ar and PeriodId: a Type, a Rubrik, date strings, a total as
 * long and text, and its Kontoposter. TotalSumma is set on its own, not computed from Kontoposter.
 */
using System.Collections.Generic;

namespace Raltalin.Dto
{
    public class ArsammanstallningDto
    {
        public virtual string Type { get; set; }
        public virtual int Ar { get; set; }
        public virtual int PeriodId { get; set; }
        public virtual string Rubrik { get; set; }
        public virtual int HuvudmanId { get; set; }
        public virtual string Startdatum { get; set; }
        public virtual string Slutdatum { get; set; }
        public virtual long TotalSumma { get; set; }
        public virtual string TotalSummaFormatterad { get; set; }
        public virtual List<SammanstallningKontopostDto> Kontoposter { get; set; }

        public virtual HuvudmanDto Huvudman { get; set; }
    }
}
