/*
 * Holds figures for one HuvudmanId and PeriodId: work time, km and restid totals as ints, the
 * matching Ersattning amounts as longs with Formatterad text, Utlagg, and three Faktor values. The
 * Faktor values are strings, so deriving any Ersattning from them needs parsing, which this class
 * does not do.
 */
namespace Raltalin.Dto
{
    public class ArvodeDto
    {
        public virtual int PeriodId { get; set; }
        public virtual int HuvudmanId { get; set; }
        public virtual string HuvudmanNamn { get; set; }
        public virtual string PeriodStart { get; set; }
        public virtual string PeriodSlut { get; set; }
        public virtual string ErsattningBeloppKmFaktor { get; set; }
        public virtual string ErsattningBeloppRestidFaktor { get; set; }
        public virtual string ErsattningBeloppArbeteFaktor { get; set; }
        public virtual int TidArbeteTotalt { get; set; }
        public virtual string TidArbeteFormatterad { get; set; }
        public virtual long ErsattningTid { get; set; }
        public virtual string ErsattningTidFormatterad { get; set; }
        public virtual long UtlaggTotalt { get; set; }
        public virtual string UtlaggFormatterad { get; set; }
        public virtual int KmTotalt { get; set; }
        public virtual long ErsattningKm { get; set; }
        public virtual string ErsattningKmFormatterad { get; set; }
        public virtual int RestidPaborjadeTimmarTotalt { get; set; }
        public virtual long ErsattningRestid { get; set; }
        public virtual string ErsattningRestidFormatterad { get; set; }
    }
}
