using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds TillgangsforteckningRapport items.
    /// </summary>
    public class TillgangsforteckningRapportDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Year { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Foreign key in database table to Huvudman.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Datum.
        /// </summary>
        public virtual string Datum { get; set; }

        /// <summary>
        /// TillgangarTotaltSaldo.
        /// </summary>
        public virtual long TillgangarTotaltSaldo { get; set; }

        /// <summary>
        /// TillgangarTotaltSaldoFormatterad.
        /// </summary>
        public virtual string TillgangarTotaltSaldoFormatterad { get; set; }

        /// <summary>
        /// BankmedelTotaltSaldo.
        /// </summary>
        public virtual long BankmedelTotaltSaldo { get; set; }

        /// <summary>
        /// BankmedelTotaltSaldoFormatterad.
        /// </summary>
        public virtual string BankmedelTotaltSaldoFormatterad { get; set; }

        /// <summary>
        /// FastVardepapperTotaltSaldo.
        /// </summary>
        public virtual long FastVardepapperTotaltSaldo { get; set; }

        /// <summary>
        /// FastVardepapperTotaltSaldoFormatterad.
        /// </summary>
        public virtual string FastVardepapperTotaltSaldoFormatterad { get; set; }

        /// <summary>
        /// SkulderTotaltSaldo.
        /// </summary>
        public virtual long SkulderTotaltSaldo { get; set; }
        
        /// <summary>
        /// SkulderTotaltSaldoFormatterad.
        /// </summary>
        public virtual string SkulderTotaltSaldoFormatterad { get; set; }

        /// <summary>
        /// RaltalinDto object.
        /// </summary>
        public virtual RaltalinDto Raltalin { get; set; }

        /// <summary>
        /// HuvudmanDto object
        /// </summary>
        public virtual HuvudmanDto Huvudman { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Tillgangar { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Bankmedel { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> FastVardepapper { get; set; }

        /// <summary>
        /// List of KontoDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KontoDto> Skulder { get; set; }

        /// <summary>
        /// OverformyndareDto object.
        /// </summary>
        public virtual OverformyndareDto Overformyndare { get; set; }

        /// <summary>
        /// Logotype item.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }

        /// <summary>
        /// RaltalinTyp.
        /// </summary>
        public virtual string RaltalinTyp { get; set; }

        /// <summary>
        /// HuvudmanTyp.
        /// </summary>
        public virtual string HuvudmanTyp { get; set; }

        /// <summary>
        /// IsRaltalin.
        /// </summary>
        public virtual string IsRaltalin { get; set; }

        /// <summary>
        /// IsForalder.
        /// </summary>
        public virtual string IsForalder { get; set; }

        /// <summary>
        /// IsForvaltare.
        /// </summary>
        public virtual string IsForvaltare { get; set; }

        /// <summary>
        /// IsFormyndare.
        /// </summary>
        public virtual string IsFormyndare { get; set; }

        /// <summary>
        /// IsStallforetradare.
        /// </summary>
        public virtual string IsStallforetradare { get; set; }

        /// <summary>
        /// IsHuvudman.
        /// </summary>
        public virtual string IsHuvudman { get; set; }

        /// <summary>
        /// IsUnderarig.
        /// </summary>
        public virtual string IsUnderarig { get; set; }
    }
}
