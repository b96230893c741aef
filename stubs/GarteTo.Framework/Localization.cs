// Stand-in for GarteTo.Framework.Localization: languages read from language files, and a provider applying binds to properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using GarteTo.Framework.Utilities;

namespace GarteTo.Framework.Localization
{
	public interface ILanguage
	{
		string GetString(string group, string key, string defaultValue);
	}

	/// <summary>A language: the texts of its files; the default language has none and gives each default text.
	/// The current language is remembered (registry Settings\Language = its file path) and restored at the next start.</summary>
	public class Language : ILanguage
	{
		const string SettingPath = @"Settings\Language";
		static ILanguage current;
		readonly List<LocalizationFile> files = new List<LocalizationFile>();

		public static ILanguage DefaultLanguage { get; } = new Language();

		public static ILanguage CurrentLanguage
		{
			get { return current ?? (current = Restore()); }
			set
			{
				current = value ?? DefaultLanguage;
				Language language = current as Language;
				string path = language != null && language.files.Count > 0 ? language.files[0].FileName : null;
				RegistryAccessor.SetValue(SettingPath, path ?? "");
			}
		}

		public void AddLocalizationFile(LocalizationFile file)
		{
			files.Add(file);
		}

		public string GetString(string group, string key, string defaultValue)
		{
			foreach (LocalizationFile file in files)
			{
				string text = file.GetString(group, key);
				if (text != null) return text;
			}
			return defaultValue;
		}

		/// <summary>Languages read from the same files are the same language.</summary>
		public override bool Equals(object obj) => obj is Language other && other.files.Select(f => f.FileName).SequenceEqual(files.Select(f => f.FileName));

		public override int GetHashCode() => files.Count;

		static ILanguage Restore()
		{
			string path = RegistryAccessor.GetValue(SettingPath) as string;
			if (string.IsNullOrEmpty(path) || !File.Exists(path)) return DefaultLanguage;
			try
			{
				LocalizationFile file = new LocalizationFile();
				using (FileStream stream = File.OpenRead(path)) file.Read(stream);
				Language language = new Language();
				language.AddLocalizationFile(file);
				return language;
			}
			catch (Exception)
			{
				return DefaultLanguage;
			}
		}
	}

	/// <summary>A language file: &lt;Localization Description="..."&gt;&lt;Group Name="g"&gt;&lt;String Key="k"&gt;text&lt;/String&gt;...</summary>
	public class LocalizationFile
	{
		readonly Dictionary<string, string> texts = new Dictionary<string, string>();

		public string Description { get; private set; }
		public string FileName { get; private set; }

		public void Read(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			FileName = (stream as FileStream)?.Name;
			Description = doc.DocumentElement.GetAttribute("Description");
			foreach (XmlElement group in doc.DocumentElement.SelectNodes("Group"))
				foreach (XmlElement text in group.SelectNodes("String"))
					texts[group.GetAttribute("Name") + "\n" + text.GetAttribute("Key")] = text.InnerText;
		}

		internal string GetString(string group, string key)
		{
			string text;
			return texts.TryGetValue(group + "\n" + key, out text) ? text : null;
		}
	}

	/// <summary>Sets the named property to the current language's text for group/key (the default text when it has none).</summary>
	public class LocalizationBind
	{
		public LocalizationBind(string group, string key, string propertyName, string defaultValue)
		{
			Group = group;
			Key = key;
			PropertyName = propertyName;
			DefaultValue = defaultValue;
		}

		public string Group { get; }
		public string Key { get; }
		public string PropertyName { get; }
		public string DefaultValue { get; }
	}

	public class LocalizationBindCollection : Collection<LocalizationBind>
	{
		public LocalizationBindCollection(LocalizationProvider provider, params LocalizationBind[] binds) : this(provider, (System.Collections.IList)binds) { }

		public LocalizationBindCollection(LocalizationProvider provider, System.Collections.IList binds)
		{
			foreach (LocalizationBind bind in binds) Add(bind);
		}
	}

	/// <summary>Holds the binds of each component; Localize applies them by reflection.</summary>
	public class LocalizationProvider : Component
	{
		readonly Dictionary<object, LocalizationBindCollection> binds = new Dictionary<object, LocalizationBindCollection>();

		public LocalizationProvider() { }
		public LocalizationProvider(IContainer container) { container.Add(this); }

		public void SetLocalization(object component, LocalizationBindCollection collection)
		{
			binds[component] = collection;
		}

		public void Localize()
		{
			foreach (KeyValuePair<object, LocalizationBindCollection> pair in binds)
				foreach (LocalizationBind bind in pair.Value)
					pair.Key.GetType().GetProperties().First(p => p.Name == bind.PropertyName).SetValue(pair.Key, Language.CurrentLanguage.GetString(bind.Group, bind.Key, bind.DefaultValue), null);
		}
	}

	/// <summary>A property description read from the current language.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizableDescriptionAttribute : DescriptionAttribute
	{
		readonly string group, key;
		public LocalizableDescriptionAttribute(string group, string key, string description) : base(description) { this.group = group; this.key = key; }
		public override string Description => Language.CurrentLanguage.GetString(group, key, DescriptionValue);
	}
}
