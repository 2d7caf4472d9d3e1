/*
 * Carries the same report header as VerifikationRapportDto but lists many VerifikationDto entries
 * together with a total amount.
 */
using System.Collections.Generic;

namespace Raltalin.Dto {
	public class VerifikationerRapportDto {
		public virtual int Ar { get; set; }
		public virtual int PeriodId { get; set; }
		public virtual string HuvudmanNamn { get; set; }
		public virtual string HuvudmanPersnr { get; set; }
		public virtual string RaltalinNamn { get; set; }
		public virtual string RaltalinPersnr { get; set; }
		public virtual int HuvudmanId { get; set; }
		public virtual string PeriodStart { get; set; }
		public virtual string PeriodSlut { get; set; }
		/// <summary>
		/// The total is set directly; nothing here sums the Verifikationer list.
		/// </summary>
		public virtual long BeloppTotalt { get; set; }
		public virtual string BeloppTotaltFormatterad { get; set; }
		public virtual string Verifikationstyp { get; set; }
		/// <summary>
		/// No constructor initialises this list, so it stays null until assigned, unlike the lists
		/// in KontoplanDto.
		/// </summary>
		public virtual List<VerifikationDto> Verifikationer { get; set; }
	}
}
