using System.Drawing;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds Logotype items. 
    /// </summary>
    public class LogotypDto
    {
        #region Properties

        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Foreign key reference to corresponding huvudman object.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Foreign key reference to corresponding report template object.
        /// </summary>
        public virtual int RapportId { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
        public virtual string Beskrivning { get; set; }

        /// <summary>
        /// Image.
        /// </summary>
        public virtual Image Bild { get; set; }
        #endregion
    }
}
