// Stand-in for GarteTo.Framework.Utilities and .Logging: product settings in the registry, warnings to the trace.
using System.Diagnostics;
using Microsoft.Win32;

namespace GarteTo.Framework.Utilities
{
	/// <summary>Reads a product setting "Key\...\Value" under Software\Alvolia Software (current user first, then local machine).</summary>
	public static class RegistryAccessor
	{
		const string Root = @"Software\Alvolia Software\";

		public static object GetValue(string path)
		{
			int i = path.LastIndexOf('\\');
			foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
				using (RegistryKey key = hive.OpenSubKey(Root + path.Substring(0, i)))
				{
					object value = key?.GetValue(path.Substring(i + 1));
					if (value != null) return value;
				}
			return null;
		}

		internal static void SetValue(string path, string value)
		{
			int i = path.LastIndexOf('\\');
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Root + path.Substring(0, i)))
				key.SetValue(path.Substring(i + 1), value);
		}
	}
}

namespace GarteTo.Framework.Logging
{
	public static class Logger
	{
		public static void WriteWarning(string message)
		{
			Trace.TraceWarning(message);
		}
	}
}
