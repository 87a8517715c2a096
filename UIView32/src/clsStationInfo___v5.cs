/*
 * Declares a second hidden COM interface whose 32 properties match clsStationInfo___v3 member for
 * member: same names, types, DispIds and order, from strCallsign at 0x40030000 to
 * strSymbolDescription at 0x4003001f. Only the Guid differs, so which of the two declarations a
 * COM object can be cast to depends on which interface ID the object accepts. Every accessor is an
 * extern stub forwarded by the runtime. Strings cross as BSTRs, and setters take their value In
 * only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32 {
    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface defaults to dual, so early-bound
    /// calls go through vtable slots in declaration order and moving any member redirects every
    /// later call. A cast to this interface succeeds only if the object's QueryInterface accepts
    /// this Guid. An object that answers only to clsStationInfo___v3's ID throws
    /// InvalidCastException here, even though the layouts match. FHidden only hides the interface
    /// from type-library browsers.
    /// </summary>
    [ComImport]
    [Guid("17202B0A-6C64-4F07-AB0E-93B7EA9590EA")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface clsStationInfo___v5 {
        /// <summary>
        /// The DispId on the property and on each accessor is the same value. Late-bound IDispatch
        /// calls use it, while early-bound calls ignore it and go by slot position.
        /// </summary>
        [DispId(0x40030000)]
        string strCallsign { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030000)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// The setter turns the managed string into a temporary BSTR for the call. Because the
        /// parameter is In only, any change the COM side makes to it is not copied back.
        /// </summary>
        [DispId(0x40030001)]
        string strSymbol { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030001)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// intTable is a 16-bit signed short, so assigning an int needs a cast. In unchecked code,
        /// (short)40000 wraps to -25536.
        /// </summary>
        [DispId(0x40030002)]
        short intTable { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030002)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030002)]
            [param: In]
            set; }
        [DispId(0x40030003)]
        string strOverlayChar { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030003)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030004)]
        string strFrameHeader { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030004)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030004)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030005)]
        string strBeacon { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030005)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030006)]
        string strStatus { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030006)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030006)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030007)]
        string strWx { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030007)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030007)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030008)]
        string strOwner { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030008)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030008)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x40030009)]
        string strLastHeardRadio { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030009)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030009)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x4003000a)]
        string strLastHeardInet { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000a)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000a)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// Longitude comes before latitude both here and in clsStationInfo___v3. It must stay there
        /// for the slots to keep lining up with the COM object's methods.
        /// </summary>
        [DispId(0x4003000b)]
        float sngLong { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000b)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000b)]
            [param: In]
            set; }
        [DispId(0x4003000c)]
        float sngLat { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000c)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000c)]
            [param: In]
            set; }
        [DispId(0x4003000d)]
        short intListIndex { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000d)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000d)]
            [param: In]
            set; }
        [DispId(0x4003000e)]
        short intPort { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000e)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000e)]
            [param: In]
            set; }
        [DispId(0x4003000f)]
        short intRadioPort { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000f)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003000f)]
            [param: In]
            set; }
        /// <summary>
        /// blnDirect crosses as a two-byte VARIANT_BOOL, where -1 means true and 0 means false.
        /// </summary>
        [DispId(0x40030010)]
        bool blnDirect { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030010)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030010)]
            [param: In]
            set; }
        /// <summary>
        /// Speed is a float here but a short in clsObjectClass's intSpeed. Copying a value from
        /// here to there needs an explicit cast, which truncates: 12.7f becomes 12.
        /// </summary>
        [DispId(0x40030011)]
        float sngSpeed { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030011)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030011)]
            [param: In]
            set; }
        /// <summary>
        /// intCourse is a short both here and on clsObjectClass, so it copies between them without
        /// a cast.
        /// </summary>
        [DispId(0x40030012)]
        short intCourse { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030012)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030012)]
            [param: In]
            set; }
        [DispId(0x40030013)]
        short intHeight { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030013)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030013)]
            [param: In]
            set; }
        [DispId(0x40030014)]
        short intType { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030014)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030014)]
            [param: In]
            set; }
        /// <summary>
        /// Double values pass as 8-byte IEEE numbers with no conversion on the way.
        /// </summary>
        [DispId(0x40030015)]
        double dblLastHeardRadio { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030015)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030015)]
            [param: In]
            set; }
        [DispId(0x40030016)]
        double dblLastHeardInet { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030016)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030016)]
            [param: In]
            set; }
        [DispId(0x40030017)]
        float sngHeight { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030017)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030017)]
            [param: In]
            set; }
        [DispId(0x40030018)]
        float sngDistance { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030018)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030018)]
            [param: In]
            set; }
        [DispId(0x40030019)]
        short intCommentStart { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030019)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x40030019)]
            [param: In]
            set; }
        [DispId(0x4003001a)]
        short intDisplayType { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001a)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001a)]
            [param: In]
            set; }
        [DispId(0x4003001b)]
        bool blnExcluded { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001b)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001b)]
            [param: In]
            set; }
        /// <summary>
        /// FRAME_SOURCE crosses as its underlying integer. The getter can return a number with no
        /// named member, and it arrives unchanged.
        /// </summary>
        [DispId(0x4003001c)]
        FRAME_SOURCE eSource { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001c)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001c)]
            [param: In]
            set; }
        [DispId(0x4003001d)]
        bool blnThirdParty { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001d)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001d)]
            [param: In]
            set; }
        [DispId(0x4003001e)]
        short intBearing { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001e)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001e)]
            [param: In]
            set; }
        /// <summary>
        /// This is the last property. With a getter and a setter for each of the 32 members, the
        /// interface has 64 slots of its own. They follow the seven slots inherited from IUnknown
        /// and IDispatch, for 71 in all.
        /// </summary>
        [DispId(0x4003001f)]
        string strSymbolDescription { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001f)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003001f)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
    }
}
