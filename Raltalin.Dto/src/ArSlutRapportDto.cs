/*
 * Holds one report for a HuvudmanId, Ar and PeriodId. It has the same flag strings, period strings
 * and related objects as ArRapportDto, then totals grouped under Bankmedel, Skulder, Vardepapper,
 * Fastigheter, Tillgangar with its EjBank and EjFast subsets, Inkomster and Utgifter. Most totals
 * come as a long plus a Formatterad string. The class derives neither from the other and sums none
 * of its lists. Formatteringar reuses ArRapportSummeringarDto, so a change to that class affects
 * both report types.
 */
using System.Collections.Generic;

namespace Raltalin.Dto
{
    public class ArSlutRapportDto
    {
        /// <summary>
        /// As in ArRapportDto, the Is* flags are strings, so consumers must agree on exact text
        /// values, not on true and false.
        /// </summary>
        public virtual string IsRaltalin { get; set; }
        public virtual string IsForalder { get; set; }
        public virtual string IsForvaltare { get; set; }
        public virtual string IsFormyndare { get; set; }
        public virtual string IsStallforetradare { get; set; }
        public virtual string IsHuvudman { get; set; }
        public virtual string IsUnderarig { get; set; }
        public virtual string IsArRapport { get; set; }
        public virtual string IsSlutRapport { get; set; }
        public virtual int HuvudmanId { get; set; }
        public virtual int Ar { get; set; }
        public virtual int PeriodId { get; set; }
        
        public virtual string PeriodStart { get; set; }
        public virtual string PeriodSlut { get; set; }

        public virtual string RaltalinTyp { get; set; }
        public virtual string RapportTyp { get; set; }
        public virtual string HuvudmanTyp { get; set; }
        public virtual LogotypDto Logotyp { get; set; }

        //Objekt
        public virtual RaltalinDto Raltalin { get; set; }
        public virtual HuvudmanDto Huvudman { get; set; }
        public virtual OvrigaUpplysningarDto OvrigaUpplysningar { get; set; }
        public virtual OverformyndareDto Overformyndare { get; set; }
        /// <summary>
        /// The lists are null until assigned, which is distinct from an empty list, so check for
        /// null before iterating.
        /// </summary>
        public virtual List<KontoDto> BankmedelStart { get; set; }
        public virtual List<KontoDto> BankmedelSlut { get; set; }
        public virtual List<KontoDto> Skulder { get; set; }
        public virtual List<KontoDto> Vardepapper { get; set; }
        public virtual List<KontoDto> Fastigheter { get; set; }
        /// <summary>
        /// Start, Forgaende and Diff are plain longs that default to 0, while Slut is long?. A
        /// caller computing Slut minus Start gets null, not -500, when Slut is null and Start is
        /// 500.
        /// </summary>
        public virtual long BankmedelSummaStart { get; set; }
        public virtual string BankmedelSummaStartFormatterad { get; set; }
        public virtual long? BankmedelSummaSlut { get; set; }
        public virtual string BankmedelSummaSlutFormatterad { get; set; }
        public virtual long BankmedelSummaForgaende { get; set; }
        public virtual string BankmedelSummaForgaendeFormatterad { get; set; }
        /// <summary>
        /// BankmedelSummaDiff is set on its own, and nothing here keeps it equal to any difference
        /// of the other Bankmedel sums.
        /// </summary>
        public virtual long BankmedelSummaDiff { get; set; }
        public virtual string BankmedelSummaDiffFormatterad { get; set; }

        public virtual long SkulderSummaStart { get; set; }
        public virtual string SkulderSummaStartFormatterad { get; set; }
        public virtual long? SkulderSummaSlut { get; set; }
        public virtual string SkulderSummaSlutFormatterad { get; set; }
        public virtual long SkulderSummaForgaende { get; set; }
        public virtual string SkulderSummaForgaendeFormatterad { get; set; }
        public virtual long SkulderSummaDiff { get; set; }
        public virtual string SkulderSummaDiffFormatterad { get; set; }

        ////Värdepapper

        public virtual long VardepapperSummaStart { get; set; }
        public virtual string VardepapperSummaStartFormatterad { get; set; }
        public virtual long VardepapperSummaSlut { get; set; }
        public virtual string VardepapperSummaSlutFormatterad { get; set; }
        public virtual long VardepapperSummaDiff { get; set; }
        public virtual string VardepapperSummaDiffFormatterad { get; set; }
        public virtual long? VardepapperKoptaSumma { get; set; }
        public virtual string VardepapperKoptaSummaFormatterad { get; set; }
        public virtual long? VardepapperSaldaSumma { get; set; }
        public virtual string VardepapperSaldaSummaFormatterad { get; set; }

        ////Fastigheter

        public virtual long FastigheterSummaStart { get; set; }
        public virtual string FastigheterSummaStartFormatterad { get; set; }
        /// <summary>
        /// The EjSalda start and slut sums are separate non-nullable longs, so an unset one reads
        /// as 0 rather than falling back to the total.
        /// </summary>
        public virtual long FastigheterEjSaldaSummaStart { get; set; }
        public virtual string FastigheterEjSaldaSummaStartFormatterad { get; set; }
        public virtual long FastigheterEjSaldaSummaSlut { get; set; }
        public virtual string FastigheterEjSaldaSummaSlutFormatterad { get; set; }
        public virtual long FastigheterSummaSlut { get; set; }
        public virtual string FastigheterSummaSlutFormatterad { get; set; }
        public virtual long FastigheterSummaDiff { get; set; }
        public virtual string FastigheterSummaDiffFormatterad { get; set; }
        public virtual long FastigheterSaldaIngVarde { get; set; }
        public virtual string FastigheterSaldaIngVardeFormatterad { get; set; }
        public virtual long FastigheterForsaljningSumma { get; set; }
        public virtual string FastigheterForsaljningSummaFormatterad { get; set; }
        /// <summary>
        /// FastigheterForsaljningDiffFormatterad has no long counterpart, so this difference exists
        /// here only as text.
        /// </summary>
        public virtual string FastigheterForsaljningDiffFormatterad { get; set; }

