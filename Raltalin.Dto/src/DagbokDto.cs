using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds diary items.
    /// </summary>

    public class DagbokDto : DtoBaseClass
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }
        
        /// <summary>
        /// Reference to correspoding journal entry (korjournal).
        /// </summary>
        public virtual int? KorjournalId { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Date.
        /// </summary>
        public virtual DateTime Datum { get; set; }
        
        /// <summary>
        /// Time spent.
        /// </summary>
        public virtual string Tidatgang { get; set; }
        
        /// <summary>
        /// Information.
        /// </summary>
        public virtual string Information { get; set; }

        /// <summary>
        /// Amount of special money spent.
        /// </summary>
        public virtual long UttlaggPengar { get; set; }

        /// <summary>
        /// Time period start.
        /// </summary>
        public virtual DateTime? TidFran { get; set; }

        /// <summary>
        /// Time period end.
        /// </summary>
        public virtual DateTime? TidTill { get; set; }
        
        /// <summary>
        /// Formatted special money spent.
        /// </summary>
        public virtual string UttlaggPengarFormaterat { get; set; }

        /// <summary>
        /// Indicates wether the item has km items.
        /// </summary>
        public virtual bool HarKordata { get; set; }

        /// <summary>
        /// Korjournal object.
        /// </summary>
        public virtual KorjournalDto Korjournal { get; set; }

        /// <summary>
        /// Set once the first Dispose call has run, so a second call returns early and never
        /// disposes the handle twice.
        /// </summary>
        bool disposed = false;
        /// <summary>
        /// Wraps a zero pointer and owns it, so disposing it is the only cleanup this class adds to
        /// the base class.
        /// </summary>
        System.Runtime.InteropServices.SafeHandle handle = new Microsoft.Win32.SafeHandles.SafeFileHandle(IntPtr.Zero, true);
        
        /// <summary>
        /// Follows the standard dispose pattern: managed members are released only when disposing
        /// is true, not when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;
            
            if (disposing) 
            {
                handle.Dispose();
            }
            
            // Marked before the base call so this override's work is done exactly once, even if
            // the base implementation calls back.
            disposed = true;
            
            // Call base class implementation.
            base.Dispose(disposing);
        }
    }
}
