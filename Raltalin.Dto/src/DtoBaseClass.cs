using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// Base of the DTOs that own resources; carries the dispose pattern that DagbokDto overrides.
    /// </summary>
    public abstract class DtoBaseClass : IDisposable
    {
        /// <summary>
        /// Releases the DTO's resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Overridden by DTOs that own resources; the base owns none.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
