/*
 * Passes a year and huvudman id through to StatistikData and returns its transaction list, using a
 * new data object per call.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class StatistikBusiness
    {
        public List<TransaktionDto> GetFromViewTrans1(int pAr, int pHuvudmanId)
        {
            using (StatistikData statistikData = new StatistikData())
            {
                return statistikData.GetFromViewTrans1(pAr, pHuvudmanId);
            }
        }
    }
}
