/*
 * Runs the item-template installer's install and remove commands and checks through the event log
 * that each run reaches its end with one entry per editor failure. Each test gets its own temp
 * folder with an Install subfolder and its own event log store, and both are removed on dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using InstallerItemTemplate;
using Xunit;

namespace GarteTo.Tests
{
	public class InstallerItemTemplateTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "iit-" + Guid.NewGuid().ToString("N"));

		public InstallerItemTemplateTests()
		{
			Directory.CreateDirectory(Path.Combine(dir, "Install"));
			// Points the runtime's event log at a file store inside the test folder, so
			// LoggedSources sees only this test's entries.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(dir, "log"));
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
			Directory.Delete(dir, true);
		}

		private string[] LoggedSources() => new EventLog("Application").Entries.Cast<EventLogEntry>().Select(e => e.Source).ToArray();

		[Fact]
		public void InstallRunsToItsEndLoggingEachEditorFailure()
		{
			new InstallItemTemplate().Run(new[] { "i", dir });

			Assert.Equal(new[] { "ItemTemplate2010", "ItemTemplate2008" }, LoggedSources());
		}

		[Fact]
		public void RemoveRunsToItsEndLoggingEachEditorFailure()
		{
			new InstallItemTemplate().Run(new[] { "r" });

			Assert.Equal(new[] { "ItemTemplate2010", "ItemTemplate2008" }, LoggedSources());
		}
	}
}
