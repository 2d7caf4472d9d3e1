/*
 * Exception for failures while recreating the data file; messages get a fixed prefix, and the
 * two-argument form appends the inner exception's message after a blank line, so that inner
 * exception must not be null.
 */
using System;

namespace Raltalin.Data
{
    [Serializable]
    public class RecreateDbException : System.ApplicationException
    {
        public RecreateDbException(string pMessage)
            : base(string.Format("Återskapa datafil fel:{0}{1}.", Environment.NewLine, pMessage))
        {

        }

        public RecreateDbException(string pMessage, Exception pInnerException)
            : base(string.Format("Återskapa datafil fel: {0}{1}{2}{3}", pMessage, Environment.NewLine, Environment.NewLine, pInnerException.Message), pInnerException)
        {

        }
    }
}
