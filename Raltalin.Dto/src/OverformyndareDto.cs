/*
 * Holds contact details and a note tied to one HuvudmanId. Its Id and HuvudmanId are long, while
 * HuvudmanDto.Id is an int.
 */
namespace Raltalin.Dto {
	public class OverformyndareDto {
		public virtual long Id { get; set; }
		public virtual long HuvudmanId { get; set; }
		public virtual string Namn { get; set; }
		public virtual string Address { get; set; }
		public virtual string Postnr { get; set; }
		public virtual string Ort { get; set; }
		public virtual string Telefon { get; set; }
		public virtual string Epost { get; set; }
		public virtual string Notering { get; set; }
	}
}
