/*
 * Holds sale records and answers queries on them by region, year and company. Regions come from
 * the constructor, while companies and years are collected from the records themselves.
 * GetTotalRegionSales returns one region's figure, and GetTotalSales sums all records for a year
 * and company. The by-year max and min loop over those per-region or per-company figures. Every
 * query scans the whole list and returns 0 when nothing applies.
 */
using System;
using System.Collections.Generic;

namespace GarteTo.Examples.Charts.Dashboard
{
	internal class TotalSaleCollection : List<TotalSale>
	{
		/// <summary>
		/// Copy of the constructor's regions, kept in the given order; the first region seeds the
		/// by-year max and min.
		/// </summary>
		private List<string> regions;

		public TotalSaleCollection(params string[] regions)
		{
			this.regions = new List<string>();
			foreach (string region in regions)
				this.regions.Add(region);
		}

		/// <summary>
		/// Returns the Sum of the first record matching all three keys, so later duplicates are
		/// ignored; no match gives 0.
		/// </summary>
		public double GetTotalRegionSales(string region, string year, 
			string company)
		{
			foreach (TotalSale sale in this)
			{
				if (sale.RegionName == region &&
					sale.Year == year && 
					sale.Company == company)
				{
					return sale.Sum;
				}
			}
			return 0;
		}

		public double GetTotalSales(string year, string company)
		{
			double result = 0;
			foreach(TotalSale sale in this)
			{
				if (sale.Year == year && 
					sale.Company == company)
				{
					result += sale.Sum;
				}
			}
			return result;
		}

		/// <summary>
		/// Starts at 0, so only sums above 0 replace it; for sums 5, 9 and 3 the result is 9, and
		/// with no match it is 0.
		/// </summary>
		public double GetMaxSalesByRegion(string year, string region)
		{
			double result = 0;
			for (int i = 0; i < this.Count; ++i)
			{
				TotalSale sale = this[i];
				if (sale.RegionName == region &&
					sale.Year == year && 
					sale.Sum > result)
				{
					result = sale.Sum;
				}
			}
			return result;
		}

		public double GetMaxSalesByYear(string year, string company)
		{
			if (regions.Count == 0)
				return 0;

			// A region with no record counts as 0; with regions A = 10 and B missing, the max is
			// 10 and the min is 0.
			double result = GetTotalRegionSales(regions[0], year, company);
			for (int i = 1; i < regions.Count; ++i)
			{
				double sum = GetTotalRegionSales(regions[i], year, company);
				if (sum > result)
				{
					result = sum;
				}
			}
			return result;
		}

		public double GetMinSalesByRegion(string year, string region)
		{
			// MaxValue marks that no record matched, and the check below turns that case into 0.
			double result = Double.MaxValue;
			for (int i = 0; i < this.Count; ++i)
			{
				TotalSale sale = this[i];
				if (sale.RegionName == region &&
					sale.Year == year && 
					sale.Sum < result)
				{
					result = sale.Sum;
				}
			}
			if (result == double.MaxValue)
				return 0;

			return result;
		}

		public double GetMinSalesByYear(string year, string company)
		{
			if (regions.Count == 0)
				return 0;

			double result = GetTotalRegionSales(regions[0], year, company);
			for (int i = 1; i < regions.Count; ++i)
			{
				double sum = GetTotalRegionSales(regions[i], year, company);
				if (sum < result)
				{
					result = sum;
				}
			}
			return result;
		}

		public double GetMaxTotalSalesByYear(string year)
		{
			// Companies are gathered across all years, so a company with no records in this year
			// totals 0.
			List<string> companies = GetStatisticCompanies();
			if (companies.Count == 0)
				return 0;

			double result = GetTotalSales(year, companies[0]);
			for (int i = 1; i < companies.Count; ++i)
			{
				double sum = GetTotalSales(year, companies[i]);
				if (sum > result)
				{
					result = sum;
				}
			}
			return result;
		}

		public double GetMinTotalSalesByYear(string year)
		{
			List<string> companies = GetStatisticCompanies();
			if (companies.Count == 0)
				return 0;

			double result = GetTotalSales(year, companies[0]);
			for (int i = 1; i < companies.Count; ++i)
			{
				double sum = GetTotalSales(year, companies[i]);
				if (sum < result)
				{
					result = sum;
				}
			}
			return result;
		}

		/// <summary>
		/// Distinct values in first-seen order; each Contains is a linear search.
		/// </summary>
		public List<string> GetStatisticYears()
		{
			List<string> result = new List<string>();
			foreach(TotalSale sale in this)
			{
				if (!result.Contains(sale.Year))
					result.Add(sale.Year);
			}
			return result;
		}

		public List<string> GetStatisticCompanies()
		{
			List<string> result = new List<string>();
			foreach(TotalSale sale in this)
			{
				if (!result.Contains(sale.Company))
					result.Add(sale.Company);
			}
			return result;
		}
	}
}
