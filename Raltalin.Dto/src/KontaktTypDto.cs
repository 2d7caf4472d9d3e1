namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class contains contact type (relation) to huvudman.
    /// </summary>
    public class KontaktTypDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }
    }
}
