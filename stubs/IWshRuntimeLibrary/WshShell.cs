// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary): Save() writes the shortcut as a plain text file of "Name=value" lines, not a binary .lnk.
using System.IO;

namespace IWshRuntimeLibrary
{
	public interface IWshShortcut
	{
		string TargetPath { get; set; }
		string Arguments { get; set; }
		string Description { get; set; }
		string WorkingDirectory { get; set; }
		string IconLocation { get; set; }
		void Save();
	}

	public class WshShellClass
	{
		public object CreateShortcut(string PathLink) => new WshShortcut(PathLink);
	}

	internal class WshShortcut : IWshShortcut
	{
		private readonly string path;
		public WshShortcut(string path) { this.path = path; }
		public string TargetPath { get; set; }
		public string Arguments { get; set; }
		public string Description { get; set; }
		public string WorkingDirectory { get; set; }
		public string IconLocation { get; set; }

		public void Save() => File.WriteAllText(path, $"[Shortcut]\nTargetPath={TargetPath}\nArguments={Arguments}\nDescription={Description}\nWorkingDirectory={WorkingDirectory}\nIconLocation={IconLocation}\n");
	}
}
