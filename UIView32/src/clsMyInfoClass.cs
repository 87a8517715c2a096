#pragma warning disable 1591

namespace UIView32
{

    /// <summary>
    /// This is a creatable coclass (FCanCreate). Setting ClassInterfaceType.None means no extra
    /// class interface is generated, so callers reach members only through _clsMyInfo and
    /// clsMyInfo. Creating it with new activates the COM class with this GUID, which must be
    /// registered on the machine or the constructor throws.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("0533889E-5AD1-4BA5-B753-76B903E44F1F")]
    [System.Runtime.InteropServices.ComImport()]
    public class clsMyInfoClass : _clsMyInfo, clsMyInfo
    {

        /// <summary>
        /// Members run in descending DispId order, from 1745027081 for sngLong down to 1745027072
        /// for lngExpireTime, with one DispId per getter and setter pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLong();

        /// <summary>
        /// sngLong is a float, so its precision shrinks as the value grows. Between 128 and 256,
        /// for example at 150.5, neighbouring float values lie about 0.0000153 apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLong([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        /// <summary>
        /// For sngLat values between 32 and 64, neighbouring floats lie about 0.0000038 apart, so
        /// about five decimal places survive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLat();

        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        /// <summary>
        /// String getters return a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strStatus();

        /// <summary>
        /// String setters take the value by ref with In and Out and marshal it as a BSTR, so the
        /// COM side may hand a different string back in the same variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strStatus([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// strWxComment and strBeaconComment are separate strings, with DispIds 1745027078 and
        /// 1745027076.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strWxComment();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strWxComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The getter and setter share DispId 1745027077 and differ only in the invoke kind that a
        /// late-bound call uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strSymbolDescription();

        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strSymbolDescription([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strBeaconComment();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strBeaconComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// strWxCallsign is kept apart from strCallsign, each with its own DispId: 1745027075 and
        /// 1745027074.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strWxCallsign();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strWxCallsign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strCallsign();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strCallsign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// blnShowDistanceInMiles crosses COM as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnShowDistanceInMiles();

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnShowDistanceInMiles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// lngExpireTime is a 32-bit int, holding values from -2147483648 to 2147483647; the
        /// declaration sets no units or range beyond that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_lngExpireTime();

        /// <summary>
        /// Setters return nothing, so a value the COM side rejects cannot be reported through a
        /// return value. It can only surface as an exception the marshaler raises from a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_lngExpireTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int value);
    }
}
