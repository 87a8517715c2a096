namespace UIView32
{
    using System.Runtime.InteropServices;
    using System;
    
    /// <summary>
    /// The type library marks it hidden, dual, non-extensible and dispatchable: managed calls go
    /// through the vtable in declaration order, late-bound ones through IDispatch by DispId.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("847D2956-5453-11D4-82ED-00C0DF464FC9")]
    public interface _clsUIVComPort
    {
        /// <summary>
        /// The token passed here should be the one RequestComPort returned. It is passed by
        /// reference, so the callee may overwrite the caller's variable.
        /// </summary>
        [DispId(1610809346)]
        bool ReleaseComPort([In, Out] ref int lngToken);
        /// <summary>
        /// Returns the token that ReleaseComPort and SendData take.
        /// </summary>
        [DispId(1610809347)]
        int RequestComPort();
        [DispId(1610809348)]
        bool SendData([In, Out] ref int lngToken, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strData);
    }
}
