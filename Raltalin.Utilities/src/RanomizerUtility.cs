using System;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Random numbers.
	/// </summary>
	public static class RanomizerUtility
	{
		private static readonly Random mRandom = new Random();

		/// <summary>
		/// A random number from pMin up to, not including, pMax.
		/// </summary>
		public static int RandomNumber(int pMin, int pMax)
		{
			return mRandom.Next(pMin, pMax);
		}
	}
}
