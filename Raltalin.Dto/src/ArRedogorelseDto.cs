/*
 * Holds one record with Id, Ar, PeriodId and HuvudmanId, flattened into strings: name,
 * personnummer and contact fields for the Raltalin person and the huvudman, start and end dates,
 * and a grid of lettered string cells, plus an OverformyndareDto and a LogotypDto. Because person
 * data is copied into string fields, not held as RaltalinDto or HuvudmanDto objects, later changes
 * to those objects do not reach a filled instance. Nothing is computed or validated here.
 */
namespace Raltalin.Dto
{
    public class ArRedogorelseDto
    {
        /// <summary>
        /// These ids are non-nullable ints, so an unset one reads as 0 and cannot be told apart
        /// from a real zero.
        /// </summary>
        public virtual int Id { get; set; }
        public virtual int Ar { get; set; }
        public virtual int PeriodId { get; set; }
        /// <summary>
        /// RaltalinNamn sits beside separate Fornamn and Efternamn fields. Nothing here builds one
        /// from the others, so each must be filled if it is read.
        /// </summary>
        public virtual string RaltalinNamn { get; set; }
        public virtual string RaltalinFornamn { get; set; }
        public virtual string RaltalinEfternamn { get; set; }
        /// <summary>
        /// Personnummer values are strings, so leading zeros and any separator are kept exactly as
        /// given.
        /// </summary>
        public virtual string RaltalinPersonnummer { get; set; }
        public virtual string RaltalinAdress { get; set; }
        public virtual string RaltalinPostnr { get; set; }
        public virtual string RaltalinOrt { get; set; }
        public virtual string RaltalinTelefon { get; set; }
        public virtual string RaltalinMobil { get; set; }
        public virtual string RaltalinEpost { get; set; }
        public virtual int HuvudmanId { get; set; }
        public virtual string HuvudmanNamn { get; set; }
        public virtual string HuvudmanPersonnummer { get; set; }
        public virtual string HuvudmanVistelseAdress { get; set; }
        public virtual string HuvudmanVistelsePostnr { get; set; }
        public virtual string HuvudmanVistelseOrt { get; set; }
        public virtual string HuvudmanTelefon { get; set; }
        public virtual string HuvudmanMobil { get; set; }

        public virtual OverformyndareDto Overformyndare { get; set; }
        /// <summary>
        /// StartDatum and SlutDatum are strings, so this object does no date parsing, ordering or
        /// range check.
        /// </summary>
        public virtual string StartDatum { get; set; }
        public virtual string SlutDatum { get; set; }
        /// <summary>
        /// Every cell from A1 through Q4 is a string with no default, so an unset cell reads as
        /// null rather than empty text.
        /// </summary>
        public virtual string A1 { get; set; }
        public virtual string A2 { get; set; }
        public virtual string A3 { get; set; }
        public virtual string A4 { get; set; }
        public virtual string B1 { get; set; }
        public virtual string B2 { get; set; }
        public virtual string B3 { get; set; }
        public virtual string B4 { get; set; }
        public virtual string C1 { get; set; }
        public virtual string C2 { get; set; }
        public virtual string C3 { get; set; }
        public virtual string C4 { get; set; }
        public virtual string D1 { get; set; }
        public virtual string D2 { get; set; }
        public virtual string D3 { get; set; }
        public virtual string D4 { get; set; }
        public virtual string E1 { get; set; }
        public virtual string E2 { get; set; }
        public virtual string E3 { get; set; }
        public virtual string E4 { get; set; }
        public virtual string F1 { get; set; }
        public virtual string F2 { get; set; }
        public virtual string F3 { get; set; }
        public virtual string F4 { get; set; }
        public virtual string G1 { get; set; }
        public virtual string G2 { get; set; }
        public virtual string G3 { get; set; }
        public virtual string G4 { get; set; }
        public virtual string H1 { get; set; }
        public virtual string H2 { get; set; }
        public virtual string H3 { get; set; }
        public virtual string H4 { get; set; }
        public virtual string I1 { get; set; }
        public virtual string I2 { get; set; }
        public virtual string I3 { get; set; }
        public virtual string I4 { get; set; }
        public virtual string J1 { get; set; }
        public virtual string J2 { get; set; }
        public virtual string J3 { get; set; }
        public virtual string J4 { get; set; }
        public virtual string K1 { get; set; }
        public virtual string K2 { get; set; }
        public virtual string K3 { get; set; }
        public virtual string K4 { get; set; }
        public virtual string L1 { get; set; }
        public virtual string L2 { get; set; }
        public virtual string L3 { get; set; }
        public virtual string L4 { get; set; }
        public virtual string M1 { get; set; }
        public virtual string M2 { get; set; }
        public virtual string M3 { get; set; }
        public virtual string M4 { get; set; }
        public virtual string N1 { get; set; }
        public virtual string N2 { get; set; }
        public virtual string N3 { get; set; }
        public virtual string N4 { get; set; }
        public virtual string O1 { get; set; }
        public virtual string O2 { get; set; }
        public virtual string O3 { get; set; }
        public virtual string O4 { get; set; }
        public virtual string P1 { get; set; }
        public virtual string P2 { get; set; }
        public virtual string P3 { get; set; }
        public virtual string P4 { get; set; }
        public virtual string R1 { get; set; }
        public virtual string R2 { get; set; }
        public virtual string R3 { get; set; }
        public virtual string R4 { get; set; }
        public virtual string Q1 { get; set; }
        public virtual string Q2 { get; set; }
        public virtual string Q3 { get; set; }
        public virtual string Q4 { get; set; }
        /// <summary>
        /// Logotyp is null until assigned, like Overformyndare.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }
    }
}
