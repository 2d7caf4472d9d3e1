/*
 * Exception whose message gains a fixed Swedish prefix. The wrapping form appends the inner
 * message after a blank line, so innerException must not be null.
 */
using System;

namespace Raltalin.Data
{
	public class DataAccessException : ApplicationException
	{
		public DataAccessException(string message) : base("Dataåtkomstfel:\r\n" + message + ".")
		{
		}

		public DataAccessException(string message, Exception innerException) : base("Dataåtkomstfel: " + message + "\r\n\r\n" + innerException.Message, innerException)
		{
		}
	}
}
