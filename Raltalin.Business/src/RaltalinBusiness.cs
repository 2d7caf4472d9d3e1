/*
 * Creates, changes, deletes and looks up RaltalinDto records by passing each call straight to
 * RaltalinData. GetFullNameById builds on GetById, and GetCurrent resolves the current id and then
 * its record.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Guardians. Each call opens and disposes its own RaltalinData.
    /// </summary>
    public class RaltalinBusiness
    {
        /// <summary>
        /// Add, Update and Delete return RaltalinData's integer result unchanged.
        /// </summary>
        public int Add(RaltalinDto pTrusteeDto)
        {
            using (var data = new RaltalinData())
            {
                return data.Add(pTrusteeDto);
            }
        }

        public int Update(RaltalinDto pTrusteeDto)
        {
            using (var data = new RaltalinData())
            {
                return data.Update(pTrusteeDto);
            }
        }

        public int Delete(int pId)
        {
            using (var data = new RaltalinData())
            {
                return data.Delete(pId);
            }
        }

        /// <summary>
        /// Joins Fornamn and Efternamn with one space. An unknown id gives an empty string rather
        /// than null.
        /// </summary>
        public string GetFullNameById(int pId)
        {
            var dto = GetById(pId);
            return dto != null ? $"{dto.Fornamn} {dto.Efternamn}" : "";
        }

        public List<RaltalinDto> GetAll()
        {
            using (var data = new RaltalinData())
            {
                return data.GetAll();
            }
        }

        public RaltalinDto GetById(int pId)
        {
            using (var data = new RaltalinData())
            {
                return data.GetById(pId);
            }
        }

        /// <summary>
        /// Uses a single RaltalinData for both the id lookup and the record read, whereas
        /// GetCurrentId below opens its own and returns only the id.
        /// </summary>
        public RaltalinDto GetCurrent()
        {
            using (var data = new RaltalinData())
            {
                var id = data.GetCurrentId();
                return data.GetById(id);
            }
        }
        
        public int Count()
        {
            using (var data = new RaltalinData())
            {
                return data.Count();
            }
        }
        public int GetCurrentId()
        {
            using (var data = new RaltalinData())
            {
                return data.GetCurrentId();
            }
        }
    }
}
