/*
 * Exception for restore failures; both constructors add a fixed prefix, and the two-argument form
 * appends the inner exception's message, which must therefore not be null.
 */
using System;

namespace Raltalin.Data
{
    [Serializable]
    public class RestoreException : System.ApplicationException
    {
        public RestoreException(string pMessage)
            : base(string.Format("Återställningsfel:{0}{1}.", Environment.NewLine, pMessage))
        {

        }

        public RestoreException(string pMessage, Exception pInnerException)
            : base(string.Format("Återställningsfel: {0}{1}{2}{3}", pMessage, Environment.NewLine, Environment.NewLine, pInnerException.Message), pInnerException)
        {

        }
    }
}
