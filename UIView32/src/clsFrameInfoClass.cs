/*
 * Declares a creatable COM class that holds read-write properties: two bools, three enum-typed
 * values (PACKET_CLASS, FRAME_SOURCE and DISPLAY_TYPES) and three BSTR strings. Creating an
 * instance with new starts the registered COM object, and the runtime forwards every get_ and set_
 * call to it. Getters and setters pair up by DispId, so through IDispatch each pair acts as one
 * property, and each setter passes its value by reference.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("F81C6033-A67B-4CA4-B001-4366AFFDEE30")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class clsFrameInfoClass : _clsFrameInfo, clsFrameInfo
    {
        
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_blnDirect();
        
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_blnDirect([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// The enums cross as their underlying integer values. C# lets any integer be cast to an
        /// enum, so this declaration does not limit values to the named members.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PACKET_CLASS get_ePacketClass();
        
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ePacketClass([In()] [Out()] ref PACKET_CLASS p0);
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern FRAME_SOURCE get_eSource();
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_eSource([In()] [Out()] ref FRAME_SOURCE p0);
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_blnThirdParty();
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_blnThirdParty([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Both address getters come before their setters, which reuse DispIds 1745027073 and
        /// 1745027072. Getters and setters are paired by DispId, not by position.
        /// </summary>
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_strSourceAddress();
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_strDestAddress();
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_strSourceAddress([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string p0);
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_strDestAddress([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string p0);
        
        /// <summary>
        /// eDisplayType and strHeader use DispIds 1745027078 and 1745027079, while the earlier
        /// members run from 1745027077 down to 1745027072. A new property needs a DispId that none
        /// of these already uses.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DISPLAY_TYPES get_eDisplayType();
        
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_eDisplayType([In()] [Out()] ref DISPLAY_TYPES p0);
        
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_strHeader();
        
        /// <summary>
        /// The header is passed by reference as a BSTR, so the COM side may replace the caller's
        /// string during the set.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_strHeader([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string p0);
    }
}
