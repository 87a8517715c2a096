/*
 * Declares for managed callers a hidden COM interface with 32 read-write properties. They cover
 * values such as callsign, symbol, overlay character, frame header, position as single-precision
 * longitude and latitude, and port and list numbers. They also include speed, course, height,
 * flags, and last-heard values held both as strings and as doubles. Every accessor is an extern
 * stub that the runtime forwards to the COM object, and the getter and setter of a property share
 * one DispId from 0x40030000 to 0x4003001f. Setters pass their value In only, so nothing the COM
 * side does to it flows back to the caller.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM-imported dispatch interface; the Guid must equal the type library's interface ID, or the
    /// cast from the COM object fails at runtime with InvalidCastException. It is hidden
    /// (FHidden); managed calls use the vtable slots in declaration order.
    /// </summary>
    [ComImport, Guid("84DBB5B0-E734-11D5-89E7-0010B50B6265"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface clsStationInfo___v3
    {
        /// <summary>
        /// DispIds start at 0x40030000 and climb by one per property in declaration order, ending
        /// at 0x4003001f for strSymbolDescription. A new property takes the next id and is appended
        /// last. Inserting it earlier would shift every later slot and send existing calls to the
        /// wrong COM method.
        /// </summary>
        [DispId(0x40030000)]
        string strCallsign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030001)]
        string strSymbol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Value-type setters here declare only In, so the value is copied to the COM side and
        /// never written back. This differs from the ref In/Out setters on clsObjectClass.
        /// </summary>
        [DispId(0x40030002)]
        short intTable { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] [param: In] set; }

        [DispId(0x40030003)]
        string strOverlayChar { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030004)]
        string strFrameHeader { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030005)]
        string strBeacon { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030006)]
        string strStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030007)]
        string strWx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030008)]
        string strOwner { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030009)]
        string strLastHeardRadio { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x4003000a)]
        string strLastHeardInet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// sngLong is declared before sngLat. Early-bound calls bind to slots by position, so
        /// swapping these two declarations would make a read of sngLong return the other value.
        /// Nothing would flag this at compile time or at run time.
        /// </summary>
        [DispId(0x4003000b)]
        float sngLong { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] [param: In] set; }

        /// <summary>
        /// As a float, a value between 32 and 64 is stored in steps of 2^-18, about 0.0000038. Any
        /// finer decimals are rounded when the value is set.
        /// </summary>
        [DispId(0x4003000c)]
        float sngLat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] [param: In] set; }

        [DispId(0x4003000d)]
        short intListIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] [param: In] set; }

        [DispId(0x4003000e)]
        short intPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] [param: In] set; }

        [DispId(0x4003000f)]
        short intRadioPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] [param: In] set; }

        /// <summary>
        /// bool properties cross as a two-byte VARIANT_BOOL, with true as -1 and false as 0.
        /// </summary>
        [DispId(0x40030010)]
        bool blnDirect { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] [param: In] set; }

        [DispId(0x40030011)]
        float sngSpeed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030011)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030011)] [param: In] set; }

        [DispId(0x40030012)]
        short intCourse { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030012)] [param: In] set; }

        [DispId(0x40030013)]
        short intHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030013)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030013)] [param: In] set; }

        [DispId(0x40030014)]
        short intType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030014)] [param: In] set; }

        /// <summary>
        /// Double properties pass as 64-bit IEEE values. Unlike the float members, they keep about
        /// 15 to 16 significant digits.
        /// </summary>
        [DispId(0x40030015)]
        double dblLastHeardRadio { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030015)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030015)] [param: In] set; }

        [DispId(0x40030016)]
        double dblLastHeardInet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030016)] [param: In] set; }

        [DispId(0x40030017)]
        float sngHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030017)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030017)] [param: In] set; }

        [DispId(0x40030018)]
        float sngDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030018)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030018)] [param: In] set; }

        [DispId(0x40030019)]
        short intCommentStart { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030019)] [param: In] set; }

        [DispId(0x4003001a)]
        short intDisplayType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001a)] [param: In] set; }

        [DispId(0x4003001b)]
        bool blnExcluded { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001b)] [param: In] set; }

        /// <summary>
        /// eSource is typed by the FRAME_SOURCE enum and crosses as that enum's underlying integer.
        /// A number returned by the COM side that matches no named member still arrives as that
        /// number and is not rejected.
        /// </summary>
        [DispId(0x4003001c)]
        FRAME_SOURCE eSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001c)] [param: In] set; }

        [DispId(0x4003001d)]
        bool blnThirdParty { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001d)] [param: In] set; }

        [DispId(0x4003001e)]
        short intBearing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001e)] [param: In] set; }

        /// <summary>
        /// As with every string here, the setter hands the COM side a temporary BSTR that the
        /// runtime frees after the call. The getter's returned BSTR is copied into a managed string
        /// and then freed.
        /// </summary>
        [DispId(0x4003001f)]
        string strSymbolDescription { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
