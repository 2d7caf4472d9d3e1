using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Övrig upplysning affärsklass
    /// </summary>
    public class OvrigUpplysningBusiness
    {
        /// <summary>
        /// Hämta övrig upplysning med angivet periodId
        /// </summary>
        /// <param name="pPeriodId">Id för period</param>
        /// <returns>Övrig upplysning med angivet periodId</returns>
        public OvrigaUpplysningarDto GetByPeriodId(int pPeriodId)
        {
            // Each call opens and disposes its own data object, so no state is kept between calls.
            using (OvrigUpplysningData d = new OvrigUpplysningData())
                return d.GetByPeriodId(pPeriodId);
        }

        /// <summary>
        /// Lägg till övrig upplysning
        /// </summary>
        /// <param name="pAnnualNoteDto">Typat objekt för överfrig upplysning</param>
        /// <returns>Anger om uppdatering ägde rum</returns>
        public int Add(OvrigaUpplysningarDto pAnnualNoteDto)
        {
            using (OvrigUpplysningData d = new OvrigUpplysningData())
                return d.Add(pAnnualNoteDto);
        }

        /// <summary>
        /// Uppdatera övrig upplysning
        /// </summary>
        /// <param name="pAnnualNoteDto">Typat objekt för överfrig upplysning</param>
        /// <returns>Anger om uppdatering ägde rum</returns>
        public int Update(OvrigaUpplysningarDto pAnnualNoteDto)
        {
            using (OvrigUpplysningData d = new OvrigUpplysningData())
            {
                // The note is stored once per period. An id greater than 0 means it already
                // exists, so it is updated; otherwise Update works as an insert.
                if (d.GetId(pAnnualNoteDto.PeriodId) > 0)
                    return d.Update(pAnnualNoteDto);

                // The result here is whatever Add returns, so callers of Update can get an Add
                // result back.
                return d.Add(pAnnualNoteDto);
            }
        }

        /// <summary>
        /// Hämta övrig upplysnings id för angivet period id
        /// </summary>
        /// <param name="pPeriodId">Id för period</param>
        /// <returns>Id för övrig upplysning med angivet periodId</returns>
        public int GetId(int pPeriodId)
        {
            using (OvrigUpplysningData d = new OvrigUpplysningData())
                return d.GetId(pPeriodId);
        }

        /// <summary>
        /// Radera övrig upplysning
        /// </summary>
        /// <param name="pPeriodId">Id för period</param>
        /// <returns>Anger om radering lyckades</returns>
        public int Delete(int pPeriodId)
        {
            // The note is deleted by period id, not by the note's own id.
            using (OvrigUpplysningData d = new OvrigUpplysningData())
                return d.Delete(pPeriodId);
        }
    }
}
