/*
 * Keeps a time-stamped history of one currency pair's rate. The constructor seeds the history with
 * the starting rate. Each EmulateRateChange call adds a delta to the latest rate, appends the
 * result, and widens the running bounds of both the rate and the delta.
 */
using System;
using System.Collections.Generic;

namespace GarteTo.Examples.Charts.Dashboard
{
    /// <summary>
    /// Курс валюты в момент времени.
    /// </summary>
    public class CurrencyRate
    {
        public CurrencyRate(DateTime date, double rate)
        {
            Date = date;
            Rate = rate;
        }

        public DateTime Date { get; private set; }
        public double Rate { get; private set; }
    }

    /// <summary>
    /// Курсы одной пары валют, от первого к текущему, с границами курса и его изменений.
    /// </summary>
    public class CurrencyRateList : List<CurrencyRate>
    {
        public CurrencyRateList(string primaryCurrency, string secondaryCurrency, double rate)
        {
            PrimaryCurrency = primaryCurrency;
            SecondaryCurrency = secondaryCurrency;
            // Both bounds start at the seed rate. The change fields start at 0, so MinChange stays
            // ≤ 0 and MaxChange stays ≥ 0.
            MinRate = MaxRate = rate;
            Add(new CurrencyRate(DateTime.Now, rate));
        }

        public string PrimaryCurrency { get; private set; }
        public string SecondaryCurrency { get; private set; }
        public double MinRate { get; private set; }
        public double MaxRate { get; private set; }
        public double Change { get; private set; }
        public double MinChange { get; private set; }
        public double MaxChange { get; private set; }

        public double GetCurrentRate()
        {
            // The latest rate is the last element. The constructor's Add keeps the list non-empty,
            // so Count - 1 is at least 0 unless items are removed through List methods.
            return this[Count - 1].Rate;
        }

        /// <summary>
        /// Equal bounds give 0.0001, so the percentage built on it stays finite.
        /// </summary>
        public double GetChangeIntarval()
        {
            return Math.Max(MaxRate - MinRate, 0.0001);
        }

        /// <summary>
        /// Example: starting at 1.30, changes of +0.02 and -0.05 give MinChange -0.05 and MaxChange
        /// 0.02, so the result is 0.05. Before any change it is 0.0001.
        /// </summary>
        public double GetChangeMaxModule()
        {
            return Math.Max(Math.Max(Math.Abs(MinChange), Math.Abs(MaxChange)), 0.0001);
        }

        public void EmulateRateChange(double change)
        {
            // Each delta builds on the previous rate. In the example, 1.30 becomes 1.32, then
            // 1.27, so MinRate is 1.27, MaxRate is 1.32 and the interval is 0.05.
            double rate = GetCurrentRate() + change;
            Add(new CurrencyRate(DateTime.Now, rate));
            // Change keeps only the most recent delta.
            Change = change;
            MinRate = Math.Min(MinRate, rate);
            MaxRate = Math.Max(MaxRate, rate);
            MinChange = Math.Min(MinChange, change);
            MaxChange = Math.Max(MaxChange, change);
        }
    }
}
