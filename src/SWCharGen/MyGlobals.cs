using System;
using System.IO;
using Microsoft.Win32;

namespace SWCharGen
{
    /// <summary>
    /// What the suite's programs share: where the data lives.
    /// </summary>
    public static class MyGlobals
    {
        /// <summary>
        /// The user's registry key that holds the suite's saved values.
        /// </summary>
        public const string RegistryKey = @"Software\SWCharGen";

        /// <summary>
        /// The folder of the data, saved for the user; until one is saved, a SWCharGen folder in
        /// the user's Documents.
        /// </summary>
        public static string DataLocation
        {
            get
            {
                string location = GetSetting("DataLocation");
                return string.IsNullOrEmpty(location) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SWCharGen") : location;
            }
            set { SetSetting("DataLocation", value); }
        }

        /// <summary>
        /// A value saved for the user under RegistryKey; null until one is saved.
        /// </summary>
        internal static string GetSetting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey))
            {
                return key?.GetValue(name) as string;
            }
        }

        internal static void SetSetting(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// The named folder in the data location; "" gives the location itself.
        /// </summary>
        public static string DataFolder(string name)
        {
            return Path.Combine(DataLocation, name);
        }

        /// <summary>
        /// Frees what a just-closed dialog held.
        /// </summary>
        public static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
