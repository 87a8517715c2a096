/*
 * Declares a dispatch-only COM interface with two notifications, map changed and map redrawn, and
 * matching delegates for handling them as events. Callers bind through IDispatch, so each member
 * is identified by its DispId (1 and 2), not by its position in the declaration.
 */
#pragma warning disable 1591

namespace UIView32
{
    /// <summary>
    /// ComImport marks the interface as defined outside managed code, so this GUID must match the
    /// one registered for the dispinterface; otherwise binding to it fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("33CFA049-2826-11D4-82E8-00C0DF464FC9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __clsUIVMap
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void MapHasChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void MapRedrawn();
    }
    
    /// <summary>
    /// ComVisible false keeps these handler delegates out of the exported COM type information.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIVMap_MapHasChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIVMap_MapRedrawnEventHandler();
}

#pragma warning restore 1591
