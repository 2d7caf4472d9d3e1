/*
 * Describes one transaction record: ids, two bank accounts by id and name, an amount as long and
 * text, a type as both int and string, a Transaktionsdag, a SkapadDatum, and an
 * AutoTransactionRequestDto. Nothing keeps TransaktionTyp and TransaktionTypAsString in step. An
 * unset SkapadDatum reads as DateTime.MinValue, and unset ids read as 0.
 */
using System;

namespace Raltalin.Dto
{
    public class AutoTransactionDto
    {
        public virtual int Id { get; set; }
        public virtual int UrsprungsTransaktionId { get; set; }
        public virtual int? UrsprungsVerifikatNr { get; set; }
        public virtual int? VerifikatNr { get; set; }
        public virtual int HuvudmanId { get; set; }
        public virtual int TransaktionTyp { get; set; }
        public virtual string TransaktionTypAsString { get; set; }
        public virtual string Namn { get; set; }
        public virtual string Notering { get; set; }
        public virtual long Belopp { get; set; }
        public virtual string BeloppFormaterat { get; set; }
        public virtual int Ar { get; set; }
        public virtual int PeriodId { get; set; }
        public virtual int Bankkonto1Id { get; set; }
        public virtual int Bankkonto2Id { get; set; }
        public virtual string Bankkonto1Namn { get; set; }
        public virtual string Bankkonto2Namn { get; set; }
        public virtual int Transaktionsdag { get; set; }
        public virtual DateTime SkapadDatum { get; set; }
        public AutoTransactionRequestDto AktuellTransaktionsbegaran { get; set; }
    }
}
