// Stands in for the maker's program updater RaltalinUppdaterare.exe, which is not rebuilt: "/checknow -minuseractions" finds no update and exits; "/configure" shows the updater's settings in a small window.
using System;
using System.Windows.Forms;

namespace RaltalinUppdaterare
{
    /// <summary>
    /// Answers the two calls of the program: the check 10 seconds after start
    /// (/checknow -minuseractions) and the settings from Konfiguration - Verktyg (/configure).
    /// There is no update server, so no update is ever found.
    /// </summary>
    public static class Program
    {
        private const string TITLE = "Raltalin uppdaterare";

        [STAThread]
        public static int Main(string[] pArgs)
        {
            string call = string.Join(" ", pArgs);

            if (call.StartsWith("/checknow", StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine("Ingen uppdatering finns.");
                // Without -minuseractions the user is told so.
                if (call.IndexOf("-minuseractions", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    MessageBox.Show("Ingen uppdatering finns. Du har den senaste versionen.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return 0;
            }

            if (call.StartsWith("/configure", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(string.Format("Inställningar för uppdateringar{0}{0}Sök efter uppdateringar: när programmet startar{0}Uppdateringsserver: ingen (ersättare på den här datorn, hittar aldrig en uppdatering)",
                                              Environment.NewLine),
                                TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }

            Console.Error.WriteLine("Användning: RaltalinUppdaterare.exe /checknow [-minuseractions] | /configure");
            return 2;
        }
    }
}
