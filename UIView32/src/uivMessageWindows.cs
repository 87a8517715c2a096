/*
 * Names four message-window choices numbered 0 to 3, with uivAll as the default.
 */
using System;
using System.Runtime.InteropServices;

namespace UIView32
{
	[Guid("33CFA0BE-2826-11D4-82E8-00C0DF464FC9")]
	public enum uivMessageWindows
	{
		uivAll,
		uivMine,
		uivBLN,
		uivNWS
	}
}
