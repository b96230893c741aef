/*
 * Defines an immutable X/Y point and a pie variant that adds a settable Shift. PiePoint passes its
 * coordinates to the Point constructor, then sets Shift through its property.
 */
namespace GarteTo.Examples.Charts
{
	public class PiePoint : Point
	{
		private double shift;

		public double Shift
		{
			get
			{
				return this.shift;
			}
			set
			{
				this.shift = value;
			}
		}

		public PiePoint(double x, double y, double shift) : base(x, y)
		{
			this.Shift = shift;
		}
	}

	public class Point
	{
		public double X
		{
			get
			{
				return this.x;
			}
		}

		public double Y
		{
			get
			{
				return this.y;
			}
		}

		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		private double x;
		private double y;
	}
}
