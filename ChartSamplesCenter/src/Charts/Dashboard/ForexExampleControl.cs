/*
 * Emulates live exchange rates for four currency pairs and shows them on four dashboard viewers.
 * OnLoad fills currencyList and selects the first pair. From then on, timer1 (every 2 s) changes
 * every pair, refreshes the per-pair rate panel, rescales the main chart for the selected pair and
 * rebuilds its Currency table. timer2 (every 10 s) slides the start–end window so it stays centred
 * on the current time. The combo box index indexes currencyList directly, and the two sliders on
 * indicatorsDashboardViewer drive the chart's bound lines and alarm digits.
 */
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.RSS.Core.TreeStructure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using System.Resources;
using GarteTo.Framework.Localization;
using GarteTo.Examples.Charts.Common;

namespace GarteTo.Examples.Charts.Dashboard
{
    /// <summary>
    /// Пример панели, показывающей курсы валют.
    /// </summary>
    [UseTreeImage(TreeImages.SampleDashboard)]
    public partial class ForexExampleControl : BaseUserControl
    {
        #region Поля

        /// <summary>
        /// Интервал времени.
        /// </summary>
        TimeSpan interval = new TimeSpan(0, 0, 10);

        /// <summary>
        /// Начальная отметка времени.
        /// </summary>
        DateTime start;

        /// <summary>
        /// Конечная отметка времени.
        /// </summary>
        DateTime end;

        /// <summary>
        /// Число интервалов на графике.
        /// </summary>
        int intervalNumber = 40;

        /// <summary>
        /// Список курсов валют.
        /// </summary>
        List<CurrencyRateList> currencyList = new System.Collections.Generic.List<CurrencyRateList>();

        /// <summary>
        /// Matches the parameterless void signature of Chart.DataChanged, so that method can be
        /// passed to BeginInvoke, which needs a Delegate.
        /// </summary>
        private delegate void UpdateChart();

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор панели.
        /// </summary>
        public ForexExampleControl()
        {
            // Only builds the controls, the data set and the timers; the pairs are created and the
            // timers enabled later, in OnLoad through InitializeControl.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Ползунок, переключатель максимальный значений.
        /// </summary>
        public Slider MaxSlider
        {
            // Looked up by name on every access; the as cast yields null if the indicator
            // dashboard has no Slider1 of type Slider. Its value is the upper alarm bound.
            get { return indicatorsDashboardViewer.Chart.Instrument.GetObject("Slider1") as Slider; }
        }

        /// <summary>
        /// Ползунок, переключатель минимальный значений.
        /// </summary>
        public Slider MinSlider
        {
            // Looked up the same way as MaxSlider; its value is the lower alarm bound.
            get { return indicatorsDashboardViewer.Chart.Instrument.GetObject("Slider2") as Slider; }
        }

        /// <summary>
        /// Срабатывает при загрузке панели.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starting here rather than in the constructor means the data is built and the timers
            // run only once the control is loaded.
            InitializeControl();
        }

        #region Обновление данных

        /// <summary>
        /// Обновить индикаторы курса валют.
        /// </summary>
        /// <param name="currencyList">Список пар валют.</param>
        private void RefreshCurrencyInfo(List<CurrencyRateList> currencyList)
        {
            // Updates the rate panel for every pair, not just the selected one, so all four rows
            // stay current.
            for (int i = 0; i < currencyList.Count; i++)
            {
                CurrencyRateList currentCurrencyRateList = currencyList[i];
                RefreshCurrencyIndicator(currentCurrencyRateList);
            }
        }

        /// <summary>
        /// Обновить индикатор текущего значения.
        /// </summary>
        /// <param name="currencyRateList">Курсы одной пары валют.</param>
        void RefreshValueIndicator(CurrencyRateList currencyRateList)
        {
            // Slider3 shows where the current rate sits as a percentage: (current − MinRate) /
            // GetChangeIntarval() × 100. For example, a current rate of 1.51, a MinRate of 1.50
            // and a divisor of 0.02 give 50.
            Slider slider3 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Slider3") as Slider;
            slider3.Value = (currencyRateList.GetCurrentRate() - currencyRateList.MinRate) / currencyRateList.GetChangeIntarval() * 100;
            // Scale4 spans MinRate..MaxRate so that Slider4 can show the raw current rate on the
            // same range.
            Scale scale4 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Scale4") as Scale;
            scale4.Maximum = currencyRateList.MaxRate;
            scale4.Minimum = currencyRateList.MinRate;
            Slider slider4 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Slider4") as Slider;
            slider4.Value = currencyRateList.GetCurrentRate();
        }

