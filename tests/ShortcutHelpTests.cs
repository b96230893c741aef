/*
 * Tests the help-shortcut helper against a fake shell folder root named by SHELL32_ROOT and the
 * machine MSDN registry key. Each test gets its own root with an all-users program folder; the
 * per-user folder exists only in tests that create it, and the registry key is deleted before and
 * after each test. A shortcut is read as plain text key=value lines.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace GarteTo.Tests
{
	public class ShortcutHelpTests : IDisposable
	{
		private const string Product = "Prod X";
		private const string MsdnKey = @"SOFTWARE\Microsoft\MSDN";
		private readonly string root = Path.Combine(Path.GetTempPath(), "sh-" + Guid.NewGuid().ToString("N"));
		private readonly string user, allUsers;

		public ShortcutHelpTests()
		{
			Environment.SetEnvironmentVariable("SHELL32_ROOT", root);
			user = Path.Combine(root, "User", "Programs", "Alvolia Software", Product);
			allUsers = Path.Combine(root, "AllUsers", "Programs", "Alvolia Software", Product);
			Directory.CreateDirectory(allUsers);
			// false means no error when the key is absent.
			Registry.LocalMachine.DeleteSubKeyTree(MsdnKey, false);
		}

		public void Dispose()
		{
			Registry.LocalMachine.DeleteSubKeyTree(MsdnKey, false);
			Directory.Delete(root, true);
		}

		// An unexpected failure ends in the program's modal error box: give up on it instead of waiting forever.
		private static void Create()
		{
			// A background STA thread, so an error box left open does not keep the process alive.
			Thread thread = new Thread(() => new ShortcutHelp.ShortcutHelp().CreateShortcut("/opt/prod", Product)) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(10000), "error box shown");
		}

		private static string Shortcut(string folder) => File.ReadAllText(Path.Combine(folder, "Documentation.lnk"));

		[Fact]
		public void CreateWritesOnlineShortcutInAllUsersFolderWhenNoUserFolder()
		{
			// An older shortcut under a different name must be removed when the new one is
			// written.
			File.WriteAllText(Path.Combine(allUsers, "Install Documentation.lnk"), "old");

			Create();

			// With no help viewer registered, the shortcut targets the online page.
			Assert.Contains("TargetPath=http://www.garteto.com/Product.aspx?lang=en&pid=22&tid=documentation\n", Shortcut(allUsers));
			Assert.False(File.Exists(Path.Combine(allUsers, "Install Documentation.lnk")));
		}

		[Fact]
		public void CreatePrefersCurrentUserFolder()
		{
			Directory.CreateDirectory(user);

			Create();

			Assert.Matches("\nDescription=Run .* help \\(online\\)\n", Shortcut(user));
			// With a per-user folder present, only it gets the shortcut.
			Assert.False(File.Exists(Path.Combine(allUsers, "Documentation.lnk")));
		}

		[Fact]
		public void CreateTargetsRegisteredDocumentExplorer()
		{
			// InstallDir ends in a slash because the exe name is appended to it; the working
			// directory is expected without one.
			string installDir = Path.Combine(root, "dexplore") + "/";
			Directory.CreateDirectory(installDir);
			File.WriteAllText(installDir + "dexplore.exe", "");
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(MsdnKey + @"\9.0"))
				key.SetValue("InstallDir", installDir);

			Create();

			string shortcut = Shortcut(allUsers);
			Assert.Contains("TargetPath=" + installDir + "dexplore.exe\n", shortcut);
			Assert.Contains("Arguments= /helpcol ms-help://Garteto.dotNETModelKitSuiteUserGuide.Help\n", shortcut);
			Assert.Contains("WorkingDirectory=" + Path.Combine(root, "dexplore") + "\n", shortcut);
		}

		[Fact]
		public void RemoveDeletesShortcutAndKeepsFolder()
		{
			Directory.CreateDirectory(user);
			File.WriteAllText(Path.Combine(user, "Documentation.lnk"), "");

			new ShortcutHelp.ShortcutHelp().RemoveShortcut(Product);

			// The shortcut is gone, but the product folder itself remains.
			Assert.Empty(Directory.GetFileSystemEntries(user));
			Assert.True(Directory.Exists(user));
		}
	}
}
