namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds verification items.
    /// </summary>
    public class VerifikationDto
    {
        /// <summary>
        /// Primary key in database table.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Reference to corresponding konto entry in database.
        /// </summary>
        public virtual int KontoId { get; set; }

        /// <summary>
        /// Name of account item.
        /// </summary>
        public virtual string KontoNamn { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }

        /// <summary>
        /// Transaction type
        /// </summary>
        public virtual int TransaktionTyp { get; set; }
          
        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Namn { get; set; }

        /// <summary>
        /// Notes.
        /// </summary>
        public virtual string Notering { get; set; }

        /// <summary>
        /// Amount.
        /// </summary>
        public virtual long Belopp { get; set; }

        /// <summary>
        /// Amount formatted in correct way.
        /// </summary>
        public virtual string BeloppFormaterat { get; set; }

        /// <summary>
        /// Number indentifying transaction in the year entry. 
        /// </summary>
        public virtual int? VerifikationNr { get; set; }

        /// <summary>
        /// Corresponds to bilagaNummer in databas, saved as string since Obronor can save as "x" (bilagaless).
        /// </summary>
        public virtual string BilagaNr { get; set; }

        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Arsdag
        /// </summary>
        public virtual int Arsdag { get; set; }

        /// <summary>
        /// Date.
        /// </summary>
        public virtual System.DateTime TransaktionDatum { get; set; }

        /// <summary>
        /// InBook.
        /// </summary>
        public virtual bool InBook { get; set; }

        /// <summary>
        /// SaldoKontoInnan.
        /// </summary>
        public virtual long SaldoKontoInnan { get; set; }

        /// <summary>
        /// SaldoKontoInnanFormaterat.
        /// </summary>
        public virtual string SaldoKontoInnanFormaterat { get; set; }

        /// <summary>
        /// SaldoKontoEfter.
        /// </summary>
        public virtual long SaldoKontoEfter { get; set; }

        /// <summary>
        /// SaldoKontoEfterFormaterat.
        /// </summary>
        public virtual string SaldoKontoEfterFormaterat { get; set; }

        /// <summary>
        /// Indicates wether the amount is taxable.
        /// </summary>
        public bool Skattepliktig { get; set; }
    }
}
