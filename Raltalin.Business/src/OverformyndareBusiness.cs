using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Contains methods for handling the principals.
    /// </summary>
    public class OverformyndareBusiness
    {
        /// <summary>
        /// Lägger till en överförmyndare
        /// </summary>
        /// <param name="pOverformyndareDto">Business class OverformyndareDto</param>
        /// <returns>Id på senast registrerad överförmyndare</returns>
        public int Add(OverformyndareDto pOverformyndareDto)
        {
            // Per the summary, the return value is the id of the newly registered overformyndare.
            using (OverformyndareData od = new OverformyndareData())
                return od.Add(pOverformyndareDto);
        }

        /// <summary>
        /// Uppdaterar en överförmyndare
        /// </summary>
        /// <param name="pOverformyndareDto">Business class OverformyndareDto</param>
        /// <returns>Anger om ändring ägt rum</returns>
        public int Update(OverformyndareDto pOverformyndareDto)
        {
            using (OverformyndareData od = new OverformyndareData())
                return od.Update(pOverformyndareDto);
        }

        /// <summary>
        /// Radera
        /// </summary>
        /// <param name="pId">Överförmyndarens id</param>
        /// <returns>Anger om radering lyckades</returns>
        public int Delete(int pId)
        {
            using (OverformyndareData od = new OverformyndareData())
                return od.Delete(pId);
        }

        /// <summary>
        /// Hämtar överförmyndaren med angivet huvudmannaid
        /// </summary>
        /// <param name="pHuvudmanId">Id</param>
        /// <returns>OverformyndareDto</returns>
        public OverformyndareDto GetByHuvudmanId(int pHuvudmanId)
        {
            // The lookup is by ward id, which assumes one overformyndare per huvudman.
            using (OverformyndareData od = new OverformyndareData())
                return od.GetByHuvudmanId(pHuvudmanId);
        }
    }
}
