/*
 * Declares a hidden COM interface through which managed code reads and writes thirty-two
 * properties on a COM object that implements it. Each property has a getter and a setter marked
 * InternalCall with no managed body, so the runtime forwards every access to the COM object.
 * Strings cross as BSTRs and numbers as their fixed-size COM equivalents. No InterfaceType
 * attribute is given, so the runtime treats the interface as dual. Both the declaration order,
 * which fixes vtable slots, and the DispIds, which serve late-bound calls, must therefore match
 * the COM type library.
 */
namespace UIView32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type, so changing it makes that cast fail with InvalidCastException. FHidden
    /// only keeps the interface out of type browsers and has no effect on calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("A8218CE7-E5A6-11D5-89E7-0010B50B6265")]
    [ComImport]
    public interface clsStationInfo___v1
    {
        /// <summary>
        /// Every accessor repeats its property's DispId, and both copies must stay equal. For a
        /// dual interface, IUnknown and IDispatch take vtable slots 0 to 6, so this getter is slot
        /// 7 and its setter slot 8. Each later property adds two, which puts the strSymbol getter
        /// at slot 9.
        /// </summary>
        [DispId(0x40030000)]
        string strCallsign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// The BStr return attribute makes the marshaler copy the returned BSTR into a managed
        /// string and free the native one. The [In] on the setter's value means it is passed to the
        /// COM side only, with no copy back.
        /// </summary>
        [DispId(0x40030001)]
        string strSymbol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// short maps to a 16-bit COM SHORT, so values outside -32768 to 32767 cannot be stored.
        /// The same holds for every short property below.
        /// </summary>
        [DispId(0x40030002)]
        short intTable { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] [param: In] set; }

        [DispId(0x40030003)]
        string strOverlayChar { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030004)]
        string strFrameHeader { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030005)]
        string strBeacon { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030006)]
        string strStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030007)]
        string strWx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030008)]
        string strOwner { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x40030009)]
        string strLastHeardRadio { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        [DispId(0x4003000a)]
        string strLastHeardInet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// float is a 4-byte single with about seven significant digits, so a value such as
        /// 12.3456789 comes back as roughly 12.34568.
        /// </summary>
        [DispId(0x4003000b)]
        float sngLong { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] [param: In] set; }

        [DispId(0x4003000c)]
        float sngLat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] [param: In] set; }

        [DispId(0x4003000d)]
        short intListIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] [param: In] set; }

        [DispId(0x4003000e)]
        short intPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] [param: In] set; }

        [DispId(0x4003000f)]
        short intRadioPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] [param: In] set; }

        /// <summary>
        /// By default, bool in a COM interface is marshaled as a 2-byte VARIANT_BOOL, where true is
        /// -1 and false is 0.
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
        /// double keeps about fifteen to sixteen significant digits, unlike the float properties
        /// above.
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
        /// FRAME_SOURCE crosses the boundary as its underlying integer, so a value the enum does
        /// not name still round-trips unchanged.
        /// </summary>
        [DispId(0x4003001c)]
        FRAME_SOURCE eSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001c)] [param: In] set; }

        [DispId(0x4003001d)]
        bool blnThirdParty { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001d)] [param: In] set; }

        [DispId(0x4003001e)]
        short intBearing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001e)] [param: In] set; }

        /// <summary>
        /// The DispIds run without gaps from 0x40030000 to 0x4003001f, one per property. A property
        /// added later must match the COM definition. Inserting one before this point would shift
        /// the vtable slots of every property after it.
        /// </summary>
        [DispId(0x4003001f)]
        string strSymbolDescription { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003001f)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }
}
