/*
 * Print selection of account kinds. All is 3, the bitwise union of 1 and 2.
 */
#pragma warning disable 1591

namespace Raltalin.Data
{
    public enum PrintTypeOfAccount
    {
        Income = 1,
        Expense = 2,
        All = 3
    }
}
