using System;
using System.Globalization;
using Raltalin.Enums;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Amounts are stored as whole öre; they are shown and typed as kronor with two decimals
	/// (1 234,56).
	/// </summary>
	public static class FormatUtility
	{
		private static readonly CultureInfo mSvenska = new CultureInfo("sv-SE");

		/// <summary>
		/// An amount in öre as kronor text; null gives an empty text.
		/// </summary>
		public static string FormatAmountToPresentationValue(long? pAmount, CommonEnums.Nummerformat pNummerformat)
		{
			return pAmount == null ? "" : (pAmount.Value / 100m).ToString("N2", mSvenska);
		}

		/// <summary>
		/// An amount in öre as kronor text, in the standard format.
		/// </summary>
		public static string FormatAmountToPresentationValue(long? pAmount)
		{
			return FormatAmountToPresentationValue(pAmount, CommonEnums.Nummerformat.Standard);
		}

		/// <summary>
		/// Typed kronor (1 234,56 or 1234.56) as öre; an empty text is 0.
		/// </summary>
		public static long FormatAmountToDbValue(string pAmount)
		{
			string text = pAmount.Replace(" ", "").Replace("\u00a0", "").Replace('.', ',').Trim();
			return text.Length == 0 ? 0 : (long)Math.Round(decimal.Parse(text, mSvenska) * 100m);
		}
	}
}
