/*
 * Supplies report data for a yearly income and expense summary of one huvudman through data-object
 * select methods. GetReportData fills a single DTO with the looked-up huvudman, the year, a
 * heading and fixed labels and amounts, while GetSummering builds a per-month list of transaction
 * sums for one transaction type.
 */
using System.Collections.Generic;
using System.Linq;
using Raltalin.Dto;
using Raltalin.Enums;
using System.Globalization;
using System.ComponentModel;
using Raltalin.Utilities;
using Raltalin.Business;

namespace Raltalin.Reporting
{
    [DataObject]
    public class EkonomiSummering
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public EkonomiSammanstallningDto GetReportData(int HuvudmanId, int Ar)
        {
            // The huvudman is fetched by id through the business layer, and the heading appends
            // the year, so 2023 gives "Inkomster och utgifter för 2023".
            EkonomiSammanstallningDto dto = new EkonomiSammanstallningDto { Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(HuvudmanId),  Ar = Ar, Rubrik = "Inkomster och utgifter för " + Ar.ToString() };
            dto.Januari = "Januari";
            dto.Februari = "Februari";
            // These income amounts are literal values rather than sums read from transactions.
            dto.Ink1 = 10000;
            dto.Ink2 = 5000;
            dto.Ink3 = 11000;
            dto.Ink4 = 12000;
            dto.Inkomst = "Inkomst";
            dto.Utgift = "Utgift"; 
            return dto; 
        }

        private List<ManadssammanstallningDto> GetSummering(CommonEnums.TransaktionTyp pTyp, int pHuvudmanId, int pAr)
        {
          
            // Both starting values are overwritten on each iteration by the out parameters of
            // GetStartAndEndDayForMonth.
            int DayOne = 1;
            int LastDay = 31; 

            List<ManadssammanstallningDto> IncOut = new List<ManadssammanstallningDto>();

            var Ver = BusinessManager.GetVerifikationBusiness(-1);

            // Covers months 1 through 12 and adds entries in that order, so index 0 holds the
            // first month.
            for (int i = 1; i < 13; i++)
            {
                DateTimeUtility.GetStartAndEndDayForMonth(pAr, i, out DayOne, out LastDay);

                ManadssammanstallningDto dto = new ManadssammanstallningDto();
                // The month name follows the current culture, so the same data yields differently
                // spelled names under different cultures.
                dto.ManadNamn = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
            
                dto.Belopp = Ver.GetTransaktionerSumma(pHuvudmanId, pAr, pTyp, DayOne, LastDay);
                    
                IncOut.Add(dto);
            }

            return IncOut;
        }
    }
}
