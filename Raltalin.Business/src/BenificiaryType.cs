/*
 * Beneficiary kinds with fixed numeric values 1 and 2.
 */
namespace Raltalin.Business
{
    public enum BenificiaryType
    {
        Huvudman = 1, Underarig = 2
    }
}
