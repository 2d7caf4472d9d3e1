/*
 * Builds the data for an asset inventory report. It looks up the huvudman for the given period,
 * the current Raltalin record and the huvudman's first period, then collects asset, bank and debt
 * accounts whose start balance falls on that period's start day. While the lists fill, running
 * totals are kept in instance fields, and these are then copied and formatted onto the result DTO.
 * Last, it attaches a logo when one is found and sets "X" markers from the two type strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Raltalin.Dto;
using Raltalin.Utilities;
using Raltalin.Enums;
using Raltalin.Business;
using System.ComponentModel;

namespace Raltalin.Reporting
{
    [DataObject]
    public class Tillgangsforteckning
    {
        #region Constants

        #endregion

        #region Member Variables
        /// <summary>
        /// These totals are fields, not locals; each call resets them to zero before it starts
        /// adding up its sums.
        /// </summary>
        long mTillgangarTotalt;
        long mSkulderTotalt;
        long mBankkontonTotalt;
        long mFastVardepapperTotalt;
        #endregion

        #region Methods

        [DataObjectMethod(DataObjectMethodType.Select)]
        public TillgangsforteckningRapportDto GetReportData(int PeriodId)
        {
            // The totals live on the instance, so without this reset a second call on the same
            // object would add onto the previous report's sums.
            mTillgangarTotalt = mSkulderTotalt = mBankkontonTotalt = mFastVardepapperTotalt = 0;
            // Hämta tillgångsförteckningsdokumentet
            var huvudman = BusinessManager.GetHuvudmanBusiness().GetByPeriodId(PeriodId);
            var raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId());
            // The report is keyed to the huvudman's first period rather than to PeriodId itself.
            // That period's start date becomes Datum, and its PeriodId drives every account lookup
            // below.
            var period = BusinessManager.GetPeriodBusiness().GetFirstPeriod(huvudman.Id);
            var resultat = new TillgangsforteckningRapportDto
            {
                Raltalin = raltalin,
                Huvudman = huvudman,
                Datum = period.PeriodStartDatum.ToShortDateString(),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(huvudman.Id)
            };

            // Hämta alla tillgångar
            var datum = DateTimeUtility.GetDayOfYear(resultat.Datum);
            var tillgangar = BusinessManager.GetTillgangar(period.PeriodId).GetAll(CommonEnums.Nummerformat.Visa);
            var fastaVardepapper = new List<KontoDto>();
            var allaTillgangar = new List<KontoDto>();
            foreach (var tillgang in tillgangar)
            {
                // Only the day number within the year is compared, so a start balance from another
                // year on the same day number also passes. The datum value comes back from the
                // Datum short date string.
                if (tillgang.DatumStartSaldo.DayOfYear != datum)
                {
                    continue;
                }

                mTillgangarTotalt += tillgang.StartSaldo;
                // Each kept asset counts toward both the overall asset total and the securities
                // total. For example, assets of 100 and 50 plus a bank account of 30 give 180
                // overall, 150 in securities and 30 in bank.
                mFastVardepapperTotalt += tillgang.StartSaldo;
                allaTillgangar.Add(tillgang);
                fastaVardepapper.Add(tillgang);
            }

            // The same variable is reused for bank accounts. allaTillgangar ends up holding the
            // assets first and the bank accounts after them.
            tillgangar = BusinessManager.GetBankmedel(period.PeriodId).GetAll(CommonEnums.Nummerformat.Visa);
            var bankmedel = new List<KontoDto>();
            foreach (var tillgang in tillgangar)
            {
                if (tillgang.DatumStartSaldo.DayOfYear != datum)
                {
                    continue;
                }

                mTillgangarTotalt += tillgang.StartSaldo;
                mBankkontonTotalt += tillgang.StartSaldo;
                allaTillgangar.Add(tillgang);
                bankmedel.Add(tillgang);
            }

            resultat.Tillgangar = allaTillgangar;
            resultat.Bankmedel = bankmedel;
            resultat.FastVardepapper = fastaVardepapper;

            // Hämta alla skulder
            tillgangar = BusinessManager.GetSkulder(period.PeriodId).GetAll(CommonEnums.Nummerformat.Visa);
            var skulder = new List<KontoDto>();
            foreach (var tillgang in tillgangar)
            {
                if (tillgang.DatumStartSaldo.DayOfYear != datum)
                {
                    continue;
                }

                // Debts get their own total and are never subtracted from the asset totals.
                mSkulderTotalt += tillgang.StartSaldo;
                skulder.Add(tillgang);
            }

            resultat.Skulder = skulder;

            // Sätt totala beloppen
            resultat.SkulderTotaltSaldo = mSkulderTotalt;
            // Each total is formatted with the same Visa number format that was used to fetch the
            // accounts.
            resultat.SkulderTotaltSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(mSkulderTotalt, CommonEnums.Nummerformat.Visa);
            resultat.TillgangarTotaltSaldo = mTillgangarTotalt;
            resultat.TillgangarTotaltSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotalt, CommonEnums.Nummerformat.Visa);
            resultat.BankmedelTotaltSaldo = mBankkontonTotalt;
            resultat.BankmedelTotaltSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(mBankkontonTotalt, CommonEnums.Nummerformat.Visa);
            resultat.FastVardepapperTotaltSaldo = mFastVardepapperTotalt;
            resultat.FastVardepapperTotaltSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(mFastVardepapperTotalt, CommonEnums.Nummerformat.Visa);

            // Hämta eventuella logotypsbilder för denna rapport
            var bildId = BusinessManager.GetLastInsertedImageId();
            // A logo is loaded only for an id above zero; otherwise Logotyp stays unset.
            if (bildId > 0)
                resultat.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(bildId);

            resultat.HuvudmanTyp = resultat.Huvudman.HuvudmanTyp;
            resultat.RaltalinTyp = resultat.Huvudman.RaltalinTyp;

            // Bestäm om huvudman eller underårig
            if (resultat.RaltalinTyp.ToLower() == "god man")
                resultat.IsRaltalin = "X";
            // Each type check lowercases the string and compares it independently. Since the
            // strings differ, at most one marker is set, and an unmatched type sets none.
            if (resultat.RaltalinTyp.ToLower() == "förälder")
                resultat.IsForalder = "X";
            if (resultat.RaltalinTyp.ToLower() == "förvaltare")
                resultat.IsForvaltare = "X";
            if (resultat.RaltalinTyp.ToLower() == "ställföreträdare")
                resultat.IsStallforetradare = "X";
            if (resultat.RaltalinTyp.ToLower() == "förmyndare")
                resultat.IsFormyndare = "X";
            // Any HuvudmanTyp other than "huvudman", ignoring case, marks IsUnderarig, so exactly
            // one of these two markers is set.
            if (resultat.HuvudmanTyp.ToLower() == "huvudman")
                resultat.IsHuvudman = "X";
            else
                resultat.IsUnderarig = "X";

            return resultat;
        }

        #endregion
    }
}
