/*
 * Reads sample settings from the registry: the NorthWind database path, a Jet OLEDB connection
 * string built on it, and the HTML samples path. The helpers are static and swallow lookup errors,
 * falling back to defaults.
 */
using GarteTo.Framework.Utilities;
using Microsoft.Win32;
using GarteTo.Framework.Diagnostics;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
    public class Utilites
    {
        private const string SoftwareNode = @"Software\Alvolia Software";
        private const string DashboardsNode = @"Software\Alvolia Software\SharpShooter Dashboards";
        private const string HTMLContentKey = "HtmlSamples";

        /// <summary>
        /// Private constructor keeps this static-only class from being instantiated.
        /// </summary>
        private Utilites()
        {
        }

        private static string ReadStringFromRegistry(string node, string key)
        {
            return ReadStringFromRegistry(node, key, "");
        }

        /// <summary>
        /// Returns defaultValue when the HKLM subkey is missing or a lookup throws; once the subkey
        /// opens, a missing or non-string value gives null because of the as cast.
        /// </summary>
        private static string ReadStringFromRegistry(string node, string key, string defaultValue)
        {
            string value = defaultValue;
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(node))
                {
                    if (rk != null)
                    {
                        value = rk.GetValue(key) as string;
                    }
                }
            }
            catch { }
            return value;
        }

        public static string GetNorthWindPath()
        {
            // Kept when the lookup or the string cast throws.
            string result = "NWIND.MDB";

            try
            {
                result = (string)RegistryAccessor.GetValue(@"SharpShooter Dashboards\NorthWindPath");
            }
            catch { }

            return result;
        }

        public static string GetNorthWindConnectionString()
        {
            // The path is appended unquoted, so with the fallback path the string ends in Data
            // Source=NWIND.MDB.
            return @"Provider=""Microsoft.Jet.OLEDB.4.0"";Data Source=" + GetNorthWindPath();
        }

        public static string GetHtmlSamplesPath()
        {
            return ReadStringFromRegistry(DashboardsNode, HTMLContentKey);
        }

    }
}
