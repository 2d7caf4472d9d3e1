namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds ForvaltareTyp items.
    /// </summary>
    public class ForvaltartypDto
    {
        /// <summary>
        /// The name.
        /// </summary>
        public virtual string Namn { get; set; }
    }
}
