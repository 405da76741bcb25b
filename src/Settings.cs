using System;
using Microsoft.Win32;

namespace s3lc
{
    /// <summary>
    /// The game's settings (edition and language) and the program's own. The game keeps its
    /// values under HKEY_LOCAL_MACHINE in the 32-bit view, since it is a 32-bit program; the
    /// program keeps checkUpdate under HKEY_CURRENT_USER.
    /// </summary>
    static class Settings
    {
        const string gameKey = @"SOFTWARE\Sims\The Sims 3";
        const string ownKey = @"Software\s3lc";

        public static uint sku;
        public static string locale;
        public static bool checkUpdate;

        /// <summary>
        /// Loads the values. A missing key or value reads as sku 0, an empty locale and
        /// update checks on.
        /// </summary>
        public static void Read()
        {
            using (RegistryKey key = OpenGameKey(false))
            {
                sku = Convert.ToUInt32(key?.GetValue("sku") ?? 0);
                locale = (string)key?.GetValue("locale") ?? "";
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ownKey))
            {
                checkUpdate = Convert.ToBoolean(key?.GetValue("checkUpdate") ?? 1);
            }
        }

        /// <summary>
        /// Takes the chosen code as the locale. An empty code (no button checked) keeps the
        /// locale as it was, so that the game's language is not wiped.
        /// </summary>
        public static void SaveLang(string lang)
        {
            if (lang != "")
                locale = lang;
        }

        public static void Save()
        {
            using (RegistryKey key = OpenGameKey(true))
            {
                key?.SetValue("locale", locale);
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ownKey))
            {
                key.SetValue("checkUpdate", checkUpdate ? 1 : 0);
            }
        }

        static RegistryKey OpenGameKey(bool writable)
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(gameKey, writable);
        }
    }
}
