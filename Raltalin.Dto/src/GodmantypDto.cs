namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds RaltalinTyp items.
    /// </summary>
    public class GodmantypDto
    {
        /// <summary>
        /// Name of god man.
        /// </summary>
        public virtual string Namn { get; set; }
    }
}
