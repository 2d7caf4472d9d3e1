/*
 * Account kinds stored as long values: Monetary is 0, Asset 1, Debt 2, Transfer 3.
 */
namespace Raltalin.Data
{
	public enum AccountType : long
	{
		Monetary,
		Asset,
		Debt,
		Transfer
	}
}
