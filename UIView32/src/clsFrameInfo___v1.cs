/*
 * Declares a hidden frame-information COM interface whose properties are exposed as get_ and set_
 * method pairs. It is ComImport with no InterfaceType attribute, so the runtime treats it as dual
 * and calls through the vtable in declared order. Each getter and its setter share one DispId, and
 * every setter passes its value by reference in both directions.
 */
#pragma warning disable 1591

namespace UIView32
{

    /// <summary>
    /// This interface has the same members and DispIds as clsFrameInfo___v0 but a different GUID.
    /// Each GUID names a separate COM interface, so a cast to one of them only succeeds if the
    /// object exposes that GUID. The two declarations have to stay member-for-member in step with
    /// their own native layouts.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.Guid("2A13DB75-D54A-46EB-8E15-5923F2975396")]
    [System.Runtime.InteropServices.ComImport()]
    public interface clsFrameInfo___v1
    {

        /// <summary>
        /// These members repeat the sequence of clsFrameInfo___v0 exactly. Any change to one
        /// interface's order is a change to that interface's vtable only, not the other's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnDirect();

        /// <summary>
        /// Shares DispId 1745027077 with get_blnDirect; the value passes by reference in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnDirect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// Returns a PACKET_CLASS value, 0 to 14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.PACKET_CLASS get_ePacketClass();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ePacketClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.PACKET_CLASS value);

        /// <summary>
        /// Returns the FRAME_SOURCE value of the frame: radio, internet or local network.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.FRAME_SOURCE get_eSource();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.FRAME_SOURCE value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnThirdParty();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnThirdParty([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// Both address getters come before both setters here, so the declaration order must stay
        /// as written and not be regrouped into get/set pairs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strSourceAddress();

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strDestAddress();

        /// <summary>
        /// Uses the same DispId as get_strSourceAddress, 1745027073, even though it sits two slots
        /// away from it in the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strSourceAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strDestAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// These members come after the address members although their DispId is the highest but
        /// one; vtable position follows declaration order, not DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.DISPLAY_TYPES get_eDisplayType();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eDisplayType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.DISPLAY_TYPES value);

        /// <summary>
        /// The header getter and setter share DispId 1745027079, the highest in the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strHeader();

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);
    }
}
