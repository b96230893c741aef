/*
 * Tells nodes that show a sample control apart from grouping folders.
 */
namespace SamplesCenter
{
	internal enum NodeType
	{
		Sample, Folder
	}
}
