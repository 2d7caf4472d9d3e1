/*
 * Exception type for the business layer. Both constructors prefix the given action text with a
 * fixed Swedish header. The second constructor also appends the inner exception's message after a
 * blank line.
 */
using System;

namespace Raltalin.Business
{
    public class BusinessException : ApplicationException
    {
        public BusinessException(string message)
            : base("Fel vid åtgärd:\r\n" + message + ".")
        {
        }

        public BusinessException(String message, Exception innerException)
            : base("Fel vid åtgärd: " + message + "\r\n\r\n" +
                   innerException.Message, innerException)
        {
        }
    }
}
