/*
 * Wraps data-access failures in an ApplicationException whose message starts with a fixed header,
 * optionally appending the inner exception's own message.
 */
using System;

namespace Raltalin.Data
{
    [Serializable]
    public class DataException : ApplicationException
    {
        public DataException(string pMessage)
            : base($"Dataåtkomstfel:{Environment.NewLine}{pMessage}.")
        {
        }

        public DataException(string pMessage, Exception pInnerException)
            : base($"Dataåtkomstfel: {pMessage}{Environment.NewLine}{Environment.NewLine}{pInnerException.Message}",
                  pInnerException)
        {
        }
    }
}
