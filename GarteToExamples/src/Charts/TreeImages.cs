/*
 * Tree node image kinds, numbered 0 to 7 in declaration order; SampleDefault is the fallback.
 */
namespace GarteTo.Examples.Charts
{
	enum TreeImages
	{
		SampleDefault = 0,
		FolderOpened,
		FolderClosed,
		
		SampleChart,
        SampleOLAP,
		SampleGauges,
		SampleSSR,
        SampleDashboard,
	}
}
