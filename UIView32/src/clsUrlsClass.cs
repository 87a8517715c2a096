/*
 * Declares a creatable COM class whose two methods have no managed body. The runtime creates the
 * registered object by its GUID and forwards each call to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32 {
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F93D9E8F-3FC1-11D5-89E3-0010B50B6265")]
    public class clsUrlsClass : _clsUrls, clsUrls {
        /// <summary>
        /// Both arguments are passed by reference, so the COM method may change the caller's index
        /// and string.
        /// </summary>
        [DispId(0x60030003)]
        public virtual extern void OpenUrl([In][Out] ref short intIndex,
                                             [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x60030004)]
        public virtual extern void SetupRightClickMenu([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object frmT);
    }
}
