/*
 * Names eight fill styles numbered 0 to 7. An unset value equals uivFSSolid.
 */
using System;
using System.Runtime.InteropServices;

namespace UIView32
{
	[Guid("33CFA048-2826-11D4-82E8-00C0DF464FC9")]
	public enum uivFillStyle
	{
		uivFSSolid,
		uivFSTransparent,
		uivHorizontalLine,
		uivVerticalLine,
		uivUpwardDiagonal,
		uivDownwardDiagonal,
		uivCross,
		uivDiagonalCross
	}
}
