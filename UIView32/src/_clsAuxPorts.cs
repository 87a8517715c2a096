#pragma warning disable 1591

namespace UIView32
{
    /// <summary>
    /// Dual interface, unlike the dispatch-only event interfaces; the large DispId follows the type
    /// library's member numbering.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0CBAE3AD-C53D-4BB5-8815-2C8A6B719DF2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _clsAuxPorts
    {
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT here surfaces as a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        void EditPorts();
    }
}

#pragma warning restore 1591
