using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Thin wrapper over KontaktData. Every method opens its own data instance and disposes it
    /// before returning, so no connection state survives between calls.
    /// </summary>
    public class KontaktBusiness
    {
        #region Kontakt

        /// <summary>
        /// Hämta alla kontakter från databasen.
        /// </summary>
        /// <returns>Lista med alla kontakter</returns>
        public List<KontaktDto> GetAll(int pHuvudmanId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                // The result is returned from inside the using block, so the data instance is
                // disposed only after the list has been produced.
                return kontaktData.GetAll(pHuvudmanId);
            }
        }

        /// <summary>
        /// Hämta en kontakt från databasen med dess ID.
        /// </summary>
        /// <param name="pId">Kontaktens ID</param>
        /// <returns>Kontakten</returns>
        public KontaktDto GetById(int pId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.GetById(pId);    
            }
        }
        
        /// <summary>
        /// Lägg till kontakt i databasen.
        /// </summary>
        /// <param name="pKontaktDto">Kontakten som ska läggas till</param>
        /// <returns>Id på lagrade kontakten</returns>
        public int Add(KontaktDto pKontaktDto)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.Add(pKontaktDto);    
            }
        }

        /// <summary>
        /// Uppdatera existerande kontakt i databasen.
        /// </summary>
        /// <param name="pKontaktDto">Kontakten som ska uppdateras</param>
        /// <returns>Antal uppdaterade kontakter, borde vara 1</returns>
        public int Update(KontaktDto pKontaktDto)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.Update(pKontaktDto);    
            }
        }

        /// <summary>
        /// Ta bort kontakten i databasen.
        /// </summary>
        /// <param name="pId">Kontaktens ID</param>
        /// <returns>Antal borttagna kontakter, borde vara 1</returns>
        public int Delete(int pId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.Delete(pId);    
            }
        }

        #endregion

        #region KontaktTyp

        /// <summary>
        /// Hämta alla kontakttyper från databasen.
        /// </summary>
        /// <returns>Lista med alla kontakttyper</returns>
        public List<KontaktTypDto> GetAllContactTypes()
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.GetContactTypesAll();
            }
        }

        /// <summary>
        /// Hämta kontakttyp från databasen med dess ID.
        /// </summary>
        /// <param name="pId">Kontakttypens ID</param>
        /// <returns>Kontakttypen</returns>
        public KontaktTypDto GetContactTypeById(int pId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.GetContactTypeById(pId);
            }
        }

        /// <summary>
        /// Hämta kontakttyp från databasen med namn.
        /// </summary>
        /// <param name="pNamn">Kontakttypens namn</param>
        /// <returns>Kontakttypen</returns>
        public KontaktTypDto GetContactTypeByName(string pNamn)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.GetContactTypeByName(pNamn);
            }
        }

        /// <summary>
        /// Lägg till kontakttyp i databasen.
        /// </summary>
        /// <param name="pKontaktTypDto">Kontakttypen som ska läggas till</param>
        /// <returns>Id på lagrade kontakttypen</returns>
        public int AddContactType(KontaktTypDto pKontaktTypDto)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.AddContactType(pKontaktTypDto);
            }
        }

        /// <summary>
        /// Uppdatera existerande kontakttyp i databasen.
        /// </summary>
        /// <param name="pKontaktTypDto">Kontakttypen som ska uppdateras</param>
        /// <returns>Antal uppdaterade kontakttyper, borde vara 1</returns>
        public int UpdateContactType(KontaktTypDto pKontaktTypDto)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                return kontaktData.UpdateContactType(pKontaktTypDto);
            }
        }

        /// <summary>
        /// Ta bort kontakttypen i databasen.
        /// </summary>
        /// <param name="pId">Kontakttypens ID</param>
        /// <returns>Antal borttagna kontakttyper, borde vara 1</returns>
        public int DeleteContactType(int pId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                // The usage count and the delete share one data instance, so the check and the
                // delete go through the same KontaktData object.
                if (kontaktData.CountContactsUsingContactType(pId) == 0)
                {
                    // Reached only when no contact refers to the type, so contacts never end up
                    // pointing at a removed type through this path.
                    return kontaktData.DeleteContactType(pId);
                }
                // -1 is a sentinel and not a row count. Callers must tell it apart from 0, which
                // means nothing was deleted.
                return -1;   // Kontakttypen används
            }
        }

        /// <summary>
        /// Hämta antal användningar av kontakttyp i databasen.
        /// </summary>
        /// <param name="pName">Namn på kontakttyp</param>
        /// <returns>Antal användningar, 0 om ej används</returns>
        public int IsContactTypeInUse(string pName)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                // Despite the method name, this returns a count and not a bool. Any value above 0
                // means the type is in use.
                return kontaktData.CountContactsUsingContactType(pName);
            }
        }

        /// <summary>
        /// Hämta antal användningar av kontakttyp i databasen.
        /// </summary>
        /// <param name="pId">Kontakttypens ID</param>
        /// <returns>Antal användningar, 0 om ej används</returns>
        public int IsContactTypeInUse(int pId)
        {
            using (KontaktData kontaktData = new KontaktData())
            {
                // Same as the name-based overload, but looked up by ID. DeleteContactType relies
                // on this same count.
                return kontaktData.CountContactsUsingContactType(pId);
            }
        }

        #endregion
    }
}