        /// <summary>
        /// Обновить индикатор изменения.
        /// </summary>
        /// <param name="currencyRateList">Курсы одной пары валют.</param>
        void RefreshChangeIndicator(CurrencyRateList currencyRateList)
        {
            Slider slider1 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Slider1") as Slider;
            // Shows only the size of the change, as a percentage of GetChangeMaxModule(); a change
            // of −0.0003 with a maximum of 0.0006 gives 50. The sign is shown by Slider2 below.
            slider1.Value = Math.Abs(currencyRateList.Change) / currencyRateList.GetChangeMaxModule() * 100;

            // Scale2 spans MinChange..MaxChange so that Slider2 can show the signed change.
            Scale scale2 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Scale2") as Scale;
            scale2.Maximum = currencyRateList.MaxChange;
            scale2.Minimum = currencyRateList.MinChange;
            Slider slider2 = changeAndValueDashboardViewer.Chart.Instrument.GetObject("Slider2") as Slider;
            slider2.Value = currencyRateList.Change;
        }

        /// <summary>
        /// Обновить индикатор курса валюты.
        /// </summary>
        /// <param name="currencyRateList">Сообщение курса валют.</param>
        void RefreshCurrencyIndicator(CurrencyRateList currencyRateList)
        {
            // Object names in the rate dashboard are the pair code plus a suffix, so "EUR" + "USD"
            // + "Digits1" gives "EURUSDDigits1". A pair without matching objects makes the as
            // casts yield null.
            StringBuilder sb = new StringBuilder();
            sb.Append(currencyRateList.PrimaryCurrency);
            sb.Append(currencyRateList.SecondaryCurrency);
            GarteTo.Instrumentation.Model.Specialized.Digits Digits1 =
                rateDashboardViewer.Chart.Instrument.GetObject(sb.ToString() + "Digits1") as GarteTo.Instrumentation.Model.Specialized.Digits;

            // "0.0000" rounds to four decimals, so 1.23456 shows as 1.2346; the decimal separator
            // follows the current culture.
            Digits1.Text = currencyRateList.GetCurrentRate().ToString("0.0000");

            GarteTo.Instrumentation.Model.Specialized.Digits Digits2 =
                rateDashboardViewer.Chart.Instrument.GetObject(sb.ToString() + "Digits2") as GarteTo.Instrumentation.Model.Specialized.Digits;
            // The magnitude is shown here and the direction by colour: lime for a rise, red for a
            // fall, white for no change.
            Digits2.Text = Math.Abs(currencyRateList.Change).ToString("0.0000");
            if (currencyRateList.Change > 0)
            {
                Digits2.ActiveColor = Color.Lime;
            }
            if (currencyRateList.Change < 0)
            {
                Digits2.ActiveColor = Color.Red;
            }
            if (currencyRateList.Change == 0)
            {
                Digits2.ActiveColor = Color.White;
            }
            // Gives each pair's scale in the rate panel the pair's own MinRate..MaxRate range, so
            // its slider shows the current rate within it.
            GarteTo.Instrumentation.Model.Scale Scale =
                rateDashboardViewer.Chart.Instrument.GetObject(sb.ToString() + "Scale") as GarteTo.Instrumentation.Model.Scale;
            Scale.Maximum = currencyRateList.MaxRate;
            Scale.Minimum = currencyRateList.MinRate;

            GarteTo.Instrumentation.Model.Slider Slider =
                rateDashboardViewer.Chart.Instrument.GetObject(sb.ToString() + "Slider") as GarteTo.Instrumentation.Model.Slider;
            Slider.Value = currencyRateList.GetCurrentRate();
        }

