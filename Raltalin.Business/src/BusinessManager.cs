/*
 * Static entry point of the business layer. Each factory method builds a new business object and
 * passes any period id or type enum into its constructor, so these calls share no business state.
 * The one shared object is the DataManager reached through DataManager.GetDataManager. The
 * lifecycle methods terminate or compact the database through that object. The remaining helpers
 * open a short-lived data object in a using block, read one value such as the next number or the
 * latest date, and turn an empty result into a usable default: 1 for a counter, or the current
 * time for a date.
 */
using System;
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    /// <summary>
    /// Declares no instance state and every member is static, so callers use it without creating an
    /// instance.
    /// </summary>
    public sealed class BusinessManager
    {
        /// <summary>
        /// Terminate and CompactDB both act on the object returned by DataManager.GetDataManager,
        /// which is the same object GetDataManager below hands to callers.
        /// </summary>
        public static void TerminateDataManager()
        {
            var dataManager = DataManager.GetDataManager;
            dataManager.Terminate();
        }

        public static DataManager GetDataManager()
        {
            return DataManager.GetDataManager;
        }

        public static void CompactDb()
        {
            var dataManager = DataManager.GetDataManager;
            dataManager.CompactDB();
        }
        
        /// <summary>
        /// Each factory from here on returns a new instance per call, so two calls never hand out
        /// the same business object.
        /// </summary>
        public static HuvudmanBusiness GetHuvudmanBusiness()
        {
            return new HuvudmanBusiness();
        }
        public static KontaktBusiness GetKontaktBusiness()
        {
            return new KontaktBusiness();
        }
        public static DagbokBusiness GetDagbokBusiness()
        {
            return new DagbokBusiness();
        }
        public static DagbokGenerellBusiness GetDagbokGenerellBusiness()
        {
            return new DagbokGenerellBusiness();
        }
        public static HandelseBusiness GetHandelseBusiness()
        {
            return new HandelseBusiness();
        }
        public static KorjournalBusiness GetKorjournalBusiness()
        {
            return new KorjournalBusiness();
        }
        public static UppgiftBusiness GetUppgiftBusiness()
        {
            return new UppgiftBusiness();
        }
        public static RaltalinBusiness GetRaltalinBusiness()
        {
            return new RaltalinBusiness();
        }
        /// <summary>
        /// This overload passes only the period to VerifikationBusiness, while the typed helpers
        /// further down also pass a TransaktionTyp.
        /// </summary>
        public static VerifikationBusiness GetVerifikationBusiness(int pPeriodId)
        {
            return new VerifikationBusiness(pPeriodId);
        }
        
        /// <summary>
        /// Maps the four typed transaction kinds to their helpers. Transaktionspost, Alla and any
        /// other value fall to default and return null, so callers must check the result or use
        /// GetTransaktionsposter or GetAllaTransaktionsposter directly.
        /// </summary>
        public static VerifikationBusiness GetTransactionsEntries(CommonEnums.TransaktionTyp pTransaktionTyp,
            int pPeriodId)
        {
            switch (pTransaktionTyp)
            {
                case CommonEnums.TransaktionTyp.Inkomst:
                    return GetInkomstTransaktionsposter(pPeriodId);
                case CommonEnums.TransaktionTyp.InkomstOvrig:
                    return GetInkomstOvrigTransaktionsposter(pPeriodId);
                case CommonEnums.TransaktionTyp.Utgift:
                    return GetUtgiftTransaktionsposter(pPeriodId);
                case CommonEnums.TransaktionTyp.Overforing:
                    return GetOverforingTransaktionsposter(pPeriodId);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike GetTransactionsEntries, an unmatched account type does not give null. The return
        /// after the switch builds a Tillgang KontoBusiness, so an unlisted type is handled as
        /// assets.
        /// </summary>
        public static KontoBusiness GetKontoBusiness(CommonEnums.KontoTyp pAccountType, int pPeriodId)
        {
            switch (pAccountType)
            {
                case CommonEnums.KontoTyp.Tillgang:
                    return GetTillgangar(pPeriodId);
                case CommonEnums.KontoTyp.Skuld:
                    return GetSkulder(pPeriodId);
                case CommonEnums.KontoTyp.Bankmedel:
                    return GetBankmedel(pPeriodId);
                case CommonEnums.KontoTyp.BankEjDisponerade:
                    return GetBankmedelEjDisponerade(pPeriodId);
            }
            return new KontoBusiness(pPeriodId, CommonEnums.KontoTyp.Tillgang);
        }

        public static KontoBusiness GetTillgangar(int pPeriodId)
        {
            return new KontoBusiness(pPeriodId, CommonEnums.KontoTyp.Tillgang);
        }

        public static KontoBusiness GetSkulder(int pPeriodId)
        {
            return new KontoBusiness(pPeriodId, CommonEnums.KontoTyp.Skuld);
        }

        public static KontoBusiness GetBankmedel(int pPeriodId)
        {
            return new KontoBusiness(pPeriodId, CommonEnums.KontoTyp.Bankmedel);
        }

        public static KontoBusiness GetBankmedelEjDisponerade(int pPeriodId)
        {
            return new KontoBusiness(pPeriodId, CommonEnums.KontoTyp.BankEjDisponerade);
        }
        
        public static VerifikationBusiness GetInkomstTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.Inkomst, pPeriodId);
        }

        public static VerifikationBusiness GetInkomstOvrigTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.InkomstOvrig, pPeriodId);
        }

        public static VerifikationBusiness GetUtgiftTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.Utgift, pPeriodId);
        }

        public static VerifikationBusiness GetOverforingTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.Overforing, pPeriodId);
        }

        /// <summary>
        /// Transaktionspost and Alla can be reached only through these two helpers, because
        /// GetTransactionsEntries has no case for them.
        /// </summary>
        public static VerifikationBusiness GetTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.Transaktionspost, pPeriodId);
        }
        
        public static VerifikationBusiness GetAllaTransaktionsposter(int pPeriodId)
        {
            return new VerifikationBusiness(CommonEnums.TransaktionTyp.Alla, pPeriodId);
        }
        
        public static OverforingBusiness GetTransferBusiness(int pPeriodId)
        {
            return new OverforingBusiness(pPeriodId);
        }

        public static KontoplanBusiness GetAccountScheme()
        {
            return new KontoplanBusiness();
        }

        public static OverformyndareBusiness GetAuthority()
        {
            return new OverformyndareBusiness();
        }

        public static UtgiftBusiness GetExpense()
        {
            return new UtgiftBusiness();
        }

        public static InkomstBusiness GetIncome()
        {
            return new InkomstBusiness();
        }

        public static OvrigUpplysningBusiness GetAnnualNote()
        {
            return new OvrigUpplysningBusiness();
        }

        public static BilagaBusiness GetBilagaBusiness()
        {
            return new BilagaBusiness();
        }
        
        public static PeriodBusiness GetPeriodBusiness()
        {
            return new PeriodBusiness();
        }

        public static SettingBusiness GetSettings()
        {
            return new SettingBusiness();
        }

        public static ReportTemplateBusiness GetReportTemplates()
        {
            return new ReportTemplateBusiness();
        }

        public static BackupBusiness GetBackups()
        {
            return new BackupBusiness();
        }

        public static DokumentBusiness GetDokumentBusiness()
        {
            return new DokumentBusiness();
        }

        public static KontaktGenerellBusiness GetKontaktGenerellBusiness()
        {
            return new KontaktGenerellBusiness();
        }

        public static AutotransactionBusiness GetAutotransactions()
        {
            return new AutotransactionBusiness();
        }

        public static LogotypBusiness GetLogotypeBusiness()
        {
            return new LogotypBusiness();
        }

        /// <summary>
        /// A counter value of 0 from the data layer is mapped to 1, so numbering starts at 1. Any
        /// other value, such as 7, is returned unchanged.
        /// </summary>
        public static int GetNextBilagaNr(int pPeriodId)
        {
            using (var data = new BilagaData())
            {
                var nr = data.GetNextNr(pPeriodId);
                return nr == 0 ? 1 : nr;
            }
        }
        public static int GetLastInsertedImageId()
        {
            using (var data = new LogotypData())
            {
                return data.GetLastInsertedImageId();
            }
        }

        /// <summary>
        /// Follows the same rule as GetNextBilagaNr: 0 from VerifikationData becomes 1 and other
        /// values pass through.
        /// </summary>
        public static int GetNextVerifikationNr(int pPeriodId)
        {
            using (var data = new VerifikationData(pPeriodId))
            {
                var nr = data.GetNextVerifikationNr(pPeriodId);
                return nr == 0 ? 1 : nr;
            }
        }

        /// <summary>
        /// The latest voucher is stored as a day number within the year. When that number is
        /// positive, it is combined with the period's year from GetYearByPeriodId, so day 1 becomes
        /// the first day of that year. A value of 0 or less means nothing was found, and the
        /// current local time is returned instead.
        /// </summary>
        public static DateTime GetSenasteVerifikatDatum(int pPeriodId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            using (var data = new VerifikationData(pPeriodId))
            {
                var lastDayOfYear = data.GetSenasteVerifikatDag(pPeriodId, pTransaktionTyp);
                if (lastDayOfYear > 0)
                {
                    var tmpDate = DateTimeUtility.GetDateFromYearAndDayAsDateTime(GetYearByPeriodId(pPeriodId), lastDayOfYear);
                    return tmpDate;
                }
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Returns the year that PeriodData records for the period;
        /// PeriodBusiness.GetYearByPeriodId reads the same value.
        /// </summary>
        public static int GetYearByPeriodId(int pPeriodId)
        {
            return new PeriodData().GetPeriodYearByPeriodId(pPeriodId);
        }
        
        public static int GetSenasteKorjournalId()
        {
            using (var data = new KorjournalData())
            {
                return data.GetSenasteId();
            }
        }

        public static int GetSenasteDagbokId()
        {
            using (var data = new DagbokData())
            {
                return data.GetSenasteId();
            }
        }

        /// <summary>
        /// The latest date comes back as text. An empty string means there is no entry and gives
        /// the current time. Otherwise DateTime.Parse reads the text with the current culture and
        /// throws FormatException on text it cannot read.
        /// </summary>
        public static DateTime GetSenasteDagboksDatum(int pPeriodId)
        {
            using (var data = new DagbokData())
            {
                var tmpDate  = data.GetSenasteDatum(pPeriodId);
                if (tmpDate.Length > 0)
                    return DateTime.Parse(tmpDate);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same empty-string and parse rules as GetSenasteDagboksDatum, here to the
        /// drive log.
        /// </summary>
        public static DateTime GetSenasteKorjournalDatum(int pPeriodId)
        {
            using (var data = new KorjournalData())
            {
                var tmpDate  = data.GetSenasteDatum(pPeriodId);
                if (tmpDate.Length > 0)
                    return DateTime.Parse(tmpDate);
                return DateTime.Now;
            }
        }

        public static List<int> GetUsedTaskYears()
        {
            using (var data = new UppgiftData())
            {
                return data.GetUsedYears();
            }
        }

        /// <summary>
        /// Looks the income up through a new InkomstBusiness and returns its Skattepliktig flag.
        /// </summary>
        public static bool ArInkomstSkattepliktig(int pInkomstId)
        {
            var income = GetIncome().GetById(pInkomstId);
            return income.Skattepliktig;
        }
    }
}