        ////Tillgångar
        public virtual long TillgangarSummaStart { get; set; }
        public virtual string TillgangarSummaStartFormatterad { get; set; }
        public virtual long? TillgangarSummaSlut { get; set; }
        public virtual string TillgangarSummaSlutFormatterad { get; set; }
        public virtual long TillgangarSummaForgaende { get; set; }
        public virtual string TillgangarSummaForgaendeFormatterad { get; set; }
        public virtual long TillgangarSummaDiff { get; set; }
        public virtual string TillgangarSummaDiffFormatterad { get; set; }
        public virtual long? TillgangarKoptaSumma { get; set; }
        public virtual string TillgangarKoptaSummaFormatterad { get; set; }
        public virtual long? TillgangarSaldaSumma { get; set; }
        public virtual string TillgangarSaldaSummaFormatterad { get; set; }

        public virtual List<KontoDto> TillgangarStart { get; set; }
        public virtual List<KontoDto> TillgangarSlut { get; set; }
        public virtual List<KontoDto> TillgangarKoptaUnderPerioden { get; set; }
        public virtual List<KontoDto> TillgangarSaldaUnderPerioden { get; set; }

        // inte bank och ej fast
        public virtual long TillgangarEjBankSummaStart { get; set; }
        public virtual string TillgangarEjBankSummaStartFormatterad { get; set; }
        public virtual long? TillgangarEjBankSummaSlut { get; set; }
        public virtual string TillgangarEjBankSummaSlutFormatterad { get; set; }
        /// <summary>
        /// The EjBank and EjFast lists are separate from TillgangarStart and TillgangarSlut, and
        /// nothing here stops one KontoDto from appearing in several of them.
        /// </summary>
        public virtual List<KontoDto> TillgangarEjBankStart { get; set; }
        public virtual List<KontoDto> TillgangarEjBankSlut { get; set; }

        //ej fast
        public virtual long TillgangarEjFastSummaStart { get; set; }
        public virtual string TillgangarEjFastSummaStartFormatterad { get; set; }
        public virtual long? TillgangarEjFastSummaSlut { get; set; }
        public virtual string TillgangarEjFastSummaSlutFormatterad { get; set; }
        public virtual long TillgangarEjFastSummaForgaende { get; set; }
        public virtual string TillgangarEjFastSummaForgaendeFormatterad { get; set; }
        public virtual List<KontoDto> TillgangarEjFastStart { get; set; }
        public virtual List<KontoDto> TillgangarEjFastSlut { get; set; }

        /// <summary>
        /// This string and several in the next group have no numeric counterpart, so those figures
        /// exist on this object only as finished text.
        /// </summary>
        public virtual string TillgangarEjFastEjBankSummaSlutFormatterad { get; set; }

        //svar
        public virtual long VardeforandringTillgangar { get; set; }
        public virtual string VardeforandringTillgangarFormatterad { get; set; }
        public virtual long? VardeforandringTillgangarEjBank { get; set; }
        public virtual string VardeforandringTillgangarEjBankFormatterad { get; set; }
        public virtual string VardeforandringTillgangarEjBankEjSaldFastFormatterad { get; set; }
        public virtual long? VardeforandringTillgangarEjFast { get; set; }
        public virtual string VardeforandringTillgangarEjFastFormatterad { get; set; }
        public virtual string VardeforandringFastigheterFormatterad { get; set; }
        public virtual string VardeforandringFastigheterEjSaldaFormatterad { get; set; }
        public virtual string TillgangarEjFastEjBankSummaIngVardePlusKopMinusSaljFormatterad { get; set; }
        public virtual string VardeforandringVardepapperFormatterad { get; set; }
        public virtual string VardeforandringVardepapperEjKopSaljFormatterad { get; set; }

        ////Inkomster
        public virtual long InkomsterSumma { get; set; }
        public virtual string InkomsterSummaFormatterad { get; set; }
        public virtual string InkomsterSkattepliktigaFormatterad { get; set; }
        public virtual string InkomsterEjSkattepliktigaFormatterad { get; set; }

        ////Utgifter
        public virtual long UtgifterSumma { get; set; }
        public virtual string UtgifterSummaFormatterad { get; set; }

        //Summor
        public virtual long SummaAB { get; set; }
        public virtual string SummaABFormatterad { get; set; }
        public virtual long? SummaCD { get; set; }
        public virtual string SummaCDFormatterad { get; set; }
        public virtual long SummaTillgangarOchVardeforandringar { get; set; }
        public virtual string SummaTillgangarOchVardeforandringarFormatterad { get; set; }
        
        /// <summary>
        /// Only Inkomster has Skattefria and Skattepliktiga sublists here, and nothing keeps them
        /// consistent with Inkomster. Utgifter is a single list.
        /// </summary>
        public virtual List<VerifikationDto> Inkomster { get; set; }
        public virtual List<VerifikationDto> InkomsterSkattefria { get; set; }
        public virtual List<VerifikationDto> InkomsterSkattepliktiga { get; set; }
        public virtual List<VerifikationDto> Utgifter { get; set; }
        /// <summary>
        /// Its text totals are separate from the Formatterad strings on this class.
        /// </summary>
        public virtual ArRapportSummeringarDto Formatteringar { get; set; }
    }
}
