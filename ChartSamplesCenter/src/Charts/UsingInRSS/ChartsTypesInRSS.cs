using GarteTo.Examples.RSS.Core.TreeStructure;

namespace GarteTo.Examples.Charts.UsingInRSS
{
    /// <summary>
    /// Тот же отчет о продажах, показанный диаграммами разных видов.
    /// </summary>
    [UseTreeImage(TreeImages.SampleSSR)]
    public class ChartsTypesInRSS : ChartInRSS
    {
    }
}
