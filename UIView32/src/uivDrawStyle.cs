/*
 * Names seven line styles numbered 0 to 6, with uivSolid as the default.
 */
using System;
using System.Runtime.InteropServices;

namespace UIView32
{
	[Guid("33CFA047-2826-11D4-82E8-00C0DF464FC9")]
	public enum uivDrawStyle
	{
		uivSolid,
		uivDash,
		uivDot,
		uivDashDot,
		uivDashDotDot,
		uivInvisible,
		uivInsideSolid
	}
}
