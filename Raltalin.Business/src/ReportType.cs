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
		KontoSpecifikationAlla,
		// The year-report forms, numbered as CommonEnums.RapportTyp numbers the four annual
		// report kinds (year or final account, cash or value method).
		ArBlankett = 1,
		SlutAr = 2,
		ArRedovobl = 3,
		SlutRedovBlanketten = 4
	}
}
