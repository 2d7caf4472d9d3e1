namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds generalized contact items.
    /// </summary>
    public class KontaktGenerellDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// First contact person.
        /// </summary>
        public virtual string Kontaktperson1 { get; set; }

        /// <summary>
        /// Web page
        /// </summary>
        public virtual string Web { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public virtual string Adress { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        public virtual string Postnr { get; set; }

        /// <summary>
        /// Town/city
        /// </summary>
        public virtual string Ort { get; set; }

        /// <summary>
        /// Phone number 1
        /// </summary>
        public virtual string Telefon1 { get; set; }

        /// <summary>
        /// Phone number 2
        /// </summary>
        public virtual string Telefon2 { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public virtual string Epost { get; set; }

        /// <summary>
        /// Note.
        /// </summary>
        public virtual string Notering { get; set; }
    }
}
