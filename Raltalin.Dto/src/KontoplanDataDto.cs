/*
 * Carries six string properties for a kontoplan data item, with no logic of its own.
 */
namespace Raltalin.Dto
{
    public class KontoplanDataDto
    {
        public virtual string Namn { get; set; }

        public virtual string Id { get; set; }

        public virtual string Beskrivning { get; set; }

        /// <summary>
        /// Datum is a string, so this type does no date parsing or checking.
        /// </summary>
        public virtual string Datum { get; set; }

        public virtual string Kommun { get; set; }

        public virtual string Extra { get; set; }

    }
}
