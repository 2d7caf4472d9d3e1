using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Thin wrapper over UppgiftData. Each call uses and then disposes its own data instance.
    /// </summary>
    public class UppgiftBusiness
    {
        /// <summary>
        /// Get all tasks that exists in the database.
        /// </summary>
        /// <returns>List of all tasks</returns>
        public List<UppgiftDto> GetAll()
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.GetAll();
            }
        }

        /// <summary>
        /// Get all imported tasks that exists in the database by year.
        /// </summary>
        /// <param name="pAr">Year</param>
        /// <returns>List of all tasks</returns>
        public List<UppgiftDto> GetAll(int pAr)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                // The year-only overload and GetAllByYear go to different data methods, so their
                // results are not interchangeable.
                return uppgiftData.GetAll(pAr);
            }
        }

        /// <summary>
        /// Get all tasks that exists in the database by year.
        /// </summary>
        /// <param name="pAr">Year</param>
        /// <param name="pOnlyNotAccomplished">Only not accomplished tasks?</param>
        /// <returns>List of all tasks</returns>
        public List<UppgiftDto> GetAllByYear(int pAr, bool pOnlyNotAccomplished)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                // When pOnlyNotAccomplished is true, the data layer limits the result to tasks
                // that are not yet accomplished.
                return uppgiftData.GetAllByYear(pAr, pOnlyNotAccomplished);
            }
        }

        /// <summary>
        /// Get all tasks that exists in the database.
        /// </summary>
        /// <param name="pOnlyNotAccomplished">Only not accomplished tasks?</param>
        public List<UppgiftDto> GetAll(bool pOnlyNotAccomplished)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                // A bool argument selects this overload. An int selects the year overload.
                return uppgiftData.GetAll(pOnlyNotAccomplished);
            }
        }

        /// <summary>
        /// Get all tasks that exists in the database that's about to expire.
        /// Function checks if task has ATGARDSKOD, if so only not accomplished tasks are shown.
        /// If not, it gets all tasks.
        /// </summary>
        public List<UppgiftDto> GetUpcoming()
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                // Which tasks count as upcoming, and how ATGARDSKOD affects that, is decided in
                // the data layer.
                return uppgiftData.GetUpcoming();
            }
        }

        /// <summary>
        /// Get all tasks in a year that exists in the database that's about to expire,.
        /// Function checks if task has ATGARDSKOD, if so only not accomplished tasks are shown.
        /// If not, it gets all tasks.
        /// </summary>
        /// <param name="pAr">Year</param>
        public List<UppgiftDto> GetUpcomingByYear(int pAr)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.GetUpcomingByYear(pAr);
            }
        }

        /// <summary>
        /// Get all tasks that are accomplished by year.
        /// </summary>
        /// <param name="pAr">Year</param>
        /// <returns>List of tasks in year</returns>
        public List<UppgiftDto> GetAccomplished(int pAr)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.GetAccomplished(pAr);
            }
        }

        /// <summary>
        /// Get all tasks that are accomplished for current year
        /// </summary>
        public List<UppgiftDto> GetAccomplished()
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                // With no year argument, the data layer decides which year is used.
                return uppgiftData.GetAccomplished();
            }
        }

        /// <summary>
        /// Get task matching ID.
        /// </summary>
        /// <param name="pId">Id of the task</param>
        /// <returns>UppgiftDto</returns>
        public UppgiftDto GetById(int pId)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.GetById(pId);
            }
        }

        /// <summary>
        /// Add task in to the database.
        /// </summary>
        /// <param name="pUppgiftDto">UppgiftDto</param>
        /// <returns>Rows affected</returns>
        public int Add(UppgiftDto pUppgiftDto)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.Add(pUppgiftDto);
            }
        }

        /// <summary>
        /// Update task in the database.
        /// </summary>
        /// <param name="pUppgiftDto">UppgiftDto</param>
        /// <returns>Rows affected</returns>
        public int Update(UppgiftDto pUppgiftDto)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.Update(pUppgiftDto);
            }
        }

        /// <summary>
        /// Delete task in from database.
        /// </summary>
        /// <param name="pId">Id of task to be deleted</param>
        /// <returns>Rows affected</returns>
        public int Delete(int pId)
        {
            using (UppgiftData uppgiftData = new UppgiftData())
            {
                return uppgiftData.Delete(pId);
            }
        }
    }
}