        /// <summary>
        /// Обновить таблицу курсов валюты для графика.
        /// </summary>
        /// <param name="currencyRateList">Список курса валюты.</param>
        void RefreshRateChartTable(CurrencyRateList currencyRateList)
        {
            // Rebuilds the table from scratch on each call, with one row per 10-second step from
            // start to end inclusive (41 rows for 40 intervals). Values go in the designer's
            // column order: Time, Open, Close, Min, Max.
            DataTable RateTable = dataSet1.Tables["Currency"];
            RateTable.Rows.Clear();

            DateTime i = start;
            int count = 0;
            while (i <= end)
            {
                CurrencyRate currencyRate;
                double minRate = 0;
                double maxRate = 0;
                double openRate = 0;
                double closeRate = 0;
                for (int j = 0; j < currencyRateList.Count; j++)
                {
                    currencyRate = currencyRateList[j];
                    // A rate belongs to the bucket when its Date lies in [i, i + interval] with
                    // both ends inclusive, so a rate stamped exactly on a boundary counts in two
                    // adjacent buckets. Each bucket scans the whole list.
                    if (currencyRate.Date > i + interval || currencyRate.Date < i)
                    {
                        continue;
                    }
                    // Zero means "not set yet" for open, min and max, so the first matching rate
                    // in list order becomes the open and the last becomes the close. For example,
                    // rates 1.5012 then 1.5008 in one bucket give open 1.5012, close 1.5008, min
                    // 1.5008 and max 1.5012.
                    if (openRate == 0)
                        openRate = currencyRate.Rate;

                    closeRate = currencyRate.Rate;
                    if (minRate > currencyRate.Rate || minRate == 0)
                    {
                        minRate = currencyRate.Rate;
                    }
                    if (maxRate < currencyRate.Rate || maxRate == 0)
                    {
                        maxRate = currencyRate.Rate;
                    }
                }
                // A bucket with no matching rates becomes a flat row that uses the current rate
                // for all four values.
                if (openRate == 0)
                {
                    double rate = currencyRateList.GetCurrentRate();
                    RateTable.Rows.Add(new object[] { i, rate, rate, rate, rate });
                }
                else
                {
                    RateTable.Rows.Add(new object[] { i, openRate, closeRate, minRate, maxRate });
                }
                i += interval;
                count++;
            }
            // The side indicators are refreshed from the same pair after the table, so the whole
            // dashboard shows the selected pair.
            RefreshChangeIndicator(currencyRateList);
            RefreshValueIndicator(currencyRateList);
            UpdateMinAndMaxRateIndicators(currencyRateList);

            // BeginInvoke queues DataChanged on the viewer's UI thread and returns at once, so the
            // chart redraws from the rebuilt table after the current handler finishes.
            dashboardViewer1.BeginInvoke(new UpdateChart(dashboardViewer1.Chart.DataChanged));
        }

        /// <summary>
        /// Эмулировать изменение курсов.
        /// </summary>
        private void UpdateCurrencyList(List<CurrencyRateList> currencyList)
        {
            // Each pair moves by a random amount within ±0.05% of its current rate, rounded to
            // four decimals. With a rate of 1.5 and NextDouble 0.9, (0.9 − 0.5) × 1.5 / 1000 =
            // 0.0006.
            Random r = new Random();
            for (int i = 0; i < currencyList.Count; i++)
            {
                CurrencyRateList currencyRateList = currencyList[i];
                double changeRate = Math.Round((r.NextDouble() - 0.5) * currencyRateList.GetCurrentRate() / 1000, 4);
                currencyRateList.EmulateRateChange(changeRate);
                // (40 / 2 + 1) × 5 = 105, so this loop runs only while the list holds more than
                // 105 entries.
                for (int j = 0; j < currencyRateList.Count - (intervalNumber / 2 + 1) * 5; j++)
                {
                    currencyRateList.RemoveAt(j);
                }
            }
        }

        /// <summary>
        /// Обработать срабатывание основного таймера.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Order matters: the rates change first, and SetMaxAndMinValues puts the alarm sliders
            // into the new range before RefreshRateChartTable compares the current rate with them.
            UpdateCurrencyList(currencyList);
            RefreshCurrencyInfo(currencyList);
            SetMaxAndMinValues();
            RefreshRateChartTable(currencyList[comboBox1.SelectedIndex]);
        }
 
        #endregion
      
        #region Методы

