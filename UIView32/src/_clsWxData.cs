/*
 * Declares a hidden dual COM interface with three read-write properties: sngBaro as a float,
 * datTime as a DateTime and intFormat as a short. Each getter and setter pair shares a DispId, and
 * each setter takes its value by reference.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D5ACFB54-2D3B-49C7-9414-C9C1FAAA55F3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _clsWxData
    {
        
        /// <summary>
        /// Here each setter is declared before its getter, and that order fixes the vtable slots
        /// the COM object is called through.
        /// </summary>
        [DispId(1745027082)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_sngBaro([In()] [Out()] ref float p0);
        
        [DispId(1745027082)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float get_sngBaro();
        
        /// <summary>
        /// The DateTime crosses as an OLE Automation DATE, which is a double, so parts of a second
        /// below a millisecond can be lost.
        /// </summary>
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_datTime([In()] [Out()] ref DateTime p0);
        
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime get_datTime();
        
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_intFormat([In()] [Out()] ref short p0);
        
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_intFormat();
    }
}
