/*
 * Transaction kinds backed by long. Undefined, -1, matches the schema's transactiontype default.
 */
namespace Raltalin.Data
{
    public enum TransactionType : long
    {
        Undefined = -1,
        Income = 0,
        Expense = 1,
        Transfer = 2,
        Equity = 3,
        Refound = 4
    }
}
