namespace Raltalin.Dto {
	/// <summary>
	/// Holds contact details only; other records name the guardian by RaltalinNamn and RaltalinPersnr
	/// strings, not by this Id.
	/// </summary>
	public class RaltalinDto {
		public virtual int Id { get; set; }
		public virtual string Fornamn { get; set; }
		public virtual string Efternamn { get; set; }
		public virtual string PersonNo { get; set; }
		public virtual string Adress { get; set; }
		public virtual string Postnr { get; set; }
		public virtual string Ort { get; set; }
		public virtual string TelefonDag { get; set; }
		public virtual string TelefonKvall { get; set; }
		public virtual string TelefonMobil { get; set; }
		public virtual string Epost { get; set; }
	}
}
