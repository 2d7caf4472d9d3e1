/*
 * Gives access to event records as DataRows: one record by id, the full list, deletion by id, and
 * saving an edited row. An id of zero yields a fresh row from the data layer instead of a lookup.
 * Each member catches any failure and rethrows it as a BusinessException carrying a context
 * message, with the original as the inner exception.
 */
using Raltalin.Data;
using System.Data;
using System;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class EventBusiness
    {
        private readonly DataManager mDataManager;
        private readonly int mEnventId;

        public EventBusiness(DataManager pDataManager, int pEnventId)
        {
            mDataManager = pDataManager;
            mEnventId = pEnventId;
        }

        #region Properties
        public DataRow Data
        {
            get
            {
                try
                {
                    return mEnventId == 0 ? mDataManager.CreateEvent() : mDataManager.SelectEvent(mEnventId, "*");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta händelse post", e);
                }
            }
        }

        public DataRowCollection Events
        {
            get
            {
                try
                {
                    // Returns every event with all columns; the id given to the constructor plays
                    // no part here.
                    return mDataManager.SelectEvents("*");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta händelse poster", e);
                }
            }
        }

        #endregion Properties


        /// <summary>
        /// Deletes by the id passed in, which can differ from the one the instance was built with.
        /// </summary>
        public void DeleteEvent(int pEventId)
        {
            try
            {
                mDataManager.DeleteEvent(pEventId);
            }
            catch (Exception e)
            {
                throw new BusinessException("Radera händelse", e);
            }
        }

        public int UpdateEvent(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateEvent(pRow);
            }
            catch (Exception e)
            {
                throw new BusinessException("Uppdatera händelse", e);
            }
        }
    }
}
