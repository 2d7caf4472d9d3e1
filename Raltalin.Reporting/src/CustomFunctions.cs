/*
 * Supplies a report expression function that turns a count into display text, leaving a zero count
 * blank so the report cell shows nothing instead of 0.
 */
using System;

using Telerik.Reporting.Expressions;

namespace Raltalin.Reporting
{
    public static class CustomFunctions
    {
        [FunctionAttribute(
            Category = "Rapport formateringsfunktioner",
            Namespace = "Raltalin.Reporting",
            Description = "Om antal = 0 så returneras en tom sträng")]
        public static string FormateraAntal(int pAntal)
        {
            if (pAntal == 0)
                return  "";
            else
                return Convert.ToString(pAntal);
        }
    }

}
