/*
 * Expense records, built the same way as the income layer. Each method opens its own UtgiftData,
 * forwards the call and returns the data layer's result, and the using block disposes the data
 * object. Lookups cover all rows, scheme id, scheme id and code, id, and name, with the name
 * lookup optionally narrowed by pKontoplanId.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Keeps no state, and BusinessManager.GetExpense hands out a new instance per call.
    /// </summary>
    public class UtgiftBusiness
    {
        public List<UtgiftDto> GetAll()
        {
            using (var data = new UtgiftData())
            {
                return data.GetAll();
            }
        }

        public List<UtgiftDto> GetAllBySchemeId(int pSchemeId)
        {
            using (var data = new UtgiftData())
            {
                return data.GetAllBySchemeId(pSchemeId);
            }
        }

        public List<UtgiftDto> GetAllBySchemeIdAndKod(int pSchemeId, int pKod)
        {
            using (var data = new UtgiftData())
            {
                return data.GetAllBySchemeIdAndKod(pSchemeId, pKod);
            }
        }

        public UtgiftDto GetById(int pId)
        {
            using (var data = new UtgiftData())
            {
                return data.GetById(pId);
            }
        }

        public UtgiftDto GetByName(string pName)
        {
            using (var data = new UtgiftData())
            {
                return data.GetByName(pName);
            }
        }

        /// <summary>
        /// Narrows the name lookup to one pKontoplanId, while the overload above it matches on the
        /// name alone.
        /// </summary>
        public UtgiftDto GetByName(string pName, int pKontoplanId)
        {
            using (var data = new UtgiftData())
            {
                return data.GetByName(pName, pKontoplanId);
            }
        }

        /// <summary>
        /// The parameter pInkomstDto holds the UtgiftDto to store. Add, Update and Delete return
        /// UtgiftData's integer result unchanged.
        /// </summary>
        public int Add(UtgiftDto pInkomstDto)
        {
            using (var data = new UtgiftData())
            {
                return data.Add(pInkomstDto);
            }
        }

        public int Update(UtgiftDto pInkomstDto)
        {
            using (var data = new UtgiftData())
            {
                return data.Update(pInkomstDto);
            }
        }

        public int Delete(int pId)
        {
            using (var data = new UtgiftData())
            {
                return data.Delete(pId);
            }
        }
    }
}
