/*
 * Declares an empty class holding only a parameterless constructor.
 */
using Raltalin.Data;


namespace Raltalin.Business
{
	public class EquitysBusiness
	{
		public EquitysBusiness()
		{
		}
	}
}