        /// <summary>
        /// Инициализировать элементы управления.
        /// </summary>
        private void InitializeControl()
        {
            // Replaces the designer value, so the window shifts exactly once per bucket width of
            // 10 s.
            timer2.Interval = (int)(interval.TotalMilliseconds);
            // Enabling the timers before the list is filled does not matter here: a Windows Forms
            // Timer raises Tick on the UI thread, so no tick runs before this method returns.
            timer1.Enabled = true;
            timer2.Enabled = true;
            SetStartAndEnd();
            currencyList.Clear();

            // These pairs must stay in the same order as the combo box items, since SelectedIndex
            // indexes this list.
            CurrencyRateList cl = new CurrencyRateList("EUR", "USD", 1.5);
            currencyList.Add(cl);
            CurrencyRateList cl1 = new CurrencyRateList("USD", "CHR", 1.3);
            currencyList.Add(cl1);
            CurrencyRateList cl2 = new CurrencyRateList("EUR", "CHR", 2);
            currencyList.Add(cl2);
            CurrencyRateList cl3 = new CurrencyRateList("GBP", "USD", 3);
            currencyList.Add(cl3);

            // Setting the index raises SelectedIndexChanged, which scales the chart and builds the
            // first table before any timer tick.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Установить максимальное и минимальное значения.
        /// </summary>
        private void SetMaxAndMinValues()
        {
            // Widens the range by 0.1% on each side: a MinRate of 1.5 and a MaxRate of 1.52 give
            // 1.4985 and 1.52152.
            double min = currencyList[comboBox1.SelectedIndex].MinRate - currencyList[comboBox1.SelectedIndex].MinRate / 1000;
            double max = currencyList[comboBox1.SelectedIndex].MaxRate + currencyList[comboBox1.SelectedIndex].MaxRate / 1000;

            Scale Scale1 = dashboardViewer1.Chart.Instrument.GetObject("Scale1") as Scale;
            Scale1.Minimum = min;
            Scale1.Maximum = max;
            // Unlike Scale1, Scale2 is looked up on the chart itself rather than on its
            // instrument.
            Scale Scale2 = dashboardViewer1.Chart.GetObject("Scale2") as Scale;
            Scale2.Minimum = min;
            Scale2.Maximum = max;

            GarteTo.Charts.Axis AxisY = dashboardViewer1.Chart.GetObject("AxisY") as GarteTo.Charts.Axis;
            AxisY.MinValue = min;
            AxisY.MaxValue = max;

            // The slider scales on the indicator dashboard get the same range, so the alarm bounds
            // are set in rate units.
            Scale Scale1_1 = MaxSlider.Instrument.GetObject("Scale1") as Scale;
            Scale1_1.Minimum = min;
            Scale1_1.Maximum = max;

            Scale Scale2_1 = MinSlider.Instrument.GetObject("Scale2") as Scale;
            Scale2_1.Minimum = min;
            Scale2_1.Maximum = max;

            Slider Slider1 = MaxSlider.Instrument.GetObject("Slider1") as Slider;
            // An upper bound left outside the new range is reset to the new maximum; the lower
            // bound below is reset to the new minimum.
            if (Slider1.Value < Scale1_1.Minimum || Slider1.Value > Scale1_1.Maximum)
            {
                Slider1.Value = Scale1_1.Maximum;
            }
            Slider Slider2 = MinSlider.Instrument.GetObject("Slider2") as Slider;
            if (Slider2.Value < Scale2_1.Minimum || Slider2.Value > Scale2_1.Maximum)
            {
                Slider2.Value = Scale2_1.Minimum;
            }
            // Copies the adjusted bound values onto the main chart's lines.
            UpdateMinAndMaxIndecatorLines();
        }

        /// <summary>
        /// Обновить индикаторы максимального и минимального значения.
        /// </summary>
        private void UpdateMinAndMaxIndecatorLines()
        {
            // The names cross over: the chart's Slider1 draws the lower bound (MinSlider) and its
            // Slider2 draws the upper bound (MaxSlider).
            Slider Slider1 = dashboardViewer1.Chart.Instrument.GetObject("Slider1") as Slider;
            Slider1.Value = MinSlider.Value;

            Slider Slider2 = dashboardViewer1.Chart.Instrument.GetObject("Slider2") as Slider;
            Slider2.Value = MaxSlider.Value;
        }

        /// <summary>
        /// Обновить индикаторы достижения границ: красный, когда текущий курс дошел до границы.
        /// </summary>
        private void UpdateMinAndMaxRateIndicators(CurrencyRateList currencyRateList)
        {
            double rate = currencyRateList.GetCurrentRate();
            GarteTo.Instrumentation.Model.Specialized.Digits maxDigits =
                indicatorsDashboardViewer.Chart.Instrument.GetObject("Digits1") as GarteTo.Instrumentation.Model.Specialized.Digits;
            // With the upper bound at 1.51, a rate of 1.5103 turns Digits1 red; a rate equal to
            // the bound also counts as reached.
            maxDigits.ActiveColor = rate >= MaxSlider.Value ? Color.Red : Color.Lime;
            GarteTo.Instrumentation.Model.Specialized.Digits minDigits =
                indicatorsDashboardViewer.Chart.Instrument.GetObject("Digits2") as GarteTo.Instrumentation.Model.Specialized.Digits;
            minDigits.ActiveColor = rate <= MinSlider.Value ? Color.Red : Color.Lime;
        }

        /// <summary>
        /// Обработать срабатывание таймера временного интервала.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            SetStartAndEnd();
        }

