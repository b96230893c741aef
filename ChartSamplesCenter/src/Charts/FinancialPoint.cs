/*
 * Holds one read-only price bar: an argument of any type plus low, high, open and close values,
 * all fixed when the object is constructed.
 */
namespace GarteTo.Examples.Charts
{
	public class FinancialPoint
	{
		private object argument = 0;
		private double hi;
		private double lo;
		private double open;
		private double close;

		public object Argument
		{
			get
			{
				return this.argument;
			}
		}

		public double Hi
		{
			get
			{
				return this.hi;
			}
		}

		public double Lo
		{
			get
			{
				return this.lo;
			}
		}

		public double Open
		{
			get
			{
				return this.open;
			}
		}

		public double Close
		{
			get
			{
				return this.close;
			}
		}

		/// <summary>
		/// Takes lo before hi, unlike the field order, so callers must pass the low price second
		/// and the high price third.
		/// </summary>
		public FinancialPoint(object argument, double lo, double hi, double open, double close)
		{
			this.argument = argument;
			this.lo = lo;
			this.hi = hi;
			this.open = open;
			this.close = close;
		}

	}
}
