namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds contact items.
    /// </summary>
    public class KontaktDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }
        
        /// <summary>
        /// First name.
        /// </summary>
        public virtual string Fornamn { get; set; }

        /// <summary>
        /// Last name.
        /// </summary>
        public virtual string Efternamn { get; set; }

        /// <summary>
        /// Personal idenity number.
        /// </summary>
        public virtual string PersonNo { get; set; }

        /// <summary>
        /// Contacts address.
        /// </summary>
        public virtual string Adress { get; set; }

        /// <summary>
        /// Contacts zipcode.
        /// </summary>
        public virtual string Postnr { get; set; }

        /// <summary>
        /// Contact town/city.
        /// </summary>
        public virtual string Ort { get; set; }

        /// <summary>
        /// Contact country.
        /// </summary>
        public virtual string Land { get; set; }

        /// <summary>
        /// Contacts daytime phone number.
        /// </summary>
        public virtual string TelefonDag { get; set; }

        /// <summary>
        /// Contacts evening phone number.
        /// </summary>
        public virtual string TelefonKvall { get; set; }

        /// <summary>
        /// Contacts mobile phone number.
        /// </summary>
        public virtual string TelefonMobil { get; set; }

        /// <summary>
        /// Contacts email.
        /// </summary>
        public virtual string Epost { get; set; }

        /// <summary>
        /// Identifies contact relation to huvudman (anhörig, skådespelare etc.).
        /// </summary>
        public virtual string RelationTyp { get; set; }

        /// <summary>
        /// Notes regaring contact item.
        /// </summary>
        public virtual string Notering { get; set; }
    }
}
