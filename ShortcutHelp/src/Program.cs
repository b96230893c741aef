/*
 * Reads command-line arguments, then removes or creates the product's documentation shortcut
 * through ShortcutHelp.
 */
namespace ShortcutHelp
{
    internal static class Program
	{
		[System.STAThread]
		private static void Main(string[] arg)
		{
			// Only "r" as the first argument removes; the product name is the third argument
			// either way.
			bool remove = arg[0] == "r";

		    var shortcutHelp = new ShortcutHelp();

			if (remove)
			{
			    shortcutHelp.RemoveShortcut(arg[2]);
			}
			else
			{
                shortcutHelp.CreateShortcut(arg[1],arg[2]);
			}
		}
	}
}
