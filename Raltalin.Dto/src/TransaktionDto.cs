using System;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds transaction items. Transactions are created using the import functionality. 
    /// </summary>
    public class TransaktionDto
    {
        /// <summary>
        /// Primary key in database table and the ID item in the imported file.
        /// </summary>
        public virtual int ID { get; set; }
        
        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Transaction date.
        /// </summary>
        public virtual DateTime Datum { get; set; }

        /// <summary>
        /// Transaction belopp.
        /// </summary>
        public virtual double Belopp { get; set; }
        
        /// <summary>
        /// Name of post konto (giro or postbank etc).
        /// </summary>
        public virtual string Postnamn { get; set; }

        /// <summary>
        /// Name of bank konto.
        /// </summary>
        public virtual string Bankkontonamn { get; set; }

        /// <summary>
        /// Foreign key to corresponding bank konto.
        /// </summary>
        public virtual int BankkontoId { get; set; }
    }
}
