/*
 * Describes a transfer between two accounts, with its amount, day and date, both account names,
 * and a VerifikationDto for each side.
 */
using System;

namespace Raltalin.Dto {
	public class OverforingVerifikationDto {
		public virtual int Id { get; set; }
		public virtual int HuvudmanId { get; set; }
		public virtual int TransaktionTyp { get; set; }
		public virtual string Name { get; set; }
		public virtual string Note { get; set; }
		/// <summary>
		/// Nullable, so an entry can exist before it has been given a number.
		/// </summary>
		public virtual int? VerifikationNr { get; set; }
		public virtual int Ar { get; set; }
		public virtual int PeriodId { get; set; }
		/// <summary>
		/// Belopp and BeloppFormatterat are set separately; the text is not computed from the
		/// amount.
		/// </summary>
		public virtual long Belopp { get; set; }
		public virtual string BeloppFormatterat { get; set; }
		public virtual int DagIAr { get; set; }
		public virtual DateTime TransaktionDatum { get; set; }
		public virtual string KontonnamnFran { get; set; }
		public virtual string KontonnamnTill { get; set; }
		public VerifikationDto FromAccount { get; set; }
		public VerifikationDto ToAccount { get; set; }
	}
}
