/*
 * Passes general contacts straight through to KontaktGenerellData for listing, lookup, add, update
 * and delete. Each call opens and disposes a new data object and returns its result unchanged,
 * with no checks or formatting added.
 */
using Raltalin.Data;
using Raltalin.Dto;
using System.Collections.Generic;

namespace Raltalin.Business
{
    public class KontaktGenerellBusiness
    {
        public List<KontaktGenerellDto> GetAll()
        {
            // The using block disposes the data object after the result has been obtained.
            using (KontaktGenerellData vKontaktGenerellData = new KontaktGenerellData())
            {
                return vKontaktGenerellData.GetAll();
            }
        }

        public KontaktGenerellDto GetById(int pId)
        {
            using (KontaktGenerellData vKontaktGenerellData = new KontaktGenerellData())
            {
                return vKontaktGenerellData.GetById(pId);
            }
        }

        public int Add(KontaktGenerellDto pKontaktDto)
        {
            using (KontaktGenerellData vKontaktGenerellData = new KontaktGenerellData())
            {
                return vKontaktGenerellData.Add(pKontaktDto);
            }
        }

        public int Update(KontaktGenerellDto pKontaktDto)
        {
            using (KontaktGenerellData vKontaktGenerellData = new KontaktGenerellData())
            {
                return vKontaktGenerellData.Update(pKontaktDto);
            }
        }

        public int Delete(int pId)
        {
            using (KontaktGenerellData vKontaktGenerellData = new KontaktGenerellData())
            {
                return vKontaktGenerellData.Delete(pId);
            }
        }
    }
}
