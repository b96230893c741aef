/*
 * Distinguishes folder nodes from sample nodes; the byte-backed values start at 1, so 0 names no
 * member.
 */
namespace GarteTo.Examples.Charts
{
	enum NodeType : byte
	{
		Folder = 1,
		Sample
	}
}
