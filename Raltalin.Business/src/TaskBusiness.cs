/*
 * Wraps a DataManager to read, list, update and delete task rows, and turns any exception it
 * throws into a BusinessException that carries a Swedish description of the operation and the
 * original exception. Each instance is fixed to one task id at construction, and only Data uses
 * that id. DeleteTask and UpdateTask take their own id or row.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    /// <summary>
    /// Tasks are not bound to a ward here; all tasks are listed.
    /// </summary>
    public class TaskBusiness
    {
        private readonly DataManager mDataManager;
        /// <summary>
        /// Zero makes Data return a new row for creation; any other value, negative included, goes
        /// to SelectTask unchanged.
        /// </summary>
        private readonly int mTaskId;

        public TaskBusiness(
            DataManager pDataManager,
            int pTaskId)
        {
            mDataManager = pDataManager;
            mTaskId = pTaskId;
        }

        public DataRow Data
        {
            get
            {
                try
                {
                    // Id 0 returns a fresh task row for creation.
                    if (mTaskId == 0)
                    {
                        return mDataManager.CreateTask();
                    }
                    return mDataManager.SelectTask(mTaskId, "*");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta uppgift post", exc);
                }
            }
        }

        public DataRowCollection Tasks
        {
            get
            {
                try
                {
                    return mDataManager.SelectTasks("*");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta uppgift poster", exc);
                }
            }
        }

        public void DeleteTask(int pTaskId)
        {
            try
            {
                // Uses the argument, not mTaskId, so one instance can delete any task.
                mDataManager.DeleteTask(pTaskId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Radera uppgift", exc);
            }
        }

        public int UpdateTask(DataRow pRow)
        {
            try
            {
                // The integer returned is DataManager.UpdateTask's result, passed through
                // unchanged.
                return mDataManager.UpdateTask(pRow);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Uppdatera uppgift", exc);
            }
        }
    }
}
