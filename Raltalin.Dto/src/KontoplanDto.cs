/*
 * Groups a named plan's income and expense entries for one period.
 */
using System.Collections.Generic;

namespace Raltalin.Dto {
	public class KontoplanDto {
		/// <summary>
		/// Starts both lists empty, so callers can add entries without first checking for null.
		/// </summary>
		public KontoplanDto() {
			Inkomster = new List<InkomstDto>();
			Utgifter = new List<UtgiftDto>();
		}
		public virtual int Id { get; set; }
		public virtual string PlanNamn { get; set; }
		public List<InkomstDto> Inkomster { get; set; }
		public List<UtgiftDto> Utgifter { get; set; }
		public virtual int PeriodId { get; set; }
	}
}
