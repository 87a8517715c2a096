/*
 * Wraps a hidden dual COM interface with ten properties: two bools, two 16-bit shorts, two floats
 * and four BStr strings. Each has a get_ and set_ method that share a DispId, but the pairs are
 * not always adjacent. set_strIdent comes early while get_strIdent sits after the strComment pair,
 * and the vtable follows this declaration order.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting an object to this type asks it, through QueryInterface, for this GUID, so the COM
    /// class must implement exactly this method layout.
    /// </summary>
    [Guid("2ad3de7d-7abe-11d5-89e4-0010b50b6265"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _clsObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
        void set_blnAutoUpdate([In, Out] ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        bool get_blnAutoUpdate();
        /// <summary>
        /// short maps to a 16-bit COM integer, so intCourse and intSpeed hold -32768 to 32767. A
        /// larger value must be range-checked before the call, because converting it to short in C#
        /// wraps or throws depending on the checked context.
        /// </summary>
        [SpecialName, DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        void set_intCourse([In, Out] ref short p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007), SpecialName]
        short get_intCourse();
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        void set_intSpeed([In, Out] ref short p0);
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        short get_intSpeed();
        /// <summary>
        /// set_strIdent shares DispId 0x68030005 with get_strIdent, which is declared further down.
        /// The DispIds pair them for late binding, not their position.
        /// </summary>
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        void set_strIdent([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        void set_strSymbol([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        string get_strSymbol();
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        void set_sngLat([In, Out] ref float p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        float get_sngLat();
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_sngLong([In, Out] ref float p0);
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        float get_sngLong();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        void set_strComment([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strComment();
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strIdent();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        void set_strTableChar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        string get_strTableChar();
        /// <summary>
        /// blnAutoAdoptObject has the highest DispId, 0x68030009, and is declared last, so
        /// appending members after it keeps the existing vtable slots unchanged.
        /// </summary>
        [SpecialName, DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        void set_blnAutoAdoptObject([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030009)]
        bool get_blnAutoAdoptObject();
    }
}
