/*
 * Keeps per-user values through ApplicationSettingsBase: window position, window size, and a flag
 * showing that older settings are still to be upgraded. All access goes through the single Default
 * instance, which is marked synchronized for use from several threads.
 */
using System.Configuration;

namespace Raltalin.Main.Properties
{
    /// <summary>
    /// The user's program settings: window position and size, and whether settings of an older
    /// version are still to be taken over (Upgrade).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings sDefaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return sDefaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LocationX
        {
            // The indexer returns an object that is cast to the property type, so the key string
            // must match the property name exactly. An unsaved value reads as its parsed default,
            // here 0.
            get { return (int)this["LocationX"]; }
            set { this["LocationX"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LocationY
        {
            get { return (int)this["LocationY"]; }
            set { this["LocationY"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int WindowWidth
        {
            get { return (int)this["WindowWidth"]; }
            set { this["WindowWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int WindowHeight
        {
            get { return (int)this["WindowHeight"]; }
            set { this["WindowHeight"] = value; }
        }

        /// <summary>
        /// Defaults to True, so a fresh profile reports an upgrade as pending until code stores
        /// false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpdateSettings
        {
            get { return (bool)this["UpdateSettings"]; }
            set { this["UpdateSettings"] = value; }
        }
    }
}
