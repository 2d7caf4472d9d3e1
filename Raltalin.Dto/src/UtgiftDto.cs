/*
 * Holds one expense entry; its members match InkomstDto's, including the int BilagaNr and the tax
 * flag.
 */
namespace Raltalin.Dto {
	public class UtgiftDto {
		public virtual int Id { get; set; }
		public virtual string Namn { get; set; }
		public virtual string Notering { get; set; }
		public virtual int BilagaNr { get; set; }
		public virtual int HuvudmanId { get; set; }
		public virtual int KontoplanId { get; set; }
		public virtual bool Skattepliktig { get; set; }
		public virtual int Kod { get; set; }
	}
}
