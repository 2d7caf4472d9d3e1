/*
 * Amount conditions for SelectAccountSpecifications: ">=0" counts zero amounts as income, "<0"
 * selects negative amounts, and the empty string applies no filter.
 */
namespace Raltalin.Business
{
    public class CommonConstants
    {
        public const string AMOUNTCONDITION_INCOME = ">=0";
        public const string AMOUNTCONDITION_EXPENSE = "<0";
        public const string AMOUNTCONDITION_ALL = "";
    }
}
