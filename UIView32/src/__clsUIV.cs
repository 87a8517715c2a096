/*
 * Declares the handler signatures for four parameterless-or-simple notifications: data becoming
 * available, a beacon report, a request to delete all stations, and shutdown of the viewer.
 * Warning 1591 (missing XML documentation) is silenced for these declarations and restored at the
 * end.
 */
#pragma warning disable 1591

namespace UIView32
{
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIV_DataAvailableEventHandler();
    
    /// <summary>
    /// Each parameter is a ref marked In and Out, so a handler's changes to the callsign, latitude
    /// or longitude are marshalled back to the caller; the callsign travels as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIV_NotifyBeaconEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float sngLat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float sngLong);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIV_NotifyDeleteAllStationsEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __clsUIV_UIView32IsClosingEventHandler();
}

#pragma warning restore 1591
