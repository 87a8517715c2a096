/*
 * Declares a creatable COM class whose five read-write properties live on the COM object that new
 * clsFavouriteViewClass() creates. Four of them are doubles (dblLatBottom, dblLatTop, dblLonLeft,
 * dblLonRight) and one is the BSTR strCaption. ClassInterfaceType.None means no class interface is
 * generated, so the object is reached only through the interfaces it lists. Each property is a
 * setter and getter that share one DispId.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("DF369DBA-179B-4010-8D5E-89C0D8D213C6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class clsFavouriteViewClass : _clsFavouriteView, clsFavouriteView
    {
        
        /// <summary>
        /// The members are virtual extern with no managed body, and the runtime forwards each call
        /// to the COM object. The doubles are passed by reference, so the COM side can write back
        /// into the caller's variable.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_dblLatBottom([In()] [Out()] ref double p0);
        
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_dblLatBottom();
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_dblLatTop([In()] [Out()] ref double p0);
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_dblLatTop();
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_dblLonLeft([In()] [Out()] ref double p0);
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_dblLonLeft();
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_dblLonRight([In()] [Out()] ref double p0);
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_dblLonRight();
        
        /// <summary>
        /// The caption crosses as a BSTR in both directions. Because the setter takes it by
        /// reference, after the call the caller's variable holds whatever string the COM side left
        /// there.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_strCaption([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string p0);
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_strCaption();
    }
}
