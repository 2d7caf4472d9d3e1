/*
 * Income records. Each method opens its own InkomstData in a using block, forwards the call and
 * returns the data layer's result unchanged; the using block disposes the data object even if the
 * call throws. Lookups cover all rows, scheme id, scheme id and code, id, and name, with the name
 * lookup optionally narrowed by pKontoplan.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Keeps no state between calls, so an instance can be reused or created fresh per use, as
    /// BusinessManager.GetIncome does.
    /// </summary>
    public class InkomstBusiness
    {
        public List<InkomstDto> GetAll()
        {
            using (var data = new InkomstData())
            {
                return data.GetAll();
            }
        }

        public List<InkomstDto> GetAllBySchemeId(int pSchemeId)
        {
            using (var data = new InkomstData())
            {
                return data.GetAllBySchemeId(pSchemeId);
            }
        }

        public List<InkomstDto> GetAllBySchemeIdAndKod(int pSchemeId, int pKod)
        {
            using (var data = new InkomstData())
            {
                return data.GetAllBySchemeIdAndKod(pSchemeId, pKod);
            }
        }

        public InkomstDto GetById(int pId)
        {
            using (var data = new InkomstData())
            {
                return data.GetById(pId);
            }
        }

        public InkomstDto GetByName(string pName)
        {
            using (var data = new InkomstData())
            {
                return data.GetByName(pName);
            }
        }

        /// <summary>
        /// Narrows the name lookup to the given pKontoplan, while the one-argument overload passes
        /// only the name.
        /// </summary>
        public InkomstDto GetByName(string pName, int pKontoplan)
        {
            using (var data = new InkomstData())
            {
                return data.GetByName(pName, pKontoplan);
            }
        }
        
        /// <summary>
        /// Add, Update and Delete return whatever integer InkomstData reports, and this layer does
        /// not interpret it.
        /// </summary>
        public int Add(InkomstDto pInkomstDto)
        {
            using (var data = new InkomstData())
            {
                return data.Add(pInkomstDto);
            }
        }

        public int Update(InkomstDto pInkomstDto)
        {
            using (var data = new InkomstData())
            {
                return data.Update(pInkomstDto);
            }
        }

        public int Delete(int pId)
        {
            using (var data = new InkomstData())
            {
                return data.Delete(pId);
            }
        }        
        
    }
}
