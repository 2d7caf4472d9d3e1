/*
 * Holds mutable static flags for internet connectivity and trial status, shared process-wide.
 */
namespace Raltalin.Main
{
    public class Global
    {
        public static bool HaveInternetConnection = false;
        public static bool IsTrialVersion = true;
    }
}
