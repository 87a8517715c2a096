/*
 * Declares a second hidden COM interface with the same members, DispIds, marshaling and
 * declaration order as clsWxData___v0, differing only in its GUID. COM identifies an interface by
 * that GUID, so asking an object for this interface is a separate request from asking for v0. As
 * in v0, every member is an InternalCall stub whose call the runtime forwards to the COM object.
 * The declaration order therefore fixes the vtable layout the object must match. Ten floats are
 * properties, while sngBaro, datTime and intFormat are paired set_ and get_ methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32
{
	/// <summary>
	/// FHidden marks the interface as hidden in type library browsers. It does not change how calls
	/// through it are dispatched.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("F8985CB1-1E6A-44B0-9764-595BDA61885C")]
	[ComImport]
	public interface clsWxData___v1
	{
		/// <summary>
		/// The setter occupies the first slot and takes its value by reference, marshaled both in
		/// and out.
		/// </summary>
		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_sngBaro([In] [Out] ref float p0);

		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		float get_sngBaro();

		/// <summary>
		/// Unlike sngBaro, the members from here to sngWs are declared as properties. Each
		/// property's get and set accessors take one slot apiece, in declaration order with get
		/// first.
		/// </summary>
		[DispId(1745027081)]
		float sngWd
		{
			// Each accessor carries the same DispId as its property, so a dispatch caller chooses
			// get or put by invoke kind, not by id.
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
		/// datTime and intFormat follow all the properties, so their four methods occupy the last
		/// slots of the vtable.
		/// </summary>
		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_datTime([In] [Out] ref DateTime p0);

		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		DateTime get_datTime();

		/// <summary>
		/// The short is passed by reference, so a caller holding an int must bring it into the
		/// 16-bit range and store it in a short variable first.
		/// </summary>
		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_intFormat([In] [Out] ref short p0);

		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short get_intFormat();
	}
}
