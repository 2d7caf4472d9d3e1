/*
 * Tests whether a value reads as a number by turning it into an invariant-culture string and
 * trying a double parse.
 */
using System;
using System.Globalization;

namespace Raltalin.Data
{
	public abstract class CommonHelpers
	{
		public static bool IsNumeric(object expression)
		{
			if (expression == null)
			{
				return false;
			}
			double num;
			// NumberStyles.Any allows signs, exponents, thousands separators and currency symbols,
			// so "1e3" and "-2,500.5" both count as numeric.
			return double.TryParse(Convert.ToString(expression, CultureInfo.InvariantCulture), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out num);
		}
	}
}
