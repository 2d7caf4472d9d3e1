/*
 * Lists and deletes event rows through DataManager. Any failure is rethrown as a BusinessException
 * with a fixed message.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class EventsBusiness
    {

        private readonly DataManager mDataManager;

        public EventsBusiness(DataManager pDataManager)
        {

            mDataManager = pDataManager;

        }

        public void DeleteEvent(int pEventId)
        {
            try
            {
                mDataManager.DeleteEvent(pEventId);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Ta bort händelse", ex);
            }

        }

        public DataRowCollection Events
        {
            get
            {
                try
                {
                    // Asks for every column of the event rows that SelectEvents returns.
                    return mDataManager.SelectEvents("*");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta händelse poster", ex);
                }
            }
        }

    }
}
