namespace GarteTo.Examples.Charts.Controls
{
    /// <summary>
    /// The samples' report viewer: the reporting viewer holding the samples' registration key.
    /// </summary>
    public class ReportViewer : GarteTo.Reporting.View.ReportViewer
    {
        public string StringRegKey { get; set; }
    }
}
