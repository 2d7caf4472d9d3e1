/*
 * Stores one free-text note for an owner, a year and a period.
 */
namespace Raltalin.Dto {
	public class OvrigaUpplysningarDto {
		public virtual int Id { get; set; }
		public virtual int HuvudmanId { get; set; }
		public virtual string Notering { get; set; }
		public virtual int Ar { get; set; }
		public virtual int PeriodId { get; set; }
	}
}
