/*
 * Declares the clsFrameInfo___v0 COM interface as get_ and set_ method pairs over eight
 * properties: three enums, two bools and three strings. Each getter returns the value, and each
 * setter takes it by ref with In and Out, so the callee may write a value back. Strings cross as
 * BSTRs. A getter and its setter share one DispId, and IDispatch tells them apart by invoke kind
 * rather than by number.
 */
#pragma warning disable 1591

namespace UIView32
{

    /// <summary>
    /// The interface is marked hidden in the type library (FHidden). It is imported with
    /// ComImport, so the runtime binds its members to the existing COM interface with this GUID and
    /// no managed code backs them. For interfaces, the members map to vtable slots in the order
    /// they are declared. Moving, adding or removing a member here would shift every later slot and
    /// call the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.Guid("8BEAC862-DEC1-4884-9D78-3B7167EA9094")]
    [System.Runtime.InteropServices.ComImport()]
    public interface clsFrameInfo___v0
    {

        /// <summary>
        /// blnDirect's pair uses DispId 1745027077. The eight properties take DispIds 1745027072
        /// through 1745027079, one each.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnDirect();

        /// <summary>
        /// Because the bool is ref with In and Out, it is marshaled in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnDirect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// Returns the PACKET_CLASS enum, which crosses the boundary as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.PACKET_CLASS get_ePacketClass();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ePacketClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.PACKET_CLASS value);

        /// <summary>
        /// eSource uses FRAME_SOURCE, the same enum that the telemetry event passes as its Source
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.FRAME_SOURCE get_eSource();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.FRAME_SOURCE value);

        /// <summary>
        /// blnThirdParty is a plain bool here; COM sees it as a VARIANT_BOOL, where true is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnThirdParty();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnThirdParty([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// The two address getters sit together, ahead of both address setters, so these four
        /// members do not alternate get and set as the other pairs do. The vtable slots follow this
        /// order.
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
        /// This setter is matched to its getter only by DispId 1745027073, not by position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strSourceAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strDestAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// eDisplayType and strHeader come after the address members even though their DispIds,
        /// 1745027078 and 1745027079, are the highest here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.DISPLAY_TYPES get_eDisplayType();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eDisplayType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.DISPLAY_TYPES value);

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strHeader();

        /// <summary>
        /// Like the other setters, it takes the value by ref, so a caller passing a local string
        /// may find that string changed after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);
    }
}
