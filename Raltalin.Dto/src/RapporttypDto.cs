namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds Rapporttyp items. 
    /// </summary>
    public class RapporttypDto
    {
        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
        public virtual string Beskrivning { get; set; }
    }
}
