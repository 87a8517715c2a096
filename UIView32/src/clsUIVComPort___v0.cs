#pragma warning disable 1591

namespace UIView32
{
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C98F9680-537B-11D4-82EA-00C0DF464FC9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface clsUIVComPort___v0
    {
        
        /// <summary>
        /// DispIds are scoped to one interface, so 1745027072 also appearing on clsUIV___v10 causes
        /// no clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short intPortStatus
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        short intCommsMode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            get;
        }
        
        /// <summary>
        /// lngToken is marshaled in and back out, so the component may change the caller's
        /// variable; a failing HRESULT surfaces as a COMException rather than as a false return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        bool ReleaseComPort([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int lngToken);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        int RequestComPort();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        bool SendData(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int lngToken, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strData);
    }
}

#pragma warning restore 1591
