namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds HandelseTyp items.
    /// </summary>
    public class HandelseTypDto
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
