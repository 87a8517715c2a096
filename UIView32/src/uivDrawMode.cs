/*
 * Lists sixteen draw modes valued 1 through 16. No member is 0, so a default value names none of
 * them.
 */
using System;
using System.Runtime.InteropServices;

namespace UIView32
{
	[Guid("33CFA046-2826-11D4-82E8-00C0DF464FC9")]
	public enum uivDrawMode
	{
		uivBlackness = 1,
		uivNotMergePen = 2,
		uivMaskNotPen = 3,
		uivNotCopyPen = 4,
		uivMaskPenNot = 5,
		uivInvert = 6,
		uivXorPen = 7,
		uivNotMaskPen = 8,
		uivMaskPen = 9,
		uivNotXorPen = 10,
		uivNop = 11,
		uivMergeNotPen = 12,
		uivCopyPen = 13,
		uivMergePenNot = 14,
		uivMergePen = 15,
		uivWhiteness = 16
	}
}
