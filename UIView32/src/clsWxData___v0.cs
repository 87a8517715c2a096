/*
 * Declares a hidden COM interface through which managed code reads and writes eleven
 * single-precision values, a timestamp and a 16-bit format value on an object implemented outside
 * .NET. Every member is an InternalCall stub with no managed body, so the runtime forwards each
 * call to the COM object's vtable slot for that member. Ten of the floats are exposed as
 * properties. sngBaro, datTime and intFormat are instead separate set_ and get_ methods whose
 * setters take the value by reference. Each getter and its setter share one DispId, so late-bound
 * callers reach the pair through one dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32
{
	/// <summary>
	/// Hidden interface (FHidden). With ComImport, the order of members
	/// here is the vtable slot order, so members must not be reordered, inserted or removed.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("D29A7105-2B26-4A71-B25F-BFD86CF58069")]
	[ComImport]
	public interface clsWxData___v0
	{
		/// <summary>
		/// The setter is declared before the getter, so it takes the earlier slot. Its ref
		/// parameter is marshaled in both directions, so the caller must pass a variable and may
		/// see it changed on return.
		/// </summary>
		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_sngBaro([In] [Out] ref float p0);

		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		float get_sngBaro();

		/// <summary>
		/// The DispIds count down from 1745027082 on sngBaro to 1745027072 on sngWs, then resume at
		/// 1745027083 for datTime. A late-bound caller that binds by id stops reaching a member if
		/// its id is changed here.
		/// </summary>
		[DispId(1745027081)]
		float sngWd
		{
			// R4 marshaling passes the value as a 4-byte IEEE float, matching the managed float
			// type, for both get and set.
			[DispId(1745027081)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027081)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027080)]
		float sngWc
		{
			[DispId(1745027080)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027080)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027079)]
		float sngWg
		{
			[DispId(1745027079)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027079)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027078)]
		float sngDewp
		{
			[DispId(1745027078)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027078)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027077)]
		float sngTemp
		{
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027076)]
		float sngHum
		{
			[DispId(1745027076)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027076)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027075)]
		float sngRainToday
		{
			[DispId(1745027075)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027075)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027074)]
		float sngRainLastHour
		{
			[DispId(1745027074)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027074)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027073)]
		float sngRain24Hours
		{
			[DispId(1745027073)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027073)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		[DispId(1745027072)]
		float sngWs
		{
			[DispId(1745027072)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.R4)]
			get;
			[DispId(1745027072)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.R4)]
			set;
		}

		/// <summary>
		/// When passed through a COM interface, DateTime is marshaled by default as an OLE
		/// Automation DATE value, and it travels by reference here like the other setters.
		/// </summary>
		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_datTime([In] [Out] ref DateTime p0);

		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		DateTime get_datTime();

		/// <summary>
		/// short is a signed 16-bit value, so only -32768 to 32767 can pass through this setter and
		/// its getter.
		/// </summary>
		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_intFormat([In] [Out] ref short p0);

		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short get_intFormat();
	}
}
