/*
 * Tree icon choices; SampleDefault is the fallback for sample types with no icon attribute.
 */
namespace SamplesCenter
{
	internal enum TreeImages
	{
		SampleDefault, FolderOpened, FolderClosed, SampleChart, SampleOLAP, SampleGauges, SampleSSR, SampleDashboard
	}
}
