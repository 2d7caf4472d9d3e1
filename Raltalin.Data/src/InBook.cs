/*
 * Two-valued flag whose values 0 and 1 fit an INTEGER column.
 */
namespace Raltalin.Data
{
    public enum InBook
    {
        No = 0,
        Yes = 1
    }
}
