/*
 * Declares an empty class holding only a parameterless constructor.
 */
using Raltalin.Data;
using Raltalin.Utilities;


namespace Raltalin.Business
{
	public class EquityBusiness
	{
		public EquityBusiness()
		{
		}
	}
}
