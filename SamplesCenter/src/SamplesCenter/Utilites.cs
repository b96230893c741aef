/*
 * Reads the HTML samples path from a string value under HKEY_LOCAL_MACHINE and falls back to an
 * empty string when it cannot be read.
 */
using Microsoft.Win32;

namespace SamplesCenter
{
    public class Utilites
    {
        private const string SoftwareNode = @"Software\Alvolia Software";
        private const string RSSNode = @"Software\Alvolia Software\SharpShooter Gauges";

        private const string HTMLContentKey = "HtmlSamples";

        /// <summary>
        /// The private constructor keeps this static-only helper from being instantiated.
        /// </summary>
        private Utilites()
		{
		}

        private static string ReadStringFromRegistry(string node, string key)
        {
            return ReadStringFromRegistry(node, key, "");
        }
	    
        private static string ReadStringFromRegistry(string node, string key, string defaultValue)
        {
            string retVal = defaultValue;
            // Any exception, such as denied registry access, is swallowed, so callers get the
            // default value instead.
            try
            {
                using (RegistryKey r = Registry.LocalMachine.OpenSubKey(node))
                {
                    if (r != null)
                    {
                        // A missing value or one that is not a string, such as a DWORD, also
                        // yields the default.
                        retVal = (r.GetValue(key) as string) ?? defaultValue;
                    }
                }
            }
            catch
            {
            }
	        return retVal;
        }

        public static string GetHtmlSamplesPath()
        {
            return ReadStringFromRegistry(RSSNode, HTMLContentKey);
        }
    }
}
