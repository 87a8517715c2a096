/*
 * Exposes a hidden dual COM interface with eight properties: two bools, three enum values and
 * three BStr strings. Each property pairs a get_ and set_ method under one DispId, and the getters
 * and setters come in no fixed order. For strSourceAddress and strDestAddress, both getters are
 * declared before their setters.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is ComImport and dual, the order of methods here fixes the vtable slot
    /// each early-bound call uses. Moving or inserting a member sends calls to the wrong native
    /// method, even though the DispIds still match for late binding.
    /// </summary>
    [Guid("ea3d8898-4167-48a7-81fd-9ca60167427a"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _clsFrameInfo
    {
        /// <summary>
        /// By default, bool crosses COM as a VARIANT_BOOL, both as the getter's return value and as
        /// the setter's ref argument.
        /// </summary>
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_blnDirect();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        void set_blnDirect([In, Out] ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        PACKET_CLASS get_ePacketClass();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        void set_ePacketClass([In, Out] ref PACKET_CLASS p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        FRAME_SOURCE get_eSource();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        void set_eSource([In, Out] ref FRAME_SOURCE p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        bool get_blnThirdParty();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        void set_blnThirdParty([In, Out] ref bool p0);
        /// <summary>
        /// The string getters return a BStr, which the marshaller converts into a managed string
        /// for the caller.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strSourceAddress();
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strDestAddress();
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_strSourceAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        void set_strDestAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        DISPLAY_TYPES get_eDisplayType();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        void set_eDisplayType([In, Out] ref DISPLAY_TYPES p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strHeader();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        void set_strHeader([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
    }
}
