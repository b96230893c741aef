using System.Drawing;
using System.Resources;

namespace ChartSamplesCenter.Properties
{
	/// <summary>
	/// Strongly typed access to Resources.resx: the sales XML and the dashboards' background images.
	/// </summary>
	internal class Resources
	{
		static readonly ResourceManager resourceManager = new ResourceManager("ChartSamplesCenter.Properties.Resources", typeof(Resources).Assembly);

		internal static string Total { get { return resourceManager.GetString("Total"); } }
		internal static Bitmap BackgroundForRegionSales { get { return (Bitmap)resourceManager.GetObject("BackgroundForRegionSales"); } }
		internal static Bitmap BackGround { get { return (Bitmap)resourceManager.GetObject("BackGround"); } }
		internal static Bitmap CurrencyListBackground { get { return (Bitmap)resourceManager.GetObject("CurrencyListBackground"); } }
		internal static Bitmap InnerElementsBackground { get { return (Bitmap)resourceManager.GetObject("InnerElementsBackground"); } }
		internal static Bitmap SliderBackGround { get { return (Bitmap)resourceManager.GetObject("SliderBackGround"); } }
	}
}

namespace GarteTo.Examples.Charts.Properties
{
	/// <summary>
	/// The same resources under the samples' namespace.
	/// </summary>
	internal class Resources : ChartSamplesCenter.Properties.Resources
	{
	}
}
