/*
 * Wraps HandelseData for event types, opening and disposing a data object in each call. Deletion
 * is guarded: a type that events or drive logs still use is kept, and -1 is returned.
 */
using Raltalin.Data;
using Raltalin.Dto;
using System.Collections.Generic;

namespace Raltalin.Business
{
    public class HandelseBusiness
    {
        public List<HandelseTypDto> GetAllEventTypes()
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.GetAll();
            }
        }

        public HandelseTypDto GetEventTypeById(int pId)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.GetById(pId);
            }
        }

        public HandelseTypDto GetEventTypeByName(string pNamn)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.GetByName(pNamn);
            }
        }

        public int AddEventType(HandelseTypDto pHandelseTypDto)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.Add(pHandelseTypDto);
            }
        }

        public int UpdateEventType(HandelseTypDto pHandelseTypDto)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.Update(pHandelseTypDto);
            }
        }

        /// <summary>
        /// Checks both usage counts on the same data object before deleting. A count other than 0
        /// in either returns -1 without calling Delete; otherwise Delete's own result is returned.
        /// </summary>
        public int DeleteEventType(int pId)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                if (vHandelseData.CountEventsUsingEventType(pId) == 0)
                {
                    if (vHandelseData.CountDrivelogsUsingEventType(pId) == 0)
                    {
                        return vHandelseData.Delete(pId);
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// Returns the number of events that use the type named pName, not a bool; 0 means no event
        /// uses it.
        /// </summary>
        public int IsEventTypeInUse(string pName)
        {
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.CountEventsUsingEventType(pName);
            }
        }

        /// <summary>
        /// Metod som kontrollerar om händelsetypen används i några verifikationer.
        /// </summary>
        public int IsEventTypeInUse(int pId)
        {
            // Returns the raw count by id. Drive logs are not counted here, so a result of 0 does
            // not mean DeleteEventType will succeed.
            using (HandelseData vHandelseData = new HandelseData())
            {
                return vHandelseData.CountEventsUsingEventType(pId);
            }
        }
    }
}
