/*
 * Carries one report for a HuvudmanId, Ar and PeriodId as plain settable properties: numeric
 * totals, text versions of them, KontoDto and VerifikationDto lists, and related objects. No
 * member computes or checks anything. Any link between a number and its Formatterad text, or
 * between a total and the list it sums, holds only if the code that fills the object keeps it.
 * ArRapportSummeringarDto, declared beside it, is a second set of text totals reached through
 * Formatteringar and shared with ArSlutRapportDto.
 */
using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// No property has an initialiser, so a new instance has 0 in every int and long, and null in
    /// every nullable, string, list and object reference.
    /// </summary>
    public class ArRapportDto
    {
        /// <summary>
        /// Formatteringar is a separate object, and its strings are not linked to the Formatterad
        /// properties on this class, so text set in one place does not appear in the other.
        /// </summary>
        public virtual ArRapportSummeringarDto Formatteringar { get; set; }
        public virtual int Ar { get; set; }
        public virtual int PeriodId { get; set; }
        /// <summary>
        /// The Is* flags are strings, not bools, and nothing here defines which text counts as set,
        /// so writers and readers must agree on the exact values.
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
        /// <summary>
        /// PeriodStart and PeriodSlut are strings, so this object does no date parsing, ordering or
        /// range check.
        /// </summary>
        public virtual string PeriodStart { get; set; }
        public virtual string PeriodSlut { get; set; }
        //Bankmedel
        public virtual long BankmedelTotaltSaldoStart { get; set; }
        public virtual string BankmedelTotaltStartFormatterad { get; set; }
        public virtual long? BankmedelTotaltSaldoSlut { get; set; }
        public virtual string BankmedelTotaltSlutFormatterad { get; set; }

        public virtual long BankmedelEjDisponeradTotaltSaldoStart { get; set; }
        public virtual string BankmedelEjDisponeradTotaltStartFormatterad { get; set; }
        public virtual long? BankmedelEjDisponeradTotaltSaldoSlut { get; set; }
        public virtual string BankmedelEjDisponeradTotaltSlutFormatterad { get; set; }

        //Tillgångar
        public virtual long TillgangTotaltSaldoStart { get; set; }
        public virtual string TillgangarTotaltStartFormatterad { get; set; }
        public virtual long? TillgangTotaltSaldoSlut { get; set; }
        public virtual long TillgangarForgaende { get; set; }
        public virtual string TillgangarForgaendeFormatterad { get; set; }
        /// <summary>
        /// Oka and Minska are kept as two separate fields, and TillgangarVardeDiff is a third field
        /// that nothing here derives from them.
        /// </summary>
        public virtual long TillgangarVardeforandringOka { get; set; }
        public virtual long TillgangarVardeforandringMinska { get; set; }
        public virtual string TillgangarVardeforandringOkaFormatterad { get; set; }
        public virtual string TillgangarVardeforandringMinskaFormatterad { get; set; }
        public virtual long TillgangarVardeDiff { get; set; }
        public virtual string TillgangarVardeDiffFormatterad { get; set; }
        /// <summary>
        /// These sums are long?, and C# lifted addition with a null operand gives null, so 1000
        /// plus a null sum yields null, not 1000.
        /// </summary>
        public virtual long? SummaBankmedelTillgangarTotalt { get; set; }
        public virtual long? SummaBankmedelTillgangarInklVardeforandring { get; set; }
        public virtual string SummaBankmedelTillgangarTotaltFormatterad { get; set; }
        public virtual string TillgangarTotaltSlutFormatterad { get; set; }
        //Skulder
        public virtual long SkulderTotaltSaldoStart { get; set; }
        public virtual string SkulderTotaltStartFormatterad { get; set; }
        public virtual long? SkulderTotaltSaldoSlut { get; set; }
        public virtual string SkulderTotaltSlutFormatterad { get; set; }
        public virtual string SkulderForandringFormatterad { get; set; }
        //Inkomster
        public virtual long InkomsterTotalt { get; set; }
        public virtual string InkomsterTotaltFormatterad { get; set; }
        public virtual string InkomsterSkattepliktigaFormatterad { get; set; }
        public virtual string InkomsterEjSkattepliktigaFormatterad { get; set; }
        //Utgifter
        public virtual long UtgifterTotalt { get; set; }
        public virtual string UtgifterTotaltFormatterad { get; set; }
        public virtual string UtgifterSkattepliktigaFormatterad { get; set; }
        public virtual string UtgifterEjSkattepliktigaFormatterad { get; set; }
        //Summor
        public virtual long SummaA_B { get; set; }
        public virtual string SummaA_B_Formaterad { get; set; }
        public virtual long? SummaC_D { get; set; }
        public virtual string SummaC_D_Formaterad { get; set; }
        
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
        public virtual List<KontoDto> BankmedelEjDisponerade { get; set; }
        public virtual List<KontoDto> BankmedelEjDisponeradeStart { get; set; }
        public virtual List<KontoDto> BankmedelEjDisponeradeSlut { get; set; }
        public virtual List<KontoDto> TillgangarInklBankmedelEjDisponeradeStart { get; set; }
        public virtual List<KontoDto> TillgangarInklBankmedelEjDisponeradeSlut { get; set; }
        public virtual List<KontoDto> TillgangarSlut { get; set; }
        public virtual List<KontoDto> TillgangarStart { get; set; }
        public virtual List<KontoDto> TillgangarKoptaUnderPerioden { get; set; }
        public virtual List<KontoDto> TillgangarSaldaUnderPerioden { get; set; }
        public virtual long SummaTillgangarForsaljning { get; set; }
        public virtual long? SummaTillgangarKop { get; set; }
        public virtual long? SummaVardeforandringar { get; set; }
        public virtual long? SummaVardeforandringarInklFastigheter { get; set; }
        public virtual long? SummaTillgangarExklFastigheterStart { get; set; }
        public virtual long? SummaTillgangarExklFastigheterSlut { get; set; }
        /// <summary>
        /// Unlike most members, this property, the two Diff longs and the two Fastigheter
        /// Formatterad strings below are not virtual, so a derived type cannot override them.
        /// </summary>
        public string SummaTillgangarExklFastigheterStartFormatterad { get; set; }
        public string SummaTillgangarExklFastigheterSlutFormatterad { get; set; }
        public long? DiffTillgangarExklFastigheter { get; set; }
        public long? DiffFastigheter { get; set; }
        public virtual string DiffTillgangarExklFastigheterFormatterad { get; set; }
        public virtual string DiffFastigheterFormatterad { get; set; }
        /// <summary>
        /// Both Fastigheter sums may be null, and DiffFastigheter is set on its own rather than
        /// computed from them.
        /// </summary>
        public virtual long? SummaFastigheterStart { get; set; }
        public virtual long? SummaFastigheterSlut { get; set; }
        public string SummaFastigheterStartFormatterad { get; set; }
        public string SummaFastigheterSlutFormatterad { get; set; }

        public virtual List<KontoDto> Skulder { get; set; }
        /// <summary>
        /// Inkomster and Utgifter sit beside their Skattefria and Skattepliktiga sublists, and
        /// nothing here keeps the sublists consistent with the full lists.
        /// </summary>
        public virtual List<VerifikationDto> Inkomster { get; set; }
        public virtual List<VerifikationDto> Utgifter { get; set; }
        public virtual List<VerifikationDto> InkomsterSkattefria { get; set; }
        public virtual List<VerifikationDto> UtgifterSkattefria { get; set; }
        public virtual List<VerifikationDto> InkomsterSkattepliktiga { get; set; }
        public virtual List<VerifikationDto> UtgifterSkattepliktiga { get; set; }
        /// <summary>
        /// These type strings exist alongside the Is* flags, and the class does not tie the two
        /// forms together.
        /// </summary>
        public virtual string RaltalinTyp { get; set; }
        public virtual string RapportTyp { get; set; }
        public virtual string HuvudmanTyp { get; set; }
        public virtual LogotypDto Logotyp { get; set; }
    }

    /// <summary>
    /// Holds only strings, one per figure, with no numeric counterparts, so its figures exist on
    /// this object only as finished text.
    /// </summary>
    public class ArRapportSummeringarDto
    {
        public virtual string BankmedelSummaStart { get; set; }
        public virtual string BankmedelEjDisponeradeSummaStart { get; set; }

        public virtual string BankmedelSummaSlut { get; set; }
        public virtual string BankmedelEjDisponeradeSummaSlut { get; set; }

        public virtual string TillgangarForgaendePeriod { get; set; }
        public virtual string TillgangarSummaStart { get; set; }
        public virtual string TillgangarSummaSlut { get; set; }
        public virtual string TillgangarVardeforandringOkad { get; set; }
        public virtual string TillgangarVardeforandringMinskad { get; set; }
        public virtual string TillgangarVardeDifferens { get; set; }

        public virtual string TillgangarSummaForsaljning { get; set; }
        public virtual string TillgangarSummaKop { get; set; }
        public virtual string TillgangarSummaVardeforandring { get; set; }
        public virtual string TillgangarInklBankmedelEjDisponeradeTotaltStart { get; set; }
        public virtual string TillgangarInklBankmedelEjDisponeradeTotaltSlut { get; set; }
        public virtual string TillgangarSaldaVardePeriodStart { get; set; }
        public virtual string ForsaljningVinstForlust { get; set; }
        /// <summary>
        /// These six strings are not virtual, unlike the rest of this class.
        /// </summary>
        public string TillgangarSummaExklFastigheterStart { get; set; }
        public string TillgangarSummaExklFastigheterSlut { get; set; }
        public string TillgangarDiffExklFastigheter { get; set; }
        public string FastigheterSummaStart { get; set; }
        public string FastigheterSummaSlut { get; set; }
        public string FastigheterDiff { get; set; }
        public virtual string SummaBankmedelTillgangar { get; set; }//bankmedel + tillgångar
        public virtual string SummaBankmedelTillgangarInklVardeforandring { get; set; } //bankmedel + tillgångar inkl vardeförändringar

        public virtual string SkulderSummaStart { get; set; }
        public virtual string SkulderSummaSlut { get; set; }
        public virtual string SkulderForandring { get; set; }

        public virtual string InkomsterSumma { get; set; }
        public virtual string InkomsterSkattepliktiga { get; set; }
        public virtual string InkomsterEjSkattepliktiga { get; set; }

        public virtual string UtgifterSumma { get; set; }
        public virtual string UtgifterSkattepliktigaSumma { get; set; }
        public virtual string UtgifterEjSkattepliktigaSumma { get; set; }

        public virtual string VardeforandringNegativ { get; set; }
        public virtual string VardeforandringPositiv { get; set; }
        public virtual string VardeforandringTillgangarInklFastigheter { get; set; }

        /// <summary>
        /// These names differ from SummaA_B on ArRapportDto and SummaAB on ArSlutRapportDto, so
        /// name-based copying will not pair them.
        /// </summary>
        public virtual string SummaAochB { get; set; }
        public virtual string SummaCochD { get; set; }
        public virtual string SummaSammanstallningA { get; set; }
    }
}
