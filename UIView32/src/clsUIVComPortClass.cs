/*
 * Wraps a second COM class, found by its own Guid, whose three members the runtime forwards to the
 * COM server; server events arrive through the __clsUIVComPort source interface. RequestComPort
 * returns an int, and the other two members each take an int token by ref, so a caller holds that
 * value between calls.
 */
#pragma warning disable 1591

namespace UIView32
{
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("C98F9681-537B-11D4-82EA-00C0DF464FC9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("UIView32.__clsUIVComPort\0\0")]
    public partial class clsUIVComPortClass : _clsUIVComPort, clsUIVComPort, __clsUIVComPort_Event
    {
        
        /// <summary>
        /// Takes the token by ref and returns a bool, so pass the variable that holds the token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern bool ReleaseComPort([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int lngToken);
        
        /// <summary>
        /// The only member with no parameters; it returns a 32-bit int, the same type as lngToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern int RequestComPort();
        
        /// <summary>
        /// Both the token and the BSTR data go by ref, so the server may rewrite either; the bool
        /// result reports back separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern bool SendData(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int lngToken, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strData);
    }
}

#pragma warning restore 1591
