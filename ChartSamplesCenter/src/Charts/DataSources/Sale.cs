using System;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// A sale of the custom business objects: how many were sold and when.
	/// </summary>
	public class Sale
	{
		public Sale(double count, DateTime date)
		{
			Count = count;
			Date = date;
		}

		public double Count { get; private set; }
		public DateTime Date { get; private set; }
	}
}
