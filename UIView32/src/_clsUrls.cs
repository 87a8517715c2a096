/*
 * Declares a hidden dual COM interface with two calls: OpenUrl, which takes a short index and a
 * BSTR string, and SetupRightClickMenu, which takes an object marshaled as IDispatch. Both pass
 * their arguments by reference, so the COM side can overwrite them.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("F93D9E8E-3FC1-11D5-89E3-0010B50B6265")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _clsUrls
    {
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenUrl(
                [In()] [Out()] ref short intIndex, 
                [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strCallsign);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupRightClickMenu(
                [MarshalAs(UnmanagedType.IDispatch)] [In()] [Out()] ref object frmT);
    }
}
