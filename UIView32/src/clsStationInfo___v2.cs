/*
 * Lets managed code read and write thirty-two values held by a COM object, including text, 16-bit
 * integers, floats, doubles, flags and one enum. No managed code implements the interface. Each
 * property get or set goes straight to the COM object, and the runtime converts strings to and
 * from BSTRs and passes numbers by value. Every property can be read and written, and no call
 * order is required. Values are kept only by the object on the other side, not by this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32
{
    /// <summary>
    /// COM identity of the interface; the IID must match the type library exactly, or casting a
    /// station object to this interface fails with E_NOINTERFACE. It is hidden
    /// (FHidden); late-bound callers reach members by dispatch id, not by name.
    /// </summary>
    [Guid("A8219031-E5A6-11D5-89E7-0010B50B6265")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface clsStationInfo___v2
    {
        /// <summary>
        /// This is the first dispatch id, and the ids then rise by one per property in declaration
        /// order. A property's getter and setter share its id. Because the interface is ComImport,
        /// the declaration order also fixes each accessor's vtable slot, so inserting or reordering
        /// members shifts every later slot and breaks early-bound calls.
        /// </summary>
        [DispId(1073938432)]
        string strCallsign
        {
            // InternalCall gives the accessor no managed body, so the runtime forwards the call to
            // the COM object. The returned BSTR is converted into a managed string, and the native
            // copy is freed by the marshaler.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938432)]
            get;
            // The value is copied into a new BSTR for the call and released afterwards. Because
            // the parameter is [In], any change the callee makes to that buffer is not seen by the
            // caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938432)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938433)]
        string strSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938433)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A short is a 16-bit signed value, so an assigned number must already lie within -32768
        /// to 32767. The managed side does no range check or scaling before passing it.
        /// </summary>
        [DispId(1073938434)]
        short intTable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            [param: In]
            set;
        }

        [DispId(1073938435)]
        string strOverlayChar
        {
            // String getters and setters all follow the same BStr pattern, so each string property
            // here behaves like strCallsign with respect to allocation and freeing.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938435)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938436)]
        string strFrameHeader
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938436)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938437)]
        string strBeacon
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938437)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938437)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938438)]
        string strStatus
        {
            // Every string read returns a fresh managed string. Reading the property twice makes
            // two calls to the COM object, not one cached value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938438)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938439)]
        string strWx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938439)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938439)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938440)]
        string strOwner
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938440)]
            get;
            // A null managed string is passed as a null BSTR. What the object then stores is
            // decided on the COM side, not here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938440)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938441)]
        string strLastHeardRadio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938441)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938441)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938442)]
        string strLastHeardInet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938442)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938442)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A float is a 4-byte single with about seven significant digits. For example, 123.456789
        /// comes back as roughly 123.45679, so any finer precision in the assigned value is lost.
        /// </summary>
        [DispId(1073938443)]
        float sngLong
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            [param: In]
            set;
        }

        /// <summary>
        /// This property has the same single-precision limit as sngLong. The two are separate
        /// dispatch ids, so setting one never touches the other through this interface.
        /// </summary>
        [DispId(1073938444)]
        float sngLat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a short passed by value, under the same 16-bit range rule as intTable.
        /// </summary>
        [DispId(1073938445)]
        short intListIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938445)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938445)]
            [param: In]
            set;
        }

        [DispId(1073938446)]
        short intPort
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938446)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938446)]
            [param: In]
            set;
        }

        [DispId(1073938447)]
        short intRadioPort
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            [param: In]
            set;
        }

        /// <summary>
        /// In COM interop a bool is marshaled by default as VARIANT_BOOL, where true travels as -1
        /// and false as 0. Any nonzero value the object returns reads back as true.
        /// </summary>
        [DispId(1073938448)]
        bool blnDirect
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            [param: In]
            set;
        }

        [DispId(1073938449)]
        float sngSpeed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938449)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938449)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is another 16-bit value. A number above 32767 cannot be stored, so a caller's cast
        /// from a wider type wraps silently before the call.
        /// </summary>
        [DispId(1073938450)]
        short intCourse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938450)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938450)]
            [param: In]
            set;
        }

        [DispId(1073938451)]
        short intHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938451)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938451)]
            [param: In]
            set;
        }

        [DispId(1073938452)]
        short intType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938452)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938452)]
            [param: In]
            set;
        }

        /// <summary>
        /// A double is an 8-byte value with about fifteen significant digits. It has its own
        /// dispatch id, separate from strLastHeardRadio, and the interface does not link the two.
        /// </summary>
        [DispId(1073938453)]
        double dblLastHeardRadio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938453)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938453)]
            [param: In]
            set;
        }

        /// <summary>
        /// This has the same 8-byte representation as dblLastHeardRadio and is also independent of
        /// its string counterpart.
        /// </summary>
        [DispId(1073938454)]
        double dblLastHeardInet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938454)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938454)]
            [param: In]
            set;
        }

        /// <summary>
        /// This float is distinct from the short intHeight, which has its own dispatch id. Writing
        /// one does not update the other through this interface.
        /// </summary>
        [DispId(1073938455)]
        float sngHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938455)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938455)]
            [param: In]
            set;
        }

        [DispId(1073938456)]
        float sngDistance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938456)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938456)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a 16-bit signed value passed by value. The interface places no bounds on it
        /// beyond the short range.
        /// </summary>
        [DispId(1073938457)]
        short intCommentStart
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938457)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938457)]
            [param: In]
            set;
        }

        [DispId(1073938458)]
        short intDisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938458)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938458)]
            [param: In]
            set;
        }

        /// <summary>
        /// This flag is marshaled as VARIANT_BOOL, like blnDirect.
        /// </summary>
        [DispId(1073938459)]
        bool blnExcluded
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938459)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938459)]
            [param: In]
            set;
        }

        /// <summary>
        /// The enum crosses the boundary as its underlying integer. Enum casts are not checked in
        /// C#, so a number that matches no declared member still passes through unchanged in either
        /// direction.
        /// </summary>
        [DispId(1073938460)]
        FRAME_SOURCE eSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938460)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938460)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is another VARIANT_BOOL flag, read and written with its own dispatch id.
        /// </summary>
        [DispId(1073938461)]
        bool blnThirdParty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938461)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938461)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a short passed by value. Like intCourse, an out-of-range number wraps at the
        /// caller's cast, not here.
        /// </summary>
        [DispId(1073938462)]
        short intBearing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938462)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938462)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is the last id in the sequence. A new property has to be appended after it with the
        /// next id, so that every earlier vtable slot and dispatch id stays where the type library
        /// expects it.
        /// </summary>
        [DispId(1073938463)]
        string strSymbolDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938463)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938463)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
