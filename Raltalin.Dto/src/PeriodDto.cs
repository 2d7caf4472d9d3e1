/*
 * Describes one numbered period of a year for an owner, giving its bounds both as day numbers and
 * as dates.
 */
using System;

namespace Raltalin.Dto {
	public class PeriodDto {
		public virtual int PeriodId { get; set; }
		public virtual int Ar { get; set; }
		public virtual int PeriodNr { get; set; }
		public virtual int HuvudmanId { get; set; }
		/// <summary>
		/// StartDag and SlutDag sit beside the DateTime bounds, and nothing here keeps the two
		/// forms in step.
		/// </summary>
		public virtual int StartDag { get; set; }
		public virtual int SlutDag { get; set; }
		public virtual DateTime PeriodStartDatum { get; set; }
		public virtual DateTime PeriodSlutDatum { get; set; }
		public virtual bool Last { get; set; }
		public virtual string Notering { get; set; }
		public virtual string Text { get; set; }
		public virtual int Konfiguration { get; set; }
	}
}
