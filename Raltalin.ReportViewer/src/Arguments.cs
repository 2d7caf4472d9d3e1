using System;
using System.Collections.Generic;

namespace Raltalin.ReportViewer
{
    /// <summary>
    /// The command line as named values: each argument "-key=value" (or "-key:value") gives the
    /// value of key, matched without regard to case. Quotes around a value are removed.
    /// An argument that does not start with "-" continues the value before it, after a space, so
    /// "-Parameter1=ej arkiverade" sent unquoted still reads "ej arkiverade". A key without a value
    /// reads as the empty string; a key not given reads as null.
    /// </summary>
    public class Arguments
    {
        private readonly Dictionary<string, string> mValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Arguments(string[] pArgs)
        {
            string vKey = null;
            foreach (string vArg in pArgs)
            {
                if (vArg.StartsWith("-"))
                {
                    int vSeparator = vArg.IndexOfAny(new[] { '=', ':' });
                    vKey = vSeparator < 0 ? vArg.TrimStart('-') : vArg.Substring(0, vSeparator).TrimStart('-');
                    mValues[vKey] = vSeparator < 0 ? "" : vArg.Substring(vSeparator + 1);
                }
                else if (vKey != null)
                {
                    mValues[vKey] = (mValues[vKey] + " " + vArg).TrimStart();
                }
            }
        }

        /// <summary>
        /// The value given for pKey, or null when the key is not on the command line.
        /// </summary>
        public string this[string pKey]
        {
            get
            {
                string vValue;
                return mValues.TryGetValue(pKey, out vValue) ? vValue.Trim('"') : null;
            }
        }
    }
}
