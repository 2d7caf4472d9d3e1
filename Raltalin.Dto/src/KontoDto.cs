/*
 * Describes one account for one period: its owner, type, start and closing balances, the
 * preformatted text of those balances, and optional links to an income or expense entry.
 */
using System;

namespace Raltalin.Dto {
	public class KontoDto {
		public virtual int Id { get; set; }
		public virtual int PreviousPeriodId { get; set; }
		public virtual int HuvudmanId { get; set; }
		public virtual int Kontotyp { get; set; }
		public virtual string Namn { get; set; }
		public virtual long StartSaldo { get; set; }
		/// <summary>
		/// Nullable, unlike StartSaldo, so an unset closing balance stays distinct from a zero
		/// balance.
		/// </summary>
		public virtual long? SlutSaldo { get; set; }
		public virtual long SaldoForandring { get; set; }
		/// <summary>
		/// The three formatted strings are set independently of the numeric balances; nothing here
		/// derives them.
		/// </summary>
		public virtual string StartSaldoFormatterad { get; set; }
		public virtual string SlutSaldoFormatterad { get; set; }
		public virtual string SaldoForandringFormatterad { get; set; }
		/// <summary>
		/// A string here, while InkomstDto and UtgiftDto keep BilagaNr as an int.
		/// </summary>
		public virtual string BilagaNr { get; set; }
		public virtual int Ar { get; set; }
		public virtual int PeriodId { get; set; }
		public virtual int DagIAr { get; set; }
		public virtual bool Forvalt { get; set; }
		public virtual bool OverformyndarSparr { get; set; }
		public virtual string OfSparr { get; set; }
		public virtual DateTime DatumStartSaldo { get; set; }
		public virtual decimal? Antal { get; set; }
		public virtual bool Fastighet { get; set; }
		public virtual int? InkomstId { get; set; }
		public virtual int? UtgiftId { get; set; }
		public virtual string Noteringar { get; set; }
	}
}
