/*
 * Builds backup error messages prefixed with "Backupfel:"; the two-argument constructor also
 * appends the inner exception's message after a blank line.
 */
using System;

namespace Raltalin.Data
{
    [Serializable]
    public class BackupException : ApplicationException
    {
        public BackupException(string pMessage) : base($"Backupfel:{Environment.NewLine}{pMessage}.")
        {
        }

        public BackupException(string pMessage, Exception pInnerException) : base(
            $"Backupfel: {pMessage}{Environment.NewLine}{Environment.NewLine}{pInnerException.Message}",
            pInnerException)
        {
        }
    }
}
