/*
 * Carries the header and body text for one voucher report: year and period, owner and Raltalin
 * names with their Persnr strings, period bounds as text and a type label.
 */
namespace Raltalin.Dto {
	public class VerifikationRapportDto {

		public virtual int Ar { get; set; }
		public virtual int PeriodId { get; set; }
		public virtual string HuvudmanNamn { get; set; }
		public virtual string HuvudmanPersnr { get; set; }
		public virtual string RaltalinNamn { get; set; }
		public virtual string RaltalinPersnr { get; set; }
		public virtual int HuvudmanId { get; set; }
		/// <summary>
		/// Period bounds are kept as preformatted strings, not dates.
		/// </summary>
		public virtual string PeriodStart { get; set; }
		public virtual string PeriodSlut { get; set; }
		public virtual string Verifikationstyp { get; set; }
		/// <summary>
		/// Body text is fixed at six numbered rows, each split into an A and a B string, so adding
		/// a row needs new properties.
		/// </summary>
		public virtual string Rapportrad1A { get; set; }
		public virtual string Rapportrad1B { get; set; }
		public virtual string Rapportrad2A { get; set; }
		public virtual string Rapportrad2B { get; set; }
		public virtual string Rapportrad3A { get; set; }
		public virtual string Rapportrad3B { get; set; }
		public virtual string Rapportrad4A { get; set; }
		public virtual string Rapportrad4B { get; set; }
		public virtual string Rapportrad5A { get; set; }
		public virtual string Rapportrad5B { get; set; }
		public virtual string Rapportrad6A { get; set; }
		public virtual string Rapportrad6B { get; set; }
	}
}
