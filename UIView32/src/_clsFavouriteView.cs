/*
 * Declares a hidden dual COM interface through which .NET code reaches five properties of an
 * existing COM object: four double values and one BStr string. Each property is a get_ and set_
 * method pair that shares one DispId, so late-bound callers see a single property, while
 * early-bound calls go through the vtable in declaration order.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("c2ca3b72-cf9c-445c-9090-5395069be7ff"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _clsFavouriteView
    {
        /// <summary>
        /// Setters take the value by ref with In and Out, so the caller must pass a variable, and
        /// that variable may hold a different value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), SpecialName]
        void set_dblLatBottom([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), SpecialName]
        double get_dblLatBottom();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        void set_dblLatTop([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        double get_dblLatTop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        void set_dblLonLeft([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        double get_dblLonLeft();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        void set_dblLonRight([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        double get_dblLonRight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        void set_strCaption([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strCaption();
    }
}
