/*
 * Declares the dispatch source interface of clsUIVComPort, which the server calls by DispId, and
 * the delegate for its parameterless closing event. The type library flags mark it hidden,
 * non-extensible and dispatchable. __clsUIVComPort_Event maps to this interface through
 * ComEventInterface.
 */
#pragma warning disable 1591

namespace UIView32
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("847D2957-5453-11D4-82ED-00C0DF464FC9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __clsUIVComPort
    {
        
        /// <summary>
        /// PreserveSig turns off HRESULT-to-exception translation for this callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void UIView32IsClosing();
        
        /// <summary>
        /// strData is a BSTR passed by reference in both directions, matching the ref string in
        /// __clsUIVComPort_ReceivedDataEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ReceivedData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strData);
    }

    /// <summary>
    /// Takes no arguments, like the DispId 1 callback it handles.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIVComPort_UIView32IsClosingEventHandler();
}

#pragma warning restore 1591
