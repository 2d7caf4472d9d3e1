namespace Raltalin.Business {
	/// <summary>
	/// Numbering starts at 1 and the rest follow in order, so inserting a member shifts every later
	/// value.
	/// </summary>
	public enum ReportType {
		Arsrakning = 1,
		Slutrakning,
		Kassabok,
		KontospecifikationInkomst,
		Angörigaregister,
		Bilagorregister,
		Arsredogorelse,
		Diarium,
		Korjournal,
		Arsredogorelse_2,
		Tillgangsforteckning,
		KassabokInkomsterPeriod,
		KassabokUtgifterPeriod,
		KontospecifikationUtgift,
		KontoSpecifikationAlla
	}
}