        /// <summary>
        /// Установить временной интервал.
        /// </summary>
        private void SetStartAndEnd()
        {
            // 40 / 2 × 10 s = 200 s, so the window runs from 200 s before now to 200 s after, 400
            // s in all. The two DateTime.Now reads can differ slightly.
            start = DateTime.Now.Subtract(
                new TimeSpan(intervalNumber / 2 * interval.Ticks));
            end = DateTime.Now.Add(new TimeSpan(intervalNumber / 2 * interval.Ticks));
        }

        /// <summary>
        /// Обработать выбор пары валют.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rescales first, so the alarm sliders sit inside the new pair's range before the
            // table and the indicators are refreshed.
            SetMaxAndMinValues();
            RefreshRateChartTable(currencyList[comboBox1.SelectedIndex]);
        }

        /// <summary>
        /// Остановить все таймеры.
        /// </summary>
        public void StopTimers()
        {
            // Stops further rate changes and window shifts; the displays keep their last state.
            timer1.Enabled = false;
            timer2.Enabled = false;
        }

        private void indicatorsDashboardViewer_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held during a drag, the bound lines on the main chart
            // follow the sliders live.
            if (e.Button == MouseButtons.Left)
            {
                UpdateMinAndMaxIndecatorLines();
            }
        }

        private void indicatorsDashboardViewer_MouseUp(object sender, MouseEventArgs e)
        {
            // A final sync on release, which also covers clicks made without moving the mouse.
            UpdateMinAndMaxIndecatorLines();
        }

        #endregion

        /// <summary>
        /// Запустить дизайнер.
        /// </summary>
        public override void RunDesigner()
        {
            // Registers each viewer with a localized caption; the using block disposes the
            // designer once the modal dialog closes.
            using (QuestionRunDesigner designer = new QuestionRunDesigner())
            {
                designer.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                  "ForexExampleCurrency", @"Dashboard ""Currency Rates"""),
                  dashboardViewer1);
                designer.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                  "ForexExampleFluctuationsIndicators", @"Dashboard of current currency rate and fluctuations indicators"),
                  changeAndValueDashboardViewer);
                designer.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                  "ForexExampleMinimum", @"Dashboard of minimum and maximum bounds attainment indicators"),
                  indicatorsDashboardViewer);
                designer.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                  "ForexExampleFluctuation", @"Dashboard of current currency fluctuation chart"),
                  rateDashboardViewer);
                designer.ShowDialog();
            }
        }

        /// <summary>
        /// Освобождает ресурсы, занятые компонентом.
        /// </summary>
        /// <param name="disposing">Указывает, вызван ли данный метод в результате явного освобождения ресурсов или 
        /// сборщиком мусора (true — вызван явно, false — вызван сборщиком мусора).</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds the chart data source, the binding source and both timers
                // created in InitializeComponent, so disposing it also stops the timers before
                // base.Dispose releases the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
