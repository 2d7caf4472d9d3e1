using System;

namespace Raltalin.Data
{
    /// <summary>
    /// Base of the Data classes. Each Data object owns one DataManager, and so one connection to
    /// the current data file, which Dispose releases.
    /// </summary>
    public abstract class DataBase : IDisposable
    {
        /// <summary>
        /// The m is disposed
        /// </summary>
        private bool mIsDisposed;

        /// <summary>
        /// Creates the DataManager of this object for the data file that the settings name now.
        /// </summary>
        protected DataBase()
        {
            DataManager = DataManager.GetDataManager;
        }

        /// <summary>
        /// The DataManager that runs the statements of this object.
        /// </summary>
        protected DataManager DataManager { get; }

        /// <summary>
        /// Releases the DataManager and its connection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the DataManager once; later calls do nothing.
        /// </summary>
        /// <param name="pDisposing">True when called from Dispose.</param>
        protected virtual void Dispose(bool pDisposing)
        {
            if (mIsDisposed)
                return;

            mIsDisposed = true;
            if (pDisposing)
            {
                DataManager.Dispose();
            }
        }
    }
}
