/*
 * Maps a hidden dual COM interface that holds ten properties: two floats, six BStr strings, one
 * bool and one int. Each is reached through a get_ and set_ method with a shared DispId. The
 * DispIds run from 0x68030000 for lngExpireTime up to 0x68030009 for sngLong, while the
 * declarations run in the reverse order.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID requested through QueryInterface when a COM object is cast to
    /// this type, so changing it makes that cast fail.
    /// </summary>
    [Guid("774a23c4-3649-4575-a4bf-88076c832b17"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _clsMyInfo
    {
        /// <summary>
        /// float is a 4-byte single on both sides, so values set here keep only single precision,
        /// about seven significant digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009), SpecialName]
        float get_sngLong();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030009)]
        void set_sngLong([In, Out] ref float p0);
        [SpecialName, DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        float get_sngLat();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008), SpecialName]
        void set_sngLat([In, Out] ref float p0);
        /// <summary>
        /// After set_strStatus returns, the ref argument holds whatever string the COM side
        /// marshalled back, which need not be the one passed in.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007), SpecialName]
        void set_strStatus([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strWxComment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        void set_strWxComment([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName]
        string get_strSymbolDescription();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        void set_strSymbolDescription([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        string get_strBeaconComment();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        void set_strBeaconComment([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strWxCallsign();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        void set_strWxCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strCallsign();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        void set_strCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// As with the other bool members, true and false cross as the VARIANT_BOOL values -1 and
        /// 0.
        /// </summary>
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_blnShowDistanceInMiles();
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_blnShowDistanceInMiles([In, Out] ref bool p0);
        /// <summary>
        /// int maps to a 32-bit signed COM long, so values range from -2147483648 to 2147483647.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_lngExpireTime();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        void set_lngExpireTime([In, Out] ref int p0);
    }
}
