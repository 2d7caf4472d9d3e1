/*
 * Carries one record's identity, postal and stay addresses, phone numbers, e-mail, plan reference
 * and archive state as plain settable properties with no logic. Every member is virtual, so a
 * subclass can override each accessor.
 */
namespace Raltalin.Dto {
	public class HuvudmanDto {
		public virtual int Id { get; set; }
		public virtual string Fornamn { get; set; }
		public virtual string Efternamn { get; set; }
		/// <summary>
		/// Held alongside Fornamn and Efternamn; nothing here combines them or keeps them in step.
		/// </summary>
		public virtual string ForOchEfternamn { get; set; }
		public virtual string PersonNo { get; set; }
		public virtual string Adress { get; set; }
		public virtual string Adress2 { get; set; }
		public virtual string VistelseAdress { get; set; }
		public virtual string VistelsePostnr { get; set; }
		public virtual string VistelseOrt { get; set; }
		public virtual string Postnr { get; set; }
		public virtual string Ort { get; set; }
		public virtual string Land { get; set; }
		public virtual string TelefonDag { get; set; }
		public virtual string TelefonKvall { get; set; }
		public virtual string TelefonMobil { get; set; }
		public virtual string Epost { get; set; }
		public virtual string RaltalinTyp { get; set; }
		public virtual string HuvudmanTyp { get; set; }
		public virtual int KontoplanId { get; set; }
		public virtual string KontoplanNamn { get; set; }
		/// <summary>
		/// Arkiverad and ArkiveradText are set separately, and the text is not derived from the
		/// flag.
		/// </summary>
		public virtual bool Arkiverad { get; set; }
		public virtual string ArkiveradText { get; set; }
		public virtual string BitradeNamn { get; set; }
		public virtual string BitradeTelefon { get; set; }
	}
}
