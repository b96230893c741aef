/*
 * Checks deep cloning of an object graph through the XML serialization manager, and string lookup
 * with fallbacks in a language built from a localization file. The nested types give the clone a
 * subclass inside a list, a get-only list and a get-only nested object to rebuild.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Serialization;
using Xunit;

namespace GarteTo.Tests
{
	public class FrameworkTests
	{
		public class Part { public string Name { get; set; } public double Value { get; set; } public Fill Fill { get; set; } }
		public class Gauge : Part { public PointF Center { get; set; } }
		/// <summary>
		/// Elements and Main have no setters, so a clone can fill them only by adding to the list
		/// and setting members on the objects the constructor already made.
		/// </summary>
		public class Model { public string Name { get; set; } public List<Part> Elements { get; } = new List<Part>(); public Part Main { get; } = new Part(); }

		[Fact]
		public void CloneKeepsListsItemTypesAndNestedValues()
		{
			Model model = new Model { Name = "M" };
			model.Elements.Add(new Gauge { Name = "G1", Value = 2.5, Center = new PointF(1.5f, 2), Fill = new LinearGradientFill { StartColor = Color.Red, EndColor = Color.Blue, Angle = 90 } });
			model.Main.Name = "Main";

			Model copy = (Model)XSerializationManager.Clone(model);

			Gauge gauge = Assert.IsType<Gauge>(Assert.Single(copy.Elements));
			Assert.Equal(new PointF(1.5f, 2), gauge.Center);
			Assert.Equal(Color.Blue, ((LinearGradientFill)gauge.Fill).EndColor);
			Assert.Equal("Main", copy.Main.Name);
			// Equal XML for the original and the copy shows that no serialized value was dropped
			// or changed.
			Assert.Equal(XSerializationManager.ToXml(model), XSerializationManager.ToXml(copy));
		}

		[Fact]
		public void LanguageFileTextOrDefault()
		{
			LocalizationFile file = new LocalizationFile();
			file.Read(new MemoryStream(Encoding.UTF8.GetBytes("<Localization Description=\"Deutsch\"><Group Name=\"G\"><String Key=\"K\">Probe</String></Group></Localization>")));
			Language german = new Language();
			german.AddLocalizationFile(file);

			Assert.Equal("Probe", german.GetString("G", "K", "Sample"));
			Assert.Equal("Other", german.GetString("G", "Missing", "Other"));
			// The default language ignores the file that was loaded into the other instance and
			// returns the given default text.
			Assert.Equal("Sample", Language.DefaultLanguage.GetString("G", "K", "Sample"));
		}
	}
}
